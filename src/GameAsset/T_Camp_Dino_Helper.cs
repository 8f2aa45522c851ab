using System;
using UnityEngine;

/// <summary>
/// Camp-공룡
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Registry for dino levels. The explicit IAssetHelper members forward to the generic base.
	/// </summary>
	public class T_Camp_Dino_Helper : AssetHelper<T_Camp_Dino>, IAssetHelper {
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Dino_Helper () {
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
		/// <param name='_strID'>
		/// str id(문자화 고유번호)
		/// </param>
		/// <param name='_dino_lv'>
		/// 공룡 레벨
		/// </param>
		/// <param name='_need_dino_bead'>
		/// 필요 재료(dino bead)
		/// </param>
		/// <param name='_max_stamina'>
		/// 최대 스태미나
		/// </param>
		/// <param name='_option_value'>
		/// 옵션 수치
		/// </param>
		public bool RegistData(int ID, int _index, string _strID, int _dino_lv, int _need_dino_bead, int _max_stamina, int _option_value) {
			T_Camp_Dino asset = new T_Camp_Dino(ID, _index, _strID, _dino_lv, _need_dino_bead, _max_stamina, _option_value);
			return Add (ID, 0, _index, asset);
		}

		/// <summary>
		/// Levels 1 to 20 use ID 625000 plus level, and an index equal to the level. The bead need
		/// rises by 50, 75, 100 and so on, 25 more each step, so beads = 25 × (lv − 1) × (lv + 2) /
		/// 2. Level 20 therefore needs 25 × 19 × 22 / 2 = 5225. Max stamina is 40 + 15 × (lv − 1),
		/// which is 325 at level 20.
		/// </summary>
		public override void RegistryDefaultData() {
			// Level 1 needs 0 beads.
			RegistData( // ID : 625001
				625001,
				1, // Index
				"DINO_1", // str id
				1, // 공룡 레벨
				0, // 필요 재료(dino bead)
				40, // 최대 스태미나
				10 // 옵션 수치
			);
			RegistData( // ID : 625002
				625002,
				2, // Index
				"DINO_2", // str id
				2, // 공룡 레벨
				50, // 필요 재료(dino bead)
				55, // 최대 스태미나
				11 // 옵션 수치
			);
			RegistData( // ID : 625003
				625003,
				3, // Index
				"DINO_3", // str id
				3, // 공룡 레벨
				125, // 필요 재료(dino bead)
				70, // 최대 스태미나
				12 // 옵션 수치
			);
			RegistData( // ID : 625004
				625004,
				4, // Index
				"DINO_4", // str id
				4, // 공룡 레벨
				225, // 필요 재료(dino bead)
				85, // 최대 스태미나
				13 // 옵션 수치
			);
			RegistData( // ID : 625005
				625005,
				5, // Index
				"DINO_5", // str id
				5, // 공룡 레벨
				350, // 필요 재료(dino bead)
				100, // 최대 스태미나
				14 // 옵션 수치
			);
			RegistData( // ID : 625006
				625006,
				6, // Index
				"DINO_6", // str id
				6, // 공룡 레벨
				500, // 필요 재료(dino bead)
				115, // 최대 스태미나
				15 // 옵션 수치
			);
			RegistData( // ID : 625007
				625007,
				7, // Index
				"DINO_7", // str id
				7, // 공룡 레벨
				675, // 필요 재료(dino bead)
				130, // 최대 스태미나
				16 // 옵션 수치
			);
			RegistData( // ID : 625008
				625008,
				8, // Index
				"DINO_8", // str id
				8, // 공룡 레벨
				875, // 필요 재료(dino bead)
				145, // 최대 스태미나
				17 // 옵션 수치
			);
			RegistData( // ID : 625009
				625009,
				9, // Index
				"DINO_9", // str id
				9, // 공룡 레벨
				1100, // 필요 재료(dino bead)
				160, // 최대 스태미나
				18 // 옵션 수치
			);
			RegistData( // ID : 625010
				625010,
				10, // Index
				"DINO_10", // str id
				10, // 공룡 레벨
				1350, // 필요 재료(dino bead)
				175, // 최대 스태미나
				19 // 옵션 수치
			);
			RegistData( // ID : 625011
				625011,
				11, // Index
				"DINO_11", // str id
				11, // 공룡 레벨
				1625, // 필요 재료(dino bead)
				190, // 최대 스태미나
				20 // 옵션 수치
			);
			RegistData( // ID : 625012
				625012,
				12, // Index
				"DINO_12", // str id
				12, // 공룡 레벨
				1925, // 필요 재료(dino bead)
				205, // 최대 스태미나
				21 // 옵션 수치
			);
			RegistData( // ID : 625013
				625013,
				13, // Index
				"DINO_13", // str id
				13, // 공룡 레벨
				2250, // 필요 재료(dino bead)
				220, // 최대 스태미나
				22 // 옵션 수치
			);
			RegistData( // ID : 625014
				625014,
				14, // Index
				"DINO_14", // str id
				14, // 공룡 레벨
				2600, // 필요 재료(dino bead)
				235, // 최대 스태미나
				23 // 옵션 수치
			);
			RegistData( // ID : 625015
				625015,
				15, // Index
				"DINO_15", // str id
				15, // 공룡 레벨
				2975, // 필요 재료(dino bead)
				250, // 최대 스태미나
				24 // 옵션 수치
			);
			RegistData( // ID : 625016
				625016,
				16, // Index
				"DINO_16", // str id
				16, // 공룡 레벨
				3375, // 필요 재료(dino bead)
				265, // 최대 스태미나
				25 // 옵션 수치
			);
			RegistData( // ID : 625017
				625017,
				17, // Index
				"DINO_17", // str id
				17, // 공룡 레벨
				3800, // 필요 재료(dino bead)
				280, // 최대 스태미나
				26 // 옵션 수치
			);
			RegistData( // ID : 625018
				625018,
				18, // Index
				"DINO_18", // str id
				18, // 공룡 레벨
				4250, // 필요 재료(dino bead)
				295, // 최대 스태미나
				27 // 옵션 수치
			);
			RegistData( // ID : 625019
				625019,
				19, // Index
				"DINO_19", // str id
				19, // 공룡 레벨
				4725, // 필요 재료(dino bead)
				310, // 최대 스태미나
				28 // 옵션 수치
			);
			// The option value rises by 1 per level up to 28 at level 19, then jumps by 2 to 30
			// here, so 9 + lv does not hold at level 20.
			RegistData( // ID : 625020
				625020,
				20, // Index
				"DINO_20", // str id
				20, // 공룡 레벨
				5225, // 필요 재료(dino bead)
				325, // 최대 스태미나
				30 // 옵션 수치
			);
		}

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
