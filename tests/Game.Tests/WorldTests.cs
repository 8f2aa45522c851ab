using System;
using System.IO;
using System.Linq;
using JalbeRa;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static TestStart;

/// <summary>The World map in the camp the program builds: a zone's stage start and what stops it.</summary>
public class WorldTests
{
	const string Zones = "UIRoot/World/scroll/grid/";

	static string Scene() { return SceneManager.GetActiveScene().name; }
	static string Popup() { return CommonPopupManager.Instance.gameObject.activeSelf ? CommonPopupManager.Instance.lbl_msg.text : null; }

	static void OpenWorld()
	{
		UI_Control.Instance.CloseUI(eGUISetID.World);
		UI_Control.Instance.OpenUI(eGUISetID.World);
		RunUntil(() => false, 3);
	}

	[Fact]
	public void ExploreZoneWithAFullPartyPlaysItsBattleAndAWinClearsTheZone()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		OpenWorld();

		// Zone 1 is shown centred: a tap on it asks to set out (a party of 4: no newbie guide).
		EngineHost.Click(Zones + "0");
		Assert.Equal(Localization.Get("confirm_enterStage"), Popup());
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(() => Scene() == "Stage");
		Assert.Equal((1, defGameMode.Explore), (VFieldManager.Instance.GetFieldAID(), VFieldManager.Instance.GetFieldInfo().GameMode));

		// Zone 1's 16-18 rats and slimes fall to the new party (it loses only to 13 slimes or more).
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try { RunUntil(() => Scene() == "Camp" && Settled(), 5000); }
		finally { Console.SetOut(console); }
		Assert.Contains("[result] WIN", log.ToString());
		Assert.Equal(1, VFieldRewardManager.Instance.GetClearCountByAID(490001));
		Assert.False(VFieldManager.Instance.GetFieldInfo().IsValidData());
		int[] hp = VPlayerManager.Instance.GetPartyList().Select(m => m.GetHP()).ToArray();

		// Zone 2 is open now, but it needs the main character at LV.2.
		OpenWorld();
		EngineHost.Click(Zones + "1");
		EngineHost.Click(Zones + "1");
		Assert.Equal(string.Format(Localization.Get("warnig_NotEnoughLv"), 2), Popup());
		EngineHost.Click("CommonPopup/bt_ok");

		// The server kept the clear and the party's HP.
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
		Assert.Equal(1, VFieldRewardManager.Instance.GetClearCountByAID(490001));
		Assert.Equal(hp, VPlayerManager.Instance.GetPartyList().Select(m => m.GetHP()).ToArray());
	}

	[Fact]
	public void LockedZoneAndDeadMembersStopTheStartAndASmallPartyMeetsTheNewbieGuideFirst()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		OpenWorld();
		VPlayerUnit member = VPlayerManager.Instance.GetDeck().RtnUnitList()[0];

		EngineHost.Click(Zones + "1");
		EngineHost.Click(Zones + "1");
		Assert.Equal(Localization.Get("warning_not_open_stage"), Popup());
		EngineHost.Click("CommonPopup/bt_ok");

		member.HumanType = defHumanType.Dead;
		EngineHost.Click(Zones + "0");
		EngineHost.Click(Zones + "0");
		Assert.Equal(Localization.Get("error_hasDeadPartyMember"), Popup());
		EngineHost.Click("CommonPopup/bt_cancel");
		member.HumanType = defHumanType.Human;

		// A member at 0 HP stops the start once the field is set, before the scene moves.
		member.m_Data.m_hp = 0;
		EngineHost.Click(Zones + "0");
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(() => Popup() != null);
		Assert.Equal(Localization.Get("error_partyMemberDead"), Popup());
		RunUntil(() => false, 10);
		Assert.Equal("Camp", Scene());
		EngineHost.Click("CommonPopup/bt_ok");
		member.m_Data.m_hp = member.GetMaxHP();

		// Three members: the field set out to is left (RemovePortal), then the newbie guide goes on to the stage.
		VPlayerManager.Instance.GetDeck().m_idList.Remove(member.GetUniqID());
		EngineHost.Click(Zones + "0");
		Assert.Equal(Localization.Get("RemovePortal"), Popup());
		EngineHost.Click("CommonPopup/bt_ok");
		Assert.True(UI_Control.Instance.IsOpenUI(eGUISetID.Popup_newbieGuide));
		EngineHost.Click("UIRoot/Popup_newbieGuide/bt_goStage");
		RunUntil(() => Scene() == "Stage");
		Assert.Equal(3, VPlayerManager.Instance.m_partyList.Count);
	}

	[Fact]
	public void StoryChapterPlaysThePartyTheWorldMapChecked()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		// Chapter 1 takes one member, the main hero: he alone is the party the map checks.
		long hero = VPlayerManager.Instance.GetList().Find(m => m.HumanType == defHumanType.VampireMan).GetUniqID();
		VPlayerManager.Instance.GetDeck().m_idList.Clear();
		VPlayerManager.Instance.GetDeck().m_idList.Add(hero);
		OpenWorld();

		EngineHost.Click("UIRoot/World/bt_modeSwap");
		RunUntil(() => false, 3);
		EngineHost.Click(Zones + "0");
		RunUntil(() => Scene() == "Stage");
		Assert.Equal(defGameMode.Scenario, VUserManager.Instance.GetGameMode());
		Assert.Equal(new[] { hero }, VPlayerManager.Instance.m_partyList.Select(m => m.GetUniqID()).ToArray());
	}
}
