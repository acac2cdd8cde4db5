/*
 * Wraps the Windows Live Writer property stores for an Amazon associate link plugin and provides
 * the plugin's entry points. AmazonAssociateContent reads and writes two stores: the plugin-wide
 * IProperties passed in as Options, and the per-post ISmartContent.Properties. Some per-post
 * values are seeded from the global store and written back to it, so the last choice becomes the
 * default for the next post. The AmazonAssociateJP source passes a fresh wrapper to SearchForm on
 * insert, to SettingForm for options and to AmazonSearcher.BuildHtml on publish, and gives the
 * sidebar editor the global options so it can build its own wrappers.
 */
using System;
using WindowsLive.Writer.Api;
using System.Windows.Forms;

namespace AmazonAssociateJP
{
	#region AmazonAssociateContent
	/// <summary>
	/// 広告の情報を保存するクラス
	/// </summary>
	public class AmazonAssociateContent
	{
		/// <summary>
		/// Plugin-wide store shared by every post; both constructors set it.
		/// </summary>
		private IProperties globalProperties;
		/// <summary>
		/// Per-post store; it stays null after the single-argument constructor, so only the Global
		/// region properties can be used on such an instance.
		/// </summary>
		public ISmartContent smartContent;

		private string sk = "YOUR_ENCRYPTION_KEY";
		private string h = "YOUR_ENCRYPTED_AWS_SECRET_KEY";

		/// <summary>
		/// Default link template for Format; {4} appears twice, as the image alt text and as the
		/// visible caption, and index {1} is not referenced.
		/// </summary>
		public static string FORMAT = "<a href=\"http://www.amazon.co.jp/exec/obidos/ASIN/{3}/{0}/ref=nosim\" target=\"_blank\"><img alt=\"{4}\" src=\"{2}\"><br />{4}<br />{5}{6}{7}</a>";
		/// <summary>
		/// Default for FormatPreview; its text is identical to FORMAT.
		/// </summary>
		public static string FORMATPREVIEW = "<a href=\"http://www.amazon.co.jp/exec/obidos/ASIN/{3}/{0}/ref=nosim\" target=\"_blank\"><img alt=\"{4}\" src=\"{2}\"><br />{4}<br />{5}{6}{7}</a>";

		public static string NOIMAGEURLLARGE = "http://g-ec2.images-amazon.com/images/G/09/nav2/dp/no-image-no-ciu._AA250_.gif";
		public static string NOIMAGEURLMEDIUM = "http://g-ec2.images-amazon.com/images/G/09/nav2/dp/no-image-no-ciu._AA160_.gif";
		public static string NOIMAGEURLSMALL = "http://g-ec2.images-amazon.com/images/G/09/nav2/dp/no-image-avail-tny.gif";

		/// <summary>
		/// 広告情報をグローバルからのみ読み取るコンストラクタ
		/// </summary>
		/// <param name="globalProperties">共通設定</param>
		public AmazonAssociateContent(IProperties globalProperties)
		{
			this.globalProperties = globalProperties;
		}

		/// <summary>
		/// 広告情報を読み取り、書き取るコンストラクタ
		/// </summary>
		/// <param name="smartContent">投稿時の設定</param>
		/// <param name="globalProperties">共通設定</param>
		public AmazonAssociateContent(ISmartContent smartContent, IProperties globalProperties)
		{
			// 投稿時に利用
			this.globalProperties = globalProperties;
			this.smartContent = smartContent;
		}

		#region Globalプロパティ

		/// <summary>
		/// Each Global property reads its key from globalProperties with the constant shown as the
		/// fallback, and its setter writes the same key, so the value persists across posts.
		/// </summary>
		public string AwsAccessKeyId
		{
			get { return globalProperties.GetString("AWSAccessKeyID", "YOUR_AWS_ACCESS_KEY_ID"); }
			set { globalProperties.SetString("AWSAccessKeyID", value); }
		}

		public string AwsSecretKey
		{
			// The stored value, or h when the key is absent, goes through ED.D with sk and then
			// through ED.D again with AwsAccessKeyId, so the result depends on the current access
			// key ID; the setter stores ED.E(value, sk).
			get { return ED.D
				(ED.D(globalProperties.GetString("AwsSecretKey", h), sk), AwsAccessKeyId); }
			set { globalProperties.SetString("AwsSecretKey", ED.E(value, sk)); }
		}

		public string AssociateID
		{
			get { return globalProperties.GetString("AssociateID", "YOUR_ASSOCIATE_ID"); }
			set { globalProperties.SetString("AssociateID", value); }
		}

		public string Format
		{
			get { return globalProperties.GetString("Format", FORMAT); }
			set { globalProperties.SetString("Format", value); }
		}

		public string FormatPreview
		{
			get { return globalProperties.GetString("FormatPreview", FORMATPREVIEW); }
			set { globalProperties.SetString("FormatPreview", value); }
		}

		public string NoImageUrlLarge
		{
			get { return globalProperties.GetString("NoImageUrlLarge", NOIMAGEURLLARGE); }
			set { globalProperties.SetString("NoImageUrlLarge", value); }
        }

		public string NoImageUrlMedium
		{
			get { return globalProperties.GetString("NoImageUrlMedium", NOIMAGEURLMEDIUM); }
			set { globalProperties.SetString("NoImageUrlMedium", value); }
        }

		public string NoImageUrlSmall
		{
			get { return globalProperties.GetString("NoImageUrlSmall", NOIMAGEURLSMALL); }
			set { globalProperties.SetString("NoImageUrlSmall", value); }
		}

		#endregion

		#region 投稿記事プロパティ
		public string SearchKeyword
		{
			// On the first read for a post, the global value (empty if none) is copied into the
			// post, so later global changes made from other posts do not alter this one.
			get {
				if (!smartContent.Properties.Contains("SearchKeyword")) {
					smartContent.Properties.SetString("SearchKeyword", globalProperties.GetString("SearchKeyword", ""));
				}
				return smartContent.Properties.GetString("SearchKeyword", "");
			}
			// Writing both stores makes the latest keyword the starting value for the next new
			// post.
			set {
				globalProperties.SetString("SearchKeyword", value);
				smartContent.Properties.SetString("SearchKeyword", value);
			}
		}

		public int CategoryIndex
		{
			// Seeded from the global store in the same way as SearchKeyword, with 0 as the
			// fallback index.
			get {
				if (!smartContent.Properties.Contains("CategoryIndex")) {
					smartContent.Properties.SetInt("CategoryIndex", globalProperties.GetInt("CategoryIndex", 0));
				}
				return smartContent.Properties.GetInt("CategoryIndex", 0);
			}
			set {
				globalProperties.SetInt("CategoryIndex", value);
				smartContent.Properties.SetInt("CategoryIndex", value);
			}
		}

		/// <summary>
		/// Item fields live only in the post's store and read as an empty string until set.
		/// </summary>
		public string ASIN
		{
			get { return smartContent.Properties.GetString("ASIN", ""); }
			set { smartContent.Properties.SetString("ASIN", value); }
		}

		public string Title
		{
			get { return smartContent.Properties.GetString("Title", ""); }
			set { smartContent.Properties.SetString("Title", value); }
		}

		public string Authers
		{
			get { return smartContent.Properties.GetString("Authers", ""); }
			set { smartContent.Properties.SetString("Authers", value); }
		}

		public string Artists
		{
			get { return smartContent.Properties.GetString("Artists", ""); }
			set { smartContent.Properties.SetString("Artists", value); }
		}

		public string Actors
		{
			get { return smartContent.Properties.GetString("Actors", ""); }
			set { smartContent.Properties.SetString("Actors", value); }
		}

		public string Url
		{
			get { return smartContent.Properties.GetString("Url", ""); }
			set { smartContent.Properties.SetString("Url", value); }
		}

		public string ImageUrlLarge
		{
			// A missing or empty stored URL falls back to the configured NoImageUrlLarge, so an
			// item without a large image still gets a placeholder image; the medium and small
			// getters below follow the same pattern.
			get {
				string url_large = smartContent.Properties.GetString("ImageUrlLarge", "");
				if (string.IsNullOrEmpty(url_large)) {
					return NoImageUrlLarge;
				}
				return url_large;
			}
			set { smartContent.Properties.SetString("ImageUrlLarge", value); }
		}

		public string ImageUrlMedium
		{
			get {
				string url_medium = smartContent.Properties.GetString("ImageUrlMedium", "");
				if (string.IsNullOrEmpty(url_medium)) {
					return NoImageUrlMedium;
				}
				return url_medium;
			}
			set { smartContent.Properties.SetString("ImageUrlMedium", value); }
		}

		public string ImageUrlSmall
		{
			get {
				string url_small = smartContent.Properties.GetString("ImageUrlSmall", "");
				if (string.IsNullOrEmpty(url_small)) {
					return NoImageUrlSmall;
				}
				return url_small;
			}
			set { smartContent.Properties.SetString("ImageUrlSmall", value); }
		}

		public int ImageSize
		{
			// Seeded from the global store like SearchKeyword, with 1 as the fallback; the sidebar
			// editor uses this value directly as the index into its 大/中/小 list, so 1 selects 中.
			get {
				if (!smartContent.Properties.Contains("ImageSize")) {
					smartContent.Properties.SetInt("ImageSize", globalProperties.GetInt("ImageSize", 1));
				}
				return smartContent.Properties.GetInt("ImageSize", 1);
			}
			set {
				globalProperties.SetInt("ImageSize", value);
				smartContent.Properties.SetInt("ImageSize", value);
			}
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// プラグイン本体
	/// </summary>
	[WriterPluginAttribute("81867AAF-BB02-476b-AE5D-12BDAC2E750D",
		"Amazon Associate JP",
		ImagePath = "Images.AmazonAssociateJP.png",
		HasEditableOptions = true,
		PublisherUrl="http://www.publisher.example/archives/2008/06/08000123.php",
		Description = "アマゾンアソシエイトJPへのリンクを挿入します")]
	[InsertableContentSource("Amazon Associate JP link")]
	public class AmazonAssociateJP : SmartContentSource
	{
		/// <summary>
		/// Wraps the new content with the global options and lets SearchForm fill it; the form's
		/// DialogResult is returned to Writer as the outcome of the insert.
		/// </summary>
		public override DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent)
		{
			using (SearchForm f = new SearchForm(new AmazonAssociateContent(newContent, Options)))
			{
				return f.ShowDialog(dialogOwner);
			}
		}

		/// <summary>
		/// The editor receives only the global options and builds its own wrapper around whichever
		/// content is selected.
		/// </summary>
		public override SmartContentEditor CreateEditor(ISmartContentEditorSite contentEditorSite)
		{
			return new AmazonSearchResultContentEditor(Options);
		}

		/// <summary>
		/// Publishing re-wraps the saved content, so the HTML is built from the post's stored
		/// properties.
		/// </summary>
		public override string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext)
		{
			return AmazonSearcher.BuildHtml(new AmazonAssociateContent(content, Options));
		}

		/// <summary>
		/// The settings form gets a wrapper with no post content, so it may touch only the Global
		/// properties.
		/// </summary>
		public override void EditOptions(IWin32Window dialogOwner)
		{
			SettingForm f = new SettingForm(new AmazonAssociateContent(Options));
			f.ShowDialog(dialogOwner);
		}
	}
}
