/*
 * Holds the settings for creating one dungeon: the material it needs and how many, a duration, a
 * commission percentage, and two chance values for the player and a friend. Through IAssetData it
 * reports ID as the asset ID and _index as the index. Its code is fixed at 0.
 */
namespace GameAsset
{
    public class T_Dungeon_Creation : IAssetData
    {
        public int ID                       ;
        public int _index                   ;
        public string _strID                ;
        public string _need_material_strID  ;
        public int _need_material_value     ;
        public int _duration                ;
        public int _commission_pct          ;
        public int _my_chance               ;
        public int _friend_chance           ;

        /// <summary>
        /// Strings default to empty and numbers to 0, so a row made this way holds no nulls.
        /// </summary>
        public T_Dungeon_Creation()
        {
            ID = 0                          ;
            _index = 0                      ;
            _strID = string.Empty            ;
            _need_material_strID = string.Empty;
            _need_material_value = 0        ;
            _duration = 0                   ;
            _commission_pct = 0             ;
            _my_chance = 0                  ;
            _friend_chance = 0              ;
        }

        public T_Dungeon_Creation(int ID, int _index, string _strID, string _need_material_strID, int _need_material_value, int _duration, int _commission_pct, int _my_chance, int _friend_chance)
        {
            this.ID = ID                                        ;
            this._index = _index                                ;
            this._strID = _strID                                ;
            this._need_material_strID = _need_material_strID    ;
            this._need_material_value = _need_material_value    ;
            this._duration = _duration                          ;
            this._commission_pct = _commission_pct              ;
            this._my_chance = _my_chance                        ;
            this._friend_chance = _friend_chance                ;
        }

		#region Asset Interface
		public int GetAssetID()
		{
			return ID;
		}
		/// <summary>
		/// Always 0, which matches the code the helper passes to Add when it registers these rows.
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
