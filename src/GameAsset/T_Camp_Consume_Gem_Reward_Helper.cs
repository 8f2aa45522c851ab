using System;
using UnityEngine;

/// <summary>
/// Camp-소비 티라이트 보상
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Registry for the spending milestones. The explicit IAssetHelper members forward to the
	/// generic base.
	/// </summary>
	public class T_Camp_Consume_Gem_Reward_Helper : AssetHelper<T_Camp_Consume_Gem_Reward>, IAssetHelper {
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Consume_Gem_Reward_Helper () {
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
		/// StrID(문자화고유번호)
		/// </param>
		/// <param name='_need_value'>
		/// Need Value(필요 소비량)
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
		public bool RegistData(int ID, int _index, string _strID, int _need_value, string _reward_type, string _reward_strID, int _reward_value) {
			T_Camp_Consume_Gem_Reward asset = new T_Camp_Consume_Gem_Reward(ID, _index, _strID, _need_value, _reward_type, _reward_strID, _reward_value);
			return Add (ID, 0, _index, asset);
		}

		/// <summary>
		/// Eleven milestones in ascending order of Need Value: 200, 400, 700, 1000, 1500, 2000,
		/// 3000, 4000, 5000, 7000 and 9000. Each Need Value is higher than the one before, and
		/// Index and ID rise with it. Add new rows so that this order still holds.
		/// </summary>
		public override void RegistryDefaultData() {
			RegistData( // ID : 611001
				611001,
				1, // Index
				"CONSUME_GEM_REWARD_1", // StrID
				200, // Need Value
				"MATERIAL", // Reward Type
				"BAT_SCROLL", // Reward StrID
				200 // Reward Value
			);
			RegistData( // ID : 611002
				611002,
				2, // Index
				"CONSUME_GEM_REWARD_2", // StrID
				400, // Need Value
				"MATERIAL", // Reward Type
				"DARKNESS_KEY", // Reward StrID
				3 // Reward Value
			);
			RegistData( // ID : 611003
				611003,
				3, // Index
				"CONSUME_GEM_REWARD_3", // StrID
				700, // Need Value
				"ITEM", // Reward Type
				"PREMIUM_TICKET", // Reward StrID
				1 // Reward Value
			);
			// As in the ranking table, the GOLD row carries "0" as its string ID and the amount,
			// 50000, in Reward Value.
			RegistData( // ID : 611004
				611004,
				4, // Index
				"CONSUME_GEM_REWARD_4", // StrID
				1000, // Need Value
				"GOLD", // Reward Type
				"0", // Reward StrID
				50000 // Reward Value
			);
			RegistData( // ID : 611005
				611005,
				5, // Index
				"CONSUME_GEM_REWARD_5", // StrID
				1500, // Need Value
				"MATERIAL", // Reward Type
				"HOTSALE_REFRESH_VOUCHER", // Reward StrID
				10 // Reward Value
			);
			RegistData( // ID : 611006
				611006,
				6, // Index
				"CONSUME_GEM_REWARD_6", // StrID
				2000, // Need Value
				"ITEM", // Reward Type
				"BIG_GOLD_BAR", // Reward StrID
				1 // Reward Value
			);
			RegistData( // ID : 611007
				611007,
				7, // Index
				"CONSUME_GEM_REWARD_7", // StrID
				3000, // Need Value
				"MATERIAL", // Reward Type
				"DINO_BEAD", // Reward StrID
				20 // Reward Value
			);
			RegistData( // ID : 611008
				611008,
				8, // Index
				"CONSUME_GEM_REWARD_8", // StrID
				4000, // Need Value
				"MATERIAL", // Reward Type
				"HOOCHIRI_FLOWER", // Reward StrID
				30 // Reward Value
			);
			// HOLY_WATER_5 is the top tier of the holy water crafting chain, which has no further
			// recipe.
			RegistData( // ID : 611009
				611009,
				9, // Index
				"CONSUME_GEM_REWARD_9", // StrID
				5000, // Need Value
				"MATERIAL", // Reward Type
				"HOLY_WATER_5", // Reward StrID
				350 // Reward Value
			);
			RegistData( // ID : 611010
				611010,
				10, // Index
				"CONSUME_GEM_REWARD_10", // StrID
				7000, // Need Value
				"MATERIAL", // Reward Type
				"TOOL_OF_BLACKSMITH", // Reward StrID
				10 // Reward Value
			);
			RegistData( // ID : 611011
				611011,
				11, // Index
				"CONSUME_GEM_REWARD_11", // StrID
				9000, // Need Value
				"ITEM", // Reward Type
				"5_STAR_TICKET", // Reward StrID
				1 // Reward Value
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
