/*
 * Loads a fixed catalogue of dungeon wave rows into the asset store this helper manages, and
 * exposes that store's JSON reading and writing through the IAssetHelper interface.
 * RegistryDefaultData makes 342 hard-coded calls, one per row, into RegistData. RegistData packs
 * the eleven fields of each call into a T_Dungeon_Wave_Info and passes it, with its ID and index,
 * to the inherited Add. The rows form one unbroken ID run from 600001 to 600342, grouped first by
 * grade 1 to 5, then by academy type in alphabetical order, then by wave. The JSON members add no
 * state or checks of their own.
 */
using System;

namespace GameAsset
{
    /// <summary>
    /// The class declares no fields. Every row it registers is held by the
    /// AssetHelper&lt;T_Dungeon_Wave_Info&gt; base. The IAssetHelper members are implemented
    /// explicitly, so code can reach them only through a reference typed as that interface. On the
    /// class itself, the same-named base members stay callable directly.
    /// </summary>
    public class T_Dungeon_Wave_Info_Helper : AssetHelper<T_Dungeon_Wave_Info>, IAssetHelper
    {
        /// <summary>
        /// This constructor registers no rows itself, and it does nothing beyond the implicit base
        /// constructor call. The default wave rows arrive only when RegistryDefaultData runs.
        /// </summary>
        public T_Dungeon_Wave_Info_Helper() { }

		/// <summary>
		/// Builds one wave row from its fields and registers it.
		/// </summary>
		public Boolean RegistData(Int32 ID, Int32 _index, String _strID, Int32 _academy_grade, String _academy_type, Int32 _wave_number, String _monster_box_ID, Int32 _monster_count, String _boss_box_ID, Int32 _boss_count, String _map_res_name)
		{
			// The order here has to match the constructor's parameter order exactly.
			T_Dungeon_Wave_Info asset = new T_Dungeon_Wave_Info(ID, _index, _strID, _academy_grade, _academy_type, _wave_number, _monster_box_ID, _monster_count, _boss_box_ID, _boss_count, _map_res_name);
			// ID and _index are both handed to Add, so the rule ID = 600000 + _index only holds if
			// every caller keeps it.
			return Add(ID, 0, _index, asset);
		}

		/// <summary>
		/// Overrides the base hook with a table of RegistData calls and discards the Boolean that
		/// each call returns, so this method reports nothing about individual rows. Calls run top
		/// to bottom in ID order. Grade 1 has 54 rows (18 types × 3 waves), grade 2 has 54, grade 3
		/// has 72 (18 × 4), grade 4 has 72, and grade 5 has 90 (18 × 5), for 54+54+72+72+90 = 342
		/// rows.
		/// </summary>
		public override void RegistryDefaultData()
		{
			// Every row follows one scheme. The ID is 600000 plus the index, and the string ID is
			// the academy type followed by _grade_wave. The monster box is AC_MON_ followed by 50
			// times the grade. The boss box is BOSS_GOLD_, then the type name without its AC_
			// prefix, then that same number. The boss count is 1 only on the last wave of each
			// type block. Here the row is ARCHER, grade 1, wave 1, so the values are
			// AC_ARCHER_1_1, AC_MON_50 and BOSS_GOLD_ARCHER_50.
			RegistData(600001, 1, "AC_ARCHER_1_1", 1, "AC_ARCHER", 1, "AC_MON_50", 5, "BOSS_GOLD_ARCHER_50", 0, "gold1");
			// Wave 2 keeps every string field of wave 1 except the wave suffix, so the only
			// numbers that move inside a block are the index, the wave number and the monster
			// count.
			RegistData(600002, 2, "AC_ARCHER_1_2", 1, "AC_ARCHER", 2, "AC_MON_50", 6, "BOSS_GOLD_ARCHER_50", 0, "gold1");
			// This last row of the grade-1 ARCHER block is the only one of its three rows with
			// boss count 1. A three-wave block runs base, base+1, base+1, which here gives 5, 6,
			// 6.
			RegistData(600003, 3, "AC_ARCHER_1_3", 1, "AC_ARCHER", 3, "AC_MON_50", 6, "BOSS_GOLD_ARCHER_50", 1, "gold1");
			// In grade 1, a type at alphabetical position p (ARCHER is 0, SNIPER is 17) with wave
			// w has index p × 3 + w. BERSERKER is p = 1, so its wave 1 is 1 × 3 + 1 = 4, giving ID
			// 600004.
			RegistData(600004, 4, "AC_BERSERKER_1_1", 1, "AC_BERSERKER", 1, "AC_MON_50", 5, "BOSS_GOLD_BERSERKER_50", 0, "gold1");
			RegistData(600005, 5, "AC_BERSERKER_1_2", 1, "AC_BERSERKER", 2, "AC_MON_50", 6, "BOSS_GOLD_BERSERKER_50", 0, "gold1");
			RegistData(600006, 6, "AC_BERSERKER_1_3", 1, "AC_BERSERKER", 3, "AC_MON_50", 6, "BOSS_GOLD_BERSERKER_50", 1, "gold1");
			// BLACK_KNIGHT starts at a monster count of 3, not 5. Grade-1 starting counts fall
			// into three groups. The base is 5 for ARCHER, BERSERKER, DARK_MONK, GLADIATOR,
			// MUSKETEER and PALADIN, 1 for DEMON_HUNTER and MAGE, and 3 for the other ten types.
			// Each later grade reuses that base with a fixed offset per wave.
			RegistData(600007, 7, "AC_BLACK_KNIGHT_1_1", 1, "AC_BLACK_KNIGHT", 1, "AC_MON_50", 3, "BOSS_GOLD_BLACK_KNIGHT_50", 0, "gold1");
			RegistData(600008, 8, "AC_BLACK_KNIGHT_1_2", 1, "AC_BLACK_KNIGHT", 2, "AC_MON_50", 4, "BOSS_GOLD_BLACK_KNIGHT_50", 0, "gold1");
			RegistData(600009, 9, "AC_BLACK_KNIGHT_1_3", 1, "AC_BLACK_KNIGHT", 3, "AC_MON_50", 4, "BOSS_GOLD_BLACK_KNIGHT_50", 1, "gold1");
			// CAVALIER is p = 3, so 3 × 3 + 1 = 10, which matches index 10. With base 3 the block
			// reads 3, 4, 4.
			RegistData(600010, 10, "AC_CAVALIER_1_1", 1, "AC_CAVALIER", 1, "AC_MON_50", 3, "BOSS_GOLD_CAVALIER_50", 0, "gold1");
			RegistData(600011, 11, "AC_CAVALIER_1_2", 1, "AC_CAVALIER", 2, "AC_MON_50", 4, "BOSS_GOLD_CAVALIER_50", 0, "gold1");
			RegistData(600012, 12, "AC_CAVALIER_1_3", 1, "AC_CAVALIER", 3, "AC_MON_50", 4, "BOSS_GOLD_CAVALIER_50", 1, "gold1");
			// CROSSBOWMAN follows the base-3 pattern too: 3, 4, 4 across waves 1 to 3, with the
			// boss only on wave 3.
			RegistData(600013, 13, "AC_CROSSBOWMAN_1_1", 1, "AC_CROSSBOWMAN", 1, "AC_MON_50", 3, "BOSS_GOLD_CROSSBOWMAN_50", 0, "gold1");
			RegistData(600014, 14, "AC_CROSSBOWMAN_1_2", 1, "AC_CROSSBOWMAN", 2, "AC_MON_50", 4, "BOSS_GOLD_CROSSBOWMAN_50", 0, "gold1");
			RegistData(600015, 15, "AC_CROSSBOWMAN_1_3", 1, "AC_CROSSBOWMAN", 3, "AC_MON_50", 4, "BOSS_GOLD_CROSSBOWMAN_50", 1, "gold1");
			// DARK_MONK is in the base-5 group, so it reads 5, 6, 6 like ARCHER and BERSERKER, and
			// its later grades match theirs row for row in monster count.
			RegistData(600016, 16, "AC_DARK_MONK_1_1", 1, "AC_DARK_MONK", 1, "AC_MON_50", 5, "BOSS_GOLD_DARK_MONK_50", 0, "gold1");
			RegistData(600017, 17, "AC_DARK_MONK_1_2", 1, "AC_DARK_MONK", 2, "AC_MON_50", 6, "BOSS_GOLD_DARK_MONK_50", 0, "gold1");
			RegistData(600018, 18, "AC_DARK_MONK_1_3", 1, "AC_DARK_MONK", 3, "AC_MON_50", 6, "BOSS_GOLD_DARK_MONK_50", 1, "gold1");
			// DEMON_HUNTER has the smallest base, 1, so this block reads 1, 2, 2. Across all five
			// grades its waves never exceed 4 monsters, and that peak comes only at grade 5, wave
			// 5.
			RegistData(600019, 19, "AC_DEMON_HUNTER_1_1", 1, "AC_DEMON_HUNTER", 1, "AC_MON_50", 1, "BOSS_GOLD_DEMON_HUNTER_50", 0, "gold1");
			RegistData(600020, 20, "AC_DEMON_HUNTER_1_2", 1, "AC_DEMON_HUNTER", 2, "AC_MON_50", 2, "BOSS_GOLD_DEMON_HUNTER_50", 0, "gold1");
			RegistData(600021, 21, "AC_DEMON_HUNTER_1_3", 1, "AC_DEMON_HUNTER", 3, "AC_MON_50", 2, "BOSS_GOLD_DEMON_HUNTER_50", 1, "gold1");
			// FULL_PLATE_KNIGHT is p = 7, so 7 × 3 + 1 = 22 for its first wave. It is in the
			// base-3 group, giving 3, 4, 4.
			RegistData(600022, 22, "AC_FULL_PLATE_KNIGHT_1_1", 1, "AC_FULL_PLATE_KNIGHT", 1, "AC_MON_50", 3, "BOSS_GOLD_FULL_PLATE_KNIGHT_50", 0, "gold1");
			RegistData(600023, 23, "AC_FULL_PLATE_KNIGHT_1_2", 1, "AC_FULL_PLATE_KNIGHT", 2, "AC_MON_50", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_50", 0, "gold1");
			RegistData(600024, 24, "AC_FULL_PLATE_KNIGHT_1_3", 1, "AC_FULL_PLATE_KNIGHT", 3, "AC_MON_50", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_50", 1, "gold1");
			// GLADIATOR is p = 8, so 8 × 3 + 1 = 25. It is in the base-5 group, giving 5, 6, 6.
			RegistData(600025, 25, "AC_GLADIATOR_1_1", 1, "AC_GLADIATOR", 1, "AC_MON_50", 5, "BOSS_GOLD_GLADIATOR_50", 0, "gold1");
			RegistData(600026, 26, "AC_GLADIATOR_1_2", 1, "AC_GLADIATOR", 2, "AC_MON_50", 6, "BOSS_GOLD_GLADIATOR_50", 0, "gold1");
			RegistData(600027, 27, "AC_GLADIATOR_1_3", 1, "AC_GLADIATOR", 3, "AC_MON_50", 6, "BOSS_GOLD_GLADIATOR_50", 1, "gold1");
			// GRAND_SAGE is in the base-3 group, giving 3, 4, 4. Its index 28 equals 9 × 3 + 1.
			RegistData(600028, 28, "AC_GRAND_SAGE_1_1", 1, "AC_GRAND_SAGE", 1, "AC_MON_50", 3, "BOSS_GOLD_GRAND_SAGE_50", 0, "gold1");
			RegistData(600029, 29, "AC_GRAND_SAGE_1_2", 1, "AC_GRAND_SAGE", 2, "AC_MON_50", 4, "BOSS_GOLD_GRAND_SAGE_50", 0, "gold1");
			RegistData(600030, 30, "AC_GRAND_SAGE_1_3", 1, "AC_GRAND_SAGE", 3, "AC_MON_50", 4, "BOSS_GOLD_GRAND_SAGE_50", 1, "gold1");
			// MAGE shares base 1 with DEMON_HUNTER, so the two blocks carry identical monster
			// counts in every grade. Only their names and indexes differ.
			RegistData(600031, 31, "AC_MAGE_1_1", 1, "AC_MAGE", 1, "AC_MON_50", 1, "BOSS_GOLD_MAGE_50", 0, "gold1");
			RegistData(600032, 32, "AC_MAGE_1_2", 1, "AC_MAGE", 2, "AC_MON_50", 2, "BOSS_GOLD_MAGE_50", 0, "gold1");
			RegistData(600033, 33, "AC_MAGE_1_3", 1, "AC_MAGE", 3, "AC_MON_50", 2, "BOSS_GOLD_MAGE_50", 1, "gold1");
			// MERCENARY_CAPTAIN is p = 11, so 11 × 3 + 1 = 34. It is in the base-3 group.
			RegistData(600034, 34, "AC_MERCENARY_CAPTAIN_1_1", 1, "AC_MERCENARY_CAPTAIN", 1, "AC_MON_50", 3, "BOSS_GOLD_MERCENARY_CAPTAIN_50", 0, "gold1");
			RegistData(600035, 35, "AC_MERCENARY_CAPTAIN_1_2", 1, "AC_MERCENARY_CAPTAIN", 2, "AC_MON_50", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_50", 0, "gold1");
			RegistData(600036, 36, "AC_MERCENARY_CAPTAIN_1_3", 1, "AC_MERCENARY_CAPTAIN", 3, "AC_MON_50", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_50", 1, "gold1");
			// MUSKETEER is in the base-5 group, giving 5, 6, 6. Its index 37 equals 12 × 3 + 1.
			RegistData(600037, 37, "AC_MUSKETEER_1_1", 1, "AC_MUSKETEER", 1, "AC_MON_50", 5, "BOSS_GOLD_MUSKETEER_50", 0, "gold1");
			RegistData(600038, 38, "AC_MUSKETEER_1_2", 1, "AC_MUSKETEER", 2, "AC_MON_50", 6, "BOSS_GOLD_MUSKETEER_50", 0, "gold1");
			RegistData(600039, 39, "AC_MUSKETEER_1_3", 1, "AC_MUSKETEER", 3, "AC_MON_50", 6, "BOSS_GOLD_MUSKETEER_50", 1, "gold1");
			// PALADIN is in the base-5 group and is the last member of that group in alphabetical
			// order, giving 5, 6, 6.
			RegistData(600040, 40, "AC_PALADIN_1_1", 1, "AC_PALADIN", 1, "AC_MON_50", 5, "BOSS_GOLD_PALADIN_50", 0, "gold1");
			RegistData(600041, 41, "AC_PALADIN_1_2", 1, "AC_PALADIN", 2, "AC_MON_50", 6, "BOSS_GOLD_PALADIN_50", 0, "gold1");
			RegistData(600042, 42, "AC_PALADIN_1_3", 1, "AC_PALADIN", 3, "AC_MON_50", 6, "BOSS_GOLD_PALADIN_50", 1, "gold1");
			// PRIEST is p = 14, so 14 × 3 + 1 = 43. It is in the base-3 group.
			RegistData(600043, 43, "AC_PRIEST_1_1", 1, "AC_PRIEST", 1, "AC_MON_50", 3, "BOSS_GOLD_PRIEST_50", 0, "gold1");
			RegistData(600044, 44, "AC_PRIEST_1_2", 1, "AC_PRIEST", 2, "AC_MON_50", 4, "BOSS_GOLD_PRIEST_50", 0, "gold1");
			RegistData(600045, 45, "AC_PRIEST_1_3", 1, "AC_PRIEST", 3, "AC_MON_50", 4, "BOSS_GOLD_PRIEST_50", 1, "gold1");
			// SHADOW_SENTRY is in the base-3 group, giving 3, 4, 4.
			RegistData(600046, 46, "AC_SHADOW_SENTRY_1_1", 1, "AC_SHADOW_SENTRY", 1, "AC_MON_50", 3, "BOSS_GOLD_SHADOW_SENTRY_50", 0, "gold1");
			RegistData(600047, 47, "AC_SHADOW_SENTRY_1_2", 1, "AC_SHADOW_SENTRY", 2, "AC_MON_50", 4, "BOSS_GOLD_SHADOW_SENTRY_50", 0, "gold1");
			RegistData(600048, 48, "AC_SHADOW_SENTRY_1_3", 1, "AC_SHADOW_SENTRY", 3, "AC_MON_50", 4, "BOSS_GOLD_SHADOW_SENTRY_50", 1, "gold1");
			// SHAMAN is in the base-3 group, giving 3, 4, 4. Its index 49 equals 16 × 3 + 1.
			RegistData(600049, 49, "AC_SHAMAN_1_1", 1, "AC_SHAMAN", 1, "AC_MON_50", 3, "BOSS_GOLD_SHAMAN_50", 0, "gold1");
			RegistData(600050, 50, "AC_SHAMAN_1_2", 1, "AC_SHAMAN", 2, "AC_MON_50", 4, "BOSS_GOLD_SHAMAN_50", 0, "gold1");
			RegistData(600051, 51, "AC_SHAMAN_1_3", 1, "AC_SHAMAN", 3, "AC_MON_50", 4, "BOSS_GOLD_SHAMAN_50", 1, "gold1");
			// SNIPER is p = 17, so 17 × 3 + 1 = 52. Its wave-3 row at index 54 is the last grade-1
			// row, which is why grade 2 begins at 55.
			RegistData(600052, 52, "AC_SNIPER_1_1", 1, "AC_SNIPER", 1, "AC_MON_50", 3, "BOSS_GOLD_SNIPER_50", 0, "gold1");
			RegistData(600053, 53, "AC_SNIPER_1_2", 1, "AC_SNIPER", 2, "AC_MON_50", 4, "BOSS_GOLD_SNIPER_50", 0, "gold1");
			RegistData(600054, 54, "AC_SNIPER_1_3", 1, "AC_SNIPER", 3, "AC_MON_50", 4, "BOSS_GOLD_SNIPER_50", 1, "gold1");
			// Grade 2 repeats grade 1's 18 × 3 layout with the index shifted by 54, so index = 54
			// + p × 3 + w. It uses AC_MON_100 and the _100 boss boxes, keeps the map gold1, and
			// adds 1 to every monster count. ARCHER therefore goes from 5, 6, 6 to 6, 7, 7.
			RegistData(600055, 55, "AC_ARCHER_2_1", 2, "AC_ARCHER", 1, "AC_MON_100", 6, "BOSS_GOLD_ARCHER_100", 0, "gold1");
			RegistData(600056, 56, "AC_ARCHER_2_2", 2, "AC_ARCHER", 2, "AC_MON_100", 7, "BOSS_GOLD_ARCHER_100", 0, "gold1");
			// The boss count is 1 again only on wave 3, the last wave of a three-wave block.
			RegistData(600057, 57, "AC_ARCHER_2_3", 2, "AC_ARCHER", 3, "AC_MON_100", 7, "BOSS_GOLD_ARCHER_100", 1, "gold1");
			RegistData(600058, 58, "AC_BERSERKER_2_1", 2, "AC_BERSERKER", 1, "AC_MON_100", 6, "BOSS_GOLD_BERSERKER_100", 0, "gold1");
			RegistData(600059, 59, "AC_BERSERKER_2_2", 2, "AC_BERSERKER", 2, "AC_MON_100", 7, "BOSS_GOLD_BERSERKER_100", 0, "gold1");
			RegistData(600060, 60, "AC_BERSERKER_2_3", 2, "AC_BERSERKER", 3, "AC_MON_100", 7, "BOSS_GOLD_BERSERKER_100", 1, "gold1");
			// BLACK_KNIGHT in grade 2 has base 3 + 1, so it reads 4, 5, 5. Its index is 54 + 2 × 3
			// + 1 = 61.
			RegistData(600061, 61, "AC_BLACK_KNIGHT_2_1", 2, "AC_BLACK_KNIGHT", 1, "AC_MON_100", 4, "BOSS_GOLD_BLACK_KNIGHT_100", 0, "gold1");
			RegistData(600062, 62, "AC_BLACK_KNIGHT_2_2", 2, "AC_BLACK_KNIGHT", 2, "AC_MON_100", 5, "BOSS_GOLD_BLACK_KNIGHT_100", 0, "gold1");
			RegistData(600063, 63, "AC_BLACK_KNIGHT_2_3", 2, "AC_BLACK_KNIGHT", 3, "AC_MON_100", 5, "BOSS_GOLD_BLACK_KNIGHT_100", 1, "gold1");
			RegistData(600064, 64, "AC_CAVALIER_2_1", 2, "AC_CAVALIER", 1, "AC_MON_100", 4, "BOSS_GOLD_CAVALIER_100", 0, "gold1");
			RegistData(600065, 65, "AC_CAVALIER_2_2", 2, "AC_CAVALIER", 2, "AC_MON_100", 5, "BOSS_GOLD_CAVALIER_100", 0, "gold1");
			RegistData(600066, 66, "AC_CAVALIER_2_3", 2, "AC_CAVALIER", 3, "AC_MON_100", 5, "BOSS_GOLD_CAVALIER_100", 1, "gold1");
			RegistData(600067, 67, "AC_CROSSBOWMAN_2_1", 2, "AC_CROSSBOWMAN", 1, "AC_MON_100", 4, "BOSS_GOLD_CROSSBOWMAN_100", 0, "gold1");
			RegistData(600068, 68, "AC_CROSSBOWMAN_2_2", 2, "AC_CROSSBOWMAN", 2, "AC_MON_100", 5, "BOSS_GOLD_CROSSBOWMAN_100", 0, "gold1");
			RegistData(600069, 69, "AC_CROSSBOWMAN_2_3", 2, "AC_CROSSBOWMAN", 3, "AC_MON_100", 5, "BOSS_GOLD_CROSSBOWMAN_100", 1, "gold1");
			RegistData(600070, 70, "AC_DARK_MONK_2_1", 2, "AC_DARK_MONK", 1, "AC_MON_100", 6, "BOSS_GOLD_DARK_MONK_100", 0, "gold1");
			RegistData(600071, 71, "AC_DARK_MONK_2_2", 2, "AC_DARK_MONK", 2, "AC_MON_100", 7, "BOSS_GOLD_DARK_MONK_100", 0, "gold1");
			RegistData(600072, 72, "AC_DARK_MONK_2_3", 2, "AC_DARK_MONK", 3, "AC_MON_100", 7, "BOSS_GOLD_DARK_MONK_100", 1, "gold1");
			// DEMON_HUNTER in grade 2 has base 1 + 1 = 2, so it reads 2, 3, 3. With p = 6 the
			// index is 54 + 18 + 1 = 73.
			RegistData(600073, 73, "AC_DEMON_HUNTER_2_1", 2, "AC_DEMON_HUNTER", 1, "AC_MON_100", 2, "BOSS_GOLD_DEMON_HUNTER_100", 0, "gold1");
			RegistData(600074, 74, "AC_DEMON_HUNTER_2_2", 2, "AC_DEMON_HUNTER", 2, "AC_MON_100", 3, "BOSS_GOLD_DEMON_HUNTER_100", 0, "gold1");
			RegistData(600075, 75, "AC_DEMON_HUNTER_2_3", 2, "AC_DEMON_HUNTER", 3, "AC_MON_100", 3, "BOSS_GOLD_DEMON_HUNTER_100", 1, "gold1");
			RegistData(600076, 76, "AC_FULL_PLATE_KNIGHT_2_1", 2, "AC_FULL_PLATE_KNIGHT", 1, "AC_MON_100", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_100", 0, "gold1");
			RegistData(600077, 77, "AC_FULL_PLATE_KNIGHT_2_2", 2, "AC_FULL_PLATE_KNIGHT", 2, "AC_MON_100", 5, "BOSS_GOLD_FULL_PLATE_KNIGHT_100", 0, "gold1");
			RegistData(600078, 78, "AC_FULL_PLATE_KNIGHT_2_3", 2, "AC_FULL_PLATE_KNIGHT", 3, "AC_MON_100", 5, "BOSS_GOLD_FULL_PLATE_KNIGHT_100", 1, "gold1");
			RegistData(600079, 79, "AC_GLADIATOR_2_1", 2, "AC_GLADIATOR", 1, "AC_MON_100", 6, "BOSS_GOLD_GLADIATOR_100", 0, "gold1");
			RegistData(600080, 80, "AC_GLADIATOR_2_2", 2, "AC_GLADIATOR", 2, "AC_MON_100", 7, "BOSS_GOLD_GLADIATOR_100", 0, "gold1");
			RegistData(600081, 81, "AC_GLADIATOR_2_3", 2, "AC_GLADIATOR", 3, "AC_MON_100", 7, "BOSS_GOLD_GLADIATOR_100", 1, "gold1");
			RegistData(600082, 82, "AC_GRAND_SAGE_2_1", 2, "AC_GRAND_SAGE", 1, "AC_MON_100", 4, "BOSS_GOLD_GRAND_SAGE_100", 0, "gold1");
			RegistData(600083, 83, "AC_GRAND_SAGE_2_2", 2, "AC_GRAND_SAGE", 2, "AC_MON_100", 5, "BOSS_GOLD_GRAND_SAGE_100", 0, "gold1");
			RegistData(600084, 84, "AC_GRAND_SAGE_2_3", 2, "AC_GRAND_SAGE", 3, "AC_MON_100", 5, "BOSS_GOLD_GRAND_SAGE_100", 1, "gold1");
			// Index 108 = 54 + 17 × 3 + 3 closes grade 2, and the next block starts at 109.
			RegistData(600085, 85, "AC_MAGE_2_1", 2, "AC_MAGE", 1, "AC_MON_100", 2, "BOSS_GOLD_MAGE_100", 0, "gold1");
			RegistData(600086, 86, "AC_MAGE_2_2", 2, "AC_MAGE", 2, "AC_MON_100", 3, "BOSS_GOLD_MAGE_100", 0, "gold1");
			RegistData(600087, 87, "AC_MAGE_2_3", 2, "AC_MAGE", 3, "AC_MON_100", 3, "BOSS_GOLD_MAGE_100", 1, "gold1");
			RegistData(600088, 88, "AC_MERCENARY_CAPTAIN_2_1", 2, "AC_MERCENARY_CAPTAIN", 1, "AC_MON_100", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_100", 0, "gold1");
			RegistData(600089, 89, "AC_MERCENARY_CAPTAIN_2_2", 2, "AC_MERCENARY_CAPTAIN", 2, "AC_MON_100", 5, "BOSS_GOLD_MERCENARY_CAPTAIN_100", 0, "gold1");
			RegistData(600090, 90, "AC_MERCENARY_CAPTAIN_2_3", 2, "AC_MERCENARY_CAPTAIN", 3, "AC_MON_100", 5, "BOSS_GOLD_MERCENARY_CAPTAIN_100", 1, "gold1");
			RegistData(600091, 91, "AC_MUSKETEER_2_1", 2, "AC_MUSKETEER", 1, "AC_MON_100", 6, "BOSS_GOLD_MUSKETEER_100", 0, "gold1");
			RegistData(600092, 92, "AC_MUSKETEER_2_2", 2, "AC_MUSKETEER", 2, "AC_MON_100", 7, "BOSS_GOLD_MUSKETEER_100", 0, "gold1");
			RegistData(600093, 93, "AC_MUSKETEER_2_3", 2, "AC_MUSKETEER", 3, "AC_MON_100", 7, "BOSS_GOLD_MUSKETEER_100", 1, "gold1");
			RegistData(600094, 94, "AC_PALADIN_2_1", 2, "AC_PALADIN", 1, "AC_MON_100", 6, "BOSS_GOLD_PALADIN_100", 0, "gold1");
			RegistData(600095, 95, "AC_PALADIN_2_2", 2, "AC_PALADIN", 2, "AC_MON_100", 7, "BOSS_GOLD_PALADIN_100", 0, "gold1");
			RegistData(600096, 96, "AC_PALADIN_2_3", 2, "AC_PALADIN", 3, "AC_MON_100", 7, "BOSS_GOLD_PALADIN_100", 1, "gold1");
			RegistData(600097, 97, "AC_PRIEST_2_1", 2, "AC_PRIEST", 1, "AC_MON_100", 4, "BOSS_GOLD_PRIEST_100", 0, "gold1");
			RegistData(600098, 98, "AC_PRIEST_2_2", 2, "AC_PRIEST", 2, "AC_MON_100", 5, "BOSS_GOLD_PRIEST_100", 0, "gold1");
			RegistData(600099, 99, "AC_PRIEST_2_3", 2, "AC_PRIEST", 3, "AC_MON_100", 5, "BOSS_GOLD_PRIEST_100", 1, "gold1");
			RegistData(600100, 100, "AC_SHADOW_SENTRY_2_1", 2, "AC_SHADOW_SENTRY", 1, "AC_MON_100", 4, "BOSS_GOLD_SHADOW_SENTRY_100", 0, "gold1");
			RegistData(600101, 101, "AC_SHADOW_SENTRY_2_2", 2, "AC_SHADOW_SENTRY", 2, "AC_MON_100", 5, "BOSS_GOLD_SHADOW_SENTRY_100", 0, "gold1");
			RegistData(600102, 102, "AC_SHADOW_SENTRY_2_3", 2, "AC_SHADOW_SENTRY", 3, "AC_MON_100", 5, "BOSS_GOLD_SHADOW_SENTRY_100", 1, "gold1");
			RegistData(600103, 103, "AC_SHAMAN_2_1", 2, "AC_SHAMAN", 1, "AC_MON_100", 4, "BOSS_GOLD_SHAMAN_100", 0, "gold1");
			RegistData(600104, 104, "AC_SHAMAN_2_2", 2, "AC_SHAMAN", 2, "AC_MON_100", 5, "BOSS_GOLD_SHAMAN_100", 0, "gold1");
			RegistData(600105, 105, "AC_SHAMAN_2_3", 2, "AC_SHAMAN", 3, "AC_MON_100", 5, "BOSS_GOLD_SHAMAN_100", 1, "gold1");
			RegistData(600106, 106, "AC_SNIPER_2_1", 2, "AC_SNIPER", 1, "AC_MON_100", 4, "BOSS_GOLD_SNIPER_100", 0, "gold1");
			RegistData(600107, 107, "AC_SNIPER_2_2", 2, "AC_SNIPER", 2, "AC_MON_100", 5, "BOSS_GOLD_SNIPER_100", 0, "gold1");
			RegistData(600108, 108, "AC_SNIPER_2_3", 2, "AC_SNIPER", 3, "AC_MON_100", 5, "BOSS_GOLD_SNIPER_100", 1, "gold1");
			// From grade 3 on, each type block has four waves, so index = 108 + p × 4 + w. The
			// monster box becomes AC_MON_150 and the map becomes gold2. Counts drop back to the
			// grade-1 base without the +1 and run base, base+1, base+1, base+2, so ARCHER reads 5,
			// 6, 6, 7.
			RegistData(600109, 109, "AC_ARCHER_3_1", 3, "AC_ARCHER", 1, "AC_MON_150", 5, "BOSS_GOLD_ARCHER_150", 0, "gold2");
			RegistData(600110, 110, "AC_ARCHER_3_2", 3, "AC_ARCHER", 2, "AC_MON_150", 6, "BOSS_GOLD_ARCHER_150", 0, "gold2");
			RegistData(600111, 111, "AC_ARCHER_3_3", 3, "AC_ARCHER", 3, "AC_MON_150", 6, "BOSS_GOLD_ARCHER_150", 0, "gold2");
			// Wave 4 now carries the boss count of 1 and the block's largest monster count, while
			// waves 1 to 3 all have boss count 0.
			RegistData(600112, 112, "AC_ARCHER_3_4", 3, "AC_ARCHER", 4, "AC_MON_150", 7, "BOSS_GOLD_ARCHER_150", 1, "gold2");
			RegistData(600113, 113, "AC_BERSERKER_3_1", 3, "AC_BERSERKER", 1, "AC_MON_150", 5, "BOSS_GOLD_BERSERKER_150", 0, "gold2");
			RegistData(600114, 114, "AC_BERSERKER_3_2", 3, "AC_BERSERKER", 2, "AC_MON_150", 6, "BOSS_GOLD_BERSERKER_150", 0, "gold2");
			RegistData(600115, 115, "AC_BERSERKER_3_3", 3, "AC_BERSERKER", 3, "AC_MON_150", 6, "BOSS_GOLD_BERSERKER_150", 0, "gold2");
			RegistData(600116, 116, "AC_BERSERKER_3_4", 3, "AC_BERSERKER", 4, "AC_MON_150", 7, "BOSS_GOLD_BERSERKER_150", 1, "gold2");
			// BLACK_KNIGHT in grade 3 reads 3, 4, 4, 5. Its index is 108 + 2 × 4 + 1 = 117.
			RegistData(600117, 117, "AC_BLACK_KNIGHT_3_1", 3, "AC_BLACK_KNIGHT", 1, "AC_MON_150", 3, "BOSS_GOLD_BLACK_KNIGHT_150", 0, "gold2");
			RegistData(600118, 118, "AC_BLACK_KNIGHT_3_2", 3, "AC_BLACK_KNIGHT", 2, "AC_MON_150", 4, "BOSS_GOLD_BLACK_KNIGHT_150", 0, "gold2");
			RegistData(600119, 119, "AC_BLACK_KNIGHT_3_3", 3, "AC_BLACK_KNIGHT", 3, "AC_MON_150", 4, "BOSS_GOLD_BLACK_KNIGHT_150", 0, "gold2");
			RegistData(600120, 120, "AC_BLACK_KNIGHT_3_4", 3, "AC_BLACK_KNIGHT", 4, "AC_MON_150", 5, "BOSS_GOLD_BLACK_KNIGHT_150", 1, "gold2");
			RegistData(600121, 121, "AC_CAVALIER_3_1", 3, "AC_CAVALIER", 1, "AC_MON_150", 3, "BOSS_GOLD_CAVALIER_150", 0, "gold2");
			RegistData(600122, 122, "AC_CAVALIER_3_2", 3, "AC_CAVALIER", 2, "AC_MON_150", 4, "BOSS_GOLD_CAVALIER_150", 0, "gold2");
			RegistData(600123, 123, "AC_CAVALIER_3_3", 3, "AC_CAVALIER", 3, "AC_MON_150", 4, "BOSS_GOLD_CAVALIER_150", 0, "gold2");
			RegistData(600124, 124, "AC_CAVALIER_3_4", 3, "AC_CAVALIER", 4, "AC_MON_150", 5, "BOSS_GOLD_CAVALIER_150", 1, "gold2");
			RegistData(600125, 125, "AC_CROSSBOWMAN_3_1", 3, "AC_CROSSBOWMAN", 1, "AC_MON_150", 3, "BOSS_GOLD_CROSSBOWMAN_150", 0, "gold2");
			RegistData(600126, 126, "AC_CROSSBOWMAN_3_2", 3, "AC_CROSSBOWMAN", 2, "AC_MON_150", 4, "BOSS_GOLD_CROSSBOWMAN_150", 0, "gold2");
			RegistData(600127, 127, "AC_CROSSBOWMAN_3_3", 3, "AC_CROSSBOWMAN", 3, "AC_MON_150", 4, "BOSS_GOLD_CROSSBOWMAN_150", 0, "gold2");
			RegistData(600128, 128, "AC_CROSSBOWMAN_3_4", 3, "AC_CROSSBOWMAN", 4, "AC_MON_150", 5, "BOSS_GOLD_CROSSBOWMAN_150", 1, "gold2");
			RegistData(600129, 129, "AC_DARK_MONK_3_1", 3, "AC_DARK_MONK", 1, "AC_MON_150", 5, "BOSS_GOLD_DARK_MONK_150", 0, "gold2");
			RegistData(600130, 130, "AC_DARK_MONK_3_2", 3, "AC_DARK_MONK", 2, "AC_MON_150", 6, "BOSS_GOLD_DARK_MONK_150", 0, "gold2");
			RegistData(600131, 131, "AC_DARK_MONK_3_3", 3, "AC_DARK_MONK", 3, "AC_MON_150", 6, "BOSS_GOLD_DARK_MONK_150", 0, "gold2");
			RegistData(600132, 132, "AC_DARK_MONK_3_4", 3, "AC_DARK_MONK", 4, "AC_MON_150", 7, "BOSS_GOLD_DARK_MONK_150", 1, "gold2");
			// DEMON_HUNTER in grade 3 reads 1, 2, 2, 3. Its index is 108 + 6 × 4 + 1 = 133.
			RegistData(600133, 133, "AC_DEMON_HUNTER_3_1", 3, "AC_DEMON_HUNTER", 1, "AC_MON_150", 1, "BOSS_GOLD_DEMON_HUNTER_150", 0, "gold2");
			RegistData(600134, 134, "AC_DEMON_HUNTER_3_2", 3, "AC_DEMON_HUNTER", 2, "AC_MON_150", 2, "BOSS_GOLD_DEMON_HUNTER_150", 0, "gold2");
			RegistData(600135, 135, "AC_DEMON_HUNTER_3_3", 3, "AC_DEMON_HUNTER", 3, "AC_MON_150", 2, "BOSS_GOLD_DEMON_HUNTER_150", 0, "gold2");
			RegistData(600136, 136, "AC_DEMON_HUNTER_3_4", 3, "AC_DEMON_HUNTER", 4, "AC_MON_150", 3, "BOSS_GOLD_DEMON_HUNTER_150", 1, "gold2");
			RegistData(600137, 137, "AC_FULL_PLATE_KNIGHT_3_1", 3, "AC_FULL_PLATE_KNIGHT", 1, "AC_MON_150", 3, "BOSS_GOLD_FULL_PLATE_KNIGHT_150", 0, "gold2");
			RegistData(600138, 138, "AC_FULL_PLATE_KNIGHT_3_2", 3, "AC_FULL_PLATE_KNIGHT", 2, "AC_MON_150", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_150", 0, "gold2");
			RegistData(600139, 139, "AC_FULL_PLATE_KNIGHT_3_3", 3, "AC_FULL_PLATE_KNIGHT", 3, "AC_MON_150", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_150", 0, "gold2");
			RegistData(600140, 140, "AC_FULL_PLATE_KNIGHT_3_4", 3, "AC_FULL_PLATE_KNIGHT", 4, "AC_MON_150", 5, "BOSS_GOLD_FULL_PLATE_KNIGHT_150", 1, "gold2");
			RegistData(600141, 141, "AC_GLADIATOR_3_1", 3, "AC_GLADIATOR", 1, "AC_MON_150", 5, "BOSS_GOLD_GLADIATOR_150", 0, "gold2");
			RegistData(600142, 142, "AC_GLADIATOR_3_2", 3, "AC_GLADIATOR", 2, "AC_MON_150", 6, "BOSS_GOLD_GLADIATOR_150", 0, "gold2");
			RegistData(600143, 143, "AC_GLADIATOR_3_3", 3, "AC_GLADIATOR", 3, "AC_MON_150", 6, "BOSS_GOLD_GLADIATOR_150", 0, "gold2");
			RegistData(600144, 144, "AC_GLADIATOR_3_4", 3, "AC_GLADIATOR", 4, "AC_MON_150", 7, "BOSS_GOLD_GLADIATOR_150", 1, "gold2");
			RegistData(600145, 145, "AC_GRAND_SAGE_3_1", 3, "AC_GRAND_SAGE", 1, "AC_MON_150", 3, "BOSS_GOLD_GRAND_SAGE_150", 0, "gold2");
			RegistData(600146, 146, "AC_GRAND_SAGE_3_2", 3, "AC_GRAND_SAGE", 2, "AC_MON_150", 4, "BOSS_GOLD_GRAND_SAGE_150", 0, "gold2");
			RegistData(600147, 147, "AC_GRAND_SAGE_3_3", 3, "AC_GRAND_SAGE", 3, "AC_MON_150", 4, "BOSS_GOLD_GRAND_SAGE_150", 0, "gold2");
			RegistData(600148, 148, "AC_GRAND_SAGE_3_4", 3, "AC_GRAND_SAGE", 4, "AC_MON_150", 5, "BOSS_GOLD_GRAND_SAGE_150", 1, "gold2");
			// As a check of the four-wave formula, MAGE is p = 10, so its wave 1 sits at 108 + 10
			// × 4 + 1 = 149. Wave 4 here sits at 108 + 40 + 4 = 152.
			RegistData(600149, 149, "AC_MAGE_3_1", 3, "AC_MAGE", 1, "AC_MON_150", 1, "BOSS_GOLD_MAGE_150", 0, "gold2");
			RegistData(600150, 150, "AC_MAGE_3_2", 3, "AC_MAGE", 2, "AC_MON_150", 2, "BOSS_GOLD_MAGE_150", 0, "gold2");
			RegistData(600151, 151, "AC_MAGE_3_3", 3, "AC_MAGE", 3, "AC_MON_150", 2, "BOSS_GOLD_MAGE_150", 0, "gold2");
			RegistData(600152, 152, "AC_MAGE_3_4", 3, "AC_MAGE", 4, "AC_MON_150", 3, "BOSS_GOLD_MAGE_150", 1, "gold2");
			RegistData(600153, 153, "AC_MERCENARY_CAPTAIN_3_1", 3, "AC_MERCENARY_CAPTAIN", 1, "AC_MON_150", 3, "BOSS_GOLD_MERCENARY_CAPTAIN_150", 0, "gold2");
			RegistData(600154, 154, "AC_MERCENARY_CAPTAIN_3_2", 3, "AC_MERCENARY_CAPTAIN", 2, "AC_MON_150", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_150", 0, "gold2");
			RegistData(600155, 155, "AC_MERCENARY_CAPTAIN_3_3", 3, "AC_MERCENARY_CAPTAIN", 3, "AC_MON_150", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_150", 0, "gold2");
			RegistData(600156, 156, "AC_MERCENARY_CAPTAIN_3_4", 3, "AC_MERCENARY_CAPTAIN", 4, "AC_MON_150", 5, "BOSS_GOLD_MERCENARY_CAPTAIN_150", 1, "gold2");
			// Index 180 = 108 + 17 × 4 + 4 ends grade 3, so grade 4 starts its run at 181.
			RegistData(600157, 157, "AC_MUSKETEER_3_1", 3, "AC_MUSKETEER", 1, "AC_MON_150", 5, "BOSS_GOLD_MUSKETEER_150", 0, "gold2");
			RegistData(600158, 158, "AC_MUSKETEER_3_2", 3, "AC_MUSKETEER", 2, "AC_MON_150", 6, "BOSS_GOLD_MUSKETEER_150", 0, "gold2");
			RegistData(600159, 159, "AC_MUSKETEER_3_3", 3, "AC_MUSKETEER", 3, "AC_MON_150", 6, "BOSS_GOLD_MUSKETEER_150", 0, "gold2");
			RegistData(600160, 160, "AC_MUSKETEER_3_4", 3, "AC_MUSKETEER", 4, "AC_MON_150", 7, "BOSS_GOLD_MUSKETEER_150", 1, "gold2");
			RegistData(600161, 161, "AC_PALADIN_3_1", 3, "AC_PALADIN", 1, "AC_MON_150", 5, "BOSS_GOLD_PALADIN_150", 0, "gold2");
			RegistData(600162, 162, "AC_PALADIN_3_2", 3, "AC_PALADIN", 2, "AC_MON_150", 6, "BOSS_GOLD_PALADIN_150", 0, "gold2");
			RegistData(600163, 163, "AC_PALADIN_3_3", 3, "AC_PALADIN", 3, "AC_MON_150", 6, "BOSS_GOLD_PALADIN_150", 0, "gold2");
			RegistData(600164, 164, "AC_PALADIN_3_4", 3, "AC_PALADIN", 4, "AC_MON_150", 7, "BOSS_GOLD_PALADIN_150", 1, "gold2");
			RegistData(600165, 165, "AC_PRIEST_3_1", 3, "AC_PRIEST", 1, "AC_MON_150", 3, "BOSS_GOLD_PRIEST_150", 0, "gold2");
			RegistData(600166, 166, "AC_PRIEST_3_2", 3, "AC_PRIEST", 2, "AC_MON_150", 4, "BOSS_GOLD_PRIEST_150", 0, "gold2");
			RegistData(600167, 167, "AC_PRIEST_3_3", 3, "AC_PRIEST", 3, "AC_MON_150", 4, "BOSS_GOLD_PRIEST_150", 0, "gold2");
			RegistData(600168, 168, "AC_PRIEST_3_4", 3, "AC_PRIEST", 4, "AC_MON_150", 5, "BOSS_GOLD_PRIEST_150", 1, "gold2");
			RegistData(600169, 169, "AC_SHADOW_SENTRY_3_1", 3, "AC_SHADOW_SENTRY", 1, "AC_MON_150", 3, "BOSS_GOLD_SHADOW_SENTRY_150", 0, "gold2");
			RegistData(600170, 170, "AC_SHADOW_SENTRY_3_2", 3, "AC_SHADOW_SENTRY", 2, "AC_MON_150", 4, "BOSS_GOLD_SHADOW_SENTRY_150", 0, "gold2");
			RegistData(600171, 171, "AC_SHADOW_SENTRY_3_3", 3, "AC_SHADOW_SENTRY", 3, "AC_MON_150", 4, "BOSS_GOLD_SHADOW_SENTRY_150", 0, "gold2");
			RegistData(600172, 172, "AC_SHADOW_SENTRY_3_4", 3, "AC_SHADOW_SENTRY", 4, "AC_MON_150", 5, "BOSS_GOLD_SHADOW_SENTRY_150", 1, "gold2");
			RegistData(600173, 173, "AC_SHAMAN_3_1", 3, "AC_SHAMAN", 1, "AC_MON_150", 3, "BOSS_GOLD_SHAMAN_150", 0, "gold2");
			RegistData(600174, 174, "AC_SHAMAN_3_2", 3, "AC_SHAMAN", 2, "AC_MON_150", 4, "BOSS_GOLD_SHAMAN_150", 0, "gold2");
			RegistData(600175, 175, "AC_SHAMAN_3_3", 3, "AC_SHAMAN", 3, "AC_MON_150", 4, "BOSS_GOLD_SHAMAN_150", 0, "gold2");
			RegistData(600176, 176, "AC_SHAMAN_3_4", 3, "AC_SHAMAN", 4, "AC_MON_150", 5, "BOSS_GOLD_SHAMAN_150", 1, "gold2");
			RegistData(600177, 177, "AC_SNIPER_3_1", 3, "AC_SNIPER", 1, "AC_MON_150", 3, "BOSS_GOLD_SNIPER_150", 0, "gold2");
			RegistData(600178, 178, "AC_SNIPER_3_2", 3, "AC_SNIPER", 2, "AC_MON_150", 4, "BOSS_GOLD_SNIPER_150", 0, "gold2");
			RegistData(600179, 179, "AC_SNIPER_3_3", 3, "AC_SNIPER", 3, "AC_MON_150", 4, "BOSS_GOLD_SNIPER_150", 0, "gold2");
			RegistData(600180, 180, "AC_SNIPER_3_4", 3, "AC_SNIPER", 4, "AC_MON_150", 5, "BOSS_GOLD_SNIPER_150", 1, "gold2");
			// Grade 4 has the same four-wave shape, map gold2 and monster counts as grade 3. It
			// differs in the grade value 4, the index base 180 (180 + p × 4 + w) and the _200 box
			// names. ARCHER again reads 5, 6, 6, 7.
			RegistData(600181, 181, "AC_ARCHER_4_1", 4, "AC_ARCHER", 1, "AC_MON_200", 5, "BOSS_GOLD_ARCHER_200", 0, "gold2");
			RegistData(600182, 182, "AC_ARCHER_4_2", 4, "AC_ARCHER", 2, "AC_MON_200", 6, "BOSS_GOLD_ARCHER_200", 0, "gold2");
			RegistData(600183, 183, "AC_ARCHER_4_3", 4, "AC_ARCHER", 3, "AC_MON_200", 6, "BOSS_GOLD_ARCHER_200", 0, "gold2");
			// The last-wave row for ARCHER in grade 4 is at index 180 + 0 + 4 = 184, and it is the
			// only one of the four with boss count 1.
			RegistData(600184, 184, "AC_ARCHER_4_4", 4, "AC_ARCHER", 4, "AC_MON_200", 7, "BOSS_GOLD_ARCHER_200", 1, "gold2");
			RegistData(600185, 185, "AC_BERSERKER_4_1", 4, "AC_BERSERKER", 1, "AC_MON_200", 5, "BOSS_GOLD_BERSERKER_200", 0, "gold2");
			RegistData(600186, 186, "AC_BERSERKER_4_2", 4, "AC_BERSERKER", 2, "AC_MON_200", 6, "BOSS_GOLD_BERSERKER_200", 0, "gold2");
			RegistData(600187, 187, "AC_BERSERKER_4_3", 4, "AC_BERSERKER", 3, "AC_MON_200", 6, "BOSS_GOLD_BERSERKER_200", 0, "gold2");
			RegistData(600188, 188, "AC_BERSERKER_4_4", 4, "AC_BERSERKER", 4, "AC_MON_200", 7, "BOSS_GOLD_BERSERKER_200", 1, "gold2");
			RegistData(600189, 189, "AC_BLACK_KNIGHT_4_1", 4, "AC_BLACK_KNIGHT", 1, "AC_MON_200", 3, "BOSS_GOLD_BLACK_KNIGHT_200", 0, "gold2");
			RegistData(600190, 190, "AC_BLACK_KNIGHT_4_2", 4, "AC_BLACK_KNIGHT", 2, "AC_MON_200", 4, "BOSS_GOLD_BLACK_KNIGHT_200", 0, "gold2");
			RegistData(600191, 191, "AC_BLACK_KNIGHT_4_3", 4, "AC_BLACK_KNIGHT", 3, "AC_MON_200", 4, "BOSS_GOLD_BLACK_KNIGHT_200", 0, "gold2");
			RegistData(600192, 192, "AC_BLACK_KNIGHT_4_4", 4, "AC_BLACK_KNIGHT", 4, "AC_MON_200", 5, "BOSS_GOLD_BLACK_KNIGHT_200", 1, "gold2");
			RegistData(600193, 193, "AC_CAVALIER_4_1", 4, "AC_CAVALIER", 1, "AC_MON_200", 3, "BOSS_GOLD_CAVALIER_200", 0, "gold2");
			RegistData(600194, 194, "AC_CAVALIER_4_2", 4, "AC_CAVALIER", 2, "AC_MON_200", 4, "BOSS_GOLD_CAVALIER_200", 0, "gold2");
			RegistData(600195, 195, "AC_CAVALIER_4_3", 4, "AC_CAVALIER", 3, "AC_MON_200", 4, "BOSS_GOLD_CAVALIER_200", 0, "gold2");
			RegistData(600196, 196, "AC_CAVALIER_4_4", 4, "AC_CAVALIER", 4, "AC_MON_200", 5, "BOSS_GOLD_CAVALIER_200", 1, "gold2");
			RegistData(600197, 197, "AC_CROSSBOWMAN_4_1", 4, "AC_CROSSBOWMAN", 1, "AC_MON_200", 3, "BOSS_GOLD_CROSSBOWMAN_200", 0, "gold2");
			RegistData(600198, 198, "AC_CROSSBOWMAN_4_2", 4, "AC_CROSSBOWMAN", 2, "AC_MON_200", 4, "BOSS_GOLD_CROSSBOWMAN_200", 0, "gold2");
			RegistData(600199, 199, "AC_CROSSBOWMAN_4_3", 4, "AC_CROSSBOWMAN", 3, "AC_MON_200", 4, "BOSS_GOLD_CROSSBOWMAN_200", 0, "gold2");
			RegistData(600200, 200, "AC_CROSSBOWMAN_4_4", 4, "AC_CROSSBOWMAN", 4, "AC_MON_200", 5, "BOSS_GOLD_CROSSBOWMAN_200", 1, "gold2");
			RegistData(600201, 201, "AC_DARK_MONK_4_1", 4, "AC_DARK_MONK", 1, "AC_MON_200", 5, "BOSS_GOLD_DARK_MONK_200", 0, "gold2");
			RegistData(600202, 202, "AC_DARK_MONK_4_2", 4, "AC_DARK_MONK", 2, "AC_MON_200", 6, "BOSS_GOLD_DARK_MONK_200", 0, "gold2");
			RegistData(600203, 203, "AC_DARK_MONK_4_3", 4, "AC_DARK_MONK", 3, "AC_MON_200", 6, "BOSS_GOLD_DARK_MONK_200", 0, "gold2");
			RegistData(600204, 204, "AC_DARK_MONK_4_4", 4, "AC_DARK_MONK", 4, "AC_MON_200", 7, "BOSS_GOLD_DARK_MONK_200", 1, "gold2");
			// DEMON_HUNTER in grade 4 has the same counts as in grade 3, 1, 2, 2, 3. Its index is
			// 180 + 6 × 4 + 1 = 205.
			RegistData(600205, 205, "AC_DEMON_HUNTER_4_1", 4, "AC_DEMON_HUNTER", 1, "AC_MON_200", 1, "BOSS_GOLD_DEMON_HUNTER_200", 0, "gold2");
			RegistData(600206, 206, "AC_DEMON_HUNTER_4_2", 4, "AC_DEMON_HUNTER", 2, "AC_MON_200", 2, "BOSS_GOLD_DEMON_HUNTER_200", 0, "gold2");
			RegistData(600207, 207, "AC_DEMON_HUNTER_4_3", 4, "AC_DEMON_HUNTER", 3, "AC_MON_200", 2, "BOSS_GOLD_DEMON_HUNTER_200", 0, "gold2");
			RegistData(600208, 208, "AC_DEMON_HUNTER_4_4", 4, "AC_DEMON_HUNTER", 4, "AC_MON_200", 3, "BOSS_GOLD_DEMON_HUNTER_200", 1, "gold2");
			RegistData(600209, 209, "AC_FULL_PLATE_KNIGHT_4_1", 4, "AC_FULL_PLATE_KNIGHT", 1, "AC_MON_200", 3, "BOSS_GOLD_FULL_PLATE_KNIGHT_200", 0, "gold2");
			RegistData(600210, 210, "AC_FULL_PLATE_KNIGHT_4_2", 4, "AC_FULL_PLATE_KNIGHT", 2, "AC_MON_200", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_200", 0, "gold2");
			RegistData(600211, 211, "AC_FULL_PLATE_KNIGHT_4_3", 4, "AC_FULL_PLATE_KNIGHT", 3, "AC_MON_200", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_200", 0, "gold2");
			RegistData(600212, 212, "AC_FULL_PLATE_KNIGHT_4_4", 4, "AC_FULL_PLATE_KNIGHT", 4, "AC_MON_200", 5, "BOSS_GOLD_FULL_PLATE_KNIGHT_200", 1, "gold2");
			RegistData(600213, 213, "AC_GLADIATOR_4_1", 4, "AC_GLADIATOR", 1, "AC_MON_200", 5, "BOSS_GOLD_GLADIATOR_200", 0, "gold2");
			RegistData(600214, 214, "AC_GLADIATOR_4_2", 4, "AC_GLADIATOR", 2, "AC_MON_200", 6, "BOSS_GOLD_GLADIATOR_200", 0, "gold2");
			RegistData(600215, 215, "AC_GLADIATOR_4_3", 4, "AC_GLADIATOR", 3, "AC_MON_200", 6, "BOSS_GOLD_GLADIATOR_200", 0, "gold2");
			RegistData(600216, 216, "AC_GLADIATOR_4_4", 4, "AC_GLADIATOR", 4, "AC_MON_200", 7, "BOSS_GOLD_GLADIATOR_200", 1, "gold2");
			RegistData(600217, 217, "AC_GRAND_SAGE_4_1", 4, "AC_GRAND_SAGE", 1, "AC_MON_200", 3, "BOSS_GOLD_GRAND_SAGE_200", 0, "gold2");
			RegistData(600218, 218, "AC_GRAND_SAGE_4_2", 4, "AC_GRAND_SAGE", 2, "AC_MON_200", 4, "BOSS_GOLD_GRAND_SAGE_200", 0, "gold2");
			RegistData(600219, 219, "AC_GRAND_SAGE_4_3", 4, "AC_GRAND_SAGE", 3, "AC_MON_200", 4, "BOSS_GOLD_GRAND_SAGE_200", 0, "gold2");
			RegistData(600220, 220, "AC_GRAND_SAGE_4_4", 4, "AC_GRAND_SAGE", 4, "AC_MON_200", 5, "BOSS_GOLD_GRAND_SAGE_200", 1, "gold2");
			// MAGE in grade 4 starts at wave 1, index 180 + 40 + 1 = 221, with the same 1, 2, 2, 3
			// counts as DEMON_HUNTER.
			RegistData(600221, 221, "AC_MAGE_4_1", 4, "AC_MAGE", 1, "AC_MON_200", 1, "BOSS_GOLD_MAGE_200", 0, "gold2");
			RegistData(600222, 222, "AC_MAGE_4_2", 4, "AC_MAGE", 2, "AC_MON_200", 2, "BOSS_GOLD_MAGE_200", 0, "gold2");
			RegistData(600223, 223, "AC_MAGE_4_3", 4, "AC_MAGE", 3, "AC_MON_200", 2, "BOSS_GOLD_MAGE_200", 0, "gold2");
			RegistData(600224, 224, "AC_MAGE_4_4", 4, "AC_MAGE", 4, "AC_MON_200", 3, "BOSS_GOLD_MAGE_200", 1, "gold2");
			RegistData(600225, 225, "AC_MERCENARY_CAPTAIN_4_1", 4, "AC_MERCENARY_CAPTAIN", 1, "AC_MON_200", 3, "BOSS_GOLD_MERCENARY_CAPTAIN_200", 0, "gold2");
			RegistData(600226, 226, "AC_MERCENARY_CAPTAIN_4_2", 4, "AC_MERCENARY_CAPTAIN", 2, "AC_MON_200", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_200", 0, "gold2");
			RegistData(600227, 227, "AC_MERCENARY_CAPTAIN_4_3", 4, "AC_MERCENARY_CAPTAIN", 3, "AC_MON_200", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_200", 0, "gold2");
			RegistData(600228, 228, "AC_MERCENARY_CAPTAIN_4_4", 4, "AC_MERCENARY_CAPTAIN", 4, "AC_MON_200", 5, "BOSS_GOLD_MERCENARY_CAPTAIN_200", 1, "gold2");
			// Index 252 = 180 + 17 × 4 + 4 closes grade 4, the last four-wave grade.
			RegistData(600229, 229, "AC_MUSKETEER_4_1", 4, "AC_MUSKETEER", 1, "AC_MON_200", 5, "BOSS_GOLD_MUSKETEER_200", 0, "gold2");
			RegistData(600230, 230, "AC_MUSKETEER_4_2", 4, "AC_MUSKETEER", 2, "AC_MON_200", 6, "BOSS_GOLD_MUSKETEER_200", 0, "gold2");
			RegistData(600231, 231, "AC_MUSKETEER_4_3", 4, "AC_MUSKETEER", 3, "AC_MON_200", 6, "BOSS_GOLD_MUSKETEER_200", 0, "gold2");
			RegistData(600232, 232, "AC_MUSKETEER_4_4", 4, "AC_MUSKETEER", 4, "AC_MON_200", 7, "BOSS_GOLD_MUSKETEER_200", 1, "gold2");
			RegistData(600233, 233, "AC_PALADIN_4_1", 4, "AC_PALADIN", 1, "AC_MON_200", 5, "BOSS_GOLD_PALADIN_200", 0, "gold2");
			RegistData(600234, 234, "AC_PALADIN_4_2", 4, "AC_PALADIN", 2, "AC_MON_200", 6, "BOSS_GOLD_PALADIN_200", 0, "gold2");
			RegistData(600235, 235, "AC_PALADIN_4_3", 4, "AC_PALADIN", 3, "AC_MON_200", 6, "BOSS_GOLD_PALADIN_200", 0, "gold2");
			RegistData(600236, 236, "AC_PALADIN_4_4", 4, "AC_PALADIN", 4, "AC_MON_200", 7, "BOSS_GOLD_PALADIN_200", 1, "gold2");
			RegistData(600237, 237, "AC_PRIEST_4_1", 4, "AC_PRIEST", 1, "AC_MON_200", 3, "BOSS_GOLD_PRIEST_200", 0, "gold2");
			RegistData(600238, 238, "AC_PRIEST_4_2", 4, "AC_PRIEST", 2, "AC_MON_200", 4, "BOSS_GOLD_PRIEST_200", 0, "gold2");
			RegistData(600239, 239, "AC_PRIEST_4_3", 4, "AC_PRIEST", 3, "AC_MON_200", 4, "BOSS_GOLD_PRIEST_200", 0, "gold2");
			RegistData(600240, 240, "AC_PRIEST_4_4", 4, "AC_PRIEST", 4, "AC_MON_200", 5, "BOSS_GOLD_PRIEST_200", 1, "gold2");
			RegistData(600241, 241, "AC_SHADOW_SENTRY_4_1", 4, "AC_SHADOW_SENTRY", 1, "AC_MON_200", 3, "BOSS_GOLD_SHADOW_SENTRY_200", 0, "gold2");
			RegistData(600242, 242, "AC_SHADOW_SENTRY_4_2", 4, "AC_SHADOW_SENTRY", 2, "AC_MON_200", 4, "BOSS_GOLD_SHADOW_SENTRY_200", 0, "gold2");
			RegistData(600243, 243, "AC_SHADOW_SENTRY_4_3", 4, "AC_SHADOW_SENTRY", 3, "AC_MON_200", 4, "BOSS_GOLD_SHADOW_SENTRY_200", 0, "gold2");
			RegistData(600244, 244, "AC_SHADOW_SENTRY_4_4", 4, "AC_SHADOW_SENTRY", 4, "AC_MON_200", 5, "BOSS_GOLD_SHADOW_SENTRY_200", 1, "gold2");
			RegistData(600245, 245, "AC_SHAMAN_4_1", 4, "AC_SHAMAN", 1, "AC_MON_200", 3, "BOSS_GOLD_SHAMAN_200", 0, "gold2");
			RegistData(600246, 246, "AC_SHAMAN_4_2", 4, "AC_SHAMAN", 2, "AC_MON_200", 4, "BOSS_GOLD_SHAMAN_200", 0, "gold2");
			RegistData(600247, 247, "AC_SHAMAN_4_3", 4, "AC_SHAMAN", 3, "AC_MON_200", 4, "BOSS_GOLD_SHAMAN_200", 0, "gold2");
			RegistData(600248, 248, "AC_SHAMAN_4_4", 4, "AC_SHAMAN", 4, "AC_MON_200", 5, "BOSS_GOLD_SHAMAN_200", 1, "gold2");
			RegistData(600249, 249, "AC_SNIPER_4_1", 4, "AC_SNIPER", 1, "AC_MON_200", 3, "BOSS_GOLD_SNIPER_200", 0, "gold2");
			RegistData(600250, 250, "AC_SNIPER_4_2", 4, "AC_SNIPER", 2, "AC_MON_200", 4, "BOSS_GOLD_SNIPER_200", 0, "gold2");
			RegistData(600251, 251, "AC_SNIPER_4_3", 4, "AC_SNIPER", 3, "AC_MON_200", 4, "BOSS_GOLD_SNIPER_200", 0, "gold2");
			RegistData(600252, 252, "AC_SNIPER_4_4", 4, "AC_SNIPER", 4, "AC_MON_200", 5, "BOSS_GOLD_SNIPER_200", 1, "gold2");
			// Grade 5 widens each block to five waves, so index = 252 + p × 5 + w. The monster box
			// becomes AC_MON_250 and the map becomes gold3. Counts run base+1, base+1, base+2,
			// base+2, base+3, so ARCHER (base 5) reads 6, 6, 7, 7, 8, and only wave 5 sets boss
			// count 1.
			RegistData(600253, 253, "AC_ARCHER_5_1", 5, "AC_ARCHER", 1, "AC_MON_250", 6, "BOSS_GOLD_ARCHER_250", 0, "gold3");
			RegistData(600254, 254, "AC_ARCHER_5_2", 5, "AC_ARCHER", 2, "AC_MON_250", 6, "BOSS_GOLD_ARCHER_250", 0, "gold3");
			RegistData(600255, 255, "AC_ARCHER_5_3", 5, "AC_ARCHER", 3, "AC_MON_250", 7, "BOSS_GOLD_ARCHER_250", 0, "gold3");
			RegistData(600256, 256, "AC_ARCHER_5_4", 5, "AC_ARCHER", 4, "AC_MON_250", 7, "BOSS_GOLD_ARCHER_250", 0, "gold3");
			// ARCHER wave 5 is at index 252 + 0 + 5 = 257. Its count of 8 is the highest monster
			// count anywhere in the table, and the other base-5 types reach it on their grade-5
			// final waves as well.
			RegistData(600257, 257, "AC_ARCHER_5_5", 5, "AC_ARCHER", 5, "AC_MON_250", 8, "BOSS_GOLD_ARCHER_250", 1, "gold3");
			RegistData(600258, 258, "AC_BERSERKER_5_1", 5, "AC_BERSERKER", 1, "AC_MON_250", 6, "BOSS_GOLD_BERSERKER_250", 0, "gold3");
			RegistData(600259, 259, "AC_BERSERKER_5_2", 5, "AC_BERSERKER", 2, "AC_MON_250", 6, "BOSS_GOLD_BERSERKER_250", 0, "gold3");
			RegistData(600260, 260, "AC_BERSERKER_5_3", 5, "AC_BERSERKER", 3, "AC_MON_250", 7, "BOSS_GOLD_BERSERKER_250", 0, "gold3");
			RegistData(600261, 261, "AC_BERSERKER_5_4", 5, "AC_BERSERKER", 4, "AC_MON_250", 7, "BOSS_GOLD_BERSERKER_250", 0, "gold3");
			RegistData(600262, 262, "AC_BERSERKER_5_5", 5, "AC_BERSERKER", 5, "AC_MON_250", 8, "BOSS_GOLD_BERSERKER_250", 1, "gold3");
			// BLACK_KNIGHT in grade 5 reads 4, 4, 5, 5, 6. Its index is 252 + 2 × 5 + 1 = 263.
			RegistData(600263, 263, "AC_BLACK_KNIGHT_5_1", 5, "AC_BLACK_KNIGHT", 1, "AC_MON_250", 4, "BOSS_GOLD_BLACK_KNIGHT_250", 0, "gold3");
			RegistData(600264, 264, "AC_BLACK_KNIGHT_5_2", 5, "AC_BLACK_KNIGHT", 2, "AC_MON_250", 4, "BOSS_GOLD_BLACK_KNIGHT_250", 0, "gold3");
			RegistData(600265, 265, "AC_BLACK_KNIGHT_5_3", 5, "AC_BLACK_KNIGHT", 3, "AC_MON_250", 5, "BOSS_GOLD_BLACK_KNIGHT_250", 0, "gold3");
			RegistData(600266, 266, "AC_BLACK_KNIGHT_5_4", 5, "AC_BLACK_KNIGHT", 4, "AC_MON_250", 5, "BOSS_GOLD_BLACK_KNIGHT_250", 0, "gold3");
			RegistData(600267, 267, "AC_BLACK_KNIGHT_5_5", 5, "AC_BLACK_KNIGHT", 5, "AC_MON_250", 6, "BOSS_GOLD_BLACK_KNIGHT_250", 1, "gold3");
			RegistData(600268, 268, "AC_CAVALIER_5_1", 5, "AC_CAVALIER", 1, "AC_MON_250", 4, "BOSS_GOLD_CAVALIER_250", 0, "gold3");
			RegistData(600269, 269, "AC_CAVALIER_5_2", 5, "AC_CAVALIER", 2, "AC_MON_250", 4, "BOSS_GOLD_CAVALIER_250", 0, "gold3");
			RegistData(600270, 270, "AC_CAVALIER_5_3", 5, "AC_CAVALIER", 3, "AC_MON_250", 5, "BOSS_GOLD_CAVALIER_250", 0, "gold3");
			RegistData(600271, 271, "AC_CAVALIER_5_4", 5, "AC_CAVALIER", 4, "AC_MON_250", 5, "BOSS_GOLD_CAVALIER_250", 0, "gold3");
			RegistData(600272, 272, "AC_CAVALIER_5_5", 5, "AC_CAVALIER", 5, "AC_MON_250", 6, "BOSS_GOLD_CAVALIER_250", 1, "gold3");
			RegistData(600273, 273, "AC_CROSSBOWMAN_5_1", 5, "AC_CROSSBOWMAN", 1, "AC_MON_250", 4, "BOSS_GOLD_CROSSBOWMAN_250", 0, "gold3");
			RegistData(600274, 274, "AC_CROSSBOWMAN_5_2", 5, "AC_CROSSBOWMAN", 2, "AC_MON_250", 4, "BOSS_GOLD_CROSSBOWMAN_250", 0, "gold3");
			RegistData(600275, 275, "AC_CROSSBOWMAN_5_3", 5, "AC_CROSSBOWMAN", 3, "AC_MON_250", 5, "BOSS_GOLD_CROSSBOWMAN_250", 0, "gold3");
			RegistData(600276, 276, "AC_CROSSBOWMAN_5_4", 5, "AC_CROSSBOWMAN", 4, "AC_MON_250", 5, "BOSS_GOLD_CROSSBOWMAN_250", 0, "gold3");
			RegistData(600277, 277, "AC_CROSSBOWMAN_5_5", 5, "AC_CROSSBOWMAN", 5, "AC_MON_250", 6, "BOSS_GOLD_CROSSBOWMAN_250", 1, "gold3");
			RegistData(600278, 278, "AC_DARK_MONK_5_1", 5, "AC_DARK_MONK", 1, "AC_MON_250", 6, "BOSS_GOLD_DARK_MONK_250", 0, "gold3");
			RegistData(600279, 279, "AC_DARK_MONK_5_2", 5, "AC_DARK_MONK", 2, "AC_MON_250", 6, "BOSS_GOLD_DARK_MONK_250", 0, "gold3");
			RegistData(600280, 280, "AC_DARK_MONK_5_3", 5, "AC_DARK_MONK", 3, "AC_MON_250", 7, "BOSS_GOLD_DARK_MONK_250", 0, "gold3");
			RegistData(600281, 281, "AC_DARK_MONK_5_4", 5, "AC_DARK_MONK", 4, "AC_MON_250", 7, "BOSS_GOLD_DARK_MONK_250", 0, "gold3");
			RegistData(600282, 282, "AC_DARK_MONK_5_5", 5, "AC_DARK_MONK", 5, "AC_MON_250", 8, "BOSS_GOLD_DARK_MONK_250", 1, "gold3");
			// DEMON_HUNTER in grade 5 reads 2, 2, 3, 3, 4. Its index is 252 + 6 × 5 + 1 = 283.
			RegistData(600283, 283, "AC_DEMON_HUNTER_5_1", 5, "AC_DEMON_HUNTER", 1, "AC_MON_250", 2, "BOSS_GOLD_DEMON_HUNTER_250", 0, "gold3");
			RegistData(600284, 284, "AC_DEMON_HUNTER_5_2", 5, "AC_DEMON_HUNTER", 2, "AC_MON_250", 2, "BOSS_GOLD_DEMON_HUNTER_250", 0, "gold3");
			RegistData(600285, 285, "AC_DEMON_HUNTER_5_3", 5, "AC_DEMON_HUNTER", 3, "AC_MON_250", 3, "BOSS_GOLD_DEMON_HUNTER_250", 0, "gold3");
			RegistData(600286, 286, "AC_DEMON_HUNTER_5_4", 5, "AC_DEMON_HUNTER", 4, "AC_MON_250", 3, "BOSS_GOLD_DEMON_HUNTER_250", 0, "gold3");
			RegistData(600287, 287, "AC_DEMON_HUNTER_5_5", 5, "AC_DEMON_HUNTER", 5, "AC_MON_250", 4, "BOSS_GOLD_DEMON_HUNTER_250", 1, "gold3");
			RegistData(600288, 288, "AC_FULL_PLATE_KNIGHT_5_1", 5, "AC_FULL_PLATE_KNIGHT", 1, "AC_MON_250", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_250", 0, "gold3");
			RegistData(600289, 289, "AC_FULL_PLATE_KNIGHT_5_2", 5, "AC_FULL_PLATE_KNIGHT", 2, "AC_MON_250", 4, "BOSS_GOLD_FULL_PLATE_KNIGHT_250", 0, "gold3");
			RegistData(600290, 290, "AC_FULL_PLATE_KNIGHT_5_3", 5, "AC_FULL_PLATE_KNIGHT", 3, "AC_MON_250", 5, "BOSS_GOLD_FULL_PLATE_KNIGHT_250", 0, "gold3");
			RegistData(600291, 291, "AC_FULL_PLATE_KNIGHT_5_4", 5, "AC_FULL_PLATE_KNIGHT", 4, "AC_MON_250", 5, "BOSS_GOLD_FULL_PLATE_KNIGHT_250", 0, "gold3");
			RegistData(600292, 292, "AC_FULL_PLATE_KNIGHT_5_5", 5, "AC_FULL_PLATE_KNIGHT", 5, "AC_MON_250", 6, "BOSS_GOLD_FULL_PLATE_KNIGHT_250", 1, "gold3");
			RegistData(600293, 293, "AC_GLADIATOR_5_1", 5, "AC_GLADIATOR", 1, "AC_MON_250", 6, "BOSS_GOLD_GLADIATOR_250", 0, "gold3");
			RegistData(600294, 294, "AC_GLADIATOR_5_2", 5, "AC_GLADIATOR", 2, "AC_MON_250", 6, "BOSS_GOLD_GLADIATOR_250", 0, "gold3");
			RegistData(600295, 295, "AC_GLADIATOR_5_3", 5, "AC_GLADIATOR", 3, "AC_MON_250", 7, "BOSS_GOLD_GLADIATOR_250", 0, "gold3");
			RegistData(600296, 296, "AC_GLADIATOR_5_4", 5, "AC_GLADIATOR", 4, "AC_MON_250", 7, "BOSS_GOLD_GLADIATOR_250", 0, "gold3");
			RegistData(600297, 297, "AC_GLADIATOR_5_5", 5, "AC_GLADIATOR", 5, "AC_MON_250", 8, "BOSS_GOLD_GLADIATOR_250", 1, "gold3");
			RegistData(600298, 298, "AC_GRAND_SAGE_5_1", 5, "AC_GRAND_SAGE", 1, "AC_MON_250", 4, "BOSS_GOLD_GRAND_SAGE_250", 0, "gold3");
			RegistData(600299, 299, "AC_GRAND_SAGE_5_2", 5, "AC_GRAND_SAGE", 2, "AC_MON_250", 4, "BOSS_GOLD_GRAND_SAGE_250", 0, "gold3");
			RegistData(600300, 300, "AC_GRAND_SAGE_5_3", 5, "AC_GRAND_SAGE", 3, "AC_MON_250", 5, "BOSS_GOLD_GRAND_SAGE_250", 0, "gold3");
			RegistData(600301, 301, "AC_GRAND_SAGE_5_4", 5, "AC_GRAND_SAGE", 4, "AC_MON_250", 5, "BOSS_GOLD_GRAND_SAGE_250", 0, "gold3");
			RegistData(600302, 302, "AC_GRAND_SAGE_5_5", 5, "AC_GRAND_SAGE", 5, "AC_MON_250", 6, "BOSS_GOLD_GRAND_SAGE_250", 1, "gold3");
			// MAGE in grade 5 starts at index 252 + 10 × 5 + 1 = 303 and repeats DEMON_HUNTER's 2,
			// 2, 3, 3, 4.
			RegistData(600303, 303, "AC_MAGE_5_1", 5, "AC_MAGE", 1, "AC_MON_250", 2, "BOSS_GOLD_MAGE_250", 0, "gold3");
			RegistData(600304, 304, "AC_MAGE_5_2", 5, "AC_MAGE", 2, "AC_MON_250", 2, "BOSS_GOLD_MAGE_250", 0, "gold3");
			RegistData(600305, 305, "AC_MAGE_5_3", 5, "AC_MAGE", 3, "AC_MON_250", 3, "BOSS_GOLD_MAGE_250", 0, "gold3");
			RegistData(600306, 306, "AC_MAGE_5_4", 5, "AC_MAGE", 4, "AC_MON_250", 3, "BOSS_GOLD_MAGE_250", 0, "gold3");
			RegistData(600307, 307, "AC_MAGE_5_5", 5, "AC_MAGE", 5, "AC_MON_250", 4, "BOSS_GOLD_MAGE_250", 1, "gold3");
			RegistData(600308, 308, "AC_MERCENARY_CAPTAIN_5_1", 5, "AC_MERCENARY_CAPTAIN", 1, "AC_MON_250", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_250", 0, "gold3");
			RegistData(600309, 309, "AC_MERCENARY_CAPTAIN_5_2", 5, "AC_MERCENARY_CAPTAIN", 2, "AC_MON_250", 4, "BOSS_GOLD_MERCENARY_CAPTAIN_250", 0, "gold3");
			RegistData(600310, 310, "AC_MERCENARY_CAPTAIN_5_3", 5, "AC_MERCENARY_CAPTAIN", 3, "AC_MON_250", 5, "BOSS_GOLD_MERCENARY_CAPTAIN_250", 0, "gold3");
			RegistData(600311, 311, "AC_MERCENARY_CAPTAIN_5_4", 5, "AC_MERCENARY_CAPTAIN", 4, "AC_MON_250", 5, "BOSS_GOLD_MERCENARY_CAPTAIN_250", 0, "gold3");
			RegistData(600312, 312, "AC_MERCENARY_CAPTAIN_5_5", 5, "AC_MERCENARY_CAPTAIN", 5, "AC_MON_250", 6, "BOSS_GOLD_MERCENARY_CAPTAIN_250", 1, "gold3");
			RegistData(600313, 313, "AC_MUSKETEER_5_1", 5, "AC_MUSKETEER", 1, "AC_MON_250", 6, "BOSS_GOLD_MUSKETEER_250", 0, "gold3");
			RegistData(600314, 314, "AC_MUSKETEER_5_2", 5, "AC_MUSKETEER", 2, "AC_MON_250", 6, "BOSS_GOLD_MUSKETEER_250", 0, "gold3");
			RegistData(600315, 315, "AC_MUSKETEER_5_3", 5, "AC_MUSKETEER", 3, "AC_MON_250", 7, "BOSS_GOLD_MUSKETEER_250", 0, "gold3");
			RegistData(600316, 316, "AC_MUSKETEER_5_4", 5, "AC_MUSKETEER", 4, "AC_MON_250", 7, "BOSS_GOLD_MUSKETEER_250", 0, "gold3");
			RegistData(600317, 317, "AC_MUSKETEER_5_5", 5, "AC_MUSKETEER", 5, "AC_MON_250", 8, "BOSS_GOLD_MUSKETEER_250", 1, "gold3");
			RegistData(600318, 318, "AC_PALADIN_5_1", 5, "AC_PALADIN", 1, "AC_MON_250", 6, "BOSS_GOLD_PALADIN_250", 0, "gold3");
			RegistData(600319, 319, "AC_PALADIN_5_2", 5, "AC_PALADIN", 2, "AC_MON_250", 6, "BOSS_GOLD_PALADIN_250", 0, "gold3");
			RegistData(600320, 320, "AC_PALADIN_5_3", 5, "AC_PALADIN", 3, "AC_MON_250", 7, "BOSS_GOLD_PALADIN_250", 0, "gold3");
			RegistData(600321, 321, "AC_PALADIN_5_4", 5, "AC_PALADIN", 4, "AC_MON_250", 7, "BOSS_GOLD_PALADIN_250", 0, "gold3");
			RegistData(600322, 322, "AC_PALADIN_5_5", 5, "AC_PALADIN", 5, "AC_MON_250", 8, "BOSS_GOLD_PALADIN_250", 1, "gold3");
			RegistData(600323, 323, "AC_PRIEST_5_1", 5, "AC_PRIEST", 1, "AC_MON_250", 4, "BOSS_GOLD_PRIEST_250", 0, "gold3");
			RegistData(600324, 324, "AC_PRIEST_5_2", 5, "AC_PRIEST", 2, "AC_MON_250", 4, "BOSS_GOLD_PRIEST_250", 0, "gold3");
			RegistData(600325, 325, "AC_PRIEST_5_3", 5, "AC_PRIEST", 3, "AC_MON_250", 5, "BOSS_GOLD_PRIEST_250", 0, "gold3");
			RegistData(600326, 326, "AC_PRIEST_5_4", 5, "AC_PRIEST", 4, "AC_MON_250", 5, "BOSS_GOLD_PRIEST_250", 0, "gold3");
			RegistData(600327, 327, "AC_PRIEST_5_5", 5, "AC_PRIEST", 5, "AC_MON_250", 6, "BOSS_GOLD_PRIEST_250", 1, "gold3");
			RegistData(600328, 328, "AC_SHADOW_SENTRY_5_1", 5, "AC_SHADOW_SENTRY", 1, "AC_MON_250", 4, "BOSS_GOLD_SHADOW_SENTRY_250", 0, "gold3");
			RegistData(600329, 329, "AC_SHADOW_SENTRY_5_2", 5, "AC_SHADOW_SENTRY", 2, "AC_MON_250", 4, "BOSS_GOLD_SHADOW_SENTRY_250", 0, "gold3");
			RegistData(600330, 330, "AC_SHADOW_SENTRY_5_3", 5, "AC_SHADOW_SENTRY", 3, "AC_MON_250", 5, "BOSS_GOLD_SHADOW_SENTRY_250", 0, "gold3");
			RegistData(600331, 331, "AC_SHADOW_SENTRY_5_4", 5, "AC_SHADOW_SENTRY", 4, "AC_MON_250", 5, "BOSS_GOLD_SHADOW_SENTRY_250", 0, "gold3");
			RegistData(600332, 332, "AC_SHADOW_SENTRY_5_5", 5, "AC_SHADOW_SENTRY", 5, "AC_MON_250", 6, "BOSS_GOLD_SHADOW_SENTRY_250", 1, "gold3");
			RegistData(600333, 333, "AC_SHAMAN_5_1", 5, "AC_SHAMAN", 1, "AC_MON_250", 4, "BOSS_GOLD_SHAMAN_250", 0, "gold3");
			RegistData(600334, 334, "AC_SHAMAN_5_2", 5, "AC_SHAMAN", 2, "AC_MON_250", 4, "BOSS_GOLD_SHAMAN_250", 0, "gold3");
			RegistData(600335, 335, "AC_SHAMAN_5_3", 5, "AC_SHAMAN", 3, "AC_MON_250", 5, "BOSS_GOLD_SHAMAN_250", 0, "gold3");
			RegistData(600336, 336, "AC_SHAMAN_5_4", 5, "AC_SHAMAN", 4, "AC_MON_250", 5, "BOSS_GOLD_SHAMAN_250", 0, "gold3");
			RegistData(600337, 337, "AC_SHAMAN_5_5", 5, "AC_SHAMAN", 5, "AC_MON_250", 6, "BOSS_GOLD_SHAMAN_250", 1, "gold3");
			// SNIPER is p = 17, so its wave 1 is at 252 + 85 + 1 = 338.
			RegistData(600338, 338, "AC_SNIPER_5_1", 5, "AC_SNIPER", 1, "AC_MON_250", 4, "BOSS_GOLD_SNIPER_250", 0, "gold3");
			RegistData(600339, 339, "AC_SNIPER_5_2", 5, "AC_SNIPER", 2, "AC_MON_250", 4, "BOSS_GOLD_SNIPER_250", 0, "gold3");
			RegistData(600340, 340, "AC_SNIPER_5_3", 5, "AC_SNIPER", 3, "AC_MON_250", 5, "BOSS_GOLD_SNIPER_250", 0, "gold3");
			RegistData(600341, 341, "AC_SNIPER_5_4", 5, "AC_SNIPER", 4, "AC_MON_250", 5, "BOSS_GOLD_SNIPER_250", 0, "gold3");
			// The final row is at 252 + 17 × 5 + 5 = 342, which matches the row total. Keeping the
			// running sequence means a row appended after it takes index 343 and ID 600343, while
			// a row placed inside the table would need every later ID and index renumbered.
			RegistData(600342, 342, "AC_SNIPER_5_5", 5, "AC_SNIPER", 5, "AC_MON_250", 6, "BOSS_GOLD_SNIPER_250", 1, "gold3");
		}
		/// <summary>
		/// Each one forwards to the inherited method of the same name.
		/// </summary>
		String IAssetHelper.GetJsonData(Int32 assetID)
        {
            // This is not recursion. An explicitly implemented interface member cannot be called
            // by its simple name, so the call resolves to the inherited GetJsonData, and assetID
            // passes through unchanged.
            return GetJsonData(assetID);
        }
        /// <summary>
        /// The declaration is reachable only through an IAssetHelper reference, as with the other
        /// three members.
        /// </summary>
        String IAssetHelper.GetJsonList()
        {
            // This call resolves the same way, to the inherited GetJsonList. The returned string
            // comes straight from the base, and nothing is added or cached here.
            return GetJsonList();
        }
        /// <summary>
        /// The explicit form keeps the interface signature separate from the base member while both
        /// take the same parameter.
        /// </summary>
        Boolean IAssetHelper.SetJsonData(String jsonData)
        {
            // jsonData is not inspected here. Null or malformed text reaches the inherited
            // SetJsonData unchanged, and its Boolean is returned unchanged.
            return SetJsonData(jsonData);
        }
        /// <summary>
        /// The list setter is wired up like the others, with the interface slot mapped onto the
        /// same-named inherited member.
        /// </summary>
        Int32 IAssetHelper.SetJsonList(String jsonListData)
        {
            // The Int32 from the inherited SetJsonList is returned without interpretation, so its
            // meaning is whatever the base defines.
            return SetJsonList(jsonListData);
        }
    }
}
