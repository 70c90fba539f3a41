using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using PictureControl;
using Process.Imaging.Filters;
using Xunit;

namespace Tests
{
    public class BackgroundRemoveDialogTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void DialogDetectsThePaperTakesAnEyedropperClickAndReturnsItsValues()
        {
            // Left: colour page, paper (205..207, 195, 185), a shaded band at rows 30-39, ink on row 50.
            Bitmap left = new Bitmap(60, 80, PixelFormat.Format24bppRgb);
            for (int y = 0; y < 80; y++)
                for (int x = 0; x < 60; x++)
                    left.SetPixel(x, y, y == 50 ? Color.FromArgb(30, 30, 30)
                        : y >= 30 && y < 40 ? Color.FromArgb(175, 170, 165)
                        : Color.FromArgb(205 + (x + y) % 3, 195, 185));
            // Right: the same page in 8 bpp grey (paper about 197).
            Bitmap right = new BwToGray().Apply(left);

            BackgroundRemove dlg = new BackgroundRemove(left, right);
            dlg.Show();
            Application.DoEvents();
            PicViewControl viewLeft = Field<PicViewControl>(dlg, "picViewLeft");
            PicViewControl viewRight = Field<PicViewControl>(dlg, "picViewRight");

            // Detected on open, and the viewers show the pages with their paper whitened.
            Assert.InRange(dlg.BackLeftR, 195, 205);
            Assert.InRange(dlg.BackLeftB, 175, 185);
            Assert.InRange(dlg.BackRightT, 180, 196);
            Assert.Equal(Color.White.ToArgb(), viewLeft.ImageBitmap.GetPixel(10, 10).ToArgb());
            Assert.Equal(Color.FromArgb(175, 170, 165).ToArgb(), viewLeft.ImageBitmap.GetPixel(10, 35).ToArgb());
            Assert.Equal(PixelFormat.Format8bppIndexed, viewRight.ImageBitmap.PixelFormat);
            Assert.Equal(255, viewRight.ImageBitmap.GetPixel(10, 10).R);

            // Eyedropper on the shaded band, raised as the viewer raises it: the clicked image point as sender.
            Field<Button>(dlg, "btnLeftChangeCur").PerformClick();
            EventHandler click = (EventHandler)typeof(PicViewControl)
                .GetField("Point_Change", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewLeft);
            click(new Point(10, 35), EventArgs.Empty);

            Assert.Equal(dlg.BackLeftR - 175, dlg.BackLeftConstR);
            Assert.Equal(dlg.BackLeftG - 170, dlg.BackLeftConstG);
            Assert.Equal(dlg.BackLeftB - 165, dlg.BackLeftConstB);
            Assert.Equal(Color.White.ToArgb(), viewLeft.ImageBitmap.GetPixel(10, 35).ToArgb());
            Assert.Equal(Color.FromArgb(30, 30, 30).ToArgb(), viewLeft.ImageBitmap.GetPixel(10, 50).ToArgb());
            Assert.Equal(0, dlg.BackRightConstT);
            // Auto shows the detected page again, and that is the page the dialog hands back.
            Field<Button>(dlg, "btnLeftAuto").PerformClick();
            Assert.Equal(Color.FromArgb(175, 170, 165).ToArgb(), dlg.finalImg.GetPixel(10, 35).ToArgb());
            // A second press of the eyedropper button turns it off.
            Field<Button>(dlg, "btnLeftChangeCur").PerformClick();
            Assert.False(Field<bool>(viewLeft, "showEyeDrop"));

            Field<Button>(dlg, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // The caller's pages are left alone.
            Assert.Equal(Color.FromArgb(175, 170, 165).ToArgb(), left.GetPixel(10, 35).ToArgb());
            Assert.Equal(60, right.Width);
        }
    }
}
