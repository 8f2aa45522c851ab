/*
 * Builds the table of field stage rows. RegistData turns one row of 29 values into a T_Field_Info
 * and hands it to the inherited Add of AssetHelper<T_Field_Info>, keyed by the row's ID and index.
 * RegistryDefaultData is the built-in source of rows: it calls RegistData once per stage for
 * twenty normal zones, two hidden zones and two story zones. The four IAssetHelper members hold no
 * logic; each forwards to the base method of the same name. The type keeps no state of its own, so
 * the registration path and the JSON path both work on the one store in the base class.
 */
using LitJson;
using UnityEngine;

namespace GameAsset
{
    /// <summary>
    /// Binds the generic asset store to T_Field_Info and to IAssetHelper. The interface members are
    /// implemented explicitly, so only code that holds this object as an IAssetHelper goes through
    /// the four forwarding members at the end, and those end in the same base calls.
    /// </summary>
    public class T_Field_Info_Helper : AssetHelper<T_Field_Info>, IAssetHelper
    {
        /// <summary>
        /// Adds no setup of its own. The base class's parameterless constructor runs before this
        /// empty body, and since every row goes through base.Add, this type needs no fields.
        /// </summary>
        public T_Field_Info_Helper() { }

        /// <summary>
        /// The order runs: ID and index; stage box; map object box with its min and
        /// max; monster box; boss box; boss chance; monster min and max; shop chance; shop ID;
        /// zone; stage number; grave box and grave count; three reward groups of type, string ID
        /// and value; trap box with trap min and max. Monster min and max come after the boss
        /// fields, not next to the monster box. Shop chance comes before the shop ID. In the
        /// built-in rows every chance is between 0 and 100 and every min is at or below its max.
        /// </summary>
        public bool RegistData(int ID, int _index, string _stage_box_ID, string _map_object_box_ID, int _map_object_min, int _map_object_max, string _monster_box_ID, string _boss_box_ID, int _boss_pct, int _monster_min, int _monster_max, int _mart_appearance_pct, string _mart_str_ID, int _zone, int _stage_number, string _tomb_str_ID, int _tomb_count, string _sc_reward_type_1, string _sc_reward_strID_1, int _sc_reward_value_1, string _sc_reward_type_2, string _sc_reward_strID_2, int _sc_reward_value_2, string _sc_reward_type_3, string _sc_reward_strID_3, int _sc_reward_value_3, string _trap_str_ID, int _trap_count_min, int _trap_count_max)
        {
            // Passes all 29 arguments on in the same order, unchanged and unchecked. A row with a
            // min above its max, a chance above 100, null strings or empty reward strings is built
            // exactly as given, and nothing in this helper catches it. ID and _index appear both
            // inside the asset and as keys in Add below; in every built-in row ID equals 400000
            // plus _index, for example 400027 and 27.
            T_Field_Info asset = new T_Field_Info(ID, _index, _stage_box_ID, _map_object_box_ID, _map_object_min, _map_object_max, _monster_box_ID, _boss_box_ID, _boss_pct, _monster_min, _monster_max, _mart_appearance_pct, _mart_str_ID, _zone, _stage_number, _tomb_str_ID, _tomb_count, _sc_reward_type_1, _sc_reward_strID_1, _sc_reward_value_1, _sc_reward_type_2, _sc_reward_strID_2, _sc_reward_value_2, _sc_reward_type_3, _sc_reward_strID_3, _sc_reward_value_3, _trap_str_ID, _trap_count_min, _trap_count_max);

            // The asset is keyed by ID and by _index, with a constant 0 passed between them, and
            // the bool that Add returns becomes this method's result unchanged. AssetHelper
            // decides what happens to a repeated ID or index, not this code. RegistryDefaultData
            // never reads the result, so each row is attempted whatever the rows before it
            // returned.
            return base.Add(ID, 0, _index, asset);
        }

        /// <summary>
        /// Fills the store with the built-in stage table, one RegistData call per row, in ascending
        /// ID. Normal zones 1 to 20 use IDs 400001 to 400173, with gaps in the index from zone 6
        /// on. Hidden zones 100 and 102 use IDs 400500 to 400699 with no gaps; story zones 1001 and 1002, 401001 and 401002. In the normal zones
        /// the stage number restarts at 1 in each zone. In the hidden zones it rises without
        /// restarting.
        /// </summary>
        public override void RegistryDefaultData()
        {
            // Zone 1 holds only three stages, 400001 to 400003, and is the only normal zone
            // shorter than five. Every normal row carries the same three reward groups, ITEM_BOX,
            // EQUIP_BOX and MATERIAL_BOX, each with value 1. The item and material IDs carry the
            // zone number, as in ITEM_BOX_SC_ZONE_1 and MATERIAL_BOX_SC_1, and the equip ID
            // carries a level step, here LV_1. This first row has boss chance 0 with 6 to 7
            // objects and tomb count 14.
            RegistData(400001, 1, "FIELD_STAGE_1", "FIELD_MAP_OBJECT_BOX_1", 6, 7, "FIELD_MONSTER_1", "FIELD_BOSS_1", 0, 16, 18, 0, "MART_001", 1, 1, "TOMB_001", 14, "ITEM_BOX", "ITEM_BOX_SC_ZONE_1", 1, "EQUIP_BOX", "EQUIP_BOX_LV_1", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_1", 1, "TRAP_001", 0, 0);
            // Stage 2 uses the small map object box with 2 to 3 objects and tomb count 4. Every
            // normal row with a 2-to-3 object range carries tomb count 4. This row and 400005 are
            // the only 2-to-3 rows with a boss chance of 35; all later 2-to-3 rows carry 0.
            RegistData(400002, 2, "FIELD_STAGE_2", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_2", "FIELD_BOSS_2", 35, 8, 10, 0, "MART_001", 1, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_1", 1, "EQUIP_BOX", "EQUIP_BOX_LV_1", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_1", 1, "TRAP_001", 0, 0);
            // The last zone-1 stage widens monsters to 20 to 25 and objects to 8 to 9, yet its
            // boss chance stays 35. Zone 1 is the only normal zone whose last stage does not carry
            // 100.
            RegistData(400003, 3, "FIELD_STAGE_3", "FIELD_MAP_OBJECT_BOX_1", 8, 9, "FIELD_MONSTER_3", "FIELD_BOSS_3", 35, 20, 25, 0, "MART_001", 1, 3, "TOMB_001", 14, "ITEM_BOX", "ITEM_BOX_SC_ZONE_1", 1, "EQUIP_BOX", "EQUIP_BOX_LV_1", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_1", 1, "TRAP_001", 0, 0);
            // Zone 2 spans 400004 to 400008, with stage numbers 1 to 5 starting again after zone
            // 1's 3. The stage box number jumps here: index 4 maps to FIELD_STAGE_11, so in zones
            // 1 to 5 the stage box number does not follow the index. Rewards switch to the zone-2
            // item and material sets and to EQUIP_BOX_LV_5. MART_002 matches the zone number, as
            // MART_0zz does in every normal zone.
            RegistData(400004, 4, "FIELD_STAGE_11", "FIELD_MAP_OBJECT_BOX_1", 9, 10, "FIELD_MONSTER_4", "FIELD_BOSS_4", 35, 28, 33, 0, "MART_002", 2, 1, "TOMB_001", 18, "ITEM_BOX", "ITEM_BOX_SC_ZONE_2", 1, "EQUIP_BOX", "EQUIP_BOX_LV_5", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_2", 1, "TRAP_001", 0, 0);
            // 400005 is the second and last 2-to-3 row with boss chance 35. Its monster range of
            // 12 to 14 sits above the 8 to 10 of the matching zone-1 row, 400002.
            RegistData(400005, 5, "FIELD_STAGE_12", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_5", "FIELD_BOSS_5", 35, 12, 14, 0, "MART_002", 2, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_2", 1, "EQUIP_BOX", "EQUIP_BOX_LV_5", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_2", 1, "TRAP_001", 0, 0);
            // First row with a nonzero shop chance, 25. In each of zones 2 to 10 exactly one stage
            // carries 25 and the rest carry 0. Zones 11 to 20 instead carry 30 on three stages
            // each, and the hidden and story rows all pass 0.
            RegistData(400006, 6, "FIELD_STAGE_13", "FIELD_MAP_OBJECT_BOX_1", 9, 10, "FIELD_MONSTER_6", "FIELD_BOSS_6", 35, 30, 34, 25, "MART_002", 2, 3, "TOMB_001", 18, "ITEM_BOX", "ITEM_BOX_SC_ZONE_2", 1, "EQUIP_BOX", "EQUIP_BOX_LV_5", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_2", 1, "TRAP_001", 0, 0);
            // Stage 4 of zone 2 jumps from FIELD_STAGE_13 to FIELD_STAGE_17, and its monster box
            // goes from 6 to 8. The monster box and boss box numbers match each other in every
            // normal row, here both 8.
            RegistData(400007, 7, "FIELD_STAGE_17", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_8", "FIELD_BOSS_8", 0, 12, 14, 0, "MART_002", 2, 4, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_2", 1, "EQUIP_BOX", "EQUIP_BOX_LV_5", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_2", 1, "TRAP_001", 0, 0);
            // First row with a boss chance of 100. In zones 2 to 20 the last stage of each zone
            // carries 100, together with a 10-to-11 object range and a tomb count of 24 or more.
            // Only these final stages use 100; every other normal row uses 0 or 35.
            RegistData(400008, 8, "FIELD_STAGE_20", "FIELD_MAP_OBJECT_BOX_1", 10, 11, "FIELD_MONSTER_10", "FIELD_BOSS_10", 100, 38, 42, 0, "MART_002", 2, 5, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_2", 1, "EQUIP_BOX", "EQUIP_BOX_LV_5", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_2", 1, "TRAP_001", 0, 0);
            // Zone 3, 400009 to 400013, moves to FIELD_MAP_OBJECT_BOX_2. From zone 2 onward each
            // normal zone uses box number zone minus 1, so zone 3 gives BOX_2 and zone 20 gives
            // BOX_19, while zone 1 shares BOX_1 with zone 2. Equip rewards step up to
            // EQUIP_BOX_LV_10.
            RegistData(400009, 9, "FIELD_STAGE_21", "FIELD_MAP_OBJECT_BOX_2", 9, 10, "FIELD_MONSTER_12", "FIELD_BOSS_12", 35, 37, 39, 0, "MART_003", 3, 1, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_3", 1, "EQUIP_BOX", "EQUIP_BOX_LV_10", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_3", 1, "TRAP_001", 0, 0);
            // Zone 3 stage 2 drops to 8 to 9 objects and tomb count 18 but keeps boss chance 35.
            // Tomb count 18 appears only on 8-to-9 or 9-to-10 rows in zones 2 to 4, at 400004,
            // 400006, 400010 and 400017.
            RegistData(400010, 10, "FIELD_STAGE_22", "FIELD_MAP_OBJECT_BOX_2", 8, 9, "FIELD_MONSTER_14", "FIELD_BOSS_14", 35, 30, 33, 0, "MART_003", 3, 2, "TOMB_001", 18, "ITEM_BOX", "ITEM_BOX_SC_ZONE_3", 1, "EQUIP_BOX", "EQUIP_BOX_LV_10", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_3", 1, "TRAP_001", 0, 0);
            // 400011 keeps the zone's own BOX_2 but with only 2 to 3 objects and tomb count 4, so
            // a 2-to-3 range is not tied to the FIELD_MAP_OBJECT_SMALL box. Zones 8, 13 and 18 do
            // the same at 400047, 400097 and 400147. This row also carries zone 3's one 25 shop
            // chance.
            RegistData(400011, 11, "FIELD_STAGE_24", "FIELD_MAP_OBJECT_BOX_2", 2, 3, "FIELD_MONSTER_16", "FIELD_BOSS_16", 0, 17, 19, 25, "MART_003", 3, 3, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_3", 1, "EQUIP_BOX", "EQUIP_BOX_LV_10", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_3", 1, "TRAP_001", 0, 0);
            RegistData(400012, 12, "FIELD_STAGE_29", "FIELD_MAP_OBJECT_BOX_2", 9, 10, "FIELD_MONSTER_18", "FIELD_BOSS_18", 35, 37, 39, 0, "MART_003", 3, 4, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_3", 1, "EQUIP_BOX", "EQUIP_BOX_LV_10", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_3", 1, "TRAP_001", 0, 0);
            // Zone 3's last stage, with 42 to 46 monsters and boss chance 100, mirrors the zone-2
            // finale at 400008 but uses the zone's own boxes.
            RegistData(400013, 13, "FIELD_STAGE_30", "FIELD_MAP_OBJECT_BOX_2", 10, 11, "FIELD_MONSTER_20", "FIELD_BOSS_20", 100, 42, 46, 0, "MART_003", 3, 5, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_3", 1, "EQUIP_BOX", "EQUIP_BOX_LV_10", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_3", 1, "TRAP_001", 0, 0);
            // Zone 4, 400014 to 400018, uses BOX_3, MART_004 and EQUIP_BOX_LV_20. Its monster
            // counts run from 14 to 17 on the 2-to-3 row at 400015 up to 45 to 49 on stages 3 and
            // 5.
            RegistData(400014, 14, "FIELD_STAGE_31", "FIELD_MAP_OBJECT_BOX_3", 9, 10, "FIELD_MONSTER_22", "FIELD_BOSS_22", 35, 38, 42, 0, "MART_004", 4, 1, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_4", 1, "EQUIP_BOX", "EQUIP_BOX_LV_20", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_4", 1, "TRAP_001", 0, 0);
            RegistData(400015, 15, "FIELD_STAGE_35", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_24", "FIELD_BOSS_24", 0, 14, 17, 0, "MART_004", 4, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_4", 1, "EQUIP_BOX", "EQUIP_BOX_LV_20", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_4", 1, "TRAP_001", 0, 0);
            // Zone 4 stage 3 carries both a 35 boss chance and the zone's 25 shop chance. Its 45
            // to 49 monsters equal the finale's, so only the boss chance and the tomb count
            // separate it from stage 5.
            RegistData(400016, 16, "FIELD_STAGE_36", "FIELD_MAP_OBJECT_BOX_3", 10, 11, "FIELD_MONSTER_26", "FIELD_BOSS_26", 35, 45, 49, 25, "MART_004", 4, 3, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_4", 1, "EQUIP_BOX", "EQUIP_BOX_LV_20", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_4", 1, "TRAP_001", 0, 0);
            RegistData(400017, 17, "FIELD_STAGE_37", "FIELD_MAP_OBJECT_BOX_3", 8, 9, "FIELD_MONSTER_28", "FIELD_BOSS_28", 35, 32, 34, 0, "MART_004", 4, 4, "TOMB_001", 18, "ITEM_BOX", "ITEM_BOX_SC_ZONE_4", 1, "EQUIP_BOX", "EQUIP_BOX_LV_20", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_4", 1, "TRAP_001", 0, 0);
            RegistData(400018, 18, "FIELD_STAGE_40", "FIELD_MAP_OBJECT_BOX_3", 10, 11, "FIELD_MONSTER_30", "FIELD_BOSS_30", 100, 45, 49, 0, "MART_004", 4, 5, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_4", 1, "EQUIP_BOX", "EQUIP_BOX_LV_20", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_4", 1, "TRAP_001", 0, 0);
            // Zone 5, 400019 to 400023, is the last zone with consecutive IDs. It uses BOX_4,
            // MART_005 and EQUIP_BOX_LV_30.
            RegistData(400019, 19, "FIELD_STAGE_41", "FIELD_MAP_OBJECT_BOX_4", 9, 10, "FIELD_MONSTER_32", "FIELD_BOSS_32", 35, 42, 46, 0, "MART_005", 5, 1, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_5", 1, "EQUIP_BOX", "EQUIP_BOX_LV_30", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_5", 1, "TRAP_001", 0, 0);
            // Zone 5 stage 2 pairs 10 to 11 objects and 48 to 53 monsters with a 25 shop chance.
            // Three zone-5 rows share that monster range, 400020, 400022 and 400023, and only the
            // last of them has boss chance 100.
            RegistData(400020, 20, "FIELD_STAGE_42", "FIELD_MAP_OBJECT_BOX_4", 10, 11, "FIELD_MONSTER_34", "FIELD_BOSS_34", 35, 48, 53, 25, "MART_005", 5, 2, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_5", 1, "EQUIP_BOX", "EQUIP_BOX_LV_30", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_5", 1, "TRAP_001", 0, 0);
            RegistData(400021, 21, "FIELD_STAGE_43", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_36", "FIELD_BOSS_36", 0, 18, 20, 0, "MART_005", 5, 3, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_5", 1, "EQUIP_BOX", "EQUIP_BOX_LV_30", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_5", 1, "TRAP_001", 0, 0);
            RegistData(400022, 22, "FIELD_STAGE_49", "FIELD_MAP_OBJECT_BOX_4", 10, 11, "FIELD_MONSTER_38", "FIELD_BOSS_38", 35, 48, 53, 0, "MART_005", 5, 4, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_5", 1, "EQUIP_BOX", "EQUIP_BOX_LV_30", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_5", 1, "TRAP_001", 0, 0);
            RegistData(400023, 23, "FIELD_STAGE_50", "FIELD_MAP_OBJECT_BOX_4", 10, 11, "FIELD_MONSTER_40", "FIELD_BOSS_40", 100, 48, 53, 0, "MART_005", 5, 5, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_5", 1, "EQUIP_BOX", "EQUIP_BOX_LV_30", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_5", 1, "TRAP_001", 0, 0);
            // Zone 6 is where the index starts to skip: its stages 1 to 5 sit at indexes 24, 27,
            // 28, 32 and 33. From this row on, every normal stage box number equals the index plus
            // 27, so 24 gives FIELD_STAGE_51 and 173 gives FIELD_STAGE_200. Monster counts fall
            // back to 22 to 24 here, after 48 to 53 at the end of zone 5.
            RegistData(400024, 24, "FIELD_STAGE_51", "FIELD_MAP_OBJECT_BOX_5", 8, 9, "FIELD_MONSTER_42", "FIELD_BOSS_42", 35, 22, 24, 0, "MART_006", 6, 1, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_6", 1, "EQUIP_BOX", "EQUIP_BOX_LV_40", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_6", 1, "TRAP_001", 0, 0);
            // The index jumps from 24 to 27, and the monster box from 42 to 48. No row in this
            // table uses ID 400025 or 400026.
            RegistData(400027, 27, "FIELD_STAGE_54", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_48", "FIELD_BOSS_48", 0, 12, 14, 0, "MART_006", 6, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_6", 1, "EQUIP_BOX", "EQUIP_BOX_LV_40", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_6", 1, "TRAP_001", 0, 0);
            // 400028 is zone 6 stage 3 and carries the zone's 25 shop chance. The index then jumps
            // from 28 to 32, so no row here uses 400029 to 400031.
            RegistData(400028, 28, "FIELD_STAGE_55", "FIELD_MAP_OBJECT_BOX_5", 9, 10, "FIELD_MONSTER_50", "FIELD_BOSS_50", 35, 30, 33, 25, "MART_006", 6, 3, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_6", 1, "EQUIP_BOX", "EQUIP_BOX_LV_40", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_6", 1, "TRAP_001", 0, 0);
            // Stages 4 and 5 of zone 6 switch to EQUIP_BOX_LV_50, while stages 1 to 3 keep LV_40.
            // Zone 6 is the only zone whose equip reward changes inside the zone. From zone 7 on
            // the equip level is (zone − 1) × 10, so zone 11 gives 100 and zone 20 gives 190.
            RegistData(400032, 32, "FIELD_STAGE_59", "FIELD_MAP_OBJECT_BOX_5", 9, 10, "FIELD_MONSTER_58", "FIELD_BOSS_58", 35, 30, 33, 0, "MART_006", 6, 4, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_6", 1, "EQUIP_BOX", "EQUIP_BOX_LV_50", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_6", 1, "TRAP_001", 0, 0);
            // 400033 is the first row whose monster and boss box number equals its stage box
            // number, 60, and every later normal row keeps that match. It also raises the finale's
            // tomb count to 25. The highest tomb count per zone is 24 in zones 2 to 5, 25 in zones
            // 6 to 9, 26 from zone 10, 27 from zone 16 and 28 only at 400173.
            RegistData(400033, 33, "FIELD_STAGE_60", "FIELD_MAP_OBJECT_BOX_5", 10, 11, "FIELD_MONSTER_60", "FIELD_BOSS_60", 100, 36, 41, 0, "MART_006", 6, 5, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_6", 1, "EQUIP_BOX", "EQUIP_BOX_LV_50", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_6", 1, "TRAP_001", 0, 0);
            // Zone 7, at indexes 35, 36, 41, 42 and 43, is the only normal zone whose first stage
            // is a 2-to-3 small stage with boss chance 0. It switches to MART_007 and
            // EQUIP_BOX_LV_60.
            RegistData(400035, 35, "FIELD_STAGE_62", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_62", "FIELD_BOSS_62", 0, 12, 15, 0, "MART_007", 7, 1, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_7", 1, "EQUIP_BOX", "EQUIP_BOX_LV_60", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_7", 1, "TRAP_001", 0, 0);
            // Zone 7 stage 2 is the first BOX_6 row. Every zone-7 box row has 32 to 37 monsters,
            // except the finale's 40 to 46.
            RegistData(400036, 36, "FIELD_STAGE_63", "FIELD_MAP_OBJECT_BOX_6", 9, 10, "FIELD_MONSTER_63", "FIELD_BOSS_63", 35, 32, 37, 0, "MART_007", 7, 2, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_7", 1, "EQUIP_BOX", "EQUIP_BOX_LV_60", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_7", 1, "TRAP_001", 0, 0);
            // The index jumps from 36 to 41, the widest skip inside any zone, while the stage
            // number simply goes from 2 to 3.
            RegistData(400041, 41, "FIELD_STAGE_68", "FIELD_MAP_OBJECT_BOX_6", 9, 10, "FIELD_MONSTER_68", "FIELD_BOSS_68", 35, 32, 37, 0, "MART_007", 7, 3, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_7", 1, "EQUIP_BOX", "EQUIP_BOX_LV_60", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_7", 1, "TRAP_001", 0, 0);
            // 400042 carries zone 7's 25 shop chance next to a 35 boss chance. Otherwise it
            // repeats stage 3 at 400041 value for value.
            RegistData(400042, 42, "FIELD_STAGE_69", "FIELD_MAP_OBJECT_BOX_6", 9, 10, "FIELD_MONSTER_69", "FIELD_BOSS_69", 35, 32, 37, 25, "MART_007", 7, 4, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_7", 1, "EQUIP_BOX", "EQUIP_BOX_LV_60", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_7", 1, "TRAP_001", 0, 0);
            RegistData(400043, 43, "FIELD_STAGE_70", "FIELD_MAP_OBJECT_BOX_6", 10, 11, "FIELD_MONSTER_70", "FIELD_BOSS_70", 100, 40, 46, 0, "MART_007", 7, 5, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_7", 1, "EQUIP_BOX", "EQUIP_BOX_LV_60", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_7", 1, "TRAP_001", 0, 0);
            // Zone 8 sits at indexes 45, 47, 50, 52 and 53 and uses BOX_7, MART_008 and
            // EQUIP_BOX_LV_70. Its second stage, 400047, is the 2-to-3 row that keeps the zone's
            // own box, and it also carries the zone's 25 shop chance.
            RegistData(400045, 45, "FIELD_STAGE_72", "FIELD_MAP_OBJECT_BOX_7", 8, 9, "FIELD_MONSTER_72", "FIELD_BOSS_72", 35, 30, 33, 0, "MART_008", 8, 1, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_8", 1, "EQUIP_BOX", "EQUIP_BOX_LV_70", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_8", 1, "TRAP_001", 0, 0);
            RegistData(400047, 47, "FIELD_STAGE_74", "FIELD_MAP_OBJECT_BOX_7", 2, 3, "FIELD_MONSTER_74", "FIELD_BOSS_74", 0, 17, 19, 25, "MART_008", 8, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_8", 1, "EQUIP_BOX", "EQUIP_BOX_LV_70", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_8", 1, "TRAP_001", 0, 0);
            RegistData(400050, 50, "FIELD_STAGE_77", "FIELD_MAP_OBJECT_BOX_7", 8, 9, "FIELD_MONSTER_77", "FIELD_BOSS_77", 35, 30, 33, 0, "MART_008", 8, 3, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_8", 1, "EQUIP_BOX", "EQUIP_BOX_LV_70", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_8", 1, "TRAP_001", 0, 0);
            RegistData(400052, 52, "FIELD_STAGE_79", "FIELD_MAP_OBJECT_BOX_7", 9, 10, "FIELD_MONSTER_79", "FIELD_BOSS_79", 35, 36, 41, 0, "MART_008", 8, 4, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_8", 1, "EQUIP_BOX", "EQUIP_BOX_LV_70", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_8", 1, "TRAP_001", 0, 0);
            // Zone 8's finale at index 53 has 44 to 49 monsters and tomb count 25. Stage 4 at
            // index 52, just before it, has 36 to 41.
            RegistData(400053, 53, "FIELD_STAGE_80", "FIELD_MAP_OBJECT_BOX_7", 10, 11, "FIELD_MONSTER_80", "FIELD_BOSS_80", 100, 44, 49, 0, "MART_008", 8, 5, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_8", 1, "EQUIP_BOX", "EQUIP_BOX_LV_70", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_8", 1, "TRAP_001", 0, 0);
            // Zone 9 sits at indexes 55, 58, 59, 62 and 63 on BOX_8. Its small stage is stage 2.
            // The 25 shop chance falls on stage 3, 400059, which shares the finale's 47 to 54
            // monsters.
            RegistData(400055, 55, "FIELD_STAGE_82", "FIELD_MAP_OBJECT_BOX_8", 8, 9, "FIELD_MONSTER_82", "FIELD_BOSS_82", 35, 32, 37, 0, "MART_009", 9, 1, "TOMB_001", 24, "ITEM_BOX", "ITEM_BOX_SC_ZONE_9", 1, "EQUIP_BOX", "EQUIP_BOX_LV_80", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_9", 1, "TRAP_001", 0, 0);
            // 400058 is zone 9's small stage, with 14 to 18 monsters. The index skips from 55 to
            // 58 before it and from 59 to 62 after the next row.
            RegistData(400058, 58, "FIELD_STAGE_85", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_85", "FIELD_BOSS_85", 0, 14, 18, 0, "MART_009", 9, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_9", 1, "EQUIP_BOX", "EQUIP_BOX_LV_80", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_9", 1, "TRAP_001", 0, 0);
            RegistData(400059, 59, "FIELD_STAGE_86", "FIELD_MAP_OBJECT_BOX_8", 10, 11, "FIELD_MONSTER_86", "FIELD_BOSS_86", 35, 47, 54, 25, "MART_009", 9, 3, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_9", 1, "EQUIP_BOX", "EQUIP_BOX_LV_80", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_9", 1, "TRAP_001", 0, 0);
            RegistData(400062, 62, "FIELD_STAGE_89", "FIELD_MAP_OBJECT_BOX_8", 9, 10, "FIELD_MONSTER_89", "FIELD_BOSS_89", 35, 40, 45, 0, "MART_009", 9, 4, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_9", 1, "EQUIP_BOX", "EQUIP_BOX_LV_80", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_9", 1, "TRAP_001", 0, 0);
            RegistData(400063, 63, "FIELD_STAGE_90", "FIELD_MAP_OBJECT_BOX_8", 10, 11, "FIELD_MONSTER_90", "FIELD_BOSS_90", 100, 47, 54, 0, "MART_009", 9, 5, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_9", 1, "EQUIP_BOX", "EQUIP_BOX_LV_80", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_9", 1, "TRAP_001", 0, 0);
            // Zone 10 is the last five-stage zone, at indexes 64, 66, 69, 71 and 73. After it, IDs
            // run without gaps from 400073 to 400173.
            RegistData(400064, 64, "FIELD_STAGE_91", "FIELD_MAP_OBJECT_BOX_9", 9, 10, "FIELD_MONSTER_91", "FIELD_BOSS_91", 35, 44, 49, 0, "MART_010", 10, 1, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_10", 1, "EQUIP_BOX", "EQUIP_BOX_LV_90", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_10", 1, "TRAP_001", 0, 0);
            // Zone 10 stage 2 is its small stage, with 18 to 20 monsters. The indexes around it
            // skip by two and then three: 64, 66, 69.
            RegistData(400066, 66, "FIELD_STAGE_93", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_93", "FIELD_BOSS_93", 0, 18, 20, 0, "MART_010", 10, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_10", 1, "EQUIP_BOX", "EQUIP_BOX_LV_90", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_10", 1, "TRAP_001", 0, 0);
            RegistData(400069, 69, "FIELD_STAGE_96", "FIELD_MAP_OBJECT_BOX_9", 10, 11, "FIELD_MONSTER_96", "FIELD_BOSS_96", 35, 50, 59, 0, "MART_010", 10, 3, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_10", 1, "EQUIP_BOX", "EQUIP_BOX_LV_90", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_10", 1, "TRAP_001", 0, 0);
            RegistData(400071, 71, "FIELD_STAGE_98", "FIELD_MAP_OBJECT_BOX_9", 9, 10, "FIELD_MONSTER_98", "FIELD_BOSS_98", 35, 44, 49, 25, "MART_010", 10, 4, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_10", 1, "EQUIP_BOX", "EQUIP_BOX_LV_90", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_10", 1, "TRAP_001", 0, 0);
            // 400073 ends the five-stage zones with stage box 100 and boss chance 100. It is the
            // first row with tomb count 26.
            RegistData(400073, 73, "FIELD_STAGE_100", "FIELD_MAP_OBJECT_BOX_9", 10, 11, "FIELD_MONSTER_100", "FIELD_BOSS_100", 100, 50, 58, 0, "MART_010", 10, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_10", 1, "EQUIP_BOX", "EQUIP_BOX_LV_90", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_10", 1, "TRAP_001", 0, 0);
            // Zone 11, 400074 to 400083, is the first ten-stage zone. Zones 11 to 20 each hold
            // stage numbers 1 to 10 on ten consecutive IDs, so each zone's first index is 74 + 10
            // × (zone − 11); for zone 20 that gives 164. In zone 11 the small stages are stages 2,
            // 4 and 6.
            RegistData(400074, 74, "FIELD_STAGE_101", "FIELD_MAP_OBJECT_BOX_10", 8, 9, "FIELD_MONSTER_101", "FIELD_BOSS_101", 35, 22, 24, 0, "MART_011", 11, 1, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            // Zone 11's three 30-chance shop stages are 400075, 400077 and 400081, that is stages
            // 2, 4 and 8. Two of them are small stages with boss chance 0. Zone 16 repeats the
            // same layout.
            RegistData(400075, 75, "FIELD_STAGE_102", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_102", "FIELD_BOSS_102", 0, 12, 14, 30, "MART_011", 11, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            RegistData(400076, 76, "FIELD_STAGE_103", "FIELD_MAP_OBJECT_BOX_10", 8, 9, "FIELD_MONSTER_103", "FIELD_BOSS_103", 35, 22, 24, 0, "MART_011", 11, 3, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            // 400077 repeats 400075 in every value except its IDs, stage number and box numbers.
            // Zone 11's small stages share 12 to 14 monsters and boss chance 0.
            RegistData(400077, 77, "FIELD_STAGE_104", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_104", "FIELD_BOSS_104", 0, 12, 14, 30, "MART_011", 11, 4, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            RegistData(400078, 78, "FIELD_STAGE_105", "FIELD_MAP_OBJECT_BOX_10", 9, 10, "FIELD_MONSTER_105", "FIELD_BOSS_105", 35, 30, 33, 0, "MART_011", 11, 5, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            RegistData(400079, 79, "FIELD_STAGE_106", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_106", "FIELD_BOSS_106", 0, 12, 14, 0, "MART_011", 11, 6, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            RegistData(400080, 80, "FIELD_STAGE_107", "FIELD_MAP_OBJECT_BOX_10", 9, 10, "FIELD_MONSTER_107", "FIELD_BOSS_107", 35, 30, 33, 0, "MART_011", 11, 7, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            // 400081 is the only zone-11 box row with a 30 shop chance. It uses 8 to 9 objects
            // with 22 to 24 monsters, the same as stages 1 and 3.
            RegistData(400081, 81, "FIELD_STAGE_108", "FIELD_MAP_OBJECT_BOX_10", 8, 9, "FIELD_MONSTER_108", "FIELD_BOSS_108", 35, 22, 24, 30, "MART_011", 11, 8, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            RegistData(400082, 82, "FIELD_STAGE_109", "FIELD_MAP_OBJECT_BOX_10", 9, 10, "FIELD_MONSTER_109", "FIELD_BOSS_109", 35, 30, 33, 0, "MART_011", 11, 9, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            RegistData(400083, 83, "FIELD_STAGE_110", "FIELD_MAP_OBJECT_BOX_10", 10, 11, "FIELD_MONSTER_110", "FIELD_BOSS_110", 100, 36, 42, 0, "MART_011", 11, 10, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_11", 1, "EQUIP_BOX", "EQUIP_BOX_LV_100", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_11", 1, "TRAP_001", 0, 0);
            // Zone 12 has two small stages, 2 and 7, and most of its box stages share 36 to 37
            // monsters. Its 30 shop chance falls on stages 3, 6 and 9, and zone 17 repeats that
            // layout.
            RegistData(400084, 84, "FIELD_STAGE_111", "FIELD_MAP_OBJECT_BOX_11", 9, 10, "FIELD_MONSTER_111", "FIELD_BOSS_111", 35, 36, 37, 0, "MART_012", 12, 1, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400085, 85, "FIELD_STAGE_112", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_112", "FIELD_BOSS_112", 0, 13, 15, 0, "MART_012", 12, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400086, 86, "FIELD_STAGE_113", "FIELD_MAP_OBJECT_BOX_11", 9, 10, "FIELD_MONSTER_113", "FIELD_BOSS_113", 35, 36, 37, 30, "MART_012", 12, 3, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400087, 87, "FIELD_STAGE_114", "FIELD_MAP_OBJECT_BOX_11", 8, 9, "FIELD_MONSTER_114", "FIELD_BOSS_114", 35, 26, 28, 0, "MART_012", 12, 4, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            // Zone 12 stage 5 is a 10-to-11 box row with boss chance 35, not 100. In zones 11 to
            // 20, a 10-to-11 range appears on middle stages as well as on the finale.
            RegistData(400088, 88, "FIELD_STAGE_115", "FIELD_MAP_OBJECT_BOX_11", 10, 11, "FIELD_MONSTER_115", "FIELD_BOSS_115", 35, 40, 47, 0, "MART_012", 12, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400089, 89, "FIELD_STAGE_116", "FIELD_MAP_OBJECT_BOX_11", 9, 10, "FIELD_MONSTER_116", "FIELD_BOSS_116", 35, 36, 37, 30, "MART_012", 12, 6, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400090, 90, "FIELD_STAGE_117", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_117", "FIELD_BOSS_117", 0, 13, 15, 0, "MART_012", 12, 7, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400091, 91, "FIELD_STAGE_118", "FIELD_MAP_OBJECT_BOX_11", 9, 10, "FIELD_MONSTER_118", "FIELD_BOSS_118", 35, 36, 37, 0, "MART_012", 12, 8, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400092, 92, "FIELD_STAGE_119", "FIELD_MAP_OBJECT_BOX_11", 9, 10, "FIELD_MONSTER_119", "FIELD_BOSS_119", 35, 36, 37, 30, "MART_012", 12, 9, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            RegistData(400093, 93, "FIELD_STAGE_120", "FIELD_MAP_OBJECT_BOX_11", 10, 11, "FIELD_MONSTER_120", "FIELD_BOSS_120", 100, 40, 47, 0, "MART_012", 12, 10, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_12", 1, "EQUIP_BOX", "EQUIP_BOX_LV_110", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_12", 1, "TRAP_001", 0, 0);
            // Zone 13 has a single 2-to-3 stage, stage 4 at 400097. That stage keeps BOX_12 and
            // carries a 30 shop chance, and the other shop stages are 2 and 8. Zone 18 uses the
            // same layout.
            RegistData(400094, 94, "FIELD_STAGE_121", "FIELD_MAP_OBJECT_BOX_12", 9, 10, "FIELD_MONSTER_121", "FIELD_BOSS_121", 35, 36, 42, 0, "MART_013", 13, 1, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400095, 95, "FIELD_STAGE_122", "FIELD_MAP_OBJECT_BOX_12", 8, 9, "FIELD_MONSTER_122", "FIELD_BOSS_122", 35, 30, 33, 30, "MART_013", 13, 2, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400096, 96, "FIELD_STAGE_123", "FIELD_MAP_OBJECT_BOX_12", 9, 10, "FIELD_MONSTER_123", "FIELD_BOSS_123", 35, 36, 42, 0, "MART_013", 13, 3, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400097, 97, "FIELD_STAGE_124", "FIELD_MAP_OBJECT_BOX_12", 2, 3, "FIELD_MONSTER_124", "FIELD_BOSS_124", 0, 17, 21, 30, "MART_013", 13, 4, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400098, 98, "FIELD_STAGE_125", "FIELD_MAP_OBJECT_BOX_12", 9, 10, "FIELD_MONSTER_125", "FIELD_BOSS_125", 35, 36, 42, 0, "MART_013", 13, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            // Zone 13 stage 6 has 44 to 51 monsters and 10 to 11 objects, the same as the finale
            // at 400103, but it keeps boss chance 35.
            RegistData(400099, 99, "FIELD_STAGE_126", "FIELD_MAP_OBJECT_BOX_12", 10, 11, "FIELD_MONSTER_126", "FIELD_BOSS_126", 35, 44, 51, 0, "MART_013", 13, 6, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400100, 100, "FIELD_STAGE_127", "FIELD_MAP_OBJECT_BOX_12", 8, 9, "FIELD_MONSTER_127", "FIELD_BOSS_127", 35, 30, 33, 0, "MART_013", 13, 7, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400101, 101, "FIELD_STAGE_128", "FIELD_MAP_OBJECT_BOX_12", 9, 10, "FIELD_MONSTER_128", "FIELD_BOSS_128", 35, 36, 41, 30, "MART_013", 13, 8, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400102, 102, "FIELD_STAGE_129", "FIELD_MAP_OBJECT_BOX_12", 9, 10, "FIELD_MONSTER_129", "FIELD_BOSS_129", 35, 36, 41, 0, "MART_013", 13, 9, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            RegistData(400103, 103, "FIELD_STAGE_130", "FIELD_MAP_OBJECT_BOX_12", 10, 11, "FIELD_MONSTER_130", "FIELD_BOSS_130", 100, 44, 51, 0, "MART_013", 13, 10, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_13", 1, "EQUIP_BOX", "EQUIP_BOX_LV_120", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_13", 1, "TRAP_001", 0, 0);
            // Zone 14 puts its 30 shop chance on stages 3, 6 and 9. Its box rows use either 40 to
            // 46 or 35 to 37 monsters, except for 48 to 54 on stage 6 and stage 10. Zone 19
            // follows the same shape.
            RegistData(400104, 104, "FIELD_STAGE_131", "FIELD_MAP_OBJECT_BOX_13", 9, 10, "FIELD_MONSTER_131", "FIELD_BOSS_131", 35, 40, 46, 0, "MART_014", 14, 1, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400105, 105, "FIELD_STAGE_132", "FIELD_MAP_OBJECT_BOX_13", 8, 9, "FIELD_MONSTER_132", "FIELD_BOSS_132", 35, 35, 37, 0, "MART_014", 14, 2, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400106, 106, "FIELD_STAGE_133", "FIELD_MAP_OBJECT_BOX_13", 9, 10, "FIELD_MONSTER_133", "FIELD_BOSS_133", 35, 40, 46, 30, "MART_014", 14, 3, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400107, 107, "FIELD_STAGE_134", "FIELD_MAP_OBJECT_BOX_13", 8, 9, "FIELD_MONSTER_134", "FIELD_BOSS_134", 35, 35, 37, 0, "MART_014", 14, 4, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            // 400108 is zone 14's only small stage, at stage 5 in the middle of the ten.
            RegistData(400108, 108, "FIELD_STAGE_135", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_135", "FIELD_BOSS_135", 0, 17, 19, 0, "MART_014", 14, 5, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400109, 109, "FIELD_STAGE_136", "FIELD_MAP_OBJECT_BOX_13", 10, 11, "FIELD_MONSTER_136", "FIELD_BOSS_136", 35, 48, 54, 30, "MART_014", 14, 6, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400110, 110, "FIELD_STAGE_137", "FIELD_MAP_OBJECT_BOX_13", 8, 9, "FIELD_MONSTER_137", "FIELD_BOSS_137", 35, 35, 37, 0, "MART_014", 14, 7, "TOMB_001", 25, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400111, 111, "FIELD_STAGE_138", "FIELD_MAP_OBJECT_BOX_13", 9, 10, "FIELD_MONSTER_138", "FIELD_BOSS_138", 35, 40, 46, 0, "MART_014", 14, 8, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400112, 112, "FIELD_STAGE_139", "FIELD_MAP_OBJECT_BOX_13", 9, 10, "FIELD_MONSTER_139", "FIELD_BOSS_139", 35, 40, 46, 30, "MART_014", 14, 9, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            RegistData(400113, 113, "FIELD_STAGE_140", "FIELD_MAP_OBJECT_BOX_13", 10, 11, "FIELD_MONSTER_140", "FIELD_BOSS_140", 100, 48, 54, 0, "MART_014", 14, 10, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_14", 1, "EQUIP_BOX", "EQUIP_BOX_LV_130", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_14", 1, "TRAP_001", 0, 0);
            // Zone 15 has its small stage at stage 3, 400116, and its shop stages at 2, 4 and 8.
            // Stage 2 raises monsters to 52 to 60, the highest maximum so far.
            RegistData(400114, 114, "FIELD_STAGE_141", "FIELD_MAP_OBJECT_BOX_14", 9, 10, "FIELD_MONSTER_141", "FIELD_BOSS_141", 35, 44, 50, 0, "MART_015", 15, 1, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400115, 115, "FIELD_STAGE_142", "FIELD_MAP_OBJECT_BOX_14", 10, 11, "FIELD_MONSTER_142", "FIELD_BOSS_142", 35, 52, 60, 30, "MART_015", 15, 2, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400116, 116, "FIELD_STAGE_143", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_143", "FIELD_BOSS_143", 0, 17, 19, 0, "MART_015", 15, 3, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400117, 117, "FIELD_STAGE_144", "FIELD_MAP_OBJECT_BOX_14", 9, 10, "FIELD_MONSTER_144", "FIELD_BOSS_144", 35, 44, 50, 30, "MART_015", 15, 4, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400118, 118, "FIELD_STAGE_145", "FIELD_MAP_OBJECT_BOX_14", 8, 9, "FIELD_MONSTER_145", "FIELD_BOSS_145", 35, 36, 41, 0, "MART_015", 15, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400119, 119, "FIELD_STAGE_146", "FIELD_MAP_OBJECT_BOX_14", 10, 11, "FIELD_MONSTER_146", "FIELD_BOSS_146", 35, 52, 59, 0, "MART_015", 15, 6, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400120, 120, "FIELD_STAGE_147", "FIELD_MAP_OBJECT_BOX_14", 8, 9, "FIELD_MONSTER_147", "FIELD_BOSS_147", 35, 36, 41, 0, "MART_015", 15, 7, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400121, 121, "FIELD_STAGE_148", "FIELD_MAP_OBJECT_BOX_14", 9, 10, "FIELD_MONSTER_148", "FIELD_BOSS_148", 35, 44, 50, 30, "MART_015", 15, 8, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            RegistData(400122, 122, "FIELD_STAGE_149", "FIELD_MAP_OBJECT_BOX_14", 10, 11, "FIELD_MONSTER_149", "FIELD_BOSS_149", 35, 52, 59, 0, "MART_015", 15, 9, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            // Zone 15 stages 9 and 10, this row and the one above, have identical object, monster
            // and tomb values. Only the boss chance separates them, 35 against 100.
            RegistData(400123, 123, "FIELD_STAGE_150", "FIELD_MAP_OBJECT_BOX_14", 10, 11, "FIELD_MONSTER_150", "FIELD_BOSS_150", 100, 52, 59, 0, "MART_015", 15, 10, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_15", 1, "EQUIP_BOX", "EQUIP_BOX_LV_140", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_15", 1, "TRAP_001", 0, 0);
            // Zone 16 returns to zone 11's layout: small stages 2, 4 and 6 on
            // FIELD_MAP_OBJECT_SMALL, and a 30 shop chance on stages 2, 4 and 8. Its box stages
            // use 8 to 9 or 9 to 10 objects until the finale.
            RegistData(400124, 124, "FIELD_STAGE_151", "FIELD_MAP_OBJECT_BOX_15", 8, 9, "FIELD_MONSTER_151", "FIELD_BOSS_151", 35, 22, 25, 0, "MART_016", 16, 1, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400125, 125, "FIELD_STAGE_152", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_152", "FIELD_BOSS_152", 0, 12, 15, 30, "MART_016", 16, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400126, 126, "FIELD_STAGE_153", "FIELD_MAP_OBJECT_BOX_15", 8, 9, "FIELD_MONSTER_153", "FIELD_BOSS_153", 35, 22, 25, 0, "MART_016", 16, 3, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400127, 127, "FIELD_STAGE_154", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_154", "FIELD_BOSS_154", 0, 12, 14, 30, "MART_016", 16, 4, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400128, 128, "FIELD_STAGE_155", "FIELD_MAP_OBJECT_BOX_15", 9, 10, "FIELD_MONSTER_155", "FIELD_BOSS_155", 35, 30, 34, 0, "MART_016", 16, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            // Zone 16's small stages use 12 to 15 or 12 to 14 monsters. This one, stage 6, has no
            // shop chance, unlike stages 2 and 4.
            RegistData(400129, 129, "FIELD_STAGE_156", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_156", "FIELD_BOSS_156", 0, 12, 14, 0, "MART_016", 16, 6, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400130, 130, "FIELD_STAGE_157", "FIELD_MAP_OBJECT_BOX_15", 9, 10, "FIELD_MONSTER_157", "FIELD_BOSS_157", 35, 30, 34, 0, "MART_016", 16, 7, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400131, 131, "FIELD_STAGE_158", "FIELD_MAP_OBJECT_BOX_15", 8, 9, "FIELD_MONSTER_158", "FIELD_BOSS_158", 35, 22, 25, 30, "MART_016", 16, 8, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            RegistData(400132, 132, "FIELD_STAGE_159", "FIELD_MAP_OBJECT_BOX_15", 9, 10, "FIELD_MONSTER_159", "FIELD_BOSS_159", 35, 30, 33, 0, "MART_016", 16, 9, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            // 400133 closes zone 16 and is the first row with tomb count 27. Zones 17 to 20 go on
            // to use 27 on their larger stages.
            RegistData(400133, 133, "FIELD_STAGE_160", "FIELD_MAP_OBJECT_BOX_15", 10, 11, "FIELD_MONSTER_160", "FIELD_BOSS_160", 100, 38, 44, 0, "MART_016", 16, 10, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_16", 1, "EQUIP_BOX", "EQUIP_BOX_LV_150", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_16", 1, "TRAP_001", 0, 0);
            // Zone 17 has small stages 2 and 7 and shop stages 3, 6 and 9, the same layout as zone
            // 12. Its tomb counts are 26 and 27.
            RegistData(400134, 134, "FIELD_STAGE_161", "FIELD_MAP_OBJECT_BOX_16", 9, 10, "FIELD_MONSTER_161", "FIELD_BOSS_161", 35, 34, 39, 0, "MART_017", 17, 1, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400135, 135, "FIELD_STAGE_162", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_162", "FIELD_BOSS_162", 0, 12, 14, 0, "MART_017", 17, 2, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400136, 136, "FIELD_STAGE_163", "FIELD_MAP_OBJECT_BOX_16", 9, 10, "FIELD_MONSTER_163", "FIELD_BOSS_163", 35, 33, 39, 30, "MART_017", 17, 3, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400137, 137, "FIELD_STAGE_164", "FIELD_MAP_OBJECT_BOX_16", 8, 9, "FIELD_MONSTER_164", "FIELD_BOSS_164", 35, 25, 29, 0, "MART_017", 17, 4, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            // Zone 17 stage 5 is a 10-to-11 box row whose 41 to 48 monsters equal the finale's,
            // the largest range in the zone.
            RegistData(400138, 138, "FIELD_STAGE_165", "FIELD_MAP_OBJECT_BOX_16", 10, 11, "FIELD_MONSTER_165", "FIELD_BOSS_165", 35, 41, 48, 0, "MART_017", 17, 5, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400139, 139, "FIELD_STAGE_166", "FIELD_MAP_OBJECT_BOX_16", 9, 10, "FIELD_MONSTER_166", "FIELD_BOSS_166", 35, 33, 39, 30, "MART_017", 17, 6, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400140, 140, "FIELD_STAGE_167", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_167", "FIELD_BOSS_167", 0, 12, 14, 0, "MART_017", 17, 7, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400141, 141, "FIELD_STAGE_168", "FIELD_MAP_OBJECT_BOX_16", 9, 10, "FIELD_MONSTER_168", "FIELD_BOSS_168", 35, 33, 39, 0, "MART_017", 17, 8, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400142, 142, "FIELD_STAGE_169", "FIELD_MAP_OBJECT_BOX_16", 9, 10, "FIELD_MONSTER_169", "FIELD_BOSS_169", 35, 33, 39, 30, "MART_017", 17, 9, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            RegistData(400143, 143, "FIELD_STAGE_170", "FIELD_MAP_OBJECT_BOX_16", 10, 11, "FIELD_MONSTER_170", "FIELD_BOSS_170", 100, 41, 48, 0, "MART_017", 17, 10, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_17", 1, "EQUIP_BOX", "EQUIP_BOX_LV_160", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_17", 1, "TRAP_001", 0, 0);
            // Zone 18 matches zone 13: one 2-to-3 stage at stage 4 on the zone's own box, and shop
            // stages 2, 4 and 8.
            RegistData(400144, 144, "FIELD_STAGE_171", "FIELD_MAP_OBJECT_BOX_17", 9, 10, "FIELD_MONSTER_171", "FIELD_BOSS_171", 35, 38, 43, 0, "MART_018", 18, 1, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400145, 145, "FIELD_STAGE_172", "FIELD_MAP_OBJECT_BOX_17", 8, 9, "FIELD_MONSTER_172", "FIELD_BOSS_172", 35, 30, 33, 30, "MART_018", 18, 2, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400146, 146, "FIELD_STAGE_173", "FIELD_MAP_OBJECT_BOX_17", 9, 10, "FIELD_MONSTER_173", "FIELD_BOSS_173", 35, 38, 43, 0, "MART_018", 18, 3, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400147, 147, "FIELD_STAGE_174", "FIELD_MAP_OBJECT_BOX_17", 2, 3, "FIELD_MONSTER_174", "FIELD_BOSS_174", 0, 17, 21, 30, "MART_018", 18, 4, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400148, 148, "FIELD_STAGE_175", "FIELD_MAP_OBJECT_BOX_17", 9, 10, "FIELD_MONSTER_175", "FIELD_BOSS_175", 35, 38, 43, 0, "MART_018", 18, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            // 400149, stage 6 of zone 18, is a 10-to-11 middle stage with tomb count 27. Its 46 to
            // 52 monsters differ from the finale's 45 to 52 only in the minimum.
            RegistData(400149, 149, "FIELD_STAGE_176", "FIELD_MAP_OBJECT_BOX_17", 10, 11, "FIELD_MONSTER_176", "FIELD_BOSS_176", 35, 46, 52, 0, "MART_018", 18, 6, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400150, 150, "FIELD_STAGE_177", "FIELD_MAP_OBJECT_BOX_17", 8, 9, "FIELD_MONSTER_177", "FIELD_BOSS_177", 35, 30, 33, 0, "MART_018", 18, 7, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400151, 151, "FIELD_STAGE_178", "FIELD_MAP_OBJECT_BOX_17", 9, 10, "FIELD_MONSTER_178", "FIELD_BOSS_178", 35, 38, 43, 30, "MART_018", 18, 8, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400152, 152, "FIELD_STAGE_179", "FIELD_MAP_OBJECT_BOX_17", 9, 10, "FIELD_MONSTER_179", "FIELD_BOSS_179", 35, 38, 43, 0, "MART_018", 18, 9, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            RegistData(400153, 153, "FIELD_STAGE_180", "FIELD_MAP_OBJECT_BOX_17", 10, 11, "FIELD_MONSTER_180", "FIELD_BOSS_180", 100, 45, 52, 0, "MART_018", 18, 10, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_18", 1, "EQUIP_BOX", "EQUIP_BOX_LV_170", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_18", 1, "TRAP_001", 0, 0);
            // Zone 19 matches zone 14, with a small stage at 5 and shop stages 3, 6 and 9. It is
            // the first zone to open on tomb count 27.
            RegistData(400154, 154, "FIELD_STAGE_181", "FIELD_MAP_OBJECT_BOX_18", 9, 10, "FIELD_MONSTER_181", "FIELD_BOSS_181", 35, 41, 47, 0, "MART_019", 19, 1, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400155, 155, "FIELD_STAGE_182", "FIELD_MAP_OBJECT_BOX_18", 8, 9, "FIELD_MONSTER_182", "FIELD_BOSS_182", 35, 33, 38, 0, "MART_019", 19, 2, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400156, 156, "FIELD_STAGE_183", "FIELD_MAP_OBJECT_BOX_18", 9, 10, "FIELD_MONSTER_183", "FIELD_BOSS_183", 35, 41, 47, 30, "MART_019", 19, 3, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400157, 157, "FIELD_STAGE_184", "FIELD_MAP_OBJECT_BOX_18", 8, 9, "FIELD_MONSTER_184", "FIELD_BOSS_184", 35, 33, 38, 0, "MART_019", 19, 4, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400158, 158, "FIELD_STAGE_185", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_185", "FIELD_BOSS_185", 0, 17, 19, 0, "MART_019", 19, 5, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            // 400159 combines zone 19's widest monster range, 48 to 56, with a 30 shop chance. The
            // finale at 400163 has the same range and boss chance 100.
            RegistData(400159, 159, "FIELD_STAGE_186", "FIELD_MAP_OBJECT_BOX_18", 10, 11, "FIELD_MONSTER_186", "FIELD_BOSS_186", 35, 48, 56, 30, "MART_019", 19, 6, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400160, 160, "FIELD_STAGE_187", "FIELD_MAP_OBJECT_BOX_18", 8, 9, "FIELD_MONSTER_187", "FIELD_BOSS_187", 35, 33, 38, 0, "MART_019", 19, 7, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400161, 161, "FIELD_STAGE_188", "FIELD_MAP_OBJECT_BOX_18", 9, 10, "FIELD_MONSTER_188", "FIELD_BOSS_188", 35, 41, 47, 0, "MART_019", 19, 8, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400162, 162, "FIELD_STAGE_189", "FIELD_MAP_OBJECT_BOX_18", 9, 10, "FIELD_MONSTER_189", "FIELD_BOSS_189", 35, 41, 47, 30, "MART_019", 19, 9, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            RegistData(400163, 163, "FIELD_STAGE_190", "FIELD_MAP_OBJECT_BOX_18", 10, 11, "FIELD_MONSTER_190", "FIELD_BOSS_190", 100, 48, 56, 0, "MART_019", 19, 10, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_19", 1, "EQUIP_BOX", "EQUIP_BOX_LV_180", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_19", 1, "TRAP_001", 0, 0);
            // Zone 20 matches zone 15: a small stage at stage 3, 400166, and shop stages 2, 4 and
            // 8. Its monster ranges reach 52 to 61.
            RegistData(400164, 164, "FIELD_STAGE_191", "FIELD_MAP_OBJECT_BOX_19", 9, 10, "FIELD_MONSTER_191", "FIELD_BOSS_191", 35, 45, 52, 0, "MART_020", 20, 1, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            // 400165 takes 52 to 61 monsters, the highest maximum among the normal rows, which it
            // shares with 400169, 400172 and 400173.
            RegistData(400165, 165, "FIELD_STAGE_192", "FIELD_MAP_OBJECT_BOX_19", 10, 11, "FIELD_MONSTER_192", "FIELD_BOSS_192", 35, 52, 61, 30, "MART_020", 20, 2, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400166, 166, "FIELD_STAGE_193", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_193", "FIELD_BOSS_193", 0, 18, 21, 0, "MART_020", 20, 3, "TOMB_001", 4, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400167, 167, "FIELD_STAGE_194", "FIELD_MAP_OBJECT_BOX_19", 9, 10, "FIELD_MONSTER_194", "FIELD_BOSS_194", 35, 45, 51, 30, "MART_020", 20, 4, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400168, 168, "FIELD_STAGE_195", "FIELD_MAP_OBJECT_BOX_19", 8, 9, "FIELD_MONSTER_195", "FIELD_BOSS_195", 35, 37, 42, 0, "MART_020", 20, 5, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400169, 169, "FIELD_STAGE_196", "FIELD_MAP_OBJECT_BOX_19", 10, 11, "FIELD_MONSTER_196", "FIELD_BOSS_196", 35, 52, 61, 0, "MART_020", 20, 6, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400170, 170, "FIELD_STAGE_197", "FIELD_MAP_OBJECT_BOX_19", 8, 9, "FIELD_MONSTER_197", "FIELD_BOSS_197", 35, 37, 42, 0, "MART_020", 20, 7, "TOMB_001", 26, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400171, 171, "FIELD_STAGE_198", "FIELD_MAP_OBJECT_BOX_19", 9, 10, "FIELD_MONSTER_198", "FIELD_BOSS_198", 35, 45, 51, 30, "MART_020", 20, 8, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            RegistData(400172, 172, "FIELD_STAGE_199", "FIELD_MAP_OBJECT_BOX_19", 10, 11, "FIELD_MONSTER_199", "FIELD_BOSS_199", 35, 52, 61, 0, "MART_020", 20, 9, "TOMB_001", 27, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);
            // Last normal row: index 173, stage box 200, tomb count 28, the highest in the table.
            // The hidden rows below start at index 500, so indexes 174 to 499 are not used by this
            // table.
            RegistData(400173, 173, "FIELD_STAGE_200", "FIELD_MAP_OBJECT_BOX_19", 10, 11, "FIELD_MONSTER_200", "FIELD_BOSS_200", 100, 52, 61, 0, "MART_020", 20, 10, "TOMB_001", 28, "ITEM_BOX", "ITEM_BOX_SC_ZONE_20", 1, "EQUIP_BOX", "EQUIP_BOX_LV_190", 1, "MATERIAL_BOX", "MATERIAL_BOX_SC_20", 1, "TRAP_001", 0, 0);

            ////////////////////////////////////////////히든 던전
            //400500 S 인덱스이다.
            RegistData(400500, 500, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 1, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            // Every hidden row uses the shape set by 400500 and this row. The boss chance is 0
            // with FIELD_BOSS_200, the shop is MART_020 with chance 0, and the three reward groups
            // pass empty type and ID strings with value 1. An S stage box always comes with 3 to 5
            // objects and tomb count 5, and an M box with 8 to 11 or 9 to 12 objects and tomb
            // count 25.
            RegistData(400501, 501, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 2, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // Hidden stage numbers do not restart: in both hidden zones the stage number is the
            // index minus 499, so 502 gives stage 3 and 600 gives stage 101. The map object box
            // stays FIELD_MAP_OBJECT_BOX_19 throughout zone 100, the same box zone 20 uses, and
            // the trap counts stay 0 to 0.
            RegistData(400502, 502, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 3, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400503, 503, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 4, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The third hidden pair repeats the first two pairs value for value; only the indexes
            // and the stage numbers, 5 and 6, change.
            RegistData(400504, 504, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 5, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400505, 505, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 6, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The S and M order inside a pair is not fixed: this pair puts M first. Code that
            // reads the stage box cannot take the S or M choice from whether the index is even.
            RegistData(400506, 506, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 7, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400507, 507, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 8, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The fifth pair goes back to S first. All five pairs of the 210 block give S rows 12
            // to 15 monsters and M rows 25 to 30.
            RegistData(400508, 508, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 9, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400509, 509, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_210", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 10, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The monster box changes every ten IDs. FIELD_MONSTER_210 covers 400500 to 400509,
            // 220 starts here, and the number rises by 10 per block up to 300 for 400590 to
            // 400599. Zone 102 continues the same way with 310 to 400.
            RegistData(400510, 510, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 11, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400511, 511, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 12, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // From this pair on, the monster range no longer follows the S or M box. This M row
            // takes 12 to 15 and the S row below takes 25 to 30, the reverse of the first ten
            // rows.
            RegistData(400512, 512, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 13, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400513, 513, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 14, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // 400514 and 400515 are both M rows with 9 to 12 objects. Their monster ranges differ,
            // 12 to 15 and 25 to 30.
            RegistData(400514, 514, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 15, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400515, 515, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 16, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // 400516 is an S row with 25 to 30 monsters, and 400517 is an M row with 12 to 15. In
            // the 220 block, neither range belongs to one box type.
            RegistData(400516, 516, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 17, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400517, 517, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 18, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // 400519, below, is an M row with 9 to 12 objects, while the M rows 400511 and 400517
            // use 8 to 11. The object range varies among M rows in a block.
            RegistData(400518, 518, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 12, 15, 0, "MART_020", 100, 19, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400519, 519, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_220", "FIELD_BOSS_200", 0, 25, 30, 0, "MART_020", 100, 20, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // In the FIELD_MONSTER_230 block the two ranges become 15 to 17 and 27 to 30. They are
            // given to S and M rows in no fixed order.
            RegistData(400520, 520, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 15, 17, 0, "MART_020", 100, 21, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400521, 521, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 27, 30, 0, "MART_020", 100, 22, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400522, 522, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 27, 30, 0, "MART_020", 100, 23, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400523, 523, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 15, 17, 0, "MART_020", 100, 24, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400524, 524, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 27, 30, 0, "MART_020", 100, 25, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400525, 525, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 27, 30, 0, "MART_020", 100, 26, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400526, 526, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 15, 17, 0, "MART_020", 100, 27, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400527, 527, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 27, 30, 0, "MART_020", 100, 28, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400528, 528, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 15, 17, 0, "MART_020", 100, 29, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400529, 529, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_230", "FIELD_BOSS_200", 0, 27, 30, 0, "MART_020", 100, 30, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The FIELD_MONSTER_240 block uses 17 to 20, 20 to 35 and 30 to 35 monsters. The S
            // rows at 400530, 400534, 400537 and 400539 take 20 to 35, the widest monster range in
            // zone 100.
            RegistData(400530, 530, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 20, 35, 0, "MART_020", 100, 31, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400531, 531, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 17, 20, 0, "MART_020", 100, 32, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // 400532 has 30 to 35 monsters and 400533 has 17 to 20, and both are M rows. Every M
            // row in the 240 block takes one of these two ranges.
            RegistData(400532, 532, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 30, 35, 0, "MART_020", 100, 33, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400533, 533, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 17, 20, 0, "MART_020", 100, 34, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400534, 534, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 20, 35, 0, "MART_020", 100, 35, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400535, 535, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 30, 35, 0, "MART_020", 100, 36, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400536, 536, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 17, 20, 0, "MART_020", 100, 37, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400537, 537, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 20, 35, 0, "MART_020", 100, 38, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400538, 538, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 30, 35, 0, "MART_020", 100, 39, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400539, 539, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_240", "FIELD_BOSS_200", 0, 20, 35, 0, "MART_020", 100, 40, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // From the FIELD_MONSTER_250 block to the end of zone 100, the ranges settle: S rows
            // take 20 to 25, and M rows take 35 to 40, later 35 to 45. Every M row in this block
            // uses 9 to 12 objects.
            RegistData(400540, 540, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 41, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400541, 541, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 42, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400542, 542, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 43, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400543, 543, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 44, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400544, 544, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 45, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400545, 545, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 46, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // 400546 to 400549 are four M rows in a row with identical values apart from the index
            // and stage number.
            RegistData(400546, 546, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 47, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400547, 547, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 48, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400548, 548, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 49, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400549, 549, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_250", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 50, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // In the FIELD_MONSTER_260 block every M row uses 8 to 11 objects, while every M row
            // in the 250 block uses 9 to 12.
            RegistData(400550, 550, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 51, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400551, 551, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 52, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // Every S row in the 260 block has 20 to 25 monsters, and the S rows make up half of
            // the block.
            RegistData(400552, 552, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 53, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400553, 553, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 54, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400554, 554, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 55, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400555, 555, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 56, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400556, 556, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 57, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400557, 557, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 58, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400558, 558, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 59, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400559, 559, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_260", "FIELD_BOSS_200", 0, 35, 40, 0, "MART_020", 100, 60, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // FIELD_MONSTER_270 raises the M monster range to 35 to 45. Every M row in zone 100
            // from here to 400599 keeps that range.
            RegistData(400560, 560, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 61, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400561, 561, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 62, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400562, 562, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 63, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400563, 563, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 64, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400564, 564, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 65, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400565, 565, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 66, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400566, 566, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 67, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400567, 567, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 68, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400568, 568, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 69, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400569, 569, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_270", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 70, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The FIELD_MONSTER_280 block, 400570 to 400579, holds seven M rows and three S rows.
            // Its M rows mix 8-to-11 and 9-to-12 object ranges.
            RegistData(400570, 570, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 71, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400571, 571, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 72, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400572, 572, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 73, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400573, 573, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 74, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400574, 574, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 75, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400575, 575, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 76, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400576, 576, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 77, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400577, 577, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 78, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400578, 578, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 79, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400579, 579, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_280", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 80, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The FIELD_MONSTER_290 block opens with two S rows in a row and holds five S rows and
            // five M rows.
            RegistData(400580, 580, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 81, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400581, 581, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 82, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400582, 582, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 83, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400583, 583, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 84, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400584, 584, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 85, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400585, 585, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 8, 11, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 86, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400586, 586, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 87, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400587, 587, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 88, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400588, 588, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 89, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400589, 589, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_290", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 90, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The FIELD_MONSTER_300 block has only two S rows, 400592 and 400595. Every M row in
            // it uses 9 to 12 objects.
            RegistData(400590, 590, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 91, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400591, 591, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 92, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400592, 592, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 93, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400593, 593, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 94, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400594, 594, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 95, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400595, 595, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_19", 3, 5, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 20, 25, 0, "MART_020", 100, 96, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            RegistData(400596, 596, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 97, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            RegistData(400597, 597, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 98, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // 400598 and 400599 each stand alone rather than in a pair. They bring zone 100 to
            // stage numbers 99 and 100.
            RegistData(400598, 598, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 99, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);

            // The last stage of zone 100 is the only zone-100 row with filled rewards. All three
            // groups name MATERIAL_BOX with MATERIAL_DIMENSION and value 1, the same three times,
            // while every other hidden row passes empty type and ID strings.
            RegistData(400599, 599, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_19", 9, 12, "FIELD_MONSTER_300", "FIELD_BOSS_200", 0, 35, 45, 0, "MART_020", 100, 100, "TOMB_001", 25, "MATERIAL_BOX", "MATERIAL_DIMENSION", 1, "MATERIAL_BOX", "MATERIAL_DIMENSION", 1, "MATERIAL_BOX", "MATERIAL_DIMENSION", 1, "TRAP_001", 0, 0);


            // Zone 102, 400600 to 400699, uses stage numbers 101 to 200. Each of its rows repeats
            // the zone-100 row 100 IDs lower, keeping the same S or M box, object range and tomb
            // count, but with monster min and max each raised by 2, the monster box number raised
            // by 100 and the map object box set to BOX_20 and up. It is the only zone with traps:
            // S rows take 1 to 2 and M rows 3 to 6, while every other row passes 0 to 0.
            RegistData(400600, 600, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_20", 3, 5, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 101, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400601, 601, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_20", 8, 11, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 102, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // Like its zone-100 counterpart 400502 and 400503, this second pair only moves the
            // stage numbers on, here to 103 and 104.
            RegistData(400602, 602, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_20", 3, 5, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 103, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400603, 603, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_20", 8, 11, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 104, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400604, 604, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_20", 3, 5, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 105, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400605, 605, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_20", 8, 11, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 106, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // 400606 and 400607 keep zone 100's M-before-S order at the same positions as 400506
            // and 400507. The traps still follow the box: 3 to 6 on M and 1 to 2 on S.
            RegistData(400606, 606, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_20", 8, 11, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 107, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400607, 607, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_20", 3, 5, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 108, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400608, 608, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_20", 3, 5, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 109, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400609, 609, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_20", 8, 11, "FIELD_MONSTER_310", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 110, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // Zone 102 changes its map object box together with its monster box every ten IDs:
            // BOX_20 goes with 310, BOX_21 with 320, and so on up to BOX_29 with 400 from 400690.
            RegistData(400610, 610, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_21", 3, 5, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 111, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400611, 611, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_21", 8, 11, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 112, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // Like 400512 in zone 100, this pair swaps the ranges: the M row gets 14 to 17 and the
            // S row gets 27 to 32. The trap counts still follow the box.
            RegistData(400612, 612, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_21", 8, 11, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 113, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400613, 613, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_21", 3, 5, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 114, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            // 400614 and 400615 are both M rows with 9 to 12 objects and 3 to 6 traps. They differ
            // only in monsters, 14 to 17 and 27 to 32.
            RegistData(400614, 614, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_21", 9, 12, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 115, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400615, 615, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_21", 9, 12, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 116, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400616, 616, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_21", 3, 5, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 117, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400617, 617, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_21", 8, 11, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 118, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400618, 618, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_21", 3, 5, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 14, 17, 0, "MART_020", 102, 119, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400619, 619, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_21", 9, 12, "FIELD_MONSTER_320", "FIELD_BOSS_200", 0, 27, 32, 0, "MART_020", 102, 120, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // The 330 block uses 17 to 19 and 29 to 32 monsters, two above zone 100's 230 block,
            // and again gives them to S and M rows in no fixed order.
            RegistData(400620, 620, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 8, 11, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 17, 19, 0, "MART_020", 102, 121, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400621, 621, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_22", 3, 5, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 29, 32, 0, "MART_020", 102, 122, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400622, 622, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 9, 12, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 29, 32, 0, "MART_020", 102, 123, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400623, 623, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_22", 3, 5, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 17, 19, 0, "MART_020", 102, 124, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400624, 624, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 9, 12, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 29, 32, 0, "MART_020", 102, 125, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400625, 625, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 9, 12, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 29, 32, 0, "MART_020", 102, 126, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400626, 626, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_22", 3, 5, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 17, 19, 0, "MART_020", 102, 127, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400627, 627, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 8, 11, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 29, 32, 0, "MART_020", 102, 128, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400628, 628, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 9, 12, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 17, 19, 0, "MART_020", 102, 129, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400629, 629, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_22", 9, 12, "FIELD_MONSTER_330", "FIELD_BOSS_200", 0, 29, 32, 0, "MART_020", 102, 130, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // The 340 block mirrors zone 100's 240 block. Its S rows take 22 to 37, the widest
            // monster range in zone 102, alongside 19 to 22 and 32 to 37.
            RegistData(400630, 630, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_23", 3, 5, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 22, 37, 0, "MART_020", 102, 131, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400631, 631, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_23", 3, 5, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 19, 22, 0, "MART_020", 102, 132, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            // 400632 and 400633 are both M rows, with 32 to 37 and 19 to 22 monsters. Those are
            // the only two M ranges in the 340 block.
            RegistData(400632, 632, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_23", 9, 12, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 32, 37, 0, "MART_020", 102, 133, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400633, 633, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_23", 8, 11, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 19, 22, 0, "MART_020", 102, 134, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400634, 634, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_23", 3, 5, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 22, 37, 0, "MART_020", 102, 135, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400635, 635, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_23", 8, 11, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 32, 37, 0, "MART_020", 102, 136, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400636, 636, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_23", 9, 12, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 19, 22, 0, "MART_020", 102, 137, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400637, 637, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_23", 3, 5, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 22, 37, 0, "MART_020", 102, 138, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400638, 638, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_23", 9, 12, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 32, 37, 0, "MART_020", 102, 139, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400639, 639, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_23", 3, 5, "FIELD_MONSTER_340", "FIELD_BOSS_200", 0, 22, 37, 0, "MART_020", 102, 140, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            // From BOX_24 and FIELD_MONSTER_350 on, the ranges settle to 22 to 27 for S rows and
            // 37 to 42 for M rows. From the 370 block to the end, M rows take 37 to 47.
            RegistData(400640, 640, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 141, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400641, 641, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 142, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400642, 642, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_24", 3, 5, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 143, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400643, 643, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 144, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400644, 644, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 145, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400645, 645, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_24", 3, 5, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 146, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400646, 646, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 147, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400647, 647, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 148, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400648, 648, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 149, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400649, 649, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_24", 9, 12, "FIELD_MONSTER_350", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 150, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // The 360 block, on BOX_25, holds five S rows and five M rows, and every M row in it
            // uses 8 to 11 objects.
            RegistData(400650, 650, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_25", 3, 5, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 151, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400651, 651, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_25", 8, 11, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 152, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400652, 652, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_25", 3, 5, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 153, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400653, 653, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_25", 8, 11, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 154, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400654, 654, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_25", 3, 5, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 155, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400655, 655, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_25", 8, 11, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 156, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400656, 656, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_25", 8, 11, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 157, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400657, 657, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_25", 3, 5, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 158, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400658, 658, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_25", 3, 5, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 159, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400659, 659, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_25", 8, 11, "FIELD_MONSTER_360", "FIELD_BOSS_200", 0, 37, 42, 0, "MART_020", 102, 160, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // The 370 block, on BOX_26, is the first in zone 102 where M rows reach 37 to 47
            // monsters.
            RegistData(400660, 660, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_26", 3, 5, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 161, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400661, 661, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_26", 8, 11, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 162, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400662, 662, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_26", 8, 11, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 163, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400663, 663, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_26", 3, 5, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 164, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400664, 664, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_26", 9, 12, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 165, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400665, 665, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_26", 9, 12, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 166, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400666, 666, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_26", 3, 5, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 167, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400667, 667, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_26", 8, 11, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 168, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400668, 668, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_26", 3, 5, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 169, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400669, 669, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_26", 9, 12, "FIELD_MONSTER_370", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 170, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // The 380 block, on BOX_27, holds seven M rows and three S rows at the same positions
            // as zone 100's 280 block.
            RegistData(400670, 670, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 8, 11, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 171, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400671, 671, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_27", 3, 5, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 172, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400672, 672, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 9, 12, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 173, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400673, 673, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_27", 3, 5, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 174, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400674, 674, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 9, 12, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 175, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400675, 675, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 9, 12, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 176, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400676, 676, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_27", 3, 5, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 177, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400677, 677, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 8, 11, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 178, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400678, 678, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 9, 12, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 179, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400679, 679, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_27", 9, 12, "FIELD_MONSTER_380", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 180, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            // The 390 block, on BOX_28, opens with two S rows in a row, as zone 100's 290 block
            // does.
            RegistData(400680, 680, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_28", 3, 5, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 181, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400681, 681, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_28", 3, 5, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 182, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400682, 682, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_28", 9, 12, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 183, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400683, 683, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_28", 8, 11, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 184, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400684, 684, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_28", 3, 5, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 185, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400685, 685, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_28", 8, 11, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 186, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400686, 686, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_28", 9, 12, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 187, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400687, 687, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_28", 3, 5, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 188, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400688, 688, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_28", 9, 12, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 189, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400689, 689, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_28", 3, 5, "FIELD_MONSTER_390", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 190, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            // The 400 block, on BOX_29, is the last. Only 400692 and 400695 are S rows, the same
            // positions as 400592 and 400595 in the 300 block.
            RegistData(400690, 690, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 191, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400691, 691, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 192, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400692, 692, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_29", 3, 5, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 193, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);
            RegistData(400693, 693, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 194, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400694, 694, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 195, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400695, 695, "FIELD_STAGE_BLACK_S", "FIELD_MAP_OBJECT_BOX_29", 3, 5, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 22, 27, 0, "MART_020", 102, 196, "TOMB_001", 5, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 1, 2);

            RegistData(400696, 696, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 197, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            RegistData(400697, 697, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 198, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);

            RegistData(400698, 698, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 199, "TOMB_001", 25, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 3, 6);
            // Like 400599, the last zone-102 stage is the only row in its zone with filled
            // rewards: three identical MATERIAL_BOX and MATERIAL_DIMENSION groups of value 1. It
            // keeps zone 102's M trap range of 3 to 6.
            RegistData(400699, 699, "FIELD_STAGE_BLACK_M", "FIELD_MAP_OBJECT_BOX_29", 9, 12, "FIELD_MONSTER_400", "FIELD_BOSS_200", 0, 37, 47, 0, "MART_020", 102, 200, "TOMB_001", 25, "MATERIAL_BOX", "MATERIAL_DIMENSION", 1, "MATERIAL_BOX", "MATERIAL_DIMENSION", 1, "MATERIAL_BOX", "MATERIAL_DIMENSION", 1, "TRAP_001", 3, 6);
            // The story chapters the World map opens, zones 1001 and 1002: one stage each.
            RegistData(401001, 1001, "STORY_STAGE_1", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_1", "FIELD_BOSS_1", 0, 3, 4, 0, "MART_001", 1001, 1, "TOMB_001", 4, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
            // Apart from its own IDs, zone and stage box, the second story row differs from the
            // first only in its shop box, MART_002 against MART_001, and in its monster count, 5
            // to 6 against 3 to 4. Both rows reuse zone 1's FIELD_MONSTER_1 and FIELD_BOSS_1 with
            // boss chance 0 and stage number 1.
            RegistData(401002, 1002, "STORY_STAGE_2", "FIELD_MAP_OBJECT_SMALL", 2, 3, "FIELD_MONSTER_1", "FIELD_BOSS_1", 0, 5, 6, 0, "MART_002", 1002, 1, "TOMB_001", 4, "", "", 1, "", "", 1, "", "", 1, "TRAP_001", 0, 0);
        }
        /// <summary>
        /// An explicit IAssetHelper member, reached only through an IAssetHelper reference. It
        /// passes assetID to the base GetJsonData and returns that string unchanged, so AssetHelper
        /// decides the JSON form of a row.
        /// </summary>
        string IAssetHelper.GetJsonData(int assetID)
        {
            return base.GetJsonData(assetID);
        }
        /// <summary>
        /// Lists the stored rows as one JSON string through the base GetJsonList. The result
        /// reflects whichever rows were added before the call, such as those from
        /// RegistryDefaultData.
        /// </summary>
        string IAssetHelper.GetJsonList()
        {
            return base.GetJsonList();
        }
        /// <summary>
        /// Passes one JSON string to the base SetJsonData and returns its bool. Parsing and storing
        /// happen there, and this member adds no checks of its own on the input.
        /// </summary>
        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return base.SetJsonData(jsonData);
        }
        /// <summary>
        /// Hands a JSON list to the base SetJsonList and returns its int unchanged; AssetHelper
        /// sets the meaning of that int.
        /// </summary>
        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return base.SetJsonList(jsonListData);
        }
    }
}
