/*
 * Holds one thirst band, keyed by ID and index: a minimum and maximum thirst value and the stat
 * decrease tied to that band. The class does not implement IAssetData, so it carries no code of
 * its own; its helper supplies 0 when registering it. Both bounds and the decrease start at 0 in
 * the parameterless constructor.
 */
namespace GameAsset
{
    public class T_Character_Thirst_Info
    {
        public int ID                   ;
        public int _index               ;
        public int _thirst_min          ;
        public int _thirst_max          ;
        public int _decrease_stat_value ;

        public T_Character_Thirst_Info()
        {
            ID = 0                      ;
            _index = 0                  ;
            _thirst_min = 0             ;
            _thirst_max = 0             ;
            _decrease_stat_value = 0    ;
        }

		/// <summary>
		/// Parameters follow the field order.
		/// </summary>
		public T_Character_Thirst_Info(int ID, int _index, int _thirst_min, int _thirst_max, int _decrease_stat_value)
        {
            this.ID = ID                                        ;
            this._index = _index                                ;
            this._thirst_min = _thirst_min                      ;
            this._thirst_max = _thirst_max                      ;
            this._decrease_stat_value = _decrease_stat_value    ;
        }

        ~T_Character_Thirst_Info()
        {
        }
    }
}
