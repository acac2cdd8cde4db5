namespace AmazonAssociateJP
{
    partial class SettingForm
    {
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAwsAccessKeyId = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxAwsSecretKey = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxAssociateID = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxFormat = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxFormatPreview = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxNoImageUrlLarge = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxNoImageUrlMedium = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxNoImageUrlSmall = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Text = "AWS アクセスキー ID";
			this.textBoxAwsAccessKeyId.Location = new System.Drawing.Point(130, 12);
			this.textBoxAwsAccessKeyId.Name = "textBoxAwsAccessKeyId";
			this.textBoxAwsAccessKeyId.Size = new System.Drawing.Size(400, 19);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 42);
			this.label2.Text = "AWS シークレットキー";
			this.textBoxAwsSecretKey.Location = new System.Drawing.Point(130, 39);
			this.textBoxAwsSecretKey.Name = "textBoxAwsSecretKey";
			this.textBoxAwsSecretKey.Size = new System.Drawing.Size(400, 19);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 69);
			this.label3.Text = "アソシエイト ID";
			this.textBoxAssociateID.Location = new System.Drawing.Point(130, 66);
			this.textBoxAssociateID.Name = "textBoxAssociateID";
			this.textBoxAssociateID.Size = new System.Drawing.Size(400, 19);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 96);
			this.label4.Text = "書式";
			this.textBoxFormat.Location = new System.Drawing.Point(130, 93);
			this.textBoxFormat.Name = "textBoxFormat";
			this.textBoxFormat.Size = new System.Drawing.Size(400, 19);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 123);
			this.label5.Text = "プレビューの書式";
			this.textBoxFormatPreview.Location = new System.Drawing.Point(130, 120);
			this.textBoxFormatPreview.Name = "textBoxFormatPreview";
			this.textBoxFormatPreview.Size = new System.Drawing.Size(400, 19);
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 150);
			this.label6.Text = "画像なしのURL (大)";
			this.textBoxNoImageUrlLarge.Location = new System.Drawing.Point(130, 147);
			this.textBoxNoImageUrlLarge.Name = "textBoxNoImageUrlLarge";
			this.textBoxNoImageUrlLarge.Size = new System.Drawing.Size(400, 19);
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 177);
			this.label7.Text = "画像なしのURL (中)";
			this.textBoxNoImageUrlMedium.Location = new System.Drawing.Point(130, 174);
			this.textBoxNoImageUrlMedium.Name = "textBoxNoImageUrlMedium";
			this.textBoxNoImageUrlMedium.Size = new System.Drawing.Size(400, 19);
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 204);
			this.label8.Text = "画像なしのURL (小)";
			this.textBoxNoImageUrlSmall.Location = new System.Drawing.Point(130, 201);
			this.textBoxNoImageUrlSmall.Name = "textBoxNoImageUrlSmall";
			this.textBoxNoImageUrlSmall.Size = new System.Drawing.Size(400, 19);
			this.buttonOK.Location = new System.Drawing.Point(374, 231);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonCancel.Location = new System.Drawing.Point(455, 231);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(542, 266);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxAwsAccessKeyId);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxAwsSecretKey);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxAssociateID);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBoxFormat);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBoxFormatPreview);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxNoImageUrlLarge);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxNoImageUrlMedium);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxNoImageUrlSmall);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "アマゾン アソシエイトの設定";
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxAwsAccessKeyId;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxAwsSecretKey;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxAssociateID;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxFormat;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxFormatPreview;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxNoImageUrlLarge;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxNoImageUrlMedium;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxNoImageUrlSmall;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
    }
}
