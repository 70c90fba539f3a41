using System;
using System.Drawing;
using System.Windows.Forms;

namespace ThumbPagesControl
{
	/// <summary>
	/// One spread of a book: the left and right page thumbnails side by side, drawn as one image
	/// (BothThumb) with the page names below. The whole control takes the mouse click.
	/// </summary>
	public partial class cThumb : UserControl
	{
		/// <summary>
		/// Which pages the spread holds; shown by the L, R or L_R mark.
		/// </summary>
		public enum ThumbMode
		{
			Left,
			Right,
			LeftRight
		}

		private bool isNewItem;
		private ThumbMode thumbMode;
		private int bookIndex;
		private int index;
		private string pageLeftName;
		private string pageRightName;
		private string fileLeft;
		private string fileRight;
		private bool selected;
		private Bitmap bothThumb;

		public cThumb()
		{
			thumbMode = ThumbMode.LeftRight;
			InitializeComponent();
		}

		public bool IsNewItem
		{
			get { return isNewItem; }
			set { isNewItem = value; }
		}

		public ThumbMode ThumbModeSelect
		{
			get { return thumbMode; }
			set { thumbMode = value; }
		}

		public int BookIndex
		{
			get { return bookIndex; }
			set { bookIndex = value; }
		}

		/// <summary>
		/// Position of the spread in its book's Thumb list.
		/// </summary>
		public int Index
		{
			get { return index; }
			set { index = value; }
		}

		public string PageLeftName
		{
			get { return pageLeftName; }
			set { pageLeftName = value; }
		}

		public string PageRightName
		{
			get { return pageRightName; }
			set { pageRightName = value; }
		}

		/// <summary>
		/// Full path of the left page, or null when the spread has no left page.
		/// </summary>
		public string FileLeft
		{
			get { return fileLeft; }
			set { fileLeft = value; }
		}

		/// <summary>
		/// Full path of the right page, or null when the spread has no right page.
		/// </summary>
		public string FileRight
		{
			get { return fileRight; }
			set { fileRight = value; }
		}

		public bool Selected
		{
			get { return selected; }
			set
			{
				selected = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Both page thumbnails in one image. The spread owns it and disposes it with itself.
		/// </summary>
		public Bitmap BothThumb
		{
			get { return bothThumb; }
			set { bothThumb = value; }
		}

		/// <summary>
		/// Redraws the spread from BothThumb, the page names and the mode.
		/// </summary>
		public void Display()
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(selected ? SystemColors.Highlight : Color.White);
			Rectangle pic = new Rectangle(4, 4, Width - 8, Height - 28);
			if (bothThumb != null)
			{
				g.DrawImage(bothThumb, pic);
			}
			g.DrawRectangle(Pens.Gray, pic);

			Image mark = thumbMode == ThumbMode.Left ? Properties.Resources.L : thumbMode == ThumbMode.Right ? Properties.Resources.R : Properties.Resources.L_R;
			g.DrawImage(mark, 6, 6, 16, 16);

			Color text = selected ? SystemColors.HighlightText : Color.Black;
			Rectangle left = new Rectangle(4, Height - 22, Width / 2 - 4, 18);
			Rectangle right = new Rectangle(Width / 2, Height - 22, Width / 2 - 4, 18);
			TextRenderer.DrawText(g, pageLeftName, Font, left, text, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
			TextRenderer.DrawText(g, pageRightName, Font, right, text, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && bothThumb != null)
			{
				bothThumb.Dispose();
				bothThumb = null;
			}
			base.Dispose(disposing);
		}
	}
}
