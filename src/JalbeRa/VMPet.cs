using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;

namespace JalbeRa
{
	/// <summary>The pets (defPetType): the Dino and Hoochiri's wagon.</summary>
	public static class PetType
	{
		public const int Dino		= defPetType.Dino;
		public const int Hoochiri	= defPetType.Hoochiri;
	}

	/// <summary>
	/// A user's pet as the game server keeps it (1229, 1329): its level, its exp (the exp items fed
	/// in all, which the level rows of T_Camp_Dino / T_Camp_Wagon count up to), its stamina and
	/// whether the player uses it.
	/// </summary>
	public class VPacketPetInfo
	{
		public int Type;
		public int Level = 1;
		public int Exp;
		public int Stamina;
		public bool IsUse;
	}

	/// <summary>
	/// The user's pets and the items they eat, as the game server last answered them (1229, and each
	/// pet update 1329): stamina food (PET_FOOD +1, PET_FOOD_BIG +10) for both, and an exp item for
	/// each (DINO_BEAD, HOOCHIRI_FLOWER). A pet's stamina never goes above its level's max.
	/// </summary>
	public class VMPet : Singleton<VMPet>
	{
		public class PetItemInfo
		{
			public string spriteName;
			public string itemName;
			public int userHaveCount;
			public int usableItemCount;		// 활력도를 최대치까지 채우는 개수 (가진 만큼)
			public int staminaIncrease;
		}

		public const int FoodStamina	= 1;
		public const int BigFoodStamina	= 10;

		List<VPacketPetInfo> m_petList = new List<VPacketPetInfo>();
		Dictionary<string, int> m_itemCount = new Dictionary<string, int>();

		public void SetLoadData(List<VPacketPetInfo> _petList, Dictionary<string, int> _itemCount)
		{
			m_petList = _petList;
			m_itemCount = _itemCount;
		}

		VPacketPetInfo GetPet(int _petType)
		{
			return m_petList.Find(m => m.Type == _petType) ?? new VPacketPetInfo { Type = _petType };
		}

		public static string GetExpItemID(int _petType)
		{
			return _petType == PetType.Dino ? "DINO_BEAD" : "HOOCHIRI_FLOWER";
		}

		public static string GetStaminaItemID(int _staminaIncrease)
		{
			return _staminaIncrease == BigFoodStamina ? "PET_FOOD_BIG" : "PET_FOOD";
		}

		/// <summary>
		/// The pet's level row: the exp it needs in all, its max stamina and its option value; false
		/// past the last level.
		/// </summary>
		public static bool GetLevelData(int _petType, int _level, out int _needExp, out int _maxStamina, out int _option)
		{
			_needExp = _maxStamina = _option = 0;
			if (_petType == PetType.Dino)
			{
				T_Camp_Dino dino = Singleton<AssetManager>.Instance.camp_Dino.FindIndex(_level);
				if (dino == null)
				{
					return false;
				}
				(_needExp, _maxStamina, _option) = (dino._need_dino_bead, dino._max_stamina, dino._option_value);
				return true;
			}
			T_Camp_Wagon wagon = Singleton<AssetManager>.Instance.camp_Wagon.FindIndex(_level);
			if (wagon == null)
			{
				return false;
			}
			(_needExp, _maxStamina, _option) = (wagon._need_paradise, wagon._max_stamina, wagon._option_value);
			return true;
		}

		/// <summary>The highest level whose row the exp reaches.</summary>
		public static int GetLevelOfExp(int _petType, int _exp)
		{
			int level = 1;
			int need, stamina, option;
			while (GetLevelData(_petType, level + 1, out need, out stamina, out option) && need <= _exp)
			{
				level++;
			}
			return level;
		}

		/// <summary>The exp of the last level: no more exp items can be fed past it.</summary>
		public static int GetMaxExp(int _petType)
		{
			int level = GetLevelOfExp(_petType, int.MaxValue);
			int need, stamina, option;
			GetLevelData(_petType, level, out need, out stamina, out option);
			return need;
		}

		public static int GetMaxStamina(int _petType, int _level)
		{
			int need, stamina, option;
			GetLevelData(_petType, _level, out need, out stamina, out option);
			return stamina;
		}

		public int GetItemCount(string _strID)
		{
			int count;
			return m_itemCount.TryGetValue(_strID, out count) ? count : 0;
		}

		public bool GetIsPetUse(int _petType)
		{
			return GetPet(_petType).IsUse;
		}

		/// <summary>Turns the pet on or off, here and on the game server.</summary>
		public void OnOffPetData(int _petType, bool _isUse)
		{
			GetPet(_petType).IsUse = _isUse;
			Send(defUpdatePetInfo.Active, _petType, _isUse ? 1 : 0, 0, null);
		}

		public bool IsPetMaxLevel(int _petType)
		{
			int need, stamina, option;
			return GetLevelData(_petType, GetPetLevel(_petType) + 1, out need, out stamina, out option) == false;
		}

		public string GetPetName(int _petType)
		{
			return Localization.Get(_petType == PetType.Dino ? "dino_name" : "wagon_name");
		}

		public string GetPetIconSpriteName(int _petType)
		{
			return _petType == PetType.Dino ? "icon_dino" : "icon_wagon";
		}

		/// <summary>What the pet's level gives (its row's option value).</summary>
		public string GetPetEffect(int _petType)
		{
			int need, stamina, option;
			GetLevelData(_petType, GetPetLevel(_petType), out need, out stamina, out option);
			return string.Format(Localization.Get(_petType == PetType.Dino ? "dino_effect" : "wagon_effect"), option);
		}

		public int GetPetLevel(int _petType)
		{
			return GetPet(_petType).Level;
		}

		public int GetPetCurExp(int _petType)
		{
			return GetPet(_petType).Exp;
		}

		/// <summary>The exp the next level needs in all (the last level's at the max level).</summary>
		public int GetPetNeedExp(int _petType)
		{
			int need, stamina, option;
			int level = GetPetLevel(_petType);
			if (GetLevelData(_petType, level + 1, out need, out stamina, out option) == false)
			{
				GetLevelData(_petType, level, out need, out stamina, out option);
			}
			return need;
		}

		public float GetExpRatio(int _petType)
		{
			int need = GetPetNeedExp(_petType);
			return need <= 0 ? 1f : Math.Min(1f, (float)GetPetCurExp(_petType) / need);
		}

		public int GetHaveLevelupItemCount(int _petType)
		{
			return GetItemCount(GetExpItemID(_petType));
		}

		/// <summary>The exp items the pet can take: those the user has, up to the last level's exp.</summary>
		public int GetUsableExpItemCount(int _petType)
		{
			return Math.Max(0, Math.Min(GetHaveLevelupItemCount(_petType), GetMaxExp(_petType) - GetPetCurExp(_petType)));
		}

		public int GetPetCurStamina(int _petType)
		{
			return GetPet(_petType).Stamina;
		}

		public int GetPetMaxStamina(int _petType)
		{
			return GetMaxStamina(_petType, GetPetLevel(_petType));
		}

		public float GetStaminaRatio(int _petType)
		{
			int max = GetPetMaxStamina(_petType);
			return max <= 0 ? 0f : (float)GetPetCurStamina(_petType) / max;
		}

		/// <summary>The food that gives _staminaIncrease stamina each: as many are usable as fill the stamina up.</summary>
		public PetItemInfo GetPetStaminaItemInfo(int _petType, int _staminaIncrease)
		{
			PetItemInfo info = new PetItemInfo();
			string strID = GetStaminaItemID(_staminaIncrease);
			info.spriteName = "ITEM_" + strID;
			info.itemName = Localization.Get(strID);
			info.userHaveCount = GetItemCount(strID);
			info.staminaIncrease = _staminaIncrease;
			int missing = GetPetMaxStamina(_petType) - GetPetCurStamina(_petType);
			info.usableItemCount = Math.Max(0, Math.Min(info.userHaveCount, (missing + _staminaIncrease - 1) / _staminaIncrease));
			return info;
		}

		/// <summary>Feeds _smallCount PET_FOOD and _bigCount PET_FOOD_BIG; _onDone runs once the server has answered.</summary>
		public void UseStaminaItem(int _petType, int _smallCount, int _bigCount, Action _onDone)
		{
			Send(defUpdatePetInfo.UseStaminaItem, _petType, _smallCount, _bigCount, _onDone == null ? null : (Action<NetPackage>)(p => _onDone()));
		}

		/// <summary>Feeds _count exp items; _onDone gets the levels the pet gained.</summary>
		public void UseExpItem(int _petType, int _count, Action<int> _onDone)
		{
			int level = GetPetLevel(_petType);
			Send(defUpdatePetInfo.UseExpItem, _petType, _count, 0, p => _onDone?.Invoke(GetPetLevel(_petType) - level));
		}

		/// <summary>1329: a pet command (defUpdatePetInfo); the reply, every pet and item, is kept before _onDone runs.</summary>
		void Send(int _cmd, int _petType, int _param1, int _param2, Action<NetPackage> _onDone)
		{
			ActionParam param = new ActionParam();
			param["Cmd"] = _cmd;
			param["PetType"] = _petType;
			param["Param1"] = _param1;
			param["Param2"] = _param2;
			VNetManager.Instance.SendTcp(defActionType.Update_UserPetInfo, param, true, null, _onDone);
		}
	}
}
