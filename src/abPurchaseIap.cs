/*
 * Base store listener for Unity IAP: subclasses supply init, buy and ProcessPurchase, and this
 * class keeps the controller and extension provider passed to OnInitialized. IsInitialized, the
 * price and currency lookups and RestorePurchase all depend on those two references. Both
 * initialization callbacks clear PurchaseMng's initializing flag, so a failed setup can be retried
 * through PurchaseMng.Init.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public abstract class abPurchaseIap : IStoreListener
{
    public enum eBuyResult
    {
        OK = 0,
        Fail_Not_Init,
        Fail_Not_Abailable,
        Fail_Init,
        Fail_Buy,
        Error,
    }

    #region Constance
    private const string abPurchaseIap_TAG = "[abPurchaseIap] ";
    #endregion

    protected IStoreController m_StoreController;

    protected IExtensionProvider m_StoreExtensionProvider;

    #region interface
    public abstract void init();

    public abstract void buy(string inProductId);

    public abstract PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
    #endregion

    #region Function
    public string getItemPrice(string inProductId)
    {
        // Returns the store's localized price text, or an empty string when the store is not
        // ready, the id is unknown or the lookup throws.
        try
        {
            if (m_StoreController != null)
            {
                Product item = m_StoreController.products.WithID(inProductId);
                if (item != null)
                {
                    return item.metadata.localizedPriceString;
                }
            }
        }
        catch (Exception)
        {
        }
        return string.Empty;
    }

    public string getCurrencyCode(string inProductId)
    {
        // The same lookup as getItemPrice, but it returns the ISO currency code.
        try
        {
            if (m_StoreController != null)
            {
                Product item = m_StoreController.products.WithID(inProductId);
                if (item != null)
                {
                    return item.metadata.isoCurrencyCode;
                }
            }
        }
        catch (Exception)
        {
        }
        return string.Empty;
    }

    /// <summary>
    /// 초기화 끝났는지 체크
    /// </summary>
    /// <returns></returns>
    public bool IsInitialized()
    {
        // Both references are set together in OnInitialized, so if either is null the store has
        // not finished initializing.
        return (m_StoreController != null && m_StoreExtensionProvider != null);
    }

    public void buyResult(eBuyResult inResult)
    {
        switch (inResult)
        {
            case eBuyResult.OK:break;
            case eBuyResult.Fail_Not_Init:break;
            case eBuyResult.Fail_Not_Abailable:break;
            case eBuyResult.Fail_Init:break;
            case eBuyResult.Fail_Buy:break;
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        try
        {
            m_StoreController = controller;
            m_StoreExtensionProvider = extensions;
            // Clears the flag on PurchaseMng's singleton; from here on isInitComplete reports
            // true.
            PurchaseMng.inst.initializing = false;
        }
        catch (Exception)
        {
        }
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        try
        {
            buyResult(eBuyResult.Fail_Init);
            // The controller stays null, so isInitComplete stays false and a later Init starts
            // setup again.
            PurchaseMng.inst.initializing = false;
        }
        catch (Exception)
        {
        }
    }
    
    public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
    {
        try
        {
            buyResult(eBuyResult.Fail_Buy);
        }
        catch (Exception)
        {
        }
    }

    public void RestorePurchase()
    {
        if (!IsInitialized())
        {
            return;
        }

        // Restoring runs only on iPhone and macOS players after initialization; on other platforms
        // the call does nothing.
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            IAppleExtensions appleExtensions = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();

            appleExtensions.RestoreTransactions(result =>
            {
            });
        }
    }
    #endregion
}
