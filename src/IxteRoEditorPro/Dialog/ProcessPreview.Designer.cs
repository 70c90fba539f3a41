namespace IxteRoEditorPro.Dialog
{
	partial class ProcessPreview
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
			this.picLeft = new PictureControl.PicViewControl();
			this.picRight = new PictureControl.PicViewControl();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// picLeft
			// 
			this.picLeft.Location = new System.Drawing.Point(6, 6);
			this.picLeft.Name = "picLeft";
			this.picLeft.Size = new System.Drawing.Size(440, 572);
			this.picLeft.TabIndex = 0;
			// 
			// picRight
			// 
			this.picRight.Location = new System.Drawing.Point(454, 6);
			this.picRight.Name = "picRight";
			this.picRight.Size = new System.Drawing.Size(440, 572);
			this.picRight.TabIndex = 1;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(6, 590);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.TabIndex = 2;
			this.lblStatus.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(816, 586);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(78, 27);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "Close";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// ProcessPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 620);
			this.Controls.Add(this.picLeft);
			this.Controls.Add(this.picRight);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnOK);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.MinimizeBox = false;
			this.Name = "ProcessPreview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preview";
			this.Load += new System.EventHandler(this.ProcessPreview_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProcessPreview_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PictureControl.PicViewControl picLeft;
		private PictureControl.PicViewControl picRight;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnOK;
	}
}
