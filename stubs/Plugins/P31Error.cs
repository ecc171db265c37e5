// Stand-in for the plug-ins' error record.
namespace Prime31
{
	public class P31Error
	{
		public string message;

		internal P31Error(string message)
		{
			this.message = message;
		}

		public override string ToString()
		{
			return message;
		}
	}
}
