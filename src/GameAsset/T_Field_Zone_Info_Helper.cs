/*
 * Builds the default table of field-zone records and exposes it through IAssetHelper. Each
 * RegistData call turns seventeen values into a T_Field_Zone_Info and hands it to the inherited
 * Add with its ID and _index. RegistryDefaultData makes forty such calls: twenty numbered zones,
 * three special zones, fifteen story floors and two quest maps. The explicit IAssetHelper members
 * pass JSON reads and writes straight to the inherited AssetHelper methods, so callers holding
 * only the interface reach the same stored records.
 */
namespace GameAsset
{
	public class T_Field_Zone_Info_Helper : AssetHelper<T_Field_Zone_Info>, IAssetHelper
	{
		public T_Field_Zone_Info_Helper()
		{
		}
		
		/// <summary>
		/// The arguments reach the T_Field_Zone_Info constructor in exactly this order, and many
		/// neighbouring ones are plain ints, so swapping two of them still compiles but stores
		/// wrong values.
		/// </summary>
		public bool RegistData(int ID, int _index, int _zone, string _cube_type, int _cube_value, int _mode, int _need_zone, int _need_lv, string _difficulty_name, int _tile_set, int _max_party_member, int _mart_pct, string _mart_strID, int _extra_dungeon_pct, string _extra_dungeon_box, string _need_material_strID, short _need_material_value)
		{
			T_Field_Zone_Info obj = new T_Field_Zone_Info(ID, _index, _zone, _cube_type, _cube_value, _mode, _need_zone, _need_lv, _difficulty_name, _tile_set, _max_party_member, _mart_pct, _mart_strID, _extra_dungeon_pct, _extra_dungeon_box, _need_material_strID, _need_material_value);
			// The second key is always 0 and the third is _index. Add's bool comes back unchanged,
			// and RegistryDefaultData never checks it, so a rejected row is dropped without
			// notice.
			return base.Add(ID, 0, _index, obj);
		}
		
		/// <summary>
		/// In the twenty numbered rows the ID is 490000 plus _index and _zone equals _index.
		/// _need_zone names the previous row's zone, so zone 5 lists 4 and zone 1 lists 0, while
		/// _need_lv climbs from 1 to 100. _difficulty_name steps NORMAL, HERO, LEGEND, HELL every
		/// five zones, _tile_set cycles 1 to 5 within each step, and _cube_value moves from 1 to 2
		/// at zone 11. Story floors chain _need_zone from 1001, allow one party member, and from
		/// floor 3 need VAMP_MEMORY 1 to 13; rows with no material pass "0" and 0.
		/// </summary>
		public override void RegistryDefaultData()
		{
			// _index 중복 불가
			// 1창고_1층
			this.RegistData( 490001, 1, 1, "CUBE_1", 1, 1, 0, 1, "NORMAL", 1, 4, 00, "MART_001", 0, "ED_ZONE_1", "0", 0 );
			
			// 2창고_1층
			this.RegistData( 490002, 2, 2, "CUBE_2", 1, 1, 1, 2, "NORMAL", 2, 4, 25, "MART_002", 15, "ED_ZONE_2", "0", 0 );
			
			// 3창고_1층
			this.RegistData( 490003, 3, 3, "CUBE_3", 1, 1, 2, 3, "NORMAL", 3, 4, 25, "MART_003", 20, "ED_ZONE_3", "0", 0 );
			
			// 4창고_1층
			this.RegistData( 490004, 4, 4, "CUBE_4", 1, 1, 3, 5, "NORMAL", 4, 4, 25, "MART_004", 20, "ED_ZONE_4", "0", 0 );
			
			// 5창고_1층
			this.RegistData( 490005, 5, 5, "CUBE_5", 1, 1, 4, 7, "NORMAL", 5, 4, 25, "MART_005", 20, "ED_ZONE_5", "0", 0 );
			
			// 6창고_1층
			this.RegistData( 490006, 6, 6, "CUBE_6", 1, 1, 5, 10, "HERO", 1, 4, 25, "MART_006", 25, "ED_ZONE_6", "0", 0 );
			
			// 7창고_1층
			this.RegistData( 490007, 7, 7, "CUBE_7", 1, 1, 6, 13, "HERO", 2, 4, 25, "MART_007", 25, "ED_ZONE_7", "0", 0 );
			
			// 8창고_1층
			this.RegistData( 490008, 8, 8, "CUBE_8", 1, 1, 7, 16, "HERO", 3, 4, 25, "MART_008", 25, "ED_ZONE_8", "0", 0 );

			// 9창고_1층
			this.RegistData( 490009, 9, 9, "CUBE_9", 1, 1, 8, 19, "HERO", 4, 4, 25, "MART_009", 25, "ED_ZONE_9", "0", 0 );
			
			// 10창고_1층
			this.RegistData( 490010, 10, 10, "CUBE_10", 1, 1, 9, 22, "HERO", 5, 4, 25, "MART_010", 25, "ED_ZONE_10", "0", 0 );
			
			// 11창고_1층
			this.RegistData( 490011, 11, 11, "CUBE_11", 2, 1, 10, 30, "LEGEND", 1, 4, 25, "MART_011", 30, "ED_ZONE_11", "0", 0 );
			
			// 12창고_1층
			this.RegistData( 490012, 12, 12, "CUBE_12", 2, 1, 11, 35, "LEGEND", 2, 4, 25, "MART_012", 30, "ED_ZONE_12", "0", 0 );
			
			// 13창고_1층
			this.RegistData( 490013, 13, 13, "CUBE_13", 2, 1, 12, 40, "LEGEND", 3, 4, 25, "MART_013", 30, "ED_ZONE_13", "0", 0 );
			
			// 14창고_1층
			this.RegistData( 490014, 14, 14, "CUBE_14", 2, 1, 13, 45, "LEGEND", 4, 4, 25, "MART_014", 30, "ED_ZONE_14", "0", 0 );
			
			// 15창고_1층
			this.RegistData( 490015, 15, 15, "CUBE_15", 2, 1, 14, 50, "LEGEND", 5, 4, 25, "MART_015", 30, "ED_ZONE_15", "0", 0 );
			
			// 16창고_1층
			this.RegistData( 490016, 16, 16, "CUBE_16", 2, 1, 15, 60, "HELL", 1, 4, 25, "MART_016", 35, "ED_ZONE_16", "0", 0 );
			
			// 17창고_1층
			this.RegistData( 490017, 17, 17, "CUBE_17", 2, 1, 16, 70, "HELL", 2, 4, 25, "MART_017", 35, "ED_ZONE_17", "0", 0 );
			
			// 18창고_1층
			this.RegistData( 490018, 18, 18, "CUBE_18", 2, 1, 17, 80, "HELL", 3, 4, 25, "MART_018", 35, "ED_ZONE_18", "0", 0 );

			// 19창고_1층
			this.RegistData( 490019, 19, 19, "CUBE_19", 2, 1, 18, 90, "HELL", 4, 4, 25, "MART_019", 35, "ED_ZONE_19", "0", 0 );
			
			// 20창고_1층
			this.RegistData( 490020, 20, 20, "CUBE_20", 2, 1, 19, 100, "HELL", 5, 4, 25, "MART_020", 35, "ED_ZONE_20", "0", 0 );
			
			// 21창고_1층_고난이도	DUNGEON_DARKNESS
			this.RegistData( 490100, 100, 100, "CUBE_20", 0, 5, 20, 100, "DARKNESS", 6, 4, 10, "MART_020", 20, "ED_ZONE_20", "0", 0 );
			
			// 창고_1층_고난이도	ACADEMY
			this.RegistData( 490101, 101, 101, "CUBE_1", 0, 6, 0, 20, "ACADEMY", 1, 0, 0, "MART_001", 0, "ED_ZONE_1", "0", 0 );
			
			// 창고_1층_고난이도	DARKNESS_2
			this.RegistData( 490102, 102, 102, "CUBE_20", 0, 5, 0, 200, "DARKNESS_2", 6, 4, 0, "MART_020", 0, "ED_ZONE_20", "0", 0 );
			
			// 스토리용 맵
			// _mode 4 스토리
			// 유적지 1층
			this.RegistData( 491001, 1001, 1001, "CUBE_1", 0, 4, 0, 1, "STORY", 1001, 1, 0, "MART_001", 0, "ED_ZONE_1", "0", 0 );
			
			// 유적지 2층
			this.RegistData( 491002, 1002, 1002, "CUBE_1", 0, 4, 1001, 10, "STORY", 1002, 1, 0, "MART_002", 0, "ED_ZONE_1", "0", 0 );

			// 유적지 3층
			this.RegistData( 491003, 1003, 1003, "CUBE_1", 0, 4, 1002, 20, "STORY", 1003, 1, 0, "MART_003", 0, "ED_ZONE_1", "VAMP_MEMORY", 1 );

			// 유적지 4층
			this.RegistData( 491004, 1004, 1004, "CUBE_1", 0, 4, 1003, 20, "STORY", 1004, 1, 0, "MART_004", 0, "ED_ZONE_1", "VAMP_MEMORY", 2 );

			// 유적지 5층
			this.RegistData( 491005, 1005, 1005, "CUBE_1", 0, 4, 1004, 20, "STORY", 1005, 1, 0, "MART_005", 0, "ED_ZONE_1", "VAMP_MEMORY", 3 );

			// 유적지 6층
			this.RegistData( 491006, 1006, 1006, "CUBE_1", 0, 4, 1005, 20, "STORY", 1006, 1, 0, "MART_006", 0, "ED_ZONE_1", "VAMP_MEMORY", 4 );

			// 유적지 7층
			this.RegistData( 491007, 1007, 1007, "CUBE_1", 0, 4, 1006, 20, "STORY", 1007, 1, 0, "MART_007", 0, "ED_ZONE_1", "VAMP_MEMORY", 5 );

			// 유적지 8층
			this.RegistData( 491008, 1008, 1008, "CUBE_1", 0, 4, 1007, 20, "STORY", 1008, 1, 0, "MART_008", 0, "ED_ZONE_1", "VAMP_MEMORY", 6 );

			// 유적지 9층
			this.RegistData( 491009, 1009, 1009, "CUBE_1", 0, 4, 1008, 20, "STORY", 1009, 1, 0, "MART_009", 0, "ED_ZONE_1", "VAMP_MEMORY", 7 );

			// 유적지 10층
			this.RegistData( 491010, 1010, 1010, "CUBE_1", 0, 4, 1009, 20, "STORY", 1010, 1, 0, "MART_010", 0, "ED_ZONE_1", "VAMP_MEMORY", 8 );

			// 유적지 11층
			this.RegistData( 491011, 1011, 1011, "CUBE_1", 0, 4, 1010, 20, "STORY", 1011, 1, 0, "MART_011", 0, "ED_ZONE_1", "VAMP_MEMORY", 9 );

			// 유적지 12층
			this.RegistData( 491012, 1012, 1012, "CUBE_1", 0, 4, 1011, 20, "STORY", 1012, 1, 0, "MART_012", 0, "ED_ZONE_1", "VAMP_MEMORY", 10 );

			// 유적지 13층
			this.RegistData( 491013, 1013, 1013, "CUBE_1", 0, 4, 1012, 20, "STORY", 1013, 1, 0, "MART_013", 0, "ED_ZONE_1", "VAMP_MEMORY", 11 );

			// 유적지 14층
			this.RegistData( 491014, 1014, 1014, "CUBE_1", 0, 4, 1013, 20, "STORY", 1014, 1, 0, "MART_014", 0, "ED_ZONE_1", "VAMP_MEMORY", 12 );

			// 유적지 15층
			this.RegistData( 491015, 1015, 1015, "CUBE_1", 0, 4, 1014, 20, "STORY", 1015, 1, 0, "MART_015", 0, "ED_ZONE_1", "VAMP_MEMORY", 13 );
			
			// Both QUEST rows use mode 7 and reuse MART_015 from story floor 15. Their IDs
			// continue the story run at 491016 and 491017, so unlike every row above, the ID is
			// not 490000 plus _index (2001 would give 492001).
			this.RegistData( 491016, 2001, 2001, "CUBE_1", 0, 7, 0, 1, "QUEST", 2001, 4, 0, "MART_015", 0, "ED_ZONE_1", "0", 0 );
			this.RegistData( 491017, 2002, 2002, "CUBE_1", 0, 7, 0, 1, "QUEST", 2002, 4, 0, "MART_015", 0, "ED_ZONE_1", "0", 0 );
			
		}
		
		/// <summary>
		/// These explicit IAssetHelper members hand off to the inherited methods of the same name.
		/// </summary>
		string IAssetHelper.GetJsonData(int assetID)
		{
			// Explicit implementations can only be called through an IAssetHelper reference, so
			// this.GetJsonData binds to the accessible inherited member and does not call itself
			// again. The same holds for the three members below.
			return this.GetJsonData(assetID);
		}
		
		string IAssetHelper.GetJsonList()
		{
			return this.GetJsonList();
		}
		
		bool IAssetHelper.SetJsonData(string jsonData)
		{
			return this.SetJsonData(jsonData);
		}
		
		int IAssetHelper.SetJsonList(string jsonListData)
		{
			// The int from the inherited SetJsonList is passed through untouched.
			return this.SetJsonList(jsonListData);
		}
	}
}
