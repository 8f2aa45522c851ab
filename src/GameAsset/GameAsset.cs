/*
 * Holds fixed game tables as code. Each table is a record class implementing IAssetData, paired
 * with a helper derived from AssetHelper<T> that builds records and hands them to the inherited
 * Add. Each helper's RegistryDefaultData override loads its built-in rows by calling RegistData
 * once per row. RegistData builds a record from its arguments in constructor order and returns
 * Add's bool. The explicit IAssetHelper members let code holding only that interface reach the
 * inherited JSON get and set methods. Each helper here passes 0 as Add's second argument, and each
 * record class shown returns 0 from GetCode.
 */
namespace GameAsset
{
    /// <summary>
    /// Party research table of 63 rows, IDs 501001 to 501063 in registration order. Its
    /// T_Party_Research_Info records take RegistData's parameters one for one.
    /// </summary>
    public class T_Party_Research_Info_Helper : AssetHelper<T_Party_Research_Info>, IAssetHelper
    {
        public T_Party_Research_Info_Helper()
        {
        }

        /// <summary>
        /// Parameters are passed to the T_Party_Research_Info constructor in the same order.
        /// </summary>
        public bool RegistData(int ID, string _strID, int _index, int _need_character_lv, string _option_type, string _target_type, string _target_ID, int _max_lv, int _effect_base, int _effect_factor, string _lv_up_cost_type, string _lv_up_cost_strID, int _lv_up_cost_value_base, int _lv_up_cost_value_factor, string _open_cost_type, string _open_cost_strID, int _open_cost_value, int _sub_index, string _res_name)
        {
            T_Party_Research_Info t_Party_Research_Info=new T_Party_Research_Info(ID,_strID,_index,_need_character_lv,_option_type,_target_type,_target_ID,_max_lv,_effect_base,_effect_factor,_lv_up_cost_type,_lv_up_cost_strID,_lv_up_cost_value_base,_lv_up_cost_value_factor,_open_cost_type,_open_cost_strID,_open_cost_value,_sub_index,_res_name);
            // ID goes first and _index third, with the second argument fixed at 0.
            // RegistryDefaultData ignores the returned bool.
            return Add(ID, 0, _index, t_Party_Research_Info);
        }

        /// <summary>
        /// Rows are not listed in _index order: 501011 carries _index 3, and 501061 to 501063 carry
        /// 23, 37 and 48. Across all 63 rows, each _index from 1 to 63 appears exactly once. Taken
        /// in _index order, _need_character_lv never decreases: index 2 and 3 both need 5, and
        /// index 4 needs 10. _strID is not unique, since RESEARCH_GOLD_SAVE is the _strID of five
        /// rows, so only ID tells rows apart.
        /// </summary>
        public override void RegistryDefaultData()
        {
            // Every row with _max_lv 1, which covers every GOLD_SAVE and POTION_UP row, sets both
            // _effect_factor and _lv_up_cost_value_factor to 0. Every row with _max_lv 10 or 5
            // sets both factors above 0. Every row uses level-up cost type MATERIAL, open cost
            // type GEM and open cost strID "0".
            RegistData(501001, "RESEARCH_GOLD_SAVE", 1, 1, "GOLD_SAVE", "ALL", "0", 1, 8, 0, "MATERIAL", "ANCIENT_PARCHMENT", 1, 0, "GEM", "0", 1, 1, "PARTY_RESEARCH_GOLD_SAVE_1");
            RegistData(501002, "RESEARCH_ACC_UP", 2, 5, "ACC_UP", "ALL", "0", 10, 15, 15, "MATERIAL", "ANCIENT_PARCHMENT", 4, 2, "GEM", "0", 50, 2, "PARTY_RESEARCH_001");
            RegistData(501003, "RESEARCH_ATK_UP", 4, 10, "ATK_UP", "ALL", "0", 10, 3, 3, "MATERIAL", "ANCIENT_PARCHMENT", 5, 2, "GEM", "0", 50, 3, "PARTY_RESEARCH_002");
            RegistData(501004, "RESEARCH_AGI_UP", 5, 15, "AGI_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 6, 2, "GEM", "0", 50, 4, "PARTY_RESEARCH_003");
            RegistData(501005, "RESEARCH_MAX_HP_UP", 6, 20, "MAX_HP_UP", "ALL", "0", 10, 30, 30, "MATERIAL", "ANCIENT_PARCHMENT", 7, 2, "GEM", "0", 100, 5, "PARTY_RESEARCH_004");
            RegistData(501006, "RESEARCH_GOLD_SAVE", 7, 25, "GOLD_SAVE", "ALL", "0", 1, 8, 0, "MATERIAL", "ANCIENT_PARCHMENT", 10, 0, "GEM", "0", 100, 6, "PARTY_RESEARCH_GOLD_SAVE_2");
            // The five POTION_UP rows (501007, 501015, 501024, 501034, 501038) all use _res_name
            // PARTY_RESEARCH_029. All but 501038 use _sub_index 24, and 501038 uses 27.
            RegistData(501007, "RESEARCH_POTION_UP", 8, 25, "POTION_UP", "ALL", "0", 1, 20, 0, "MATERIAL", "ANCIENT_PARCHMENT", 10, 0, "GEM", "0", 100, 24, "PARTY_RESEARCH_029");
            RegistData(501008, "RESEARCH_DEF_UP", 9, 30, "DEF_UP", "ALL", "0", 10, 2, 2, "MATERIAL", "ANCIENT_PARCHMENT", 8, 2, "GEM", "0", 100, 7, "PARTY_RESEARCH_005");
            RegistData(501009, "RESEARCH_STR_UP", 10, 40, "STR_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 9, 2, "GEM", "0", 150, 8, "PARTY_RESEARCH_006");
            RegistData(501010, "RESEARCH_GOLD_UP", 11, 50, "GOLD_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 10, 2, "GEM", "0", 150, 9, "PARTY_RESEARCH_007");
            // Registered eleventh but given _index 3, between the rows with _index 2 and 4. It
            // shares _need_character_lv 5, cost values 4 and 2, open cost 50 and _sub_index 2 with
            // 501002.
            RegistData(501011, "RESEARCH_EXP_UP", 3, 5, "EXP_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 4, 2, "GEM", "0", 50, 2, "PARTY_RESEARCH_008");
            RegistData(501012, "RESEARCH_INT_UP", 12, 60, "INT_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 11, 4, "GEM", "0", 200, 10, "PARTY_RESEARCH_009");
            RegistData(501013, "RESEARCH_EVA_UP", 13, 70, "EVA_UP", "ALL", "0", 10, 15, 15, "MATERIAL", "ANCIENT_PARCHMENT", 12, 4, "GEM", "0", 200, 11, "PARTY_RESEARCH_010");
            RegistData(501014, "RESEARCH_GOLD_SAVE", 14, 75, "GOLD_SAVE", "ALL", "0", 1, 8, 0, "MATERIAL", "ANCIENT_PARCHMENT", 20, 0, "GEM", "0", 200, 12, "PARTY_RESEARCH_GOLD_SAVE_3");
            RegistData(501015, "RESEARCH_POTION_UP", 15, 75, "POTION_UP", "ALL", "0", 1, 20, 0, "MATERIAL", "ANCIENT_PARCHMENT", 20, 0, "GEM", "0", 200, 24, "PARTY_RESEARCH_029");
            RegistData(501016, "RESEARCH_CRI_UP", 16, 80, "CRI_UP", "ALL", "0", 10, 8, 8, "MATERIAL", "ANCIENT_PARCHMENT", 13, 4, "GEM", "0", 250, 13, "PARTY_RESEARCH_011");
            // _target_type JOB_CLASS pairs with a _target_ID of MELEE, MAGIC or RANGE, while every
            // ALL row uses _target_ID "0".
            RegistData(501017, "RESEARCH_HP_RECOVERY_END_KNIGHT", 17, 90, "HP_RECOVERY", "JOB_CLASS", "MELEE", 10, 100, 100, "MATERIAL", "ANCIENT_PARCHMENT", 14, 4, "GEM", "0", 250, 14, "PARTY_RESEARCH_012");
            RegistData(501018, "RESEARCH_ALL_STAT_UP_MAGICIAN", 18, 100, "ALL_STAT_UP", "JOB_CLASS", "MAGIC", 10, 5, 5, "MATERIAL", "ANCIENT_PARCHMENT", 15, 4, "GEM", "0", 300, 15, "PARTY_RESEARCH_013");
            RegistData(501019, "RESEARCH_ATK_UP_ARCHER", 19, 100, "ATK_UP", "JOB_CLASS", "RANGE", 10, 15, 15, "MATERIAL", "ANCIENT_PARCHMENT", 15, 4, "GEM", "0", 300, 15, "PARTY_RESEARCH_014");
            RegistData(501020, "RESEARCH_MAX_MP_UP", 20, 100, "MAX_MP_UP", "ALL", "0", 10, 3, 3, "MATERIAL", "ANCIENT_PARCHMENT", 15, 4, "GEM", "0", 300, 15, "PARTY_RESEARCH_015");
            RegistData(501021, "RESEARCH_MD_UP", 21, 110, "MD_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 16, 6, "GEM", "0", 300, 16, "PARTY_RESEARCH_016");
            RegistData(501022, "RESEARCH_GOLD_UP", 22, 120, "GOLD_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 17, 6, "GEM", "0", 350, 17, "PARTY_RESEARCH_017");
            // _index jumps from 22 to 24 here because 23 belongs to 501061, which is registered
            // near the end.
            RegistData(501023, "RESEARCH_GOLD_SAVE", 24, 125, "GOLD_SAVE", "ALL", "0", 1, 8, 0, "MATERIAL", "ANCIENT_PARCHMENT", 30, 0, "GEM", "0", 350, 18, "PARTY_RESEARCH_GOLD_SAVE_4");
            RegistData(501024, "RESEARCH_POTION_UP", 25, 125, "POTION_UP", "ALL", "0", 1, 20, 0, "MATERIAL", "ANCIENT_PARCHMENT", 30, 0, "GEM", "0", 350, 24, "PARTY_RESEARCH_029");
            RegistData(501025, "RESEARCH_EXP_UP", 26, 130, "EXP_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 18, 6, "GEM", "0", 350, 19, "PARTY_RESEARCH_018");
            RegistData(501026, "RESEARCH_MAX_HP_UP", 27, 140, "MAX_HP_UP", "ALL", "0", 10, 30, 30, "MATERIAL", "ANCIENT_PARCHMENT", 19, 6, "GEM", "0", 400, 20, "PARTY_RESEARCH_019");
            RegistData(501027, "RESEARCH_DEF_UP", 28, 150, "DEF_UP", "ALL", "0", 10, 2, 2, "MATERIAL", "ANCIENT_PARCHMENT", 20, 6, "GEM", "0", 400, 21, "PARTY_RESEARCH_020");
            RegistData(501028, "RESEARCH_ACC_UP", 29, 150, "ACC_UP", "ALL", "0", 10, 15, 15, "MATERIAL", "ANCIENT_PARCHMENT", 20, 6, "GEM", "0", 400, 21, "PARTY_RESEARCH_021");
            RegistData(501029, "RESEARCH_CRI_UP", 30, 150, "CRI_UP", "ALL", "0", 10, 8, 8, "MATERIAL", "ANCIENT_PARCHMENT", 20, 6, "GEM", "0", 400, 21, "PARTY_RESEARCH_022");
            RegistData(501030, "RESEARCH_COST_DOWN", 31, 150, "COST_DOWN", "ALL", "0", 10, 2, 2, "MATERIAL", "ANCIENT_PARCHMENT", 20, 6, "GEM", "0", 400, 21, "PARTY_RESEARCH_023");
            RegistData(501031, "RESEARCH_MD_UP", 32, 160, "MD_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 21, 8, "GEM", "0", 450, 22, "PARTY_RESEARCH_024");
            RegistData(501032, "RESEARCH_ATK_UP", 33, 170, "ATK_UP", "ALL", "0", 10, 3, 3, "MATERIAL", "ANCIENT_PARCHMENT", 22, 8, "GEM", "0", 450, 23, "PARTY_RESEARCH_025");
            RegistData(501033, "RESEARCH_GOLD_SAVE", 34, 175, "GOLD_SAVE", "ALL", "0", 1, 8, 0, "MATERIAL", "ANCIENT_PARCHMENT", 40, 0, "GEM", "0", 450, 24, "PARTY_RESEARCH_GOLD_SAVE_5");
            RegistData(501034, "RESEARCH_POTION_UP", 35, 175, "POTION_UP", "ALL", "0", 1, 20, 0, "MATERIAL", "ANCIENT_PARCHMENT", 40, 0, "GEM", "0", 450, 24, "PARTY_RESEARCH_029");
            RegistData(501035, "RESEARCH_EXP_UP", 36, 180, "EXP_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 23, 8, "GEM", "0", 500, 25, "PARTY_RESEARCH_026");
            RegistData(501036, "RESEARCH_MAX_MP_UP", 38, 190, "MAX_MP_UP", "ALL", "0", 10, 3, 3, "MATERIAL", "ANCIENT_PARCHMENT", 24, 8, "GEM", "0", 500, 26, "PARTY_RESEARCH_027");
            RegistData(501037, "RESEARCH_EVA_UP", 39, 200, "EVA_UP", "ALL", "0", 10, 15, 15, "MATERIAL", "ANCIENT_PARCHMENT", 25, 8, "GEM", "0", 550, 27, "PARTY_RESEARCH_028");
            RegistData(501038, "RESEARCH_POTION_UP", 40, 200, "POTION_UP", "ALL", "0", 1, 20, 0, "MATERIAL", "ANCIENT_PARCHMENT", 50, 0, "GEM", "0", 550, 27, "PARTY_RESEARCH_029");
            RegistData(501039, "RESEARCH_DROP_UP", 41, 200, "DROP_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 25, 8, "GEM", "0", 550, 27, "PARTY_RESEARCH_030");
            // The two RESEARCH_KING rows, 501040 and 501050, are the only rows whose level-up cost
            // strID is QUALIFICATION_OF_KING rather than ANCIENT_PARCHMENT. Their
            // _lv_up_cost_value_base goes from 2 to 22, and both use _effect_base and
            // _effect_factor 1.
            RegistData(501040, "RESEARCH_KING", 42, 200, "MAIN_CHA_MAX_LV", "ALL", "0", 10, 1, 1, "MATERIAL", "QUALIFICATION_OF_KING", 2, 2, "GEM", "0", 550, 27, "PARTY_RESEARCH_KING");
            RegistData(501041, "RESEARCH_MAX_HP_UP", 43, 201, "MAX_HP_UP", "ALL", "0", 10, 40, 40, "MATERIAL", "ANCIENT_PARCHMENT", 35, 10, "GEM", "0", 1000, 28, "PARTY_RESEARCH_031");
            RegistData(501042, "RESEARCH_ALL_STAT_UP_ARCHER", 44, 202, "ALL_STAT_UP", "JOB_CLASS", "RANGE", 10, 5, 5, "MATERIAL", "ANCIENT_PARCHMENT", 36, 11, "GEM", "0", 1200, 29, "PARTY_RESEARCH_032");
            RegistData(501043, "RESEARCH_INT_UP", 45, 203, "INT_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 37, 12, "GEM", "0", 1400, 30, "PARTY_RESEARCH_033");
            RegistData(501044, "RESEARCH_RECOVER_VALUE_HP_UP_KNIGHT", 46, 204, "RECOVER_VALUE_HP_UP", "JOB_CLASS", "MELEE", 10, 3, 3, "MATERIAL", "ANCIENT_PARCHMENT", 38, 13, "GEM", "0", 1600, 31, "PARTY_RESEARCH_034");
            RegistData(501045, "RESEARCH_AGI_UP", 47, 205, "AGI_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 39, 14, "GEM", "0", 1800, 32, "PARTY_RESEARCH_035");
            RegistData(501046, "RESEARCH_INT_UP_MAGICIAN", 49, 206, "INT_UP", "JOB_CLASS", "MAGIC", 10, 20, 20, "MATERIAL", "ANCIENT_PARCHMENT", 40, 15, "GEM", "0", 2000, 33, "PARTY_RESEARCH_036");
            // The only row with _max_lv 5. Every other row has _max_lv 10 or 1.
            RegistData(501047, "RESEARCH_REDUCE_PVP_DAMAGE", 50, 207, "REDUCE_PVP_DAMAGE", "ALL", "0", 5, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 41, 16, "GEM", "0", 2200, 34, "PARTY_RESEARCH_037");
            RegistData(501048, "RESEARCH_DEF_UP", 51, 208, "DEF_UP", "ALL", "0", 10, 3, 3, "MATERIAL", "ANCIENT_PARCHMENT", 42, 17, "GEM", "0", 2400, 35, "PARTY_RESEARCH_038");
            RegistData(501049, "RESEARCH_ALL_STAT_UP", 52, 209, "ALL_STAT_UP", "ALL", "0", 10, 5, 5, "MATERIAL", "ANCIENT_PARCHMENT", 43, 18, "GEM", "0", 2600, 36, "PARTY_RESEARCH_039");
            RegistData(501050, "RESEARCH_KING", 53, 210, "MAIN_CHA_MAX_LV", "ALL", "0", 10, 1, 1, "MATERIAL", "QUALIFICATION_OF_KING", 22, 2, "GEM", "0", 2800, 37, "PARTY_RESEARCH_KING_2");
            RegistData(501051, "RESEARCH_STR_UP", 54, 211, "STR_UP", "ALL", "0", 10, 10, 10, "MATERIAL", "ANCIENT_PARCHMENT", 45, 20, "GEM", "0", 3000, 38, "PARTY_RESEARCH_040");
            RegistData(501052, "RESEARCH_MAX_HP_UP", 55, 212, "MAX_HP_UP", "ALL", "0", 10, 40, 40, "MATERIAL", "ANCIENT_PARCHMENT", 46, 21, "GEM", "0", 3200, 39, "PARTY_RESEARCH_041");
            RegistData(501053, "RESEARCH_STR_UP_KNIGHT", 56, 213, "STR_UP", "JOB_CLASS", "MELEE", 10, 20, 20, "MATERIAL", "ANCIENT_PARCHMENT", 47, 22, "GEM", "0", 3400, 40, "PARTY_RESEARCH_042");
            RegistData(501054, "RESEARCH_COST_DOWN", 57, 214, "COST_DOWN", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 48, 23, "GEM", "0", 3600, 41, "PARTY_RESEARCH_043");
            RegistData(501055, "RESEARCH_INT_UP_MAGICIAN", 58, 215, "INT_UP", "JOB_CLASS", "MAGIC", 10, 20, 20, "MATERIAL", "ANCIENT_PARCHMENT", 49, 24, "GEM", "0", 3800, 42, "PARTY_RESEARCH_044");
            RegistData(501056, "RESEARCH_GOLD_UP", 59, 216, "GOLD_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 50, 25, "GEM", "0", 4000, 43, "PARTY_RESEARCH_045");
            RegistData(501057, "RESEARCH_AGI_UP_ARCHER", 60, 217, "AGI_UP", "JOB_CLASS", "RANGE", 10, 20, 20, "MATERIAL", "ANCIENT_PARCHMENT", 51, 26, "GEM", "0", 4200, 44, "PARTY_RESEARCH_046");
            RegistData(501058, "RESEARCH_DEF_UP", 61, 218, "DEF_UP", "ALL", "0", 10, 5, 5, "MATERIAL", "ANCIENT_PARCHMENT", 52, 27, "GEM", "0", 4400, 45, "PARTY_RESEARCH_047");
            RegistData(501059, "RESEARCH_DROP_UP", 62, 219, "DROP_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 53, 28, "GEM", "0", 4600, 46, "PARTY_RESEARCH_048");
            RegistData(501060, "RESEARCH_MAX_HP_UP", 63, 220, "MAX_HP_UP", "ALL", "0", 10, 50, 50, "MATERIAL", "ANCIENT_PARCHMENT", 54, 29, "GEM", "0", 4800, 47, "PARTY_RESEARCH_049");
            // These last three rows fill the _index gaps 23, 37 and 48. Each one copies the level
            // and cost numbers of a neighbour: 501061 matches 501022 (level 120, costs 17 and 6,
            // open 350). 501062 matches 501035 (level 180, costs 23 and 8, open 500). 501063
            // matches 501045 (level 205, costs 39 and 14, open 1800).
            RegistData(501061, "RESEARCH_CHARACTER_SLOT_UP", 23, 120, "CHARACTER_SLOT_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 17, 6, "GEM", "0", 350, 48, "PARTY_RESEARCH_CSLOT_1");
            RegistData(501062, "RESEARCH_CHARACTER_SLOT_UP", 37, 180, "CHARACTER_SLOT_UP", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 23, 8, "GEM", "0", 500, 49, "PARTY_RESEARCH_CSLOT_2");
            RegistData(501063, "RESEARCH_DEF_UP_BY_INT_100", 48, 205, "DEF_UP_BY_INT_100", "ALL", "0", 10, 1, 1, "MATERIAL", "ANCIENT_PARCHMENT", 39, 14, "GEM", "0", 1800, 50, "PARTY_RESEARCH_DEF_UP_INT");
        }

        /// <summary>
        /// The explicit IAssetHelper members forward to the inherited members of the same name.
        /// </summary>
        string IAssetHelper.GetJsonData(int assetID)
        {
            return GetJsonData(assetID);
        }

        string IAssetHelper.GetJsonList()
        {
            return GetJsonList();
        }

        /// <summary>
        /// The inherited SetJsonData reports a bool, while SetJsonList below reports an int, and
        /// each forwarder returns its value unchanged.
        /// </summary>
        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return SetJsonData(jsonData);
        }

        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return SetJsonList(jsonListData);
        }
    }

    /// <summary>
    /// Scout settings row holding one named integer per entry. What _value means varies by row, for
    /// example 1800 for SCOUT_RECOVERY_TIME against 5 for SCOUT_MAX.
    /// </summary>
    public class T_Scout_Common : IAssetData
    {
        public int ID;

        public int _index;

        public string _strID;

        public int _value;

        /// <summary>
        /// The parameterless constructor leaves every number at 0 and _strID as string.Empty, so a
        /// record built this way never holds a null string.
        /// </summary>
        public T_Scout_Common()
        {
            ID = 0;
            _index = 0;

            _strID = string.Empty;
            _value = 0;
        }

        public T_Scout_Common(int ID, int _index, string _strID, int _value)
        {
            this.ID = ID;
            this._index = _index;

            this._strID = _strID;
            this._value = _value;
        }

        public int GetAssetID()
        {
            return ID;
        }

        /// <summary>
        /// Always 0 for this table, the same fixed 0 its helper passes to Add.
        /// </summary>
        public int GetCode()
        {
            return 0;
        }

        /// <summary>
        /// Returns _index, which in every default row equals ID minus 700000.
        /// </summary>
        public int GetIndex()
        {
            return _index;
        }
    }

    /// <summary>
    /// Helper for the scout settings table; it follows the same RegistData, Add and forwarding
    /// pattern as the research helper.
    /// </summary>
    public class T_Scout_Common_Helper : AssetHelper<T_Scout_Common>, IAssetHelper
    {
        public T_Scout_Common_Helper()
        {
        }

        public bool RegistData(int ID, int _index, string _strID, int _value)
        {
            T_Scout_Common t_Scout_Common=new T_Scout_Common(ID,_index,_strID,_value);
            // Default rows follow ID = 700000 + _index, so 700014 has _index 14.
            return Add(ID, 0, _index, t_Scout_Common);
        }

        /// <summary>
        /// Fourteen settings with IDs 700001 to 700014. The NEGO_BONUS_GREAT, GOOD, NORMAL and BAD
        /// rows carry 25, 20, 15 and 0, falling with the grade word. SCOUT_SLOT_1_PCT is 100 and
        /// SCOUT_SLOT_2_PCT is 25.
        /// </summary>
        public override void RegistryDefaultData()
        {
            RegistData(700001, 1, "SCOUT_RECOVERY_TIME", 1800);
            RegistData(700002, 2, "SCOUT_MAX", 5);
            RegistData(700003, 3, "SCOUT_PURCHASE_GEM", 100);
            RegistData(700004, 4, "SCOUT_SLOT_1_PCT", 100);
            RegistData(700005, 5, "SCOUT_SLOT_2_PCT", 25);
            RegistData(700006, 6, "NEGO_CHANCE_BACE", 1);
            RegistData(700007, 7, "NEGO_CHANCE_CRI_PCT", 25);
            RegistData(700008, 8, "NEGO_BONUS_GREAT", 25);
            RegistData(700009, 9, "NEGO_BONUS_GOOD", 20);
            RegistData(700010, 10, "NEGO_BONUS_NORMAL", 15);
            RegistData(700011, 11, "NEGO_BONUS_BAD", 0);
            RegistData(700012, 12, "NEGO_BONUS_VALUE", 1);
            RegistData(700013, 13, "NEGO_BONUS_MAX", 2);
            RegistData(700014, 14, "NEGO_COST_BONUS_FACTOR", 200);
        }

        /// <summary>
        /// Because these four are explicit interface implementations, they are reached only through
        /// an IAssetHelper reference. A T_Scout_Common_Helper reference calls the inherited members
        /// directly.
        /// </summary>
        string IAssetHelper.GetJsonData(int assetID)
        {
            return GetJsonData(assetID);
        }

        string IAssetHelper.GetJsonList()
        {
            return GetJsonList();
        }

        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return SetJsonData(jsonData);
        }

        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return SetJsonList(jsonListData);
        }
    }

    /// <summary>
    /// Hire cost row, one per character star rank, pairing a gold amount in _base_gold with a gem
    /// amount in _gem.
    /// </summary>
    public class T_Scout_Hire_Cost : IAssetData
    {
        public int ID;

        public int _index;

        public string _strID;

        public int _base_gold;

        public int _gem;

        /// <summary>
        /// Defaults every number to 0 and _strID to string.Empty, matching the other record
        /// classes.
        /// </summary>
        public T_Scout_Hire_Cost()
        {
            ID = 0;
            _index = 0;

            _strID = string.Empty;
            _base_gold = 0;
            _gem = 0;
        }

        public T_Scout_Hire_Cost(int ID, int _index, string _strID, int _base_gold, int _gem)
        {
            this.ID = ID;
            this._index = _index;

            this._strID = _strID;
            this._base_gold = _base_gold;
            this._gem = _gem;
        }

        public int GetAssetID()
        {
            return ID;
        }

        public int GetCode()
        {
            return 0;
        }

        public int GetIndex()
        {
            return _index;
        }
    }

    /// <summary>
    /// Helper for the hire cost table; RegistData forwards all five values to the record
    /// constructor before Add.
    /// </summary>
    public class T_Scout_Hire_Cost_Helper : AssetHelper<T_Scout_Hire_Cost>, IAssetHelper
    {
        public T_Scout_Hire_Cost_Helper()
        {
        }

        public bool RegistData(int ID, int _index, string _strID, int _base_gold, int _gem)
        {
            T_Scout_Hire_Cost t_Scout_Hire_Cost=new T_Scout_Hire_Cost(ID,_index,_strID,_base_gold,_gem);
            return Add(ID, 0, _index, t_Scout_Hire_Cost);
        }

        public override void RegistryDefaultData()
        {
            // Both costs rise with star rank. _base_gold grows 6x from 1 to 2 stars (1000 to
            // 6000), then 5x twice (30000 and 150000), then about 4.3x to 650000. _gem goes 50,
            // 100, 500, 1500, 3000. IDs again follow 703000 + _index.
            RegistData(703001, 1, "1_STAR_CHARACTER", 1000, 50);
            RegistData(703002, 2, "2_STAR_CHARACTER", 6000, 100);
            RegistData(703003, 3, "3_STAR_CHARACTER", 30000, 500);
            RegistData(703004, 4, "4_STAR_CHARACTER", 150000, 1500);
            RegistData(703005, 5, "5_STAR_CHARACTER", 650000, 3000);
        }

        string IAssetHelper.GetJsonData(int assetID)
        {
            return GetJsonData(assetID);
        }

        string IAssetHelper.GetJsonList()
        {
            return GetJsonList();
        }

        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return SetJsonData(jsonData);
        }

        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return SetJsonList(jsonListData);
        }
    }

    /// <summary>
    /// Scout reward row with two parallel reward slots, each described by a type, a strID and an
    /// integer value.
    /// </summary>
    public class T_Scout_Info : IAssetData
    {
        public int ID;

        public int _index;

        public string _strID;

        public string _slot_1_reward_type;

        public string _slot_1_reward_strID;

        public int _slot_1_reward_value;

        public string _slot_2_reward_type;

        public string _slot_2_reward_strID;

        public int _slot_2_reward_value;

        /// <summary>
        /// Both slots' strings default to string.Empty and both values to 0, so an unfilled slot
        /// reads as empty rather than null.
        /// </summary>
        public T_Scout_Info()
        {
            ID = 0;
            _index = 0;

            _strID = string.Empty;
            _slot_1_reward_type = string.Empty;
            _slot_1_reward_strID = string.Empty;
            _slot_1_reward_value = 0;
            _slot_2_reward_type = string.Empty;
            _slot_2_reward_strID = string.Empty;
            _slot_2_reward_value = 0;
        }

        public T_Scout_Info(int ID, int _index, string _strID, string _slot_1_reward_type, string _slot_1_reward_strID, int _slot_1_reward_value, string _slot_2_reward_type, string _slot_2_reward_strID, int _slot_2_reward_value)
        {
            this.ID = ID;
            this._index = _index;

            this._strID = _strID;
            this._slot_1_reward_type = _slot_1_reward_type;
            this._slot_1_reward_strID = _slot_1_reward_strID;
            this._slot_1_reward_value = _slot_1_reward_value;
            this._slot_2_reward_type = _slot_2_reward_type;
            this._slot_2_reward_strID = _slot_2_reward_strID;
            this._slot_2_reward_value = _slot_2_reward_value;
        }

        public int GetAssetID()
        {
            return ID;
        }

        public int GetCode()
        {
            return 0;
        }

        public int GetIndex()
        {
            return _index;
        }
    }

    /// <summary>
    /// Helper for the scout reward table, following the same RegistData and Add pattern with a
    /// fixed code of 0.
    /// </summary>
    public class T_Scout_Info_Helper : AssetHelper<T_Scout_Info>, IAssetHelper
    {
        public T_Scout_Info_Helper()
        {
        }

        public bool RegistData(int ID, int _index, string _strID, string _slot_1_reward_type, string _slot_1_reward_strID, int _slot_1_reward_value, string _slot_2_reward_type, string _slot_2_reward_strID, int _slot_2_reward_value)
        {
            T_Scout_Info t_Scout_Info=new T_Scout_Info(ID,_index,_strID,_slot_1_reward_type,_slot_1_reward_strID,_slot_1_reward_value,_slot_2_reward_type,_slot_2_reward_strID,_slot_2_reward_value);
            return Add(ID, 0, _index, t_Scout_Info);
        }

        public override void RegistryDefaultData()
        {
            // The only default row gives both slots the same reward: type CHARACTER_TICKET, strID
            // CHARACTER_SCOUT, value 1.
            RegistData(701001, 1, "SCOUT_SLOT_INFO", "CHARACTER_TICKET", "CHARACTER_SCOUT", 1, "CHARACTER_TICKET", "CHARACTER_SCOUT", 1);
        }

        string IAssetHelper.GetJsonData(int assetID)
        {
            return GetJsonData(assetID);
        }

        string IAssetHelper.GetJsonList()
        {
            return GetJsonList();
        }

        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return SetJsonData(jsonData);
        }

        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return SetJsonList(jsonListData);
        }
    }

    /// <summary>
    /// Negotiation bonus row that maps a matchup name in _strID to a grade word.
    /// </summary>
    public class T_Scout_Nego_Bonus : IAssetData
    {
        public int ID;

        public int _index;

        public string _strID;

        /// <summary>
        /// Holds the grade as a string such as GREAT or BAD, not as a number.
        /// </summary>
        public string _nego_value;

        public T_Scout_Nego_Bonus()
        {
            ID = 0;
            _index = 0;

            _strID = string.Empty;
            _nego_value = string.Empty;
        }

        public T_Scout_Nego_Bonus(int ID, int _index, string _strID, string _nego_value)
        {
            this.ID = ID;
            this._index = _index;

            this._strID = _strID;
            this._nego_value = _nego_value;
        }

        public int GetAssetID()
        {
            return ID;
        }

        public int GetCode()
        {
            return 0;
        }

        public int GetIndex()
        {
            return _index;
        }
    }

    /// <summary>
    /// Helper for the negotiation bonus table; its eight default rows use IDs 702001 to 702008,
    /// each equal to 702000 + _index.
    /// </summary>
    public class T_Scout_Nego_Bonus_Helper : AssetHelper<T_Scout_Nego_Bonus>, IAssetHelper
    {
        public T_Scout_Nego_Bonus_Helper()
        {
        }

        public bool RegistData(int ID, int _index, string _strID, string _nego_value)
        {
            T_Scout_Nego_Bonus t_Scout_Nego_Bonus=new T_Scout_Nego_Bonus(ID,_index,_strID,_nego_value);
            return Add(ID, 0, _index, t_Scout_Nego_Bonus);
        }

        public override void RegistryDefaultData()
        {
            // GREAT goes to the same job ID and GOOD to the same job type. Across the six
            // cross-type pairs, each type gets BAD against one other type and NORMAL against the
            // last, in a cycle: MELEE_BY_RANGE, RANGE_BY_MAGIC and MAGIC_BY_MELEE are BAD. The
            // grade words used here appear as suffixes of the NEGO_BONUS_ settings in
            // T_Scout_Common.
            RegistData(702001, 1, "SAME_JOB_ID", "GREAT");
            RegistData(702002, 2, "SAME_JOB_TYPE", "GOOD");
            RegistData(702003, 3, "MELEE_BY_RANGE", "BAD");
            RegistData(702004, 4, "MELEE_BY_MAGIC", "NORMAL");
            RegistData(702005, 5, "RANGE_BY_MAGIC", "BAD");
            RegistData(702006, 6, "RANGE_BY_MELEE", "NORMAL");
            RegistData(702007, 7, "MAGIC_BY_MELEE", "BAD");
            RegistData(702008, 8, "MAGIC_BY_RANGE", "NORMAL");
        }

        string IAssetHelper.GetJsonData(int assetID)
        {
            return GetJsonData(assetID);
        }

        string IAssetHelper.GetJsonList()
        {
            return GetJsonList();
        }

        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return SetJsonData(jsonData);
        }

        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return SetJsonList(jsonListData);
        }
    }
}
