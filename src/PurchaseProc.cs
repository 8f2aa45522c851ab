using UnityEngine.Purchasing;

/// <summary>
/// The store process PurchaseMng makes: Unity IAP with the standard module. A paid purchase's
/// receipt is kept as a backup and sent to the game server; the backup, not the store, holds it
/// until the server has verified it.
/// </summary>
public class PurchaseProc : abPurchaseIap
{
	public override void init()
	{
		ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		UnityPurchasing.Initialize(this, builder);
	}

	public override void buy(string inProductId)
	{
		if (!IsInitialized())
		{
			buyResult(eBuyResult.Fail_Not_Init);
			return;
		}
		m_StoreController.InitiatePurchase(inProductId);
	}

	public override PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
	{
		long guid = PurchaseMng.inst.GetBillingGuid();
		string productId = e.purchasedProduct.definition.id;
		string receipt = e.purchasedProduct.receipt;

		PurchaseMng.AddBackupPurchaseInfo(guid, productId, receipt);
		PurchaseMng.sendVerify(guid, productId, receipt);
		buyResult(eBuyResult.OK);
		return PurchaseProcessingResult.Complete;
	}
}
