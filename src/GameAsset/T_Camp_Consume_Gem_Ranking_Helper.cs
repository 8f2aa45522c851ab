using System;
using UnityEngine;

/// <summary>
/// Camp-소비 티라이트 랭킹 보상
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Registry for the ranking reward rows. The explicit IAssetHelper members only forward to the
	/// generic base, so the table can be reached through the non-generic interface.
	/// </summary>
	public class T_Camp_Consume_Gem_Ranking_Helper : AssetHelper<T_Camp_Consume_Gem_Ranking>, IAssetHelper {
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Consume_Gem_Ranking_Helper () {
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
		/// <param name='_rank_min'>
		/// Rank Min(랭킹 범위 시작)
		/// </param>
		/// <param name='_rank_max'>
		/// Rank Max(랭킹 범위 끝)
		/// </param>
		/// <param name='_reward_type_1'>
		/// Reward Type 1(보상 타입 1)
		/// </param>
		/// <param name='_reward_strID_1'>
		/// Reward StrID 1(보상 문자화고유번호 1)
		/// </param>
		/// <param name='_reward_value_1'>
		/// Reward Value 1(보상 값 1)
		/// </param>
		/// <param name='_reward_type_2'>
		/// Reward Type 2(보상 타입 2)
		/// </param>
		/// <param name='_reward_strID_2'>
		/// Reward StrID 2(보상 문자화고유번호 2)
		/// </param>
		/// <param name='_reward_value_2'>
		/// Reward Value 2(보상 값 2)
		/// </param>
		/// <param name='_reward_type_3'>
		/// Reward Type 3(보상 타입 3)
		/// </param>
		/// <param name='_reward_strID_3'>
		/// Reward StrID 3(보상 문자화고유번호 3)
		/// </param>
		/// <param name='_reward_value_3'>
		/// Reward Value 3(보상 값 3)
		/// </param>
		public bool RegistData(int ID, int _index, string _strID, int _rank_min, int _rank_max, string _reward_type_1, string _reward_strID_1, int _reward_value_1, string _reward_type_2, string _reward_strID_2, int _reward_value_2, string _reward_type_3, string _reward_strID_3, int _reward_value_3) {
			T_Camp_Consume_Gem_Ranking asset = new T_Camp_Consume_Gem_Ranking(ID, _index, _strID, _rank_min, _rank_max, _reward_type_1, _reward_strID_1, _reward_value_1, _reward_type_2, _reward_strID_2, _reward_value_2, _reward_type_3, _reward_strID_3, _reward_value_3);
			return Add (ID, 0, _index, asset);
		}

		/// <summary>
		/// The four brackets cover ranks 1 to 10 without gaps or overlap: 1, 2–3, 4–6 and 7–10. A
		/// rank above 10 matches no row. As the bracket widens, gold falls from 300000 to 200000,
		/// 100000 and 50000, and ORICHALCON falls from 15 to 10, 5 and 3.
		/// </summary>
		public override void RegistryDefaultData() {
			// GOLD slots put "0" in the string ID slot and carry the amount in the value slot.
			RegistData( // ID : 612001
				612001,
				1, // Index
				"CONSUME_GEM_RANKING_REWARD_1", // StrID
				1, // Rank Min
				1, // Rank Max
				"MATERIAL", // Reward Type 1
				"ORICHALCON", // Reward StrID 1
				15, // Reward Value 1
				"GOLD", // Reward Type 2
				"0", // Reward StrID 2
				300000, // Reward Value 2
				"ITEM", // Reward Type 3
				"P_ELEMENT_TICKET", // Reward StrID 3
				1 // Reward Value 3
			);
			RegistData( // ID : 612002
				612002,
				2, // Index
				"CONSUME_GEM_RANKING_REWARD_2", // StrID
				2, // Rank Min
				3, // Rank Max
				"MATERIAL", // Reward Type 1
				"ORICHALCON", // Reward StrID 1
				10, // Reward Value 1
				"GOLD", // Reward Type 2
				"0", // Reward StrID 2
				200000, // Reward Value 2
				"ITEM", // Reward Type 3
				"P_ELEMENT_TICKET", // Reward StrID 3
				1 // Reward Value 3
			);
			RegistData( // ID : 612003
				612003,
				3, // Index
				"CONSUME_GEM_RANKING_REWARD_3", // StrID
				4, // Rank Min
				6, // Rank Max
				"MATERIAL", // Reward Type 1
				"ORICHALCON", // Reward StrID 1
				5, // Reward Value 1
				"GOLD", // Reward Type 2
				"0", // Reward StrID 2
				100000, // Reward Value 2
				"ITEM", // Reward Type 3
				"P_ELEMENT_TICKET", // Reward StrID 3
				1 // Reward Value 3
			);
			RegistData( // ID : 612004
				612004,
				4, // Index
				"CONSUME_GEM_RANKING_REWARD_4", // StrID
				7, // Rank Min
				10, // Rank Max
				"MATERIAL", // Reward Type 1
				"ORICHALCON", // Reward StrID 1
				3, // Reward Value 1
				"GOLD", // Reward Type 2
				"0", // Reward StrID 2
				50000, // Reward Value 2
				"ITEM", // Reward Type 3
				"P_ELEMENT_TICKET", // Reward StrID 3
				1 // Reward Value 3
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
