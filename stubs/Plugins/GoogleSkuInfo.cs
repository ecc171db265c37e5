// Stand-in for the Google Play billing plug-in's product listing.
namespace Prime31
{
	public class GoogleSkuInfo
	{
		public string productId;
		public string price;

		internal GoogleSkuInfo(string productId, string price)
		{
			this.productId = productId;
			this.price = price;
		}

		public override string ToString()
		{
			return "<GoogleSkuInfo> product: " + productId + ", price: " + price;
		}
	}
}
