using HFramework.Net;

namespace JalbeRa
{
	/// <summary>
	/// Handlers of the game server's replies, one per action.
	/// </summary>
	public class VRecvUser
	{
		/// <summary>
		/// 3000: the billing guid the server gave the product starts the store purchase.
		/// </summary>
		public static void ResInAppBuyStart( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			PurchaseMng.inst.buy(result.Get<string>("ProductId"), result.Get<long>("Guid"));
		}

		/// <summary>
		/// 3001/3002: the server verified the receipt and answers the user's gold and gems with the
		/// goods granted; the receipt backup is done with.
		/// </summary>
		public static void ResInAppBuy( eNetReceiveType _type, GameAction _action )
		{
			ActionResult result = _action.GetResponseData();
			VUserManager user = VUserManager.Instance;
			user.SetUserInfo(user.GetNickName(), result.Get<int>("Gold"), result.Get<int>("Gem"), user.GetNoAdsMode());
			PurchaseMng.RemoveBackupPurchaseInfo(result.Get<long>("Guid"));
			PurchaseMng.inst.ResetBillingGuid();
		}

		/// <summary>
		/// A refused purchase request counts one failure against the receipt backup of its guid
		/// (a refused 3000 sends none, so nothing is counted).
		/// </summary>
		public static void OnFailInAppBuy( NetPackage _package )
		{
			PurchaseMng.OnFailBackupPurchaseInfo(_package.Param.Get("Guid", 0L));
		}
	}
}
