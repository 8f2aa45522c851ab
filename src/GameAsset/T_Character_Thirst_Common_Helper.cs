/*
 * Fills the AssetHelper store with the six default thirst settings. Each is built as a
 * T_Character_Thirst_Common and added under its ID, with code 0 and its index. Unlike the skin and
 * unsealing helpers, this class does not declare IAssetHelper.
 */
namespace GameAsset
{
    public class T_Character_Thirst_Common_Helper : AssetHelper<T_Character_Thirst_Common>
    {
		public T_Character_Thirst_Common_Helper()
        {
		}

        public bool RegistData(
              int ID
            , int _index
            , string _strID
            , int _value
            )
        {
            T_Character_Thirst_Common asset = new T_Character_Thirst_Common(ID,_index,_strID,_value);
            return base.Add(ID, 0, _index, asset);
        }

        public override void RegistryDefaultData()
        {
            RegistData(120000, 1, "BATTLE_TURN", 0);

            RegistData(120001, 2, "BATTLE_DEATH", 0);

            RegistData(120002, 3, "MAIN_CHARACTER_BITE", 0);

            RegistData(120003, 4, "THIRST_MIN", 0);

            // THIRST_MAX is the only default row with a nonzero value.
            RegistData(120004, 5, "THIRST_MAX", 10000);

            RegistData(120005, 6, "BATTLE_END", 0);

        }
    }
}
