namespace IxteRoEditorPro.Dialog
{
    partial class SelectThumb
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIndex = new System.Windows.Forms.Label();
            this.pnThumb = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnThumb.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(12, 9);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.TabIndex = 0;
            this.lblIndex.Text = "Click a spread to open it.";
            // 
            // pnThumb
            // 
            this.pnThumb.AutoScroll = true;
            this.pnThumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnThumb.Location = new System.Drawing.Point(12, 28);
            this.pnThumb.Name = "pnThumb";
            this.pnThumb.Size = new System.Drawing.Size(446, 484);
            this.pnThumb.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(380, 522);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 27);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Close";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SelectThumb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 560);
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.pnThumb);
            this.Controls.Add(this.btnOK);
            this.CancelButton = this.btnOK;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectThumb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select spread";
            this.Load += new System.EventHandler(this.SelectThumb_Load);
            this.pnThumb.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
