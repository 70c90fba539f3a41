namespace ThumbPagesControl
{
	partial class DualThumbnails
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
			this.bwLoad = new System.ComponentModel.BackgroundWorker();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// bwLoad
			// 
			this.bwLoad.WorkerReportsProgress = true;
			this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
			this.bwLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwLoad_ProgressChanged);
			this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Images|*.jpg;*.jpeg;*.tif;*.tiff;*.bmp;*.png;*.cr2;*.crw|All files|*.*";
			this.openFileDialog.Multiselect = true;
			this.openFileDialog.Title = "Load pages";
			// 
			// DualThumbnails
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Name = "DualThumbnails";
			this.Size = new System.Drawing.Size(232, 400);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.BackgroundWorker bwLoad;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
	}
}
