using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Deskew tool for the two pages of a spread. A mode of "+" is automatic (AutoDeskew), "-"
	/// rotates by the angle given, as the Setting dialog stores them. The caller sets the
	/// bitmaps, modes and angles before ShowDialog and reads the modes and angles back after OK;
	/// the bitmaps stay the caller's.
	/// </summary>
	public partial class Deskew : Form
	{
		public Bitmap bmpLeft;
		public Bitmap bmpRight;
		public string LeftDeskewMode;
		public string RightDeskewMode;
		public float LeftDeskew;
		public float RightDeskew;

		private bool loading;

		public Deskew()
		{
			InitializeComponent();
		}

		private void Deskew_Load(object sender, EventArgs e)
		{
			loading = true;
			SetSide(groupLeft, chkAutoLeft, numLeft, bmpLeft, LeftDeskewMode, LeftDeskew);
			SetSide(groupRight, chkAutoRight, numRight, bmpRight, RightDeskewMode, RightDeskew);
			loading = false;
			PreviewSide(bmpLeft, chkAutoLeft, numLeft, lblSkewLeft, picLeft);
			PreviewSide(bmpRight, chkAutoRight, numRight, lblSkewRight, picRight);
		}

		private void SetSide(GroupBox group, CheckBox chk, NumericUpDown num, Bitmap bmp, string mode, float angle)
		{
			group.Enabled = bmp != null;
			chk.Checked = mode == "+";
			num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, (decimal)angle));
			num.Enabled = !chk.Checked;
		}

		/// <summary>
		/// Shows the page as the batch would straighten it: by AutoDeskew in auto mode (the
		/// detected angle is shown beside the box), otherwise rotated by the angle in the box.
		/// </summary>
		private void PreviewSide(Bitmap bmp, CheckBox chk, NumericUpDown num, Label lbl, PictureControl.PicViewControl pic)
		{
			if (bmp == null || loading)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				Bitmap result;
				if (chk.Checked)
				{
					Process.Imaging.Filters.AutoDeskew filter = new Process.Imaging.Filters.AutoDeskew(Process.Imaging.InterpolationMethod.NearestNeighbor);
					result = filter.Apply(bmp);
					lbl.Text = "Detected " + filter.skew.ToString("0.00");
				}
				else
				{
					Process.Imaging.Filters.Rotate filter = new Process.Imaging.Filters.Rotate((float)num.Value, Process.Imaging.InterpolationMethod.NearestNeighbor);
					result = filter.Apply(bmp);
					lbl.Text = "";
				}
				pic.LoadImage(result);
				if (result != bmp)
					result.Dispose();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void chkAutoLeft_CheckedChanged(object sender, EventArgs e)
		{
			numLeft.Enabled = !chkAutoLeft.Checked;
			PreviewSide(bmpLeft, chkAutoLeft, numLeft, lblSkewLeft, picLeft);
		}

		private void numLeft_ValueChanged(object sender, EventArgs e)
		{
			PreviewSide(bmpLeft, chkAutoLeft, numLeft, lblSkewLeft, picLeft);
		}

		private void chkAutoRight_CheckedChanged(object sender, EventArgs e)
		{
			numRight.Enabled = !chkAutoRight.Checked;
			PreviewSide(bmpRight, chkAutoRight, numRight, lblSkewRight, picRight);
		}

		private void numRight_ValueChanged(object sender, EventArgs e)
		{
			PreviewSide(bmpRight, chkAutoRight, numRight, lblSkewRight, picRight);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			LeftDeskewMode = chkAutoLeft.Checked ? "+" : "-";
			LeftDeskew = (float)numLeft.Value;
			RightDeskewMode = chkAutoRight.Checked ? "+" : "-";
			RightDeskew = (float)numRight.Value;
			DialogResult = DialogResult.OK;
		}

		private void Deskew_FormClosing(object sender, FormClosingEventArgs e)
		{
			picLeft.DisposeAll();
			picRight.DisposeAll();
		}
	}
}
