/*
 * Searches the Amazon Product Advertising SOAP service by keyword and category, and fills a
 * product's saved values into HTML. Search signs each call with HMAC-SHA256, keyed by the
 * content's secret key, over "ItemSearch" followed by the UTC timestamp. It sends the Base64
 * result with the access key and the same timestamp as SOAP headers. BuildHtml for the post and
 * the search form's preview both go through FillFormat, so the placeholder numbering is set in one
 * place.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using AmazonAssociateJP.AWSECommerceService;

namespace AmazonAssociateJP
{
	/// <summary>
	/// 商品の検索と、公開用HTMLの作成
	/// </summary>
	public static class AmazonSearcher
	{
		/// <summary>
		/// キーワードとカテゴリ(SearchIndex)で商品を検索する。失敗はサービスのメッセージを持つ例外になる。
		/// </summary>
		public static Item[] Search(AmazonAssociateContent content, string keyword, string searchIndex)
		{
			AWSECommerceService.AWSECommerceService service = new AWSECommerceService.AWSECommerceService();
			// UTC to the second with a literal T and Z, in the invariant culture so the user's
			// locale cannot change it; this exact string goes into both the signature and the
			// Timestamp header, and the two must agree.
			string timestamp = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(content.AwsSecretKey)))
			{
				service.SignatureValue = new Signature();
				service.SignatureValue.Value = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes("ItemSearch" + timestamp)));
			}
			service.AWSAccessKeyIdValue = new AWSAccessKeyId();
			service.AWSAccessKeyIdValue.Value = content.AwsAccessKeyId;
			service.TimestampValue = new Timestamp();
			service.TimestampValue.Value = timestamp;

			ItemSearchRequest request = new ItemSearchRequest();
			request.Keywords = keyword;
			request.SearchIndex = searchIndex;
			// The Medium group is asked for so that the images and ItemAttributes read by the
			// search form come back.
			request.ResponseGroup = new string[] { "Medium" };
			ItemSearch search = new ItemSearch();
			search.AWSAccessKeyId = content.AwsAccessKeyId;
			search.AssociateTag = content.AssociateID;
			search.Request = new ItemSearchRequest[] { request };

			ItemSearchResponse response = service.ItemSearch(search);
			// Only the first Items element is read; when nothing matches, its Item array is null
			// and an empty array is returned instead.
			return response.Items[0].Item ?? new Item[0];
		}

		/// <summary>
		/// 投稿に保存された商品の値で Format を埋める
		/// </summary>
		public static string BuildHtml(AmazonAssociateContent content)
		{
			// The image array order is large, medium, small, so ImageSize 0, 1 and 2 pick those
			// three.
			return FillFormat(content.Format, content, content.Url,
				new string[] { content.ImageUrlLarge, content.ImageUrlMedium, content.ImageUrlSmall },
				content.ASIN, content.Title, content.Authers, content.Artists, content.Actors);
		}

		/// <summary>
		/// Format と FormatPreview に共通の埋め方: {0} AssociateID, {1} Url, {2} ImageSize の画像 (0 大, 1 中, 2 小),
		/// {3} ASIN, {4} Title, {5} Authers, {6} Artists, {7} Actors
		/// </summary>
		public static string FillFormat(string format, AmazonAssociateContent content, string url, string[] imageUrls,
			string asin, string title, string authers, string artists, string actors)
		{
			// An ImageSize outside 0 to 2 throws IndexOutOfRangeException, and a brace the format
			// cannot parse throws FormatException; for example "<a href=\"{1}\">{4}</a>" gives a
			// link to Url with Title as its text.
			return string.Format(format, content.AssociateID, url, imageUrls[content.ImageSize], asin, title, authers, artists, actors);
		}
	}
}
