using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Levels tool. Auto previews the automatic levels (AutoLevel()); otherwise the input range
	/// Min..Max is stretched to 0..255 (AutoLevel(min, max)), as the batch does. The caller sets
	/// imgBefore, Min, Max and Auto, and reads Min and Max back after OK. imgBefore is disposed
	/// when the tool closes.
	/// </summary>
	public partial class Level : Form
	{
		public Bitmap imgBefore;
		public int Min;
		public int Max;
		public bool Auto;

		private bool loading;

		public Level()
		{
			InitializeComponent();
		}

		private void Level_Load(object sender, EventArgs e)
		{
			loading = true;
			numMin.Value = Math.Max(numMin.Minimum, Math.Min(numMin.Maximum, Min));
			numMax.Value = Math.Max(numMax.Minimum, Math.Min(numMax.Maximum, Max));
			lblMode.Text = Auto ? "Auto" : "Manual";
			numMin.Enabled = trackMin.Enabled = !Auto;
			numMax.Enabled = trackMax.Enabled = !Auto;
			loading = false;
			Preview();
		}

		private void Preview()
		{
			if (imgBefore == null || loading)
				return;
			Process.Imaging.Filters.AutoLevel filter = Auto ? new Process.Imaging.Filters.AutoLevel()
				: new Process.Imaging.Filters.AutoLevel((int)numMin.Value, (int)numMax.Value);
			Bitmap result = filter.Apply(imgBefore);
			picView.LoadImage(result);
			histogramControl.DrawHistogram(result);
			if (result != imgBefore)
				result.Dispose();
		}

		private void numMin_ValueChanged(object sender, EventArgs e)
		{
			trackMin.Value = (int)numMin.Value;
			// The range keeps at least one level: Max follows when Min reaches it.
			if (numMax.Value <= numMin.Value)
				numMax.Value = numMin.Value + 1;
			Preview();
		}

		private void trackMin_Scroll(object sender, EventArgs e)
		{
			numMin.Value = trackMin.Value;
		}

		private void numMax_ValueChanged(object sender, EventArgs e)
		{
			trackMax.Value = (int)numMax.Value;
			if (numMin.Value >= numMax.Value)
				numMin.Value = numMax.Value - 1;
			Preview();
		}

		private void trackMax_Scroll(object sender, EventArgs e)
		{
			numMax.Value = trackMax.Value;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Min = (int)numMin.Value;
			Max = (int)numMax.Value;
			DialogResult = DialogResult.OK;
		}

		private void Level_FormClosing(object sender, FormClosingEventArgs e)
		{
			picView.DisposeAll();
			if (imgBefore != null)
				imgBefore.Dispose();
		}
	}
}
