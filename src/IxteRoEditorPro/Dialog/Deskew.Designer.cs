namespace IxteRoEditorPro.Dialog
{
	partial class Deskew
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupLeft = new System.Windows.Forms.GroupBox();
			this.chkAutoLeft = new System.Windows.Forms.CheckBox();
			this.numLeft = new System.Windows.Forms.NumericUpDown();
			this.lblSkewLeft = new System.Windows.Forms.Label();
			this.picLeft = new PictureControl.PicViewControl();
			this.groupRight = new System.Windows.Forms.GroupBox();
			this.chkAutoRight = new System.Windows.Forms.CheckBox();
			this.numRight = new System.Windows.Forms.NumericUpDown();
			this.lblSkewRight = new System.Windows.Forms.Label();
			this.picRight = new PictureControl.PicViewControl();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLeft)).BeginInit();
			this.groupRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRight)).BeginInit();
			this.SuspendLayout();
			// 
			// groupLeft
			// 
			this.groupLeft.Controls.Add(this.chkAutoLeft);
			this.groupLeft.Controls.Add(this.numLeft);
			this.groupLeft.Controls.Add(this.lblSkewLeft);
			this.groupLeft.Controls.Add(this.picLeft);
			this.groupLeft.Location = new System.Drawing.Point(6, 6);
			this.groupLeft.Name = "groupLeft";
			this.groupLeft.Size = new System.Drawing.Size(440, 540);
			this.groupLeft.TabIndex = 0;
			this.groupLeft.Text = "Left page";
			// 
			// chkAutoLeft
			// 
			this.chkAutoLeft.AutoSize = true;
			this.chkAutoLeft.Location = new System.Drawing.Point(10, 20);
			this.chkAutoLeft.Name = "chkAutoLeft";
			this.chkAutoLeft.TabIndex = 0;
			this.chkAutoLeft.Text = "Auto";
			this.chkAutoLeft.UseVisualStyleBackColor = true;
			this.chkAutoLeft.CheckedChanged += new System.EventHandler(this.chkAutoLeft_CheckedChanged);
			// 
			// numLeft
			// 
			this.numLeft.DecimalPlaces = 2;
			this.numLeft.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			this.numLeft.Location = new System.Drawing.Point(90, 18);
			this.numLeft.Maximum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numLeft.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			-2147483648});
			this.numLeft.Name = "numLeft";
			this.numLeft.Size = new System.Drawing.Size(70, 20);
			this.numLeft.TabIndex = 1;
			this.numLeft.ValueChanged += new System.EventHandler(this.numLeft_ValueChanged);
			// 
			// lblSkewLeft
			// 
			this.lblSkewLeft.AutoSize = true;
			this.lblSkewLeft.Location = new System.Drawing.Point(170, 21);
			this.lblSkewLeft.Name = "lblSkewLeft";
			this.lblSkewLeft.TabIndex = 2;
			this.lblSkewLeft.Text = "";
			// 
			// picLeft
			// 
			this.picLeft.Location = new System.Drawing.Point(10, 46);
			this.picLeft.Name = "picLeft";
			this.picLeft.Size = new System.Drawing.Size(420, 484);
			this.picLeft.TabIndex = 3;
			// 
			// groupRight
			// 
			this.groupRight.Controls.Add(this.chkAutoRight);
			this.groupRight.Controls.Add(this.numRight);
			this.groupRight.Controls.Add(this.lblSkewRight);
			this.groupRight.Controls.Add(this.picRight);
			this.groupRight.Location = new System.Drawing.Point(454, 6);
			this.groupRight.Name = "groupRight";
			this.groupRight.Size = new System.Drawing.Size(440, 540);
			this.groupRight.TabIndex = 1;
			this.groupRight.Text = "Right page";
			// 
			// chkAutoRight
			// 
			this.chkAutoRight.AutoSize = true;
			this.chkAutoRight.Location = new System.Drawing.Point(10, 20);
			this.chkAutoRight.Name = "chkAutoRight";
			this.chkAutoRight.TabIndex = 0;
			this.chkAutoRight.Text = "Auto";
			this.chkAutoRight.UseVisualStyleBackColor = true;
			this.chkAutoRight.CheckedChanged += new System.EventHandler(this.chkAutoRight_CheckedChanged);
			// 
			// numRight
			// 
			this.numRight.DecimalPlaces = 2;
			this.numRight.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			this.numRight.Location = new System.Drawing.Point(90, 18);
			this.numRight.Maximum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numRight.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			-2147483648});
			this.numRight.Name = "numRight";
			this.numRight.Size = new System.Drawing.Size(70, 20);
			this.numRight.TabIndex = 1;
			this.numRight.ValueChanged += new System.EventHandler(this.numRight_ValueChanged);
			// 
			// lblSkewRight
			// 
			this.lblSkewRight.AutoSize = true;
			this.lblSkewRight.Location = new System.Drawing.Point(170, 21);
			this.lblSkewRight.Name = "lblSkewRight";
			this.lblSkewRight.TabIndex = 2;
			this.lblSkewRight.Text = "";
			// 
			// picRight
			// 
			this.picRight.Location = new System.Drawing.Point(10, 46);
			this.picRight.Name = "picRight";
			this.picRight.Size = new System.Drawing.Size(420, 484);
			this.picRight.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(730, 554);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(78, 27);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(814, 554);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(78, 27);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// Deskew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 590);
			this.Controls.Add(this.groupLeft);
			this.Controls.Add(this.groupRight);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Deskew";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Deskew";
			this.Load += new System.EventHandler(this.Deskew_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Deskew_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.numRight)).EndInit();
			this.groupRight.ResumeLayout(false);
			this.groupRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLeft)).EndInit();
			this.groupLeft.ResumeLayout(false);
			this.groupLeft.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupLeft;
		private System.Windows.Forms.CheckBox chkAutoLeft;
		private System.Windows.Forms.NumericUpDown numLeft;
		private System.Windows.Forms.Label lblSkewLeft;
		private PictureControl.PicViewControl picLeft;
		private System.Windows.Forms.GroupBox groupRight;
		private System.Windows.Forms.CheckBox chkAutoRight;
		private System.Windows.Forms.NumericUpDown numRight;
		private System.Windows.Forms.Label lblSkewRight;
		private PictureControl.PicViewControl picRight;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
