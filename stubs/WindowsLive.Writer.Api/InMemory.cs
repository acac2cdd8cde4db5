// Stand-in for the blog editor's own stores: plain in-memory values, kept while the host runs.
using System.Collections.Generic;
using System.Globalization;

namespace WindowsLive.Writer.Api
{
	public class MemoryProperties : IProperties
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public string GetString(string name, string defaultValue)
		{
			string value;
			return values.TryGetValue(name, out value) ? value : defaultValue;
		}

		public void SetString(string name, string value)
		{
			values[name] = value;
		}

		public int GetInt(string name, int defaultValue)
		{
			return Contains(name) ? int.Parse(values[name], CultureInfo.InvariantCulture) : defaultValue;
		}

		public void SetInt(string name, int value)
		{
			values[name] = value.ToString(CultureInfo.InvariantCulture);
		}

		public bool Contains(string name)
		{
			return values.ContainsKey(name);
		}
	}

	public class MemorySmartContent : ISmartContent
	{
		private readonly IProperties properties = new MemoryProperties();
		private readonly LayoutStyle layout = new LayoutStyle();

		public IProperties Properties { get { return properties; } }
		public LayoutStyle Layout { get { return layout; } }
	}
}
