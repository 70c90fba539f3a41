/*
 * Shows a bitmap scaled to a chosen zoom mode in a scrolling control, and lets the left mouse
 * button either pick an image pixel or move and resize a crop frame. Members that replace the
 * image re-run themselves on the UI thread through OnUiThread, then pass through SetBitmap, which
 * disposes an owned previous bitmap, recomputes zoom and scroll size in UpdateZoom and raises
 * ImageChanged. Painting and hit testing share one mapping: ViewRect places the scaled image in
 * client space, and ToClient and ToImage convert between it and image pixels. A drag starts in
 * OnMouseDown, is applied in OnMouseMove and is reported from OnMouseUp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PictureControl
{
    /// <summary>
    /// Image viewer shared by the forms: zoom modes with scrolling, a crop frame that the user
    /// drags by its body or its handles, an eyedropper and a grid. Crop frame and clicked points
    /// are in image coordinates. The public members may be called from any thread.
    /// </summary>
    public partial class PicViewControl : UserControl
    {
        /// <summary>
        /// Selects how UpdateZoom derives the zoom from the control size; Actual shows one image
        /// pixel per client pixel.
        /// </summary>
        public enum ViewType
        {
            FitPage,
            FitWidth,
            FitHeight,
            Actual
        }

        /// <summary>
        /// Side in client pixels of each square crop handle; with integer halving, a 7-pixel handle
        /// reaches 3 pixels either side of its anchor point.
        /// </summary>
        private const int HandleSize = 7;
        /// <summary>
        /// Spacing in client pixels of the grid lines, counted from the image's drawn corner and
        /// not scaled by zoom.
        /// </summary>
        private const int GridStep = 50;

        private Bitmap bmp;
        // Only a bitmap the control copied itself is disposed by it; one given through Image is not.
        private bool ownBitmap;
        private string imageLocation;
        private ViewType viewType = ViewType.FitPage;
        /// <summary>
        /// Client pixels per image pixel, set by UpdateZoom; a non-positive result there falls back
        /// to 1.
        /// </summary>
        private float zoom = 1f;

        private Rectangle cropRect;
        private bool showCrop;
        private bool showEyeDrop;
        private bool showGrid;

        // -1 none, 0-7 a handle (clockwise from top left), 8 the frame body.
        private int dragHandle = -1;
        /// <summary>
        /// Pointer position at mouse down, in image coordinates.
        /// </summary>
        private Point dragStart;
        /// <summary>
        /// Crop frame as it was at mouse down; each move is applied to this copy rather than to the
        /// current frame, so rounding does not build up while dragging, and mouse up compares
        /// against it.
        /// </summary>
        private Rectangle dragRect;

        public event EventHandler CropPointChange;
        public event EventHandler Point_Change;
        public event EventHandler ImageChanged;
        public event ProgressChangedEventHandler LoadProgressChanged;
        public event AsyncCompletedEventHandler LoadCompleted;

        public PicViewControl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The displayed bitmap, or null when empty.
        /// </summary>
        public Bitmap ImageBitmap
        {
            get { return bmp; }
        }

        /// <summary>
        /// Shows the given image itself, without copying it and without taking it over.
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return bmp; }
            set
            {
                // Invoke blocks until the delegate, which re-enters this setter, has run on the UI
                // thread. A null value passes the cast and empties the view; an Image that is not
                // a Bitmap throws InvalidCastException.
                if (OnUiThread(delegate { Image = value; })) return;
                SetBitmap((Bitmap)value, false);
            }
        }

        /// <summary>
        /// Path of the last file given to LoadImage(string).
        /// </summary>
        public string ImageLocation
        {
            get { return imageLocation; }
        }

        public bool ClearImage
        {
            set
            {
                // Only true acts; assigning false does nothing.
                if (!value) return;
                if (OnUiThread(delegate { ClearImage = value; })) return;
                SetBitmap(null, false);
            }
        }

        /// <summary>
        /// The crop frame, in image coordinates.
        /// </summary>
        public Rectangle CropRect
        {
            get { return cropRect; }
            set
            {
                cropRect = value;
                Invalidate();
            }
        }

        public bool ShowCrop
        {
            set
            {
                showCrop = value;
                Invalidate();
            }
        }

        public bool ShowEyeDrop
        {
            set
            {
                showEyeDrop = value;
                // The field is stored on the calling thread; only the cursor switch is sent to the
                // UI thread.
                if (OnUiThread(delegate { ShowEyeDrop = value; })) return;
                Cursor = value ? Cursors.Cross : Cursors.Default;
            }
        }

        public bool ShowGrid
        {
            set
            {
                showGrid = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Shows a copy of the bitmap, so the caller may dispose its own at once. Null clears the view.
        /// </summary>
        public void LoadImage(Bitmap image)
        {
            if (OnUiThread(delegate { LoadImage(image); })) return;
            // The copy is owned, so the next SetBitmap or DisposeAll disposes it.
            SetBitmap(image == null ? null : CopyBitmap(image), true);
        }

        /// <summary>
        /// Loads the file before returning, and does not keep it open.
        /// </summary>
        public void LoadImage(string path)
        {
            if (OnUiThread(delegate { LoadImage(path); })) return;
            // The bytes are read whole and decoded from memory, then copied, so neither the file
            // nor the stream has to stay open while the shown bitmap lives; GDI+ otherwise needs
            // the source stream for the bitmap's lifetime.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Bitmap file = new Bitmap(ms))
            {
                SetBitmap(CopyBitmap(file), true);
            }
            // Set only after a successful decode, so a failed load keeps the previous path.
            imageLocation = path;
            // Progress and completion are each raised once, synchronously, after the bitmap is
            // shown; progress reports 100.
            if (LoadProgressChanged != null) LoadProgressChanged(this, new ProgressChangedEventArgs(100, null));
            if (LoadCompleted != null) LoadCompleted(this, new AsyncCompletedEventArgs(null, false, null));
        }

        public void ViewDisplay(ViewType type)
        {
            if (OnUiThread(delegate { ViewDisplay(type); })) return;
            viewType = type;
            UpdateZoom();
        }

        public void RotateImage(RotateFlipType type)
        {
            if (OnUiThread(delegate { RotateImage(type); })) return;
            if (bmp == null) return;
            // A fresh copy is turned: libgdiplus aborts when a bitmap it has drawn is rotated in place.
            Bitmap rotated = CopyBitmap(bmp);
            rotated.RotateFlip(type);
            // The rotated copy is owned; the bitmap it was copied from is disposed by SetBitmap
            // only if the control owned it.
            SetBitmap(rotated, true);
        }

        /// <summary>
        /// Disposes the bitmap the control owns and empties the view.
        /// </summary>
        public void DisposeAll()
        {
            if (OnUiThread(delegate { DisposeAll(); })) return;
            // Unlike SetBitmap(null), this leaves AutoScrollMinSize as it was and raises no
            // ImageChanged.
            if (ownBitmap && bmp != null) bmp.Dispose();
            bmp = null;
            ownBitmap = false;
            Invalidate();
        }

        /// <summary>
        /// Returns true when the call was sent to the UI thread and has already run there, telling
        /// the caller to stop; false means the caller is on the UI thread and carries on itself.
        /// </summary>
        private bool OnUiThread(MethodInvoker call)
        {
            if (!InvokeRequired) return false;
            Invoke(call);
            return true;
        }

        private void SetBitmap(Bitmap image, bool own)
        {
            // The identity check keeps an owned bitmap alive when the same bitmap is set again.
            if (ownBitmap && bmp != null && bmp != image) bmp.Dispose();
            bmp = image;
            ownBitmap = own;
            // Zoom and scroll size are updated before ImageChanged, so handlers see the new
            // layout.
            UpdateZoom();
            OnImageChanged();
        }

        private void OnImageChanged()
        {
            if (ImageChanged != null) ImageChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// A pixel copy with the same size, format, palette and resolution.
        /// </summary>
        private static Bitmap CopyBitmap(Bitmap src)
        {
            Bitmap dst = new Bitmap(src.Width, src.Height, src.PixelFormat);
            // Indexed formats need the palette copied, or the copied indices would map to the new
            // bitmap's own palette.
            if ((src.PixelFormat & PixelFormat.Indexed) != 0) dst.Palette = src.Palette;
            if (src.HorizontalResolution > 0 && src.VerticalResolution > 0) dst.SetResolution(src.HorizontalResolution, src.VerticalResolution);
            Rectangle r = new Rectangle(0, 0, src.Width, src.Height);
            BitmapData sd = src.LockBits(r, ImageLockMode.ReadOnly, src.PixelFormat);
            BitmapData dd = dst.LockBits(r, ImageLockMode.WriteOnly, src.PixelFormat);
            // Only the bytes that hold pixels are copied per row, because source and target
            // strides may differ. Example: 24 bpp, width 10 gives (240 + 7) / 8 = 30 bytes; 1 bpp,
            // width 10 gives (10 + 7) / 8 = 2.
            int rowBytes = (System.Drawing.Image.GetPixelFormatSize(src.PixelFormat) * src.Width + 7) / 8;
            byte[] row = new byte[rowBytes];
            for (int y = 0; y < src.Height; y++)
            {
                // Addresses are built from 64-bit values so row times stride does not overflow on
                // large images.
                Marshal.Copy(new IntPtr(sd.Scan0.ToInt64() + (long)y * sd.Stride), row, 0, rowBytes);
                Marshal.Copy(row, 0, new IntPtr(dd.Scan0.ToInt64() + (long)y * dd.Stride), rowBytes);
            }
            src.UnlockBits(sd);
            dst.UnlockBits(dd);
            return dst;
        }

        private void UpdateZoom()
        {
            if (bmp == null)
            {
                // An empty view drops the scroll range so no scroll bars stay.
                AutoScrollMinSize = Size.Empty;
                Invalidate();
                return;
            }
            // The control has no border, so Size is the room for the page without scroll bars,
            // whether ClientSize leaves the visible bars out (.NET) or counts them in (Mono).
            Size area = Size;
            float zw = (float)area.Width / bmp.Width;
            float zh = (float)area.Height / bmp.Height;
            switch (viewType)
            {
                case ViewType.FitPage:
                    // Example: a 400 x 300 control and an 800 x 400 image give zw 0.5 and zh 0.75,
                    // so zoom 0.5 and a 400 x 200 scroll size.
                    zoom = System.Math.Min(zw, zh);
                    break;
                // Example: an 800 x 1600 image in a 400 x 300 control gives zw 0.5 and a page 800
                // high, over 300, so with scroll bar width s the zoom is (400 - s) / 800.
                case ViewType.FitWidth:
                    // The vertical scroll bar takes its width from the page when the page is taller.
                    zoom = bmp.Height * zw > area.Height ? (float)(area.Width - SystemInformation.VerticalScrollBarWidth) / bmp.Width : zw;
                    break;
                case ViewType.FitHeight:
                    // Mirror of FitWidth: the horizontal bar's height is taken from the height
                    // when the scaled width overflows.
                    zoom = bmp.Width * zh > area.Width ? (float)(area.Height - SystemInformation.HorizontalScrollBarHeight) / bmp.Height : zh;
                    break;
                default:
                    zoom = 1f;
                    break;
            }
            // Covers a control with no width or height, where the ratios come out zero.
            if (zoom <= 0) zoom = 1f;
            // The truncated scaled size sets the scroll range, so scroll bars appear once the
            // image outgrows the client area.
            AutoScrollMinSize = new Size((int)(bmp.Width * zoom), (int)(bmp.Height * zoom));
            Invalidate();
        }

        /// <summary>
        /// Where the image is drawn in client coordinates: centred when smaller, scrolled when larger.
        /// </summary>
        private Rectangle ViewRect()
        {
            // Requires bmp to be set.
            int w = (int)(bmp.Width * zoom);
            int h = (int)(bmp.Height * zoom);
            Size area = Size;
            // Visible scroll bars shrink the room used for centring.
            if (VerticalScroll.Visible) area.Width -= SystemInformation.VerticalScrollBarWidth;
            if (HorizontalScroll.Visible) area.Height -= SystemInformation.HorizontalScrollBarHeight;
            // Centred when narrower than the room, e.g. width 200 in 400 gives x 100; otherwise
            // AutoScrollPosition, which is zero or negative, shifts the image by the scrolled
            // amount.
            int x = w < area.Width ? (area.Width - w) / 2 : AutoScrollPosition.X;
            int y = h < area.Height ? (area.Height - h) / 2 : AutoScrollPosition.Y;
            return new Rectangle(x, y, w, h);
        }

        private Point ToImage(Point p)
        {
            Rectangle v = ViewRect();
            // Inverse of ToClient; the int cast truncates toward zero.
            return new Point((int)((p.X - v.X) / zoom), (int)((p.Y - v.Y) / zoom));
        }

        private Rectangle ToClient(Rectangle r)
        {
            Rectangle v = ViewRect();
            // Maps image coordinates to client pixels at the current zoom and scroll; e.g. zoom 2
            // and view origin (-100, 0) put image x 60 at client x 20.
            return new Rectangle(v.X + (int)(r.X * zoom), v.Y + (int)(r.Y * zoom), (int)(r.Width * zoom), (int)(r.Height * zoom));
        }

        private Rectangle[] Handles(Rectangle c)
        {
            // Anchor order is 0 top left, 1 top middle, 2 top right, 3 right middle, 4 bottom
            // right, 5 bottom middle, 6 bottom left, 7 left middle; OnMouseMove relies on it.
            int h = HandleSize / 2;
            int cx = c.X + c.Width / 2, cy = c.Y + c.Height / 2;
            Point[] p = { new Point(c.Left, c.Top), new Point(cx, c.Top), new Point(c.Right, c.Top), new Point(c.Right, cy),
                          new Point(c.Right, c.Bottom), new Point(cx, c.Bottom), new Point(c.Left, c.Bottom), new Point(c.Left, cy) };
            Rectangle[] r = new Rectangle[8];
            for (int i = 0; i < 8; i++) r[i] = new Rectangle(p[i].X - h, p[i].Y - h, HandleSize, HandleSize);
            return r;
        }

        private int HitTest(Point p)
        {
            // No hits while empty or while the frame is hidden.
            if (bmp == null || !showCrop) return -1;
            Rectangle c = ToClient(cropRect);
            Rectangle[] hs = Handles(c);
            // Handles are tested before the body and in index order, so a handle beats the frame
            // interior and on a tiny frame the lowest overlapping index wins.
            for (int i = 0; i < 8; i++)
            {
                if (hs[i].Contains(p)) return i;
            }
            return c.Contains(p) ? 8 : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (bmp == null) return;
            Rectangle v = ViewRect();
            // Only the visible part is drawn: Mono's double buffer draws nothing when the whole
            // image reaches far past it.
            Rectangle vis = Rectangle.Intersect(v, ClientRectangle);
            if (vis.IsEmpty) return;
            // Maps the visible client part back to source pixels; e.g. zoom 2, image drawn at x
            // -100 and vis.X 0 give source x 50.
            RectangleF src = new RectangleF((vis.X - v.X) / zoom, (vis.Y - v.Y) / zoom, vis.Width / zoom, vis.Height / zoom);
            e.Graphics.DrawImage(bmp, vis, src, GraphicsUnit.Pixel);
            if (showGrid)
            {
                using (Pen pen = new Pen(Color.FromArgb(128, Color.Blue)))
                {
                    // Lines start at the image's drawn edge and step 50 client pixels whatever the
                    // zoom.
                    for (int x = v.Left; x < v.Right; x += GridStep) e.Graphics.DrawLine(pen, x, v.Top, x, v.Bottom);
                    for (int y = v.Top; y < v.Bottom; y += GridStep) e.Graphics.DrawLine(pen, v.Left, y, v.Right, y);
                }
            }
            if (showCrop)
            {
                // Drawn after the grid so the frame and its white, red-bordered handles stay on
                // top.
                Rectangle c = ToClient(cropRect);
                using (Pen pen = new Pen(Color.Red, 1))
                {
                    e.Graphics.DrawRectangle(pen, c);
                }
                foreach (Rectangle h in Handles(c))
                {
                    e.Graphics.FillRectangle(Brushes.White, h);
                    e.Graphics.DrawRectangle(Pens.Red, h);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Actual zoom does not depend on the control size; the other modes refit.
            if (viewType != ViewType.Actual) UpdateZoom();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // The whole control is repainted because ViewRect reads AutoScrollPosition, so
            // everything drawn moves with the scroll.
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button acts, and only when an image is shown.
            if (bmp == null || e.Button != MouseButtons.Left) return;
            Point p = ToImage(e.Location);
            if (showEyeDrop)
            {
                // Pick mode reports the image pixel under the pointer with the Point boxed as
                // sender, and starts no drag; clicks outside the image are ignored.
                if (p.X >= 0 && p.Y >= 0 && p.X < bmp.Width && p.Y < bmp.Height && Point_Change != null) Point_Change(p, EventArgs.Empty);
                return;
            }
            // A result of -1 means no drag: OnMouseMove keeps updating the hover cursor and
            // OnMouseUp does nothing.
            dragHandle = HitTest(e.Location);
            dragStart = p;
            dragRect = cropRect;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (showEyeDrop) return;
            if (dragHandle < 0)
            {
                int hit = HitTest(e.Location);
                // Index mod 4 picks the cursor: 0 and 4 are the NW-SE corners, 2 and 6 the NE-SW
                // corners, 1 and 5 the top and bottom edges, 3 and 7 the sides.
                Cursor = hit < 0 ? Cursors.Default : hit == 8 ? Cursors.SizeAll
                    : (hit % 4 == 0 ? Cursors.SizeNWSE : hit % 4 == 2 ? Cursors.SizeNESW : hit % 4 == 1 ? Cursors.SizeNS : Cursors.SizeWE);
                return;
            }
            Point p = ToImage(e.Location);
            // Offset from the press point, so each move is computed from the frame at mouse down.
            int dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
            int l = dragRect.Left, t = dragRect.Top, r = dragRect.Right, b = dragRect.Bottom;
            if (dragHandle == 8)
            {
                // The offset is clamped so the frame stays inside the image at its size; e.g. l
                // 10, r 90, image width 100 and dx 30 give dx 10 and a frame from 20 to 100.
                dx = System.Math.Max(-l, System.Math.Min(dx, bmp.Width - r));
                dy = System.Math.Max(-t, System.Math.Min(dy, bmp.Height - b));
                cropRect = new Rectangle(l + dx, t + dy, dragRect.Width, dragRect.Height);
            }
            else
            {
                // Handles 0, 6 and 7 move the left edge, 2 to 4 the right, 0 to 2 the top, 4 to 6
                // the bottom; corners move two edges.
                if (dragHandle == 0 || dragHandle == 6 || dragHandle == 7) l += dx;
                if (dragHandle >= 2 && dragHandle <= 4) r += dx;
                if (dragHandle <= 2) t += dy;
                if (dragHandle >= 4 && dragHandle <= 6) b += dy;
                // Edges are clamped to the image, then sorted so dragging past the opposite edge
                // flips the frame; e.g. l 10, r 90, width 100 and dx 100 on the left handle give l
                // 100, so the frame becomes 90 to 100.
                l = System.Math.Max(0, System.Math.Min(l, bmp.Width));
                r = System.Math.Max(0, System.Math.Min(r, bmp.Width));
                t = System.Math.Max(0, System.Math.Min(t, bmp.Height));
                b = System.Math.Max(0, System.Math.Min(b, bmp.Height));
                cropRect = Rectangle.FromLTRB(System.Math.Min(l, r), System.Math.Min(t, b), System.Math.Max(l, r), System.Math.Max(t, b));
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragHandle < 0) return;
            dragHandle = -1;
            // Reported only when the drag changed the frame, with the new Rectangle boxed as
            // sender.
            if (cropRect != dragRect && CropPointChange != null) CropPointChange(cropRect, EventArgs.Empty);
        }
    }
}
