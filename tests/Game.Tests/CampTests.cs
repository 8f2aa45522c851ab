using System;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using HFramework.Net;
using JalbeRa;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The camp's screens, opened and used as the Host does, in the Camp scene the program builds.</summary>
public class CampTests
{
	static void RunFrames(int _frames, Func<bool> _done = null)
	{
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

		ui.OpenUI(eGUISetID.Continue);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(EngineHost.Click("UIRoot/Continue/bt_resume"));
		Assert.Equal(1f, Time.timeScale);
		Assert.False(ui.IsOpenUI(eGUISetID.Continue));
		Assert.Null(EngineHost.FindPath("UIRoot/Continue"));

		// A closed dialog is not closed again; closing it by UI_Control resumes through OnCloseUI.
		Time.timeScale = 0.5f;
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
		PlayerPrefs.DeleteAll();
		EngineHost.Reset();
		VAccountManager.Instance.ClearData();
		GameManager.s_VersionName = "Hwanta";
		Host.Scenes.Register();
		SceneManager.LoadScene("Intro");
		RunFrames(1000, () => SceneManager.GetActiveScene().name == "Camp");
		UI_Control.Instance.OpenUI(eGUISetID.Chatting);

		using Peer other = new Peer();
		other.Request(defActionType.Chat, w => { w.writeInt32("ChatType", (int)eChatType.Chat); w.writeString("Msg", "hello camp"); });
		RunFrames(200, () => EngineHost.DescribeScreen().Contains("] : hello camp"));
		Assert.Contains("] : hello camp", EngineHost.DescribeScreen());

		string flag = "|" + VUserManager.Instance.GetCountryCode() + "|";
		EngineHost.Type("UIRoot/Chatting/input", "first");
		EngineHost.Type("UIRoot/Chatting/input", "second");
		Assert.Equal(flag + "first", other.NextChat());
		RunFrames(60);
		EngineHost.Type("UIRoot/Chatting/input", "third");
		Assert.Equal(flag + "third", other.NextChat());
	}

	/// <summary>A second user on its own connection, seated in the same chat room as the player.</summary>
	sealed class Peer : IDisposable
	{
		readonly TcpClient tcp = new TcpClient();
		readonly NetworkStream stream;
		long account, serial;
		int msgId;

		public Peer()
		{
			NetWriter auth = new NetWriter(defActionType.AccountAuthLogin, 1, 0, 0);
			auth.writeInt32("AccountType", defAccountType.Guest);
			using HttpClient http = new HttpClient();
			NetReader reply = Body(http.PostAsync(VNetOption.AccountUrl_Hwanta + "/", new ByteArrayContent(auth.ToArray())).Result.Content.ReadAsByteArrayAsync().Result);
			reply.getInt();
			reply.readString();
			account = reply.getLong();

			string[] host = VNetOption.GameUrl_Hwanta.Split(':');
			tcp.Connect(host[0], int.Parse(host[1]));
			stream = tcp.GetStream();
			stream.ReadTimeout = 5000;
			Request(defActionType.GameAuthLogin, null);
			serial = Request(defActionType.CreateGameUser, null).getLong();
			Request(defActionType.LoadGameUser, null);
		}

		static NetReader Body(byte[] _payload)
		{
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
			NetWriter writer = new NetWriter(_actionId, ++msgId, account, serial);
			_write?.Invoke(writer);
			NetWriter.WriteFrame(stream, writer.ToArray());
			return Next(msgId, _actionId);
		}

		/// <summary>The text of the next chat line pushed to this user.</summary>
		public string NextChat()
		{
			NetReader reader = Next(0, defActionType.Chat);
			reader.getInt();
			reader.readString();
			return reader.readString();
		}

		NetReader Next(int _msgId, int _actionId)
		{
			while (true)
			{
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
