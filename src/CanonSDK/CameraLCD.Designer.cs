namespace CanonSDK
{
    partial class CameraLCD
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.guiImageQuality1 = new CanonSDK.GUIImageQuality();
            this.exposureCompensation1 = new CanonSDK.ExposureCompensation();
            this.lblShots = new System.Windows.Forms.Label();
            this.lblBattery = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // guiImageQuality1
            // 
            this.guiImageQuality1.Location = new System.Drawing.Point(8, 4);
            this.guiImageQuality1.Name = "guiImageQuality1";
            this.guiImageQuality1.Size = new System.Drawing.Size(56, 15);
            this.guiImageQuality1.TabIndex = 0;
            // 
            // exposureCompensation1
            // 
            this.exposureCompensation1.BackColor = System.Drawing.Color.Transparent;
            this.exposureCompensation1.Location = new System.Drawing.Point(8, 21);
            this.exposureCompensation1.Name = "exposureCompensation1";
            this.exposureCompensation1.Size = new System.Drawing.Size(114, 15);
            this.exposureCompensation1.TabIndex = 1;
            // 
            // lblShots
            // 
            this.lblShots.BackColor = System.Drawing.Color.Transparent;
            this.lblShots.Location = new System.Drawing.Point(70, 4);
            this.lblShots.Name = "lblShots";
            this.lblShots.Size = new System.Drawing.Size(60, 15);
            this.lblShots.TabIndex = 2;
            // 
            // lblBattery
            // 
            this.lblBattery.BackColor = System.Drawing.Color.Transparent;
            this.lblBattery.Location = new System.Drawing.Point(130, 21);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(60, 15);
            this.lblBattery.TabIndex = 3;
            // 
            // CameraLCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CanonSDK.Properties.Resources.BG_LCD;
            this.Controls.Add(this.lblBattery);
            this.Controls.Add(this.lblShots);
            this.Controls.Add(this.exposureCompensation1);
            this.Controls.Add(this.guiImageQuality1);
            this.Name = "CameraLCD";
            this.Size = new System.Drawing.Size(200, 53);
            this.ResumeLayout(false);

        }

        #endregion

        private GUIImageQuality guiImageQuality1;
        private ExposureCompensation exposureCompensation1;
        private System.Windows.Forms.Label lblShots;
        private System.Windows.Forms.Label lblBattery;
    }
}
