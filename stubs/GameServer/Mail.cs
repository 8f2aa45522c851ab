// Stand-in for the game server's mail box (1210, 1310): a new user's box holds the welcome mails of
// Files/mail.json; receiving a mail credits its reward to the user's store and deletes the mail.
using System.Collections.Generic;
using System.IO;
using HFramework;
using HFramework.Net;
using JalbeRa;
using LitJson;

namespace GameServer
{
	/// <summary>A welcome mail as the box lists it, kept Days days from the user's first look (an eternal one for good).</summary>
	class WelcomeMail : VPacketMailInfo
	{
		public int Days;
	}

	partial class UserStore
	{
		public List<VPacketMailInfo> Mails;	// null until the box is first loaded
	}

	public sealed partial class Server
	{
		long m_lastMailID;

		/// <summary>The user's box without the mails past their end; the first look finds the welcome mails.</summary>
		List<VPacketMailInfo> MailBox(UserStore _user)
		{
			if (_user.Mails == null)
			{
				_user.Mails = new List<VPacketMailInfo>();
				foreach (WelcomeMail mail in JsonMapper.ToObject<List<WelcomeMail>>(File.ReadAllText(Path.Combine(FilesDir, "mail.json"))))
				{
					mail.uID = ++m_lastMailID;
					mail.EndDate = mail.IsEternal() ? 0 : NetDateTime.NowTick + mail.Days * 86400L;
					_user.Mails.Add(mail);
				}
			}
			_user.Mails.RemoveAll(m => m.IsEternal() == false && m.GetRemainTime() <= 0);
			return _user.Mails;
		}

		/// <summary>1210: the mails of the MailType asked for (0: every mail).</summary>
		int LoadMailInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			int mailType = _req.Params.Get("MailType", 0);
			List<VPacketMailInfo> mails = MailBox(_user).FindAll(m => mailType == 0 || m.MailType == mailType);
			_body.writeInt(mails.Count);
			foreach (VPacketMailInfo mail in mails)
			{
				_body.recordBegin();
				_body.writeLong(mail.uID);
				_body.writeInt(mail.MailType);
				_body.writeInt(mail.MsgType);
				_body.writeInt(mail.SendType);
				_body.writeString(mail.Body);
				_body.writeString(mail.ItemType);
				_body.writeString(mail.ItemCode);
				_body.writeInt(mail.ItemCount);
				_body.writeLong(mail.EndDate);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1310, Receive: the mail's reward goes to the user, and the mail goes.</summary>
		int UpdateMailInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			VPacketMailInfo mail = MailBox(_user).Find(m => m.uID == _req.Params.Get("MailID", 0L));
			if (mail == null || _req.Params.Get("Cmd", 0) != defUpdateMailCmd.Receive)
			{
				return ErrorBadRequest;
			}
			VDataEquipInfo item = GiveReward(_user, mail.ItemType, mail.ItemCode, mail.ItemCount);
			_user.Mails.Remove(mail);
			_body.writeLong(mail.uID);
			_body.writeInt(_user.Gold);
			_body.writeInt(_user.Gem);
			_body.writeInt(item == null ? 0 : item.m_assetID);
			_body.writeString(item == null ? string.Empty : MathUtils.ToJson(new VReward_EquipInfo { UniqID = item.m_uniqID, invenType = item.m_invenType }));
			return 0;
		}

		/// <summary>
		/// Credits a reward as the tables name it: gold, gems, a new piece of equipment in the bag
		/// (a box draws one by its rows), or else items by strID; answers the piece, or null.
		/// </summary>
		VDataEquipInfo GiveReward(UserStore _user, string _type, string _strID, int _value)
		{
			VRewardItem reward = VRewardManager.GetItem(_type, _strID, _value);
			switch (reward.m_Type)
			{
				case defRewardType.Gold:
					_user.Gold += reward.m_Count;
					return null;
				case defRewardType.Gem:
					_user.Gem += reward.m_Count;
					return null;
				case defRewardType.None:
					_user.Items[_strID] = _user.Items.GetValueOrDefault(_strID) + _value;
					return null;
			}
			VDataEquipInfo item = reward.IsValid() ? VEquipManager.CreateData(VGenerateID.NewUniqID(eUniqIDType.EQUIPITEM), reward.m_ID, defInvenType.Bag) : null;
			if (item != null)
			{
				_user.Equips.Add(item);
			}
			return item;
		}
	}
}
