// Stand-in for the Google Play billing plug-in's purchase record.
namespace Prime31
{
	/// <summary>
	/// Purchase record; its state enum has only Purchased.
	/// </summary>
	public class GooglePurchase
	{
		public enum GooglePurchaseState
		{
			Purchased
		}

		public string orderId;
		public string productId;
		public long purchaseTime;
		public GooglePurchaseState purchaseState;
		public string originalJson;
		public string signature;

		public override string ToString()
		{
			return "<GooglePurchase> order: " + orderId + ", product: " + productId + ", state: " + purchaseState + ", time: " + purchaseTime;
		}
	}
}
