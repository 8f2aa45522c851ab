using GameAsset;
using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// What the game server keeps of an equipment item: where it is (defInvenType; Player = worn by
	/// m_ownerID) and its stats, rolled when the item was made. The list travels as JSON of these.
	/// </summary>
	public class VDataEquipInfo
	{
		public long m_uniqID;
		public int m_assetID;			// T_Item_Equip_Info
		public int m_invenType;
		public long m_ownerID;
		public int m_atk;
		public int m_def;
		public int m_str;
		public int m_agi;
		public int m_int;
	}

	/// <summary>An equipment item a reward or a shop gives, as its JSON names it.</summary>
	public class VReward_EquipInfo
	{
		public long UniqID;
		public int invenType;
	}

	/// <summary>
	/// One equipment item with its rows; a blank one (no data) stands for an empty slot. Its stats
	/// count in its wearer's only while m_useAble: the wearer's job can use it.
	/// </summary>
	public class VGEquipInfo
	{
		public VDataEquipInfo m_Data;
		public T_Item_Equip_Info m_AssetInfo;
		public T_Item_Equip_Type m_AssetType;
		public int m_partIndex = -1;
		public bool m_useAble;

		public VGEquipInfo()
		{
			m_Data = new VDataEquipInfo();
		}

		public VGEquipInfo(VDataEquipInfo _data, bool _useAble)
		{
			m_Data = _data;
			m_useAble = _useAble;
			m_AssetInfo = Singleton<AssetManager>.Instance.item_Equip_Info.FindID(_data.m_assetID);
			if (m_AssetInfo != null)
			{
				m_AssetType = Singleton<AssetManager>.Instance.item_Equip_Type.Find(m => m._equip_type == m_AssetInfo._equip_type_strID);
			}
			m_partIndex = VPlayerEquip.GetPartIndex(m_AssetInfo);
		}

		public bool IsValid()
		{
			return m_Data.m_uniqID != 0 && m_AssetType != null;
		}

		public long GetUniqID()
		{
			return m_Data.m_uniqID;
		}

		public int GetAssetID()
		{
			return m_Data.m_assetID;
		}

		public float GetATK()
		{
			return m_Data.m_atk;
		}

		public float GetDEF()
		{
			return m_Data.m_def;
		}

		public float GetSTR()
		{
			return m_Data.m_str;
		}

		public float GetAGI()
		{
			return m_Data.m_agi;
		}

		public float GetINT()
		{
			return m_Data.m_int;
		}

		/// <summary>A weapon is usable by the jobs that list its type; other parts by every job.</summary>
		public bool IsUseable(T_Character_Job_Info _jobAsset)
		{
			m_useAble = m_partIndex != defEquipPartIndex.Weapon || System.Array.IndexOf(_jobAsset._weapon_type.Split(','), m_AssetType._equip_type) >= 0;
			return m_useAble;
		}
	}
}
