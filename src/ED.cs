// The code's own hiding of a stored string. Here it hides nothing: E and D hand each value back
// unchanged.
namespace AmazonAssociateJP
{
	public static class ED
	{
		public static string E(string value, string key)
		{
			return value;
		}

		public static string D(string value, string key)
		{
			return value;
		}
	}
}
