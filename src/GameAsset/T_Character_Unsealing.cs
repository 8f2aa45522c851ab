/*
 * Describes the cost of unsealing a character of a given grade: a gold amount plus a required
 * item, given by type, string ID and quantity. It implements IAssetData by returning ID as the
 * asset ID and its index field as the index. The code is fixed at 0, which matches the code its
 * helper passes to Add.
 */
namespace GameAsset
{
    public class T_Character_Unsealing : IAssetData
    {
        public int ID               ;
        public int _index           ;
        public string _strID        ;
        public int _character_grade ;
        public int _need_gold       ;
        public string _need_type    ;
        public string _need_strID   ;
        public int _need_value      ;

        public T_Character_Unsealing()
        {
            ID = 0                  ;
            _index = 0              ;
            _strID = string.Empty    ;
            _character_grade = 0    ;
            _need_gold = 0          ;
            _need_type = string.Empty;
            _need_strID = string.Empty;
            _need_value = 0         ;
        }

        public T_Character_Unsealing(int ID, int _index, string _strID, int _character_grade, int _need_gold, string _need_type, string _need_strID, int _need_value)
        {
            this.ID = ID                            ;
            this._index = _index                    ;
            this._strID = _strID                    ;
            this._character_grade = _character_grade;
            this._need_gold = _need_gold            ;
            this._need_type = _need_type            ;
            this._need_strID = _need_strID          ;
            this._need_value = _need_value          ;
        }

		#region Asset Interface
		public int GetAssetID()
		{
			return ID;
		}
		/// <summary>
		/// Because the code is constant, ID and index are the only IAssetData values that differ
		/// between rows.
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
