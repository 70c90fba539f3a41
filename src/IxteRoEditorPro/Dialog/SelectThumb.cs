/*
 * Lets the user pick one page thumbnail from a book and returns its index. Book must be set before
 * the form loads, because the Load handler copies each of its thumbnails into new cThumb controls
 * and adds them to the panel. A click on any copy stores that thumb's Index in ThumbIndex, sets
 * DialogResult to OK and closes, so the caller reads ThumbIndex after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ThumbPagesControl;
using static ThumbPagesControl.DualThumbnails;

namespace IxteRoEditorPro.Dialog
{
    public partial class SelectThumb : Form
    {
        private BookStruct book;
        private List<cThumb> Thumbs;
        private int thumbIndex;
        
        cThumb currentFocus;

        private IContainer components;
        private Panel pnThumb;
        private Button btnOK;
        private Label lblIndex;

        public SelectThumb()
        {
            book = new BookStruct();
            Thumbs = new List<cThumb>();
            // Starts as a placeholder so the first click's null check passes and that click
            // deselects this placeholder rather than a shown thumb.
            currentFocus = new cThumb();
            InitializeComponent();
        }

        public BookStruct Book
        {
            set
            {
                this.book = value;
            }
        }

        private void SelectThumb_Load(object sender, EventArgs e)
        {
            CloneThumb(book);
            AddThumbList();            
        }

        public int ThumbIndex
        {
            get { return thumbIndex; }
            set { thumbIndex = value; }
        }

        private void CloneThumb(BookStruct book)
        {
            for (int i = 0; i < book.Thumb.Count; i++)
            {
                cThumb c = new cThumb();
                c.BorderStyle = BorderStyle.None;
                c.IsNewItem = false;
                c.Size = book.Thumb[i].Size;
                c.ThumbModeSelect = book.Thumb[i].ThumbModeSelect;
                c.BookIndex = 1;
                c.IsNewItem = true;
                // Size is copied first so Height matches the source; with 100-pixel thumbs the
                // second copy lands at (2, 101).
                Point p = new Point(2, i * c.Height + 1);
                c.Location = p;
                c.PageLeftName = book.Thumb[i].PageLeftName;
                c.PageRightName = book.Thumb[i].PageRightName;
                c.Selected = false;
                // Passes the image through Images.Clone instead of sharing the source's BothThumb
                // reference.
                c.BothThumb = Images.Clone(book.Thumb[i].BothThumb);                
                c.Display();
                c.Index = book.Thumb[i].Index;
                // Every copy shares this handler, so clicking any thumb ends the dialog.
                c.MouseClick += new MouseEventHandler(ct_MouseClick);               
                Thumbs.Add(c);
            }
        }

        private void ct_MouseClick(object sender, MouseEventArgs e)
        {
            cThumb c = (cThumb)sender;

            if (currentFocus != null)
            {
                currentFocus.Selected = false;
                
            }

            currentFocus = c;
            
            // Holds the source thumb's Index, copied in CloneThumb, not the copy's position in the
            // list.
            thumbIndex = c.Index;

            this.DialogResult = DialogResult.OK;
            this.Close();                        
        }

        public void AddThumbList()
        {
            for (int i = 0; i < Thumbs.Count; i++)
            {
                pnThumb.Controls.Add(Thumbs[i]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
