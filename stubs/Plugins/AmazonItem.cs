// Stand-in for the Amazon in-app purchasing plug-in's item listing.
namespace Prime31
{
	public class AmazonItem
	{
		public string sku;
		public string price;

		internal AmazonItem(string sku, string price)
		{
			this.sku = sku;
			this.price = price;
		}

		public override string ToString()
		{
			return "<AmazonItem> sku: " + sku + ", price: " + price;
		}
	}
}
