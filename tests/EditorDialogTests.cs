using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxteRoEditorPro.Dialog;
using ThumbPagesControl;
using Xunit;

namespace Tests
{
    public class EditorDialogTests
    {
        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>A grey page (300x400) with dark text bars on a black border.</summary>
        static Bitmap Page()
        {
            Bitmap b = new Bitmap(300, 400, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.WhiteSmoke, 30, 40, 240, 320);
                for (int y = 80; y < 320; y += 20)
                    g.FillRectangle(Brushes.DimGray, 60, y, 180, 8);
            }
            return b;
        }

        static string SavePage(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap b = Page())
                b.Save(path, ImageFormat.Png);
            return path;
        }

        static Setting.StrSetting Strings()
        {
            Setting.StrSetting s = new Setting.StrSetting();
            s.Setting = "Setting";
            s.ProfileCommand = new[] { "Existing", "Save", "Save as", "Delete" };
            s.CropProp = new[] { "Crop", "Pad", "W", "H" };
            s.JpegQuality = "Quality";
            s.Compression = "Compression";
            return s;
        }

        static Form Show(Form f)
        {
            f.Show();
            Application.DoEvents();
            Assert.True(f.Visible);
            return f;
        }

        static void Close(Form f)
        {
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void EachToolDialogOpensOnThePage()
        {
            using (Bitmap page = Page())
            {
                CropSetting crop = new CropSetting();
                crop.Image = (Bitmap)page.Clone();
                crop.p_start = new Point(30, 40);
                crop.p_end = new Point(270, 360);
                Show(crop);
                Assert.Equal(240m, Get<NumericUpDown>(crop, "numCropW").Value);
                Assert.Equal(new Rectangle(30, 40, 240, 320), Get<PictureControl.PicViewControl>(crop, "picView").CropRect);
                Close(crop);

                BrightContrast bc = new BrightContrast(20, -10, (Bitmap)page.Clone());
                Show(bc);
                Assert.NotNull(Get<PictureControl.PicViewControl>(bc, "picView").ImageBitmap);
                Assert.Equal(20, Get<TrackBar>(bc, "trackBrightness").Value);
                Close(bc);

                ProfileManage pm = new ProfileManage();
                pm.UserProfile.Add("book");
                pm.UserFile.Add("book.ini");
                Show(pm);
                Assert.Single(Get<CheckedListBox>(pm, "chkProfile").Items);
                Close(pm);

                SelectThumb st = new SelectThumb();
                DualThumbnails.BookStruct book = new DualThumbnails.BookStruct();
                book.Thumb = new List<cThumb>();
                st.Book = book;
                Close(Show(st));

                CropPreview cp = new CropPreview();
                cp.BmpLeft = (Bitmap)page.Clone();
                cp.CropRectLeft = new Rectangle(30, 40, 240, 320);
                Show(cp);
                Assert.NotNull(Get<PictureControl.PicViewControl>(cp, "picLeft").ImageBitmap);
                Assert.False(Get<Panel>(cp, "pnCropRight").Enabled);
                Close(cp);

                Close(Show(new Waiting()));

                Deskew dk = new Deskew();
                dk.bmpLeft = page;
                dk.LeftDeskewMode = "-";
                dk.LeftDeskew = 2.5f;
                Show(dk);
                Assert.NotNull(Get<PictureControl.PicViewControl>(dk, "picLeft").ImageBitmap);
                Assert.False(Get<GroupBox>(dk, "groupRight").Enabled);
                Get<Button>(dk, "btnOK").PerformClick();
                Assert.Equal("-", dk.LeftDeskewMode);
                Assert.Equal(2.5f, dk.LeftDeskew);
                Close(dk);

                Level lv = new Level();
                lv.imgBefore = (Bitmap)page.Clone();
                lv.Min = 20;
                lv.Max = 230;
                Show(lv);
                Get<NumericUpDown>(lv, "numMin").Value = 40;
                Get<Button>(lv, "btnOK").PerformClick();
                Assert.Equal(40, lv.Min);
                Assert.Equal(230, lv.Max);
                Close(lv);

                IxteRoEditorPro.FilterProperties prop = new IxteRoEditorPro.FilterProperties();
                prop.LoadDefault();
                prop.filProp.ImageFilter.Crop = true;
                prop.filProp.CropLeftBorder.X = 30;
                prop.filProp.CropLeftBorder.Y = 40;
                prop.filProp.CropLeftBorder.Width = 240;
                prop.filProp.CropLeftBorder.Height = 320;
                ProcessPreview pp = new ProcessPreview();
                pp.preprop = prop;
                pp.ImageLeft = (Bitmap)page.Clone();
                Show(pp);
                Bitmap shown = Get<PictureControl.PicViewControl>(pp, "picLeft").ImageBitmap;
                Assert.Equal(new Size(240, 320), shown.Size);
                Close(pp);
            }
        }

        [Fact]
        public void ThresholdNumberBoxSetsTheThresholdAndThePreview()
        {
            using (Bitmap page = Page())
            {
                ThresholdSetting ts = new ThresholdSetting();
                ts.imgSrc = page;
                ts.Threshold = 100;
                Show(ts);
                PictureControl.PicViewControl view = Get<PictureControl.PicViewControl>(ts, "picView");
                // DimGray (105) is black at 128 and white at 100.
                Assert.Equal(255, view.ImageBitmap.GetPixel(100, 82).R);
                Get<NumericUpDown>(ts, "numThreshold").Value = 128;
                Assert.Equal(128, ts.Threshold);
                Assert.Equal(128, Get<TrackBar>(ts, "trackThreshold").Value);
                Assert.Equal(0, view.ImageBitmap.GetPixel(100, 82).R);
                Close(ts);
            }
        }

        [Fact]
        public void DefaultSettingsAreUsable()
        {
            IxteRoEditorPro.FilterProperties p = new IxteRoEditorPro.FilterProperties();
            p.LoadDefault();
            Assert.True(Directory.Exists(p.nameProp.Destination));
            Assert.Equal(ImageFormat.Jpeg, p.filProp.ImageFormat);
            Assert.True(p.filProp.ImageDPI > 0);
            Assert.Equal(PixelFormat.Format24bppRgb, p.filProp.PixelFormat);
            // The last key of the layout was reached: readSetting stops at the first key it cannot read.
            Assert.Equal(1, p.filProp.ResizePaper);
            Assert.Equal(3508, p.filProp.ResizeHeight);
        }

        [Fact]
        public void ProfileRoundTripKeepsEveryKey()
        {
            IxteRoEditorPro.FilterProperties a = new IxteRoEditorPro.FilterProperties();
            a.LoadDefault();
            a.nameProp.Destination = Path.GetTempPath();
            a.nameProp.Prefix = "vol";
            a.nameProp.Start = 7;
            a.nameProp.Digit = 5;
            a.nameProp.Suffix = "p";
            a.nameProp.Step = 2;
            var f = a.filProp;
            f.ImageDPI = 600;
            f.PixelFormat = PixelFormat.Format1bppIndexed;
            f.ImageFormat = ImageFormat.Tiff;
            f.EncoderValue = EncoderValue.CompressionCCITT4;
            f.JpegQuality = 70;
            f.ThresholdMode = 1;
            f.ThresholdValue = 99;
            f.ImageFilter.Rotation = f.ImageFilter.Deskew = f.ImageFilter.Crop = f.ImageFilter.AutoLevel = true;
            f.ImageFilter.BrightnessContrast = f.ImageFilter.Sharpen = f.ImageFilter.Despeckle = true;
            f.ImageFilter.BlackBorderRemove = f.ImageFilter.Segmentation = f.ImageFilter.Background = f.ImageFilter.Resize = true;
            f.LeftRotation = 90; f.RightRotation = 270;
            f.LeftDeskewMode = "-"; f.RightDeskewMode = "+";
            f.LeftDeskew = 1.5f; f.RightDeskew = -2.25f;
            f.LevelMode = "Manual"; f.LevelMin = 12; f.LevelMax = 240;
            f.CropDynamic = true; f.CropCleanBorder = true;
            f.CropLPEnabled = true; f.CropRPEnabled = false;
            f.CropLeftBorder.X = 1; f.CropLeftBorder.Y = 2; f.CropLeftBorder.Width = 300; f.CropLeftBorder.Height = 400;
            f.CropRightBorder.X = 3; f.CropRightBorder.Y = 4; f.CropRightBorder.Width = 310; f.CropRightBorder.Height = 410;
            f.CropLeftPadding.Left = 5; f.CropLeftPadding.Right = 6; f.CropLeftPadding.Top = 7; f.CropLeftPadding.Bottom = 8;
            f.CropRightPadding.Left = 9; f.CropRightPadding.Right = 10; f.CropRightPadding.Top = 11; f.CropRightPadding.Bottom = 12;
            f.Brightness = 15; f.Contrast = -20; f.SegBrightness = 3; f.SegContrast = 4;
            f.DespeckleSize = 6; f.BlackBorderSize = 25;
            f.BgRemoveMode = IxteRoEditorPro.FilterProperties.BackgroundRemoveMode.Manual;
            f.BackLeftMode = 1; f.BackLeftOption = 2; f.BackLeftFilSize = 3; f.BackLeftT = 4; f.BackLeftR = 5; f.BackLeftG = 6; f.BackLeftB = 7;
            f.BackConstLeftT = 8; f.BackConstLeftR = 9; f.BackConstLeftG = 10; f.BackConstLeftB = 11;
            f.BackRightMode = 12; f.BackRightOption = 13; f.BackRightFilSize = 14; f.BackRightT = 15; f.BackRightR = 16; f.BackRightG = 17; f.BackRightB = 18;
            f.BackConstRightT = 19; f.BackConstRightR = 20; f.BackConstRightG = 21; f.BackConstRightB = 22;
            f.ResizePaper = 7; f.ResizeWidth = 1234; f.ResizeHeight = 2345; f.Unit = 2;
            a.filProp = f;
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            a.filepath = file;
            a.saveSetting();

            IxteRoEditorPro.FilterProperties b = new IxteRoEditorPro.FilterProperties();
            b.filepath = file;
            b.setting();
            File.Delete(file);
            Assert.Equal(a.nameProp, b.nameProp);
            Assert.Equal(a.filProp, b.filProp);
        }

        [Fact]
        public void SettingKeepsTheCropThroughTheCropTool()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            IxteRoEditorPro.FilterProperties p = new IxteRoEditorPro.FilterProperties();
            p.LoadDefault();
            p.filProp.ImageFilter.Crop = true;
            Setting dlg = new Setting();
            dlg.dProp.Add(p);
            dlg.prop_index = 0;
            dlg.BookName = "Book";
            dlg.FileLeft = SavePage(dir, "l.png");
            dlg.FileRight = SavePage(dir, "r.png");
            dlg.strSetting = Strings();
            dlg.Show();
            Waiting wait = Get<Waiting>(dlg, "frmWait");
            Pump(() => dlg.Enabled && !wait.Visible);

            NumericUpDown x = Get<NumericUpDown>(dlg, "numCropLX"), y = Get<NumericUpDown>(dlg, "numCropLY");
            NumericUpDown w = Get<NumericUpDown>(dlg, "numCropLW"), h = Get<NumericUpDown>(dlg, "numCropLH");
            x.Value = 20; y.Value = 30; w.Value = 200; h.Value = 300;
            System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer();
            ok.Interval = 200;
            ok.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is CropSetting)
                    {
                        ok.Stop();
                        Assert.Equal(200m, Get<NumericUpDown>(f, "numCropW").Value);
                        Get<Button>(f, "btnOK").PerformClick();
                        return;
                    }
            };
            ok.Start();
            Get<Button>(dlg, "btnCropLeft").PerformClick();
            ok.Dispose();
            Assert.Equal(new decimal[] { 20, 30, 200, 300 }, new[] { x.Value, y.Value, w.Value, h.Value });

            Get<TextBox>(dlg, "txtDesination").Text = dir;
            Get<Button>(dlg, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(200, p.filProp.CropLeftBorder.Width);
            Assert.Equal(dir, p.nameProp.Destination);
            Close(dlg);
            Directory.Delete(dir, true);
        }
    }
}
