namespace ThumbPagesControl
{
	partial class cThumb
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// cThumb
			// 
			this.BackColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DoubleBuffered = true;
			this.Name = "cThumb";
			this.Size = new System.Drawing.Size(212, 133);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
