/*
 * Tracks which player units are resting in coffins and sends the server requests that put a unit
 * in, shorten its rest, finish it, skip it or cancel it. uIDList holds the unique IDs of resting
 * units. It is saved as JSON under SaveKey_LocalCoffinData through Crypto prefs after each add or
 * remove, and LoadData rebuilds it from units whose HumanType is Coffin when the counts differ.
 * Unit state and the list change only inside network callbacks. LoadData also fills the per-grade
 * rest durations, so IsHaveRecoverDoneUnit and GetNeedTimeByGrade read zeros until it has run.
 */
using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;
using UnityEngine;
using JalbeRa;
using VNetwork;

internal class VCoffinManager : Singleton<VCoffinManager>
{
	public const string SaveKey_LocalCoffinData = "player_coffinData";

	public List<long> uIDList = new List<long>();

	/// <summary>
	/// Rest duration in seconds for grades 1 to 5, stored at indices 0 to 4.
	/// </summary>
	private int[] needTimeByGrade = new int[5];

	/// <summary>
	/// The stored m_coffinSlot counts slots beyond the first: a stored 0 gives 1 unlocked slot.
	/// </summary>
	public int unlockedCoffinSlotCount
	{
		get
		{
			return Singleton<VUserManager>.Instance.m_userInfo.m_Data.m_coffinSlot + 1;
		}
	}

	/// <summary>
	/// Counts units in the Coffin state from the player manager rather than from uIDList. For
	/// example, 3 unlocked slots and 2 Coffin units give 1; with more Coffin units than unlocked
	/// slots the result goes negative.
	/// </summary>
	public int availCoffinSlotCount
	{
		get
		{
			int freeSlotCount = unlockedCoffinSlotCount;
			List<VPlayerUnit> list = Singleton<VPlayerManager>.Instance.GetList();
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].HumanType == defHumanType.Coffin)
				{
					freeSlotCount--;
				}
			}
			return freeSlotCount;
		}
	}

	public int RecoveringUnitCount
	{
		get
		{
			return uIDList.Count;
		}
	}

	public bool IsValidCoffinSlot()
	{
		return availCoffinSlotCount > 0;
	}

	/// <summary>
	/// The server returns the unit ID in strParam1 and the start timestamp in strParam2. The ID is
	/// added and saved before the unit is marked Coffin with that start date, and nothing local
	/// changes on failure.
	/// </summary>
	public void AddCoffinUnit(VPlayerUnit _pUnit, Action _successCallBack, Action _failCallBack = null)
	{
		Singleton<VPlayerManager>.Instance.NetRequest(defUpdatePlayerCmd.CoffinEnter, _pUnit.GetUniqID().ToString(), string.Empty, string.Empty, true, delegate(NetPackage netPackage)
		{
			ActionResult responseData = netPackage.GetResponseData();
			string uIDText = responseData.Get<string>("strParam1");
			string startText = responseData.Get<string>("strParam2");
			long uID = uIDText.ToLong();
			long coffinTimestamp = startText.ToLong();
			uIDList.Add(uID);
			SaveLocal();
			_pUnit.HumanType = defHumanType.Coffin;
			_pUnit.m_Data.m_coffinDate = NetTimeUtil.TimeFromTimestamp(coffinTimestamp);
			if (_successCallBack != null)
			{
				_successCallBack();
			}
		}, delegate
		{
			if (_failCallBack != null)
			{
				_failCallBack();
			}
		});
	}

	public void RemoveCoffinList(long _uID)
	{
		uIDList.Remove(_uID);
		SaveLocal();
	}

	/// <summary>
	/// Sends one request for each matching list entry and returns false in every case. On success
	/// the unit's coffin date is replaced with the timestamp from resultStr1 of the reward JSON;
	/// failure is ignored.
	/// </summary>
	public bool DecTime(long _uID, int useCount, Action _callBack)
	{
		for (int i = 0; i < uIDList.Count; i++)
		{
			if (uIDList[i] != _uID)
			{
				continue;
			}
			VPlayerUnit pUnit = Singleton<VPlayerManager>.Instance.FindUniqID(_uID);
			CUserRewardPacket cUserRewardPacket = new CUserRewardPacket();
			cUserRewardPacket.reqType = (int)CUserRewardPacket.TYPE.COFFIN_DEC_TIME;
			cUserRewardPacket.paramStr = _uID.ToString();
			cUserRewardPacket.resultStr1 = useCount.ToString();
			Singleton<VRewardManager>.Instance.SendRequest(cUserRewardPacket, delegate(NetPackage package)
			{
				ActionResult responseData = package.GetResponseData();
				CUserRewardPacket result = MathUtils.ParseJson<CUserRewardPacket>(responseData.Get<string>("RewardJson"));
				long timestamp = result.resultStr1.ToLong();
				pUnit.m_Data.m_coffinDate = NetTimeUtil.TimeFromTimestamp(timestamp);
				if (_callBack != null)
				{
					_callBack();
				}
			}, delegate
			{
			}, 1);
		}
		return false;
	}

	/// <summary>
	/// A unit is done once its coffin date plus its grade's duration has passed. For example, a
	/// start at 10:00, a duration of 3600 s and a current time of 11:01 give a span of -1 minute,
	/// so the result is true. Units that cannot be found are skipped.
	/// </summary>
	public bool IsHaveRecoverDoneUnit()
	{
		for (int i = 0; i < uIDList.Count; i++)
		{
			VPlayerUnit vPlayerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(uIDList[i]);
			if (vPlayerUnit == null)
			{
				continue;
			}
			int needTime = GetNeedTimeByGrade(vPlayerUnit.GetGrade());
			TimeSpan timeSpan = vPlayerUnit.m_Data.m_coffinDate.AddSeconds(needTime) - NetDateTime.Now;
			if (timeSpan.TotalMinutes < 0.0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Does not check uIDList before sending. On success the unit becomes Human with full HP and MP
	/// and is then removed from the list; no failure callback is given.
	/// </summary>
	public void ImmediateRecover(long _uID, Action _callBack)
	{
		CUserRewardPacket cUserRewardPacket = new CUserRewardPacket();
		cUserRewardPacket.reqType = (int)CUserRewardPacket.TYPE.COFFIN_IMMEDIATE_RECOVERY;
		cUserRewardPacket.paramStr = _uID.ToString();
		Singleton<VRewardManager>.Instance.SendRequest(cUserRewardPacket, delegate
		{
			VPlayerUnit vPlayerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(_uID);
			vPlayerUnit.HumanType = defHumanType.Human;
			vPlayerUnit.m_Data.m_hp = vPlayerUnit.GetMaxHP();
			vPlayerUnit.m_Data.m_mp = vPlayerUnit.GetMaxMP();
			RemoveCoffinList(_uID);
			if (_callBack != null)
			{
				_callBack();
			}
		}, null, 0);
	}

	/// <summary>
	/// Acts only for IDs in the list. On failure the unit is set back to Coffin, an error popup is
	/// shown and the error code and message are stored as server data.
	/// </summary>
	public void RecoverDone(long _uID, Action _callBack)
	{
		if (uIDList.Contains(_uID))
		{
			Singleton<VPlayerManager>.Instance.NetRequest(defUpdatePlayerCmd.CoffinComplete, _uID.ToString(), string.Empty, string.Empty, true, delegate
			{
				VPlayerUnit vPlayerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(_uID);
				vPlayerUnit.HumanType = defHumanType.Human;
				vPlayerUnit.m_Data.m_hp = vPlayerUnit.GetMaxHP();
				vPlayerUnit.m_Data.m_mp = vPlayerUnit.GetMaxMP();
				RemoveCoffinList(_uID);
				if (_callBack != null)
				{
					_callBack();
				}
			}, delegate(NetPackage failPackage)
			{
				VPlayerUnit vPlayerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(_uID);
				vPlayerUnit.HumanType = defHumanType.Coffin;
				CommonPopupManager.Instance.SimpleError("coffin_RecoverError");
				string data = string.Concat(failPackage.ErrorCode, failPackage.ErrorMsg);
				Singleton<VGSaveData>.Instance.SetServerData("Coffin Recover Fail", data);
			});
		}
	}

	/// <summary>
	/// Success and failure both leave the unit Dead and removed from the list; only success calls
	/// _successCB.
	/// </summary>
	public void CancleRecovering(long _uID, Action _successCB)
	{
		if (uIDList.Contains(_uID))
		{
			VPlayerUnit pUnit = Singleton<VPlayerManager>.Instance.FindUniqID(_uID);
			Singleton<VPlayerManager>.Instance.NetRequest(defUpdatePlayerCmd.CoffinCancel, _uID.ToString(), string.Empty, string.Empty, true, delegate(NetPackage package)
			{
				ActionResult responseData = package.GetResponseData();
				pUnit.HumanType = defHumanType.Dead;
				RemoveCoffinList(_uID);
				if (_successCB != null)
				{
					_successCB();
				}
			}, delegate
			{
				pUnit.HumanType = defHumanType.Dead;
				RemoveCoffinList(_uID);
			});
		}
	}

	/// <summary>
	/// The cost type picks the popup icon, and other types leave it empty. After the player answers
	/// yes, IsValid checks whether -cost can be applied before COFFIN_EXPAND is sent, and the new
	/// slot value is read from resultStr1 of the reward JSON.
	/// </summary>
	public void ExpandCoffin(int coffinSlot, int cost, int costType, Action _successAction)
	{
		string icon = string.Empty;
		switch (costType)
		{
		case defRewardType.Gold:
			icon = "icon_gold";
			break;
		case defRewardType.Gem:
			icon = "icon_gem";
			break;
		}
		CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("coffin_unlock_ask", true), delegate
		{
			if (Singleton<VRewardManager>.Instance.IsValid(costType, string.Empty, -cost, 1))
			{
				CUserRewardPacket cUserRewardPacket = new CUserRewardPacket();
				cUserRewardPacket.reqType = (int)CUserRewardPacket.TYPE.COFFIN_EXPAND;
				Singleton<VRewardManager>.Instance.SendRequest(cUserRewardPacket, delegate(NetPackage netPackage)
				{
					ActionResult responseData = netPackage.GetResponseData();
					CUserRewardPacket result = MathUtils.ParseJson<CUserRewardPacket>(responseData.Get<string>("RewardJson"));
					Singleton<VUserManager>.Instance.m_userInfo.m_Data.m_coffinSlot = result.resultStr1.ToInt();
					if (_successAction != null)
					{
						_successAction();
					}
				}, null, 1);
			}
		}, null, icon, cost.ToString(), string.Empty, string.Empty);
	}

	public bool IsRestUnit(VPlayerUnit _pUnit)
	{
		return uIDList.Contains(_pUnit.GetUniqID());
	}

	public bool IsRestUnit(long _uID)
	{
		return uIDList.Contains(_uID);
	}

	/// <summary>
	/// True only when the index is inside the list and the stored ID is nonzero.
	/// </summary>
	public bool IsRestSlot(int _index)
	{
		if (uIDList.Count <= _index)
		{
			return false;
		}
		return uIDList[_index] != 0;
	}

	/// <summary>
	/// Returns -1 for an index past the end, while GetCoffininfoByIndex returns 0 in that case.
	/// </summary>
	public long GetCoffinInfo(int _index)
	{
		if (_index >= uIDList.Count)
		{
			return -1L;
		}
		return uIDList[_index];
	}

	public long GetCoffininfoByIndex(int _index)
	{
		if (_index >= uIDList.Count)
		{
			return 0L;
		}
		return uIDList[_index];
	}

	/// <summary>
	/// One more than the unlocked count: with 2 slots unlocked this returns 3.
	/// </summary>
	public int GetUnlockTargetSlotIndex()
	{
		return unlockedCoffinSlotCount + 1;
	}

	public void SaveLocal()
	{
		string data = uIDList.ToJson();
		Crypto.SetPrefsString(SaveKey_LocalCoffinData, data);
	}

	/// <summary>
	/// The rebuild compares counts only, so a list with the right count but different IDs is kept.
	/// Outside Korea each grade's base time is multiplied by the REVIVAL_TIME_n_FACTOR config
	/// value, which defaults to 1, and the result is truncated: 3600 s with factor 0.5 becomes
	/// 1800.
	/// </summary>
	public void LoadData()
	{
		int restCount = 0;
		List<VPlayerUnit> units = Singleton<VPlayerManager>.Instance.GetList();
		List<long> restUIDs = new List<long>();
		for (int i = 0; i < units.Count; i++)
		{
			if (units[i].HumanType == defHumanType.Coffin)
			{
				restCount++;
				restUIDs.Add(units[i].GetUniqID());
			}
		}
		if (uIDList.Count != restCount)
		{
			uIDList.Clear();
			uIDList = restUIDs;
		}
		for (int j = 0; j < needTimeByGrade.Length; j++)
		{
			int needTime = Singleton<AssetManager>.Instance.camp_coffin.FindIndex(j + 1)._need_time;
			if (VNetManager.Instance.GetNationCode() != defNationCode.Korea)
			{
				string factorKey = string.Format("REVIVAL_TIME_{0}_FACTOR", j + 1);
				float factor = Singleton<VGConfig>.Instance.Get(factorKey, 1f).ToFloat();
				needTime = (int)((float)needTime * factor);
			}
			needTimeByGrade[j] = needTime;
		}
	}

	public void ClearData()
	{
	}

	/// <summary>
	/// Grades 1 to 5 read index grade - 1; any other grade gives -1.
	/// </summary>
	public int GetNeedTimeByGrade(int _grade)
	{
		if (_grade <= 0)
		{
			return -1;
		}
		if (_grade > needTimeByGrade.Length)
		{
			return -1;
		}
		return needTimeByGrade[_grade - 1];
	}
}
