/*
 * Defines the default table of equipment upgrade records and exposes it as JSON through
 * IAssetHelper. RegistData builds one T_Item_Equip_Upgrade from its arguments and stores it with
 * the inherited Add, keyed by ID and index. RegistryDefaultData calls RegistData 154 times, seven
 * rows per equip level for levels 1, 5 and 10, then every 10 up to 200. The four explicit
 * IAssetHelper members pass straight to the same-named methods inherited from AssetHelper, so JSON
 * reads and writes see whatever rows have been added by then.
 */
using UnityEngine;

namespace GameAsset {
	/// <summary>
	/// The class holds no fields of its own. All storage and JSON handling live in
	/// AssetHelper&lt;T_Item_Equip_Upgrade&gt;, and this class only supplies the default rows and
	/// the interface wiring.
	/// </summary>
	public class T_Item_Equip_Upgrade_Helper : AssetHelper<T_Item_Equip_Upgrade>, IAssetHelper {
		public T_Item_Equip_Upgrade_Helper() {
		}

		/// <summary>
		/// Parameters follow the T_Item_Equip_Upgrade constructor one for one and in the same
		/// order, so adding, removing or reordering a column means changing this signature, the
		/// constructor call and every row in RegistryDefaultData together. The first nine values
		/// are ints and _value_10 alone is a float, which is why every row ends in an f literal.
		/// </summary>
		public bool RegistData(int ID, int _index, int _equip_lv, string _strID, int _atk_on, int _def_on, int _str_on, int _agi_on, int _int_on, int _value_1, int _value_2, int _value_3, int _value_4, int _value_5, int _value_6, int _value_7, int _value_8, int _value_9, float _value_10) {
			// Arguments are passed by position, so two swapped int columns would still compile and
			// silently load wrong data. Keep the order identical to the parameter list.
			T_Item_Equip_Upgrade asset = new T_Item_Equip_Upgrade ( ID,  _index,  _equip_lv,  _strID,  _atk_on,  _def_on,  _str_on,  _agi_on,  _int_on,  _value_1,  _value_2,  _value_3,  _value_4,  _value_5,  _value_6,  _value_7,  _value_8,  _value_9,  _value_10);
			// Add gets the ID first, a literal 0 second and _index third. Whatever Add returns for
			// this row is returned unchanged, so any rejection rule, such as for a repeated ID,
			// belongs to Add and not to this method.
			return Add(ID, 0, _index, asset);
		}

		/// <summary>
		/// Every call discards the bool that RegistData returns, so a row that Add refuses does not
		/// stop the rest of the table from loading. In every row the index equals the ID minus
		/// 240000, for example 240037 with index 37, and both climb by one per row in file order.
		/// Each level block lists weapon, three accessories, helmet, armor, then boots.
		/// </summary>
		public override void RegistryDefaultData() {
			// The five 0/1 columns after the string mark _atk_on, _def_on, _str_on, _agi_on and
			// _int_on. The weapon row sets _atk_on and _str_on. Its ten values 1, 5, 9, 16, 23,
			// 33, 43, 56, 69, 85 rise with gaps 4, 4, 7, 7, 10, 10, 13, 13, 16, so each gap size
			// appears twice before growing by 3.
			RegistData (240001, 1, 1, "UPGRADE_WEAPON_1", 1, 0, 1, 0, 0, 1, 5, 9, 16, 23, 33, 43, 56, 69, 85f);
			// The three accessory rows differ only in which one flag is set. ACCESSORY1 sets
			// _str_on, ACCESSORY2 sets _agi_on and ACCESSORY3 sets _int_on, while all three share
			// one value series.
			RegistData (240002, 2, 1, "UPGRADE_ACCESSORY1_1", 0, 0, 1, 0, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240003, 3, 1, "UPGRADE_ACCESSORY2_1", 0, 0, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240004, 4, 1, "UPGRADE_ACCESSORY3_1", 0, 0, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			// At levels 1 to 40, helmet, armor and boots use the same value series as the
			// accessories, 1 up to 60. Only their flags tell them apart: helmet sets def and int,
			// armor sets def, str, agi and int, and boots set def and agi.
			RegistData (240005, 5, 1, "UPGRADE_HELMET_1", 0, 1, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240006, 6, 1, "UPGRADE_ARMOR_1", 0, 1, 1, 1, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240007, 7, 1, "UPGRADE_BOOTS_1", 0, 1, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			// Levels 5 through 40 copy the level 1 block row for row. Only the ID, the index, the
			// equip level and the level suffix of the string change.
			RegistData (240008, 8, 5, "UPGRADE_WEAPON_5", 1, 0, 1, 0, 0, 1, 5, 9, 16, 23, 33, 43, 56, 69, 85f);
			RegistData (240009, 9, 5, "UPGRADE_ACCESSORY1_5", 0, 0, 1, 0, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240010, 10, 5, "UPGRADE_ACCESSORY2_5", 0, 0, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240011, 11, 5, "UPGRADE_ACCESSORY3_5", 0, 0, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240012, 12, 5, "UPGRADE_HELMET_5", 0, 1, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240013, 13, 5, "UPGRADE_ARMOR_5", 0, 1, 1, 1, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240014, 14, 5, "UPGRADE_BOOTS_5", 0, 1, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240015, 15, 10, "UPGRADE_WEAPON_10", 1, 0, 1, 0, 0, 1, 5, 9, 16, 23, 33, 43, 56, 69, 85f);
			RegistData (240016, 16, 10, "UPGRADE_ACCESSORY1_10", 0, 0, 1, 0, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240017, 17, 10, "UPGRADE_ACCESSORY2_10", 0, 0, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240018, 18, 10, "UPGRADE_ACCESSORY3_10", 0, 0, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240019, 19, 10, "UPGRADE_HELMET_10", 0, 1, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240020, 20, 10, "UPGRADE_ARMOR_10", 0, 1, 1, 1, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240021, 21, 10, "UPGRADE_BOOTS_10", 0, 1, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240022, 22, 20, "UPGRADE_WEAPON_20", 1, 0, 1, 0, 0, 1, 5, 9, 16, 23, 33, 43, 56, 69, 85f);
			RegistData (240023, 23, 20, "UPGRADE_ACCESSORY1_20", 0, 0, 1, 0, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240024, 24, 20, "UPGRADE_ACCESSORY2_20", 0, 0, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240025, 25, 20, "UPGRADE_ACCESSORY3_20", 0, 0, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240026, 26, 20, "UPGRADE_HELMET_20", 0, 1, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240027, 27, 20, "UPGRADE_ARMOR_20", 0, 1, 1, 1, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240028, 28, 20, "UPGRADE_BOOTS_20", 0, 1, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240029, 29, 30, "UPGRADE_WEAPON_30", 1, 0, 1, 0, 0, 1, 5, 9, 16, 23, 33, 43, 56, 69, 85f);
			RegistData (240030, 30, 30, "UPGRADE_ACCESSORY1_30", 0, 0, 1, 0, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240031, 31, 30, "UPGRADE_ACCESSORY2_30", 0, 0, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240032, 32, 30, "UPGRADE_ACCESSORY3_30", 0, 0, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240033, 33, 30, "UPGRADE_HELMET_30", 0, 1, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240034, 34, 30, "UPGRADE_ARMOR_30", 0, 1, 1, 1, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240035, 35, 30, "UPGRADE_BOOTS_30", 0, 1, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240036, 36, 40, "UPGRADE_WEAPON_40", 1, 0, 1, 0, 0, 1, 5, 9, 16, 23, 33, 43, 56, 69, 85f);
			RegistData (240037, 37, 40, "UPGRADE_ACCESSORY1_40", 0, 0, 1, 0, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240038, 38, 40, "UPGRADE_ACCESSORY2_40", 0, 0, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240039, 39, 40, "UPGRADE_ACCESSORY3_40", 0, 0, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240040, 40, 40, "UPGRADE_HELMET_40", 0, 1, 0, 0, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240041, 41, 40, "UPGRADE_ARMOR_40", 0, 1, 1, 1, 1, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			RegistData (240042, 42, 40, "UPGRADE_BOOTS_40", 0, 1, 0, 1, 0, 1, 4, 7, 12, 17, 24, 31, 40, 49, 60f);
			// At level 50 the values step up for the first time. The weapon series starts at 4 and
			// ends at 190, with gaps 10, 10, 16, 16, 22, 22, 28, 28, 34, again each gap twice with
			// a rise of 6. Levels 60 to 90 repeat this block.
			RegistData (240043, 43, 50, "UPGRADE_WEAPON_50", 1, 0, 1, 0, 0, 4, 14, 24, 40, 56, 78, 100, 128, 156, 190f);
			// From level 50 the accessories use a series of their own, 3 up to 130, and no longer
			// share it with the defensive slots.
			RegistData (240044, 44, 50, "UPGRADE_ACCESSORY1_50", 0, 0, 1, 0, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240045, 45, 50, "UPGRADE_ACCESSORY2_50", 0, 0, 0, 1, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240046, 46, 50, "UPGRADE_ACCESSORY3_50", 0, 0, 0, 0, 1, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			// Helmet, armor and boots now share a separate series, 1, 6, 11 up to 110. Their first
			// value stays at 1 while the accessory series now starts at 3.
			RegistData (240047, 47, 50, "UPGRADE_HELMET_50", 0, 1, 0, 0, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240048, 48, 50, "UPGRADE_ARMOR_50", 0, 1, 1, 1, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240049, 49, 50, "UPGRADE_BOOTS_50", 0, 1, 0, 1, 0, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240050, 50, 60, "UPGRADE_WEAPON_60", 1, 0, 1, 0, 0, 4, 14, 24, 40, 56, 78, 100, 128, 156, 190f);
			RegistData (240051, 51, 60, "UPGRADE_ACCESSORY1_60", 0, 0, 1, 0, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240052, 52, 60, "UPGRADE_ACCESSORY2_60", 0, 0, 0, 1, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240053, 53, 60, "UPGRADE_ACCESSORY3_60", 0, 0, 0, 0, 1, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240054, 54, 60, "UPGRADE_HELMET_60", 0, 1, 0, 0, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240055, 55, 60, "UPGRADE_ARMOR_60", 0, 1, 1, 1, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240056, 56, 60, "UPGRADE_BOOTS_60", 0, 1, 0, 1, 0, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240057, 57, 70, "UPGRADE_WEAPON_70", 1, 0, 1, 0, 0, 4, 14, 24, 40, 56, 78, 100, 128, 156, 190f);
			RegistData (240058, 58, 70, "UPGRADE_ACCESSORY1_70", 0, 0, 1, 0, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240059, 59, 70, "UPGRADE_ACCESSORY2_70", 0, 0, 0, 1, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240060, 60, 70, "UPGRADE_ACCESSORY3_70", 0, 0, 0, 0, 1, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240061, 61, 70, "UPGRADE_HELMET_70", 0, 1, 0, 0, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240062, 62, 70, "UPGRADE_ARMOR_70", 0, 1, 1, 1, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240063, 63, 70, "UPGRADE_BOOTS_70", 0, 1, 0, 1, 0, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240064, 64, 80, "UPGRADE_WEAPON_80", 1, 0, 1, 0, 0, 4, 14, 24, 40, 56, 78, 100, 128, 156, 190f);
			RegistData (240065, 65, 80, "UPGRADE_ACCESSORY1_80", 0, 0, 1, 0, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240066, 66, 80, "UPGRADE_ACCESSORY2_80", 0, 0, 0, 1, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240067, 67, 80, "UPGRADE_ACCESSORY3_80", 0, 0, 0, 0, 1, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240068, 68, 80, "UPGRADE_HELMET_80", 0, 1, 0, 0, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240069, 69, 80, "UPGRADE_ARMOR_80", 0, 1, 1, 1, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240070, 70, 80, "UPGRADE_BOOTS_80", 0, 1, 0, 1, 0, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240071, 71, 90, "UPGRADE_WEAPON_90", 1, 0, 1, 0, 0, 4, 14, 24, 40, 56, 78, 100, 128, 156, 190f);
			RegistData (240072, 72, 90, "UPGRADE_ACCESSORY1_90", 0, 0, 1, 0, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240073, 73, 90, "UPGRADE_ACCESSORY2_90", 0, 0, 0, 1, 0, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240074, 74, 90, "UPGRADE_ACCESSORY3_90", 0, 0, 0, 0, 1, 3, 10, 17, 28, 39, 54, 69, 88, 107, 130f);
			RegistData (240075, 75, 90, "UPGRADE_HELMET_90", 0, 1, 0, 0, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240076, 76, 90, "UPGRADE_ARMOR_90", 0, 1, 1, 1, 1, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			RegistData (240077, 77, 90, "UPGRADE_BOOTS_90", 0, 1, 0, 1, 0, 1, 6, 11, 20, 29, 42, 55, 72, 89, 110f);
			// The next step comes at level 100 and holds through 140. The weapon series runs 7 to
			// 295 here.
			RegistData (240078, 78, 100, "UPGRADE_WEAPON_100", 1, 0, 1, 0, 0, 7, 23, 39, 64, 89, 123, 157, 200, 243, 295f);
			// Accessory values for levels 100 to 140 run from 5 to 200.
			RegistData (240079, 79, 100, "UPGRADE_ACCESSORY1_100", 0, 0, 1, 0, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240080, 80, 100, "UPGRADE_ACCESSORY2_100", 0, 0, 0, 1, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240081, 81, 100, "UPGRADE_ACCESSORY3_100", 0, 0, 0, 0, 1, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			// Defensive slots for levels 100 to 140 run 1, 8, 15 up to 160. Their first value
			// still stays at 1.
			RegistData (240082, 82, 100, "UPGRADE_HELMET_100", 0, 1, 0, 0, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240083, 83, 100, "UPGRADE_ARMOR_100", 0, 1, 1, 1, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240084, 84, 100, "UPGRADE_BOOTS_100", 0, 1, 0, 1, 0, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240085, 85, 110, "UPGRADE_WEAPON_110", 1, 0, 1, 0, 0, 7, 23, 39, 64, 89, 123, 157, 200, 243, 295f);
			RegistData (240086, 86, 110, "UPGRADE_ACCESSORY1_110", 0, 0, 1, 0, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240087, 87, 110, "UPGRADE_ACCESSORY2_110", 0, 0, 0, 1, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240088, 88, 110, "UPGRADE_ACCESSORY3_110", 0, 0, 0, 0, 1, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240089, 89, 110, "UPGRADE_HELMET_110", 0, 1, 0, 0, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240090, 90, 110, "UPGRADE_ARMOR_110", 0, 1, 1, 1, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240091, 91, 110, "UPGRADE_BOOTS_110", 0, 1, 0, 1, 0, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240092, 92, 120, "UPGRADE_WEAPON_120", 1, 0, 1, 0, 0, 7, 23, 39, 64, 89, 123, 157, 200, 243, 295f);
			RegistData (240093, 93, 120, "UPGRADE_ACCESSORY1_120", 0, 0, 1, 0, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240094, 94, 120, "UPGRADE_ACCESSORY2_120", 0, 0, 0, 1, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240095, 95, 120, "UPGRADE_ACCESSORY3_120", 0, 0, 0, 0, 1, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240096, 96, 120, "UPGRADE_HELMET_120", 0, 1, 0, 0, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240097, 97, 120, "UPGRADE_ARMOR_120", 0, 1, 1, 1, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240098, 98, 120, "UPGRADE_BOOTS_120", 0, 1, 0, 1, 0, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240099, 99, 130, "UPGRADE_WEAPON_130", 1, 0, 1, 0, 0, 7, 23, 39, 64, 89, 123, 157, 200, 243, 295f);
			RegistData (240100, 100, 130, "UPGRADE_ACCESSORY1_130", 0, 0, 1, 0, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240101, 101, 130, "UPGRADE_ACCESSORY2_130", 0, 0, 0, 1, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240102, 102, 130, "UPGRADE_ACCESSORY3_130", 0, 0, 0, 0, 1, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240103, 103, 130, "UPGRADE_HELMET_130", 0, 1, 0, 0, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240104, 104, 130, "UPGRADE_ARMOR_130", 0, 1, 1, 1, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240105, 105, 130, "UPGRADE_BOOTS_130", 0, 1, 0, 1, 0, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240106, 106, 140, "UPGRADE_WEAPON_140", 1, 0, 1, 0, 0, 7, 23, 39, 64, 89, 123, 157, 200, 243, 295f);
			RegistData (240107, 107, 140, "UPGRADE_ACCESSORY1_140", 0, 0, 1, 0, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240108, 108, 140, "UPGRADE_ACCESSORY2_140", 0, 0, 0, 1, 0, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240109, 109, 140, "UPGRADE_ACCESSORY3_140", 0, 0, 0, 0, 1, 5, 16, 27, 44, 61, 84, 107, 136, 165, 200f);
			RegistData (240110, 110, 140, "UPGRADE_HELMET_140", 0, 1, 0, 0, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240111, 111, 140, "UPGRADE_ARMOR_140", 0, 1, 1, 1, 1, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			RegistData (240112, 112, 140, "UPGRADE_BOOTS_140", 0, 1, 0, 1, 0, 1, 8, 15, 28, 41, 60, 79, 104, 129, 160f);
			// Level 150 starts the next step, held through 190. Weapon values run 10 to 400.
			RegistData (240113, 113, 150, "UPGRADE_WEAPON_150", 1, 0, 1, 0, 0, 10, 32, 54, 88, 122, 168, 214, 272, 330, 400f);
			// Accessory values for levels 150 to 190 run from 7 to 270.
			RegistData (240114, 114, 150, "UPGRADE_ACCESSORY1_150", 0, 0, 1, 0, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240115, 115, 150, "UPGRADE_ACCESSORY2_150", 0, 0, 0, 1, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240116, 116, 150, "UPGRADE_ACCESSORY3_150", 0, 0, 0, 0, 1, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			// Defensive slots for levels 150 to 190 run 1, 10, 19 up to 210.
			RegistData (240117, 117, 150, "UPGRADE_HELMET_150", 0, 1, 0, 0, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240118, 118, 150, "UPGRADE_ARMOR_150", 0, 1, 1, 1, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240119, 119, 150, "UPGRADE_BOOTS_150", 0, 1, 0, 1, 0, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240120, 120, 160, "UPGRADE_WEAPON_160", 1, 0, 1, 0, 0, 10, 32, 54, 88, 122, 168, 214, 272, 330, 400f);
			RegistData (240121, 121, 160, "UPGRADE_ACCESSORY1_160", 0, 0, 1, 0, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240122, 122, 160, "UPGRADE_ACCESSORY2_160", 0, 0, 0, 1, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240123, 123, 160, "UPGRADE_ACCESSORY3_160", 0, 0, 0, 0, 1, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240124, 124, 160, "UPGRADE_HELMET_160", 0, 1, 0, 0, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240125, 125, 160, "UPGRADE_ARMOR_160", 0, 1, 1, 1, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240126, 126, 160, "UPGRADE_BOOTS_160", 0, 1, 0, 1, 0, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240127, 127, 170, "UPGRADE_WEAPON_170", 1, 0, 1, 0, 0, 10, 32, 54, 88, 122, 168, 214, 272, 330, 400f);
			RegistData (240128, 128, 170, "UPGRADE_ACCESSORY1_170", 0, 0, 1, 0, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240129, 129, 170, "UPGRADE_ACCESSORY2_170", 0, 0, 0, 1, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240130, 130, 170, "UPGRADE_ACCESSORY3_170", 0, 0, 0, 0, 1, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240131, 131, 170, "UPGRADE_HELMET_170", 0, 1, 0, 0, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240132, 132, 170, "UPGRADE_ARMOR_170", 0, 1, 1, 1, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240133, 133, 170, "UPGRADE_BOOTS_170", 0, 1, 0, 1, 0, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240134, 134, 180, "UPGRADE_WEAPON_180", 1, 0, 1, 0, 0, 10, 32, 54, 88, 122, 168, 214, 272, 330, 400f);
			RegistData (240135, 135, 180, "UPGRADE_ACCESSORY1_180", 0, 0, 1, 0, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240136, 136, 180, "UPGRADE_ACCESSORY2_180", 0, 0, 0, 1, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240137, 137, 180, "UPGRADE_ACCESSORY3_180", 0, 0, 0, 0, 1, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240138, 138, 180, "UPGRADE_HELMET_180", 0, 1, 0, 0, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240139, 139, 180, "UPGRADE_ARMOR_180", 0, 1, 1, 1, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240140, 140, 180, "UPGRADE_BOOTS_180", 0, 1, 0, 1, 0, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240141, 141, 190, "UPGRADE_WEAPON_190", 1, 0, 1, 0, 0, 10, 32, 54, 88, 122, 168, 214, 272, 330, 400f);
			RegistData (240142, 142, 190, "UPGRADE_ACCESSORY1_190", 0, 0, 1, 0, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240143, 143, 190, "UPGRADE_ACCESSORY2_190", 0, 0, 0, 1, 0, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240144, 144, 190, "UPGRADE_ACCESSORY3_190", 0, 0, 0, 0, 1, 7, 22, 37, 60, 83, 114, 145, 184, 223, 270f);
			RegistData (240145, 145, 190, "UPGRADE_HELMET_190", 0, 1, 0, 0, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240146, 146, 190, "UPGRADE_ARMOR_190", 0, 1, 1, 1, 1, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			RegistData (240147, 147, 190, "UPGRADE_BOOTS_190", 0, 1, 0, 1, 0, 1, 10, 19, 36, 53, 78, 103, 136, 169, 210f);
			// Level 200 is the highest level in the table and the only block at its step. Weapon
			// values go 13 to 505.
			RegistData (240148, 148, 200, "UPGRADE_WEAPON_200", 1, 0, 1, 0, 0, 13, 41, 69, 112, 155, 213, 271, 344, 417, 505f);
			// Accessory values at level 200 go from 9 to 340.
			RegistData (240149, 149, 200, "UPGRADE_ACCESSORY1_200", 0, 0, 1, 0, 0, 9, 28, 47, 76, 105, 144, 183, 232, 281, 340f);
			RegistData (240150, 150, 200, "UPGRADE_ACCESSORY2_200", 0, 0, 0, 1, 0, 9, 28, 47, 76, 105, 144, 183, 232, 281, 340f);
			RegistData (240151, 151, 200, "UPGRADE_ACCESSORY3_200", 0, 0, 0, 0, 1, 9, 28, 47, 76, 105, 144, 183, 232, 281, 340f);
			// Defensive values at level 200 go 1, 12, 23 up to 260. The opening 1 holds in every
			// helmet, armor and boots row of the table.
			RegistData (240152, 152, 200, "UPGRADE_HELMET_200", 0, 1, 0, 0, 1, 1, 12, 23, 44, 65, 96, 127, 168, 209, 260f);
			RegistData (240153, 153, 200, "UPGRADE_ARMOR_200", 0, 1, 1, 1, 1, 1, 12, 23, 44, 65, 96, 127, 168, 209, 260f);
			// This is the last row, ID 240154 at index 154. A new row should follow the same
			// pattern of the next ID and the next index.
			RegistData (240154, 154, 200, "UPGRADE_BOOTS_200", 0, 1, 0, 1, 0, 1, 12, 23, 44, 65, 96, 127, 168, 209, 260f);
		}
		/// <summary>
		/// This is an explicit interface member, so the call inside cannot reach itself by simple
		/// name. It resolves to the inherited GetJsonData and returns that string for the given
		/// asset ID.
		/// </summary>
		string IAssetHelper.GetJsonData(int assetID) { 
			return GetJsonData (assetID);
		}

		/// <summary>
		/// Forwards to the inherited GetJsonList. The list reflects only the rows added so far, so
		/// it depends on RegistryDefaultData or SetJsonList having run first.
		/// </summary>
		string IAssetHelper.GetJsonList() {
			return GetJsonList ();
		}

		/// <summary>
		/// Forwards one JSON record to the inherited SetJsonData and returns its bool as is.
		/// Parsing, and how a record that clashes with a loaded default is treated, are left to
		/// AssetHelper.
		/// </summary>
		bool IAssetHelper.SetJsonData(string jsonData) {
			return SetJsonData (jsonData);
		}

		/// <summary>
		/// Forwards a JSON list to the inherited SetJsonList and returns its int unchanged. What
		/// that count means is decided by the base class.
		/// </summary>
		int IAssetHelper.SetJsonList(string jsonListData) {
			return SetJsonList (jsonListData);
		}

	}
}
