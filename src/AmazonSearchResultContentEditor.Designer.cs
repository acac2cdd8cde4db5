namespace AmazonAssociateJP
{
    partial class AmazonSearchResultContentEditor
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null)
            {
				components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナ
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDownRight = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDownDown = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDownLeft = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDownUp = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxMargin = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxAlignment = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxImageSize = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.linkLabelSearch = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUp)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(3, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(134, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "アマゾン アソシエイト";
			// 
			// numericUpDownRight
			// 
			this.numericUpDownRight.Location = new System.Drawing.Point(150, 237);
			this.numericUpDownRight.Name = "numericUpDownRight";
			this.numericUpDownRight.Size = new System.Drawing.Size(42, 19);
			this.numericUpDownRight.TabIndex = 15;
			this.numericUpDownRight.ValueChanged += new System.EventHandler(this.numericUpDownRight_ValueChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(148, 212);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(17, 12);
			this.label11.TabIndex = 14;
			this.label11.Text = "右";
			// 
			// numericUpDownDown
			// 
			this.numericUpDownDown.Location = new System.Drawing.Point(102, 237);
			this.numericUpDownDown.Name = "numericUpDownDown";
			this.numericUpDownDown.Size = new System.Drawing.Size(42, 19);
			this.numericUpDownDown.TabIndex = 13;
			this.numericUpDownDown.ValueChanged += new System.EventHandler(this.numericUpDownDown_ValueChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(100, 212);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(17, 12);
			this.label10.TabIndex = 12;
			this.label10.Text = "下";
			// 
			// numericUpDownLeft
			// 
			this.numericUpDownLeft.Location = new System.Drawing.Point(54, 237);
			this.numericUpDownLeft.Name = "numericUpDownLeft";
			this.numericUpDownLeft.Size = new System.Drawing.Size(42, 19);
			this.numericUpDownLeft.TabIndex = 11;
			this.numericUpDownLeft.ValueChanged += new System.EventHandler(this.numericUpDownLeft_ValueChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(52, 212);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(17, 12);
			this.label9.TabIndex = 10;
			this.label9.Text = "左";
			// 
			// numericUpDownUp
			// 
			this.numericUpDownUp.Location = new System.Drawing.Point(6, 237);
			this.numericUpDownUp.Name = "numericUpDownUp";
			this.numericUpDownUp.Size = new System.Drawing.Size(42, 19);
			this.numericUpDownUp.TabIndex = 9;
			this.numericUpDownUp.ValueChanged += new System.EventHandler(this.numericUpDownUp_ValueChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(4, 212);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(17, 12);
			this.label8.TabIndex = 8;
			this.label8.Text = "上";
			// 
			// comboBoxMargin
			// 
			this.comboBoxMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMargin.FormattingEnabled = true;
			this.comboBoxMargin.Items.AddRange(new object[] {
            "余白なし",
            "余白の設定"});
			this.comboBoxMargin.Location = new System.Drawing.Point(6, 179);
			this.comboBoxMargin.Name = "comboBoxMargin";
			this.comboBoxMargin.Size = new System.Drawing.Size(185, 20);
			this.comboBoxMargin.TabIndex = 7;
			this.comboBoxMargin.SelectedIndexChanged += new System.EventHandler(this.comboBoxMargin_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(4, 159);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "余白";
			// 
			// comboBoxAlignment
			// 
			this.comboBoxAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlignment.FormattingEnabled = true;
			this.comboBoxAlignment.Items.AddRange(new object[] {
            "行内に商品",
            "左側に商品",
            "右側に商品"});
			this.comboBoxAlignment.Location = new System.Drawing.Point(5, 126);
			this.comboBoxAlignment.Name = "comboBoxAlignment";
			this.comboBoxAlignment.Size = new System.Drawing.Size(186, 20);
			this.comboBoxAlignment.TabIndex = 5;
			this.comboBoxAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlignment_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 106);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 12);
			this.label6.TabIndex = 4;
			this.label6.Text = "テキストの折り返し";
			// 
			// comboBoxImageSize
			// 
			this.comboBoxImageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageSize.FormattingEnabled = true;
			this.comboBoxImageSize.Items.AddRange(new object[] {
            "大",
            "中",
            "小"});
			this.comboBoxImageSize.Location = new System.Drawing.Point(3, 72);
			this.comboBoxImageSize.Name = "comboBoxImageSize";
			this.comboBoxImageSize.Size = new System.Drawing.Size(186, 20);
			this.comboBoxImageSize.TabIndex = 3;
			this.comboBoxImageSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxImageSize_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 52);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 12);
			this.label5.TabIndex = 2;
			this.label5.Text = "イメージのサイズ";
			// 
			// linkLabelSearch
			// 
			this.linkLabelSearch.AutoSize = true;
			this.linkLabelSearch.Location = new System.Drawing.Point(3, 29);
			this.linkLabelSearch.Name = "linkLabelSearch";
			this.linkLabelSearch.Size = new System.Drawing.Size(81, 12);
			this.linkLabelSearch.TabIndex = 1;
			this.linkLabelSearch.TabStop = true;
			this.linkLabelSearch.Text = "商品の再検索...";
			this.linkLabelSearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSearch_LinkClicked);
			// 
			// AmazonSearchResultContentEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelSearch);
			this.Controls.Add(this.numericUpDownRight);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.numericUpDownDown);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.numericUpDownLeft);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.comboBoxImageSize);
			this.Controls.Add(this.numericUpDownUp);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.comboBoxAlignment);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.comboBoxMargin);
			this.Name = "AmazonSearchResultContentEditor";
			this.Size = new System.Drawing.Size(196, 267);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxMargin;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxAlignment;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxImageSize;
		private System.Windows.Forms.NumericUpDown numericUpDownRight;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numericUpDownDown;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDownLeft;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDownUp;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.LinkLabel linkLabelSearch;
    }
}
