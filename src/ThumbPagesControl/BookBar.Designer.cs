namespace ThumbPagesControl
{
	partial class BookBar
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chkBook = new System.Windows.Forms.CheckBox();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnSetting = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.toolTipBar = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// chkBook
			// 
			this.chkBook.BackColor = System.Drawing.Color.Transparent;
			this.chkBook.Checked = true;
			this.chkBook.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBook.Location = new System.Drawing.Point(4, 5);
			this.chkBook.Name = "chkBook";
			this.chkBook.Size = new System.Drawing.Size(16, 16);
			this.chkBook.TabIndex = 0;
			this.toolTipBar.SetToolTip(this.chkBook, "Include in batch and ebook");
			this.chkBook.UseVisualStyleBackColor = false;
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.Location = new System.Drawing.Point(24, 3);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(112, 20);
			this.txtTitle.TabIndex = 1;
			this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
			// 
			// btnLoad
			// 
			this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoad.Image = global::ThumbPagesControl.Properties.Resources.New_book2;
			this.btnLoad.Location = new System.Drawing.Point(140, 2);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(22, 22);
			this.btnLoad.TabIndex = 2;
			this.toolTipBar.SetToolTip(this.btnLoad, "Load pages");
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSetting
			// 
			this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetting.Image = global::ThumbPagesControl.Properties.Resources.Book_setting;
			this.btnSetting.Location = new System.Drawing.Point(164, 2);
			this.btnSetting.Name = "btnSetting";
			this.btnSetting.Size = new System.Drawing.Size(22, 22);
			this.btnSetting.TabIndex = 3;
			this.toolTipBar.SetToolTip(this.btnSetting, "Settings");
			this.btnSetting.UseVisualStyleBackColor = true;
			this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRemove.Image = global::ThumbPagesControl.Properties.Resources.remove_book2;
			this.btnRemove.Location = new System.Drawing.Point(188, 2);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(22, 22);
			this.btnRemove.TabIndex = 4;
			this.toolTipBar.SetToolTip(this.btnRemove, "Remove book");
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// BookBar
			// 
			this.BackColor = System.Drawing.Color.SteelBlue;
			this.BackgroundImage = global::ThumbPagesControl.Properties.Resources.barBg;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.chkBook);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnSetting);
			this.Controls.Add(this.btnRemove);
			this.Name = "BookBar";
			this.Size = new System.Drawing.Size(212, 26);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox chkBook;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnSetting;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.ToolTip toolTipBar;
	}
}
