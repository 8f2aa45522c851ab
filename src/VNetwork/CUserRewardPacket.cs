namespace VNetwork
{
	/// <summary>
	/// A reward request (RequstReward 1400) and, as JSON in the reply's RewardJson, its result.
	/// reqType says what is asked (TYPE); paramStr and resultStr1 carry what that type names.
	/// </summary>
	public class CUserRewardPacket
	{
		public enum TYPE
		{
			CHARACTER_DISMISS = 6,				// 방생: paramStr = the units' IDs (JSON), resultStr1 = the materials given (JSON)
			CHARACTER_SLOT_EXPAND = 7,			// 캐릭터 슬롯 확장: resultStr1 = the new slot count
			COFFIN_EXPAND = 8,					// 관 슬롯 확장: resultStr1 = new slot value
			MART_BACHIRI_BUY = 10,				// 바치리 상점 구매: paramStr = the goods' mart aID, resultStr1 = its bought count
			COFFIN_IMMEDIATE_RECOVERY = 37,		// paramStr = unit ID
			COFFIN_DEC_TIME = 38,				// paramStr = unit ID, resultStr1 = uses, then the new start
			REQUEST_ACHIEVE_REWARD = 52,		// 도전과제 보상: paramStr = its AssetID
			REQUEST_DAILY_MISSION_REWARD = 53,	// 일일임무 보상: paramStr = its AssetID
			DAILY_CHECK = 54,					// 출석체크: resultStr1 = the day received
			EVENT_CHECK = 55,					// 이벤트 체크: resultStr1 = the day received
			REQUEST_GOCHIRI_MISSION_REWARD = 60,	// resultStr1 = the next mission (VPacketGochiriMission JSON)
			COLOSSEUM_DEFENCE_REWARD = 70,		// paramStr = the defence record's uID, resultStr1 = today's claims
			CONSUME_GEM_REWARD = 71,			// paramStr = the tier's ID, resultStr1 = the tiers claimed
		}

		public int reqType;
		public string paramStr = string.Empty;
		public string resultStr1 = string.Empty;
	}
}
