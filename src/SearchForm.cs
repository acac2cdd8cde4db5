/*
 * Runs the product search dialog over the content it is given: the constructor restores the last
 * keyword and category, Search lists the result titles, picking a row previews it with
 * FormatPreview, and OK copies that item into the content and closes with DialogResult.OK. The
 * items field holds the last result, and the list box rows are in the same order, so a row index
 * is also an index into items. Cancel closes through the designer's DialogResult and leaves the
 * content untouched.
 */
using System;
using System.Windows.Forms;
using AmazonAssociateJP.AWSECommerceService;

namespace AmazonAssociateJP
{
	/// <summary>
	/// 商品を検索し、選んだ商品を投稿に保存するフォーム
	/// </summary>
	public partial class SearchForm : Form
	{
		/// <summary>
		/// comboBoxCategory の項目 (すべて/本/洋書/DVD/ミュージック/エレクトロニクス) の順
		/// </summary>
		private static readonly string[] SearchIndexes = { "Blended", "Books", "ForeignBooks", "DVD", "Music", "Electronics" };

		/// <summary>
		/// Shared with the caller, and written only when OK is clicked.
		/// </summary>
		private AmazonAssociateContent content;
		/// <summary>
		/// Starts empty, so no index into it is taken before a search has filled it.
		/// </summary>
		private Item[] items = new Item[0];

		public SearchForm(AmazonAssociateContent content)
		{
			this.content = content;
			InitializeComponent();
			textBoxKeyword.Text = content.SearchKeyword;
			// CategoryIndex has to be -1 to 5, the six combo items; any other value makes the
			// SelectedIndex setter throw.
			comboBoxCategory.SelectedIndex = content.CategoryIndex;
		}

		#region Event Handlers
		private void buttonSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Every failure, including a bad category index, ends as a message box, and the
				// earlier list and items are kept because the clear below is not reached.
				items = AmazonSearcher.Search(content, textBoxKeyword.Text, SearchIndexes[comboBoxCategory.SelectedIndex]);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			listBoxResult.Items.Clear();
			foreach (Item item in items)
			{
				listBoxResult.Items.Add(item.ItemAttributes.Title);
			}
		}

		private void listBoxResult_SelectedIndexChanged(object sender, EventArgs e)
		{
			// After Clear the index is -1, which turns OK off and blanks the preview.
			buttonOK.Enabled = listBoxResult.SelectedIndex >= 0;
			if (!buttonOK.Enabled)
			{
				textBoxPreview.Text = "";
				return;
			}
			Item item = items[listBoxResult.SelectedIndex];
			// The preview puts the no-image URLs from the settings in place of missing images,
			// while OK stores an empty string for them.
			textBoxPreview.Text = AmazonSearcher.FillFormat(content.FormatPreview, content, item.DetailPageURL,
				new string[] { ImageUrl(item.LargeImage, content.NoImageUrlLarge), ImageUrl(item.MediumImage, content.NoImageUrlMedium), ImageUrl(item.SmallImage, content.NoImageUrlSmall) },
				item.ASIN, item.ItemAttributes.Title, Join(item.ItemAttributes.Author), Join(item.ItemAttributes.Artist), Join(item.ItemAttributes.Actor));
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// OK is enabled only while a row is selected, so this index is valid.
			Item item = items[listBoxResult.SelectedIndex];
			content.SearchKeyword = textBoxKeyword.Text;
			content.CategoryIndex = comboBoxCategory.SelectedIndex;
			content.ASIN = item.ASIN;
			content.Title = item.ItemAttributes.Title;
			content.Authers = Join(item.ItemAttributes.Author);
			content.Artists = Join(item.ItemAttributes.Artist);
			content.Actors = Join(item.ItemAttributes.Actor);
			content.Url = item.DetailPageURL;
			// 空のURLは ImageUrl の getter で画像なしのURLになる
			content.ImageUrlLarge = ImageUrl(item.LargeImage, "");
			content.ImageUrlMedium = ImageUrl(item.MediumImage, "");
			content.ImageUrlSmall = ImageUrl(item.SmallImage, "");
			DialogResult = DialogResult.OK;
		}
		#endregion

		#region Method
		private static string ImageUrl(Image image, string noImageUrl)
		{
			return image == null ? noImageUrl : image.URL;
		}

		private static string Join(string[] names)
		{
			// A null array becomes "", and {"A", "B"} becomes "A, B".
			return names == null ? "" : string.Join(", ", names);
		}
		#endregion
	}
}
