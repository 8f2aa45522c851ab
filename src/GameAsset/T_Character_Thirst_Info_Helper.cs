/*
 * Registers the three default thirst bands through the base Add, using each row's ID, a code of 0
 * and its index.
 */
namespace GameAsset
{
    public class T_Character_Thirst_Info_Helper : AssetHelper<T_Character_Thirst_Info>
    {
		public T_Character_Thirst_Info_Helper()
        {
		}

        public bool RegistData(
              int ID
            , int _index
            , int _thirst_min
            , int _thirst_max
            , int _decrease_stat_value
            )
        {
            T_Character_Thirst_Info asset = new T_Character_Thirst_Info(ID,_index,_thirst_min,_thirst_max,_decrease_stat_value);
            return base.Add(ID, 0, _index, asset);
        }

        public override void RegistryDefaultData()
        {
            // The default bands 0–100, 101–200 and 201–1000 meet without gaps or overlap. For
            // example, a value of 150 lies only in the second band, whose decrease is 50.
            RegistData(119000, 1, 201, 1000, 0);

            RegistData(119001, 2, 101, 200, 50);

            RegistData(119002, 3, 0, 100, 99);

        }
    }
}
