/*
 * Handles in-app purchasing and the server exchange through a lazily created singleton. Init
 * builds the store process once and starts its initialization, and skips when setup is finished or
 * still pending. buy records the server billing guid before it asks the store to purchase. The
 * static methods send billing-start and verification requests and keep a backup list, as JSON
 * under SAVE_KEY, of purchases awaiting verification, which RetrySend resends and the Remove and
 * OnFail methods prune.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using JalbeRa;
using HFramework;
using HFramework.Net;

public class PurchaseMng
{
    /// <summary>
    /// One purchase awaiting verification: server guid, product id, receipt data and the count of
    /// failed attempts.
    /// </summary>
    public class PurchaseItemBuyInfo
    {
        public long   _guid;
        public string _itemID;
        public string _receiption;
        public int    _count;
    }

    #region Constance
    private static PurchaseMng _mng = null;
    private abPurchaseIap _IapProcess;

    /// <summary>
    /// Set by buy and read through GetBillingGuid; ResetBillingGuid sets it back to 0.
    /// </summary>
    private long billingGuid = 0;

    private const string TAG = "[PurchaseMng] ";
    private const int    RETRY_COUNT = 3;
    public  const string SAVE_KEY = "purchaseinfo";
    #endregion

    #region Member
    string _reqCurrencyCode = string.Empty;
    #endregion

    #region Function

    #region Property
    public static PurchaseMng inst
    {
        get
        {
            if (_mng == null)
            {
                _mng = new PurchaseMng();
            }
            return _mng;
        }
    }

    /// <summary>
    /// False until the process exists and the store has called OnInitialized with a controller and
    /// extensions.
    /// </summary>
    public bool isInitComplete
    {
        get
        {
            if (_IapProcess == null)
            {
                return false;
            }
            return _IapProcess.IsInitialized();
        }
    }

    /// <summary>
    /// Set in setting and cleared by the store's initialization callbacks, so Init does not start a
    /// second setup while one is pending.
    /// </summary>
    public bool initializing
    {
        get;
        set; 
    }
    #endregion

    #region Func

    public void Init()
    {
        if (isInitComplete)
            return;

        if (initializing)
            return;

        setting();
    }

    public long GetBillingGuid()
    {
        return this.billingGuid;
    }

    public void ResetBillingGuid()
    {
        this.billingGuid = 0;
    }

    public void buy(string inProductId, long _billingGuid)
    {
        this.billingGuid = _billingGuid;
        // Init must have run first, because the process is created only there.
        _IapProcess.buy(inProductId);
    }

    public string getPrice(string inProductId)
    {
        return _IapProcess.getItemPrice(inProductId);
    }
    public string getCurrency(string inProductId)
    {
        // A null currency code becomes an empty string.
        return _IapProcess.getCurrencyCode(inProductId) ?? String.Empty;
    }
    #endregion

    #region process

    private void setPlatform()
    {
        _reqCurrencyCode = "GooglePlay";

        if (_IapProcess == null)
        {
            // Created once; later calls keep the same process and its store state.
            _IapProcess = new PurchaseProc();
        }
    }

    private void setting()
    {
        initializing = true;
        setPlatform();
        _IapProcess.init();
    }
    #endregion

    #region Is Billing

    public static void sendBillingStart(string inProductId, int inReqType, Action<NetPackage> _successCall)
    {
        ActionParam actionParam = new ActionParam();

        actionParam["ProductId"] = inProductId;
        actionParam["ReqType"] = inReqType;
        actionParam["PlatformType"] = PlatformUtil.PlatformType;

        // Uses message id 3000 and passes the caller's success action through to SendTcp.
        SendAction.SendTcp(3000, actionParam, true,
            VRecvUser.ResInAppBuyStart, _successCall, VRecvUser.OnFailInAppBuy);
    }

    public static void sendVerify(long inGuid, string inProductId, string inPurchaseData)
    {
        ActionParam actionParam    = new ActionParam();
        
        actionParam["Guid"]         = inGuid;
        actionParam["ProductId"]    = inProductId;
        actionParam["PurchaseData"] = inPurchaseData;
        
        int protoId = 0;
        // Android sends 3001 and iPhone 3002; any other platform leaves the id at 0.
        switch (Application.platform)
        {
            case RuntimePlatform.Android:   protoId = 3001;  break;
            case RuntimePlatform.IPhonePlayer: protoId = 3002; break;
        }

        SendAction.SendTcp(protoId, actionParam, true, 
            VRecvUser.ResInAppBuy, null, VRecvUser.OnFailInAppBuy);
    }

    public static void AddBackupPurchaseInfo(long inGuid, string inItemID, string inReceiption)
    {
        PurchaseItemBuyInfo itemBuyInfo = new PurchaseItemBuyInfo();
        itemBuyInfo._guid = inGuid;
        itemBuyInfo._itemID = inItemID;
        itemBuyInfo._receiption = inReceiption;
        itemBuyInfo._count = 0;

        // A missing entry reads as an empty string; when parsing yields null, a new list is
        // started.
        string jsonString = Crypto.GetPrefsString(SAVE_KEY, string.Empty);
        List<PurchaseItemBuyInfo> list = MathUtils.ParseJson<List<PurchaseItemBuyInfo>>(jsonString);
        if (list == null)
        {
            list = new List<PurchaseItemBuyInfo>();
        }

        // Entries are appended without a guid check, so the same guid can appear more than once.
        list.Add(itemBuyInfo);

        string jsonData = MathUtils.ToJson(list);
        Crypto.SetPrefsString(SAVE_KEY, jsonData);
    }


    public static void RemoveBackupPurchaseInfo(long inGuid)
    {
        string jsonString = Crypto.GetPrefsString(SAVE_KEY, string.Empty);
        List<PurchaseItemBuyInfo> list = MathUtils.ParseJson<List<PurchaseItemBuyInfo>>(jsonString);

        if (list == null)
        {
            return;
        }

        // Only the first entry with this guid is removed.
        PurchaseItemBuyInfo info = list.Find(x => x._guid == inGuid);
        if (info != null)
        {
            list.Remove(info);
        }
        
        // An emptied list is stored as an empty string, not as an empty JSON array.
        if (0 < list.Count)
        {
            string jsonData  = MathUtils.ToJson(list);
            Crypto.SetPrefsString(SAVE_KEY, jsonData);
        }
        else
        {
            Crypto.SetPrefsString(SAVE_KEY, string.Empty);
        }
    }

    public static void OnFailBackupPurchaseInfo(long inGuid)
    {
        string jsonString = Crypto.GetPrefsString(SAVE_KEY, string.Empty);
        List<PurchaseItemBuyInfo> list = MathUtils.ParseJson<List<PurchaseItemBuyInfo>>(jsonString);

        if (list == null)
        {
            return;
        }

        PurchaseItemBuyInfo info = list.Find(x => x._guid == inGuid);
        // An unknown guid changes nothing and saves nothing.
        if (info != null)
        {
            ++info._count;

            // The limit comes from config key BillingRetryCount and defaults to 3: an entry at
            // count 2 that fails again reaches 3 and is dropped.
            int retryCount = Singleton<VGConfig>.Instance.Get("BillingRetryCount", RETRY_COUNT).ToInt();
            if (info._count >= retryCount)
            {
                list.Remove(info);
            }

            // Save
            if (0 < list.Count)
            {
                string jsonData = MathUtils.ToJson(list);
                Crypto.SetPrefsString(SAVE_KEY, jsonData);
            }
            else
            {
                Crypto.SetPrefsString(SAVE_KEY, string.Empty);
            }
        }
    }

    public static void RetrySend()
    {
        string jsonString = Crypto.GetPrefsString(SAVE_KEY, string.Empty);
        List<PurchaseItemBuyInfo> list = MathUtils.ParseJson<List<PurchaseItemBuyInfo>>(jsonString);

        if (list == null)
        {
            return;
        }

        // Every entry is sent again and none is removed here, so entries leave the list only
        // through RemoveBackupPurchaseInfo or OnFailBackupPurchaseInfo.
        foreach (var item in list)
        {
            sendVerify(item._guid, item._itemID, item._receiption);
        }
    }
    #endregion

    #endregion
}
