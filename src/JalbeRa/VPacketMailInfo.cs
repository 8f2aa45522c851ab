using System;
using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// One mail of the user's box (1210): its kind (mail_type_&lt;MailType&gt;), its text (Body, read
	/// as MsgType says: defMailMsgType), how it is kept (SendType: defMailSendType, until EndDate, a
	/// timestamp) and the reward it carries (ItemType as the tables name it, ItemCode, ItemCount).
	/// </summary>
	public class VPacketMailInfo
	{
		public long uID { get; set; }
		public int MailType { get; set; }
		public int MsgType { get; set; }
		public int SendType { get; set; }
		public string Body { get; set; } = string.Empty;
		public string ItemType { get; set; } = string.Empty;
		public string ItemCode { get; set; } = string.Empty;
		public int ItemCount { get; set; }
		public long EndDate { get; set; }

		public bool IsEternal()
		{
			return SendType == defMailSendType.Eternal || SendType == defMailSendType.Shop_Eternal;
		}

		/// <summary>Seconds until the mail goes (0 once past).</summary>
		public int GetRemainTime()
		{
			return (int)Math.Max(0L, EndDate - NetDateTime.NowTick);
		}

		public bool IsShopMail()
		{
			return SendType >= defMailSendType.Shop && SendType < defMailSendType.System;
		}
	}
}
