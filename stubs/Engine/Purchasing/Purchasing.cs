// Stand-in for Unity IAP (UnityEngine.Purchasing): a store whose purchases stay unpaid unless a test marks the product paid.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(string productId);
    }

    public interface IStoreExtension { }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            // Ignores its modules; Unity IAP's builder also collects the product definitions to
            // fetch, which this one has no way to hold.
            return new ConfigurationBuilder();
        }
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id) { this.id = id; }
        public string id { get; }
    }

    public class ProductMetadata
    {
        public ProductMetadata(string priceString, string currencyCode) { localizedPriceString = priceString; isoCurrencyCode = currencyCode; }
        public string localizedPriceString { get; }
        public string isoCurrencyCode { get; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition) { this.definition = definition; }
        public ProductDefinition definition { get; }
        /// <summary>
        /// Every product reports $0.99 in USD; in Unity IAP the price and currency come from the
        /// store.
        /// </summary>
        public ProductMetadata metadata { get; } = new ProductMetadata("$0.99", "USD");
        public string receipt { get; internal set; }
    }

    /// <summary>The store's catalog: every product asked for so far.</summary>
    public class ProductCollection
    {
        internal readonly List<Product> m_all = new List<Product>();
        public Product WithID(string id) { return m_all.Find(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
        public Product purchasedProduct { get; }
    }

    public static class UnityPurchasing
    {
        /// <summary>Product ids the stand-in store treats as paid. Only tests fill it.</summary>
        public static readonly HashSet<string> StandInPaid = new HashSet<string>();

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            StandInStore store = new StandInStore(listener);
            // Initialization succeeds at once, inside this call; Unity IAP initializes
            // asynchronously and may call OnInitializeFailed instead.
            listener.OnInitialized(store, store);
        }
    }

    /// <summary>
    /// Sells any product id. A paid purchase is handed to ProcessPurchase with a receipt; one left
    /// Pending is delivered again by RestoreTransactions.
    /// </summary>
    sealed class StandInStore : IStoreController, IExtensionProvider, IAppleExtensions
    {
        readonly IStoreListener m_listener;
        readonly List<Product> m_pending = new List<Product>();

        public StandInStore(IStoreListener listener)
        {
            m_listener = listener;
        }

        public ProductCollection products { get; } = new ProductCollection();

        public void InitiatePurchase(string productId)
        {
            Product product = products.WithID(productId);
            if (product == null)
            {
                // Any id becomes a product here; Unity IAP only sells products in its fetched
                // catalog and fails others with ProductUnavailable.
                product = new Product(new ProductDefinition(productId));
                products.m_all.Add(product);
            }
            if (!UnityPurchasing.StandInPaid.Contains(productId))
            {
                m_listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }
            product.receipt = "{\"Store\":\"StandIn\",\"TransactionID\":\"" + Guid.NewGuid().ToString("N") + "\",\"Payload\":\"" + productId + "\"}";
            if (m_listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Pending)
            {
                m_pending.Add(product);
            }
        }

        public T GetExtension<T>() where T : IStoreExtension
        {
            return (T)(object)this;
        }

        /// <summary>Purchases still pending are delivered again.</summary>
        public void RestoreTransactions(Action<bool> callback)
        {
            // Only purchases this store left Pending are delivered again; Apple's restore in Unity
            // IAP also redelivers earlier completed purchases.
            foreach (Product product in m_pending.ToArray())
            {
                m_pending.Remove(product);
                if (m_listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Pending)
                {
                    m_pending.Add(product);
                }
            }
            callback?.Invoke(true);
        }
    }
}
