/*
 * Tests the editor's dialogs by building each one in code, showing it, driving its private
 * controls through reflection and checking either what it shows or what it writes back into the
 * book's FilterProperties. Every UI test runs its body inside OnUi, which installs the shared
 * PostQueue as the synchronization context, so work that background loaders post back waits in the
 * queue until Pump runs it. Pump polls a condition, OnModal answers a modal dialog from a WinForms
 * timer that ticks inside the modal loop, and Open brings the Setting dialog up to its loaded
 * state. Tests that need page images write PNGs into a fresh temp directory and delete it
 * recursively at the end.
 */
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
        /// <summary>
        /// Reads an instance field, public or not, by name; this is how the tests reach
        /// designer-made controls and helper forms. A missing name makes GetField return null, so
        /// the test fails with a NullReferenceException rather than an assertion. These flags do
        /// not find private fields declared on a base class.
        /// </summary>
        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Runs a dialog test on the test's thread, with the posts of background workers kept in a
        /// queue that Pump runs (Mono posts to the first UI thread of the process).
        /// </summary>
        static void OnUi(Action body)
        {
            // The previous context is restored in finally, so a body that throws does not leave
            // the queue installed on this thread for the next test.
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(posts);
            try
            {
                body();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        /// <summary>
        /// Shared by every test of the class: OnUi installs it as the current context and Pump runs
        /// what has been posted to it.
        /// </summary>
        static readonly PostQueue posts = new PostQueue();

        /// <summary>
        /// Each round runs the queued posts, then lets the message loop handle pending window
        /// messages, then sleeps 10 ms, until done holds or 20 seconds have passed. Posts must be
        /// run explicitly, because nothing else in these tests drains the queue.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                posts.RunPosts();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // done is evaluated once more, so a timeout fails the test here instead of letting it
            // go on with a dialog still loading.
            Assert.True(done());
        }

        /// <summary>A grey page (300x400) with dark text bars on a black border.</summary>
        static Bitmap Page()
        {
            // Layout the tests rely on: the black border is 30 px left and right (300 − 240 = 60)
            // and 40 px top and bottom (400 − 320 = 80), so the light area spans (30, 40)–(270,
            // 360). The twelve 8 px bars start at y = 80, 100 … 300 and span x = 60 to 239.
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
            // The caller owns dir and deletes it; the file name is fixed, so saving a second page
            // of the same name overwrites the first.
            string path = Path.Combine(dir, name);
            using (Bitmap b = Page())
                b.Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>
        /// Only these localized strings are filled in. Open and the crop-through-the-tool test wait
        /// until the existing-profile menu item shows "Existing", the first profile command here.
        /// </summary>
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
            // A modeless Show plus one DoEvents lets the form's load and first pending messages
            // run before the caller reads its controls.
            f.Show();
            Application.DoEvents();
            Assert.True(f.Visible);
            return f;
        }

        static void Close(Form f)
        {
            // Dispose follows Close so each dialog's window handles are released before the next
            // dialog of the same test is built.
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void EachToolDialogOpensOnThePage()
        {
            // Each dialog gets its own clone of the page, so whatever one dialog does with its
            // bitmap cannot reach the next; Deskew alone is handed the page itself, which the
            // using block disposes at the end.
            OnUi(delegate
            {
                using (Bitmap page = Page())
                {
                    CropSetting crop = new CropSetting();
                    crop.Image = (Bitmap)page.Clone();
                    // From (30, 40) to (270, 360) the selection is 270 − 30 = 240 wide and 360 −
                    // 40 = 320 high, exactly the light area, which the two asserts below read back
                    // as numCropW and CropRect.
                    crop.p_start = new Point(30, 40);
                    crop.p_end = new Point(270, 360);
                    Show(crop);
                    Assert.Equal(240m, Get<NumericUpDown>(crop, "numCropW").Value);
                    Assert.Equal(new Rectangle(30, 40, 240, 320), Get<PictureControl.PicViewControl>(crop, "picView").CropRect);
                    // Auto Detect finds the page's border on the page, also after a cropped preview.
                    Get<Button>(crop, "btnAutoDetect").PerformClick();
                    // The detected rectangle is kept instead of compared with a fixed one: the
                    // test only requires that a Preview in between does not change what Auto
                    // Detect finds.
                    Rectangle detected = Get<PictureControl.PicViewControl>(crop, "picView").CropRect;
                    Get<Button>(crop, "btnPreview").PerformClick();
                    Get<Button>(crop, "btnAutoDetect").PerformClick();
                    Assert.Equal(detected, Get<PictureControl.PicViewControl>(crop, "picView").CropRect);
                    Close(crop);

                    // The brightness of 20 passed to the constructor is expected on the trackbar
                    // once the form is shown; the contrast of −10 is not checked.
                    BrightContrast bc = new BrightContrast(20, -10, (Bitmap)page.Clone());
                    Show(bc);
                    Assert.NotNull(Get<PictureControl.PicViewControl>(bc, "picView").ImageBitmap);
                    Assert.Equal(20, Get<TrackBar>(bc, "trackBrightness").Value);
                    Close(bc);

                    ProfileManage pm = new ProfileManage();
                    // One name and one file are added, so the profile list is expected to hold
                    // exactly one entry.
                    pm.UserProfile.Add("book");
                    pm.UserFile.Add("book.ini");
                    Show(pm);
                    Assert.Single(Get<CheckedListBox>(pm, "chkProfile").Items);
                    Close(pm);

                    SelectThumb st = new SelectThumb();
                    DualThumbnails.BookStruct book = new DualThumbnails.BookStruct();
                    // An empty thumbnail list; the test only checks that the picker shows and
                    // closes with nothing to pick.
                    book.Thumb = new List<cThumb>();
                    st.Book = book;
                    Close(Show(st));

                    CropPreview cp = new CropPreview();
                    // Only the left page and crop are set; with no right page the right crop panel
                    // is asserted disabled.
                    cp.BmpLeft = (Bitmap)page.Clone();
                    cp.CropRectLeft = new Rectangle(30, 40, 240, 320);
                    Show(cp);
                    Assert.NotNull(Get<PictureControl.PicViewControl>(cp, "picLeft").ImageBitmap);
                    Assert.False(Get<Panel>(cp, "pnCropRight").Enabled);
                    Close(cp);

                    Close(Show(new Waiting()));

                    Deskew dk = new Deskew();
                    // The deskew values set here must come out unchanged after OK, since nothing
                    // in between alters them.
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
                    // Min is changed through the number box and read back from the property after
                    // OK, while Max, left alone, must keep 230.
                    Get<NumericUpDown>(lv, "numMin").Value = 40;
                    Get<Button>(lv, "btnOK").PerformClick();
                    Assert.Equal(40, lv.Min);
                    Assert.Equal(230, lv.Max);
                    Close(lv);

                    IxteRoEditorPro.FilterProperties prop = new IxteRoEditorPro.FilterProperties();
                    prop.LoadDefault();
                    // Crop is switched on with the left border set to the light area, so the
                    // preview image must come out 240 × 320 rather than the page's 300 × 400.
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
            });
        }

        [Fact]
        public void CropPreviewDetectsThePageOnItsOwnThread()
        {
            OnUi(delegate
            {
                CropPreview cp = new CropPreview();
                // Page() is handed over without a using block; the dialog keeps it as its left
                // bitmap.
                cp.BmpLeft = Page();
                // A 100 x 100 crop asks for detection on load.
                cp.CropRectLeft = new Rectangle(0, 0, 100, 100);
                TableLayoutPanel table = Get<TableLayoutPanel>(cp, "tblMain");
                // Set by the handler to the thread on which the main table becomes enabled; the
                // last enabling wins.
                Thread enabledOn = null;
                table.EnabledChanged += delegate { if (table.Enabled) enabledOn = Thread.CurrentThread; };
                Show(cp);
                // Done means the table was enabled and the wait form is hidden again. Detection
                // found the top border of Page(), 40, and the detected rectangle became both
                // CropRectLeft and the cropLeft field.
                Pump(() => enabledOn != null && !Get<Waiting>(cp, "frmWait").Visible);
                // Same thread as the test proves the enabling ran from the PostQueue during Pump,
                // not on the detection thread.
                Assert.Same(Thread.CurrentThread, enabledOn);
                Assert.Equal(40m, Get<NumericUpDown>(cp, "numCropLY").Value);
                Assert.Equal(cp.CropRectLeft, Get<Rectangle>(cp, "cropLeft"));

                // Another spread picked, one with a right page only: the left view is emptied.
                string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                DualThumbnails.BookStruct book = new DualThumbnails.BookStruct();
                // Two thumbnails with tiny BothThumb bitmaps; only the second has a page file, and
                // only on the right.
                book.Thumb = new List<cThumb> { new cThumb(), new cThumb() };
                book.Thumb[0].BothThumb = new Bitmap(8, 8);
                book.Thumb[1].BothThumb = new Bitmap(8, 8);
                book.Thumb[1].Index = 1;
                book.Thumb[1].FileRight = SavePage(dir, "r.png");
                cp.Book = book;
                // The picker is answered with index 1 and OK from inside the modal loop that the
                // Open button starts; afterwards the left bitmap and view must be empty and the
                // right view filled.
                OnModal(f => f is SelectThumb, delegate (Form f)
                {
                    ((SelectThumb)f).ThumbIndex = 1;
                    f.DialogResult = DialogResult.OK;
                }, () => Get<Button>(cp, "btnOpen").PerformClick());
                Assert.Null(cp.BmpLeft);
                Assert.Null(Get<PictureControl.PicViewControl>(cp, "picLeft").ImageBitmap);
                Assert.NotNull(Get<PictureControl.PicViewControl>(cp, "picRight").ImageBitmap);
                Close(cp);
                // Recursive delete removes r.png along with the directory.
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void ThresholdNumberBoxSetsTheThresholdAndThePreview()
        {
            OnUi(delegate
            {
                using (Bitmap page = Page())
                {
                    ThresholdSetting ts = new ThresholdSetting();
                    ts.imgSrc = page;
                    ts.Threshold = 100;
                    Show(ts);
                    // The pixel (100, 82) lies inside the first dark bar, which spans y = 80 to 87
                    // and x = 60 to 239; only its red channel is read.
                    PictureControl.PicViewControl view = Get<PictureControl.PicViewControl>(ts, "picView");
                    // DimGray (105) is black at 128 and white at 100.
                    Assert.Equal(255, view.ImageBitmap.GetPixel(100, 82).R);
                    // Only the number box is changed; the asserts show it also moves the Threshold
                    // property, the trackbar and the rendered preview.
                    Get<NumericUpDown>(ts, "numThreshold").Value = 128;
                    Assert.Equal(128, ts.Threshold);
                    Assert.Equal(128, Get<TrackBar>(ts, "trackThreshold").Value);
                    Assert.Equal(0, view.ImageBitmap.GetPixel(100, 82).R);
                    Close(ts);
                }
            });
        }

        [Fact]
        public void DefaultSettingsAreUsable()
        {
            // No dialog is shown, so this test needs no OnUi. The defaults must name an existing
            // destination folder, JPEG output, a positive DPI and 24-bit colour.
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
            // Every field is set to a value that differs from the defaults and from the others, so
            // a key that is skipped, swapped or misread on save or load makes one of the two Equal
            // asserts fail.
            IxteRoEditorPro.FilterProperties a = new IxteRoEditorPro.FilterProperties();
            a.LoadDefault();
            a.nameProp.Destination = Path.GetTempPath();
            a.nameProp.Prefix = "vol";
            a.nameProp.Start = 7;
            a.nameProp.Digit = 5;
            a.nameProp.Suffix = "p";
            a.nameProp.Step = 2;
            // f is written back into a.filProp before saving, so the changes reach the profile
            // whether filProp holds a value or a reference.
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
            // saveSetting writes to filepath, and setting() reads from it, so both objects point
            // at the same temp file.
            a.filepath = file;
            a.saveSetting();

            IxteRoEditorPro.FilterProperties b = new IxteRoEditorPro.FilterProperties();
            b.filepath = file;
            b.setting();
            // Both comparisons use the types' Equals, so every field of the names and of the
            // filter settings has to survive the file.
            Assert.Equal(a.nameProp, b.nameProp);
            Assert.Equal(a.filProp, b.filProp);
            // A profile whose format name is not known has no format, and it still saves.
            b.filProp.ImageFormat = null;
            b.saveSetting();
            // The temp .ini is removed after the second save as well.
            File.Delete(file);
        }

        [Fact]
        public void SettingKeepsTheCropThroughTheCropTool()
        {
            OnUi(delegate
            {
                // A fresh random folder keeps the two page files of this test apart from other
                // runs.
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                IxteRoEditorPro.FilterProperties p = new IxteRoEditorPro.FilterProperties();
                p.LoadDefault();
                p.filProp.ImageFilter.Crop = true;
                Setting dlg = new Setting();
                // The dialog edits the profile object in dProp in place; after OK the asserts read
                // the changes straight from p.
                dlg.dProp.Add(p);
                dlg.prop_index = 0;
                dlg.BookName = "Book";
                dlg.FileLeft = SavePage(dir, "l.png");
                dlg.FileRight = SavePage(dir, "r.png");
                dlg.strSetting = Strings();
                dlg.Show();
                Waiting wait = Get<Waiting>(dlg, "frmWait");
                ToolStripMenuItem load = Get<ToolStripMenuItem>(dlg, "existingProfileToolStripMenuItem");
                // Same load wait as in Open: enabled, wait form hidden, and the profile commands
                // named.
                Pump(() => dlg.Enabled && !wait.Visible && load.Text == "Existing");

                NumericUpDown x = Get<NumericUpDown>(dlg, "numCropLX"), y = Get<NumericUpDown>(dlg, "numCropLY");
                NumericUpDown w = Get<NumericUpDown>(dlg, "numCropLW"), h = Get<NumericUpDown>(dlg, "numCropLH");
                // A 200 × 300 crop at (20, 30) must reach the crop tool, whose width box must show
                // 200, and come back unchanged after its OK.
                x.Value = 20; y.Value = 30; w.Value = 200; h.Value = 300;
                // A WinForms timer ticks on this thread, so its handler runs inside the modal loop
                // that the btnCropLeft click starts; the click returns only after the crop tool
                // closes.
                System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer();
                ok.Interval = 200;
                ok.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is CropSetting)
                        {
                            // Stopped first so a later tick cannot press OK on another
                            // CropSetting.
                            ok.Stop();
                            Assert.Equal(200m, Get<NumericUpDown>(f, "numCropW").Value);
                            Get<Button>(f, "btnOK").PerformClick();
                            return;
                        }
                };
                ok.Start();
                try
                {
                    Get<Button>(dlg, "btnCropLeft").PerformClick();
                }
                finally
                {
                    // Disposing in finally stops the timer even when the click throws.
                    ok.Dispose();
                }
                Assert.Equal(new decimal[] { 20, 30, 200, 300 }, new[] { x.Value, y.Value, w.Value, h.Value });

                // The destination is set to the temp folder before OK, and the assert after OK
                // expects it stored in nameProp.
                Get<TextBox>(dlg, "txtDesination").Text = dir;
                Get<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                // The left crop width typed in the dialog reaches the profile only through the OK
                // button.
                Assert.Equal(200, p.filProp.CropLeftBorder.Width);
                Assert.Equal(dir, p.nameProp.Destination);
                Close(dlg);
                Directory.Delete(dir, true);
            });
        }

        static void Click(Control c)
        {
            // Calls the protected OnClick, which raises Click; this reaches controls such as the
            // picture toggles and number boxes that have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static void Scroll(TrackBar t, int value)
        {
            // Setting Value raises ValueChanged but not Scroll, so OnScroll is invoked to run the
            // handlers that react to a user dragging the bar.
            t.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { EventArgs.Empty });
        }

        /// <summary>Opens the Setting dialog of book index as FormMain does and waits until it has loaded.</summary>
        static Setting Open(List<IxteRoEditorPro.FilterProperties> books, int index, string dir, List<int> recent, string left = null)
        {
            // With dir null no page files are set and the dialog loads without pages; left, when
            // given, replaces the plain left page. The dialog works on the passed list itself, and
            // recent lists indexes into it for the recent-book buttons.
            Setting dlg = new Setting();
            dlg.dProp = books;
            dlg.prop_index = index;
            dlg.recenter = recent;
            // The book's Text becomes the dialog's book name; the recent buttons are later found
            // by such a text.
            dlg.BookName = books[index].Text;
            if (dir != null)
            {
                dlg.FileLeft = left ?? SavePage(dir, "l.png");
                dlg.FileRight = SavePage(dir, "r.png");
            }
            dlg.strSetting = Strings();
            Thread enabledOn = null;
            // Overwritten at each enabling, so after Pump it holds the thread of the last one.
            dlg.EnabledChanged += delegate { if (dlg.Enabled) enabledOn = Thread.CurrentThread; };
            dlg.Show();
            Waiting wait = Get<Waiting>(dlg, "frmWait");
            // SetLang, the last step of the load, has named the profile commands.
            ToolStripMenuItem load = Get<ToolStripMenuItem>(dlg, "existingProfileToolStripMenuItem");
            Pump(() => dlg.Enabled && !wait.Visible && load.Text == "Existing");
            // The loading thread fills and enables the dialog on the dialog's own thread.
            Assert.Same(Thread.CurrentThread, enabledOn);
            return dlg;
        }

        static IxteRoEditorPro.FilterProperties Book(string name)
        {
            // A default profile whose only distinguishing value is its display name.
            IxteRoEditorPro.FilterProperties p = new IxteRoEditorPro.FilterProperties();
            p.LoadDefault();
            p.Text = name;
            return p;
        }

        /// <summary>Runs act on the first shown form that match accepts, inside the modal loop that click starts.</summary>
        static void OnModal(Func<Form, bool> match, Action<Form> act, Action click)
        {
            // done makes act run only once, although the timer keeps ticking every 200 ms until
            // disposed and the matched form may still be open on the next tick. The Visible check
            // skips a matching form that exists but is not shown yet.
            bool done = false;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (match(f) && f.Visible && !done)
                    {
                        done = true;
                        act(f);
                        return;
                    }
            };
            t.Start();
            try
            {
                click();
            }
            finally
            {
                // The timer is disposed even if click throws, so it cannot act on forms of a later
                // test.
                t.Dispose();
            }
            // Fails when no matching form was seen before click returned.
            Assert.True(done);
        }

        [Fact]
        public void SettingStoresEachParameterOnOk()
        {
            OnUi(delegate
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                IxteRoEditorPro.FilterProperties p = Book("Book");
                // No page files are passed, so only the settings controls are exercised.
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { p }, 0, null, new List<int>());
                // One click on each picture toggle switches its filter on; the assert after OK
                // expects all eleven filters enabled.
                foreach (string b in new[] { "picRotate", "picDeskew", "picLevel", "picCrop", "picBrightnessContrast", "picSharpen",
                    "picSegmentation", "picDespeckle", "picBlackBorder", "picBackground", "picResize" })
                    Click(Get<Control>(dlg, b));
                // Rotation indexes 1 and 3 are stored as 90 and 270 degrees.
                Get<ComboBox>(dlg, "cmbRotateLeft").SelectedIndex = 1;
                Get<ComboBox>(dlg, "cmbRotateRight").SelectedIndex = 3;
                // The unchecked left deskew box is stored as mode "-"; the right mode, left alone,
                // must be "+".
                Get<CheckBox>(dlg, "chkDeskewLeft").Checked = false;
                Get<NumericUpDown>(dlg, "numDeskewLeft").Value = 1.5m;
                // Level index 1 is stored as "Manual".
                Get<ComboBox>(dlg, "cmbLevel").SelectedIndex = 1;
                Get<CheckBox>(dlg, "checkCropDynamic").Checked = true;
                Get<NumericUpDown>(dlg, "numCropRX").Value = 11;
                Get<NumericUpDown>(dlg, "numCropRY").Value = 12;
                Get<NumericUpDown>(dlg, "numCropRW").Value = 250;
                Get<NumericUpDown>(dlg, "numCropRH").Value = 350;
                // Padding is enabled on the right page only, stored as CropRPEnabled true and
                // CropLPEnabled false.
                Get<CheckBox>(dlg, "chkPadRight").Checked = true;
                Scroll(Get<TrackBar>(dlg, "trackBrightness"), 20);
                Scroll(Get<TrackBar>(dlg, "trackContrast"), -15);
                Get<NumericUpDown>(dlg, "numDespekleSize").Value = 5;
                Get<NumericUpDown>(dlg, "numBlackBorderSize").Value = 20;
                // Index 2 is stored as TextOnly on OK; the check before OK expects the profile
                // still to read ImageCare, so the dialog writes nothing before OK.
                Get<ComboBox>(dlg, "cmbBgMode").SelectedIndex = 2;
                // Letter in inches, then a custom 8.5 x 11.5 in, then 500 dpi typed in.
                ComboBox paper = Get<ComboBox>(dlg, "cmbPaperReSize");
                NumericUpDown rw = Get<NumericUpDown>(dlg, "numResizeWidth"), rh = Get<NumericUpDown>(dlg, "numResizeHeight");
                // A click on a size box that changes nothing leaves the preset chosen next.
                Click(rw);
                paper.SelectedIndex = 5;
                Assert.Equal(5, paper.SelectedIndex);
                Get<ComboBox>(dlg, "cmbUnit").SelectedIndex = 1;
                Click(rw);
                // At the 500 dpi typed below, 8.5 in × 500 = 4250 and 11.5 in × 500 = 5750; the
                // asserted pixel sizes are 4251 and 5751, paper preset 7 and unit 1.
                rw.Value = 8.5m;
                Click(rh);
                rh.Value = 11.5m;
                ComboBox dpi = Get<ComboBox>(dlg, "cmbDPI");
                dpi.Text = "500";
                // OnLeave is invoked so that the combo's leave handling takes the typed "500", as
                // when focus moves away.
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dpi, new object[] { EventArgs.Empty });
                Get<TextBox>(dlg, "txtDesination").Text = dir;
                Get<CheckBox>(dlg, "chkSepFolder").Checked = false;
                Get<TextBox>(dlg, "txtPrefix").Text = "vol";
                Get<TextBox>(dlg, "txtSuffix").Text = "p";
                Get<NumericUpDown>(dlg, "numStart").Value = 3;
                Get<NumericUpDown>(dlg, "numDigit").Value = 3;
                Get<NumericUpDown>(dlg, "numStep").Value = 2;
                // Prefix "vol", start 3 padded to 3 digits gives "003", suffix "p"; with step 2
                // the sample shows numbers 3, 5 and 7, and the extension stays "???".
                Assert.Equal("vol003p~vol005p~vol007p.???", Get<Label>(dlg, "lblSample").Text);
                Get<NumericUpDown>(dlg, "numJpegQ").Value = 70;
                // Format index 1 is stored as TIFF, compression index 3 as CCITT4; the 1-bit pixel
                // format asserted later is never set directly by the test.
                Get<ComboBox>(dlg, "cmbFormat").SelectedIndex = 1;
                Get<ComboBox>(dlg, "cmbCompress").SelectedIndex = 3;
                // Threshold mode 1 with value 99 is stored as ThresholdMode 1 and ThresholdValue
                // 99.
                Get<ComboBox>(dlg, "cmbThreshold").SelectedIndex = 1;
                Get<NumericUpDown>(dlg, "numThreshold").Value = 99;
                Assert.Equal(IxteRoEditorPro.FilterProperties.BackgroundRemoveMode.ImageCare, p.filProp.BgRemoveMode);
                Get<Button>(dlg, "btnOK").PerformClick();

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                IxteRoEditorPro.FilterProperties.filterProperty f = p.filProp;
                IxteRoEditorPro.FilterProperties.imageFilter i = f.ImageFilter;
                Assert.True(i.Rotation && i.Deskew && i.AutoLevel && i.Crop && i.BrightnessContrast && i.Sharpen
                    && i.Segmentation && i.Despeckle && i.BlackBorderRemove && i.Background && i.Resize);
                Assert.Equal(new[] { 90f, 270f, 1.5f }, new[] { f.LeftRotation, f.RightRotation, f.LeftDeskew });
                Assert.Equal(new[] { "-", "+", "Manual" }, new[] { f.LeftDeskewMode, f.RightDeskewMode, f.LevelMode });
                Assert.True(f.CropDynamic && f.CropRPEnabled && !f.CropLPEnabled);
                Assert.Equal(new[] { 11, 12, 250, 350 }, new[] { f.CropRightBorder.X, f.CropRightBorder.Y, f.CropRightBorder.Width, f.CropRightBorder.Height });
                Assert.Equal(new[] { 20, -15, 5, 20 }, new[] { f.Brightness, f.Contrast, f.DespeckleSize, f.BlackBorderSize });
                Assert.Equal(IxteRoEditorPro.FilterProperties.BackgroundRemoveMode.TextOnly, f.BgRemoveMode);
                Assert.Equal(new[] { 7, 1, 4251, 5751 }, new[] { f.ResizePaper, f.Unit, f.ResizeWidth, f.ResizeHeight });
                Assert.Equal(dir, p.nameProp.Destination);
                Assert.False(p.nameProp.SepalateFolder);
                Assert.Equal(new[] { "vol", "p" }, new[] { p.nameProp.Prefix, p.nameProp.Suffix });
                Assert.Equal(new[] { 3, 3, 2 }, new[] { p.nameProp.Start, p.nameProp.Digit, p.nameProp.Step });
                Assert.Equal(ImageFormat.Tiff, f.ImageFormat);
                Assert.Equal(EncoderValue.CompressionCCITT4, f.EncoderValue);
                Assert.Equal(PixelFormat.Format1bppIndexed, f.PixelFormat);
                Assert.Equal(new[] { 70, 500, 1, 99 }, new[] { f.JpegQuality, f.ImageDPI, f.ThresholdMode, f.ThresholdValue });
                Close(dlg);
                Directory.Delete(dir, true);
            });
        }

        /// <summary>The page of Page() turned by degrees on a black ground.</summary>
        static string SaveTurnedPage(string dir, string name, float degrees)
        {
            // The 360 × 460 canvas leaves 30 px around the 300 × 400 page, whose centre sits at
            // (180, 230). At 4 degrees the turned page measures about 300·cos4 + 400·sin4 ≈ 327
            // wide and 400·cos4 + 300·sin4 ≈ 420 high, so it stays inside the canvas.
            string path = Path.Combine(dir, name);
            using (Bitmap page = Page())
            using (Bitmap b = new Bitmap(360, 460, PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.Black);
                // Moving the origin to the canvas centre and drawing from (−150, −200) turns the
                // page about its own centre.
                g.TranslateTransform(180, 230);
                g.RotateTransform(degrees);
                g.DrawImage(page, -150, -200, 300, 400);
                b.Save(path, ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void PreviewDeskewsAutomaticallyAndLevelsInEitherMode()
        {
            OnUi(delegate
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                // The left page is the 4-degree turned page; the right page is the plain one.
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { Book("Book") }, 0, dir, new List<int>(),
                    SaveTurnedPage(dir, "turned.png", 4));
                Click(Get<Control>(dlg, "picDeskew"));
                Click(Get<Control>(dlg, "picLevel"));
                // Checking the left deskew box together with the Deskew filter asks for automatic
                // deskewing of the left page.
                Get<CheckBox>(dlg, "chkDeskewLeft").Checked = true;
                // The preview is opened once for each of the first two level modes, so both must
                // deskew the page.
                foreach (int mode in new[] { 0, 1 })
                {
                    Get<ComboBox>(dlg, "cmbLevel").SelectedIndex = mode;
                    OnModal(f => f is ProcessPreview, delegate (Form f)
                    {
                        // An empty status label is expected on a preview that rendered without
                        // trouble.
                        Assert.Equal("", Get<Label>(f, "lblStatus").Text);
                        // A fresh AutoDeskew measures what skew is left in the previewed left
                        // image; its output bitmap is disposed at once, and the measured skew must
                        // lie within ±1 against the 4-degree turn of the source.
                        Process.Imaging.Filters.AutoDeskew deskew = new Process.Imaging.Filters.AutoDeskew(Process.Imaging.InterpolationMethod.Bilinear);
                        deskew.Apply(Get<PictureControl.PicViewControl>(f, "picLeft").ImageBitmap).Dispose();
                        Assert.InRange(deskew.skew, -1f, 1f);
                        f.Close();
                    }, () => Get<Button>(dlg, "btnPreview").PerformClick());
                }
                Close(dlg);
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void CropToolWithDeskewFallsBackToTheWholeDeskewedPage()
        {
            OnUi(delegate
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { Book("Book") }, 0, dir, new List<int>(),
                    SaveTurnedPage(dir, "turned.png", 4));
                Click(Get<Control>(dlg, "picDeskew"));
                Click(Get<Control>(dlg, "picCrop"));
                // Wider than the page: the tool falls back to the whole page, which deskewing has made larger.
                NumericUpDown w = Get<NumericUpDown>(dlg, "numCropLW");
                // A width of 1000 cannot fit the 360 px turned page, so the crop tool falls back
                // to a whole page.
                w.Value = 1000;
                int pageWidth = 0;
                OnModal(f => f is CropSetting, delegate (Form f)
                {
                    // The tool's width is read before OK; being more than 360 shows its page is
                    // the deskewed one, which is larger than the file.
                    pageWidth = (int)Get<NumericUpDown>(f, "numCropW").Value;
                    Get<Button>(f, "btnOK").PerformClick();
                }, () => Get<Button>(dlg, "btnCropLeft").PerformClick());
                Assert.True(pageWidth > 360, "the fallback is the deskewed page");
                // Back in the dialog: the whole page from its corner, as wide as the dialog's own page.
                Assert.Equal(new decimal[] { 0, 360 }, new[] { Get<NumericUpDown>(dlg, "numCropLX").Value, w.Value });
                Close(dlg);
                // Given the turned page itself, the tool shows the deskewed page that its numbers measure.
                CropSetting crop = new CropSetting();
                // The file bitmap is copied and disposed at once, so the file is not held open
                // when the directory is deleted.
                using (Bitmap turned = new Bitmap(SaveTurnedPage(dir, "t.png", 4)))
                    crop.Image = new Bitmap(turned);
                // With deskew on, the width box's Maximum must equal the width of the image the
                // tool shows.
                crop.deskew = true;
                Show(crop);
                Assert.Equal(Get<NumericUpDown>(crop, "numCropW").Maximum, Get<PictureControl.PicViewControl>(crop, "picView").ImageBitmap.Width);
                Close(crop);
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void SettingCancelStoresNothing()
        {
            OnUi(delegate
            {
                IxteRoEditorPro.FilterProperties p = Book("Book");
                // A copy of the filter settings taken before the dialog opens, for comparison
                // after Cancel.
                IxteRoEditorPro.FilterProperties.filterProperty before = p.filProp;
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { p }, 0, null, new List<int>());
                // The despeckle filter is switched on and two values are changed, so Cancel has
                // something to throw away.
                Click(Get<Control>(dlg, "picDespeckle"));
                Get<NumericUpDown>(dlg, "numDespekleSize").Value = 9;
                Get<TextBox>(dlg, "txtPrefix").Text = "x";
                Get<Button>(dlg, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
                Assert.Equal(before, p.filProp);
                // The default prefix is empty, so an untouched prefix reads "".
                Assert.Equal("", p.nameProp.Prefix);
                Close(dlg);
            });
        }

        [Fact]
        public void RecentBookButtonCopiesThatBooksSettingsButNotItsCropOrName()
        {
            OnUi(delegate
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                // Old and New differ in despeckle, JPEG quality and left crop, so the asserts tell
                // which values came from which book.
                IxteRoEditorPro.FilterProperties old = Book("Old"), now = Book("New");
                old.filProp.ImageFilter.Despeckle = true;
                old.filProp.DespeckleSize = 7;
                old.filProp.JpegQuality = 55;
                old.filProp.CropLeftBorder.X = 1;
                old.filProp.CropLeftBorder.Width = 99;
                now.filProp.ImageFilter.Crop = true;
                now.filProp.CropLeftBorder.X = 30;
                now.filProp.CropLeftBorder.Y = 40;
                now.filProp.CropLeftBorder.Width = 240;
                now.filProp.CropLeftBorder.Height = 320;
                now.nameProp.Destination = dir;
                // New is edited with Old, index 0, as the only recent book.
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { old, now }, 1, dir, new List<int> { 0 });
                ToolStripButton recent = null;
                // The recent button is found by Old's display text; if none matches, recent stays
                // null and PerformClick throws.
                foreach (ToolStripItem item in Get<ToolStrip>(dlg, "toolRecent").Items)
                    if (item is ToolStripButton && item.Text == "Old")
                        recent = (ToolStripButton)item;
                recent.PerformClick();
                // Old's despeckle size shows in the dialog right after the click, before OK.
                Assert.Equal(7m, Get<NumericUpDown>(dlg, "numDespekleSize").Value);
                Get<Button>(dlg, "btnOK").PerformClick();

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.True(now.filProp.ImageFilter.Despeckle);
                Assert.Equal(new[] { 7, 55 }, new[] { now.filProp.DespeckleSize, now.filProp.JpegQuality });
                // The crop, the name and the destination of New stay its own, and Old's crop width
                // of 99 is untouched.
                Assert.Equal(new[] { 30, 40, 240, 320 }, new[] { now.filProp.CropLeftBorder.X, now.filProp.CropLeftBorder.Y,
                    now.filProp.CropLeftBorder.Width, now.filProp.CropLeftBorder.Height });
                Assert.Equal("New", now.Text);
                Assert.Equal(dir, now.nameProp.Destination);
                Assert.Equal(99, old.filProp.CropLeftBorder.Width);
                Close(dlg);
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void ProfileIsSavedAsSavedLoadedBackAndDeletedThroughTheManager()
        {
            OnUi(delegate
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, "thin.ini");
                IxteRoEditorPro.FilterProperties p = Book("Book");
                // Opened without pages; only the profile commands and the despeckle size are used.
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { p }, 0, null, new List<int>());
                ToolStripMenuItem user = Get<ToolStripMenuItem>(dlg, "userProfileToolStripMenuItem");
                ToolStripMenuItem delete = Get<ToolStripMenuItem>(dlg, "deleteToolStripMenuItem");
                NumericUpDown size = Get<NumericUpDown>(dlg, "numDespekleSize");
                Assert.False(delete.Available);
                size.Value = 6;

                // The file dialog (Mono's own form): its name box and Save button.
                SaveFileDialog save = Get<SaveFileDialog>(dlg, "saveSettingDlg");
                // Reads private fields of the file dialog; the modal form is matched by reference
                // to its form field, and the file name is typed into its combo before Save is
                // clicked.
                Func<string, object> part = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(save);
                OnModal(f => f == part("form"), f =>
                {
                    ((ComboBox)part("fileNameComboBox")).Text = file;
                    ((Button)part("openSaveButton")).PerformClick();
                }, () => Get<ToolStripMenuItem>(dlg, "saveAsToolStripMenuItem").PerformClick());
                // The profile is listed by its file name without the extension, "thin", with the
                // full path beside it, and it becomes the only entry of the user-profile menu.
                Assert.Equal(new[] { "thin" }, dlg.config.capConfig.UserSettingName);
                Assert.Equal(new[] { file }, dlg.config.capConfig.UserSettingFile);
                Assert.Single(user.DropDownItems);
                Assert.Equal("thin", user.DropDownItems[0].Text);
                Assert.True(delete.Available);

                // Save writes 9 to the same file, the 4 typed afterwards is overwritten when the
                // profile is loaded back, and an independent FilterProperties reading the file
                // also gets 9.
                size.Value = 9;
                Get<ToolStripMenuItem>(dlg, "saveToolStripMenuItem").PerformClick();
                size.Value = 4;
                user.DropDownItems[0].PerformClick();
                Assert.Equal(9m, size.Value);
                IxteRoEditorPro.FilterProperties read = new IxteRoEditorPro.FilterProperties();
                read.filepath = file;
                read.setting();
                Assert.Equal(9, read.filProp.DespeckleSize);

                // In the manager the single profile is checked, removed and confirmed with OK.
                OnModal(f => f is ProfileManage, pm =>
                {
                    Get<CheckedListBox>(pm, "chkProfile").SetItemChecked(0, true);
                    Get<Button>(pm, "btnRemove").PerformClick();
                    Get<Button>(pm, "btnOK").PerformClick();
                }, () => delete.PerformClick());
                Assert.Empty(dlg.config.capConfig.UserSettingName);
                Assert.Empty(dlg.config.capConfig.UserSettingFile);
                // Afterwards the user menu still holds an entry, but it is disabled, and the
                // Delete command is hidden again.
                Assert.False(user.DropDownItems[0].Enabled);
                Assert.False(delete.Available);
                Close(dlg);
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void BackgroundToolValuesReachTheBooksSettings()
        {
            OnUi(delegate
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                IxteRoEditorPro.FilterProperties p = Book("Book");
                p.nameProp.Destination = dir;
                Setting dlg = Open(new List<IxteRoEditorPro.FilterProperties> { p }, 0, dir, new List<int>());
                // The background filter is switched on and mode index 3 picked, which is stored as
                // Manual after OK.
                Click(Get<Control>(dlg, "picBackground"));
                Get<ComboBox>(dlg, "cmbBgMode").SelectedIndex = 3;
                int[] seen = null;
                // BackgroundRemove is matched by type like the other dialogs; two constant values
                // are changed, the eight sampled values are recorded and its OK is pressed.
                OnModal(w => w is Process.Imaging.Filters.BackgroundRemove, w =>
                {
                    Process.Imaging.Filters.BackgroundRemove bd = (Process.Imaging.Filters.BackgroundRemove)w;
                    bd.BackLeftConstR = 12;
                    bd.BackRightConstT = 5;
                    seen = new[] { bd.BackLeftT, bd.BackLeftR, bd.BackLeftG, bd.BackLeftB, bd.BackRightT, bd.BackRightR, bd.BackRightG, bd.BackRightB };
                    Get<Button>(bd, "btnOK").PerformClick();
                }, () => Get<Button>(dlg, "btnBGCleanUp").PerformClick());
                Get<Button>(dlg, "btnOK").PerformClick();

                IxteRoEditorPro.FilterProperties.filterProperty f = p.filProp;
                Assert.True(f.ImageFilter.Background);
                Assert.Equal(IxteRoEditorPro.FilterProperties.BackgroundRemoveMode.Manual, f.BgRemoveMode);
                // The left red level must land in 200–250, a range that holds WhiteSmoke's red
                // value of 245.
                Assert.InRange(seen[1], 200, 250);
                // All eight sampled values reach the profile unchanged; of the constants, only the
                // two set in the tool change, and left green stays 0.
                Assert.Equal(seen, new[] { f.BackLeftT, f.BackLeftR, f.BackLeftG, f.BackLeftB, f.BackRightT, f.BackRightR, f.BackRightG, f.BackRightB });
                Assert.Equal(new[] { 12, 0, 5 }, new[] { f.BackConstLeftR, f.BackConstLeftG, f.BackConstRightT });
                Close(dlg);
                Directory.Delete(dir, true);
            });
        }
    }
}
