using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace ThumbPagesControl
{
	/// <summary>
	/// Event of one book; index is the book's position in DualThumbnails.books.
	/// </summary>
	public delegate void BookEventHandler(object sender, EventArgs e, int index);

	/// <summary>
	/// Scrolling list of books. Each book is its title bar followed by its spreads (cThumb), one
	/// below the other. Pages are loaded into a book in the background and paired into spreads of
	/// a left and a right page in file-name order.
	/// </summary>
	public partial class DualThumbnails : UserControl
	{
		/// <summary>
		/// One book: its title bar, its spreads in page order, and the output files the batch made
		/// from it (filled by the caller).
		/// </summary>
		public struct BookStruct
		{
			public BookBar Bar;
			public List<cThumb> Thumb;
			public List<string> FileOutList;
		}

		private const int thumbWidth = 212;
		private const int thumbHeight = 133;

		public List<BookStruct> books;

		private cThumb selected;

		/// <summary>Raised by AddBook once the new book is in books.</summary>
		public event EventHandler AddBooks;
		/// <summary>Raised once the book has left books; index is where it was.</summary>
		public event BookEventHandler RemoveBooks;
		/// <summary>Raised before pages are loaded into the book at index.</summary>
		public event BookEventHandler LoadStart;
		/// <summary>Raised on the control's thread after each spread is added, 0..100.</summary>
		public event ProgressChangedEventHandler LoadProgressChanged;
		/// <summary>Raised on the control's thread when a load has ended.</summary>
		public event EventHandler LoadCompleted;
		/// <summary>Raised when a spread is clicked; the sender is the cThumb.</summary>
		public event EventHandler ItemSelected;
		/// <summary>Raised by the settings command of the book at index.</summary>
		public event BookEventHandler CommandSetting;
		/// <summary>Raised when the title of the book at index is edited; the sender is the new title.</summary>
		public event BookEventHandler CommandBookRename;

		public DualThumbnails()
		{
			books = new List<BookStruct>();
			InitializeComponent();
		}

		/// <summary>
		/// Adds an empty book at the end of the list.
		/// </summary>
		public void AddBook()
		{
			BookStruct book = new BookStruct();
			book.Bar = new BookBar();
			book.Bar.TitleName = "Book " + (books.Count + 1);
			book.Thumb = new List<cThumb>();
			book.FileOutList = new List<string>();
			book.Bar.CommandLoad += new EventHandler(bar_CommandLoad);
			book.Bar.CommandSetting += new EventHandler(bar_CommandSetting);
			book.Bar.CommandRemove += new EventHandler(bar_CommandRemove);
			book.Bar.TitleChanged += new EventHandler(bar_TitleChanged);
			books.Add(book);
			Controls.Add(book.Bar);
			ArrangeBooks();
			if (AddBooks != null)
				AddBooks(this, EventArgs.Empty);
		}

		/// <summary>
		/// Removes every book, last first, each with its RemoveBooks event.
		/// </summary>
		public void Clear()
		{
			for (int i = books.Count - 1; i >= 0; i--)
			{
				RemoveBook(i);
			}
		}

		/// <summary>
		/// Paths of the book's left pages in page order.
		/// </summary>
		public string[] getLeftList(int book)
		{
			List<string> list = new List<string>();
			foreach (cThumb t in books[book].Thumb)
			{
				if (t.FileLeft != null)
					list.Add(t.FileLeft);
			}
			return list.ToArray();
		}

		/// <summary>
		/// Paths of the book's right pages in page order.
		/// </summary>
		public string[] getRightList(int book)
		{
			List<string> list = new List<string>();
			foreach (cThumb t in books[book].Thumb)
			{
				if (t.FileRight != null)
					list.Add(t.FileRight);
			}
			return list.ToArray();
		}

		/// <summary>
		/// Replaces the pages of the book at index with the given image files: sorted by file
		/// name, then taken two by two as left and right page. With an odd count the last spread
		/// has no right page. The load command calls this with the files the user picked.
		/// </summary>
		public void LoadPages(int index, string[] files)
		{
			string[] sorted = (string[])files.Clone();
			Array.Sort(sorted, delegate(string a, string b) { return string.Compare(Path.GetFileName(a), Path.GetFileName(b), StringComparison.OrdinalIgnoreCase); });
			if (LoadStart != null)
				LoadStart(this, EventArgs.Empty, index);
			ClearThumbs(books[index]);
			ArrangeBooks();
			bwLoad.RunWorkerAsync(new object[] { books[index].Bar, sorted });
		}

		private void RemoveBook(int index)
		{
			BookStruct book = books[index];
			books.RemoveAt(index);
			ClearThumbs(book);
			Controls.Remove(book.Bar);
			book.Bar.Dispose();
			ArrangeBooks();
			if (RemoveBooks != null)
				RemoveBooks(this, EventArgs.Empty, index);
		}

		private void ClearThumbs(BookStruct book)
		{
			foreach (cThumb t in book.Thumb)
			{
				if (t == selected)
					selected = null;
				Controls.Remove(t);
				t.Dispose();
			}
			book.Thumb.Clear();
		}

		private int IndexOfBar(object bar)
		{
			return books.FindIndex(delegate(BookStruct b) { return b.Bar == bar; });
		}

		/// <summary>
		/// Places every bar and spread one below the other, keeping the scroll position.
		/// </summary>
		private void ArrangeBooks()
		{
			SuspendLayout();
			int y = 0;
			foreach (BookStruct book in books)
			{
				y += book.Bar.Height + book.Thumb.Count * thumbHeight;
			}
			// The bars fill the width left beside the vertical scroll bar, if the list needs one,
			// and a border.
			int width = Math.Max(Width - 4 - (y > Height - 4 ? SystemInformation.VerticalScrollBarWidth : 0), thumbWidth);
			y = 0;
			Point origin = AutoScrollPosition;
			for (int i = 0; i < books.Count; i++)
			{
				books[i].Bar.SetBounds(origin.X, origin.Y + y, width, books[i].Bar.Height);
				y += books[i].Bar.Height;
				foreach (cThumb t in books[i].Thumb)
				{
					t.BookIndex = i;
					t.Location = new Point(origin.X, origin.Y + y);
					y += t.Height;
				}
			}
			ResumeLayout();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (books != null)
				ArrangeBooks();
		}

		private void bar_CommandLoad(object sender, EventArgs e)
		{
			if (bwLoad.IsBusy)
				return;
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				LoadPages(IndexOfBar(sender), openFileDialog.FileNames);
		}

		private void bar_CommandSetting(object sender, EventArgs e)
		{
			if (CommandSetting != null)
				CommandSetting(this, e, IndexOfBar(sender));
		}

		private void bar_CommandRemove(object sender, EventArgs e)
		{
			RemoveBook(IndexOfBar(sender));
		}

		private void bar_TitleChanged(object sender, EventArgs e)
		{
			if (CommandBookRename != null)
				CommandBookRename(((BookBar)sender).TitleName, e, IndexOfBar(sender));
		}

		private void thumb_MouseClick(object sender, MouseEventArgs e)
		{
			cThumb c = (cThumb)sender;
			if (selected != null)
				selected.Selected = false;
			selected = c;
			c.Selected = true;
			if (ItemSelected != null)
				ItemSelected(c, EventArgs.Empty);
		}

		/// <summary>
		/// Makes the thumbnails of each spread on the worker thread and hands them to the control's
		/// thread through ReportProgress.
		/// </summary>
		private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = (BackgroundWorker)sender;
			object[] job = (object[])e.Argument;
			string[] files = (string[])job[1];
			int count = (files.Length + 1) / 2;
			for (int i = 0; i < count; i++)
			{
				string left = files[2 * i];
				string right = 2 * i + 1 < files.Length ? files[2 * i + 1] : null;
				Bitmap both = MakeBothThumb(left, right);
				worker.ReportProgress((i + 1) * 100 / count, new object[] { job[0], left, right, both });
			}
		}

		private void bwLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			object[] item = (object[])e.UserState;
			int index = IndexOfBar(item[0]);
			if (index < 0)
			{
				// The book was removed while it was loading.
				((Bitmap)item[3]).Dispose();
				return;
			}
			string left = (string)item[1];
			string right = (string)item[2];
			cThumb c = new cThumb();
			c.Size = new Size(thumbWidth, thumbHeight);
			c.FileLeft = left;
			c.FileRight = right;
			c.PageLeftName = left == null ? "" : Path.GetFileName(left);
			c.PageRightName = right == null ? "" : Path.GetFileName(right);
			c.ThumbModeSelect = right == null ? cThumb.ThumbMode.Left : cThumb.ThumbMode.LeftRight;
			c.BothThumb = (Bitmap)item[3];
			c.IsNewItem = true;
			c.BookIndex = index;
			c.Index = books[index].Thumb.Count;
			c.MouseClick += new MouseEventHandler(thumb_MouseClick);
			books[index].Thumb.Add(c);
			Controls.Add(c);
			c.Display();
			ArrangeBooks();
			if (LoadProgressChanged != null)
				LoadProgressChanged(this, e);
		}

		private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (LoadCompleted != null)
				LoadCompleted(this, EventArgs.Empty);
		}

		/// <summary>
		/// Both pages fitted side by side in one image; a missing page stays white.
		/// </summary>
		private static Bitmap MakeBothThumb(string left, string right)
		{
			Bitmap both = new Bitmap(thumbWidth - 8, thumbHeight - 28);
			using (Graphics g = Graphics.FromImage(both))
			{
				g.Clear(Color.White);
				g.InterpolationMode = InterpolationMode.HighQualityBilinear;
				DrawPage(g, left, new Rectangle(0, 0, both.Width / 2, both.Height));
				DrawPage(g, right, new Rectangle(both.Width / 2, 0, both.Width / 2, both.Height));
			}
			return both;
		}

		private static void DrawPage(Graphics g, string file, Rectangle area)
		{
			if (file == null)
				return;
			try
			{
				using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
				using (Image img = Image.FromStream(fs, false, false))
				{
					float scale = Math.Min((float)(area.Width - 2) / img.Width, (float)(area.Height - 2) / img.Height);
					int w = (int)(img.Width * scale);
					int h = (int)(img.Height * scale);
					g.DrawImage(img, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
				}
			}
			catch (Exception)
			{
				// A file GDI+ cannot read (a camera RAW file, say) keeps a blank thumbnail.
			}
		}
	}
}
