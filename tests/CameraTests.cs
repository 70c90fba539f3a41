/*
 * Runs the camera test bench against the two cameras the SDK reports. Start shows FormMain so that
 * its Load finds and opens the cameras; tests then press its buttons or call CameraControl
 * directly. Until pumps the message loop while the asynchronous captures and downloads raise their
 * events. Results are read from private controls by reflection, from files written to the working
 * directory and from EDSDK_LOG.log. Two tests stand apart from the form: one feeds quality codes
 * to the image-quality tile and reads its decoded flags, and one develops files with RAWtoBMP.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CanonSDK;
using CanonSDK.EDSDK;
using CanonSDK.EDSDKError;
using CanonSDK.RAW;
using Xunit;

namespace Tests
{
    /// <summary>The camera test bench on the stand-in SDK's two cameras.</summary>
    public class CameraTests
    {
        /// <summary>
        /// Reads a private instance field by name and casts it, so a wrong name or type throws.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Pumps messages every 5 ms, so work handed to the UI thread is handled while waiting, for
        /// at most 30 s.
        /// </summary>
        static void Until(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // Fails the test when the wait timed out, checking the condition once more.
            Assert.True(done());
        }

        /// <summary>The form Program runs, shown so that its Load starts the cameras.</summary>
        static FormMain Start()
        {
            FormMain form = new FormMain();
            form.Show();
            // One pass of the message loop after Show lets Load run before the test reads the
            // form.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void StartFindsBothCamerasAndTheLcdShowsTheLeftOnesProperties()
        {
            using (FormMain form = Start())
            {
                Assert.Equal(2, Field<int>(form, "CamCount"));
                Assert.Equal("Camera 1", Field<Label>(form, "lblCamLeft").Text);
                CameraLCD lcd = Field<CameraLCD>(form, "cameraLCD1");
                Assert.Equal("100%", Field<Label>(lcd, "lblBattery").Text);
                // The shots label holds only digits in square brackets, for example "[123]".
                Assert.Matches(@"^\[\d+\]$", Field<Label>(lcd, "lblShots").Text);
                // The camera offers +-3 EV, so the three-stop scale is used.
                Assert.Equal(ExposureCompensation.ScaleLength.Scale3, Field<ExposureCompensation>(lcd, "exposureCompensation1").Scaler);
            }
        }

        [Fact]
        public void CaptureDownloadsBothPicturesAndShowsTheLeftOneAfterItsProgress()
        {
            using (FormMain form = Start())
            {
                CameraControl left = Field<CameraControl>(form, "cameraControl1");
                PictureBox picLeft = Field<PictureBox>(form, "picLeft");
                List<int> progress = new List<int>();
                bool rightDone = false;
                // Records the left bar's value at each progress event, to check its course
                // afterwards.
                left.LoadProgressChanged += (s, e) => progress.Add(Field<ProgressBar>(form, "pgBarLeft").Value);
                Field<CameraControl>(form, "cameraControl2").LoadCompleted += (s, e) => rightDone = true;

                Field<Button>(form, "btnCapture").PerformClick();
                // Waits for both cameras: the left picture shown and the right download completed.
                Until(() => picLeft.Image != null && rightDone);

                // The bar followed the download up to 100 and was reset when it completed.
                Assert.True(progress.Count > 1);
                Assert.Equal(100, progress[progress.Count - 1]);
                // Each recorded value must be strictly larger than the one before.
                for (int i = 1; i < progress.Count; i++) Assert.True(progress[i] > progress[i - 1]);
                Assert.Equal(0, Field<ProgressBar>(form, "pgBarLeft").Value);
                // The left camera's large JPEG, saved under the id the bench gave it.
                Assert.Equal("CAMERA_LEFT.JPG", left.FileNameSave + left.FileExtension);
                Assert.Equal(new Size(5184, 3456), picLeft.Image.Size);
                Assert.True(File.Exists("CAMERA_RIGHT.JPG"));
                Assert.Equal("Download completed", Field<Label>(form, "lblLeftStatus").Text);
                // The logged call for the left camera is followed by a result of all zeros.
                Assert.Contains("cameraControl1 TakePicture CAMERA_LEFT : 00000000", File.ReadAllText("EDSDK_LOG.log"));
            }
        }

        [Fact]
        public void ShutterTakesAPictureThatDownloadAFetchesAgainAsTheNewestOnTheCard()
        {
            using (FormMain form = Start())
            {
                CameraControl left = Field<CameraControl>(form, "cameraControl1");
                int completed = 0;
                left.LoadCompleted += (s, e) => completed++;

                Field<Button>(form, "btnCam").PerformClick();
                Until(() => completed == 1);
                // With no id given, the picture keeps the camera file's name.
                string name = left.FileNameSave;
                Assert.Matches(@"^IMG_\d{4}$", name);
                // Removing the file makes the later check show that Download wrote it again.
                File.Delete(name + ".JPG");

                Field<Button>(form, "btnDownload").PerformClick();
                Until(() => completed == 2);
                // The same name coming back shows that Download fetched the picture just taken as
                // the newest on the card.
                Assert.Equal(name, left.FileNameSave);
                Assert.True(File.Exists(name + ".JPG"));
                Assert.Contains("cameraControl1 PressShutterButton : 00000000", File.ReadAllText("EDSDK_LOG.log"));
            }
        }

        [Fact]
        public void AFailedDownloadReportsItsOwnErrorAndNoCompletion()
        {
            using (FormMain form = Start())
            {
                CameraControl left = Field<CameraControl>(form, "cameraControl1");
                object error = null;
                bool completed = false;
                // The error code arrives as the sender of DeviceError.
                left.DeviceError += (s, e) => error = s;
                left.LoadCompleted += (s, e) => completed = true;

                // A folder that does not exist, so the download file cannot be created.
                left.TakePicture(Path.Combine("no-such-folder", "page"));
                Until(() => error != null);
                // The file could not be created; the releases after it don't hide that.
                Assert.Equal((int)CanonSDK.EDSDK.EDSDK.EDS_ERR_FILE_OPEN_ERROR, error);
                Assert.False(completed);
            }
        }

        [Fact]
        public void ACameraStillTakingAPictureWarnsThatItIsBusy()
        {
            using (FormMain form = Start())
            {
                int completed = 0;
                Field<CameraControl>(form, "cameraControl1").LoadCompleted += (s, e) => completed++;
                Field<CameraControl>(form, "cameraControl2").LoadCompleted += (s, e) => completed++;
                Button capture = Field<Button>(form, "btnCapture");

                capture.PerformClick();
                // The second click comes while the first capture is still running.
                capture.PerformClick();
                Assert.Equal("Device busy", Field<Label>(form, "lblLeftStatus").Text);
                // Waiting for two completions lets the running capture finish before the form is
                // disposed.
                Until(() => completed == 2);
            }
        }

        [Fact]
        public void ImageQualityTileDecodesFormatSizeAndJpegQuality()
        {
            GUIImageQuality tile = new GUIImageQuality();
            // JPEG only, large (the cameras' setting).
            tile.imageQuality = ImageQuality.EdsImageQuality_LJ;
            Assert.False(Field<bool>(tile, "isRawJpeg"));
            Assert.False(Field<bool>(tile, "isRaw"));
            Assert.Equal(0, Field<int>(tile, "lms"));
            // JPEG only, medium fine.
            tile.imageQuality = (ImageQuality)0x0113FF0F;
            Assert.Equal(1, Field<int>(tile, "lms"));
            Assert.Equal(0, Field<int>(tile, "ims"));
            // RAW plus a small normal JPEG.
            tile.imageQuality = (ImageQuality)0x00640212;
            Assert.True(Field<bool>(tile, "isRawJpeg"));
            Assert.Equal(2, Field<int>(tile, "lms"));
            Assert.Equal(1, Field<int>(tile, "ims"));
            // sRAW1 alone.
            tile.imageQuality = (ImageQuality)0x0164FF0F;
            Assert.False(Field<bool>(tile, "isRawJpeg"));
            Assert.True(Field<bool>(tile, "isRaw"));
            // Selecting the tile draws it again, with the selected overlay.
            System.Drawing.Image shown = tile.BackgroundImage;
            tile.Selected = true;
            Assert.NotSame(shown, tile.BackgroundImage);
        }

        [Fact]
        public void RawToBmpDevelopsAReadableFileAndFailsWithTheSdkErrorOtherwise()
        {
            string png = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            // A blue 40 by 30 picture with one red pixel at (1, 2), so position and colour can
            // both be checked.
            using (Bitmap b = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Blue);
                b.SetPixel(1, 2, Color.Red);
                b.Save(png, ImageFormat.Png);
            }
            RAWtoBMP raw = new RAWtoBMP();
            // The SDK is started before any load and stopped at the end with StopSDK.
            raw.InitializeSDK();

            Bitmap full = raw.LoadBitmap(png, EdsImageSource.RAWFullView);
            Assert.Equal(new Size(40, 30), full.Size);
            Assert.Equal(Color.Red.ToArgb(), full.GetPixel(1, 2).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), full.GetPixel(20, 20).ToArgb());
            // Fitted into a size, keeping its proportions, on a fresh instance as the crop preview uses it.
            Assert.Equal(new Size(20, 15), new RAWtoBMP().LoadBitmap(png, new Size(20, 20)).Size);

            string cr2 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".CR2");
            // A twelve-byte file under the .CR2 extension, which the SDK is expected not to
            // recognise as an image.
            File.WriteAllBytes(cr2, new byte[] { 0x49, 0x49, 0x2A, 0, 0x10, 0, 0, 0, 0x43, 0x52, 2, 0 });
            EDSDKException ex = Assert.Throws<EDSDKException>(() => raw.LoadBitmap(cr2, EdsImageSource.RAWFullView));
            // The exception carries the SDK's own error code rather than a generic failure.
            Assert.Equal(CanonSDK.EDSDK.EDSDK.EDS_ERR_FILE_FORMAT_UNRECOGNIZED, ex.ErrorCode);
            raw.StopSDK();
            File.Delete(png);
            File.Delete(cr2);
        }
    }
}
