using System.Collections.Generic;
using JalbeRa;
using UnityEngine;
using Xunit;
using static TestStart;

/// <summary>The Bachiri shop in the Stage, from the program's start.</summary>
public class MarketBachiriTests
{
	const string Shop = "UIRoot/Market_Item/set_goods/bt_goods/";

	/// <summary>A new user in the Stage of zone 1, its battle held still with the party at 1 HP. Answers the party's units.</summary>
	static List<Character> StartInStage()
	{
		StartNewUser();
		VFieldManager.Instance.SetCreateLocalField(1, defGameMode.Explore);
		GameManager.Instance.MoveScene("Stage");
		RunUntil(() => CharacterContainer.Instance.GetAlliesCount() > 0);
		// The battle stands still while the test shops: Player runs no more turns.
		GameObject.FindWithTag("Player").GetComponent<Player>().enabled = false;
		List<Character> party = new List<Character>(CharacterContainer.Instance.GetAllies());
		party.ForEach(c => c.ChangeHp(1 - c.GetHP(), false));
		return party;
	}

	[Fact]
	public void BachiriShopInTheStageSellsAHealThatTheServerChargesAndTheShopKeepsSold()
	{
		using var server = GameServer.Server.Start();
		List<Character> party = StartInStage();
		VDataBachiriMart potion = VFieldManager.Instance.GetBarchiriMartItem(0).m_Data;
		UI_Control.Instance.OpenUI(eGUISetID.Market_Item);
		Assert.Equal(VFieldManager.Instance.MartItemCount, EngineHost.FindPath("UIRoot/Market_Item/set_goods").transform.childCount);
		Assert.Equal((Localization.Get("POTION_HP"), potion.m_cost.ToString()), (EngineHost.FindPath(Shop + "txt_name").GetComponent<UILabel>().text, EngineHost.FindPath(Shop + "num_cost").GetComponent<UILabel>().text));

		// A second quick tap, before the reply, asks for the same row again: the server refuses it.
		EngineHost.Click(Shop + "bt_buy");
		EngineHost.Click(Shop + "bt_buy");
		RunUntil(() => potion.m_count > 0 && HFramework.Net.Net.Instance.GetSendPackageCount() == 0);
		Assert.Equal(Localization.Get("verror_10031"), EngineHost.FindPath("CommonPopup/lbl_msg").GetComponent<UILabel>().text);
		List<int> healed = party.ConvertAll(c => 1 + (int)(c._maxHp * potion.m_hp * 0.01f));
		Assert.Equal(healed, party.ConvertAll(c => c.GetHP()));
		Assert.Equal(3000 - potion.m_cost, VUserManager.Instance.GetGold());
		Assert.False(EngineHost.FindPath("UIRoot/Market_Item/set_goods").transform.GetChild(0).Find("bt_buy").gameObject.activeSelf);

		// The server kept the charge, the sold goods and the party's HP.
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
		Assert.Equal((3000 - potion.m_cost, 1), (VUserManager.Instance.GetGold(), VFieldManager.Instance.GetBarchiriMartItem(0).m_Data.m_count));
		Assert.Equal(healed, party.ConvertAll(c => VPlayerManager.Instance.FindUniqID(c.GetPlayerUnit().GetUniqID()).GetHP()));
	}

	[Fact]
	public void BachiriGoodsTheUserCantPayAreRefusedAndNothingChanges()
	{
		using var server = GameServer.Server.Start();
		List<Character> party = StartInStage();
		VDataBachiriMart potion = VFieldManager.Instance.GetBarchiriMartItem(0).m_Data;
		potion.m_cost = 5000;
		VFieldManager.Instance.SaveData_Mart();
		UI_Control.Instance.OpenUI(eGUISetID.Market_Item);

		// The user has 3000 gold; told it has more, the shop asks, and the server refuses.
		VUserManager.Instance.SetUserInfo(VUserManager.Instance.GetNickName(), 10000, VUserManager.Instance.GetGem(), VUserManager.Instance.GetNoAdsMode());
		EngineHost.Click(Shop + "bt_buy");
		RunUntil(() => EngineHost.FindPath("CommonPopup/lbl_msg") != null);
		Assert.Equal(Localization.Get("verror_10032"), EngineHost.FindPath("CommonPopup/lbl_msg").GetComponent<UILabel>().text);
		Assert.Equal((0, 1, true), (potion.m_count, party[0].GetHP(), EngineHost.FindPath(Shop + "bt_buy") != null));

		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
		Assert.Equal((3000, 0), (VUserManager.Instance.GetGold(), VFieldManager.Instance.GetBarchiriMartItem(0).m_Data.m_count));
	}
}
