/*
 * Tests the camp's screens by loading scenes through Host and pressing their widgets by path with
 * EngineHost, reading the results from labels and managers. RunFrames steps the engine, and the
 * tests that need the network start the loopback GameServer first and keep it until they end. Peer
 * is a second client that speaks the NetWriter/NetReader framing directly, so chat can be sent
 * into the player's room and read back out.
 */
using System;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using HFramework.Net;
using JalbeRa;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static TestStart;

/// <summary>The camp's screens, opened and used as the Host does, in the Camp scene the program builds.</summary>
public class CampTests
{
	static void RunFrames(int _frames, Func<bool> _done = null)
	{
		// The condition is checked before each frame, so one that is already met runs none;
		// Thread.Sleep(1) gives the server's socket tasks time to run between frames.
		for (int i = 0; i < _frames && (_done == null || _done() == false); i++)
		{
			EngineHost.RunFrame(0.02f);
			Thread.Sleep(1);
		}
	}

	[Fact]
	public void PauseStopsTimeAndClosingRestoresItOnce()
	{
		EngineHost.Reset();
		Host.Scenes.Register();
		SceneManager.LoadScene("Camp");
		UI_Control ui = UI_Control.Instance;

		// Opening the Continue dialog sets the time scale to 0; the resume button sets it back to
		// 1 and removes the dialog's object.
		ui.OpenUI(eGUISetID.Continue);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(EngineHost.Click("UIRoot/Continue/bt_resume"));
		Assert.Equal(1f, Time.timeScale);
		Assert.False(ui.IsOpenUI(eGUISetID.Continue));
		Assert.Null(EngineHost.FindPath("UIRoot/Continue"));

		// A closed dialog is not closed again; closing it by UI_Control resumes through OnCloseUI.
		Time.timeScale = 0.5f;
		// Closing a dialog that is already closed, with false, leaves the 0.5 alone; opening it
		// again pauses at 0, and the plain close then sets 1, not the 0.5 from before.
		ui.CloseUI(eGUISetID.Continue, false);
		Assert.Equal(0.5f, Time.timeScale);
		ui.OpenUI(eGUISetID.Continue);
		ui.CloseUI(eGUISetID.Continue);
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(EngineHost.FindPath("UIRoot/Continue"));
	}

	[Fact]
	public void ChatLineReachesTheRoomAndTheCooldownKeepsTheNextOne()
	{
		using var server = GameServer.Server.Start();
		// Prefs, engine and account data are cleared before the Intro scene so the login starts
		// from nothing; up to 1000 frames are allowed for it to reach Camp.
		PlayerPrefs.DeleteAll();
		EngineHost.Reset();
		VAccountManager.Instance.ClearData();
		GameManager.s_VersionName = "Hwanta";
		Host.Scenes.Register();
		SceneManager.LoadScene("Intro");
		RunFrames(1000, () => SceneManager.GetActiveScene().name == "Camp");
		UI_Control.Instance.OpenUI(eGUISetID.Chatting);

		using Peer other = new Peer();
		// The peer's line goes through the server to the player's chat list, where it shows as "]
		// : hello camp".
		other.Request(defActionType.Chat, w => { w.writeInt32("ChatType", (int)eChatType.Chat); w.writeString("Msg", "hello camp"); });
		RunFrames(200, () => EngineHost.DescribeScreen().Contains("] : hello camp"));
		Assert.Contains("] : hello camp", EngineHost.DescribeScreen());

		string flag = "|" + VUserManager.Instance.GetCountryCode() + "|";
		// first and second are typed back to back; the peer gets first with the country flag in
		// front, and the next chat it reads after 60 frames is third, so second was never sent, or
		// NextChat would return it.
		EngineHost.Type("UIRoot/Chatting/input", "first");
		EngineHost.Type("UIRoot/Chatting/input", "second");
		Assert.Equal(flag + "first", other.NextChat());
		RunFrames(60);
		Assert.EndsWith("[-][/c] : first", Text("UIRoot/bt_chat/txt_chat"));	// the mini chat shows it as the list does
		EngineHost.Type("UIRoot/Chatting/input", "third");
		Assert.Equal(flag + "third", other.NextChat());
	}

	static string Text(string _path)
	{
		return EngineHost.FindPath(_path).GetComponent<UILabel>().text;
	}

	const string Mails = "UIRoot/MailBox/set_mail/";

	[Fact]
	public void MailBoxListsTheWelcomeMailsAndReceivingGivesTheirRewards()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VUserManager user = VUserManager.Instance;
		(int gold, int gem, int bag) = (user.GetGold(), user.GetGem(), VEquipManager.Instance.GetInvenCount(defInvenType.Bag));
		UI_Control.Instance.OpenUI(eGUISetID.MailBox);
		RunUntil(Settled);
		// Three welcome mails; receiving the first gives 1000 gold and leaves 2.
		Assert.Equal("3", Text("UIRoot/MailBox/num_mailCount"));
		Assert.Equal(Localization.Get("mail_welcome"), Text(Mails + "set_list/grid/bt_mailItem/txt_msg"));

		EngineHost.Click(Mails + "set_list/grid/bt_mailItem/bt_receive");
		RunUntil(Settled);
		Assert.Equal(("2", gold + 1000), (Text("UIRoot/MailBox/num_mailCount"), user.GetGold()));

		EngineHost.Click("UIRoot/MailBox/Btns/bt_allread");
		// Receive-all empties the list and gives 30 gems and one more item in the bag.
		RunUntil(() => Settled() && VMailManager.Instance.m_mailList.Count == 0);
		Assert.Equal((gem + 30, bag + 1), (user.GetGem(), VEquipManager.Instance.GetInvenCount(defInvenType.Bag)));
		Assert.Equal(Localization.Get("emptyMail"), Text(Mails + "txt_empty"));

		// The server deleted them: the box loads empty.
		UI_Control.Instance.CloseUI(eGUISetID.MailBox);
		UI_Control.Instance.OpenUI(eGUISetID.MailBox);
		RunUntil(Settled);
		Assert.Equal("0", Text("UIRoot/MailBox/num_mailCount"));
	}

	[Fact]
	public void MailRewardIsRefusedWhenTheBagIsFull()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		// The bag is filled with item 210001 until it holds 100 items, so the mailed sword cannot
		// join it.
		while (VEquipManager.Instance.GetInvenCount(defInvenType.Bag) < 100)
		{
			VEquipManager.Instance.AddNewItem(new VReward_EquipInfo(), defInvenType.Bag, 210001, 1, true, false);
		}
		UI_Control.Instance.OpenUI(eGUISetID.MailBox);
		RunUntil(Settled);
		EngineHost.Click("UIRoot/MailBox/Btns/bt_allread");
		RunUntil(() => Settled() && EngineHost.FindPath("CommonPopup") != null);

		// Receive-all stops at the sword, which stays in the box; input is back.
		Assert.Equal(Localization.Get("error_invenFull"), Text("CommonPopup/lbl_msg"));
		Assert.Equal("EQUIP_SWORD_1", Assert.Single(VMailManager.Instance.m_mailList).ItemCode);
		// ignoreAllEvents is false again, so the refusal left input open.
		Assert.False(UICamera.ignoreAllEvents);
	}

	const string Board = "UIRoot/EventBoard/";

	[Fact]
	public void EventBoardGivesTodaysCheckAndAnAchievementsRewardOnceReached()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		VUserManager user = VUserManager.Instance;
		(int gold, int gem) = (user.GetGold(), user.GetGem());
		UI_Control.Instance.OpenUI(eGUISetID.EventBoard);
		// Opening the board claims today's check, 100 gold and a daily value of 1, once the done
		// mark shows.
		RunUntil(() => Settled() && EngineHost.FindPath(Board + "set_dailyList/scroll/grid/bt_daily/txt_done") != null);
		Assert.Equal((gold + 100, 1), (user.GetGold(), user.GetDailyValueInfo(1)));

		EngineHost.Click(Board + "tabs/3");
		RunUntil(Settled);
		Assert.Equal(Localization.Get("mission_done"), Text(Board + "set_mission/scroll/grid/bt_mission_0/txt_progress"));
		// Mission 0 is reached, and mission 1 has no claim button.
		Assert.Null(EngineHost.FindPath(Board + "set_mission/scroll/grid/bt_mission_1/bt"));

		// A double tap sends the claim twice: the server refuses the second, and the player is told so.
		EngineHost.Click(Board + "set_mission/scroll/grid/bt_mission_0/bt");
		EngineHost.Click(Board + "set_mission/scroll/grid/bt_mission_0/bt");
		RunUntil(Settled);
		Assert.Equal(gem + 20, user.GetGem());
		Assert.Equal(Localization.Get("verror_10035"), Text("CommonPopup/lbl_msg"));
		Assert.Equal(defAchieveRewardType.Completed, user.GetAcheiveInfoList(1)[0].RewardType);
		Assert.Null(EngineHost.FindPath(Board + "set_mission/scroll/grid/bt_mission_0/bt"));

		// The next start loads today's check as received: the board, opened again, claims nothing.
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
		UI_Control.Instance.OpenUI(eGUISetID.EventBoard);
		RunUntil(Settled);
		VUserManager next = VUserManager.Instance;
		Assert.Equal((false, 1, gold + 100), (next.IsRecvDailyInfo(1), next.GetDailyValueInfo(1), next.GetGold()));
	}

	[Fact]
	public void NewbieGuideShowsThePartyAndGoesOnToTheStage()
	{
		using var server = GameServer.Server.Start();
		StartNewUser();
		bool goStage = false;
		UI_Control.Instance.UIOn_newbieGuide(() => goStage = true);
		UISprite[] portraits = EngineHost.FindPath("UIRoot/Popup_newbieGuide/set_cha").GetComponentsInChildren<UISprite>();
		// Portrait sprites must match the party's resource names in the same order; the 8 bars are
		// counted under set_cha.
		Assert.Equal(VPlayerManager.Instance.GetPartyList().ConvertAll(m => m.GetResName()), Array.ConvertAll(portraits, m => m.spriteName));
		Assert.Equal(8, EngineHost.FindPath("UIRoot/Popup_newbieGuide/set_cha").GetComponentsInChildren<UIProgressBar>().Length);

		// The go-stage button runs the callback given to UIOn_newbieGuide and closes the popup.
		EngineHost.Click("UIRoot/Popup_newbieGuide/bt_goStage");
		Assert.True(goStage);
		Assert.False(UI_Control.Instance.IsOpenUI(eGUISetID.Popup_newbieGuide));
	}

	/// <summary>A second user on its own connection, seated in the same chat room as the player.</summary>
	sealed class Peer : IDisposable
	{
		readonly TcpClient tcp = new TcpClient();
		readonly NetworkStream stream;
		/// <summary>
		/// account and serial fill in as the constructor signs in; msgId counts up from 1, so
		/// replies never clash with pushed messages, which carry message id 0.
		/// </summary>
		long account, serial;
		int msgId;

		public Peer()
		{
			// Account sign-in posts a NetWriter's bytes over HTTP; the reply body holds the server
			// id, the game host and the account id, in the order the server writes them, and only
			// the account id is kept.
			NetWriter auth = new NetWriter(defActionType.AccountAuthLogin, 1, 0, 0);
			auth.writeInt32("AccountType", defAccountType.Guest);
			using HttpClient http = new HttpClient();
			NetReader reply = Body(http.PostAsync(VNetOption.AccountUrl_Hwanta + "/", new ByteArrayContent(auth.ToArray())).Result.Content.ReadAsByteArrayAsync().Result);
			reply.getInt();
			reply.readString();
			account = reply.getLong();

			// GameUrl is host:port; the 5 s read timeout ends a missing reply in an exception
			// instead of a hang.
			string[] host = VNetOption.GameUrl_Hwanta.Split(':');
			tcp.Connect(host[0], int.Parse(host[1]));
			stream = tcp.GetStream();
			stream.ReadTimeout = 5000;
			// These run in order with serial 0 until CreateGameUser answers the new serial, which
			// every later request carries.
			Request(defActionType.GameAuthLogin, null);
			serial = Request(defActionType.CreateGameUser, null).getLong();
			Request(defActionType.LoadGameUser, null);
		}

		static NetReader Body(byte[] _payload)
		{
			// Reads the reply header (status, action id, message id, message text) and fails the
			// test on any nonzero status; the reader is left at the body.
			NetReader reader = new NetReader(_payload);
			Assert.Equal(0, reader.getInt());
			reader.getInt();
			reader.getInt();
			reader.readString();
			return reader;
		}

		/// <summary>Sends a request and reads up to its reply, passing over pushed messages.</summary>
		public NetReader Request(int _actionId, Action<NetWriter> _write)
		{
			// Each request takes the next msgId, and Next reads frames until the reply with that
			// id and action.
			NetWriter writer = new NetWriter(_actionId, ++msgId, account, serial);
			_write?.Invoke(writer);
			NetWriter.WriteFrame(stream, writer.ToArray());
			return Next(msgId, _actionId);
		}

		/// <summary>The text of the next chat line pushed to this user.</summary>
		public string NextChat()
		{
			// Pushed chats come with message id 0; two leading fields are skipped and the third,
			// the text, is returned.
			NetReader reader = Next(0, defActionType.Chat);
			reader.getInt();
			reader.readString();
			return reader.readString();
		}

		NetReader Next(int _msgId, int _actionId)
		{
			while (true)
			{
				// Any frame that is not the awaited one is read and dropped, so a push that
				// arrives before a reply cannot be seen by a later NextChat.
				byte[] payload = NetReader.ReadFrame(stream);
				NetReader head = new NetReader(payload);
				head.getInt();
				if (head.getInt() == _actionId && head.getInt() == _msgId)
				{
					return Body(payload);
				}
			}
		}

		public void Dispose()
		{
			tcp.Close();
		}
	}
}
