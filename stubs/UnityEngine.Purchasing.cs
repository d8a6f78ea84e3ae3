// Stand-in for Unity IAP (UnityEngine.Purchasing), a billing service that is not rebuilt here.
// Its store answers every purchase unpaid; no purchase here completes.
using System;

namespace UnityEngine.Purchasing
{
	public class ProductDefinition
	{
		public string id;
	}

	public class Product
	{
		public Product(string id) { definition = new ProductDefinition { id = id }; }

		public ProductDefinition definition { get; }
	}

	public enum PurchaseFailureReason
	{
		PaymentDeclined
	}

	public static class Store
	{
		public static void Purchase(string productId, Action<Product, PurchaseFailureReason> onFailed)
		{
			onFailed(new Product(productId), PurchaseFailureReason.PaymentDeclined);
		}
	}
}
