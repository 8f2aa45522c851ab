using System;
using System.Collections.Generic;
using HFramework.Net;

namespace JalbeRa
{
	/// <summary>
	/// Handlers of the game server's replies, one per action.
	/// </summary>
	public class VRecvUser
	{
		/// <summary>
		/// 3000: the billing guid the server gave the product starts the store purchase.
		/// </summary>
		public static void ResInAppBuyStart( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			PurchaseMng.inst.buy(result.Get<string>("ProductId"), result.Get<long>("Guid"));
		}

		/// <summary>
		/// 3001/3002: the server verified the receipt and answers the user's gold and gems with the
		/// goods granted; the receipt backup is done with.
		/// </summary>
		public static void ResInAppBuy( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VUserManager user = VUserManager.Instance;
			user.SetUserInfo(user.GetNickName(), result.Get<int>("Gold"), result.Get<int>("Gem"), user.GetNoAdsMode());
			PurchaseMng.RemoveBackupPurchaseInfo(result.Get<long>("Guid"));
			PurchaseMng.inst.ResetBillingGuid();
		}

		/// <summary>1202: the user's info.</summary>
		public static void ResLoadUserInfo( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VDataUserInfo data = VUserManager.Instance.m_userInfo.m_Data;
			data.m_coffinSlot = result.Get<int>("CoffinSlot");
			data.m_scenarioID = result.Get<int>("ScenarioID");
			data.m_memberSlot = result.Get<int>("MemberSlot");
		}

		/// <summary>1204: the user's units, then the coffins that hold some of them.</summary>
		public static void ResLoadPlayerUnit( eNetReceiveType _type, GameAction _action )
		{
			VPlayerManager.Instance.SetLoadData(_action.GetResponseData().Get<List<VDataPlayerUnit>>("UnitList"));
			VCoffinManager.Instance.LoadData();
		}

		/// <summary>1205: the party decks.</summary>
		public static void ResLoadPlayerDeck( eNetReceiveType _type, GameAction _action )
		{
			VPlayerManager.Instance.SetDeckData(_action.GetResponseData().Get<List<VPlayerDeck>>("DeckList"));
		}

		/// <summary>1207: the equipment, worn items on their owners.</summary>
		public static void ResLoadItemEquip( eNetReceiveType _type, GameAction _action )
		{
			VEquipManager.Instance.SetLoadData(_action.GetResponseData().Get<List<VDataEquipInfo>>("EquipList"));
		}

		/// <summary>1217: the village's shops.</summary>
		public static void ResLoadFMartInfo( eNetReceiveType _type, GameAction _action )
		{
			VFieldManager.Instance.SetLoadData(_action.GetResponseData().Get<List<VPacketFMartInfo>>("MartList"));
		}

		/// <summary>1230: the Gochiri mission.</summary>
		public static void ResLoadGochiriMission( eNetReceiveType _type, GameAction _action )
		{
			VMGochiriMission.Instance.ChangePacketData(_action.GetResponseData().Get<VPacketGochiriMission>("GochiriMission"));
		}

		/// <summary>1400, 1310: a granted reward request, or a mail's, answers the user's gold and gems after it.</summary>
		public static void ResRequestReward( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VUserManager user = VUserManager.Instance;
			user.SetUserInfo(user.GetNickName(), result.Get<int>("Gold"), result.Get<int>("Gem"), user.GetNoAdsMode());
		}

		/// <summary>
		/// A refused purchase request counts one failure against the receipt backup of its guid
		/// (a refused 3000 sends none, so nothing is counted).
		/// </summary>
		public static void OnFailInAppBuy( NetPackage _package )
		{
			PurchaseMng.OnFailBackupPurchaseInfo(_package.Param.Get("Guid", 0L));
		}

		/// <summary>
		/// 1213: loads the achievements (_type 1) or daily missions (2) of a game mode (_modeType 0:
		/// every mode); ResLoadAchieveInfo keeps them, then _successCallback runs.
		/// </summary>
		public static void ReqLoadAchieveInfo( int _type, int _modeType, Action<NetPackage> _successCallback, Action<NetPackage> _failCallback )
		{
			ActionParam param = new ActionParam();
			param["ReqType"] = _type;
			param["ModeType"] = _modeType;
			VNetManager.Instance.SendTcp(defActionType.Load_AchieveInfo, param, true, null, _successCallback, _failCallback);
		}

		public static void ResLoadAchieveInfo( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VUserManager.Instance.SetAcheiveInfoList(result.Get<int>("ReqType"), result.Get<List<VPacketAchieveInfo>>("AchieveList"));
		}

		/// <summary>1214: the day rewards of the check events running.</summary>
		public static void ResLoadEventInfo( eNetReceiveType _type, GameAction _action )
		{
			VUserManager.Instance.SetEventList(_action.GetResponseData().Get<List<VPacketEventReward>>("RewardList"));
		}

		/// <summary>1215: the user's part in the check events.</summary>
		public static void ResLoadEventUserInfo( eNetReceiveType _type, GameAction _action )
		{
			VUserManager.Instance.SetEventUserInfo(_action.GetResponseData().Get<List<VPacketUserEventInfo>>("EventUserList"));
		}

		/// <summary>1233: the user's gem-spending event.</summary>
		public static void ResLoadGemEventInfo( eNetReceiveType _type, GameAction _action )
		{
			VMInGameEvent.Instance.PlayerGemEventInfo = _action.GetResponseData().Get<VPacketGemEventInfo>("GemEventInfo");
		}

		/// <summary>1235: the user's colosseum record and opponents.</summary>
		public static void ResLoadColosseumUI( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VMColosseum.Instance.m_recordInfo = result.Get<VPacketColosseumRecord>("RecordInfo");
			VMColosseum.Instance.m_targetUserList = result.Get<List<VPacketColosseumRank>>("TargetUserList");
		}

		/// <summary>1236: a page of the ranking.</summary>
		public static void ResColosseumRankInfo( eNetReceiveType _type, GameAction _action )
		{
			VMColosseum.Instance.m_rankList = _action.GetResponseData().Get<List<VPacketColosseumRank>>("ColosseumRankList");
		}

		/// <summary>1237: a ranked user's team.</summary>
		public static void ResColosseumRankUserInfo( eNetReceiveType _type, GameAction _action )
		{
			VMColosseum.Instance.m_rankUserInfo = _action.GetResponseData().Get<VPacketColosseumRank>("ColosseumRankUserInfo");
		}

		/// <summary>1403: a colosseum user's team.</summary>
		public static void ResColosseumUser( eNetReceiveType _type, GameAction _action )
		{
			VMColosseum.Instance.m_userData = _action.GetResponseData().Get<VPacketColosseumRank>("ColosseumUserData");
		}

		/// <summary>1238: a page of the colosseum defence history and today's claimed rewards.</summary>
		public static void ResLoadColosseumHistoryList( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VMColosseum.Instance.SetHistoryList(result.Get<int>("ReqStartIndex"), result.Get<List<VPacketPvpHistory>>("HistoryList"), result.Get<int>("RecvDefenceCount"));
		}

		/// <summary>1229 (and each pet update, 1329): the pets and the items they eat.</summary>
		public static void ResLoadUserPetInfo( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VMPet.Instance.SetLoadData(result.Get<List<VPacketPetInfo>>("PetList"), result.Get<Dictionary<string, int>>("ItemList"));
		}

		/// <summary>1211: the user's zone records.</summary>
		public static void ResLoadZoneRecord( eNetReceiveType _type, GameAction _action )
		{
			VFieldRewardManager.Instance.SetLoadData(_action.GetResponseData().Get<List<VPacketZoneRecord>>("ZoneRecordList"));
		}

		/// <summary>1309: the field the server recorded is the one played (none after a result); the zone records.</summary>
		public static void ResUpdateFieldInfo( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VFieldManager.Instance.SetCreateLocalField(result.Get<int>("FieldAID"), result.Get<int>("GameMode"));
			VFieldRewardManager.Instance.SetLoadData(result.Get<List<VPacketZoneRecord>>("ZoneRecordList"));
		}
	}
}
