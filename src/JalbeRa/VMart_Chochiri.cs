/*
 * Builds, saves and restores two merchants whose goods are tied to live game objects.
 * VMart_Chochiri rolls equipment-box rewards for a mart level, creates matching items in the
 * MERCHANT inventory and saves their uniq IDs in the JSON. VMart_Slot1 picks one slot1 asset and
 * spawns its reward as buddy units, each offered with a random discount. Generation first empties
 * the merchant inventory or removes the buddy units, and Slot1 also removes and rebuilds those
 * units when loading.
 */
using System.Collections.Generic;
using HFramework;
using GameAsset;
using VNetwork;
using System;

// 카카리카 상점 아이템별 개별 ID를 갖지 않는다.
// 리스트 중에 핸들링 하고 싶은 아이템을 추출하여 사용하는 구조
namespace JalbeRa
{
	// 카카리카 상점
	#region CLASS

	public class VMart_Chochiri
	{
		public bool m_isLoaded;
		public List<VGChochiriMart> m_itemList;

		public VMart_Chochiri()
		{
			m_isLoaded = false;
			m_itemList = new List<VGChochiriMart>();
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


		public List<GameAsset.T_Field_Mart_Chochiri> GetAssetList()
		{
			List<T_Field_Mart_Chochiri> assetList = new List<T_Field_Mart_Chochiri>();
			foreach (var item in m_itemList)
			{
				assetList.Add(item.m_Asset);
			}
			return assetList;
		}

		/// <summary>
		/// The reward is always resolved as an EQUIP_BOX from the asset's string ID and value; an
		/// unresolved reward aborts before any inventory item is created.
		/// </summary>
		public bool AddGoods(GameAsset.T_Field_Mart_Chochiri _assetGoods)
		{
			VRewardItem rewardItem = VRewardManager.GetItem("EQUIP_BOX", _assetGoods._reward_str_ID, _assetGoods._reward_value);
			if (!rewardItem.IsValid())
			{
				LOG.Warning("VMarket::AddGoods_Equip - RewardItem Is Not Valid / martID:{0}/_reward_value_ID:{1}/reward:[{2}:{3}:{4}]",
					_assetGoods.ID, _assetGoods._reward_str_ID,
					rewardItem.m_Type, rewardItem.m_ID, rewardItem.m_Name);
				return false;
			}

			long uniqID = 0L;
			// Only types Equip and EquipBox get a real item in the MERCHANT inventory. Every other type
			// keeps uniqID 0.
			if (rewardItem.m_Type == defRewardType.Equip || rewardItem.m_Type == defRewardType.EquipBox)
			{
				// SetLoadData recreates an EquipBox item only when this saved uniq ID is 0.
				uniqID = VEquipManager.Instance.AddNewItem(string.Empty, (int)InvenType.MERCHANT, rewardItem.m_ID, rewardItem.m_Count, true, false);
			}


			VGChochiriMart goods = new VGChochiriMart();
			goods.m_Data.m_aID = _assetGoods.ID;
			goods.m_Data.m_rType = rewardItem.m_Type;
			goods.m_Data.m_rID = rewardItem.m_ID;
			goods.m_Data.m_rValue = rewardItem.m_Count;
			goods.m_Data.m_rUniqID = uniqID;
			goods.m_Data.m_buyType = 0;
			goods.SetAsset(_assetGoods);

			if (!goods.IsValid())
			{
				LOG.Warning("VMarket::AddGoods_Equip - New MartItem(ID:{0}) Is Not Valid", _assetGoods.ID);
				return false;
			}

			m_itemList.Add(goods);
			return true;
		}

		// 상인 데이터 생성
		public static VMart_Chochiri CreateData(int _martLevel)
		{
			VMart_Chochiri mart = new VMart_Chochiri();
			// Only assets of the requested level take part; with none, the mart stays unloaded and
			// the merchant inventory is not cleared.
			List<T_Field_Mart_Chochiri> assetList = AssetManager.Instance.mart_Chochiri.FindAll(m => { return (m._mart_level == _martLevel); });
			if (assetList.Count == 0)
			{
				LOG.Warning("VMart_Chochiri::CreateData - Mart Database Is Not Found. MartLevel {0}", _martLevel);
				return mart;
			}

			// 장비아이템처리시 생성시는 지난 아이템을 정리한다.
			VEquipManager.Instance.RemoveInven((int)InvenType.MERCHANT, true);

			// 아이템 생성
			foreach (T_Field_Mart_Chochiri item in assetList)
			{
				// Each asset is rolled on its own _appearance_pct; hits create their merchant
				// items only after the old ones were removed above.
				bool isHit = RandomUtils.IsHit(item._appearance_pct);
				if (isHit == false)
					continue;

				mart.AddGoods(item);
			}

			if (mart.m_itemList.Count <= 0)
			{
				LOG.Warning("VMart_Chochiri::CreateData - Goods Is Not Found. MartLevel {0}", _martLevel);
			}

			// Loaded even with no goods, so an all-miss roll still yields a valid, empty mart.
			mart.m_isLoaded = true;
			return mart;
		}

		public string GetSaveData()
		{
			List<VDataChochiriMart> jsonList = new List<VDataChochiriMart>();

			foreach (var item in m_itemList)
			{
				jsonList.Add(item.m_Data);
			}

			return MathUtils.ToJson(jsonList);
		}

		/// <summary>
		/// With no saved JSON a new mart is generated, which also empties and refills the merchant
		/// inventory, and its JSON is written back into the packet for the caller to persist. Saved
		/// entries are otherwise added without an IsValid check, so an entry whose asset ID no
		/// longer resolves is kept with a null asset.
		/// </summary>
		public bool SetLoadData(VPacketFMartInfo _martInfo, int _martLevel)
		{
			ClearData();

			// 2.핸들링할 상점정보가 없을 경우 : 새로운 아이템을 추가한다.
			if (string.IsNullOrEmpty(_martInfo.MartInfoJson))
			{
				VMart_Chochiri newMart = CreateData(_martLevel);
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

			List<VDataChochiriMart> jsonList = MathUtils.ParseJson<List<VDataChochiriMart>>(_martInfo.MartInfoJson);

			foreach (var item in jsonList)
			{
				VGChochiriMart goods = new VGChochiriMart(item);

				// 00. 유니크ID  0 일때 아직 생성되지 않은 상점이므로 새로운 유니크ID 생성용
				if (goods.m_Data.m_rType == defRewardType.EquipBox && goods.m_Data.m_rUniqID == 0L)
				{
					// Example: a saved EquipBox entry with uniq ID 0 gets a new EQUIPITEM uniq ID,
					// has its item rebuilt from m_itemInfo in the MERCHANT inventory, and stores
					// the ID AddNewItem returns; other types, or entries already holding an ID,
					// keep theirs.
					int assetID = goods.m_Data.m_rID;
					int count = goods.m_Data.m_rValue;
					VReward_EquipInfo refItem = MathUtils.ParseJson<VReward_EquipInfo>(item.m_itemInfo);
					refItem.UniqID = VGenerateID.NewUniqID(eUniqIDType.EQUIPITEM);
					refItem.invenType = (int)InvenType.MERCHANT;
					goods.m_Data.m_rUniqID = VEquipManager.Instance.AddNewItem(refItem, (int)(InvenType.MERCHANT), assetID, count, true, false);
				}

				m_itemList.Add(goods);
			}

			m_isLoaded = true;
			return true;
		}

		public void SaveData()
		{
			VFieldManager.Instance.SaveData_Mart();
		}
	}


	// 인게임 상점
	public class VMart_Slot1
	{
		/// <summary>
		/// Set when CreateData or SetLoadData finishes; IsValid also needs an asset but does not
		/// look at the item list.
		/// </summary>
		public bool m_isLoaded;
		public GameAsset.T_Field_Mart_slot1 m_Asset;
		public List<VGMartSlot1> m_itemList;

		public VMart_Slot1()
		{
			m_isLoaded = false;
			m_Asset = null;
			m_itemList = new List<VGMartSlot1>();
		}
		public void ClearData()
		{
			m_isLoaded = false;
			m_Asset = null;
			m_itemList.Clear();
		}

		public bool IsValid()
		{
			if (m_isLoaded == false || m_Asset == null)
				return false;

			return true;
		}


		public GameAsset.T_Field_Mart_slot1 GetAsset()
		{
			return m_Asset;
		}


		public void SetAsset(GameAsset.T_Field_Mart_slot1 _asset)
		{
			m_Asset = _asset;
		}


		/// <summary>
		/// Rejects an offer whose asset IDs, grade or max level are unset, whose unit asset has no
		/// character info row, or whose serial matches no existing buddy unit; the discount percent
		/// is rolled per offer from the asset's min and max.
		/// </summary>
		public bool AddGoods(GameAsset.T_Field_Mart_slot1 _assetGoods, long _uSerial, int _assetID, int _grade, int _maxLevel)
		{
			if (_assetGoods.ID == 0 || _assetID == 0 || _grade == 0 || _maxLevel <= 0)
				return false;

			T_Character_Info info = AssetManager.Instance.character_Info.FindID(_assetID);
			if (info == null)
			{
				LOG.Error("VMart_Slot1 - info is null / assetID is {0}", _assetID);
				return false;
			}

			if (VPlayerManager.Instance.FindUniqID((int)VPlayerManager.PlayerType.BUDDY, _uSerial) == null)
			{
				return false;
			}

			int salePct = RandomUtils.GetRandomMax(_assetGoods._decrease_cost_pct_min, _assetGoods._decrease_cost_pct_max);

			VGMartSlot1 goods = new VGMartSlot1();
			goods.m_Data.m_aID = _assetGoods.ID;
			goods.m_Data.m_salePct = salePct;
			goods.m_Data.m_count = 0;
			goods.m_Data.m_uSerial = _uSerial;
			goods.m_Data.m_assetID = _assetID;
			goods.m_Data.m_grade = _grade;
			goods.m_Data.m_maxLv = _maxLevel;

			if (!goods.IsValid())
			{
				return false;
			}

			m_itemList.Add(goods);

			return true;
		}


		public static VMart_Slot1 CreateData(string _mart_slot1_type)
		{
			VMart_Slot1 mart = new VMart_Slot1();
			List<T_Field_Mart_slot1> assetList = AssetManager.Instance.mart_Slot1.FindAll(m => { return (m._mart_slot1_type == _mart_slot1_type); });
			if (assetList.Count == 0)
			{
				LOG.Warning("VMart_Slot1 - DataIsNull / {0}", _mart_slot1_type);
				return mart;
			}

			List<int> pdfList = new List<int>();

			for (int cnt = 0; cnt < assetList.Count; cnt++)
			{
				pdfList.Add(assetList[cnt]._pdf);
			}

			int randIndex = VDataUtil.GetRandBoxIndex(pdfList);

			mart.m_Asset = assetList[randIndex];


			// 장비에셋은 데이터가 들어가므로 생성시 제거를 해준다.
			int level = 100;
			// Existing buddy units are removed first; the units spawned below are then looked up
			// by uniq ID in AddGoods.
			VPlayerManager.Instance.RemoveAll((int)VPlayerManager.PlayerType.BUDDY, true);
			// One unit is spawned at level 100 per point of _reward_value; a failed spawn or
			// rejected offer is skipped, so 3 requested with one failure gives 2 offers.
			for (int i = 0; i < mart.m_Asset._reward_value; i++)
			{
				VPlayerUnit unit = VPlayerManager.Instance.AddBoxUnit(mart.m_Asset._reward_str_ID, (int)(VPlayerManager.PlayerType.BUDDY), level, true);

				if (unit == null)
				{
					LOG.Warning("VMart_Slot1.CreateData AddBoxUnit Fail {0}", mart.m_Asset._reward_str_ID);
					continue;
				}

				bool isAdd = mart.AddGoods(mart.m_Asset, unit.GetUniqID(), unit.m_Data.m_assetID, unit.GetGrade(), unit.GetMaxLevel());

				if (isAdd == false)
				{
					LOG.Warning("VMart_Slot1.CreateData AddGoods Fail");
					continue;
				}
			}

			if (mart.m_itemList.Count <= 0)
			{
				LOG.Warning("VMart_Slot1.CreateData - Goods Is Not Found. MartLevel {0}", _mart_slot1_type);
			}

			// The chosen asset stays set and the mart loaded even with no offers, so IsValid still
			// returns true.
			mart.m_isLoaded = true;
			return mart;
		}

		public string GetSaveData()
		{
			List<VDataMartSlot1> jsonList = new List<VDataMartSlot1>();
			foreach (var item in m_itemList)
			{
				jsonList.Add(item.m_Data);
			}

			return MathUtils.ToJson(jsonList);
		}

		/// <summary>
		/// Requires a nonzero MartID but resolves the asset from MartSlotID1. Buddy units are then
		/// cleared and each saved offer's unit is rebuilt from its serial, max level, asset ID and
		/// grade.
		/// </summary>
		public bool SetLoadData(VPacketFMartInfo _martInfo, string _mart_slot1_type)
		{
			ClearData();


			if (_martInfo.MartID == 0)
			{
				return false;
			}

			m_Asset = AssetManager.Instance.mart_Slot1.FindID(_martInfo.MartSlotID1);
			if (m_Asset == null)
			{
				LOG.Error("VMart_Slot1 - m_Asset is null");
				return false;
			}

			VPlayerManager.Instance.RemoveAll((int)VPlayerManager.PlayerType.BUDDY, true);
			List<VDataMartSlot1> jsonList = MathUtils.ParseJson<List<VDataMartSlot1>>(_martInfo.MartSlotInfo1);
			foreach (var item in jsonList)
			{
				VGMartSlot1 goods = new VGMartSlot1(item);
				// The offer is kept even if its unit fails to rebuild below.
				m_itemList.Add(goods);

				string unitJson = MathUtils.ToJson(new VReward_CharacterInfo { UniqID = goods.m_Data.m_uSerial, MaxLevel = goods.m_Data.m_maxLv });
				VPlayerUnit unit = VPlayerManager.Instance.AddNewUnit(unitJson, goods.m_Data.m_assetID, (int)VPlayerManager.PlayerType.BUDDY, goods.m_Data.m_grade, true);
				if (unit == null)
				{
					LOG.Warning("VMart_Slot1.SetLoadData AddNewUnit Fail");
					continue;
				}
			}

			m_isLoaded = true;
			return true;
		}

		public void SaveData()
		{
			VFieldManager.Instance.SaveData_Slot1();
		}
	}

	#endregion // CLASS
}
