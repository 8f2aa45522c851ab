using System;
using UnityEngine;

/// <summary>
/// Camp-아이템 조합식
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Registry for crafting recipes. The explicit IAssetHelper members forward to the generic
	/// base.
	/// </summary>
	public class T_Camp_Craft_Item_Helper : AssetHelper<T_Camp_Craft_Item>, IAssetHelper {
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Craft_Item_Helper () {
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
		/// <param name='_type'>
		/// type(재료 타입)
		/// </param>
		/// <param name='_strID'>
		/// StrID(문자화고유번호)
		/// </param>
		/// <param name='_need_value'>
		/// Need Value(필요 재료 수)
		/// </param>
		/// <param name='_need_gold'>
		/// Need Gold(필요 골드)
		/// </param>
		/// <param name='_result_type'>
		/// result Type(결과 타입)
		/// </param>
		/// <param name='_result_strID'>
		/// result StrID(결과 문자화고유번호)
		/// </param>
		/// <param name='_result_value'>
		/// result Value(결과 수)
		/// </param>
		public bool RegistData(int ID, int _index, string _type, string _strID, int _need_value, int _need_gold, string _result_type, string _result_strID, int _result_value) {
			T_Camp_Craft_Item asset = new T_Camp_Craft_Item(ID, _index, _type, _strID, _need_value, _need_gold, _result_type, _result_strID, _result_value);
			// IDs 605001 to 605033 are also used by the chest opening price table, which has its own
			// helper.
			return Add (ID, 0, _index, asset);
		}

		/// <summary>
		/// Recipes form chains in which each result is the input of the next row. The chains are
		/// sealed stones 1 to 5 and then QUALIFICATION_OF_KING, holy water 1 to 5, and the HP, MP,
		/// EXP and EXP_BIG potions 1 to 5. Input and result always share a type in these rows.
		/// </summary>
		public override void RegistryDefaultData() {
			// Costs compound along a chain. One 3_STAR_SEALED_STONE made from 1-star stones takes
			// 30 × 20 = 600 of them and 30 × 40 + 300 = 1500 gold.
			RegistData( // ID : 605001
				605001,
				1, // Index
				"MATERIAL", // type
				"1_STAR_SEALED_STONE", // StrID
				20, // Need Value
				40, // Need Gold
				"MATERIAL", // result Type
				"2_STAR_SEALED_STONE", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605002
				605002,
				2, // Index
				"MATERIAL", // type
				"2_STAR_SEALED_STONE", // StrID
				30, // Need Value
				300, // Need Gold
				"MATERIAL", // result Type
				"3_STAR_SEALED_STONE", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605003
				605003,
				3, // Index
				"MATERIAL", // type
				"3_STAR_SEALED_STONE", // StrID
				40, // Need Value
				2000, // Need Gold
				"MATERIAL", // result Type
				"4_STAR_SEALED_STONE", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605004
				605004,
				4, // Index
				"MATERIAL", // type
				"4_STAR_SEALED_STONE", // StrID
				50, // Need Value
				12500, // Need Gold
				"MATERIAL", // result Type
				"5_STAR_SEALED_STONE", // result StrID
				1 // result Value
			);
			// This is the only stone step whose input count drops, to 3, while gold rises to
			// 150000. Its result leaves the stone chain.
			RegistData( // ID : 605005
				605005,
				5, // Index
				"MATERIAL", // type
				"5_STAR_SEALED_STONE", // StrID
				3, // Need Value
				150000, // Need Gold
				"MATERIAL", // result Type
				"QUALIFICATION_OF_KING", // result StrID
				1 // result Value
			);
			// Holy water takes 5 inputs per step, and the gold cost rises fivefold each step: 10,
			// 50, 250, 1250. One HOLY_WATER_3 made from tier 1 costs 25 HOLY_WATER_1 and 5 × 10 +
			// 50 = 100 gold.
			RegistData( // ID : 605006
				605006,
				6, // Index
				"MATERIAL", // type
				"HOLY_WATER_1", // StrID
				5, // Need Value
				10, // Need Gold
				"MATERIAL", // result Type
				"HOLY_WATER_2", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605007
				605007,
				7, // Index
				"MATERIAL", // type
				"HOLY_WATER_2", // StrID
				5, // Need Value
				50, // Need Gold
				"MATERIAL", // result Type
				"HOLY_WATER_3", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605008
				605008,
				8, // Index
				"MATERIAL", // type
				"HOLY_WATER_3", // StrID
				5, // Need Value
				250, // Need Gold
				"MATERIAL", // result Type
				"HOLY_WATER_4", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605009
				605009,
				9, // Index
				"MATERIAL", // type
				"HOLY_WATER_4", // StrID
				5, // Need Value
				1250, // Need Gold
				"MATERIAL", // result Type
				"HOLY_WATER_5", // result StrID
				1 // result Value
			);
			// Closing row of the holy water chain, with zero input, zero gold and a "0" result.
			// The potion chains end the same way at 605015, 605020, 605025 and 605030.
			RegistData( // ID : 605010
				605010,
				10, // Index
				"MATERIAL", // type
				"HOLY_WATER_5", // StrID
				0, // Need Value
				0, // Need Gold
				"0", // result Type
				"0", // result StrID
				0 // result Value
			);
			// Every potion chain uses 3 inputs per step, with gold costs of 25, 75, 150 and 250.
			// One HP_POTION_3 made from tier 1 costs 9 HP_POTION_1 and 3 × 25 + 75 = 150 gold.
			RegistData( // ID : 605011
				605011,
				11, // Index
				"ITEM", // type
				"HP_POTION_1", // StrID
				3, // Need Value
				25, // Need Gold
				"ITEM", // result Type
				"HP_POTION_2", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605012
				605012,
				12, // Index
				"ITEM", // type
				"HP_POTION_2", // StrID
				3, // Need Value
				75, // Need Gold
				"ITEM", // result Type
				"HP_POTION_3", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605013
				605013,
				13, // Index
				"ITEM", // type
				"HP_POTION_3", // StrID
				3, // Need Value
				150, // Need Gold
				"ITEM", // result Type
				"HP_POTION_4", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605014
				605014,
				14, // Index
				"ITEM", // type
				"HP_POTION_4", // StrID
				3, // Need Value
				250, // Need Gold
				"ITEM", // result Type
				"HP_POTION_5", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605015
				605015,
				15, // Index
				"ITEM", // type
				"HP_POTION_5", // StrID
				0, // Need Value
				0, // Need Gold
				"0", // result Type
				"0", // result StrID
				0 // result Value
			);
			RegistData( // ID : 605016
				605016,
				16, // Index
				"ITEM", // type
				"MP_POTION_1", // StrID
				3, // Need Value
				25, // Need Gold
				"ITEM", // result Type
				"MP_POTION_2", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605017
				605017,
				17, // Index
				"ITEM", // type
				"MP_POTION_2", // StrID
				3, // Need Value
				75, // Need Gold
				"ITEM", // result Type
				"MP_POTION_3", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605018
				605018,
				18, // Index
				"ITEM", // type
				"MP_POTION_3", // StrID
				3, // Need Value
				150, // Need Gold
				"ITEM", // result Type
				"MP_POTION_4", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605019
				605019,
				19, // Index
				"ITEM", // type
				"MP_POTION_4", // StrID
				3, // Need Value
				250, // Need Gold
				"ITEM", // result Type
				"MP_POTION_5", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605020
				605020,
				20, // Index
				"ITEM", // type
				"MP_POTION_5", // StrID
				0, // Need Value
				0, // Need Gold
				"0", // result Type
				"0", // result StrID
				0 // result Value
			);
			RegistData( // ID : 605021
				605021,
				21, // Index
				"ITEM", // type
				"EXP_POTION_1", // StrID
				3, // Need Value
				25, // Need Gold
				"ITEM", // result Type
				"EXP_POTION_2", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605022
				605022,
				22, // Index
				"ITEM", // type
				"EXP_POTION_2", // StrID
				3, // Need Value
				75, // Need Gold
				"ITEM", // result Type
				"EXP_POTION_3", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605023
				605023,
				23, // Index
				"ITEM", // type
				"EXP_POTION_3", // StrID
				3, // Need Value
				150, // Need Gold
				"ITEM", // result Type
				"EXP_POTION_4", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605024
				605024,
				24, // Index
				"ITEM", // type
				"EXP_POTION_4", // StrID
				3, // Need Value
				250, // Need Gold
				"ITEM", // result Type
				"EXP_POTION_5", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605025
				605025,
				25, // Index
				"ITEM", // type
				"EXP_POTION_5", // StrID
				0, // Need Value
				0, // Need Gold
				"0", // result Type
				"0", // result StrID
				0 // result Value
			);
			RegistData( // ID : 605026
				605026,
				26, // Index
				"ITEM", // type
				"EXP_BIG_POTION_1", // StrID
				3, // Need Value
				25, // Need Gold
				"ITEM", // result Type
				"EXP_BIG_POTION_2", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605027
				605027,
				27, // Index
				"ITEM", // type
				"EXP_BIG_POTION_2", // StrID
				3, // Need Value
				75, // Need Gold
				"ITEM", // result Type
				"EXP_BIG_POTION_3", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605028
				605028,
				28, // Index
				"ITEM", // type
				"EXP_BIG_POTION_3", // StrID
				3, // Need Value
				150, // Need Gold
				"ITEM", // result Type
				"EXP_BIG_POTION_4", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605029
				605029,
				29, // Index
				"ITEM", // type
				"EXP_BIG_POTION_4", // StrID
				3, // Need Value
				250, // Need Gold
				"ITEM", // result Type
				"EXP_BIG_POTION_5", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605030
				605030,
				30, // Index
				"ITEM", // type
				"EXP_BIG_POTION_5", // StrID
				0, // Need Value
				0, // Need Gold
				"0", // result Type
				"0", // result StrID
				0 // result Value
			);
			// A one-step recipe with no closing row for WHALE_OIL.
			RegistData( // ID : 605031
				605031,
				31, // Index
				"ITEM", // type
				"TORCH_OIL", // StrID
				3, // Need Value
				250, // Need Gold
				"ITEM", // result Type
				"WHALE_OIL", // result StrID
				1 // result Value
			);
			// Food recipes take 2 inputs and have no closing row for their results.
			RegistData( // ID : 605032
				605032,
				32, // Index
				"MATERIAL", // type
				"DINO_FOOD_1", // StrID
				2, // Need Value
				2500, // Need Gold
				"MATERIAL", // result Type
				"DINO_FOOD_2", // result StrID
				1 // result Value
			);
			RegistData( // ID : 605033
				605033,
				33, // Index
				"MATERIAL", // type
				"HOOCHIRI_FOOD_1", // StrID
				2, // Need Value
				5000, // Need Gold
				"MATERIAL", // result Type
				"HOOCHIRI_FOOD_2", // result StrID
				1 // result Value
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
