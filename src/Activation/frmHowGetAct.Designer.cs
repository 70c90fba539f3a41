namespace Activation
{
    partial class frmHowGetAct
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
            this.lblHow = new System.Windows.Forms.Label();
            this.lblHardwareID = new System.Windows.Forms.Label();
            this.txtHardwareID = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHow
            // 
            this.lblHow.Location = new System.Drawing.Point(12, 12);
            this.lblHow.Name = "lblHow";
            this.lblHow.Size = new System.Drawing.Size(396, 110);
            this.lblHow.TabIndex = 0;
            this.lblHow.Text = "To activate off-line you need an activation key made for this computer.\r\n\r\n1. Send your registration ID and the hardware ID below to the supplier (by e-mail or phone).\r\n2. The supplier sends you the activation key.\r\n3. Enter the registration ID and the activation key on the off-line page and click Next.";
            // 
            // lblHardwareID
            // 
            this.lblHardwareID.Location = new System.Drawing.Point(12, 130);
            this.lblHardwareID.Name = "lblHardwareID";
            this.lblHardwareID.Size = new System.Drawing.Size(396, 16);
            this.lblHardwareID.TabIndex = 1;
            this.lblHardwareID.Text = "Hardware ID of this computer:";
            // 
            // txtHardwareID
            // 
            this.txtHardwareID.Location = new System.Drawing.Point(12, 150);
            this.txtHardwareID.Name = "txtHardwareID";
            this.txtHardwareID.ReadOnly = true;
            this.txtHardwareID.Size = new System.Drawing.Size(300, 20);
            this.txtHardwareID.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(333, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmHowGetAct
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(420, 226);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtHardwareID);
            this.Controls.Add(this.lblHardwareID);
            this.Controls.Add(this.lblHow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHowGetAct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "How to get an activation key";
            this.Load += new System.EventHandler(this.frmHowGetAct_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHow;
        private System.Windows.Forms.Label lblHardwareID;
        private System.Windows.Forms.TextBox txtHardwareID;
        private System.Windows.Forms.Button btnOK;
    }
}
