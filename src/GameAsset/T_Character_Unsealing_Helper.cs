/*
 * Registers the five default unsealing costs, one for each grade from 1 to 5. It exposes the
 * stored rows through IAssetHelper by forwarding its four explicit members to the AssetHelper
 * base. Each RegistData call builds a T_Character_Unsealing and adds it under its ID, code 0 and
 * index.
 */
namespace GameAsset
{
    public class T_Character_Unsealing_Helper : AssetHelper<T_Character_Unsealing>, IAssetHelper
    {
		public T_Character_Unsealing_Helper()
        {
		}

        /// <summary>
        /// The arguments map to the constructor in field order, and the method returns whatever the
        /// base Add returns for this row.
        /// </summary>
        public bool RegistData(
              int ID
            , int _index
            , string _strID
            , int _character_grade
            , int _need_gold
            , string _need_type
            , string _need_strID
            , int _need_value
            )
        {
            T_Character_Unsealing asset = new T_Character_Unsealing(ID,_index,_strID,_character_grade,_need_gold,_need_type,_need_strID,_need_value);
            return base.Add(ID, 0, _index, asset);
        }

        public override void RegistryDefaultData()
        {
            // Gold cost grows with grade (500, 2500, 5000, 10000, 25000), while every grade needs
            // 10 of the sealed stone for its own grade.
            RegistData(110001, 1, "1_STAR_UNSEALING", 1, 500, "MATERIAL", "1_STAR_SEALED_STONE", 10);

            RegistData(110002, 2, "2_STAR_UNSEALING", 2, 2500, "MATERIAL", "2_STAR_SEALED_STONE", 10);

            RegistData(110003, 3, "3_STAR_UNSEALING", 3, 5000, "MATERIAL", "3_STAR_SEALED_STONE", 10);

            RegistData(110004, 4, "4_STAR_UNSEALING", 4, 10000, "MATERIAL", "4_STAR_SEALED_STONE", 10);

            RegistData(110005, 5, "5_STAR_UNSEALING", 5, 25000, "MATERIAL", "5_STAR_SEALED_STONE", 10);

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
