// Stand-in for the Amazon Product Advertising service (SOAP), which can't be reached here: a small
// server on 127.0.0.1 that checks each request's access key ID and signature and answers ItemSearch
// from catalog.xml beside it.
// Usage: mono AWSECommerceService.exe PORT ACCESS_KEY_ID SECRET_KEY
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace AWSECommerceServiceStub
{
	public static class Program
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Service = "http://webservices.amazon.com/AWSECommerceService/2011-08-01";
		private static readonly XNamespace Security = "http://security.amazonaws.com/doc/2007-01-01/";

		public static void Main(string[] args)
		{
			Start(int.Parse(args[0]), args[1], args[2]);
			Console.WriteLine("AWSECommerceService stand-in on http://127.0.0.1:" + args[0] + "/");
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>Listens on 127.0.0.1:port and answers each request on a background thread.</summary>
		public static void Start(int port, string accessKeyId, string secretKey)
		{
			XElement catalog = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml"));
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Thread thread = new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					XElement answer;
					try
					{
						// Every request, whatever its path or SOAPAction, is handled as
						// ItemSearch, whereas the real service dispatches by operation.
						answer = ItemSearch(XDocument.Load(context.Request.InputStream), catalog, accessKeyId, secretKey);
						context.Response.StatusCode = 200;
					}
					catch (Exception e)
					{
						answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message));
						context.Response.StatusCode = 500;
					}
					Console.WriteLine(context.Request.Url + " -> " + context.Response.StatusCode + " " + (string)answer.Element("faultstring"));
					byte[] body = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
						new XElement(Soap + "Body", answer)).ToString(SaveOptions.DisableFormatting));
					context.Response.ContentType = "text/xml; charset=utf-8";
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}

		private static XElement ItemSearch(XDocument request, XElement catalog, string accessKeyId, string secretKey)
		{
			string keyId = (string)request.Descendants(Security + "AWSAccessKeyId").FirstOrDefault();
			// The timestamp is used only inside the HMAC and its age is never checked, unlike the
			// real service, which rejects requests with an expired timestamp.
			string timestamp = (string)request.Descendants(Security + "Timestamp").FirstOrDefault() ?? "";
			string signature = (string)request.Descendants(Security + "Signature").FirstOrDefault();
			if (keyId != accessKeyId)
				throw new Exception("The AWS Access Key Id you provided does not exist in our records.");
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secretKey)))
			{
				if (signature != Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes("ItemSearch" + timestamp))))
					throw new Exception("The request signature we calculated does not match the signature you provided.");
			}
			XElement search = request.Descendants(Service + "Request").First();
			string[] words = ((string)search.Element(Service + "Keywords") ?? "").ToLowerInvariant()
				.Split(new[] { ' ', '\u3000' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				throw new Exception("Your request is missing required parameter Keywords.");
			string searchIndex = (string)search.Element(Service + "SearchIndex");

			var found = catalog.Elements(Service + "Item")
				.Where(item => searchIndex == "Blended" || (string)item.Attribute("SearchIndex") == searchIndex)
				.Where(item =>
				{
					string[] texts = item.Element(Service + "ItemAttributes").Elements().Select(e => e.Value.ToLowerInvariant()).ToArray();
					return words.All(word => texts.Any(text => text.Contains(word)));
				})
				.Take(10);
			// Catalog items are returned exactly as stored, whatever ResponseGroup asked for,
			// whereas the real service shapes each item by ResponseGroup.
			return new XElement(Service + "ItemSearchResponse", new XElement(Service + "Items", found));
		}
	}
}
