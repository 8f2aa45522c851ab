using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using JalbeRa;
using UnityEngine;
using Xunit;
using static TestStart;

/// <summary>
/// The colosseum defence record and the gem-spending event, opened in the camp as the Host does,
/// for new guests of the servers' stand-in (Files/newuser.json).
/// </summary>
public class ColosseumTests
{
	const string Record = "UIRoot/Popup_ColosseumBattleRecord";

	[Fact]
	public void DefenceRecordsAreListedPagedInAndClaimedWithinTheDailyLimitAndTheColosseumIsLoaded()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		long other = VAccountManager.Instance.GetUserSerial();
		StartNewUser();
		long me = VAccountManager.Instance.GetUserSerial();
		UI_Control.Instance.OpenUI(eGUISetID.Popup_ColosseumBattleRecord);
		RunUntil(Settled);
		VMColosseum colosseum = VMColosseum.Instance;
		string screen = EngineHost.DescribeScreen();
		Assert.Contains("mBtnHistroyObj/0: \"Grimwald\"", screen);
		Assert.Contains("mBtnHistroyObj/set_cha/0/0/0: [cha_005]", screen);
		Assert.Contains("mBtnHistroyObj/num_time: \"26h 0m\"", screen);
		Assert.Equal(10, colosseum.GetHistoryCount);

		// The four colosseum actions came with it: the record and the opponent (1235), the ranking
		// (1236), its top ranker's team (1237) and the user's own (1403), units made battle data.
		Assert.Equal((1000, 2), (colosseum.m_recordInfo.Point, colosseum.m_recordInfo.Rank));
		Assert.Equal(other, colosseum.m_targetUserList[0].uPlayerID);
		List<VDataEquipInfo> equips = MathUtils.ParseJson<List<VDataEquipInfo>>(colosseum.m_targetUserList[0].EquipList);
		Assert.Equal(7, equips.Count);
		Assert.Subset(new HashSet<long>(MathUtils.ParseJson<List<VDataPlayerUnit>>(colosseum.m_targetUserList[0].UnitList).ConvertAll(m => m.m_uniqID)), new HashSet<long>(equips.ConvertAll(m => m.m_ownerID)));
		Assert.Equal(new[] { other, me }, colosseum.m_rankList.ConvertAll(m => m.uPlayerID));
		Assert.Equal((other, me), (colosseum.m_rankUserInfo.uPlayerID, colosseum.m_userData.uPlayerID));
		Assert.Equal(new[] { 100001, 100002, 100003, 100004 }, MathUtils.ParseJson<List<VDataPlayerUnit>>(colosseum.m_userData.UnitList).ConvertAll(m => m.m_assetID));

		// Five claims a day, each once: the gold comes, the button goes; the sixth is refused.
		int gold = VUserManager.Instance.GetGold();
		for (int i = 0; i < 6; i++)
		{
			EngineHost.Click(Record + "/0/0/0/mBtnHistroyObj/bt_receive");
			RunUntil(Settled);
		}
		Assert.Equal((gold + 500, 5), (VUserManager.Instance.GetGold(), colosseum.claimedDefenceCount));
		Assert.Contains(Record + "/1: \"5\"", EngineHost.DescribeScreen());
		Assert.Contains("CommonPopup/lbl_msg: \"" + Localization.Get("error_TodayDefenceRewardLimit"), EngineHost.DescribeScreen());
		Assert.False(colosseum.ReqHistoryReward(0, null));

		// Dragged past the list's end, the view pages in the rest.
		Assert.True(EngineHost.Drag(Record + "/0/0", 5));
		RunUntil(Settled);
		Assert.Equal(12, colosseum.GetHistoryCount);
		Assert.Contains("mBtnHistroyObj/0: \"Bastian\"", EngineHost.DescribeScreen());
	}

	[Fact]
	public void GemsSpentInTheEventReachATierClaimedOnce()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		// The event started an hour ago; the first tier asks for 200 gems: ten unit slot buys of 20.
		VGConfig.Instance.Set("UseGemEventStartDate", DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"));
		T_Camp_Consume_Gem_Reward tier = AssetManager.Instance.consume_Gem_Reward.FindIndex(1);
		UI_Control.Instance.OpenUI(eGUISetID.CharacterSelect);
		for (int i = 0; i < 10; i++)
		{
			EngineHost.Click("UIRoot/CharacterSelect/set_chaList/bt_expandSlot");
			EngineHost.Click("CommonPopup/bt_ok");
			RunUntil(Settled);
		}
		UI_Control.Instance.CloseUI(eGUISetID.CharacterSelect);

		UI_Control.Instance.OpenUI(eGUISetID.ConsumedGemRewardEvent);
		RunUntil(Settled);
		string screen = EngineHost.DescribeScreen();
		Assert.Contains("set_myUseGem/0: \"icon_gem 200\"", screen);
		Assert.Contains("num_myRank: \"1\"", screen);
		Assert.Contains("set_rank/0/0/0/0/2: \"icon_gem 200\"", screen);
		Assert.Contains("mRewardBtn/bt_receive/0: \"" + Localization.Get("reward2") + "\"", screen);

		EngineHost.Click("UIRoot/ConsumedGemRewardEvent/set_reward/0/0/0/mRewardBtn/bt_receive");
		RunUntil(Settled);
		Assert.Equal(1, VMInGameEvent.Instance.GetProgressIndexForGemReward());
		Assert.Contains("mRewardBtn/bt_receive/0: \"" + Localization.Get("receivedReward") + "\"", EngineHost.DescribeScreen());

		// A second tap asks for nothing: no refusal is shown and nothing comes.
		(int gold, int gem) = (VUserManager.Instance.GetGold(), VUserManager.Instance.GetGem());
		EngineHost.Click("UIRoot/ConsumedGemRewardEvent/set_reward/0/0/0/mRewardBtn/bt_receive");
		RunUntil(Settled);
		Assert.Null(EngineHost.FindPath("CommonPopup"));
		Assert.Equal((1, gold, gem), (VMInGameEvent.Instance.GetProgressIndexForGemReward(), VUserManager.Instance.GetGold(), VUserManager.Instance.GetGem()));
	}
}
