/*
 * Builds, saves and restores two field merchants. VMart_Bachiri rolls goods from the mart assets
 * of one level, each with a random hp, mp and cost, and keeps them as JSON in MartInfoJson.
 * VMart_Slot2 picks one slot2 asset of a slot type, turns it into a VGMartSlot2 of the matching
 * npc type and keeps that payload as JSON in MartSlotInfo2. For both, SetLoadData clears first,
 * then either generates fresh data or rebuilds it from the packet, and SaveData hands persistence
 * to VFieldManager.
 */
using System.Collections.Generic;
using HFramework;
using GameAsset;
using VNetwork;
using System;

namespace JalbeRa
{
	// 마을 상점
	#region CLASS

	public class VMart_Bachiri
	{
		/// <summary>
		/// Set only when CreateData or SetLoadData finishes; IsValid reports just this flag, so a
		/// loaded mart may still have an empty item list.
		/// </summary>
		public bool m_isLoaded;
		public List<VGBaciriMart> m_itemList;

		public VMart_Bachiri()
		{
			m_isLoaded = false;
			m_itemList = new List<VGBaciriMart>();
		}
		public void ClearData()
		{
			m_isLoaded = false;
			m_itemList.Clear();
		}

		public bool IsValid()
		{
			return m_isLoaded;
		}


		public List<GameAsset.T_Field_Mart_Bachiri> GetAssetList()
		{
			List<T_Field_Mart_Bachiri> assetList = new List<T_Field_Mart_Bachiri>();
			foreach (var item in m_itemList)
			{
				assetList.Add(item.m_Asset);
			}
			return assetList;
		}

		/// <summary>
		/// Each stat is rolled once from the asset's min and max values; the cost roll is then
		/// passed through RtnClipNumber with 100 before being kept, and the purchase count starts
		/// at 0. Returns false, without adding, if the built goods fail their own IsValid.
		/// </summary>
		public bool AddGoods(GameAsset.T_Field_Mart_Bachiri _assetGoods)
		{
			VGBaciriMart goods = new VGBaciriMart();
			goods.m_Data.m_aID = _assetGoods.ID;
			goods.m_Data.m_hp = RandomUtils.GetRandomMax(_assetGoods._hp_value_min, _assetGoods._hp_value_max);
			goods.m_Data.m_mp = RandomUtils.GetRandomMax(_assetGoods._mp_value_min, _assetGoods._mp_value_max);
			goods.m_Data.m_cost = RandomUtils.GetRandomMax(_assetGoods._cost_min, _assetGoods._cost_max);
			goods.m_Data.m_cost = VDataUtil.RtnClipNumber(goods.m_Data.m_cost, 100);
			goods.m_Data.m_count = 0;
			goods.SetAsset(_assetGoods);

			if (!goods.IsValid())
			{
				LOG.Warning("VMart::AddGoods_Potion - New MartItem(ID:{0}) Is Not Valid", _assetGoods.ID);
				return false;
			}

			m_itemList.Add(goods);
			return true;
		}
		
		// 상인 데이터 생성
		public static VMart_Bachiri CreateData(int _martLevel)
		{
			VMart_Bachiri mart = new VMart_Bachiri();
			// Only assets whose _mart_level equals the requested level take part; with none, the
			// returned mart stays unloaded, which SetLoadData treats as failure.
			List<T_Field_Mart_Bachiri> assetList = AssetManager.Instance.mart_Bachiri.FindAll(m => { return (m._mart_level == _martLevel); });
			if (assetList.Count == 0)
			{
				LOG.Warning("VMart_Bachiri::CreateData - Mart Database Is Not Found. MartLevel {0}", _martLevel);
				return mart;
			}

			// 아이템 생성
			foreach (T_Field_Mart_Bachiri item in assetList)
			{
				// Each asset is rolled on its own _appearance_pct, so a mart can show anywhere
				// from none to all of them.
				bool isHit = RandomUtils.IsHit(item._appearance_pct);
				if (isHit == false)
					continue;

				mart.AddGoods(item);
			}

			if (mart.m_itemList.Count <= 0)
			{
				LOG.Warning("VMart_Bachiri::CreateData - Goods Is Not Found. MartLevel {0}", _martLevel);
			}

			// Marked loaded even when every roll missed, so an empty mart still counts as valid.
			mart.m_isLoaded = true;
			return mart;
		}

		public string GetSaveData()
		{
			List<VDataBachiriMart> jsonList = new List<VDataBachiriMart>();
			foreach (var item in m_itemList)
			{
				jsonList.Add(item.m_Data);
			}
			return MathUtils.ToJson(jsonList);
		}

		/// <summary>
		/// An empty MartInfoJson means no saved stock: a new mart is generated and its JSON is
		/// written back into the caller's packet so it can be persisted. Otherwise each saved entry
		/// is rebuilt from its saved values without rerolling.
		/// </summary>
		public bool SetLoadData(VPacketFMartInfo _martInfo, int _martLevel)
		{
			ClearData();

			// 2.핸들링할 상점정보가 없을 경우 : 새로운 아이템을 추가한다.
			if (string.IsNullOrEmpty(_martInfo.MartInfoJson))
			{
				VMart_Bachiri newMart = CreateData(_martLevel);
				if (!newMart.IsValid())
				{
					return false;
				}

				m_itemList = newMart.m_itemList;
				m_isLoaded = true;

				_martInfo.MartInfoJson = newMart.GetSaveData();
				return true;
			}

			// 3.새로운 상품을 만들지 않는 경우 
			#region LOADITME
			
			List<VDataBachiriMart> jsonList = MathUtils.ParseJson<List<VDataBachiriMart>>(_martInfo.MartInfoJson);

			foreach (var item in jsonList)
			{
				VGBaciriMart goods = new VGBaciriMart(item);
		
				m_itemList.Add(goods);
			
			}
	
			#endregion // LOADITME


			m_isLoaded = true;
			return true;
		}

		public void SaveData()
		{
			VFieldManager.Instance.SaveData_Mart();
		}
	}

	#endregion // CLASS


	#region CLASS

	public class VMart_Slot2
	{
		public bool m_isLoaded;
		public GameAsset.T_Field_Mart_slot2 m_Asset;
		public VGMartSlot2 m_SlotData;

		public VMart_Slot2()
		{
			m_isLoaded = false;
			m_Asset = null;
			m_SlotData = new VGMartSlot2();
		}

		public void ClearData()
		{
			m_isLoaded = false;
			m_Asset = null;
			// Type 0 matches no npc type, so the slot data ends with every payload null until it
			// is loaded again.
			m_SlotData.ClearData(0);
		}

		public bool IsValid()
		{
			if (m_isLoaded == false || m_Asset == null)
				return false;

			if (m_SlotData.IsValid() == false)
				return false;

			return true;
		}


		public static int GetNpcType(GameAsset.T_Field_Mart_slot2 _martAsset)
		{
			return GetNpcType(_martAsset._name);
		}
		/// <summary>
		/// Maps NPC_WANDERER to 1, NPC_TELEPORT to 2 and NPC_EVIL_SOUL to 3; any other name gives
		/// 0, which SetGoods, GetSaveData and SetLoadData all skip.
		/// </summary>
		public static int GetNpcType(string _npcName)
		{
			switch(_npcName)
			{
			case "NPC_WANDERER" :
				return 1;

			case "NPC_TELEPORT" :
				return 2;

			case "NPC_EVIL_SOUL" :
				return 3;
			}
			return 0;
		}

		public GameAsset.T_Field_Mart_slot2 GetAsset()
		{
			return m_Asset;
		}


		public void SetAsset(GameAsset.T_Field_Mart_slot2 _asset)
		{
			m_Asset = _asset;
		}


		/// <summary>
		/// Builds a fresh slot and commits it, together with the asset, only when the result is
		/// valid; on failure the current slot and asset stay unchanged. A wanderer gets one reward
		/// entry per reward column that resolves to a valid item, so it fails only when both
		/// columns are invalid.
		/// </summary>
		public bool SetGoods(GameAsset.T_Field_Mart_slot2 _assetGoods)
		{
			if (_assetGoods.ID == 0)
				return false;

			int npcType = GetNpcType(_assetGoods);
			VGMartSlot2 goods = new VGMartSlot2(npcType);


			if (npcType == 1)
			{
				VRewardItem rewardItem = VRewardManager.GetItem(_assetGoods._reward1_type, _assetGoods._reward1_str_ID, _assetGoods._reward1_value);
				if (rewardItem.IsValid())
				{
					VDataMartSlot2_Type1 info = new VDataMartSlot2_Type1();
					info.m_aID = _assetGoods.ID;
					info.m_rType = rewardItem.m_Type;
					info.m_rID = rewardItem.m_ID;
					info.m_rValue = rewardItem.m_Count;
					info.m_buyCnt = 0;
					goods.m_DataList.Add(info);
				}
				else
				{
					LOG.Error("VmartSlot2.SetLoadData: reward item is null1 / martID = {0}", _assetGoods.ID);
				}

				VRewardItem rewardItem2 = VRewardManager.GetItem(_assetGoods._reward2_type, _assetGoods._reward2_str_ID, _assetGoods._reward2_value);
				if (rewardItem2.IsValid())
				{
					VDataMartSlot2_Type1 info2 = new VDataMartSlot2_Type1();
					info2.m_aID = _assetGoods.ID;
					info2.m_rType = rewardItem2.m_Type;
					info2.m_rID = rewardItem2.m_ID;
					info2.m_rValue = rewardItem2.m_Count;
					info2.m_buyCnt = 0;
					goods.m_DataList.Add(info2);
				}
				else
				{
					LOG.Error("VmartSlot2.SetLoadData: reward item is null1 / martID = {0}", _assetGoods.ID);
				}
			}
			else if (npcType == 2)
			{
				// 순간이동
				VDataMartSlot2_Type2 info = new VDataMartSlot2_Type2();
				info.m_aID = _assetGoods.ID;
				info.m_buyCnt = 0;
				goods.m_Data2 = info;
			}
			else if (npcType == 3)
			{
				// 악령의 영혼
				VDataMartSlot2_Type3 info = new VDataMartSlot2_Type3();
				info.m_aID = _assetGoods.ID;
				info.m_buyCnt = 0;
				goods.m_Data3 = info;
			}

			if (!goods.IsValid())
			{
				return false;
			}

			m_Asset = _assetGoods;
			m_SlotData = goods;

			return true;
		}

		// 상인 데이터 생성
		public static VMart_Slot2 CreateData(string _mart_slot2_type)
		{
			VMart_Slot2 mart = new VMart_Slot2();
			List<T_Field_Mart_slot2> assetList = AssetManager.Instance.mart_Slot2.FindAll(m => { return (m._mart_slot2_type == _mart_slot2_type); });
			if (assetList.Count == 0)
			{
				LOG.Warning("VMart_Slot2.CreateData - DataIs Null / {0}", _mart_slot2_type);
				return mart;
			}

			List<int> pdfList = new List<int>();

			for (int cnt = 0; cnt < assetList.Count; cnt++)
			{
				pdfList.Add(assetList[cnt]._pdf);
			}

			// One index is drawn from the per-asset _pdf values and used to pick the slot's asset.
			int randIndex = VDataUtil.GetRandBoxIndex(pdfList);

			mart.m_Asset = assetList[randIndex];
			// SetGoods assigns m_Asset again on success; on failure the chosen asset stays but
			// m_isLoaded remains false, so IsValid rejects the mart.
			bool isSuccess = mart.SetGoods(mart.m_Asset);
			if (isSuccess)
			{
				mart.m_isLoaded = true;
			}
			else
			{
				LOG.Warning("VMart_Slot2.CreateData - DataIs Null / {0}", _mart_slot2_type);
			}

			return mart;
		}

		/// <summary>
		/// Serializes only the payload for the current npc type; type 0 yields an empty string.
		/// </summary>
		public string GetSaveData()
		{
			string jsonOut = string.Empty;
			if(m_SlotData.m_npcType == 1)
			{
				jsonOut = MathUtils.ToJson(m_SlotData.m_DataList);
			}
			else if(m_SlotData.m_npcType == 2)
			{
				jsonOut = MathUtils.ToJson(m_SlotData.m_Data2);
			}
			else if(m_SlotData.m_npcType == 3)
			{
				jsonOut = MathUtils.ToJson(m_SlotData.m_Data3);
			}

			return jsonOut;
		}

		/// <summary>
		/// Requires a nonzero MartID but resolves the asset from MartSlotID2 and the npc type from
		/// that asset's name. If the JSON parses to null the slot keeps the empty type-0 state from
		/// ClearData, yet the method still marks itself loaded and returns true, leaving IsValid to
		/// report false.
		/// </summary>
		public bool SetLoadData(VPacketFMartInfo _martInfo, string _mart_slot2_type)
		{
			ClearData();

			if (_martInfo.MartID == 0)
			{
				return false;
			}

			m_Asset = AssetManager.Instance.mart_Slot2.FindID(_martInfo.MartSlotID2);
			if (m_Asset == null)
			{
				LOG.Error("VMart_Slot2.SetLoadData: asset is null");
				return false;
			}


			int type = GetNpcType(m_Asset._name);

			if(type == 1)
			{
				List<VDataMartSlot2_Type1> jsonList = MathUtils.ParseJson<List<VDataMartSlot2_Type1>>(_martInfo.MartSlotInfo2);
				if (jsonList != null)
				{
					m_SlotData = new VGMartSlot2(jsonList);
				}
			}
			else if (type == 2)
			{
				VDataMartSlot2_Type2 json = MathUtils.ParseJson<VDataMartSlot2_Type2>(_martInfo.MartSlotInfo2);
				if (json != null)
				{
					m_SlotData = new VGMartSlot2(json);
				}
			}
			else if (type == 3)
			{
				VDataMartSlot2_Type3 json = MathUtils.ParseJson<VDataMartSlot2_Type3>(_martInfo.MartSlotInfo2);
				if (json != null)
				{
					m_SlotData = new VGMartSlot2(json);
				}
			}

			m_isLoaded = true;
			return true;
		}

		public void SaveData()
		{
			VFieldManager.Instance.SaveData_Slot2();
		}
	}

	#endregion // CLASS
}
