using JalbeRa;
using UnityEngine;
using Xunit;
using static TestStart;

/// <summary>The camp's pet screen and character market, from the program's start.</summary>
public class PetMarketTests
{
	const string Pet = "UIRoot/PetUpgrade/";
	const string Stamina = Pet + "set_stamina/set_gauge/bar/num_stamina";

	/// <summary>
	/// Reads the UILabel text of the object at a scene path, so several labels can be compared at
	/// once as a tuple.
	/// </summary>
	static string Text(string _path)
	{
		return EngineHost.FindPath(_path).GetComponent<UILabel>().text;
	}

	[Fact]
	public void PetUpgradeFeedsTheWagonOnTheServerLevelsItUpAndTurnsItOn()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		UI_Control.Instance.OpenUI(eGUISetID.PetUpgrade);
		// A new user's Hoochiri starts at level 1 with stamina 0 of 40 and 60 level-up flowers.
		Assert.Equal(("LV.1", "0 / 40", "60"), (Text(Pet + "set_pet/set_level/num_level"), Text(Stamina), Text(Pet + "set_pet/num_expItem")));

		// No stamina: it can't be turned on.
		EngineHost.Click(Pet + "set_onOff/bt_switch");
		// With no stamina the switch shows error 10146 instead of turning the pet on.
		Assert.Equal(Localization.Get("verror_10146"), Text("CommonPopup/lbl_msg"));
		EngineHost.Click("CommonPopup/bt_ok");

		EngineHost.Click(Pet + "set_stamina/bt_food");
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(Settled);
		// One food gives 5 stamina and uses the only food item.
		Assert.Equal(("5 / 40", "0"), (Text(Stamina), Text(Pet + "set_stamina/bt_food/num_amount")));

		// 60 flowers: past level 2's 50, so the level-up shows, with level 2's max stamina.
		EngineHost.Click(Pet + "set_pet/bt_levelUp");
		// Waits both for the server reply and for the level-up effect object to appear.
		RunUntil(() => Settled() && EngineHost.FindPath(Pet + "set_pet/set_level/ef_levelUp") != null);
		Assert.Equal(("LV.2", "5 / 55", "65"), (Text(Pet + "set_pet/set_level/num_level"), Text(Stamina), Text(Pet + "set_pet/bt_levelUp/num_price")));
		Assert.NotNull(EngineHost.FindPath(Pet + "set_pet/set_level/ef_levelUp"));

		EngineHost.Click(Pet + "set_onOff/bt_switch");
		EngineHost.Click(Pet + "bt_close");
		RunUntil(Settled);
		// Once switched on, the pet shows up under Respawn after the screen closes.
		Assert.NotNull(EngineHost.FindPath("Respawn/Hoochiri"));

		// The server kept it all: the next start loads it.
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
		VMPet pet = VMPet.Instance;
		// After a fresh guest start the loaded state matches: level 2, 60 exp, 5 stamina, in use
		// and 0 flowers left.
		Assert.Equal((2, 60, 5, true, 0), (pet.GetPetLevel(PetType.Hoochiri), pet.GetPetCurExp(PetType.Hoochiri), pet.GetPetCurStamina(PetType.Hoochiri), pet.GetIsPetUse(PetType.Hoochiri), pet.GetHaveLevelupItemCount(PetType.Hoochiri)));
	}

	[Fact]
	public void PetIsOfferedTheFoodItsStaminaLacksAndNoneWhenFull()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VMPet pet = VMPet.Instance;

		// The Dino at 35 of 40: of its two big foods (+10), one is offered.
		UI_Control.Instance.OpenUI(eGUISetID.PetUpgrade, t => t.GetComponent<UI_PetUpgrade>().SetPetType(PetType.Dino));
		EngineHost.Click(Pet + "set_stamina/bt_bigFood");
		// The confirm message is filled with the food's name, a count of 1 and an amount of 10:
		// one food is enough to reach 40 from 35.
		Assert.Equal(string.Format(Localization.Get("confirm_eatPetFoodNotice"), Localization.Get("PET_FOOD_BIG"), 1, 10), Text("CommonPopup/lbl_msg"));
		EngineHost.Click("CommonPopup/bt_ok");
		RunUntil(Settled);

		// Full: the screen feeds nothing.
		EngineHost.Click(Pet + "set_stamina/bt_bigFood");
		Assert.Equal(Localization.Get("pet_stamina_is_full"), Text("CommonPopup/lbl_msg"));
		RunUntil(Settled);
		// Only one big food was eaten, so one remains both on the label and in VMPet.
		Assert.Equal(("1", 1), (Text(Pet + "set_stamina/bt_bigFood/num_amount"), pet.GetItemCount("PET_FOOD_BIG")));
	}

	/// <summary>Stands in for the member-info screen (not in this build): the unit it is opened on.</summary>
	class MemberInfo : MonoBehaviour
	{
		/// <summary>
		/// Holds the ID passed to SetUniqID, which the test compares with the tapped unit after the
		/// tap.
		/// </summary>
		public long uID;

		void SetUniqID(long _uID)
		{
			uID = _uID;
		}
	}

	[Fact]
	public void CharacterMarketListsTheShopsRecruitsWithTheirCostAndATapOpensOnesMemberInfo()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		MemberInfo info = new GameObject("MemberInfo").AddComponent<MemberInfo>();
		// Registers this object as the MemberInfo UI, so opening that UI reaches it.
		UI_Control.Instance.AddUI(eGUISetID.MemberInfo, info.transform);
		// Opening the market moves the main camera and closing it must put the camera back here.
		Vector3 cameraPosition = Camera.main.transform.position;

		UI_Control.Instance.OpenUI(eGUISetID.Market_Character);
		Assert.NotEqual(cameraPosition, Camera.main.transform.position);
		Transform goods = EngineHost.FindPath("UIRoot/Market_Character/set_goods").transform;
		VMart_Slot1 mart = VFieldManager.Instance.GetMartSlot1();
		// The goods panel has one child per item in the first mart slot, in the same order as the
		// TempBox units.
		Assert.Equal(mart.m_itemList.Count, goods.childCount);
		for (int i = 0; i < goods.childCount; i++)
		{
			// Grade 2 recruits: 6000 gold less the goods' discount.
			VPlayerUnit unit = VPlayerManager.Instance.FindIndex(defInvenType.TempBox, i);
			Assert.Equal(Localization.Get(unit.m_AssetInfo.ID + "_name"), goods.GetChild(i).Find("txt_title").GetComponent<UILabel>().text);
			// Integer arithmetic: a 10 sale percent gives 6000 * 90 / 100 = 5400.
			Assert.Equal((6000 * (100 - mart.m_itemList[i].m_Data.m_salePct) / 100).ToString(), goods.GetChild(i).Find("set_cost/num_cost").GetComponent<UILabel>().text);
		}

		EngineHost.Click("UIRoot/Market_Character/set_goods/bt_goods");
		Assert.True(UI_Control.Instance.IsOpenUI(eGUISetID.MemberInfo));
		// Tapping the first goods opens MemberInfo on the first TempBox unit's ID.
		Assert.Equal(VPlayerManager.Instance.FindIndex(defInvenType.TempBox, 0).GetUniqID(), info.uID);
		UI_Control.Instance.CloseUI(eGUISetID.Market_Character);
		Assert.Equal(cameraPosition, Camera.main.transform.position);
	}
}
