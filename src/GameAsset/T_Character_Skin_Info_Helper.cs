/*
 * Registers the default character skin rows in the shared AssetHelper storage and exposes that
 * storage through IAssetHelper. RegistryDefaultData calls RegistData once per row. Each call
 * builds a T_Character_Skin_Info from its arguments and hands it to the base Add, keyed by ID, a
 * code of 0 and the index. The four explicit IAssetHelper members pass straight through to the
 * base class JSON methods of the same names, so reading or replacing rows as JSON depends on how
 * AssetHelper stores them.
 */
namespace GameAsset
{
    public class T_Character_Skin_Info_Helper : AssetHelper<T_Character_Skin_Info>, IAssetHelper
    {
		public T_Character_Skin_Info_Helper()
        {
		}

        /// <summary>
        /// Arguments go to the T_Character_Skin_Info constructor in the same order, and the method
        /// returns whatever the base Add reports for this row.
        /// </summary>
        public bool RegistData(
              int ID
            , int _index
            , string _strID
            , string _skin_type
            , int _skin_index
            , string _res_name
            , string _link_character_strID
            , int _price_KRW
            , string _option_type
            , string _target_type
            , string _target_ID
            , int _option_value
            , int _gender
            , int _voice_type
            )
        {
            T_Character_Skin_Info asset = new T_Character_Skin_Info(ID,_index,_strID,_skin_type,_skin_index,_res_name,_link_character_strID,_price_KRW,_option_type,_target_type,_target_ID,_option_value,_gender,_voice_type);
            return base.Add(ID, 0, _index, asset);
        }

        public override void RegistryDefaultData()
        {
            RegistData(140001, 1, "SKIN_RAVEN_1", "SKIN_TYPE_RAVEN", 1, "SKIN_RAVEN_1", "CHA_RAVEN", 5500, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 2);

            RegistData(140002, 2, "SKIN_SYLPHIDE_1", "SKIN_TYPE_SYLPHIDE", 1, "SKIN_SYLPHIDE_1", "CHA_SYLPHIDE", 5500, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 2);

            RegistData(140003, 3, "SKIN_APOLLON_1", "SKIN_TYPE_APOLLON", 1, "SKIN_APOLLON_1", "CHA_APOLLON", 5500, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 3);

            RegistData(140004, 4, "SKIN_SID_1", "SKIN_TYPE_SID", 1, "SKIN_SID_1", "CHA_SID", 5500, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 4);

            RegistData(140005, 5, "SKIN_ALBERT_1", "SKIN_TYPE_ALBERT", 1, "SKIN_ALBERT_1", "CHA_ALBERT", 5500, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 2);

            RegistData(140006, 6, "SKIN_COCO_1", "SKIN_TYPE_COCO", 1, "SKIN_COCO_1", "CHA_COCO", 5500, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 3);

            // This is the only default row whose price is 0; the other six use 5500.
            RegistData(140007, 7, "SKIN_HERO_1", "SKIN_TYPE_HERO", 1, "SKIN_HERO_1", "CHA_HERO", 0, "MAX_SEARCH_CRYSTAL_UP", "ALL", "0", 1, 1, 1);

        }

        /// <summary>
        /// These are explicit interface implementations, so they can be reached only through an
        /// IAssetHelper reference.
        /// </summary>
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
