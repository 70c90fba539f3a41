namespace CanonSDK
{
    partial class ExposureCompensation
    {
        /// <summary> 
        /// 設計器で必要です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExposureCompensation));
            this.imgScale = new System.Windows.Forms.ImageList(this.components);
            this.picPoint = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // imgScale
            // 
            this.imgScale.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgScale.ImageStream")));
            this.imgScale.TransparentColor = System.Drawing.Color.Transparent;
            this.imgScale.Images.SetKeyName(0, "A_2.png");
            this.imgScale.Images.SetKeyName(1, "B_2.png");
            this.imgScale.Images.SetKeyName(2, "C_2.png");
            this.imgScale.Images.SetKeyName(3, "A_3.png");
            this.imgScale.Images.SetKeyName(4, "B_3.png");
            this.imgScale.Images.SetKeyName(5, "C_3.png");
            // 
            // picPoint
            // 
            this.picPoint.Image = global::CanonSDK.Properties.Resources.cursor;
            this.picPoint.Location = new System.Drawing.Point(79, 9);
            this.picPoint.Name = "picPoint";
            this.picPoint.Size = new System.Drawing.Size(3, 4);
            this.picPoint.TabIndex = 0;
            this.picPoint.TabStop = false;
            // 
            // ExposureCompensation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picPoint);
            this.Name = "ExposureCompensation";
            this.Size = new System.Drawing.Size(114, 15);
            ((System.ComponentModel.ISupportInitialize)(this.picPoint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picPoint;
        private System.Windows.Forms.ImageList imgScale;
    }
}
