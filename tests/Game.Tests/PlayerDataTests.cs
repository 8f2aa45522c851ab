using System.Collections.Generic;
using HFramework;
using JalbeRa;
using UnityEngine;
using Xunit;
using static TestStart;

/// <summary>
/// The player's data as the program loads it after the login (a new guest of the servers'
/// stand-in, Files/newuser.json), and its shops, equipment, coffins and Gochiri mission are used.
/// </summary>
public class PlayerDataTests
{
	static void Restart()
	{
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
	}

	/// <summary>The shops' saved stock, and each Chochiri good's item with its stats.</summary>
	static string[] Stock(VFieldManager _field)
	{
		VMart_Slot1 slot1 = _field.GetMartSlot1();
		return new[] {
			_field.m_MartChochiri.GetSaveData(), _field.m_MartBachiri.GetSaveData(),
			slot1.GetAsset().ID + slot1.GetSaveData(), _field.m_MartSlot2.GetAsset().ID + _field.m_MartSlot2.GetSaveData(),
			MathUtils.ToJson(_field.m_MartChochiri.m_itemList.ConvertAll(g => VEquipManager.Instance.m_itemList.Find(m => m.m_Data.m_uniqID == g.m_Data.m_rUniqID)?.m_Data)) };
	}

	[Fact]
	public void NewUsersShopsAreStockedFromTheTablesAndTheNextStartReloadsTheSameStock()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VFieldManager field = VFieldManager.Instance;
		Assert.True(field.m_MartChochiri.IsValid() && field.m_MartBachiri.IsValid() && field.GetMartSlot1().IsValid() && field.m_MartSlot2.IsValid());
		// The rows stocked at 100% are there; the character shop's goods are buddy units.
		Assert.True(field.m_MartChochiri.m_itemList.Count >= 2 && field.MartItemCount >= 2);
		VDataMartSlot1 goods = field.GetMartSlot1().m_itemList[0].m_Data;
		Assert.Equal(goods.m_uSerial, VPlayerManager.Instance.FindIndex(defInvenType.TempBox, 0).GetUniqID());
		string[] stock = Stock(field);
		Assert.DoesNotContain("null", stock[4]);

		Restart();
		Assert.Equal(stock, Stock(VFieldManager.Instance));
		Assert.Equal(goods.m_uSerial, VPlayerManager.Instance.FindIndex(defInvenType.TempBox, 0).GetUniqID());
	}

	[Fact]
	public void UnitStatsCountTheirEquippedItemsAndAWrongPartOrAnotherOwnersItemIsRefused()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VPlayerUnit knight = VPlayerManager.Instance.GetList()[0];
		VPlayerUnit archer = VPlayerManager.Instance.GetList()[1];
		VPlayerEquip equip = knight.m_Equip;
		VDataEquipInfo sword = equip.GetItem(defEquipPartIndex.Weapon).m_Data;
		int armorDEF = equip.GetItem(defEquipPartIndex.Helmet).m_Data.m_def + equip.GetItem(defEquipPartIndex.Armor).m_Data.m_def;
		Assert.Equal(210001, sword.m_assetID);
		Assert.Equal((knight.m_AssetJob._str + sword.m_str, knight.m_AssetJob._agi, knight.m_AssetJob._int), (knight.GetSTR(), knight.GetAGI(), knight.GetINT()));
		Assert.Equal((sword.m_atk, armorDEF), (knight.GetATK(), knight.GetDEF()));

		Assert.False(equip.SetEquip(archer.m_Equip.GetItem(defEquipPartIndex.Weapon)));
		Assert.False(equip.SetEquip(defEquipPartIndex.Weapon, equip.GetItem(defEquipPartIndex.Helmet)));
		Assert.Equal(sword.m_uniqID, equip.GetUniqID(defEquipPartIndex.Weapon));

		Assert.True(equip.RemoveEquip(defEquipPartIndex.Weapon));
		Assert.Equal((knight.m_AssetJob._str, 0), (knight.GetSTR(), knight.GetATK()));
	}

	[Fact]
	public void DeadUnitRestsInAFreeCoffinAndRecoversAndAPaidExpansionMakesRoomForAnother()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VCoffinManager coffin = VCoffinManager.Instance;
		VUserManager user = VUserManager.Instance;
		VPlayerUnit a = VPlayerManager.Instance.GetList()[0];
		VPlayerUnit b = VPlayerManager.Instance.GetList()[1];
		a.HumanType = defHumanType.Dead;
		b.HumanType = defHumanType.Dead;
		VPlayerManager.Instance.NetSaveUnitList(new List<long> { a.GetUniqID(), b.GetUniqID() }, 1);
		int done = 0;
		coffin.AddCoffinUnit(a, () => done++, null);
		RunUntil(() => done == 1);
		Assert.Equal(defHumanType.Coffin, a.HumanType);
		Assert.False(coffin.IsValidCoffinSlot());

		// Every slot is taken: the server refuses another unit.
		coffin.AddCoffinUnit(b, null, () => done++);
		RunUntil(() => done == 2);
		Assert.Equal(defHumanType.Dead, b.HumanType);
		Assert.Equal(new[] { a.GetUniqID() }, coffin.uIDList);

		// The second slot costs 1000 gold (its table row), asked in a popup.
		int gold = user.GetGold();
		coffin.ExpandCoffin(coffin.GetUnlockTargetSlotIndex(), 1000, defRewardType.Gold, () => done++);
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(() => done == 3);
		Assert.Equal((2, gold - 1000), (coffin.unlockedCoffinSlotCount, user.GetGold()));
		coffin.AddCoffinUnit(b, () => done++, null);
		RunUntil(() => done == 4);

		// Too early for b: the server refuses its recovery and it rests on, listed once.
		coffin.RecoverDone(b.GetUniqID(), () => done++);
		RunUntil(Settled);
		Assert.Equal((4, defHumanType.Coffin), (done, b.HumanType));
		Assert.Equal(new[] { a.GetUniqID(), b.GetUniqID() }, coffin.uIDList);

		// Recovering at once buys the rest's time left: two 300 s shortenings of 5 gems for 600 s.
		int gem = user.GetGem();
		coffin.ImmediateRecover(a.GetUniqID(), () => done++);
		RunUntil(() => done == 5);
		Assert.Equal((defHumanType.Human, a.GetMaxHP(), a.GetMaxMP(), gem - 10), (a.HumanType, a.GetHP(), a.GetMP(), user.GetGem()));
		Assert.Equal(new[] { b.GetUniqID() }, coffin.uIDList);

		// The third slot costs 100 gems; the fourth 200, more than the user has left: its yes asks the
		// server nothing, and the player is shown nothing new.
		coffin.ExpandCoffin(coffin.GetUnlockTargetSlotIndex(), 100, defRewardType.Gem, () => done++);
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(() => done == 6);
		string shown = CommonPopupManager.Instance.lbl_msg.text;
		coffin.ExpandCoffin(coffin.GetUnlockTargetSlotIndex(), 200, defRewardType.Gem, () => done++);
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(Settled);
		Assert.Equal((shown, 6, 3, gem - 110), (CommonPopupManager.Instance.lbl_msg.text, done, coffin.unlockedCoffinSlotCount, user.GetGem()));

		Restart();
		b = VPlayerManager.Instance.FindUniqID(b.GetUniqID());
		Assert.Equal((3, gold - 1000, gem - 110), (coffin.unlockedCoffinSlotCount, user.GetGold(), user.GetGem()));
		Assert.Equal((defHumanType.Human, defHumanType.Coffin), (VPlayerManager.Instance.FindUniqID(a.GetUniqID()).HumanType, b.HumanType));
		Assert.Equal(2, coffin.availCoffinSlotCount);
	}

	[Fact]
	public void GochiriMissionShowsWhatItAsksAndItsRewardIsClaimedOnce()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VMGochiriMission mission = VMGochiriMission.Instance;
		Assert.True(mission.IsUseableGochiriMission() && UIRefreshManager.Instance.isGochiriMissionOn);
		Assert.Equal("Gather [c][00ff00]4[-][/c] party members", mission.GetMissionRequireText(mission.GetLevel()));
		Assert.Equal("Gold", mission.GetRewardItemName());

		int gold = VUserManager.Instance.GetGold();
		int claims = 0;
		mission.SendRequestMissionReward(() => claims++);
		RunUntil(() => claims == 1);
		Assert.Equal((gold + 500, 2, 0), (VUserManager.Instance.GetGold(), mission.GetLevel(), mission.GetRewardState()));
		Assert.Equal("Clear [c][00ff00]Old Warehouse[-][/c] [Normal]", mission.GetMissionRequireText(mission.GetLevel()));

		// The next mission is not done: a second claim is refused and pays nothing.
		mission.SendRequestMissionReward(() => claims++);
		RunUntil(Settled);
		Assert.Equal((1, gold + 500), (claims, VUserManager.Instance.GetGold()));
		Assert.Equal(Localization.Get("verror_10031"), CommonPopupManager.Instance.lbl_msg.text);

		// Past the table's last mission, or once the last reward is collected, it is not offered.
		mission.ChangePacketData(new VPacketGochiriMission { Level = 4 });
		Assert.False(mission.IsUseableGochiriMission());
		mission.ChangePacketData(new VPacketGochiriMission { Level = 3, AssetID = 700003, RewardState = 2 });
		Assert.False(mission.IsUseableGochiriMission() || UIRefreshManager.Instance.isGochiriMissionOn);
	}
}
