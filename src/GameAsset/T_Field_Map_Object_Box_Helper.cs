/*
 * Registers the built-in rows of the T_Field_Map_Object_Box table and exposes the inherited JSON
 * read and write routines through IAssetHelper. RegistryDefaultData, an override from
 * AssetHelper<T_Field_Map_Object_Box>, calls RegistData once per row. RegistData builds a
 * T_Field_Map_Object_Box from its five arguments and passes it, with ID and _index, to the
 * inherited Add, then returns Add's bool. Each row links a _str_ID group key to one map object ID
 * and a _pdf value, and many rows share a key. The four IAssetHelper members are explicit
 * implementations that forward to inherited methods of the same names and hold no state of their
 * own.
 */
namespace GameAsset
{
	/// <summary>
	/// T_ Filed_ Map_ Object_ Box表のヘルパークラス.
	/// このヘルパークラスでは、プログラム動作に必須な項目にデフォルト値の登録を行っている
	/// 必要な項目は随時追加して下さい
	///
	/// また、このヘルパークラスはシステム起動時に一度必ず読み込まれます
	///
	/// このクラスは excel2ClassGenarete.cs クラスで自動生成されています
	/// </summary>
	public class T_Field_Map_Object_Box_Helper : AssetHelper<T_Field_Map_Object_Box>, IAssetHelper
	{
		/// <summary>
		/// 初期化用共通登録関数
		/// </summary>
		/// <param name="ID">ID</param>
		/// <param name="_index">インデックス</param>
		/// <param name="_str_ID">string形式のID</param>
		/// <param name="_pdf">出現確率</param>
		/// <param name="_map_object_ID">登場マップオブジェクト</param>
		/// <returns>false:ID被り</returns>
		public bool RegistData(int ID, int _index, string _str_ID, 
			int _pdf, 
			int _map_object_ID
		)
		{
			// The record is built from the five arguments exactly as given and in parameter order.
			// Nothing here checks ranges or uniqueness, so a zero or negative _pdf, an empty
			// _str_ID or a map object ID used by another row goes to the constructor unchanged.
			// Add receives ID and _index as separate arguments besides the record, along with the
			// constant 0. Whatever bool Add returns becomes this method's result, so callers that
			// care about a refused row must check it themselves.
			T_Field_Map_Object_Box asset = new T_Field_Map_Object_Box(ID, _index, _str_ID,
				_pdf,
				_map_object_ID
			);
			// In the default table, _index is always ID − 404000.
			return Add(ID, 0, _index, asset);
		}

		/// <summary>
		/// 最初に表にデータを登録する場合は、ここに登録して下さい（セーブ時は反応しません）
		/// 
		/// このクラスは excel2ClassGenarete.cs クラスで自動生成されています
		/// </summary>
		public override void RegistryDefaultData()
		{
			// Rows are registered strictly in the order written, with IDs rising by one from
			// 404001 to 404813. Each call's bool result is dropped, so nothing in this method
			// reacts when Add reports false for a row. The first 17 rows form the
			// FIELD_MAP_OBJECT_BOX_1 group. Its map object IDs come in pairs (403001/403002,
			// 403041/403042, and so on), with a step of 40 from one pair to the next. The group
			// ends with three IDs that every numbered box group shares.
			RegistData ( 404001, 1, "FIELD_MAP_OBJECT_BOX_1", 2000, 403001 );
			RegistData ( 404002, 2, "FIELD_MAP_OBJECT_BOX_1", 200, 403002 );
			RegistData ( 404003, 3, "FIELD_MAP_OBJECT_BOX_1", 290, 403041 );
			RegistData ( 404004, 4, "FIELD_MAP_OBJECT_BOX_1", 10, 403042 );
			// 5000 is the largest _pdf among the BOX_1 rows. Added up in order, the 17 values here
			// give 2000+200+290+10+5000+500+1050+50+1050+50+6000+600+400+100+2000+200+490 = 19990.
			// The extra BOX_1 row at 404603, with _pdf 10, brings the key's total to 20000. Keep
			// that total in mind when editing a value, because boxes 2 to 19 reach the same 20000
			// with differently shaped values.
			RegistData ( 404005, 5, "FIELD_MAP_OBJECT_BOX_1", 5000, 403081 );
			RegistData ( 404006, 6, "FIELD_MAP_OBJECT_BOX_1", 500, 403082 );
			RegistData ( 404007, 7, "FIELD_MAP_OBJECT_BOX_1", 1050, 403121 );
			RegistData ( 404008, 8, "FIELD_MAP_OBJECT_BOX_1", 50, 403122 );
			RegistData ( 404009, 9, "FIELD_MAP_OBJECT_BOX_1", 1050, 403161 );
			RegistData ( 404010, 10, "FIELD_MAP_OBJECT_BOX_1", 50, 403162 );
			// The 6000/600 pair here and the 400/100 pair after it are the slots that later
			// templates reshape. Boxes 6–10 use 5000/500 and 1000/100, boxes 11–15 use 4000/400
			// and 1400/200, and boxes 16–19 use 3000/300 and 1400/200. The other slots make up the
			// difference, so each of these box keys still totals 20000.
			RegistData ( 404011, 11, "FIELD_MAP_OBJECT_BOX_1", 6000, 403201 );
			RegistData ( 404012, 12, "FIELD_MAP_OBJECT_BOX_1", 600, 403202 );
			RegistData ( 404013, 13, "FIELD_MAP_OBJECT_BOX_1", 400, 403241 );
			RegistData ( 404014, 14, "FIELD_MAP_OBJECT_BOX_1", 100, 403242 );
			// 403288, 403289 and 403558 close every group from BOX_1 to BOX_19 and also appear in
			// BOX_20 to BOX_29. 403288 and 403289 also appear under FIELD_MAP_OBJECT_SMALL.
			// Changing one of these map object IDs therefore means editing every row that uses it,
			// not a single group.
			RegistData ( 404015, 15, "FIELD_MAP_OBJECT_BOX_1", 2000, 403288 );
			RegistData ( 404016, 16, "FIELD_MAP_OBJECT_BOX_1", 200, 403289 );
			RegistData ( 404017, 17, "FIELD_MAP_OBJECT_BOX_1", 490, 403558 );
			// BOX_2 repeats BOX_1's 17 _pdf values exactly. Every group-specific map object ID is
			// shifted up by 2: 403001 becomes 403003, 403041 becomes 403043, and 403241 becomes
			// 403243. The three shared closing IDs stay the same.
			RegistData ( 404018, 18, "FIELD_MAP_OBJECT_BOX_2", 2000, 403003 );
			RegistData ( 404019, 19, "FIELD_MAP_OBJECT_BOX_2", 200, 403004 );
			RegistData ( 404020, 20, "FIELD_MAP_OBJECT_BOX_2", 290, 403043 );
			RegistData ( 404021, 21, "FIELD_MAP_OBJECT_BOX_2", 10, 403044 );
			RegistData ( 404022, 22, "FIELD_MAP_OBJECT_BOX_2", 5000, 403083 );
			RegistData ( 404023, 23, "FIELD_MAP_OBJECT_BOX_2", 500, 403084 );
			RegistData ( 404024, 24, "FIELD_MAP_OBJECT_BOX_2", 1050, 403123 );
			RegistData ( 404025, 25, "FIELD_MAP_OBJECT_BOX_2", 50, 403124 );
			RegistData ( 404026, 26, "FIELD_MAP_OBJECT_BOX_2", 1050, 403163 );
			RegistData ( 404027, 27, "FIELD_MAP_OBJECT_BOX_2", 50, 403164 );
			RegistData ( 404028, 28, "FIELD_MAP_OBJECT_BOX_2", 6000, 403203 );
			RegistData ( 404029, 29, "FIELD_MAP_OBJECT_BOX_2", 600, 403204 );
			RegistData ( 404030, 30, "FIELD_MAP_OBJECT_BOX_2", 400, 403243 );
			RegistData ( 404031, 31, "FIELD_MAP_OBJECT_BOX_2", 100, 403244 );
			RegistData ( 404032, 32, "FIELD_MAP_OBJECT_BOX_2", 2000, 403288 );
			RegistData ( 404033, 33, "FIELD_MAP_OBJECT_BOX_2", 200, 403289 );
			RegistData ( 404034, 34, "FIELD_MAP_OBJECT_BOX_2", 490, 403558 );
			// The per-box IDs of boxes 1–19 follow 403000 + (2n − 1) + 40k for the first of each
			// pair and one more for the second, with k from 0 to 6. For BOX_3 with k = 2 this
			// gives 403000 + 5 + 80 = 403085, which matches the row at 404039.
			RegistData ( 404035, 35, "FIELD_MAP_OBJECT_BOX_3", 2000, 403005 );
			RegistData ( 404036, 36, "FIELD_MAP_OBJECT_BOX_3", 200, 403006 );
			RegistData ( 404037, 37, "FIELD_MAP_OBJECT_BOX_3", 290, 403045 );
			RegistData ( 404038, 38, "FIELD_MAP_OBJECT_BOX_3", 10, 403046 );
			RegistData ( 404039, 39, "FIELD_MAP_OBJECT_BOX_3", 5000, 403085 );
			RegistData ( 404040, 40, "FIELD_MAP_OBJECT_BOX_3", 500, 403086 );
			RegistData ( 404041, 41, "FIELD_MAP_OBJECT_BOX_3", 1050, 403125 );
			RegistData ( 404042, 42, "FIELD_MAP_OBJECT_BOX_3", 50, 403126 );
			RegistData ( 404043, 43, "FIELD_MAP_OBJECT_BOX_3", 1050, 403165 );
			RegistData ( 404044, 44, "FIELD_MAP_OBJECT_BOX_3", 50, 403166 );
			RegistData ( 404045, 45, "FIELD_MAP_OBJECT_BOX_3", 6000, 403205 );
			RegistData ( 404046, 46, "FIELD_MAP_OBJECT_BOX_3", 600, 403206 );
			RegistData ( 404047, 47, "FIELD_MAP_OBJECT_BOX_3", 400, 403245 );
			RegistData ( 404048, 48, "FIELD_MAP_OBJECT_BOX_3", 100, 403246 );
			RegistData ( 404049, 49, "FIELD_MAP_OBJECT_BOX_3", 2000, 403288 );
			RegistData ( 404050, 50, "FIELD_MAP_OBJECT_BOX_3", 200, 403289 );
			RegistData ( 404051, 51, "FIELD_MAP_OBJECT_BOX_3", 490, 403558 );
			// BOX_4 uses the same template. By the formula above, n = 4 and k = 0 give 403007 and
			// 403008, and k = 6 gives 403247 and 403248, which match the rows at 404064 and
			// 404065.
			RegistData ( 404052, 52, "FIELD_MAP_OBJECT_BOX_4", 2000, 403007 );
			RegistData ( 404053, 53, "FIELD_MAP_OBJECT_BOX_4", 200, 403008 );
			RegistData ( 404054, 54, "FIELD_MAP_OBJECT_BOX_4", 290, 403047 );
			RegistData ( 404055, 55, "FIELD_MAP_OBJECT_BOX_4", 10, 403048 );
			RegistData ( 404056, 56, "FIELD_MAP_OBJECT_BOX_4", 5000, 403087 );
			RegistData ( 404057, 57, "FIELD_MAP_OBJECT_BOX_4", 500, 403088 );
			RegistData ( 404058, 58, "FIELD_MAP_OBJECT_BOX_4", 1050, 403127 );
			RegistData ( 404059, 59, "FIELD_MAP_OBJECT_BOX_4", 50, 403128 );
			RegistData ( 404060, 60, "FIELD_MAP_OBJECT_BOX_4", 1050, 403167 );
			RegistData ( 404061, 61, "FIELD_MAP_OBJECT_BOX_4", 50, 403168 );
			RegistData ( 404062, 62, "FIELD_MAP_OBJECT_BOX_4", 6000, 403207 );
			RegistData ( 404063, 63, "FIELD_MAP_OBJECT_BOX_4", 600, 403208 );
			RegistData ( 404064, 64, "FIELD_MAP_OBJECT_BOX_4", 400, 403247 );
			RegistData ( 404065, 65, "FIELD_MAP_OBJECT_BOX_4", 100, 403248 );
			RegistData ( 404066, 66, "FIELD_MAP_OBJECT_BOX_4", 2000, 403288 );
			RegistData ( 404067, 67, "FIELD_MAP_OBJECT_BOX_4", 200, 403289 );
			RegistData ( 404068, 68, "FIELD_MAP_OBJECT_BOX_4", 490, 403558 );
			// BOX_5 is the last group that uses BOX_1's _pdf values unchanged. BOX_6 onward starts
			// from 2400/300 instead of 2000/200.
			RegistData ( 404069, 69, "FIELD_MAP_OBJECT_BOX_5", 2000, 403009 );
			RegistData ( 404070, 70, "FIELD_MAP_OBJECT_BOX_5", 200, 403010 );
			RegistData ( 404071, 71, "FIELD_MAP_OBJECT_BOX_5", 290, 403049 );
			RegistData ( 404072, 72, "FIELD_MAP_OBJECT_BOX_5", 10, 403050 );
			RegistData ( 404073, 73, "FIELD_MAP_OBJECT_BOX_5", 5000, 403089 );
			RegistData ( 404074, 74, "FIELD_MAP_OBJECT_BOX_5", 500, 403090 );
			RegistData ( 404075, 75, "FIELD_MAP_OBJECT_BOX_5", 1050, 403129 );
			RegistData ( 404076, 76, "FIELD_MAP_OBJECT_BOX_5", 50, 403130 );
			RegistData ( 404077, 77, "FIELD_MAP_OBJECT_BOX_5", 1050, 403169 );
			RegistData ( 404078, 78, "FIELD_MAP_OBJECT_BOX_5", 50, 403170 );
			RegistData ( 404079, 79, "FIELD_MAP_OBJECT_BOX_5", 6000, 403209 );
			RegistData ( 404080, 80, "FIELD_MAP_OBJECT_BOX_5", 600, 403210 );
			RegistData ( 404081, 81, "FIELD_MAP_OBJECT_BOX_5", 400, 403249 );
			RegistData ( 404082, 82, "FIELD_MAP_OBJECT_BOX_5", 100, 403250 );
			RegistData ( 404083, 83, "FIELD_MAP_OBJECT_BOX_5", 2000, 403288 );
			RegistData ( 404084, 84, "FIELD_MAP_OBJECT_BOX_5", 200, 403289 );
			RegistData ( 404085, 85, "FIELD_MAP_OBJECT_BOX_5", 490, 403558 );
			// From BOX_6 onward the first pair is 2400/300, which is 500 more than 2000/200. The
			// pairs at 404096 to 404099 are 5000/500/1000/100, totalling 6600 against the 7100
			// used by boxes 1–5. The two changes cancel, so the 17 rows still total 19990, and the
			// BOX_6 row at 404608 brings the key to 20000.
			RegistData ( 404086, 86, "FIELD_MAP_OBJECT_BOX_6", 2400, 403011 );
			RegistData ( 404087, 87, "FIELD_MAP_OBJECT_BOX_6", 300, 403012 );
			RegistData ( 404088, 88, "FIELD_MAP_OBJECT_BOX_6", 290, 403051 );
			RegistData ( 404089, 89, "FIELD_MAP_OBJECT_BOX_6", 10, 403052 );
			RegistData ( 404090, 90, "FIELD_MAP_OBJECT_BOX_6", 5000, 403091 );
			RegistData ( 404091, 91, "FIELD_MAP_OBJECT_BOX_6", 500, 403092 );
			RegistData ( 404092, 92, "FIELD_MAP_OBJECT_BOX_6", 1050, 403131 );
			RegistData ( 404093, 93, "FIELD_MAP_OBJECT_BOX_6", 50, 403132 );
			RegistData ( 404094, 94, "FIELD_MAP_OBJECT_BOX_6", 1050, 403171 );
			RegistData ( 404095, 95, "FIELD_MAP_OBJECT_BOX_6", 50, 403172 );
			RegistData ( 404096, 96, "FIELD_MAP_OBJECT_BOX_6", 5000, 403211 );
			RegistData ( 404097, 97, "FIELD_MAP_OBJECT_BOX_6", 500, 403212 );
			RegistData ( 404098, 98, "FIELD_MAP_OBJECT_BOX_6", 1000, 403251 );
			RegistData ( 404099, 99, "FIELD_MAP_OBJECT_BOX_6", 100, 403252 );
			RegistData ( 404100, 100, "FIELD_MAP_OBJECT_BOX_6", 2000, 403288 );
			RegistData ( 404101, 101, "FIELD_MAP_OBJECT_BOX_6", 200, 403289 );
			RegistData ( 404102, 102, "FIELD_MAP_OBJECT_BOX_6", 490, 403558 );
			// BOX_7 uses the BOX_6 _pdf template, and its map object IDs are BOX_6's plus 2
			// (403013, 403014, 403053 and so on).
			RegistData ( 404103, 103, "FIELD_MAP_OBJECT_BOX_7", 2400, 403013 );
			RegistData ( 404104, 104, "FIELD_MAP_OBJECT_BOX_7", 300, 403014 );
			RegistData ( 404105, 105, "FIELD_MAP_OBJECT_BOX_7", 290, 403053 );
			RegistData ( 404106, 106, "FIELD_MAP_OBJECT_BOX_7", 10, 403054 );
			RegistData ( 404107, 107, "FIELD_MAP_OBJECT_BOX_7", 5000, 403093 );
			RegistData ( 404108, 108, "FIELD_MAP_OBJECT_BOX_7", 500, 403094 );
			RegistData ( 404109, 109, "FIELD_MAP_OBJECT_BOX_7", 1050, 403133 );
			RegistData ( 404110, 110, "FIELD_MAP_OBJECT_BOX_7", 50, 403134 );
			RegistData ( 404111, 111, "FIELD_MAP_OBJECT_BOX_7", 1050, 403173 );
			RegistData ( 404112, 112, "FIELD_MAP_OBJECT_BOX_7", 50, 403174 );
			RegistData ( 404113, 113, "FIELD_MAP_OBJECT_BOX_7", 5000, 403213 );
			RegistData ( 404114, 114, "FIELD_MAP_OBJECT_BOX_7", 500, 403214 );
			RegistData ( 404115, 115, "FIELD_MAP_OBJECT_BOX_7", 1000, 403253 );
			RegistData ( 404116, 116, "FIELD_MAP_OBJECT_BOX_7", 100, 403254 );
			RegistData ( 404117, 117, "FIELD_MAP_OBJECT_BOX_7", 2000, 403288 );
			RegistData ( 404118, 118, "FIELD_MAP_OBJECT_BOX_7", 200, 403289 );
			RegistData ( 404119, 119, "FIELD_MAP_OBJECT_BOX_7", 490, 403558 );
			// BOX_8 uses the same template; with n = 8 its first pair is 403015/403016.
			RegistData ( 404120, 120, "FIELD_MAP_OBJECT_BOX_8", 2400, 403015 );
			RegistData ( 404121, 121, "FIELD_MAP_OBJECT_BOX_8", 300, 403016 );
			RegistData ( 404122, 122, "FIELD_MAP_OBJECT_BOX_8", 290, 403055 );
			RegistData ( 404123, 123, "FIELD_MAP_OBJECT_BOX_8", 10, 403056 );
			RegistData ( 404124, 124, "FIELD_MAP_OBJECT_BOX_8", 5000, 403095 );
			RegistData ( 404125, 125, "FIELD_MAP_OBJECT_BOX_8", 500, 403096 );
			RegistData ( 404126, 126, "FIELD_MAP_OBJECT_BOX_8", 1050, 403135 );
			RegistData ( 404127, 127, "FIELD_MAP_OBJECT_BOX_8", 50, 403136 );
			RegistData ( 404128, 128, "FIELD_MAP_OBJECT_BOX_8", 1050, 403175 );
			RegistData ( 404129, 129, "FIELD_MAP_OBJECT_BOX_8", 50, 403176 );
			RegistData ( 404130, 130, "FIELD_MAP_OBJECT_BOX_8", 5000, 403215 );
			RegistData ( 404131, 131, "FIELD_MAP_OBJECT_BOX_8", 500, 403216 );
			RegistData ( 404132, 132, "FIELD_MAP_OBJECT_BOX_8", 1000, 403255 );
			RegistData ( 404133, 133, "FIELD_MAP_OBJECT_BOX_8", 100, 403256 );
			RegistData ( 404134, 134, "FIELD_MAP_OBJECT_BOX_8", 2000, 403288 );
			RegistData ( 404135, 135, "FIELD_MAP_OBJECT_BOX_8", 200, 403289 );
			RegistData ( 404136, 136, "FIELD_MAP_OBJECT_BOX_8", 490, 403558 );
			// BOX_9 uses the same template; its first pair is 403017/403018.
			RegistData ( 404137, 137, "FIELD_MAP_OBJECT_BOX_9", 2400, 403017 );
			RegistData ( 404138, 138, "FIELD_MAP_OBJECT_BOX_9", 300, 403018 );
			RegistData ( 404139, 139, "FIELD_MAP_OBJECT_BOX_9", 290, 403057 );
			RegistData ( 404140, 140, "FIELD_MAP_OBJECT_BOX_9", 10, 403058 );
			RegistData ( 404141, 141, "FIELD_MAP_OBJECT_BOX_9", 5000, 403097 );
			RegistData ( 404142, 142, "FIELD_MAP_OBJECT_BOX_9", 500, 403098 );
			RegistData ( 404143, 143, "FIELD_MAP_OBJECT_BOX_9", 1050, 403137 );
			RegistData ( 404144, 144, "FIELD_MAP_OBJECT_BOX_9", 50, 403138 );
			RegistData ( 404145, 145, "FIELD_MAP_OBJECT_BOX_9", 1050, 403177 );
			RegistData ( 404146, 146, "FIELD_MAP_OBJECT_BOX_9", 50, 403178 );
			RegistData ( 404147, 147, "FIELD_MAP_OBJECT_BOX_9", 5000, 403217 );
			RegistData ( 404148, 148, "FIELD_MAP_OBJECT_BOX_9", 500, 403218 );
			RegistData ( 404149, 149, "FIELD_MAP_OBJECT_BOX_9", 1000, 403257 );
			RegistData ( 404150, 150, "FIELD_MAP_OBJECT_BOX_9", 100, 403258 );
			RegistData ( 404151, 151, "FIELD_MAP_OBJECT_BOX_9", 2000, 403288 );
			RegistData ( 404152, 152, "FIELD_MAP_OBJECT_BOX_9", 200, 403289 );
			RegistData ( 404153, 153, "FIELD_MAP_OBJECT_BOX_9", 490, 403558 );
			// BOX_10 is the last box on the 2400/300 template. Its per-box IDs run up to
			// 403259/403260 in the k = 6 slot.
			RegistData ( 404154, 154, "FIELD_MAP_OBJECT_BOX_10", 2400, 403019 );
			RegistData ( 404155, 155, "FIELD_MAP_OBJECT_BOX_10", 300, 403020 );
			RegistData ( 404156, 156, "FIELD_MAP_OBJECT_BOX_10", 290, 403059 );
			RegistData ( 404157, 157, "FIELD_MAP_OBJECT_BOX_10", 10, 403060 );
			RegistData ( 404158, 158, "FIELD_MAP_OBJECT_BOX_10", 5000, 403099 );
			RegistData ( 404159, 159, "FIELD_MAP_OBJECT_BOX_10", 500, 403100 );
			RegistData ( 404160, 160, "FIELD_MAP_OBJECT_BOX_10", 1050, 403139 );
			RegistData ( 404161, 161, "FIELD_MAP_OBJECT_BOX_10", 50, 403140 );
			RegistData ( 404162, 162, "FIELD_MAP_OBJECT_BOX_10", 1050, 403179 );
			RegistData ( 404163, 163, "FIELD_MAP_OBJECT_BOX_10", 50, 403180 );
			RegistData ( 404164, 164, "FIELD_MAP_OBJECT_BOX_10", 5000, 403219 );
			RegistData ( 404165, 165, "FIELD_MAP_OBJECT_BOX_10", 500, 403220 );
			RegistData ( 404166, 166, "FIELD_MAP_OBJECT_BOX_10", 1000, 403259 );
			RegistData ( 404167, 167, "FIELD_MAP_OBJECT_BOX_10", 100, 403260 );
			RegistData ( 404168, 168, "FIELD_MAP_OBJECT_BOX_10", 2000, 403288 );
			RegistData ( 404169, 169, "FIELD_MAP_OBJECT_BOX_10", 200, 403289 );
			RegistData ( 404170, 170, "FIELD_MAP_OBJECT_BOX_10", 490, 403558 );
			// BOX_11 starts a third template: 3000/300, then 4000/400 and 1400/200 in the later
			// slots. In order the totals are 3300 + 300 + 5500 + 1100 + 1100 + 6000 + 2200 + 490 =
			// 19990. The BOX_11 row at 404613 brings the key to 20000.
			RegistData ( 404171, 171, "FIELD_MAP_OBJECT_BOX_11", 3000, 403021 );
			RegistData ( 404172, 172, "FIELD_MAP_OBJECT_BOX_11", 300, 403022 );
			RegistData ( 404173, 173, "FIELD_MAP_OBJECT_BOX_11", 290, 403061 );
			RegistData ( 404174, 174, "FIELD_MAP_OBJECT_BOX_11", 10, 403062 );
			RegistData ( 404175, 175, "FIELD_MAP_OBJECT_BOX_11", 5000, 403101 );
			RegistData ( 404176, 176, "FIELD_MAP_OBJECT_BOX_11", 500, 403102 );
			RegistData ( 404177, 177, "FIELD_MAP_OBJECT_BOX_11", 1050, 403141 );
			RegistData ( 404178, 178, "FIELD_MAP_OBJECT_BOX_11", 50, 403142 );
			RegistData ( 404179, 179, "FIELD_MAP_OBJECT_BOX_11", 1050, 403181 );
			RegistData ( 404180, 180, "FIELD_MAP_OBJECT_BOX_11", 50, 403182 );
			RegistData ( 404181, 181, "FIELD_MAP_OBJECT_BOX_11", 4000, 403221 );
			RegistData ( 404182, 182, "FIELD_MAP_OBJECT_BOX_11", 400, 403222 );
			RegistData ( 404183, 183, "FIELD_MAP_OBJECT_BOX_11", 1400, 403261 );
			RegistData ( 404184, 184, "FIELD_MAP_OBJECT_BOX_11", 200, 403262 );
			RegistData ( 404185, 185, "FIELD_MAP_OBJECT_BOX_11", 2000, 403288 );
			RegistData ( 404186, 186, "FIELD_MAP_OBJECT_BOX_11", 200, 403289 );
			RegistData ( 404187, 187, "FIELD_MAP_OBJECT_BOX_11", 490, 403558 );
			// BOX_12 uses the BOX_11 _pdf template with IDs shifted by 2 (403023/403024 first).
			RegistData ( 404188, 188, "FIELD_MAP_OBJECT_BOX_12", 3000, 403023 );
			RegistData ( 404189, 189, "FIELD_MAP_OBJECT_BOX_12", 300, 403024 );
			RegistData ( 404190, 190, "FIELD_MAP_OBJECT_BOX_12", 290, 403063 );
			RegistData ( 404191, 191, "FIELD_MAP_OBJECT_BOX_12", 10, 403064 );
			RegistData ( 404192, 192, "FIELD_MAP_OBJECT_BOX_12", 5000, 403103 );
			RegistData ( 404193, 193, "FIELD_MAP_OBJECT_BOX_12", 500, 403104 );
			RegistData ( 404194, 194, "FIELD_MAP_OBJECT_BOX_12", 1050, 403143 );
			RegistData ( 404195, 195, "FIELD_MAP_OBJECT_BOX_12", 50, 403144 );
			RegistData ( 404196, 196, "FIELD_MAP_OBJECT_BOX_12", 1050, 403183 );
			RegistData ( 404197, 197, "FIELD_MAP_OBJECT_BOX_12", 50, 403184 );
			RegistData ( 404198, 198, "FIELD_MAP_OBJECT_BOX_12", 4000, 403223 );
			RegistData ( 404199, 199, "FIELD_MAP_OBJECT_BOX_12", 400, 403224 );
			RegistData ( 404200, 200, "FIELD_MAP_OBJECT_BOX_12", 1400, 403263 );
			RegistData ( 404201, 201, "FIELD_MAP_OBJECT_BOX_12", 200, 403264 );
			RegistData ( 404202, 202, "FIELD_MAP_OBJECT_BOX_12", 2000, 403288 );
			RegistData ( 404203, 203, "FIELD_MAP_OBJECT_BOX_12", 200, 403289 );
			RegistData ( 404204, 204, "FIELD_MAP_OBJECT_BOX_12", 490, 403558 );
			// BOX_13 uses the same template (403025/403026 first).
			RegistData ( 404205, 205, "FIELD_MAP_OBJECT_BOX_13", 3000, 403025 );
			RegistData ( 404206, 206, "FIELD_MAP_OBJECT_BOX_13", 300, 403026 );
			RegistData ( 404207, 207, "FIELD_MAP_OBJECT_BOX_13", 290, 403065 );
			RegistData ( 404208, 208, "FIELD_MAP_OBJECT_BOX_13", 10, 403066 );
			RegistData ( 404209, 209, "FIELD_MAP_OBJECT_BOX_13", 5000, 403105 );
			RegistData ( 404210, 210, "FIELD_MAP_OBJECT_BOX_13", 500, 403106 );
			RegistData ( 404211, 211, "FIELD_MAP_OBJECT_BOX_13", 1050, 403145 );
			RegistData ( 404212, 212, "FIELD_MAP_OBJECT_BOX_13", 50, 403146 );
			RegistData ( 404213, 213, "FIELD_MAP_OBJECT_BOX_13", 1050, 403185 );
			RegistData ( 404214, 214, "FIELD_MAP_OBJECT_BOX_13", 50, 403186 );
			RegistData ( 404215, 215, "FIELD_MAP_OBJECT_BOX_13", 4000, 403225 );
			RegistData ( 404216, 216, "FIELD_MAP_OBJECT_BOX_13", 400, 403226 );
			RegistData ( 404217, 217, "FIELD_MAP_OBJECT_BOX_13", 1400, 403265 );
			RegistData ( 404218, 218, "FIELD_MAP_OBJECT_BOX_13", 200, 403266 );
			RegistData ( 404219, 219, "FIELD_MAP_OBJECT_BOX_13", 2000, 403288 );
			RegistData ( 404220, 220, "FIELD_MAP_OBJECT_BOX_13", 200, 403289 );
			RegistData ( 404221, 221, "FIELD_MAP_OBJECT_BOX_13", 490, 403558 );
			// BOX_14 uses the same template (403027/403028 first).
			RegistData ( 404222, 222, "FIELD_MAP_OBJECT_BOX_14", 3000, 403027 );
			RegistData ( 404223, 223, "FIELD_MAP_OBJECT_BOX_14", 300, 403028 );
			RegistData ( 404224, 224, "FIELD_MAP_OBJECT_BOX_14", 290, 403067 );
			RegistData ( 404225, 225, "FIELD_MAP_OBJECT_BOX_14", 10, 403068 );
			RegistData ( 404226, 226, "FIELD_MAP_OBJECT_BOX_14", 5000, 403107 );
			RegistData ( 404227, 227, "FIELD_MAP_OBJECT_BOX_14", 500, 403108 );
			RegistData ( 404228, 228, "FIELD_MAP_OBJECT_BOX_14", 1050, 403147 );
			RegistData ( 404229, 229, "FIELD_MAP_OBJECT_BOX_14", 50, 403148 );
			RegistData ( 404230, 230, "FIELD_MAP_OBJECT_BOX_14", 1050, 403187 );
			RegistData ( 404231, 231, "FIELD_MAP_OBJECT_BOX_14", 50, 403188 );
			RegistData ( 404232, 232, "FIELD_MAP_OBJECT_BOX_14", 4000, 403227 );
			RegistData ( 404233, 233, "FIELD_MAP_OBJECT_BOX_14", 400, 403228 );
			RegistData ( 404234, 234, "FIELD_MAP_OBJECT_BOX_14", 1400, 403267 );
			RegistData ( 404235, 235, "FIELD_MAP_OBJECT_BOX_14", 200, 403268 );
			RegistData ( 404236, 236, "FIELD_MAP_OBJECT_BOX_14", 2000, 403288 );
			RegistData ( 404237, 237, "FIELD_MAP_OBJECT_BOX_14", 200, 403289 );
			RegistData ( 404238, 238, "FIELD_MAP_OBJECT_BOX_14", 490, 403558 );
			// BOX_15 is the last box on this template (403029/403030 first).
			RegistData ( 404239, 239, "FIELD_MAP_OBJECT_BOX_15", 3000, 403029 );
			RegistData ( 404240, 240, "FIELD_MAP_OBJECT_BOX_15", 300, 403030 );
			RegistData ( 404241, 241, "FIELD_MAP_OBJECT_BOX_15", 290, 403069 );
			RegistData ( 404242, 242, "FIELD_MAP_OBJECT_BOX_15", 10, 403070 );
			RegistData ( 404243, 243, "FIELD_MAP_OBJECT_BOX_15", 5000, 403109 );
			RegistData ( 404244, 244, "FIELD_MAP_OBJECT_BOX_15", 500, 403110 );
			RegistData ( 404245, 245, "FIELD_MAP_OBJECT_BOX_15", 1050, 403149 );
			RegistData ( 404246, 246, "FIELD_MAP_OBJECT_BOX_15", 50, 403150 );
			RegistData ( 404247, 247, "FIELD_MAP_OBJECT_BOX_15", 1050, 403189 );
			RegistData ( 404248, 248, "FIELD_MAP_OBJECT_BOX_15", 50, 403190 );
			RegistData ( 404249, 249, "FIELD_MAP_OBJECT_BOX_15", 4000, 403229 );
			RegistData ( 404250, 250, "FIELD_MAP_OBJECT_BOX_15", 400, 403230 );
			RegistData ( 404251, 251, "FIELD_MAP_OBJECT_BOX_15", 1400, 403269 );
			RegistData ( 404252, 252, "FIELD_MAP_OBJECT_BOX_15", 200, 403270 );
			RegistData ( 404253, 253, "FIELD_MAP_OBJECT_BOX_15", 2000, 403288 );
			RegistData ( 404254, 254, "FIELD_MAP_OBJECT_BOX_15", 200, 403289 );
			RegistData ( 404255, 255, "FIELD_MAP_OBJECT_BOX_15", 490, 403558 );
			// BOX_16 starts the fourth template, with 3000/400 first and 1350/50 in both middle
			// pairs. The pairs at 404266 to 404269 are 3000/300/1400/200, and 403288 gets 2400
			// instead of 2000. Against BOX_1 the differences are +1200, +600, −2200 and +400,
			// which cancel, so the rows still total 19990 before the row at 404618.
			RegistData ( 404256, 256, "FIELD_MAP_OBJECT_BOX_16", 3000, 403031 );
			RegistData ( 404257, 257, "FIELD_MAP_OBJECT_BOX_16", 400, 403032 );
			RegistData ( 404258, 258, "FIELD_MAP_OBJECT_BOX_16", 290, 403071 );
			RegistData ( 404259, 259, "FIELD_MAP_OBJECT_BOX_16", 10, 403072 );
			RegistData ( 404260, 260, "FIELD_MAP_OBJECT_BOX_16", 5000, 403111 );
			RegistData ( 404261, 261, "FIELD_MAP_OBJECT_BOX_16", 500, 403112 );
			RegistData ( 404262, 262, "FIELD_MAP_OBJECT_BOX_16", 1350, 403151 );
			RegistData ( 404263, 263, "FIELD_MAP_OBJECT_BOX_16", 50, 403152 );
			RegistData ( 404264, 264, "FIELD_MAP_OBJECT_BOX_16", 1350, 403191 );
			RegistData ( 404265, 265, "FIELD_MAP_OBJECT_BOX_16", 50, 403192 );
			RegistData ( 404266, 266, "FIELD_MAP_OBJECT_BOX_16", 3000, 403231 );
			RegistData ( 404267, 267, "FIELD_MAP_OBJECT_BOX_16", 300, 403232 );
			RegistData ( 404268, 268, "FIELD_MAP_OBJECT_BOX_16", 1400, 403271 );
			RegistData ( 404269, 269, "FIELD_MAP_OBJECT_BOX_16", 200, 403272 );
			RegistData ( 404270, 270, "FIELD_MAP_OBJECT_BOX_16", 2400, 403288 );
			RegistData ( 404271, 271, "FIELD_MAP_OBJECT_BOX_16", 200, 403289 );
			RegistData ( 404272, 272, "FIELD_MAP_OBJECT_BOX_16", 490, 403558 );
			// BOX_17 uses the BOX_16 template with IDs shifted by 2 (403033/403034 first).
			RegistData ( 404273, 273, "FIELD_MAP_OBJECT_BOX_17", 3000, 403033 );
			RegistData ( 404274, 274, "FIELD_MAP_OBJECT_BOX_17", 400, 403034 );
			RegistData ( 404275, 275, "FIELD_MAP_OBJECT_BOX_17", 290, 403073 );
			RegistData ( 404276, 276, "FIELD_MAP_OBJECT_BOX_17", 10, 403074 );
			RegistData ( 404277, 277, "FIELD_MAP_OBJECT_BOX_17", 5000, 403113 );
			RegistData ( 404278, 278, "FIELD_MAP_OBJECT_BOX_17", 500, 403114 );
			RegistData ( 404279, 279, "FIELD_MAP_OBJECT_BOX_17", 1350, 403153 );
			RegistData ( 404280, 280, "FIELD_MAP_OBJECT_BOX_17", 50, 403154 );
			RegistData ( 404281, 281, "FIELD_MAP_OBJECT_BOX_17", 1350, 403193 );
			RegistData ( 404282, 282, "FIELD_MAP_OBJECT_BOX_17", 50, 403194 );
			RegistData ( 404283, 283, "FIELD_MAP_OBJECT_BOX_17", 3000, 403233 );
			RegistData ( 404284, 284, "FIELD_MAP_OBJECT_BOX_17", 300, 403234 );
			RegistData ( 404285, 285, "FIELD_MAP_OBJECT_BOX_17", 1400, 403273 );
			RegistData ( 404286, 286, "FIELD_MAP_OBJECT_BOX_17", 200, 403274 );
			RegistData ( 404287, 287, "FIELD_MAP_OBJECT_BOX_17", 2400, 403288 );
			RegistData ( 404288, 288, "FIELD_MAP_OBJECT_BOX_17", 200, 403289 );
			RegistData ( 404289, 289, "FIELD_MAP_OBJECT_BOX_17", 490, 403558 );
			// BOX_18 uses the same template (403035/403036 first).
			RegistData ( 404290, 290, "FIELD_MAP_OBJECT_BOX_18", 3000, 403035 );
			RegistData ( 404291, 291, "FIELD_MAP_OBJECT_BOX_18", 400, 403036 );
			RegistData ( 404292, 292, "FIELD_MAP_OBJECT_BOX_18", 290, 403075 );
			RegistData ( 404293, 293, "FIELD_MAP_OBJECT_BOX_18", 10, 403076 );
			RegistData ( 404294, 294, "FIELD_MAP_OBJECT_BOX_18", 5000, 403115 );
			RegistData ( 404295, 295, "FIELD_MAP_OBJECT_BOX_18", 500, 403116 );
			RegistData ( 404296, 296, "FIELD_MAP_OBJECT_BOX_18", 1350, 403155 );
			RegistData ( 404297, 297, "FIELD_MAP_OBJECT_BOX_18", 50, 403156 );
			RegistData ( 404298, 298, "FIELD_MAP_OBJECT_BOX_18", 1350, 403195 );
			RegistData ( 404299, 299, "FIELD_MAP_OBJECT_BOX_18", 50, 403196 );
			RegistData ( 404300, 300, "FIELD_MAP_OBJECT_BOX_18", 3000, 403235 );
			RegistData ( 404301, 301, "FIELD_MAP_OBJECT_BOX_18", 300, 403236 );
			RegistData ( 404302, 302, "FIELD_MAP_OBJECT_BOX_18", 1400, 403275 );
			RegistData ( 404303, 303, "FIELD_MAP_OBJECT_BOX_18", 200, 403276 );
			RegistData ( 404304, 304, "FIELD_MAP_OBJECT_BOX_18", 2400, 403288 );
			RegistData ( 404305, 305, "FIELD_MAP_OBJECT_BOX_18", 200, 403289 );
			RegistData ( 404306, 306, "FIELD_MAP_OBJECT_BOX_18", 490, 403558 );
			// BOX_19 is the last box in the numbered 2n − 1 scheme. Its k = 6 pair 403277/403278
			// is the highest per-box pair before the shared 403288.
			RegistData ( 404307, 307, "FIELD_MAP_OBJECT_BOX_19", 3000, 403037 );
			RegistData ( 404308, 308, "FIELD_MAP_OBJECT_BOX_19", 400, 403038 );
			RegistData ( 404309, 309, "FIELD_MAP_OBJECT_BOX_19", 290, 403077 );
			RegistData ( 404310, 310, "FIELD_MAP_OBJECT_BOX_19", 10, 403078 );
			RegistData ( 404311, 311, "FIELD_MAP_OBJECT_BOX_19", 5000, 403117 );
			RegistData ( 404312, 312, "FIELD_MAP_OBJECT_BOX_19", 500, 403118 );
			RegistData ( 404313, 313, "FIELD_MAP_OBJECT_BOX_19", 1350, 403157 );
			RegistData ( 404314, 314, "FIELD_MAP_OBJECT_BOX_19", 50, 403158 );
			RegistData ( 404315, 315, "FIELD_MAP_OBJECT_BOX_19", 1350, 403197 );
			RegistData ( 404316, 316, "FIELD_MAP_OBJECT_BOX_19", 50, 403198 );
			RegistData ( 404317, 317, "FIELD_MAP_OBJECT_BOX_19", 3000, 403237 );
			RegistData ( 404318, 318, "FIELD_MAP_OBJECT_BOX_19", 300, 403238 );
			RegistData ( 404319, 319, "FIELD_MAP_OBJECT_BOX_19", 1400, 403277 );
			RegistData ( 404320, 320, "FIELD_MAP_OBJECT_BOX_19", 200, 403278 );
			RegistData ( 404321, 321, "FIELD_MAP_OBJECT_BOX_19", 2400, 403288 );
			RegistData ( 404322, 322, "FIELD_MAP_OBJECT_BOX_19", 200, 403289 );
			RegistData ( 404323, 323, "FIELD_MAP_OBJECT_BOX_19", 490, 403558 );
			// FIELD_MAP_OBJECT_SMALL has 7 rows whose _pdf values total
			// 3600+800+3600+800+100+900+200 = 10000. It reuses 403121, 403122, 403161 and 403162
			// from the BOX_1 group and the shared 403288 and 403289.
			RegistData ( 404324, 324, "FIELD_MAP_OBJECT_SMALL", 3600, 403121 );
			RegistData ( 404325, 325, "FIELD_MAP_OBJECT_SMALL", 800, 403122 );
			RegistData ( 404326, 326, "FIELD_MAP_OBJECT_SMALL", 3600, 403161 );
			RegistData ( 404327, 327, "FIELD_MAP_OBJECT_SMALL", 800, 403162 );
			// This row repeats map object 403162 from the previous row under the same key, with
			// _pdf 100 instead of 800. The two rows still differ by ID and _index.
			RegistData ( 404328, 328, "FIELD_MAP_OBJECT_SMALL", 100, 403162 );
			RegistData ( 404329, 329, "FIELD_MAP_OBJECT_SMALL", 900, 403288 );
			RegistData ( 404330, 330, "FIELD_MAP_OBJECT_SMALL", 200, 403289 );
			// The ED_OBJECT rows, 268 in all, each have _pdf 10000 and a key of their own. Rows
			// are ordered by the key as text, so ED_OBJECT_1_10 comes before ED_OBJECT_1_2. Map
			// object IDs instead follow numeric order and fill 403290 to 403557 with no gaps.
			// ED_OBJECT_k_j maps to the base for k plus j − 1, and the base for k is 403290 plus
			// the row counts of keys 1 to k − 1.
			RegistData ( 404331, 331, "ED_OBJECT_1_1", 10000, 403290 );
			// Traced through that rule, ED_OBJECT_1_10 gets 403290 + 9 = 403299. It is the second
			// row by ID, but the row at 404337 (ED_OBJECT_1_2, 403291) holds the smaller map
			// object ID.
			RegistData ( 404332, 332, "ED_OBJECT_1_10", 10000, 403299 );
			RegistData ( 404333, 333, "ED_OBJECT_1_11", 10000, 403300 );
			RegistData ( 404334, 334, "ED_OBJECT_1_12", 10000, 403301 );
			RegistData ( 404335, 335, "ED_OBJECT_1_13", 10000, 403302 );
			RegistData ( 404336, 336, "ED_OBJECT_1_14", 10000, 403303 );
			RegistData ( 404337, 337, "ED_OBJECT_1_2", 10000, 403291 );
			RegistData ( 404338, 338, "ED_OBJECT_1_3", 10000, 403292 );
			RegistData ( 404339, 339, "ED_OBJECT_1_4", 10000, 403293 );
			RegistData ( 404340, 340, "ED_OBJECT_1_5", 10000, 403294 );
			RegistData ( 404341, 341, "ED_OBJECT_1_6", 10000, 403295 );
			RegistData ( 404342, 342, "ED_OBJECT_1_7", 10000, 403296 );
			RegistData ( 404343, 343, "ED_OBJECT_1_8", 10000, 403297 );
			RegistData ( 404344, 344, "ED_OBJECT_1_9", 10000, 403298 );
			// Key 10 comes right after key 1 because the keys sort as text. Keys 1 to 9 hold
			// 14+10+10+13+20+14+10+10+13 = 114 rows, so ED_OBJECT_10_1 maps to 403290 + 114 =
			// 403404.
			RegistData ( 404345, 345, "ED_OBJECT_10_1", 10000, 403404 );
			RegistData ( 404346, 346, "ED_OBJECT_10_10", 10000, 403413 );
			RegistData ( 404347, 347, "ED_OBJECT_10_11", 10000, 403414 );
			RegistData ( 404348, 348, "ED_OBJECT_10_12", 10000, 403415 );
			RegistData ( 404349, 349, "ED_OBJECT_10_13", 10000, 403416 );
			RegistData ( 404350, 350, "ED_OBJECT_10_14", 10000, 403417 );
			RegistData ( 404351, 351, "ED_OBJECT_10_15", 10000, 403418 );
			RegistData ( 404352, 352, "ED_OBJECT_10_16", 10000, 403419 );
			RegistData ( 404353, 353, "ED_OBJECT_10_17", 10000, 403420 );
			RegistData ( 404354, 354, "ED_OBJECT_10_18", 10000, 403421 );
			RegistData ( 404355, 355, "ED_OBJECT_10_19", 10000, 403422 );
			RegistData ( 404356, 356, "ED_OBJECT_10_2", 10000, 403405 );
			RegistData ( 404357, 357, "ED_OBJECT_10_20", 10000, 403423 );
			RegistData ( 404358, 358, "ED_OBJECT_10_3", 10000, 403406 );
			RegistData ( 404359, 359, "ED_OBJECT_10_4", 10000, 403407 );
			RegistData ( 404360, 360, "ED_OBJECT_10_5", 10000, 403408 );
			RegistData ( 404361, 361, "ED_OBJECT_10_6", 10000, 403409 );
			RegistData ( 404362, 362, "ED_OBJECT_10_7", 10000, 403410 );
			RegistData ( 404363, 363, "ED_OBJECT_10_8", 10000, 403411 );
			RegistData ( 404364, 364, "ED_OBJECT_10_9", 10000, 403412 );
			// The row counts per key repeat the pattern 14, 10, 10, 13, 20 every five keys. Key 11
			// therefore has 14 rows, 11_1 to 11_14, starting at 403424.
			RegistData ( 404365, 365, "ED_OBJECT_11_1", 10000, 403424 );
			RegistData ( 404366, 366, "ED_OBJECT_11_10", 10000, 403433 );
			RegistData ( 404367, 367, "ED_OBJECT_11_11", 10000, 403434 );
			RegistData ( 404368, 368, "ED_OBJECT_11_12", 10000, 403435 );
			RegistData ( 404369, 369, "ED_OBJECT_11_13", 10000, 403436 );
			RegistData ( 404370, 370, "ED_OBJECT_11_14", 10000, 403437 );
			RegistData ( 404371, 371, "ED_OBJECT_11_2", 10000, 403425 );
			RegistData ( 404372, 372, "ED_OBJECT_11_3", 10000, 403426 );
			RegistData ( 404373, 373, "ED_OBJECT_11_4", 10000, 403427 );
			RegistData ( 404374, 374, "ED_OBJECT_11_5", 10000, 403428 );
			RegistData ( 404375, 375, "ED_OBJECT_11_6", 10000, 403429 );
			RegistData ( 404376, 376, "ED_OBJECT_11_7", 10000, 403430 );
			RegistData ( 404377, 377, "ED_OBJECT_11_8", 10000, 403431 );
			RegistData ( 404378, 378, "ED_OBJECT_11_9", 10000, 403432 );
			RegistData ( 404379, 379, "ED_OBJECT_12_1", 10000, 403438 );
			RegistData ( 404380, 380, "ED_OBJECT_12_10", 10000, 403447 );
			RegistData ( 404381, 381, "ED_OBJECT_12_2", 10000, 403439 );
			RegistData ( 404382, 382, "ED_OBJECT_12_3", 10000, 403440 );
			RegistData ( 404383, 383, "ED_OBJECT_12_4", 10000, 403441 );
			RegistData ( 404384, 384, "ED_OBJECT_12_5", 10000, 403442 );
			RegistData ( 404385, 385, "ED_OBJECT_12_6", 10000, 403443 );
			RegistData ( 404386, 386, "ED_OBJECT_12_7", 10000, 403444 );
			RegistData ( 404387, 387, "ED_OBJECT_12_8", 10000, 403445 );
			RegistData ( 404388, 388, "ED_OBJECT_12_9", 10000, 403446 );
			RegistData ( 404389, 389, "ED_OBJECT_13_1", 10000, 403448 );
			RegistData ( 404390, 390, "ED_OBJECT_13_10", 10000, 403457 );
			RegistData ( 404391, 391, "ED_OBJECT_13_2", 10000, 403449 );
			RegistData ( 404392, 392, "ED_OBJECT_13_3", 10000, 403450 );
			RegistData ( 404393, 393, "ED_OBJECT_13_4", 10000, 403451 );
			RegistData ( 404394, 394, "ED_OBJECT_13_5", 10000, 403452 );
			RegistData ( 404395, 395, "ED_OBJECT_13_6", 10000, 403453 );
			RegistData ( 404396, 396, "ED_OBJECT_13_7", 10000, 403454 );
			RegistData ( 404397, 397, "ED_OBJECT_13_8", 10000, 403455 );
			RegistData ( 404398, 398, "ED_OBJECT_13_9", 10000, 403456 );
			// Key 14 has 13 rows, and 14_13 at 404403 maps to 403470, one below 15_1's 403471.
			RegistData ( 404399, 399, "ED_OBJECT_14_1", 10000, 403458 );
			RegistData ( 404400, 400, "ED_OBJECT_14_10", 10000, 403467 );
			RegistData ( 404401, 401, "ED_OBJECT_14_11", 10000, 403468 );
			RegistData ( 404402, 402, "ED_OBJECT_14_12", 10000, 403469 );
			RegistData ( 404403, 403, "ED_OBJECT_14_13", 10000, 403470 );
			RegistData ( 404404, 404, "ED_OBJECT_14_2", 10000, 403459 );
			RegistData ( 404405, 405, "ED_OBJECT_14_3", 10000, 403460 );
			RegistData ( 404406, 406, "ED_OBJECT_14_4", 10000, 403461 );
			RegistData ( 404407, 407, "ED_OBJECT_14_5", 10000, 403462 );
			RegistData ( 404408, 408, "ED_OBJECT_14_6", 10000, 403463 );
			RegistData ( 404409, 409, "ED_OBJECT_14_7", 10000, 403464 );
			RegistData ( 404410, 410, "ED_OBJECT_14_8", 10000, 403465 );
			RegistData ( 404411, 411, "ED_OBJECT_14_9", 10000, 403466 );
			RegistData ( 404412, 412, "ED_OBJECT_15_1", 10000, 403471 );
			RegistData ( 404413, 413, "ED_OBJECT_15_10", 10000, 403480 );
			RegistData ( 404414, 414, "ED_OBJECT_15_11", 10000, 403481 );
			RegistData ( 404415, 415, "ED_OBJECT_15_12", 10000, 403482 );
			RegistData ( 404416, 416, "ED_OBJECT_15_13", 10000, 403483 );
			RegistData ( 404417, 417, "ED_OBJECT_15_14", 10000, 403484 );
			RegistData ( 404418, 418, "ED_OBJECT_15_15", 10000, 403485 );
			RegistData ( 404419, 419, "ED_OBJECT_15_16", 10000, 403486 );
			RegistData ( 404420, 420, "ED_OBJECT_15_17", 10000, 403487 );
			RegistData ( 404421, 421, "ED_OBJECT_15_18", 10000, 403488 );
			RegistData ( 404422, 422, "ED_OBJECT_15_19", 10000, 403489 );
			RegistData ( 404423, 423, "ED_OBJECT_15_2", 10000, 403472 );
			RegistData ( 404424, 424, "ED_OBJECT_15_20", 10000, 403490 );
			RegistData ( 404425, 425, "ED_OBJECT_15_3", 10000, 403473 );
			RegistData ( 404426, 426, "ED_OBJECT_15_4", 10000, 403474 );
			RegistData ( 404427, 427, "ED_OBJECT_15_5", 10000, 403475 );
			RegistData ( 404428, 428, "ED_OBJECT_15_6", 10000, 403476 );
			RegistData ( 404429, 429, "ED_OBJECT_15_7", 10000, 403477 );
			RegistData ( 404430, 430, "ED_OBJECT_15_8", 10000, 403478 );
			RegistData ( 404431, 431, "ED_OBJECT_15_9", 10000, 403479 );
			RegistData ( 404432, 432, "ED_OBJECT_16_1", 10000, 403491 );
			RegistData ( 404433, 433, "ED_OBJECT_16_10", 10000, 403500 );
			RegistData ( 404434, 434, "ED_OBJECT_16_11", 10000, 403501 );
			RegistData ( 404435, 435, "ED_OBJECT_16_12", 10000, 403502 );
			RegistData ( 404436, 436, "ED_OBJECT_16_13", 10000, 403503 );
			RegistData ( 404437, 437, "ED_OBJECT_16_14", 10000, 403504 );
			RegistData ( 404438, 438, "ED_OBJECT_16_2", 10000, 403492 );
			RegistData ( 404439, 439, "ED_OBJECT_16_3", 10000, 403493 );
			RegistData ( 404440, 440, "ED_OBJECT_16_4", 10000, 403494 );
			RegistData ( 404441, 441, "ED_OBJECT_16_5", 10000, 403495 );
			RegistData ( 404442, 442, "ED_OBJECT_16_6", 10000, 403496 );
			RegistData ( 404443, 443, "ED_OBJECT_16_7", 10000, 403497 );
			RegistData ( 404444, 444, "ED_OBJECT_16_8", 10000, 403498 );
			RegistData ( 404445, 445, "ED_OBJECT_16_9", 10000, 403499 );
			RegistData ( 404446, 446, "ED_OBJECT_17_1", 10000, 403505 );
			RegistData ( 404447, 447, "ED_OBJECT_17_10", 10000, 403514 );
			RegistData ( 404448, 448, "ED_OBJECT_17_2", 10000, 403506 );
			RegistData ( 404449, 449, "ED_OBJECT_17_3", 10000, 403507 );
			RegistData ( 404450, 450, "ED_OBJECT_17_4", 10000, 403508 );
			RegistData ( 404451, 451, "ED_OBJECT_17_5", 10000, 403509 );
			RegistData ( 404452, 452, "ED_OBJECT_17_6", 10000, 403510 );
			RegistData ( 404453, 453, "ED_OBJECT_17_7", 10000, 403511 );
			RegistData ( 404454, 454, "ED_OBJECT_17_8", 10000, 403512 );
			RegistData ( 404455, 455, "ED_OBJECT_17_9", 10000, 403513 );
			RegistData ( 404456, 456, "ED_OBJECT_18_1", 10000, 403515 );
			RegistData ( 404457, 457, "ED_OBJECT_18_10", 10000, 403524 );
			RegistData ( 404458, 458, "ED_OBJECT_18_2", 10000, 403516 );
			RegistData ( 404459, 459, "ED_OBJECT_18_3", 10000, 403517 );
			RegistData ( 404460, 460, "ED_OBJECT_18_4", 10000, 403518 );
			RegistData ( 404461, 461, "ED_OBJECT_18_5", 10000, 403519 );
			RegistData ( 404462, 462, "ED_OBJECT_18_6", 10000, 403520 );
			RegistData ( 404463, 463, "ED_OBJECT_18_7", 10000, 403521 );
			RegistData ( 404464, 464, "ED_OBJECT_18_8", 10000, 403522 );
			RegistData ( 404465, 465, "ED_OBJECT_18_9", 10000, 403523 );
			RegistData ( 404466, 466, "ED_OBJECT_19_1", 10000, 403525 );
			RegistData ( 404467, 467, "ED_OBJECT_19_10", 10000, 403534 );
			RegistData ( 404468, 468, "ED_OBJECT_19_11", 10000, 403535 );
			RegistData ( 404469, 469, "ED_OBJECT_19_12", 10000, 403536 );
			RegistData ( 404470, 470, "ED_OBJECT_19_13", 10000, 403537 );
			RegistData ( 404471, 471, "ED_OBJECT_19_2", 10000, 403526 );
			RegistData ( 404472, 472, "ED_OBJECT_19_3", 10000, 403527 );
			RegistData ( 404473, 473, "ED_OBJECT_19_4", 10000, 403528 );
			RegistData ( 404474, 474, "ED_OBJECT_19_5", 10000, 403529 );
			RegistData ( 404475, 475, "ED_OBJECT_19_6", 10000, 403530 );
			RegistData ( 404476, 476, "ED_OBJECT_19_7", 10000, 403531 );
			RegistData ( 404477, 477, "ED_OBJECT_19_8", 10000, 403532 );
			RegistData ( 404478, 478, "ED_OBJECT_19_9", 10000, 403533 );
			// Key 2 sorts after key 19 as text. Its numeric position follows key 1's 14 rows, so
			// ED_OBJECT_2_1 maps to 403290 + 14 = 403304.
			RegistData ( 404479, 479, "ED_OBJECT_2_1", 10000, 403304 );
			RegistData ( 404480, 480, "ED_OBJECT_2_10", 10000, 403313 );
			RegistData ( 404481, 481, "ED_OBJECT_2_2", 10000, 403305 );
			RegistData ( 404482, 482, "ED_OBJECT_2_3", 10000, 403306 );
			RegistData ( 404483, 483, "ED_OBJECT_2_4", 10000, 403307 );
			RegistData ( 404484, 484, "ED_OBJECT_2_5", 10000, 403308 );
			RegistData ( 404485, 485, "ED_OBJECT_2_6", 10000, 403309 );
			RegistData ( 404486, 486, "ED_OBJECT_2_7", 10000, 403310 );
			RegistData ( 404487, 487, "ED_OBJECT_2_8", 10000, 403311 );
			RegistData ( 404488, 488, "ED_OBJECT_2_9", 10000, 403312 );
			// Key 20 is the last numeric block. Its base is 403557 − 19 = 403538, and 20_20 at
			// 404501 reaches 403557, the top of the ED_OBJECT range.
			RegistData ( 404489, 489, "ED_OBJECT_20_1", 10000, 403538 );
			RegistData ( 404490, 490, "ED_OBJECT_20_10", 10000, 403547 );
			RegistData ( 404491, 491, "ED_OBJECT_20_11", 10000, 403548 );
			RegistData ( 404492, 492, "ED_OBJECT_20_12", 10000, 403549 );
			RegistData ( 404493, 493, "ED_OBJECT_20_13", 10000, 403550 );
			RegistData ( 404494, 494, "ED_OBJECT_20_14", 10000, 403551 );
			RegistData ( 404495, 495, "ED_OBJECT_20_15", 10000, 403552 );
			RegistData ( 404496, 496, "ED_OBJECT_20_16", 10000, 403553 );
			RegistData ( 404497, 497, "ED_OBJECT_20_17", 10000, 403554 );
			RegistData ( 404498, 498, "ED_OBJECT_20_18", 10000, 403555 );
			RegistData ( 404499, 499, "ED_OBJECT_20_19", 10000, 403556 );
			RegistData ( 404500, 500, "ED_OBJECT_20_2", 10000, 403539 );
			RegistData ( 404501, 501, "ED_OBJECT_20_20", 10000, 403557 );
			RegistData ( 404502, 502, "ED_OBJECT_20_3", 10000, 403540 );
			RegistData ( 404503, 503, "ED_OBJECT_20_4", 10000, 403541 );
			RegistData ( 404504, 504, "ED_OBJECT_20_5", 10000, 403542 );
			RegistData ( 404505, 505, "ED_OBJECT_20_6", 10000, 403543 );
			RegistData ( 404506, 506, "ED_OBJECT_20_7", 10000, 403544 );
			RegistData ( 404507, 507, "ED_OBJECT_20_8", 10000, 403545 );
			RegistData ( 404508, 508, "ED_OBJECT_20_9", 10000, 403546 );
			// Keys 3 to 9 follow in text order. Their map object IDs sit between 403314 and
			// 403403, and each block starts where the previous numeric key ended.
			RegistData ( 404509, 509, "ED_OBJECT_3_1", 10000, 403314 );
			RegistData ( 404510, 510, "ED_OBJECT_3_10", 10000, 403323 );
			RegistData ( 404511, 511, "ED_OBJECT_3_2", 10000, 403315 );
			RegistData ( 404512, 512, "ED_OBJECT_3_3", 10000, 403316 );
			RegistData ( 404513, 513, "ED_OBJECT_3_4", 10000, 403317 );
			RegistData ( 404514, 514, "ED_OBJECT_3_5", 10000, 403318 );
			RegistData ( 404515, 515, "ED_OBJECT_3_6", 10000, 403319 );
			RegistData ( 404516, 516, "ED_OBJECT_3_7", 10000, 403320 );
			RegistData ( 404517, 517, "ED_OBJECT_3_8", 10000, 403321 );
			RegistData ( 404518, 518, "ED_OBJECT_3_9", 10000, 403322 );
			RegistData ( 404519, 519, "ED_OBJECT_4_1", 10000, 403324 );
			RegistData ( 404520, 520, "ED_OBJECT_4_10", 10000, 403333 );
			RegistData ( 404521, 521, "ED_OBJECT_4_11", 10000, 403334 );
			RegistData ( 404522, 522, "ED_OBJECT_4_12", 10000, 403335 );
			RegistData ( 404523, 523, "ED_OBJECT_4_13", 10000, 403336 );
			RegistData ( 404524, 524, "ED_OBJECT_4_2", 10000, 403325 );
			RegistData ( 404525, 525, "ED_OBJECT_4_3", 10000, 403326 );
			RegistData ( 404526, 526, "ED_OBJECT_4_4", 10000, 403327 );
			RegistData ( 404527, 527, "ED_OBJECT_4_5", 10000, 403328 );
			RegistData ( 404528, 528, "ED_OBJECT_4_6", 10000, 403329 );
			RegistData ( 404529, 529, "ED_OBJECT_4_7", 10000, 403330 );
			RegistData ( 404530, 530, "ED_OBJECT_4_8", 10000, 403331 );
			RegistData ( 404531, 531, "ED_OBJECT_4_9", 10000, 403332 );
			RegistData ( 404532, 532, "ED_OBJECT_5_1", 10000, 403337 );
			RegistData ( 404533, 533, "ED_OBJECT_5_10", 10000, 403346 );
			RegistData ( 404534, 534, "ED_OBJECT_5_11", 10000, 403347 );
			RegistData ( 404535, 535, "ED_OBJECT_5_12", 10000, 403348 );
			RegistData ( 404536, 536, "ED_OBJECT_5_13", 10000, 403349 );
			RegistData ( 404537, 537, "ED_OBJECT_5_14", 10000, 403350 );
			RegistData ( 404538, 538, "ED_OBJECT_5_15", 10000, 403351 );
			RegistData ( 404539, 539, "ED_OBJECT_5_16", 10000, 403352 );
			RegistData ( 404540, 540, "ED_OBJECT_5_17", 10000, 403353 );
			RegistData ( 404541, 541, "ED_OBJECT_5_18", 10000, 403354 );
			RegistData ( 404542, 542, "ED_OBJECT_5_19", 10000, 403355 );
			RegistData ( 404543, 543, "ED_OBJECT_5_2", 10000, 403338 );
			RegistData ( 404544, 544, "ED_OBJECT_5_20", 10000, 403356 );
			RegistData ( 404545, 545, "ED_OBJECT_5_3", 10000, 403339 );
			RegistData ( 404546, 546, "ED_OBJECT_5_4", 10000, 403340 );
			RegistData ( 404547, 547, "ED_OBJECT_5_5", 10000, 403341 );
			RegistData ( 404548, 548, "ED_OBJECT_5_6", 10000, 403342 );
			RegistData ( 404549, 549, "ED_OBJECT_5_7", 10000, 403343 );
			RegistData ( 404550, 550, "ED_OBJECT_5_8", 10000, 403344 );
			RegistData ( 404551, 551, "ED_OBJECT_5_9", 10000, 403345 );
			RegistData ( 404552, 552, "ED_OBJECT_6_1", 10000, 403357 );
			RegistData ( 404553, 553, "ED_OBJECT_6_10", 10000, 403366 );
			RegistData ( 404554, 554, "ED_OBJECT_6_11", 10000, 403367 );
			RegistData ( 404555, 555, "ED_OBJECT_6_12", 10000, 403368 );
			RegistData ( 404556, 556, "ED_OBJECT_6_13", 10000, 403369 );
			RegistData ( 404557, 557, "ED_OBJECT_6_14", 10000, 403370 );
			RegistData ( 404558, 558, "ED_OBJECT_6_2", 10000, 403358 );
			RegistData ( 404559, 559, "ED_OBJECT_6_3", 10000, 403359 );
			RegistData ( 404560, 560, "ED_OBJECT_6_4", 10000, 403360 );
			RegistData ( 404561, 561, "ED_OBJECT_6_5", 10000, 403361 );
			RegistData ( 404562, 562, "ED_OBJECT_6_6", 10000, 403362 );
			RegistData ( 404563, 563, "ED_OBJECT_6_7", 10000, 403363 );
			RegistData ( 404564, 564, "ED_OBJECT_6_8", 10000, 403364 );
			RegistData ( 404565, 565, "ED_OBJECT_6_9", 10000, 403365 );
			RegistData ( 404566, 566, "ED_OBJECT_7_1", 10000, 403371 );
			RegistData ( 404567, 567, "ED_OBJECT_7_10", 10000, 403380 );
			RegistData ( 404568, 568, "ED_OBJECT_7_2", 10000, 403372 );
			RegistData ( 404569, 569, "ED_OBJECT_7_3", 10000, 403373 );
			RegistData ( 404570, 570, "ED_OBJECT_7_4", 10000, 403374 );
			RegistData ( 404571, 571, "ED_OBJECT_7_5", 10000, 403375 );
			RegistData ( 404572, 572, "ED_OBJECT_7_6", 10000, 403376 );
			RegistData ( 404573, 573, "ED_OBJECT_7_7", 10000, 403377 );
			RegistData ( 404574, 574, "ED_OBJECT_7_8", 10000, 403378 );
			RegistData ( 404575, 575, "ED_OBJECT_7_9", 10000, 403379 );
			RegistData ( 404576, 576, "ED_OBJECT_8_1", 10000, 403381 );
			RegistData ( 404577, 577, "ED_OBJECT_8_10", 10000, 403390 );
			RegistData ( 404578, 578, "ED_OBJECT_8_2", 10000, 403382 );
			RegistData ( 404579, 579, "ED_OBJECT_8_3", 10000, 403383 );
			RegistData ( 404580, 580, "ED_OBJECT_8_4", 10000, 403384 );
			RegistData ( 404581, 581, "ED_OBJECT_8_5", 10000, 403385 );
			RegistData ( 404582, 582, "ED_OBJECT_8_6", 10000, 403386 );
			RegistData ( 404583, 583, "ED_OBJECT_8_7", 10000, 403387 );
			RegistData ( 404584, 584, "ED_OBJECT_8_8", 10000, 403388 );
			RegistData ( 404585, 585, "ED_OBJECT_8_9", 10000, 403389 );
			RegistData ( 404586, 586, "ED_OBJECT_9_1", 10000, 403391 );
			RegistData ( 404587, 587, "ED_OBJECT_9_10", 10000, 403400 );
			RegistData ( 404588, 588, "ED_OBJECT_9_11", 10000, 403401 );
			RegistData ( 404589, 589, "ED_OBJECT_9_12", 10000, 403402 );
			RegistData ( 404590, 590, "ED_OBJECT_9_13", 10000, 403403 );
			RegistData ( 404591, 591, "ED_OBJECT_9_2", 10000, 403392 );
			RegistData ( 404592, 592, "ED_OBJECT_9_3", 10000, 403393 );
			RegistData ( 404593, 593, "ED_OBJECT_9_4", 10000, 403394 );
			RegistData ( 404594, 594, "ED_OBJECT_9_5", 10000, 403395 );
			RegistData ( 404595, 595, "ED_OBJECT_9_6", 10000, 403396 );
			RegistData ( 404596, 596, "ED_OBJECT_9_7", 10000, 403397 );
			RegistData ( 404597, 597, "ED_OBJECT_9_8", 10000, 403398 );
			RegistData ( 404598, 598, "ED_OBJECT_9_9", 10000, 403399 );
			// The four STORY_OBJECT_BOX rows each have _pdf 10000 and one row per key. 403286 and
			// 403287 lie just below the shared 403288.
			RegistData ( 404599, 599, "STORY_OBJECT_BOX_1_1", 10000, 403286 );
			RegistData ( 404600, 600, "STORY_OBJECT_BOX_1_2", 10000, 403287 );
			// STORY_OBJECT_BOX_1_3 uses the same map object, 403287, as STORY_OBJECT_BOX_1_2.
			RegistData ( 404601, 601, "STORY_OBJECT_BOX_1_3", 10000, 403287 );
			// STORY_OBJECT_BOX_2_2 uses 403132, the map object that BOX_6 also lists in its k = 3
			// slot at 404093.
			RegistData ( 404602, 602, "STORY_OBJECT_BOX_2_2", 10000, 403132 );
			// These 19 rows add one more row to each of BOX_1 to BOX_19, each with _pdf 10. BOX_n
			// gets 403558 + n, so BOX_1 gets 403559. With these rows each of those keys totals
			// 20000. Their IDs are far from the rest of their group, so counting a group's rows
			// must go by _str_ID, not by an ID range.
			RegistData ( 404603, 603, "FIELD_MAP_OBJECT_BOX_1", 10, 403559 );
			RegistData ( 404604, 604, "FIELD_MAP_OBJECT_BOX_2", 10, 403560 );
			RegistData ( 404605, 605, "FIELD_MAP_OBJECT_BOX_3", 10, 403561 );
			RegistData ( 404606, 606, "FIELD_MAP_OBJECT_BOX_4", 10, 403562 );
			RegistData ( 404607, 607, "FIELD_MAP_OBJECT_BOX_5", 10, 403563 );
			RegistData ( 404608, 608, "FIELD_MAP_OBJECT_BOX_6", 10, 403564 );
			RegistData ( 404609, 609, "FIELD_MAP_OBJECT_BOX_7", 10, 403565 );
			RegistData ( 404610, 610, "FIELD_MAP_OBJECT_BOX_8", 10, 403566 );
			RegistData ( 404611, 611, "FIELD_MAP_OBJECT_BOX_9", 10, 403567 );
			RegistData ( 404612, 612, "FIELD_MAP_OBJECT_BOX_10", 10, 403568 );
			RegistData ( 404613, 613, "FIELD_MAP_OBJECT_BOX_11", 10, 403569 );
			RegistData ( 404614, 614, "FIELD_MAP_OBJECT_BOX_12", 10, 403570 );
			RegistData ( 404615, 615, "FIELD_MAP_OBJECT_BOX_13", 10, 403571 );
			RegistData ( 404616, 616, "FIELD_MAP_OBJECT_BOX_14", 10, 403572 );
			RegistData ( 404617, 617, "FIELD_MAP_OBJECT_BOX_15", 10, 403573 );
			RegistData ( 404618, 618, "FIELD_MAP_OBJECT_BOX_16", 10, 403574 );
			RegistData ( 404619, 619, "FIELD_MAP_OBJECT_BOX_17", 10, 403575 );
			RegistData ( 404620, 620, "FIELD_MAP_OBJECT_BOX_18", 10, 403576 );
			// BOX_19's extra row takes 403577, the last ID in the per-box run from 403559.
			RegistData ( 404621, 621, "FIELD_MAP_OBJECT_BOX_19", 10, 403577 );
			// The two QUEST_OBJECT_BOX rows each have _pdf 10000 and a key of their own, using
			// 403579 and 403580.
			RegistData ( 404622, 622, "QUEST_OBJECT_BOX_1", 10000, 403579 );
			RegistData ( 404623, 623, "QUEST_OBJECT_BOX_2", 10000, 403580 );
			// BOX_20 to BOX_29 each have 19 rows in one block. Their first 14 map object IDs are
			// the ones the 2n − 1 formula gives for n = 20 (403039, 403040 and so on up to
			// 403279/403280). Every one of these boxes shares them. The _pdf values are 1500/200
			// first and 4500/500/700/100 later, 3000/400 for 403288/403289, then 490, 10 and 5000.
			// They total 25000, not 20000.
			RegistData ( 404624, 624, "FIELD_MAP_OBJECT_BOX_20", 1500, 403039 );
			RegistData ( 404625, 625, "FIELD_MAP_OBJECT_BOX_20", 200, 403040 );
			RegistData ( 404626, 626, "FIELD_MAP_OBJECT_BOX_20", 290, 403079 );
			RegistData ( 404627, 627, "FIELD_MAP_OBJECT_BOX_20", 10, 403080 );
			RegistData ( 404628, 628, "FIELD_MAP_OBJECT_BOX_20", 5000, 403119 );
			RegistData ( 404629, 629, "FIELD_MAP_OBJECT_BOX_20", 500, 403120 );
			RegistData ( 404630, 630, "FIELD_MAP_OBJECT_BOX_20", 1350, 403159 );
			RegistData ( 404631, 631, "FIELD_MAP_OBJECT_BOX_20", 50, 403160 );
			RegistData ( 404632, 632, "FIELD_MAP_OBJECT_BOX_20", 1350, 403199 );
			RegistData ( 404633, 633, "FIELD_MAP_OBJECT_BOX_20", 50, 403200 );
			RegistData ( 404634, 634, "FIELD_MAP_OBJECT_BOX_20", 4500, 403239 );
			RegistData ( 404635, 635, "FIELD_MAP_OBJECT_BOX_20", 500, 403240 );
			RegistData ( 404636, 636, "FIELD_MAP_OBJECT_BOX_20", 700, 403279 );
			RegistData ( 404637, 637, "FIELD_MAP_OBJECT_BOX_20", 100, 403280 );
			RegistData ( 404638, 638, "FIELD_MAP_OBJECT_BOX_20", 3000, 403288 );
			RegistData ( 404639, 639, "FIELD_MAP_OBJECT_BOX_20", 400, 403289 );
			RegistData ( 404640, 640, "FIELD_MAP_OBJECT_BOX_20", 490, 403558 );
			// Unlike boxes 1–19, which each get their own _pdf 10 map object from 403559 to
			// 403577, every box from 20 to 29 uses the same 403578 in this slot.
			RegistData ( 404641, 641, "FIELD_MAP_OBJECT_BOX_20", 10, 403578 );
			// The final row of each group from 20 to 29 is the only map object unique to that box.
			// BOX_n gets 403561 + n, so BOX_20 gets 403581 and BOX_29 gets 403590.
			RegistData ( 404642, 642, "FIELD_MAP_OBJECT_BOX_20", 5000, 403581 );
			// BOX_21 repeats BOX_20's first 18 rows exactly, with the same _pdf values and map
			// object IDs. Only its closing row differs (403582).
			RegistData ( 404643, 643, "FIELD_MAP_OBJECT_BOX_21", 1500, 403039 );
			RegistData ( 404644, 644, "FIELD_MAP_OBJECT_BOX_21", 200, 403040 );
			RegistData ( 404645, 645, "FIELD_MAP_OBJECT_BOX_21", 290, 403079 );
			RegistData ( 404646, 646, "FIELD_MAP_OBJECT_BOX_21", 10, 403080 );
			RegistData ( 404647, 647, "FIELD_MAP_OBJECT_BOX_21", 5000, 403119 );
			RegistData ( 404648, 648, "FIELD_MAP_OBJECT_BOX_21", 500, 403120 );
			RegistData ( 404649, 649, "FIELD_MAP_OBJECT_BOX_21", 1350, 403159 );
			RegistData ( 404650, 650, "FIELD_MAP_OBJECT_BOX_21", 50, 403160 );
			RegistData ( 404651, 651, "FIELD_MAP_OBJECT_BOX_21", 1350, 403199 );
			RegistData ( 404652, 652, "FIELD_MAP_OBJECT_BOX_21", 50, 403200 );
			RegistData ( 404653, 653, "FIELD_MAP_OBJECT_BOX_21", 4500, 403239 );
			RegistData ( 404654, 654, "FIELD_MAP_OBJECT_BOX_21", 500, 403240 );
			RegistData ( 404655, 655, "FIELD_MAP_OBJECT_BOX_21", 700, 403279 );
			RegistData ( 404656, 656, "FIELD_MAP_OBJECT_BOX_21", 100, 403280 );
			RegistData ( 404657, 657, "FIELD_MAP_OBJECT_BOX_21", 3000, 403288 );
			RegistData ( 404658, 658, "FIELD_MAP_OBJECT_BOX_21", 400, 403289 );
			RegistData ( 404659, 659, "FIELD_MAP_OBJECT_BOX_21", 490, 403558 );
			RegistData ( 404660, 660, "FIELD_MAP_OBJECT_BOX_21", 10, 403578 );
			RegistData ( 404661, 661, "FIELD_MAP_OBJECT_BOX_21", 5000, 403582 );
			// BOX_22 uses the same 18 shared rows; its unique row is 403583.
			RegistData ( 404662, 662, "FIELD_MAP_OBJECT_BOX_22", 1500, 403039 );
			RegistData ( 404663, 663, "FIELD_MAP_OBJECT_BOX_22", 200, 403040 );
			RegistData ( 404664, 664, "FIELD_MAP_OBJECT_BOX_22", 290, 403079 );
			RegistData ( 404665, 665, "FIELD_MAP_OBJECT_BOX_22", 10, 403080 );
			RegistData ( 404666, 666, "FIELD_MAP_OBJECT_BOX_22", 5000, 403119 );
			RegistData ( 404667, 667, "FIELD_MAP_OBJECT_BOX_22", 500, 403120 );
			RegistData ( 404668, 668, "FIELD_MAP_OBJECT_BOX_22", 1350, 403159 );
			RegistData ( 404669, 669, "FIELD_MAP_OBJECT_BOX_22", 50, 403160 );
			RegistData ( 404670, 670, "FIELD_MAP_OBJECT_BOX_22", 1350, 403199 );
			RegistData ( 404671, 671, "FIELD_MAP_OBJECT_BOX_22", 50, 403200 );
			RegistData ( 404672, 672, "FIELD_MAP_OBJECT_BOX_22", 4500, 403239 );
			RegistData ( 404673, 673, "FIELD_MAP_OBJECT_BOX_22", 500, 403240 );
			RegistData ( 404674, 674, "FIELD_MAP_OBJECT_BOX_22", 700, 403279 );
			RegistData ( 404675, 675, "FIELD_MAP_OBJECT_BOX_22", 100, 403280 );
			RegistData ( 404676, 676, "FIELD_MAP_OBJECT_BOX_22", 3000, 403288 );
			RegistData ( 404677, 677, "FIELD_MAP_OBJECT_BOX_22", 400, 403289 );
			RegistData ( 404678, 678, "FIELD_MAP_OBJECT_BOX_22", 490, 403558 );
			RegistData ( 404679, 679, "FIELD_MAP_OBJECT_BOX_22", 10, 403578 );
			RegistData ( 404680, 680, "FIELD_MAP_OBJECT_BOX_22", 5000, 403583 );
			// BOX_23 uses the same shared rows; its unique row is 403584.
			RegistData ( 404681, 681, "FIELD_MAP_OBJECT_BOX_23", 1500, 403039 );
			RegistData ( 404682, 682, "FIELD_MAP_OBJECT_BOX_23", 200, 403040 );
			RegistData ( 404683, 683, "FIELD_MAP_OBJECT_BOX_23", 290, 403079 );
			RegistData ( 404684, 684, "FIELD_MAP_OBJECT_BOX_23", 10, 403080 );
			RegistData ( 404685, 685, "FIELD_MAP_OBJECT_BOX_23", 5000, 403119 );
			RegistData ( 404686, 686, "FIELD_MAP_OBJECT_BOX_23", 500, 403120 );
			RegistData ( 404687, 687, "FIELD_MAP_OBJECT_BOX_23", 1350, 403159 );
			RegistData ( 404688, 688, "FIELD_MAP_OBJECT_BOX_23", 50, 403160 );
			RegistData ( 404689, 689, "FIELD_MAP_OBJECT_BOX_23", 1350, 403199 );
			RegistData ( 404690, 690, "FIELD_MAP_OBJECT_BOX_23", 50, 403200 );
			RegistData ( 404691, 691, "FIELD_MAP_OBJECT_BOX_23", 4500, 403239 );
			RegistData ( 404692, 692, "FIELD_MAP_OBJECT_BOX_23", 500, 403240 );
			RegistData ( 404693, 693, "FIELD_MAP_OBJECT_BOX_23", 700, 403279 );
			RegistData ( 404694, 694, "FIELD_MAP_OBJECT_BOX_23", 100, 403280 );
			RegistData ( 404695, 695, "FIELD_MAP_OBJECT_BOX_23", 3000, 403288 );
			RegistData ( 404696, 696, "FIELD_MAP_OBJECT_BOX_23", 400, 403289 );
			RegistData ( 404697, 697, "FIELD_MAP_OBJECT_BOX_23", 490, 403558 );
			RegistData ( 404698, 698, "FIELD_MAP_OBJECT_BOX_23", 10, 403578 );
			RegistData ( 404699, 699, "FIELD_MAP_OBJECT_BOX_23", 5000, 403584 );
			// BOX_24 uses the same shared rows; its unique row is 403585.
			RegistData ( 404700, 700, "FIELD_MAP_OBJECT_BOX_24", 1500, 403039 );
			RegistData ( 404701, 701, "FIELD_MAP_OBJECT_BOX_24", 200, 403040 );
			RegistData ( 404702, 702, "FIELD_MAP_OBJECT_BOX_24", 290, 403079 );
			RegistData ( 404703, 703, "FIELD_MAP_OBJECT_BOX_24", 10, 403080 );
			RegistData ( 404704, 704, "FIELD_MAP_OBJECT_BOX_24", 5000, 403119 );
			RegistData ( 404705, 705, "FIELD_MAP_OBJECT_BOX_24", 500, 403120 );
			RegistData ( 404706, 706, "FIELD_MAP_OBJECT_BOX_24", 1350, 403159 );
			RegistData ( 404707, 707, "FIELD_MAP_OBJECT_BOX_24", 50, 403160 );
			RegistData ( 404708, 708, "FIELD_MAP_OBJECT_BOX_24", 1350, 403199 );
			RegistData ( 404709, 709, "FIELD_MAP_OBJECT_BOX_24", 50, 403200 );
			RegistData ( 404710, 710, "FIELD_MAP_OBJECT_BOX_24", 4500, 403239 );
			RegistData ( 404711, 711, "FIELD_MAP_OBJECT_BOX_24", 500, 403240 );
			RegistData ( 404712, 712, "FIELD_MAP_OBJECT_BOX_24", 700, 403279 );
			RegistData ( 404713, 713, "FIELD_MAP_OBJECT_BOX_24", 100, 403280 );
			RegistData ( 404714, 714, "FIELD_MAP_OBJECT_BOX_24", 3000, 403288 );
			RegistData ( 404715, 715, "FIELD_MAP_OBJECT_BOX_24", 400, 403289 );
			RegistData ( 404716, 716, "FIELD_MAP_OBJECT_BOX_24", 490, 403558 );
			RegistData ( 404717, 717, "FIELD_MAP_OBJECT_BOX_24", 10, 403578 );
			RegistData ( 404718, 718, "FIELD_MAP_OBJECT_BOX_24", 5000, 403585 );
			// BOX_25 uses the same shared rows; its unique row is 403586.
			RegistData ( 404719, 719, "FIELD_MAP_OBJECT_BOX_25", 1500, 403039 );
			RegistData ( 404720, 720, "FIELD_MAP_OBJECT_BOX_25", 200, 403040 );
			RegistData ( 404721, 721, "FIELD_MAP_OBJECT_BOX_25", 290, 403079 );
			RegistData ( 404722, 722, "FIELD_MAP_OBJECT_BOX_25", 10, 403080 );
			RegistData ( 404723, 723, "FIELD_MAP_OBJECT_BOX_25", 5000, 403119 );
			RegistData ( 404724, 724, "FIELD_MAP_OBJECT_BOX_25", 500, 403120 );
			RegistData ( 404725, 725, "FIELD_MAP_OBJECT_BOX_25", 1350, 403159 );
			RegistData ( 404726, 726, "FIELD_MAP_OBJECT_BOX_25", 50, 403160 );
			RegistData ( 404727, 727, "FIELD_MAP_OBJECT_BOX_25", 1350, 403199 );
			RegistData ( 404728, 728, "FIELD_MAP_OBJECT_BOX_25", 50, 403200 );
			RegistData ( 404729, 729, "FIELD_MAP_OBJECT_BOX_25", 4500, 403239 );
			RegistData ( 404730, 730, "FIELD_MAP_OBJECT_BOX_25", 500, 403240 );
			RegistData ( 404731, 731, "FIELD_MAP_OBJECT_BOX_25", 700, 403279 );
			RegistData ( 404732, 732, "FIELD_MAP_OBJECT_BOX_25", 100, 403280 );
			RegistData ( 404733, 733, "FIELD_MAP_OBJECT_BOX_25", 3000, 403288 );
			RegistData ( 404734, 734, "FIELD_MAP_OBJECT_BOX_25", 400, 403289 );
			RegistData ( 404735, 735, "FIELD_MAP_OBJECT_BOX_25", 490, 403558 );
			RegistData ( 404736, 736, "FIELD_MAP_OBJECT_BOX_25", 10, 403578 );
			RegistData ( 404737, 737, "FIELD_MAP_OBJECT_BOX_25", 5000, 403586 );
			// BOX_26 uses the same shared rows; its unique row is 403587.
			RegistData ( 404738, 738, "FIELD_MAP_OBJECT_BOX_26", 1500, 403039 );
			RegistData ( 404739, 739, "FIELD_MAP_OBJECT_BOX_26", 200, 403040 );
			RegistData ( 404740, 740, "FIELD_MAP_OBJECT_BOX_26", 290, 403079 );
			RegistData ( 404741, 741, "FIELD_MAP_OBJECT_BOX_26", 10, 403080 );
			RegistData ( 404742, 742, "FIELD_MAP_OBJECT_BOX_26", 5000, 403119 );
			RegistData ( 404743, 743, "FIELD_MAP_OBJECT_BOX_26", 500, 403120 );
			RegistData ( 404744, 744, "FIELD_MAP_OBJECT_BOX_26", 1350, 403159 );
			RegistData ( 404745, 745, "FIELD_MAP_OBJECT_BOX_26", 50, 403160 );
			RegistData ( 404746, 746, "FIELD_MAP_OBJECT_BOX_26", 1350, 403199 );
			RegistData ( 404747, 747, "FIELD_MAP_OBJECT_BOX_26", 50, 403200 );
			RegistData ( 404748, 748, "FIELD_MAP_OBJECT_BOX_26", 4500, 403239 );
			RegistData ( 404749, 749, "FIELD_MAP_OBJECT_BOX_26", 500, 403240 );
			RegistData ( 404750, 750, "FIELD_MAP_OBJECT_BOX_26", 700, 403279 );
			RegistData ( 404751, 751, "FIELD_MAP_OBJECT_BOX_26", 100, 403280 );
			RegistData ( 404752, 752, "FIELD_MAP_OBJECT_BOX_26", 3000, 403288 );
			RegistData ( 404753, 753, "FIELD_MAP_OBJECT_BOX_26", 400, 403289 );
			RegistData ( 404754, 754, "FIELD_MAP_OBJECT_BOX_26", 490, 403558 );
			RegistData ( 404755, 755, "FIELD_MAP_OBJECT_BOX_26", 10, 403578 );
			RegistData ( 404756, 756, "FIELD_MAP_OBJECT_BOX_26", 5000, 403587 );
			// BOX_27 uses the same shared rows; its unique row is 403588.
			RegistData ( 404757, 757, "FIELD_MAP_OBJECT_BOX_27", 1500, 403039 );
			RegistData ( 404758, 758, "FIELD_MAP_OBJECT_BOX_27", 200, 403040 );
			RegistData ( 404759, 759, "FIELD_MAP_OBJECT_BOX_27", 290, 403079 );
			RegistData ( 404760, 760, "FIELD_MAP_OBJECT_BOX_27", 10, 403080 );
			RegistData ( 404761, 761, "FIELD_MAP_OBJECT_BOX_27", 5000, 403119 );
			RegistData ( 404762, 762, "FIELD_MAP_OBJECT_BOX_27", 500, 403120 );
			RegistData ( 404763, 763, "FIELD_MAP_OBJECT_BOX_27", 1350, 403159 );
			RegistData ( 404764, 764, "FIELD_MAP_OBJECT_BOX_27", 50, 403160 );
			RegistData ( 404765, 765, "FIELD_MAP_OBJECT_BOX_27", 1350, 403199 );
			RegistData ( 404766, 766, "FIELD_MAP_OBJECT_BOX_27", 50, 403200 );
			RegistData ( 404767, 767, "FIELD_MAP_OBJECT_BOX_27", 4500, 403239 );
			RegistData ( 404768, 768, "FIELD_MAP_OBJECT_BOX_27", 500, 403240 );
			RegistData ( 404769, 769, "FIELD_MAP_OBJECT_BOX_27", 700, 403279 );
			RegistData ( 404770, 770, "FIELD_MAP_OBJECT_BOX_27", 100, 403280 );
			RegistData ( 404771, 771, "FIELD_MAP_OBJECT_BOX_27", 3000, 403288 );
			RegistData ( 404772, 772, "FIELD_MAP_OBJECT_BOX_27", 400, 403289 );
			RegistData ( 404773, 773, "FIELD_MAP_OBJECT_BOX_27", 490, 403558 );
			RegistData ( 404774, 774, "FIELD_MAP_OBJECT_BOX_27", 10, 403578 );
			RegistData ( 404775, 775, "FIELD_MAP_OBJECT_BOX_27", 5000, 403588 );
			// BOX_28 uses the same shared rows; its unique row is 403589.
			RegistData ( 404776, 776, "FIELD_MAP_OBJECT_BOX_28", 1500, 403039 );
			RegistData ( 404777, 777, "FIELD_MAP_OBJECT_BOX_28", 200, 403040 );
			RegistData ( 404778, 778, "FIELD_MAP_OBJECT_BOX_28", 290, 403079 );
			RegistData ( 404779, 779, "FIELD_MAP_OBJECT_BOX_28", 10, 403080 );
			RegistData ( 404780, 780, "FIELD_MAP_OBJECT_BOX_28", 5000, 403119 );
			RegistData ( 404781, 781, "FIELD_MAP_OBJECT_BOX_28", 500, 403120 );
			RegistData ( 404782, 782, "FIELD_MAP_OBJECT_BOX_28", 1350, 403159 );
			RegistData ( 404783, 783, "FIELD_MAP_OBJECT_BOX_28", 50, 403160 );
			RegistData ( 404784, 784, "FIELD_MAP_OBJECT_BOX_28", 1350, 403199 );
			RegistData ( 404785, 785, "FIELD_MAP_OBJECT_BOX_28", 50, 403200 );
			RegistData ( 404786, 786, "FIELD_MAP_OBJECT_BOX_28", 4500, 403239 );
			RegistData ( 404787, 787, "FIELD_MAP_OBJECT_BOX_28", 500, 403240 );
			RegistData ( 404788, 788, "FIELD_MAP_OBJECT_BOX_28", 700, 403279 );
			RegistData ( 404789, 789, "FIELD_MAP_OBJECT_BOX_28", 100, 403280 );
			RegistData ( 404790, 790, "FIELD_MAP_OBJECT_BOX_28", 3000, 403288 );
			RegistData ( 404791, 791, "FIELD_MAP_OBJECT_BOX_28", 400, 403289 );
			RegistData ( 404792, 792, "FIELD_MAP_OBJECT_BOX_28", 490, 403558 );
			RegistData ( 404793, 793, "FIELD_MAP_OBJECT_BOX_28", 10, 403578 );
			RegistData ( 404794, 794, "FIELD_MAP_OBJECT_BOX_28", 5000, 403589 );
			// BOX_29 is the last group. A change to one of the 18 shared rows has to be copied
			// into all ten groups from BOX_20 to BOX_29 to keep them identical.
			RegistData ( 404795, 795, "FIELD_MAP_OBJECT_BOX_29", 1500, 403039 );
			RegistData ( 404796, 796, "FIELD_MAP_OBJECT_BOX_29", 200, 403040 );
			RegistData ( 404797, 797, "FIELD_MAP_OBJECT_BOX_29", 290, 403079 );
			RegistData ( 404798, 798, "FIELD_MAP_OBJECT_BOX_29", 10, 403080 );
			RegistData ( 404799, 799, "FIELD_MAP_OBJECT_BOX_29", 5000, 403119 );
			RegistData ( 404800, 800, "FIELD_MAP_OBJECT_BOX_29", 500, 403120 );
			RegistData ( 404801, 801, "FIELD_MAP_OBJECT_BOX_29", 1350, 403159 );
			RegistData ( 404802, 802, "FIELD_MAP_OBJECT_BOX_29", 50, 403160 );
			RegistData ( 404803, 803, "FIELD_MAP_OBJECT_BOX_29", 1350, 403199 );
			RegistData ( 404804, 804, "FIELD_MAP_OBJECT_BOX_29", 50, 403200 );
			RegistData ( 404805, 805, "FIELD_MAP_OBJECT_BOX_29", 4500, 403239 );
			RegistData ( 404806, 806, "FIELD_MAP_OBJECT_BOX_29", 500, 403240 );
			RegistData ( 404807, 807, "FIELD_MAP_OBJECT_BOX_29", 700, 403279 );
			RegistData ( 404808, 808, "FIELD_MAP_OBJECT_BOX_29", 100, 403280 );
			RegistData ( 404809, 809, "FIELD_MAP_OBJECT_BOX_29", 3000, 403288 );
			RegistData ( 404810, 810, "FIELD_MAP_OBJECT_BOX_29", 400, 403289 );
			RegistData ( 404811, 811, "FIELD_MAP_OBJECT_BOX_29", 490, 403558 );
			RegistData ( 404812, 812, "FIELD_MAP_OBJECT_BOX_29", 10, 403578 );
			// This is the last registered row. A new row that follows the existing numbering would
			// take ID 404814 with _index 814. To add a row to an existing group, give it the
			// group's _str_ID; its position in this list does not matter.
			RegistData ( 404813, 813, "FIELD_MAP_OBJECT_BOX_29", 5000, 403590 );
		}

		/// <summary>
		/// 指定のアセットIDの jsonデータを取得する
		/// </summary>
		/// <param name="assetID">アセットID</param>
		/// <returns>Json文字列</returns>
		string IAssetHelper.GetJsonData(int assetID)
		{
			// This method is only reachable through an IAssetHelper reference. Inside it, the
			// simple name GetJsonData cannot bind to this explicit implementation, so the call
			// goes to the inherited method and does not recurse. The ID and the returned string
			// pass through unchanged.
			return GetJsonData(assetID);
		}

		/// <summary>
		/// このアセットのjsonリストデータを取得する
		/// </summary>
		/// <returns>jsonリスト文字列</returns>
		string IAssetHelper.GetJsonList()
		{
			// This forwards in the same way to the inherited GetJsonList and adds no filtering or
			// caching of its own.
			return GetJsonList();
		}

		/// <summary>
		/// 指定のアセットIDの jsonデータを上書きする
		/// </summary>
		/// <param name="jsonData">jsonデータ</param>
		bool IAssetHelper.SetJsonData(string jsonData)
		{
			// This passes the JSON text straight to the inherited SetJsonData and returns its bool
			// as it comes. Any parsing or rejection of the text happens there, not here.
			return SetJsonData(jsonData);
		}

		/// <summary>
		/// Jsonファイルアセットを読み込む
		/// </summary>
		/// <param name="jsonListData">リストデータ</param>
		/// <returns>成功した件数</returns>
		int IAssetHelper.SetJsonList(string jsonListData)
		{
			// This forwards to the inherited SetJsonList and returns its count unchanged. It does
			// not call RegistryDefaultData, so the default rows above are neither re-added nor
			// cleared by this call.
			return SetJsonList(jsonListData);
		}
	}
}
