using System;
using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using UnityEngine;

namespace JalbeRa
{
	/// <summary>
	/// The user's mail box as the game server last loaded it (1210), and the receipt of a mail's
	/// reward (1310), after which an open mail box shows the list without it.
	/// </summary>
	public class VMailManager : Singleton<VMailManager>
	{
		public List<VPacketMailInfo> m_mailList = new List<VPacketMailInfo>();

		/// <summary>Loads the mails of that MailType (0: every mail), then runs _callback.</summary>
		public void SendLoadMail( int _mailType, Action<NetPackage> _callback )
		{
			ActionParam param = new ActionParam();
			param["MailType"] = _mailType;
			VNetManager.Instance.SendTcp(defActionType.Load_MailInfo, param, true, null, _package =>
			{
				m_mailList = _package.GetResponseData().Get<List<VPacketMailInfo>>("MailList");
				if (_callback != null)
				{
					_callback(_package);
				}
			});
		}

		/// <summary>
		/// The server gives the mail's reward and deletes the mail; the reply brings the user's gold
		/// and gems (kept by 1310's handler) and a received equipment item (its asset, and its JSON
		/// for the bag).
		/// </summary>
		public void SendReceiveMail( long _uID )
		{
			ActionParam param = new ActionParam();
			param["Cmd"] = defUpdateMailCmd.Receive;
			param["MailID"] = _uID;
			VNetManager.Instance.SendTcp(defActionType.Update_MailInfo, param, true, null, _package =>
			{
				ActionResult result = _package.GetResponseData();
				if (result.Get<int>("ItemAssetID") != 0)
				{
					VEquipManager.Instance.AddNewItem(result.Get<string>("ItemJson"), defInvenType.Bag, result.Get<int>("ItemAssetID"), 1, false, true);
				}
				DeleteMail(_uID);
			});
		}

		/// <summary>Takes the mail off the list; an open mail box shows the list without it.</summary>
		public void DeleteMail( long _uID )
		{
			m_mailList.RemoveAll(m => m.uID == _uID);
			UI_MailBox mailBox = UnityEngine.Object.FindObjectOfType<UI_MailBox>();
			if (mailBox != null)
			{
				mailBox.SetDirty();
			}
		}
	}
}
