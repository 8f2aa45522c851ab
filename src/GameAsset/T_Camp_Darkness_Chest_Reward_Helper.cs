using System;
using UnityEngine;

/// <summary>
/// Camp-어둠의 상자 보상 테이블
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Registry for the chest reward draw. The explicit IAssetHelper members forward to the generic
	/// base.
	/// </summary>
	public class T_Camp_Darkness_Chest_Reward_Helper : AssetHelper<T_Camp_Darkness_Chest_Reward>, IAssetHelper {
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Darkness_Chest_Reward_Helper () {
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
		/// <param name='_reward_type'>
		/// Reward Type(보상 종류)
		/// </param>
		/// <param name='_reward_strID'>
		/// Reward StrID(보상 아이템 문자화고유번호)
		/// </param>
		/// <param name='_reward_value'>
		/// Reward Value(보상 값)
		/// </param>
		/// <param name='_pdf'>
		/// PDF FOR 10000(보상 확률(10000분위))
		/// </param>
		public bool RegistData(int ID, int _index, string _reward_type, string _reward_strID, int _reward_value, int _pdf) {
			T_Camp_Darkness_Chest_Reward asset = new T_Camp_Darkness_Chest_Reward(ID, _index, _reward_type, _reward_strID, _reward_value, _pdf);
			return Add (ID, 0, _index, asset);
		}

		/// <summary>
		/// The weights total exactly 10000: 4 × 200 + (500 + 700 + 900) + (400 + 800 + 800) + 3 ×
		/// 1700 = 800 + 2100 + 2000 + 5100. Changing one weight shifts every row's share unless
		/// another weight is adjusted to match.
		/// </summary>
		public override void RegistryDefaultData() {
			RegistData( // ID : 604001
				604001,
				1, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_2", // Reward StrID
				10, // Reward Value
				200 // PDF FOR 10000
			);
			RegistData( // ID : 604002
				604002,
				2, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_3", // Reward StrID
				10, // Reward Value
				200 // PDF FOR 10000
			);
			RegistData( // ID : 604003
				604003,
				3, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_4", // Reward StrID
				10, // Reward Value
				200 // PDF FOR 10000
			);
			// One item can appear in several rows with different amounts, and each row is its own
			// outcome. HOLY_WATER_5 comes up with weight 200 + 900 + 800 = 1900 of 10000, or 19%.
			RegistData( // ID : 604004
				604004,
				4, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_5", // Reward StrID
				10, // Reward Value
				200 // PDF FOR 10000
			);
			RegistData( // ID : 604005
				604005,
				5, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_3", // Reward StrID
				20, // Reward Value
				500 // PDF FOR 10000
			);
			RegistData( // ID : 604006
				604006,
				6, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_4", // Reward StrID
				20, // Reward Value
				700 // PDF FOR 10000
			);
			RegistData( // ID : 604007
				604007,
				7, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_5", // Reward StrID
				20, // Reward Value
				900 // PDF FOR 10000
			);
			RegistData( // ID : 604008
				604008,
				8, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_3", // Reward StrID
				30, // Reward Value
				400 // PDF FOR 10000
			);
			RegistData( // ID : 604009
				604009,
				9, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_4", // Reward StrID
				30, // Reward Value
				800 // PDF FOR 10000
			);
			RegistData( // ID : 604010
				604010,
				10, // Index
				"MATERIAL", // Reward Type
				"HOLY_WATER_5", // Reward StrID
				30, // Reward Value
				800 // PDF FOR 10000
			);
			// The three pills weigh 1700 each, 5100 of 10000 combined, which is 51%.
			RegistData( // ID : 604011
				604011,
				11, // Index
				"MATERIAL", // Reward Type
				"RED_AWAKENING_PILL", // Reward StrID
				1, // Reward Value
				1700 // PDF FOR 10000
			);
			RegistData( // ID : 604012
				604012,
				12, // Index
				"MATERIAL", // Reward Type
				"YELLOW_AWAKENING_PILL", // Reward StrID
				1, // Reward Value
				1700 // PDF FOR 10000
			);
			RegistData( // ID : 604013
				604013,
				13, // Index
				"MATERIAL", // Reward Type
				"BLUE_AWAKENING_PILL", // Reward StrID
				1, // Reward Value
				1700 // PDF FOR 10000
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
