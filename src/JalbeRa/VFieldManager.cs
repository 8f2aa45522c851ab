using System.Collections.Generic;
using HFramework;
using HFramework.Net;

namespace JalbeRa
{
	/// <summary>
	/// One village merchant's saved shop (1217): MartID is its defFieldMartType and MartInfoJson
	/// its goods. The village shop's record (Bachiri) also keeps the character shop (slot 1) and
	/// the NPC slot (slot 2): each one's table row and goods.
	/// </summary>
	public class VPacketFMartInfo
	{
		public int MartID;
		public string MartInfoJson = string.Empty;
		public int MartSlotID1;
		public string MartSlotInfo1 = string.Empty;
		public int MartSlotID2;
		public string MartSlotInfo2 = string.Empty;
	}

	/// <summary>
	/// The village's shops: Chochiri's equipment and Bachiri's potions at the village's mart level,
	/// and beside Bachiri the character shop and the NPC slot of the village's shop type. A shop
	/// with no saved stock makes new stock from the tables and saves it (Update_FMartInfo). And the
	/// field being played, which the Stage plays.
	/// </summary>
	public class VFieldManager : Singleton<VFieldManager>
	{
		const int c_MartLevel = 1;
		const string c_MartType = "MART_001";	// the first zone's shop type (T_Field_Zone_Info._mart_strID)

		VPacketFMartInfo m_ChochiriInfo;
		VPacketFMartInfo m_BachiriInfo;
		internal VMart_Chochiri m_MartChochiri = new VMart_Chochiri();
		internal VMart_Bachiri m_MartBachiri = new VMart_Bachiri();
		VMart_Slot1 m_MartSlot1 = new VMart_Slot1();
		internal VMart_Slot2 m_MartSlot2 = new VMart_Slot2();

		public int MartItemCount
		{
			get { return m_MartBachiri.m_itemList.Count; }
		}

		public VGBaciriMart GetBarchiriMartItem(int _index)
		{
			return m_MartBachiri.m_itemList[_index];
		}

		public VMart_Slot1 GetMartSlot1()
		{
			return m_MartSlot1;
		}

		/// <summary>The village's shops as the game server loaded them (1217); the units are loaded before.</summary>
		public void SetLoadData(List<VPacketFMartInfo> _martList)
		{
			m_ChochiriInfo = _martList.Find(m => m.MartID == defFieldMartType.Chochiri);
			m_BachiriInfo = _martList.Find(m => m.MartID == defFieldMartType.Bachiri);
			bool newMart = false;
			if (m_ChochiriInfo != null)
			{
				newMart |= string.IsNullOrEmpty(m_ChochiriInfo.MartInfoJson);
				m_MartChochiri.SetLoadData(m_ChochiriInfo, c_MartLevel);
			}
			if (m_BachiriInfo == null)
			{
				return;
			}
			newMart |= string.IsNullOrEmpty(m_BachiriInfo.MartInfoJson);
			m_MartBachiri.SetLoadData(m_BachiriInfo, c_MartLevel);
			if (newMart)
			{
				SaveData_Mart();
			}

			// A slot with no row yet gets its first stock.
			if (m_BachiriInfo.MartSlotID1 == 0)
			{
				m_MartSlot1 = VMart_Slot1.CreateData(c_MartType);
				SaveData_Slot1();
			}
			else
			{
				m_MartSlot1.SetLoadData(m_BachiriInfo, c_MartType);
			}
			if (m_BachiriInfo.MartSlotID2 == 0)
			{
				m_MartSlot2 = VMart_Slot2.CreateData(c_MartType);
				SaveData_Slot2();
			}
			else
			{
				m_MartSlot2.SetLoadData(m_BachiriInfo, c_MartType);
			}
		}

		public void SaveData_Mart()
		{
			if (m_ChochiriInfo != null)
			{
				m_ChochiriInfo.MartInfoJson = m_MartChochiri.GetSaveData();
				Send(m_ChochiriInfo);
			}
			if (m_BachiriInfo != null)
			{
				m_BachiriInfo.MartInfoJson = m_MartBachiri.GetSaveData();
				Send(m_BachiriInfo);
			}
		}

		public void SaveData_Slot1()
		{
			if (m_BachiriInfo != null && m_MartSlot1.IsValid())
			{
				m_BachiriInfo.MartSlotID1 = m_MartSlot1.GetAsset().ID;
				m_BachiriInfo.MartSlotInfo1 = m_MartSlot1.GetSaveData();
				Send(m_BachiriInfo);
			}
		}

		public void SaveData_Slot2()
		{
			if (m_BachiriInfo != null && m_MartSlot2.IsValid())
			{
				m_BachiriInfo.MartSlotID2 = m_MartSlot2.GetAsset().ID;
				m_BachiriInfo.MartSlotInfo2 = m_MartSlot2.GetSaveData();
				Send(m_BachiriInfo);
			}
		}

		void Send(VPacketFMartInfo _info)
		{
			ActionParam param = new ActionParam();
			param["MartID"] = _info.MartID;
			param["MartInfoJson"] = _info.MartInfoJson;
			param["MartSlotID1"] = _info.MartSlotID1;
			param["MartSlotInfo1"] = _info.MartSlotInfo1;
			param["MartSlotID2"] = _info.MartSlotID2;
			param["MartSlotInfo2"] = _info.MartSlotInfo2;
			VNetManager.Instance.SendTcp(defActionType.Update_FMartInfo, param, true);
		}

		VGFieldInfo m_FieldInfo = new VGFieldInfo();

		public VGFieldInfo GetFieldInfo()
		{
			return m_FieldInfo;
		}

		public int GetFieldAID()
		{
			return m_FieldInfo.CurrentFieldAID;
		}

		/// <summary>A new field on this device: the Stage plays it, with none of the last field's traps.</summary>
		public void SetCreateLocalField(int _fieldAID, int _gameMode)
		{
			m_FieldInfo = new VGFieldInfo();
			m_FieldInfo.CurrentFieldAID = _fieldAID;
			m_FieldInfo.GameMode = _gameMode;
			VMTrap.Instance.ClearLocalData();
		}

		const int c_MaxTorchlight = 1000;

		/// <summary>Whether the zone (a T_Field_Info._zone) is a story chapter's.</summary>
		public bool IsStoryMode(int _fieldAID)
		{
			GameAsset.T_Field_Zone_Info zone = Singleton<GameAsset.AssetManager>.Instance.zoneInfo.Find(m => m._zone == _fieldAID);
			return zone != null && zone._mode == defGameMode.Scenario;
		}

		public bool IsStoryMode(GameAsset.T_Field_Info _field)
		{
			return _field != null && IsStoryMode(_field._zone);
		}

		/// <summary>
		/// 1309 GameModeStart: the game server records the field (the zone) the user sets out to in the
		/// mode, with the deck _activeIdx; the answered field is then the one the Stage plays, with
		/// none of the last field's traps (VRecvUser.ResUpdateFieldInfo), and _callback runs.
		/// </summary>
		public void NetStartGameMode(int _gameMode, int _fieldAID, int _activeIdx, System.Action<NetPackage> _callback)
		{
			SendFieldInfo(defUpdateFieldCmd.GameModeStart, _gameMode, _fieldAID, _activeIdx, 0, _callback);
		}

		/// <summary>1309 GameModeResult: the field ends; a clear counts on the zone's record. None is played after it.</summary>
		public void NetResultGameMode(bool _isClear, System.Action<NetPackage> _callback)
		{
			SendFieldInfo(defUpdateFieldCmd.GameModeResult, m_FieldInfo.GameMode, m_FieldInfo.CurrentFieldAID, 0, _isClear ? 1 : 0, _callback);
		}

		void SendFieldInfo(int _cmd, int _gameMode, int _fieldAID, int _deckIndex, int _isClear, System.Action<NetPackage> _callback)
		{
			ActionParam param = new ActionParam();
			param["Cmd"] = _cmd;
			param["GameMode"] = _gameMode;
			param["FieldAID"] = _fieldAID;
			param["DeckIndex"] = _deckIndex;
			param["IsClear"] = _isClear;
			VNetManager.Instance.SendTcp(defActionType.Update_FieldInfo, param, true, null, _callback);
		}

		/// <summary>The field's torch burns at its brightest.</summary>
		public void SetMaxTorchlight()
		{
			m_FieldInfo.Torchlight = c_MaxTorchlight;
		}
	}
}
