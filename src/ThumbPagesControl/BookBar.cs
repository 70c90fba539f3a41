using System;
using System.Windows.Forms;

namespace ThumbPagesControl
{
	/// <summary>
	/// Title bar of one book: a check box that includes the book in the batch and the ebook, the
	/// editable title, and the commands load pages, settings and remove.
	/// </summary>
	public partial class BookBar : UserControl
	{
		internal event EventHandler CommandLoad;
		internal event EventHandler CommandSetting;
		internal event EventHandler CommandRemove;
		internal event EventHandler TitleChanged;

		public BookBar()
		{
			InitializeComponent();
		}

		public bool Checked
		{
			get { return chkBook.Checked; }
			set { chkBook.Checked = value; }
		}

		public string TitleName
		{
			get { return txtTitle.Text; }
			set { txtTitle.Text = value; }
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			if (CommandLoad != null)
				CommandLoad(this, e);
		}

		private void btnSetting_Click(object sender, EventArgs e)
		{
			if (CommandSetting != null)
				CommandSetting(this, e);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (CommandRemove != null)
				CommandRemove(this, e);
		}

		private void txtTitle_TextChanged(object sender, EventArgs e)
		{
			if (TitleChanged != null)
				TitleChanged(this, e);
		}
	}
}
