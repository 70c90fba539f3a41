namespace IxteRoEditorPro.Dialog
{
    partial class AboutBox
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

        private void InitializeComponent()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblReg = new System.Windows.Forms.Label();
            this.lblRegCode = new System.Windows.Forms.Label();
            this.lblActivate = new System.Windows.Forms.Label();
            this.lblActivateCode = new System.Windows.Forms.Label();
            this.llblUpdate = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Image = global::IxteRoEditorPro.Properties.Resources.imgAboutPro;
            this.picLogo.Location = new System.Drawing.Point(12, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(96, 96);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(120, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(260, 20);
            this.lblProduct.Text = "IxteRoEditorPro";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(120, 36);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(260, 20);
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(120, 62);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(260, 16);
            this.lblReg.Text = "Registration code :";
            // 
            // lblRegCode
            // 
            this.lblRegCode.Location = new System.Drawing.Point(120, 80);
            this.lblRegCode.Name = "lblRegCode";
            this.lblRegCode.Size = new System.Drawing.Size(260, 20);
            // 
            // lblActivate
            // 
            this.lblActivate.Location = new System.Drawing.Point(120, 104);
            this.lblActivate.Name = "lblActivate";
            this.lblActivate.Size = new System.Drawing.Size(260, 16);
            this.lblActivate.Text = "Activation code :";
            // 
            // lblActivateCode
            // 
            this.lblActivateCode.Location = new System.Drawing.Point(120, 122);
            this.lblActivateCode.Name = "lblActivateCode";
            this.lblActivateCode.Size = new System.Drawing.Size(260, 20);
            // 
            // llblUpdate
            // 
            this.llblUpdate.Location = new System.Drawing.Point(12, 160);
            this.llblUpdate.Name = "llblUpdate";
            this.llblUpdate.Size = new System.Drawing.Size(200, 20);
            this.llblUpdate.TabStop = true;
            this.llblUpdate.Text = "Check for update";
            this.llblUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUpdate_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(300, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(392, 194);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblReg);
            this.Controls.Add(this.lblRegCode);
            this.Controls.Add(this.lblActivate);
            this.Controls.Add(this.lblActivateCode);
            this.Controls.Add(this.llblUpdate);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About IxteRoEditorPro";
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblReg;
        private System.Windows.Forms.Label lblRegCode;
        private System.Windows.Forms.Label lblActivate;
        private System.Windows.Forms.Label lblActivateCode;
        private System.Windows.Forms.LinkLabel llblUpdate;
        private System.Windows.Forms.Button btnOK;
    }
}
