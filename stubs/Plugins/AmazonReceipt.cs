// Stand-in for the Amazon in-app purchasing plug-in's purchase receipt.
namespace Prime31
{
	public class AmazonReceipt
	{
		public string sku;
		public string token;

		internal AmazonReceipt(string sku, string token)
		{
			this.sku = sku;
			this.token = token;
		}

		public override string ToString()
		{
			return "<AmazonReceipt> sku: " + sku + ", token: " + token;
		}
	}
}
