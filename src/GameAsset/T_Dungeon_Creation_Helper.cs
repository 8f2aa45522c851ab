/*
 * Registers four default dungeon-creation rows and forwards the IAssetHelper JSON members to the
 * AssetHelper base. Each RegistData call builds a T_Dungeon_Creation from its arguments and adds
 * it under its ID, a code of 0 and its index. The call returns the result of Add.
 */
namespace GameAsset
{
    public class T_Dungeon_Creation_Helper : AssetHelper<T_Dungeon_Creation>, IAssetHelper
    {
		public T_Dungeon_Creation_Helper()
        {
		}

        public bool RegistData(
              int ID
            , int _index
            , string _strID
            , string _need_material_strID
            , int _need_material_value
            , int _duration
            , int _commission_pct
            , int _my_chance
            , int _friend_chance
            )
        {
            T_Dungeon_Creation asset = new T_Dungeon_Creation(ID,_index,_strID,_need_material_strID,_need_material_value,_duration,_commission_pct,_my_chance,_friend_chance);
            return base.Add(ID, 0, _index, asset);
        }

        public override void RegistryDefaultData()
        {
            // The four defaults differ only in ID, index, strID and puzzle material. They all
            // share an amount of 10, a duration of 28800, a commission of 20 and both chances of
            // 1.
            RegistData(601001, 1, "GD_NORMAL", "GD_PUZZLE_1", 10, 28800, 20, 1, 1);

            RegistData(601002, 2, "GD_HERO", "GD_PUZZLE_2", 10, 28800, 20, 1, 1);

            RegistData(601003, 3, "GD_LEGEND", "GD_PUZZLE_3", 10, 28800, 20, 1, 1);

            RegistData(601004, 4, "GD_HELL", "GD_PUZZLE_4", 10, 28800, 20, 1, 1);

        }

        string IAssetHelper.GetJsonData(int assetID)
        {
            return base.GetJsonData(assetID);
        }

        string IAssetHelper.GetJsonList()
        {
            return base.GetJsonList();
        }

        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return base.SetJsonData(jsonData);
        }

        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return base.SetJsonList(jsonListData);
        }
    }
}
