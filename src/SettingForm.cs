/*
 * Edits the shared settings on the content it is given: the constructor copies the eight values
 * into text boxes, and OK writes all eight back and closes with DialogResult.OK. Cancel closes
 * without writing, so the content keeps its old values.
 */
using System;
using System.Windows.Forms;

namespace AmazonAssociateJP
{
	/// <summary>
	/// 共通設定を編集するフォーム
	/// </summary>
	public partial class SettingForm : Form
	{
		private AmazonAssociateContent content;

		public SettingForm(AmazonAssociateContent content)
		{
			this.content = content;
			InitializeComponent();
			textBoxAwsAccessKeyId.Text = content.AwsAccessKeyId;
			textBoxAwsSecretKey.Text = content.AwsSecretKey;
			textBoxAssociateID.Text = content.AssociateID;
			textBoxFormat.Text = content.Format;
			textBoxFormatPreview.Text = content.FormatPreview;
			textBoxNoImageUrlLarge.Text = content.NoImageUrlLarge;
			textBoxNoImageUrlMedium.Text = content.NoImageUrlMedium;
			textBoxNoImageUrlSmall.Text = content.NoImageUrlSmall;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Values are stored as typed, with no checks; a Format with unmatched braces fails
			// only later, when FillFormat runs.
			content.AwsAccessKeyId = textBoxAwsAccessKeyId.Text;
			content.AwsSecretKey = textBoxAwsSecretKey.Text;
			content.AssociateID = textBoxAssociateID.Text;
			content.Format = textBoxFormat.Text;
			content.FormatPreview = textBoxFormatPreview.Text;
			content.NoImageUrlLarge = textBoxNoImageUrlLarge.Text;
			content.NoImageUrlMedium = textBoxNoImageUrlMedium.Text;
			content.NoImageUrlSmall = textBoxNoImageUrlSmall.Text;
			DialogResult = DialogResult.OK;
		}
	}
}
