using System.Collections.Generic;
using GameAsset;
using HFramework;

namespace JalbeRa
{
	/// <summary>Equipment inventories besides defInvenType's (cast to int where an inventory is named).</summary>
	public enum InvenType
	{
		MERCHANT = defInvenType.Mart,	// 상인 판매 장비
	}

	/// <summary>
	/// Every equipment item of the user by unique ID. Items worn (defInvenType.Player) are put in
	/// their owners' VPlayerEquip when loaded.
	/// </summary>
	public class VEquipManager : Singleton<VEquipManager>
	{
		/// <summary>The PlayerPrefs key of the items kept on this device (_isLocal: the merchant's goods), which the game server doesn't hold.</summary>
		const string SaveKey_LocalItemData = "player_localItemData";

		internal List<VGEquipInfo> m_itemList = new List<VGEquipInfo>();

		/// <summary>The items as the game server loaded them (1207), and those kept on this device; the units are loaded before.</summary>
		public void SetLoadData(List<VDataEquipInfo> _dataList)
		{
			m_itemList.Clear();
			_dataList.AddRange(LoadLocal());
			foreach (VDataEquipInfo data in _dataList)
			{
				VGEquipInfo item = new VGEquipInfo(data, true);
				m_itemList.Add(item);
				VPlayerUnit owner = data.m_invenType == defInvenType.Player ? VPlayerManager.Instance.FindUniqID(data.m_ownerID) : null;
				if (owner != null)
				{
					owner.m_Equip.SetEquip(item);
				}
			}
			foreach (VPlayerUnit unit in VPlayerManager.Instance.GetList())
			{
				unit.RefreshOptionList();
			}
		}

		/// <summary>
		/// A new item of the asset with its stats rolled within the row's ranges; null when the asset
		/// has no row.
		/// </summary>
		public static VDataEquipInfo CreateData(long _uniqID, int _assetID, int _invenType)
		{
			T_Item_Equip_Info info = Singleton<AssetManager>.Instance.item_Equip_Info.FindID(_assetID);
			if (info == null)
			{
				return null;
			}
			VDataEquipInfo data = new VDataEquipInfo();
			data.m_uniqID = _uniqID;
			data.m_assetID = _assetID;
			data.m_invenType = _invenType;
			data.m_atk = RandomUtils.GetRandomMax(info._ATK_min, info._ATK_max);
			data.m_def = RandomUtils.GetRandomMax(info._DEF_min, info._DEF_max);
			data.m_str = RandomUtils.GetRandomMax(info._STR_min, info._STR_max);
			data.m_agi = RandomUtils.GetRandomMax(info._AGI_min, info._AGI_max);
			data.m_int = RandomUtils.GetRandomMax(info._INT_min, info._INT_max);
			return data;
		}

		/// <summary>
		/// Adds a new item from a reward's JSON (VReward_EquipInfo; empty: a new item) to the
		/// inventory; returns its unique ID, 0 when the asset is unknown. Equipment does not stack,
		/// so _count makes one item. The two flags say the item stays on this device and is not
		/// marked new.
		/// </summary>
		public long AddNewItem(string _json, int _invenType, int _assetID, int _count, bool _isLocal, bool _isNewMark)
		{
			VReward_EquipInfo info = MathUtils.ParseJson<VReward_EquipInfo>(_json) ?? new VReward_EquipInfo();
			return AddNewItem(info, _invenType, _assetID, _count, _isLocal, _isNewMark);
		}

		public long AddNewItem(VReward_EquipInfo _info, int _invenType, int _assetID, int _count, bool _isLocal, bool _isNewMark)
		{
			long uniqID = _info.UniqID != 0 ? _info.UniqID : VGenerateID.NewUniqID(eUniqIDType.EQUIPITEM);
			VDataEquipInfo data = CreateData(uniqID, _assetID, _invenType);
			if (data == null)
			{
				return 0L;
			}
			m_itemList.Add(new VGEquipInfo(data, true));
			if (_isLocal)
			{
				List<VDataEquipInfo> localList = LoadLocal();
				localList.Add(data);
				Crypto.SetPrefsString(SaveKey_LocalItemData, localList.ToJson());
			}
			return uniqID;
		}

		public void RemoveInven(int _invenType, bool _isLocal)
		{
			m_itemList.RemoveAll(m => m.m_Data.m_invenType == _invenType);
			if (_isLocal)
			{
				List<VDataEquipInfo> localList = LoadLocal();
				localList.RemoveAll(m => m.m_invenType == _invenType);
				Crypto.SetPrefsString(SaveKey_LocalItemData, localList.ToJson());
			}
		}

		static List<VDataEquipInfo> LoadLocal()
		{
			return Crypto.GetPrefsString(SaveKey_LocalItemData).ParseJson<List<VDataEquipInfo>>() ?? new List<VDataEquipInfo>();
		}

		/// <summary>How many items that inventory (defInvenType) holds.</summary>
		public int GetInvenCount(int _invenType)
		{
			return m_itemList.FindAll(m => m.m_Data.m_invenType == _invenType).Count;
		}
	}
}
