using System;
using UnityEngine;

/// <summary>
/// Camp-어둠의 상자 열기 가격 테이블
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Registry for the chest opening prices. The explicit IAssetHelper members forward to the
	/// generic base.
	/// </summary>
	public class T_Camp_Darkness_Chest_Open_Helper : AssetHelper<T_Camp_Darkness_Chest_Open>, IAssetHelper {
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Darkness_Chest_Open_Helper () {
		}
		
		/// <summary>
		///  매개변수 생성자
		/// </summary>
		/// <param name='ID'>
		/// ID(고유번호)
		/// </param>
		/// <param name='_index'>
		/// Index(index)
		/// </param>
		/// <param name='_need_gem'>
		/// Need Gem(필요 티라이트)
		/// </param>
		public bool RegistData(int ID, int _index, int _need_gem) {
			T_Camp_Darkness_Chest_Open asset = new T_Camp_Darkness_Chest_Open(ID, _index, _need_gem);
			return Add (ID, 0, _index, asset);
		}

		/// <summary>
		/// The price starts at 100 and rises by 10 per index up to 300 at index 21, then stays at
		/// 300 through index 100. In other words, need gem = min(100 + 10 × (index − 1), 300). For
		/// example, index 7 costs 160. The first 21 rows sum to (100 + 300) × 21 / 2 = 4200.
		/// </summary>
		public override void RegistryDefaultData() {
			// In this table, ID is always 605000 plus Index, so keep the two in step when adding
			// rows. IDs 605001 to 605033 also appear in the crafting recipe table, which has its
			// own helper.
			RegistData( // ID : 605001
				605001,
				1, // Index
				100 // Need Gem
			);
			RegistData( // ID : 605002
				605002,
				2, // Index
				110 // Need Gem
			);
			RegistData( // ID : 605003
				605003,
				3, // Index
				120 // Need Gem
			);
			RegistData( // ID : 605004
				605004,
				4, // Index
				130 // Need Gem
			);
			RegistData( // ID : 605005
				605005,
				5, // Index
				140 // Need Gem
			);
			RegistData( // ID : 605006
				605006,
				6, // Index
				150 // Need Gem
			);
			RegistData( // ID : 605007
				605007,
				7, // Index
				160 // Need Gem
			);
			RegistData( // ID : 605008
				605008,
				8, // Index
				170 // Need Gem
			);
			RegistData( // ID : 605009
				605009,
				9, // Index
				180 // Need Gem
			);
			RegistData( // ID : 605010
				605010,
				10, // Index
				190 // Need Gem
			);
			RegistData( // ID : 605011
				605011,
				11, // Index
				200 // Need Gem
			);
			RegistData( // ID : 605012
				605012,
				12, // Index
				210 // Need Gem
			);
			RegistData( // ID : 605013
				605013,
				13, // Index
				220 // Need Gem
			);
			RegistData( // ID : 605014
				605014,
				14, // Index
				230 // Need Gem
			);
			RegistData( // ID : 605015
				605015,
				15, // Index
				240 // Need Gem
			);
			RegistData( // ID : 605016
				605016,
				16, // Index
				250 // Need Gem
			);
			RegistData( // ID : 605017
				605017,
				17, // Index
				260 // Need Gem
			);
			RegistData( // ID : 605018
				605018,
				18, // Index
				270 // Need Gem
			);
			RegistData( // ID : 605019
				605019,
				19, // Index
				280 // Need Gem
			);
			RegistData( // ID : 605020
				605020,
				20, // Index
				290 // Need Gem
			);
			// Index 21 is the first row at the cap of 300. The rows from here to index 100 all
			// cost 300, so the whole schedule totals 4200 + 79 × 300 = 27900.
			RegistData( // ID : 605021
				605021,
				21, // Index
				300 // Need Gem
			);
			// The price is flat from here on, and each remaining row differs only in ID and Index.
			RegistData( // ID : 605022
				605022,
				22, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605023
				605023,
				23, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605024
				605024,
				24, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605025
				605025,
				25, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605026
				605026,
				26, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605027
				605027,
				27, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605028
				605028,
				28, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605029
				605029,
				29, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605030
				605030,
				30, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605031
				605031,
				31, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605032
				605032,
				32, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605033
				605033,
				33, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605034
				605034,
				34, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605035
				605035,
				35, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605036
				605036,
				36, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605037
				605037,
				37, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605038
				605038,
				38, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605039
				605039,
				39, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605040
				605040,
				40, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605041
				605041,
				41, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605042
				605042,
				42, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605043
				605043,
				43, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605044
				605044,
				44, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605045
				605045,
				45, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605046
				605046,
				46, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605047
				605047,
				47, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605048
				605048,
				48, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605049
				605049,
				49, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605050
				605050,
				50, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605051
				605051,
				51, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605052
				605052,
				52, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605053
				605053,
				53, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605054
				605054,
				54, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605055
				605055,
				55, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605056
				605056,
				56, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605057
				605057,
				57, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605058
				605058,
				58, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605059
				605059,
				59, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605060
				605060,
				60, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605061
				605061,
				61, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605062
				605062,
				62, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605063
				605063,
				63, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605064
				605064,
				64, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605065
				605065,
				65, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605066
				605066,
				66, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605067
				605067,
				67, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605068
				605068,
				68, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605069
				605069,
				69, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605070
				605070,
				70, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605071
				605071,
				71, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605072
				605072,
				72, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605073
				605073,
				73, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605074
				605074,
				74, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605075
				605075,
				75, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605076
				605076,
				76, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605077
				605077,
				77, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605078
				605078,
				78, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605079
				605079,
				79, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605080
				605080,
				80, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605081
				605081,
				81, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605082
				605082,
				82, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605083
				605083,
				83, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605084
				605084,
				84, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605085
				605085,
				85, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605086
				605086,
				86, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605087
				605087,
				87, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605088
				605088,
				88, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605089
				605089,
				89, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605090
				605090,
				90, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605091
				605091,
				91, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605092
				605092,
				92, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605093
				605093,
				93, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605094
				605094,
				94, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605095
				605095,
				95, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605096
				605096,
				96, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605097
				605097,
				97, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605098
				605098,
				98, // Index
				300 // Need Gem
			);
			RegistData( // ID : 605099
				605099,
				99, // Index
				300 // Need Gem
			);
			// This is the last row, and no price row exists for an index above 100.
			RegistData( // ID : 605100
				605100,
				100, // Index
				300 // Need Gem
			);
		}

		/// <summary>
		/// These four explicit members only pass through to the AssetHelper methods of the same
		/// name.
		/// </summary>
		string IAssetHelper.GetJsonData (int assetID)
		{
			return base.GetJsonData (assetID);
		}

		string IAssetHelper.GetJsonList ()
		{
			return base.GetJsonList ();
		}

		bool IAssetHelper.SetJsonData (string jsonData)
		{
			return base.SetJsonData (jsonData);
		}

		int IAssetHelper.SetJsonList (string jsonListData)
		{
			return base.SetJsonList (jsonListData);
		}
	}
}
