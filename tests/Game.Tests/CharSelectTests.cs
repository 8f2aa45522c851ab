using System.Collections.Generic;
using GameAsset;
using JalbeRa;
using UnityEngine;
using Xunit;
using static TestStart;

/// <summary>
/// The unit list in each of its modes, opened in the camp as the player opens it, on a new guest of
/// the servers' stand-in (Files/newuser.json: Aldo, Mira, Soren, Ella in the party, the main hero
/// Bram, and Tess, a level 3 two-star).
/// </summary>
public class CharSelectTests
{
	const string Screen = "UIRoot/CharacterSelect/";
	const string Row = Screen + "set_chaList/scroll/grid/bt_charSelect";	// the first row shown
	const string Slot = Screen + "set_deck/grid/bt_charDeck";				// the first deck slot
	const string Ok = "CommonPopup/bt_ok";

	static void Restart()
	{
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
	}

	static void Tap(params string[] _paths)
	{
		foreach (string path in _paths)
		{
			Assert.True(EngineHost.Click(path), path);
			RunUntil(Settled);
		}
	}

	static VPlayerUnit Unit(int _assetID)
	{
		return VPlayerManager.Instance.GetList().Find(m => m.m_Data.m_assetID == _assetID);
	}

	static long ID(int _assetID)
	{
		return Unit(_assetID).GetUniqID();
	}

	static string Message()
	{
		return CommonPopupManager.Instance.lbl_msg.text;
	}

	/// <summary>The unit is dead, saved so as a lost battle saves its fallen.</summary>
	static void Die(VPlayerUnit _unit)
	{
		_unit.HumanType = defHumanType.Dead;
		VPlayerManager.Instance.NetSaveUnitList(new List<long> { _unit.GetUniqID() }, 1);
		RunUntil(Settled);
	}

	[Fact]
	public void PartyMemberLeavesAnotherJoinsADragReordersAndConfirmSavesTheDeck()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		UI_Control.Instance.OpenUI(eGUISetID.CharacterSelect);
		Assert.Equal(Localization.Get("SetParty0"), EngineHost.FindPath(Screen + "Frame/txt_title").GetComponent<UILabel>().text);

		// A tap on Mira's slot opens the sub-menu: she leaves. By level, Tess is the first row: she joins.
		Tap(Slot, Screen + "set_subMenu/bt_join", Screen + "tabs/0", Row);
		Assert.Equal(Localization.Get("PartyIn"), EngineHost.FindPath(Screen + "set_subMenu/bt_join/0").GetComponent<UILabel>().text);
		Tap(Screen + "set_subMenu/bt_join");

		// Soren's slot, the first, dragged past the last one goes last.
		Assert.True(EngineHost.Hold(Slot, new Vector3(-174f, 0f, 0f)));
		EngineHost.Hold(null, new Vector3(300f, 0f, 0f));
		RunUntil(() => false, 20);
		EngineHost.Release();
		RunUntil(() => false, 2);
		Tap(Screen + "set_deck/set_info/bt_confirm");
		Assert.False(UI_Control.Instance.IsOpenUI(eGUISetID.CharacterSelect));

		long[] party = { ID(100004), ID(100001), ID(100006), ID(100003) };
		Assert.Equal(party, VPlayerManager.Instance.GetPartyList().ConvertAll(m => m.GetUniqID()));
		Restart();
		Assert.Equal(party, VPlayerManager.Instance.GetDeck().m_idList);
	}

	[Fact]
	public void AFullPartyADeadUnitAndAWorkingUnitCannotJoin()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		UI_Control.Instance.OpenUI(eGUISetID.CharacterSelect);
		Tap(Screen + "tabs/0", Row, Screen + "set_subMenu/bt_join");
		Assert.Equal(Localization.Get("error_partyMemberFull"), Message());

		Tap(Ok, Slot, Screen + "set_subMenu/bt_join");
		Unit(100006).m_Data.m_workType = (int)CharacterClass.NCharacter.eWORKTYPE.WORK_START;
		Tap(Row, Screen + "set_subMenu/bt_join");
		Assert.Equal(Localization.Get("error_already_working_character"), Message());

		Die(Unit(100006));
		Tap(Ok, Row, Screen + "set_subMenu/bt_join");
		Assert.Equal(Localization.Get("error_partyMemberDead"), Message());
	}

	[Fact]
	public void CoffinTakesTheDeadPartyMemberItsRestEndsInRecoveryAndASlotIsBought()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VPlayerUnit aldo = Unit(100001);
		Die(aldo);
		Tap("UIRoot/bt_coffin", Row);
		Assert.Equal(Localization.Get("coffin_rest_ask"), Message());

		// He is in the party: asked first, he leaves it, then rests in the free coffin.
		Tap(Ok);
		Assert.Equal(Localization.Get("error_ArePartyMemeber"), Message());
		Tap(Ok);
		Assert.Equal((defHumanType.Coffin, 3), (aldo.HumanType, VPlayerManager.Instance.GetPartyList().Count));
		Assert.Equal(aldo.GetResName(), EngineHost.FindPath(Screen + "set_coffin/grid/bt_coffinSlot/cha").GetComponent<UISprite>().spriteName);
		Assert.NotNull(EngineHost.FindPath(Row + "/set_recovery/1"));

		// A second coffin: OK shows the icon and price of the table's row for it, and charges them.
		T_Camp_Coffin_Slot next = AssetManager.Instance.coffinUnlock.Find(m => m._index == VCoffinManager.Instance.GetUnlockTargetSlotIndex());
		int gold = VUserManager.Instance.GetGold();
		Tap(Screen + "set_coffin/set_info/bt_expand");
		Assert.Equal(("icon_" + next._cost_type.ToLower(), next._cost_value.ToString()), (EngineHost.FindPath(Ok + "/icon").GetComponent<UISprite>().spriteName, EngineHost.FindPath(Ok + "/lbl_ok").GetComponent<UILabel>().text));
		Tap(Ok);
		Assert.Equal((2, gold - next._cost_value), (VCoffinManager.Instance.unlockedCoffinSlotCount, VUserManager.Instance.GetGold()));

		// A tap on the coffin before its time offers the recovery at once for gems, with no price on OK.
		Tap(Screen + "set_coffin/grid/bt_coffinSlot");
		Assert.Equal(Localization.Get("coffin_immediate_ask"), Message());
		Assert.Null(EngineHost.FindPath(Ok + "/icon") ?? EngineHost.FindPath(Ok + "/lbl_ok"));

		// Its time shortened by its grade's whole rest, a tap on the coffin ends it.
		Tap("CommonPopup/bt_cancel");
		int done = 0;
		VCoffinManager.Instance.DecTime(aldo.GetUniqID(), 2, () => done++);
		RunUntil(() => done == 1);
		Tap(Screen + "set_coffin/grid/bt_coffinSlot");
		Assert.Equal((Localization.Get("recovery_done"), defHumanType.Human), (Message(), aldo.HumanType));
		Assert.NotNull(EngineHost.FindPath(Screen + "set_chaList/txt_empty"));
		Restart();
		Assert.Equal((defHumanType.Human, 3), (Unit(100001).HumanType, VPlayerManager.Instance.GetDeck().m_idList.Count));
	}

	[Fact]
	public void BittenUnitsAreGoneAndTheMainHeroRisesALevel()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		long tess = ID(100006);
		UI_Control.Instance.UIOn_Breed();
		Unit(100001).m_Data.m_lockType = (int)CharacterClass.NCharacter.eLockType.E_NCharacter_Lock;
		Tap(Row);
		Assert.Equal(Localization.Get("error_Locked_character"), Message());

		// Tess (level 3, two stars) gives 210 exp: level 2 at 100, 90 short of level 3 at 300.
		Tap(Ok, Screen + "tabs/0", Row);
		Assert.Equal(("210", "90"), (EngineHost.FindPath(Screen + "set_breed/set_selectedCha/num_exp").GetComponent<UILabel>().text, EngineHost.FindPath(Screen + "set_breed/num_remainExp").GetComponent<UILabel>().text));
		Tap(Screen + "set_breed/bts/bt_breed", Ok);
		Assert.Equal((2, 210), (VPlayerManager.Instance.GetMainLevel(), VPlayerManager.Instance.GetMainUnit().m_Data.m_exp));
		Assert.Null(VPlayerManager.Instance.FindUniqID(tess));

		Restart();
		Assert.Equal((2, 5), (VPlayerManager.Instance.GetMainLevel(), VPlayerManager.Instance.GetList().Count));
		Assert.Null(VPlayerManager.Instance.FindUniqID(tess));
	}

	[Fact]
	public void DismissedUnitIsGoneFromTheServerAndTheListForItsStones()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		long tess = ID(100006);
		Tap("UIRoot/bt_extractor", Row);
		Assert.Equal(Localization.Get("error_cantExtract_party"), Message());

		// Tess (two stars) shows the dismissal table's one two-star stone.
		Tap(Ok, Screen + "tabs/0", Row);
		Assert.Equal(("icon_stone_2", "1"), (EngineHost.FindPath(Screen + "set_extractor/set_reward/grid/stone/icon").GetComponent<UISprite>().spriteName, EngineHost.FindPath(Screen + "set_extractor/set_reward/grid/stone/num").GetComponent<UILabel>().text));
		Tap(Screen + "set_extractor/bt_fire", Ok);
		Assert.Null(VPlayerManager.Instance.FindUniqID(tess));
		Assert.Null(EngineHost.FindPath(Screen + "set_extractor/set_reward/grid/stone"));
		Assert.DoesNotContain("LV.3", EngineHost.DescribeScreen());

		// The server has let her go: a new start has no Tess.
		Restart();
		Assert.Null(VPlayerManager.Instance.FindUniqID(tess));
	}

	[Fact]
	public void SortChoiceAndBoughtSlotsAreKeptForTheNextStart()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		UI_Control.Instance.OpenUI(eGUISetID.CharacterSelect);
		Tap(Screen + "tabs/0");

		// Five more slots for 20 gems (T_Character_Common), twelve times; the thirteenth time the gems are short.
		for (int i = 0; i < 13; i++)
		{
			Tap(Screen + "set_chaList/bt_expandSlot", Ok);
		}
		Assert.Equal((70, 10), (VUserManager.Instance.GetMaxSlot_Member(), VUserManager.Instance.GetGem()));
		Assert.Equal("6 / 70", EngineHost.FindPath(Screen + "set_deck/set_info/set_count/0").GetComponent<UILabel>().text);
		UI_Control.Instance.CloseUI(eGUISetID.CharacterSelect);

		Restart();
		UI_Control.Instance.OpenUI(eGUISetID.CharacterSelect);
		Assert.Equal("LV.3", EngineHost.FindPath(Row + "/set_status/num_level").GetComponent<UILabel>().text);
		Assert.Equal("6 / 70", EngineHost.FindPath(Screen + "set_deck/set_info/set_count/0").GetComponent<UILabel>().text);
	}

	[Fact]
	public void CollectionPartyIsTheAcademyDeck()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VUserManager.Instance.GameMode = VGConstant.GAMEMODE_COLLECTION;
		try
		{
			UI_Control.Instance.UIOn_CharSelect(UI_CharSelectList.defCollectDungeonMode);
			Tap(Row, Screen + "set_subMenu/bt_join", Screen + "set_deck/set_info/bt_confirm");
			Assert.Equal(new[] { ID(100001) }, VMCollection.Instance.PartyUnitList.ConvertAll(m => m.GetUniqID()));
			Restart();
			Assert.Equal(new[] { ID(100001) }, VPlayerManager.Instance.GetDeck(defPartyDeckType.Academy, 0).m_idList);
		}
		finally
		{
			VUserManager.Instance.GameMode = defGameMode.None;
		}
	}
}
