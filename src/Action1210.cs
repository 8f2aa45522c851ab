using System.Collections.Generic;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the mail box (MailType: 0 for every mail): a count, then one record per mail (uID,
/// MailType, MsgType, SendType, Body, ItemType, ItemCode, ItemCount, EndDate).
/// </summary>
public class Action1210 : GameAction
{
	ActionResult actionResult;

	public Action1210() : base(1210, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("MailType", actionParam.Get("MailType", 0));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		List<VPacketMailInfo> mailList = new List<VPacketMailInfo>();
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketMailInfo mail = new VPacketMailInfo();
			mail.uID = reader.getLong();
			mail.MailType = reader.getInt();
			mail.MsgType = reader.getInt();
			mail.SendType = reader.getInt();
			mail.Body = reader.readString();
			mail.ItemType = reader.readString();
			mail.ItemCode = reader.readString();
			mail.ItemCount = reader.getInt();
			mail.EndDate = reader.getLong();
			mailList.Add(mail);
			reader.recordEnd();
		}
		actionResult["MailList"] = mailList;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
