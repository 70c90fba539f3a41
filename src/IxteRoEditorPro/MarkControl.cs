/*
 * A small yellow marker with a red square outline, 7 by 7 pixels, whose mouse cursor is chosen
 * from CursorSize when it is built.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxteRoEditorPro
{
	public class MarkControl : UserControl
	{
		public enum CursorSize
		{
			SizeNWSE,
			SizeNESW,
			SizeNS,
			SizeWE,
			VSplit
		}

		private Container components;

		/// <summary>
		/// Location plus 2 on each axis, in the parent's coordinates: a location of (10,20) gives
		/// (12,22).
		/// </summary>
		public Point Center
		{
			get
			{
				return new Point(Location.X + 2, Location.Y + 2);
			}
		}

		public MarkControl()
		{
			InitializeComponent();
		}

		public MarkControl(CursorSize cursor)
			: this()
		{
			// A value outside the enum leaves the default cursor.
			switch (cursor)
			{
				case CursorSize.SizeNWSE:
					Cursor = Cursors.SizeNWSE;
					break;
				case CursorSize.SizeNESW:
					Cursor = Cursors.SizeNESW;
					break;
				case CursorSize.SizeNS:
					Cursor = Cursors.SizeNS;
					break;
				case CursorSize.SizeWE:
					Cursor = Cursors.SizeWE;
					break;
				case CursorSize.VSplit:
					Cursor = Cursors.VSplit;
					break;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// DrawRectangle covers width plus one pixels, so a 6 by 6 rectangle outlines the whole
			// 7 by 7 control.
			Rectangle rect = new Rectangle(0, 0, 6, 6);
			Pen pen = new Pen(Color.Red);
			e.Graphics.DrawRectangle(pen, rect);
			pen.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Size = new Size(7, 7);
			BackColor = Color.Yellow;
		}
	}
}
