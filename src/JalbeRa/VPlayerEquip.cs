/*
 * Holds one equipment slot per body part for a single owner and sums the stats of what is
 * equipped. After either constructor the list has defEquipPartIndex.MAX entries, and an empty slot
 * is a default VGEquipInfo rather than null, so callers test IsValid instead of null. GetPartIndex
 * turns an item, asset or asset ID into its equip type's parts string and then into a slot,
 * returning -1 when any lookup fails. SetEquip checks inventory type, owner and slot before
 * placing an item, and removal writes a fresh empty entry back into the slot.
 */
using System.Collections.Generic;
using GameAsset;
using HFramework;

namespace JalbeRa
{
	public class VPlayerEquip
	{
		public long m_ownerID;

		public List<VGEquipInfo> m_equipList;

		public VPlayerEquip(long _ownerID)
		{
			m_ownerID = _ownerID;
			ClearData();
		}

		public VPlayerEquip(long _ownerID, List<VDataEquipInfo> info)
		{
			m_ownerID = _ownerID;
			ClearData(info);
		}

		/// <summary>
		/// Only these five exact strings map to a slot; any other value, such as "RING", gives -1,
		/// which callers treat as having no slot.
		/// </summary>
		public static int GetPartIndex(string _parts_type)
		{
			if (_parts_type.CompareTo("WEAPON") == 0)
			{
				return defEquipPartIndex.Weapon;
			}
			if (_parts_type.CompareTo("HELMET") == 0)
			{
				return defEquipPartIndex.Helmet;
			}
			if (_parts_type.CompareTo("ARMOR") == 0)
			{
				return defEquipPartIndex.Armor;
			}
			if (_parts_type.CompareTo("BOOTS") == 0)
			{
				return defEquipPartIndex.Boots;
			}
			if (_parts_type.CompareTo("ACCESSORY") == 0)
			{
				return defEquipPartIndex.Accessory;
			}
			return -1;
		}

		public static int GetPartIndex(VGEquipInfo _itemInfo)
		{
			if (!_itemInfo.IsValid())
			{
				return -1;
			}
			return GetPartIndex(_itemInfo.m_AssetType._parts_type);
		}

		/// <summary>
		/// The first item_Equip_Type entry whose _equip_type matches the asset's _equip_type_strID
		/// supplies the parts string; a null asset or no match gives -1.
		/// </summary>
		public static int GetPartIndex(T_Item_Equip_Info _itemAsset)
		{
			if (_itemAsset == null)
			{
				return -1;
			}
			T_Item_Equip_Type t_Item_Equip_Type = Singleton<AssetManager>.Instance.item_Equip_Type.Find((T_Item_Equip_Type m) => m._equip_type.CompareTo(_itemAsset._equip_type_strID) == 0);
			if (t_Item_Equip_Type == null)
			{
				return -1;
			}
			return GetPartIndex(t_Item_Equip_Type._parts_type);
		}

		/// <summary>
		/// Resolves the asset by ID and then goes through the asset overload, so an unknown ID and
		/// an unknown equip type both give -1.
		/// </summary>
		public static int GetPartIndex(int _equipAssetID)
		{
			T_Item_Equip_Info t_Item_Equip_Info = Singleton<AssetManager>.Instance.item_Equip_Info.FindID(_equipAssetID);
			if (t_Item_Equip_Info == null)
			{
				return -1;
			}
			return GetPartIndex(t_Item_Equip_Info);
		}

		/// <summary>
		/// Replaces the list object instead of clearing it, so a list obtained earlier from GetList
		/// keeps the old slots.
		/// </summary>
		public void ClearData()
		{
			m_equipList = new List<VGEquipInfo>();
			for (int i = 0; i < defEquipPartIndex.MAX; i++)
			{
				m_equipList.Add(new VGEquipInfo());
			}
		}

		/// <summary>
		/// Fills slots by position: entry i goes into slot i without any check of its part. With
		/// two entries, slots 0 and 1 are built from them and every later slot is empty; entries
		/// past MAX are ignored.
		/// </summary>
		public void ClearData(List<VDataEquipInfo> equipDataList)
		{
			m_equipList = new List<VGEquipInfo>();
			for (int i = 0; i < defEquipPartIndex.MAX; i++)
			{
				if (equipDataList.Count <= i)
				{
					m_equipList.Add(new VGEquipInfo());
				}
				else
				{
					m_equipList.Add(new VGEquipInfo(equipDataList[i], true));
				}
			}
		}

		public bool IsValidIndex(int _partIndex)
		{
			if (_partIndex < 0 || _partIndex >= m_equipList.Count)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the live list, so edits by the caller change this owner's slots.
		/// </summary>
		public List<VGEquipInfo> GetList()
		{
			return m_equipList;
		}

		/// <summary>
		/// Null means only that the index is out of range; an empty slot still returns its empty
		/// entry.
		/// </summary>
		public VGEquipInfo GetItem(int _partIndex)
		{
			if (_partIndex < 0 || _partIndex >= m_equipList.Count)
			{
				return null;
			}
			return m_equipList[_partIndex];
		}

		/// <summary>
		/// Gives 0 both for an out-of-range index and for an empty slot.
		/// </summary>
		public long GetUniqID(int _partIndex)
		{
			VGEquipInfo item = GetItem(_partIndex);
			if (item == null)
			{
				return 0L;
			}
			if (!item.IsValid())
			{
				return 0L;
			}
			return item.GetUniqID();
		}

		public int GetAssetID(int _partIndex)
		{
			VGEquipInfo item = GetItem(_partIndex);
			if (item == null)
			{
				return 0;
			}
			if (!item.IsValid())
			{
				return 0;
			}
			return item.GetAssetID();
		}

		private bool SetItem(int _partIndex, VGEquipInfo _equipItem)
		{
			if (_partIndex < 0 || _partIndex >= m_equipList.Count)
			{
				return false;
			}
			m_equipList[_partIndex] = _equipItem;
			return true;
		}

		/// <summary>
		/// Empty entries are compared too, which is why RemoveEquipID checks IsValid on the result.
		/// </summary>
		public VGEquipInfo FindItem(long _uniqID)
		{
			return m_equipList.Find((VGEquipInfo m) => m.GetUniqID() == _uniqID);
		}

		public bool IsExist(int _partIndex)
		{
			VGEquipInfo item = GetItem(_partIndex);
			if (item == null)
			{
				return false;
			}
			return item.IsValid();
		}

		public bool IsExistUniqID(long _uniqID)
		{
			return FindItem(_uniqID) != null;
		}

		public void SetOwnerID(long _uniqID)
		{
			m_ownerID = _uniqID;
		}

		public bool SetEquip(int _partIndex, VGEquipInfo _item)
		{
			if (!_item.IsValid())
			{
				return RemoveEquip(_partIndex);
			}
			// The item must be in inventory type defInvenType.Player, owned by this unit, and belong to this part.
			// If any check fails, the slot is left unchanged and false is returned.
			if (_item.m_Data.m_invenType != defInvenType.Player)
			{
				return false;
			}
			if (_item.m_Data.m_ownerID != m_ownerID)
			{
				return false;
			}
			if (GetPartIndex(_item) != _partIndex)
			{
				return false;
			}
			// Null here only when _partIndex is outside the list.
			VGEquipInfo item = GetItem(_partIndex);
			if (item == null)
			{
				return false;
			}
			if (item.IsValid())
			{
				RemoveEquip(_partIndex);
			}
			SetItem(_partIndex, _item);
			return true;
		}

		/// <summary>
		/// Takes the slot from the item's own part type, so a part type that maps to -1 is rejected
		/// before the checks in the other overload run.
		/// </summary>
		public bool SetEquip(VGEquipInfo _item)
		{
			if (!_item.IsValid())
			{
				return false;
			}
			int partIndex = GetPartIndex(_item);
			if (partIndex == -1)
			{
				return false;
			}
			return SetEquip(partIndex, _item);
		}

		public bool RemoveEquip(int _partIndex)
		{
			VGEquipInfo item = GetItem(_partIndex);
			if (item == null)
			{
				return false;
			}
			if (!item.IsValid())
			{
				return false;
			}
			SetItem(_partIndex, new VGEquipInfo());
			return true;
		}

		public bool RemoveEquipID(long _uniqID)
		{
			VGEquipInfo vGEquipInfo = FindItem(_uniqID);
			if (vGEquipInfo == null)
			{
				return false;
			}
			if (!vGEquipInfo.IsValid())
			{
				return false;
			}
			// Clears the slot named by the item's m_partIndex, not the position where FindItem
			// found it.
			SetItem(vGEquipInfo.m_partIndex, new VGEquipInfo());
			return true;
		}

		/// <summary>
		/// Each item's value is cast to int before it is added; invalid items and items with
		/// m_useAble false add nothing, and an empty list gives 0.
		/// </summary>
		public int GetATK()
		{
			int num = 0;
			foreach (VGEquipInfo item in m_equipList)
			{
				if (item.IsValid() && item.m_useAble)
				{
					num += (int)item.GetATK();
				}
			}
			return num;
		}

		public int GetDEF()
		{
			int num = 0;
			foreach (VGEquipInfo item in m_equipList)
			{
				if (item.IsValid() && item.m_useAble)
				{
					num += (int)item.GetDEF();
				}
			}
			return num;
		}

		public int GetSTR()
		{
			int num = 0;
			foreach (VGEquipInfo item in m_equipList)
			{
				if (item.IsValid() && item.m_useAble)
				{
					num += (int)item.GetSTR();
				}
			}
			return num;
		}

		public int GetAGI()
		{
			int num = 0;
			foreach (VGEquipInfo item in m_equipList)
			{
				if (item.IsValid() && item.m_useAble)
				{
					num += (int)item.GetAGI();
				}
			}
			return num;
		}

		public int GetINT()
		{
			int num = 0;
			foreach (VGEquipInfo item in m_equipList)
			{
				if (item.IsValid() && item.m_useAble)
				{
					num += (int)item.GetINT();
				}
			}
			return num;
		}

		/// <summary>
		/// Calls IsUseable for the job on each valid item and ignores its return value.
		/// </summary>
		public void SetUseableCheck(T_Character_Job_Info jobAsset)
		{
			foreach (VGEquipInfo equip in m_equipList)
			{
				if (equip.IsValid())
				{
					equip.IsUseable(jobAsset);
				}
			}
		}
	}
}
