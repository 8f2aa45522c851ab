using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;
using VNetwork;

namespace JalbeRa
{
	/// <summary>Reward kinds: the table's reward type text and its number.</summary>
	public static class defRewardType
	{
		public const int None		= 0;
		public const int Gold		= 1;
		public const int Gem		= 2;
		public const int Equip		= 30;	// 장비 (strID: T_Item_Equip_Info._strID)
		public const int EquipBox	= 31;	// 장비 상자 (strID: T_Item_Equip_Box._str_ID)
		public const int Robo		= 10;	// 유닛 보상 (Robo..Pacthin): received one by one
		public const int Pacthin	= 11;
		public const int FieldKey	= 40;	// 열쇠 (FieldKey..CashKey)
		public const int CashKey	= 41;
		public const int Tornad		= Gold;	// the gold, as the field merchants price their goods

		public static int GetType(string _rewardType)
		{
			switch (_rewardType)
			{
				case "GOLD":		return Gold;
				case "GEM":			return Gem;
				case "EQUIP":		return Equip;
				case "EQUIP_BOX":	return EquipBox;
			}
			return None;
		}
	}

	/// <summary>One reward: its kind (defRewardType), asset ID (equipment) and count.</summary>
	public class VRewardItem
	{
		public int m_Type;
		public int m_ID;
		public int m_Count;
		public string m_Name = string.Empty;

		public bool IsValid()
		{
			if (m_Type == defRewardType.None || m_Count <= 0)
			{
				return false;
			}
			return m_ID != 0 || m_Type == defRewardType.Gold || m_Type == defRewardType.Gem;
		}
	}

	/// <summary>
	/// Rewards as the tables name them, what the user can take or pay, and the reward requests to
	/// the game server (RequstReward 1400, answered with the user's gold and gems).
	/// </summary>
	public class VRewardManager : Singleton<VRewardManager>
	{
		/// <summary>
		/// The reward a table row gives (an equipment box is drawn by its rows' _pdf weights); never
		/// null, and not IsValid when the type or asset is unknown.
		/// </summary>
		public static VRewardItem GetItem(string _rewardType, string _strID, int _value)
		{
			VRewardItem item = new VRewardItem();
			item.m_Type = defRewardType.GetType(_rewardType);
			item.m_Count = _value;
			item.m_Name = Instance.GetName(_rewardType, _strID);
			if (item.m_Type == defRewardType.Equip)
			{
				T_Item_Equip_Info info = Singleton<AssetManager>.Instance.item_Equip_Info.Find(m => m._strID == _strID);
				item.m_ID = info == null ? 0 : info.ID;
			}
			else if (item.m_Type == defRewardType.EquipBox)
			{
				List<T_Item_Equip_Box> box = Singleton<AssetManager>.Instance.item_Equip_Box.FindAll(m => m._str_ID == _strID);
				int index = VDataUtil.GetRandBoxIndex(box.ConvertAll(m => m._pdf));
				item.m_ID = index < 0 ? 0 : box[index]._equip_ID;
			}
			return item;
		}

		/// <summary>An asset's name is its strID's text; a currency's, its type's.</summary>
		public string GetName(string _rewardType, string _strID)
		{
			return Localization.Get(string.IsNullOrEmpty(_strID) ? _rewardType : _strID);
		}

		/// <summary>
		/// Whether the user can take (count above 0) or pay (below 0) count times _multiple of the
		/// reward: gold and gems stay between 0 and their maximum (config Max_GOLD, Max_GEM).
		/// </summary>
		public bool IsValid(int _rewardType, string _strID, int _count, int _multiple)
		{
			int total = _count * _multiple;
			switch (_rewardType)
			{
				case defRewardType.Gold:
					return IsInRange(VUserManager.Instance.GetGold() + total, "Max_GOLD");
				case defRewardType.Gem:
					return IsInRange(VUserManager.Instance.GetGem() + total, "Max_GEM");
				case defRewardType.Equip:
				case defRewardType.EquipBox:
					// 가방: each piece of equipment takes a place in the bag (config Max_INVENTORY).
					return total <= 0 || VEquipManager.Instance.GetInvenCount(defInvenType.Bag) + total <= Singleton<VGConfig>.Instance.GetInt("Max_INVENTORY", 100);
			}
			return true;
		}

		bool IsInRange(long _value, string _maxKey)
		{
			return _value >= 0 && _value <= Singleton<VGConfig>.Instance.GetInt(_maxKey, int.MaxValue);
		}

		/// <summary>
		/// Sends the request; the reply (ReqType, RewardJson: the packet with its result) reaches
		/// _successCallback once the user's gold and gems are updated. A non-zero _loading shows the
		/// loading and keeps the request until it is answered.
		/// </summary>
		public void SendRequest(CUserRewardPacket _packet, Action<NetPackage> _successCallback, Action<NetPackage> _failCallback = null, int _loading = 0)
		{
			ActionParam param = new ActionParam();
			param["RewardJson"] = MathUtils.ToJson(_packet);
			VNetManager.Instance.SendTcp(defActionType.RequstReward, param, _loading != 0, null, _successCallback, _failCallback);
		}

		/// <summary>Whether the game knows the reward: a currency, or equipment or a box its tables list.</summary>
		public static bool IsValid_Asset(int _rewardType, string _strID)
		{
			switch (_rewardType)
			{
				case defRewardType.Gold:
				case defRewardType.Gem:
					return true;
				case defRewardType.Equip:
					return Singleton<AssetManager>.Instance.item_Equip_Info.Find(m => m._strID == _strID) != null;
				case defRewardType.EquipBox:
					return Singleton<AssetManager>.Instance.item_Equip_Box.Find(m => m._str_ID == _strID) != null;
			}
			return false;
		}

		/// <summary>
		/// Shows a reward: its icon, the grade frame and the part (_typeIcon) of an equipment item
		/// (hidden for other rewards), and its count (_countLabel may be null).
		/// </summary>
		public void SetItemIcon(int _rewardType, string _strID, int _count, UISprite _icon, UISprite _frame, UISprite _typeIcon, UILabel _countLabel)
		{
			T_Item_Equip_Info equip = _rewardType == defRewardType.Equip ? Singleton<AssetManager>.Instance.item_Equip_Info.Find(m => m._strID == _strID) : null;
			switch (_rewardType)
			{
				case defRewardType.Gold:	_icon.spriteName = "icon_gold"; break;
				case defRewardType.Gem:		_icon.spriteName = "icon_gem"; break;
				default:					_icon.spriteName = equip != null ? equip._res_name : _strID.ToNotNullString().ToLowerInvariant(); break;
			}
			_frame.gameObject.SetActive(equip != null);
			_typeIcon.gameObject.SetActive(equip != null);
			if (equip != null)
			{
				_frame.spriteName = "grade_" + equip._equip_grade;
				_typeIcon.spriteName = equip._equip_type_strID;
			}
			if (_countLabel != null)
			{
				_countLabel.text = _count.ToString();
			}
		}

		/// <summary>A reward as the tables name it, with its name on _nameLabel.</summary>
		public void SetItemIcon(string _rewardType, string _strID, int _count, UISprite _icon, UISprite _frame, UISprite _typeIcon, UILabel _nameLabel, UILabel _countLabel)
		{
			SetItemIcon(defRewardType.GetType(_rewardType), _strID, _count, _icon, _frame, _typeIcon, _countLabel);
			_nameLabel.text = GetName(_rewardType, _strID);
		}

		/// <summary>A reward's icon: a currency's own (icon_gold, icon_gem), else its item's (ITEM_&lt;strID&gt;).</summary>
		public string GetIconName(string _rewardType, string _strID)
		{
			int type = defRewardType.GetType(_rewardType);
			return type == defRewardType.Gold || type == defRewardType.Gem ? "icon_" + _rewardType.ToLowerInvariant() : "ITEM_" + _strID;
		}
	}
}
