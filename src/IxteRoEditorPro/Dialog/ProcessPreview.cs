using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Shows both pages after every filter enabled in preprop, run by FilterProcess (parameter 0
	/// is the left page, 1 the right). ImageLeft and ImageRight are the unrotated source pages;
	/// the dialog owns them and disposes them when it closes.
	/// </summary>
	public partial class ProcessPreview : Form
	{
		public FilterProperties preprop;
		public Bitmap ImageLeft;
		public Bitmap ImageRight;

		public ProcessPreview()
		{
			InitializeComponent();
		}

		private void ProcessPreview_Load(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ShowProcessed(ImageLeft, 0, picLeft);
			ShowProcessed(ImageRight, 1, picRight);
			Cursor = Cursors.Default;
		}

		private void ShowProcessed(Bitmap source, int side, PictureControl.PicViewControl pic)
		{
			if (source == null)
				return;
			try
			{
				FilterProcess process = new FilterProcess(preprop);
				process.parameter = side;
				Bitmap result = process.RunProcess(Process.Imaging.Image.Clone(source));
				pic.LoadImage(result);
				result.Dispose();
			}
			catch (Exception ex)
			{
				lblStatus.Text = ex.Message;
			}
		}

		private void ProcessPreview_FormClosed(object sender, FormClosedEventArgs e)
		{
			picLeft.DisposeAll();
			picRight.DisposeAll();
			if (ImageLeft != null)
				ImageLeft.Dispose();
			if (ImageRight != null)
				ImageRight.Dispose();
		}
	}
}
