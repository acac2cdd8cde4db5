// Proxy of the web reference AWSECommerceService (Amazon Product Advertising service, SOAP): the one
// call ItemSearch, with only the request and response members AmazonSearcher uses.
namespace AmazonAssociateJP.AWSECommerceService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[WebServiceBinding(Name = "AWSECommerceServiceBinding", Namespace = AWSECommerceService.ServiceNamespace)]
	public partial class AWSECommerceService : SoapHttpClientProtocol
	{
		/// <summary>
		/// Body elements must be in this namespace for XmlSerializer to match the request and the
		/// response, while the three authentication headers use SecurityNamespace.
		/// </summary>
		public const string ServiceNamespace = "http://webservices.amazon.com/AWSECommerceService/2011-08-01";
		public const string SecurityNamespace = "http://security.amazonaws.com/doc/2007-01-01/";

		public AWSAccessKeyId AWSAccessKeyIdValue;
		public Timestamp TimestampValue;
		public Signature SignatureValue;

		public AWSECommerceService()
		{
			// The endpoint comes from the project's settings, not from code.
			this.Url = global::AmazonAssociateJP.Properties.Settings.Default.AmazonAssociateJP_AWSECommerceService_AWSECommerceService;
		}

		/// <summary>
		/// Each SoapHeader attribute names one of the public fields above, and that field's value
		/// is written as a header on this call.
		/// </summary>
		[SoapHeader("AWSAccessKeyIdValue")]
		[SoapHeader("TimestampValue")]
		[SoapHeader("SignatureValue")]
		[SoapDocumentMethod("http://soap.amazon.com/ItemSearch", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ItemSearchResponse", Namespace = ServiceNamespace)]
		public ItemSearchResponse ItemSearch([XmlElement("ItemSearch", Namespace = ServiceNamespace)] ItemSearch ItemSearch1)
		{
			// Invoke serializes the call by the attributes on this method; results[0] is the
			// parsed response, and a SOAP fault is raised as an exception whose message the search
			// form shows.
			object[] results = this.Invoke("ItemSearch", new object[] { ItemSearch1 });
			return (ItemSearchResponse)results[0];
		}
	}

	[XmlRoot(Namespace = AWSECommerceService.SecurityNamespace)]
	public class AWSAccessKeyId : SoapHeader
	{
		/// <summary>
		/// XmlText makes Value the element's text, giving an element such as &lt;Timestamp&gt; with
		/// the value inside it.
		/// </summary>
		[XmlText] public string Value;
	}

	[XmlRoot(Namespace = AWSECommerceService.SecurityNamespace)]
	public class Timestamp : SoapHeader
	{
		[XmlText] public string Value;
	}

	[XmlRoot(Namespace = AWSECommerceService.SecurityNamespace)]
	public class Signature : SoapHeader
	{
		[XmlText] public string Value;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class ItemSearch
	{
		public string AWSAccessKeyId;
		public string AssociateTag;
		/// <summary>
		/// XmlElement on an array writes each entry as a repeated element with no surrounding list
		/// element; the same holds for ResponseGroup, Items, Item, Actor, Artist and Author.
		/// </summary>
		[XmlElement("Request")] public ItemSearchRequest[] Request;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class ItemSearchRequest
	{
		public string Keywords;
		[XmlElement("ResponseGroup")] public string[] ResponseGroup;
		public string SearchIndex;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class ItemSearchResponse
	{
		[XmlElement("Items")] public Items[] Items;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class Items
	{
		[XmlElement("Item")] public Item[] Item;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class Item
	{
		/// <summary>
		/// Members the response leaves out stay null, which is why the search form checks the
		/// images and the name arrays for null.
		/// </summary>
		public string ASIN;
		public string DetailPageURL;
		public Image SmallImage;
		public Image MediumImage;
		public Image LargeImage;
		public ItemAttributes ItemAttributes;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class Image
	{
		public string URL;
	}

	[XmlType(Namespace = AWSECommerceService.ServiceNamespace)]
	public class ItemAttributes
	{
		[XmlElement("Actor")] public string[] Actor;
		[XmlElement("Artist")] public string[] Artist;
		[XmlElement("Author")] public string[] Author;
		public string Title;
	}
}
