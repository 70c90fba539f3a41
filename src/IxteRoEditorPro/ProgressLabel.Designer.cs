namespace IxteRoEditorPro
{
    partial class ProgressLabel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgSkin = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imgSkin
            // 
            this.imgSkin.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgSkin.ImageSize = new System.Drawing.Size(2, 18);
            this.imgSkin.Images.Add(global::IxteRoEditorPro.Properties.Resources.track_slide_mini);
            this.imgSkin.Images.Add(global::IxteRoEditorPro.Properties.Resources.track_slide);
            this.imgSkin.Images.Add(global::IxteRoEditorPro.Properties.Resources.t_bg);
            this.imgSkin.Images.Add(global::IxteRoEditorPro.Properties.Resources.track_slide_mini);
            // 
            // ProgressLabel
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "ProgressLabel";
            this.Size = new System.Drawing.Size(200, 18);
            this.Load += new System.EventHandler(this.ProgressLabel_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ProgressLabel_Paint);
            this.ResumeLayout(false);
        }
    }
}
