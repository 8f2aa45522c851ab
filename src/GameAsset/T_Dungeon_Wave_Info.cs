/*
 * Describes one wave of a dungeon: the academy grade and type it belongs to, its wave number, the
 * monster and boss box IDs with a count for each, and a map resource name. It implements
 * IAssetData with ID as the asset ID and _index as the index. Its code is fixed at 0.
 */
namespace GameAsset
{
    public class T_Dungeon_Wave_Info : IAssetData
    {
        public int ID                   ;
        public int _index               ;
        public string _strID            ;
        public int _academy_grade       ;
        public string _academy_type     ;
        public int _wave_number         ;
        public string _monster_box_ID   ;
        public int _monster_count       ;
        public string _boss_box_ID      ;
        public int _boss_count          ;
        public string _map_res_name     ;

        /// <summary>
        /// Every string field starts as an empty string and every number as 0.
        /// </summary>
        public T_Dungeon_Wave_Info()
        {
            ID = 0                      ;
            _index = 0                  ;
            _strID = string.Empty        ;
            _academy_grade = 0          ;
            _academy_type = string.Empty;
            _wave_number = 0            ;
            _monster_box_ID = string.Empty;
            _monster_count = 0          ;
            _boss_box_ID = string.Empty  ;
            _boss_count = 0             ;
            _map_res_name = string.Empty ;
        }

        /// <summary>
        /// Parameters are assigned one-to-one to the fields in declaration order. Nothing is
        /// checked, so counts and wave numbers are stored exactly as given.
        /// </summary>
        public T_Dungeon_Wave_Info(int ID, int _index, string _strID, int _academy_grade, string _academy_type, int _wave_number, string _monster_box_ID, int _monster_count, string _boss_box_ID, int _boss_count, string _map_res_name)
        {
            this.ID = ID                        ;
            this._index = _index                ;
            this._strID = _strID                ;
            this._academy_grade = _academy_grade;
            this._academy_type = _academy_type  ;
            this._wave_number = _wave_number    ;
            this._monster_box_ID = _monster_box_ID;
            this._monster_count = _monster_count;
            this._boss_box_ID = _boss_box_ID    ;
            this._boss_count = _boss_count      ;
            this._map_res_name = _map_res_name  ;
        }

		#region Asset Interface
		public int GetAssetID()
		{
			return ID;
		}
		/// <summary>
		/// Returns 0 for every row.
		/// </summary>
		public int GetCode()
		{
			return 0;
		}
		public int GetIndex()
		{
			return _index;
		}
		#endregion
    }
}
