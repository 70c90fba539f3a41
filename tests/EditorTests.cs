/*
 * Drives the editor's main window on the test thread through its menus and controls, and reaches
 * private fields and handlers by reflection. Each test calls Start, which arms a timer to cancel
 * the modal activation dialog, then builds and shows FormMain. Click and WaitFor pump the message
 * loop, so queued UI work runs between steps. The timers kept in the list are disposed when xUnit
 * disposes the class instance after each test. The update check runs in a second AppDomain whose
 * config file points the editor at a local server process started for the test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IxteRoEditorPro;
using PictureControl;
using ThumbPagesControl;
using Xunit;

namespace Tests
{
    // The editor as Program starts it: FormMain shown, the trial dialog answered with Cancel.
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Filled by AnswerWithCancel; xUnit builds a new class instance for each test, so the list
        /// only ever holds that test's timers.
        /// </summary>
        readonly List<Timer> timers = new List<Timer>();

        // A timer that answers a window ends with its test, whether or not its window came.
        public void Dispose()
        {
            foreach (Timer timer in timers)
                timer.Dispose();
        }

        /// <summary>
        /// Looks the field up on the runtime type only, public or not. A misspelt name makes
        /// GetField return null and ends in a NullReferenceException, and a wrong T ends in an
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        // Answers every dialog of the given type name with its Cancel button, and records its title.
        List<string> AnswerWithCancel(string dialogType)
        {
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks on this thread's message loop, so it fires only while
            // messages are pumped, for example inside a modal dialog's own loop or during
            // DoEvents.
            Timer timer = new Timer();
            timers.Add(timer);
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Matching the type name, and requiring Visible and Modal, skips any
                    // same-named form that is only created or shown modeless.
                    if (f.GetType().Name == dialogType && f.Visible && f.Modal)
                    {
                        seen.Add(f.Text);
                        // The timer stops before the click, so a later tick cannot find the same
                        // form again while it is closing.
                        timer.Stop();
                        ((Button)f.CancelButton).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            // The list is returned empty and filled later by the tick, so callers read it only
            // after the form has been shown.
            return seen;
        }

        FormMain Start(out List<string> licenceDialogs)
        {
            // The timer is armed before the constructor runs, so the trial dialog is cancelled
            // whether it opens in the constructor or in Show.
            licenceDialogs = AnswerWithCancel("frmActivation");
            FormMain form = new FormMain();
            form.Show();
            // Runs messages queued by Show before the test reads any state.
            Application.DoEvents();
            return form;
        }

        static void WaitFor(Func<bool> done)
        {
            // Polls for up to 20 seconds, pumping messages and sleeping 10 ms each round. The
            // final Assert evaluates done again, so a timeout fails the test instead of hanging
            // it.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        static string[] MakePages(int count)
        {
            // A random folder under the temp path keeps runs from overwriting each other's pages.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string[] files = new string[count];
            for (int i = 0; i < count; i++)
            {
                files[i] = Path.Combine(folder, "page" + i + ".png");
                using (Bitmap b = new Bitmap(60, 80))
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    // Each page's black bar sits 5 pixels lower than the previous one (page 2 at
                    // y=20), so no two pages match. The 60x80 portrait size turns into 80x60 after
                    // a rotation.
                    g.FillRectangle(Brushes.Black, 10, 10 + i * 5, 40, 4);
                    b.Save(files[i], System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            return files;
        }

        static void Click(FormMain form, string menuItem)
        {
            Field<ToolStripMenuItem>(form, menuItem).PerformClick();
            // Lets any work the menu handler posted run before the caller asserts.
            Application.DoEvents();
        }

        [Fact]
        public void StartsAfterTheTrialDialogWithOneEmptyBook()
        {
            List<string> dialogs;
            using (FormMain form = Start(out dialogs))
            {
                // Exactly one activation dialog was cancelled during startup.
                Assert.Single(dialogs);
                Assert.True(form.Visible);
                DualThumbnails books = Field<DualThumbnails>(form, "dualThumbBook");
                Assert.Single(books.books);
                Assert.Empty(books.books[0].Thumb);
                // pprop holds one settings entry for each book, so it starts with one.
                Assert.Single(Field<System.Collections.IList>(form, "pprop"));
            }
        }

        [Fact]
        public void PagesLoadIntoABookAndASelectedSpreadShowsInBothViewers()
        {
            List<string> dialogs;
            using (FormMain form = Start(out dialogs))
            {
                DualThumbnails books = Field<DualThumbnails>(form, "dualThumbBook");
                Click(form, "newBookToolStripMenuItem");
                Assert.Equal(2, books.books.Count);
                // A new book adds a thumb set and a settings entry together.
                Assert.Equal(2, Field<System.Collections.IList>(form, "pprop").Count);

                string[] pages = MakePages(3);
                bool completed = false;
                books.LoadCompleted += delegate { completed = true; };
                PostQueue posts = new PostQueue();
                System.Threading.SynchronizationContext old = System.Threading.SynchronizationContext.Current;
                // The custom context is current only around LoadPages, so any work LoadPages posts
                // through the current context goes to posts. WaitFor then runs it on this thread
                // through RunPosts.
                System.Threading.SynchronizationContext.SetSynchronizationContext(posts);
                books.LoadPages(1, pages);
                // Puts back the previous context so later Windows Forms code on this thread is
                // unaffected.
                System.Threading.SynchronizationContext.SetSynchronizationContext(old);
                WaitFor(() => { posts.RunPosts(); return completed; });
                // Three pages give two thumbs, and the first one holds pages[0] and pages[1], as
                // the viewer asserts below show.
                Assert.Equal(2, books.books[1].Thumb.Count);

                // A click on the first spread, as the control takes it.
                cThumb spread = books.books[1].Thumb[0];
                // The handler is private, so it is invoked directly with the spread as sender,
                // which skips hit testing on the control.
                typeof(DualThumbnails).GetMethod("thumb_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(books, new object[] { spread, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                PicViewControl left = Field<PicViewControl>(form, "picViewL");
                PicViewControl right = Field<PicViewControl>(form, "picViewR");
                Assert.Equal(pages[0], left.ImageLocation);
                Assert.Equal(pages[1], right.ImageLocation);
                Assert.True(Field<ToolStripMenuItem>(form, "leftPageToolStripMenuItem").Available);

                // Rotate from the menu and from the right viewer's context menu.
                Click(form, "rotateRightToolStripMenuItem");
                // The 60x80 page rotated a quarter turn is 80x60.
                Assert.Equal(new Size(80, 60), left.Image.Size);
                Click(form, "rotateLeftToolStripMenuItem3");
                Assert.Equal(new Size(80, 60), right.Image.Size);
                // Fit width from the left viewer's context menu fills its width with the wide page;
                // actual size from the main menu's right page shows that page pixel for pixel.
                Click(form, "fitWidthToolStripMenuItem2");
                // Fit width sets the scrollable width to the viewer's own width.
                Assert.Equal(left.Width, left.AutoScrollMinSize.Width);
                Click(form, "actualSizeToolStripMenuItem1");
                // At actual size, the scrollable area equals the image size, here the rotated
                // 80x60.
                Assert.Equal(right.Image.Size, right.AutoScrollMinSize);
            }
        }

        [Fact]
        public void BooksAreRenamedRemovedAndAllRemovedInStepWithTheirSettings()
        {
            List<string> dialogs;
            using (FormMain form = Start(out dialogs))
            {
                DualThumbnails books = Field<DualThumbnails>(form, "dualThumbBook");
                System.Collections.IList settings = Field<System.Collections.IList>(form, "pprop");
                Click(form, "newBookToolStripMenuItem");
                Click(form, "newBookToolStripMenuItem");

                // Renaming a book's bar carries the new title into that book's settings entry.
                books.books[1].Bar.TitleName = "Second";
                Assert.Equal("Second", ((FilterProperties)settings[1]).Text);

                ((Button)books.books[0].Bar.Controls["btnRemove"]).PerformClick();
                Assert.Equal(2, books.books.Count);
                Assert.Equal(2, settings.Count);
                Assert.Equal("Second", ((FilterProperties)settings[0]).Text);

                Click(form, "removeAllBooksToolStripMenuItem");
                Assert.Empty(books.books);
                Assert.Empty(settings);
            }
        }

        [Fact]
        public void EachLanguageItemSwitchesTheMenusAndTheStatusText()
        {
            List<string> dialogs;
            // Under the test host, Application.StartupPath is the host's folder: the language
            // files go where the editor looks for them.
            string lang = Path.Combine(Application.StartupPath, "lang");
            Directory.CreateDirectory(lang);
            // Copies the language files from the test output folder, overwriting copies left by
            // earlier runs.
            foreach (string xml in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang")))
                File.Copy(xml, Path.Combine(lang, Path.GetFileName(xml)), true);
            using (FormMain form = Start(out dialogs))
            {
                ToolStripMenuItem file = Field<ToolStripMenuItem>(form, "fileToolStripMenuItem");
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "toolStatusLabelProgress");
                HashSet<string> titles = new HashSet<string>();
                // English comes last, so the final texts checked are the English ones.
                foreach (string item in new[] { "thaiToolStripMenuItem", "koreaToolStripMenuItem", "japanToolStripMenuItem", "englishToolStripMenuItem" })
                {
                    Click(form, item);
                    Assert.True(Field<ToolStripMenuItem>(form, item).Checked);
                    titles.Add(file.Text + "|" + status.Text);
                }
                // Four distinct File|status pairs show that each language changed at least one of
                // the two texts.
                Assert.Equal(4, titles.Count);
                Assert.Equal("&File", file.Text);
                Assert.Equal("Ready", status.Text);
            }
        }

        [Fact]
        public void CheckUpdateShowsThisVersionAndTheOneTheUpdateAddressGives()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string versionFile = Path.Combine(folder, "version.txt");
            // The body the local server returns for the version request; the trailing newline is
            // not part of the version asserted below.
            File.WriteAllText(versionFile, "2.1.0.0\n");
            int port = ActivationTests.FreePort();
            string config = Path.Combine(folder, "editor.config");
            // An appSettings file whose UpdateUrl points at the local server's port.
            File.WriteAllText(config, "<configuration><appSettings><add key=\"UpdateUrl\" value=\"http://127.0.0.1:" + port + "/version\" /></appSettings></configuration>");
            System.Diagnostics.Process server = ActivationTests.StartLicenceServer(port, Path.Combine(folder, "server.log"), versionFile);
            // The new domain reads this config file instead of the test host's, so the editor's
            // settings lookup sees UpdateUrl.
            AppDomain domain = AppDomain.CreateDomain("update", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // UpdateRun derives from MarshalByRefObject, so this returns a proxy, and
                // CheckUpdate runs inside the new domain.
                UpdateRun run = (UpdateRun)domain.CreateInstanceAndUnwrap(typeof(UpdateRun).Assembly.FullName, typeof(UpdateRun).FullName);
                string[] versions = run.CheckUpdate();
                Assert.Equal(typeof(FormMain).Assembly.GetName().Version.ToString(), versions[0]);
                Assert.Equal("2.1.0.0", versions[1]);
                // The third value is the download button's Enabled state, rendered with
                // bool.ToString.
                Assert.Equal("True", versions[2]);
            }
            finally
            {
                // The domain is unloaded before the server is killed, so nothing in it is still
                // waiting on the server when the server stops.
                AppDomain.Unload(domain);
                server.Kill();
                server.WaitForExit();
            }
        }
    }

    // Help > Check update in a program whose .config names the update address.
    public class UpdateRun : MarshalByRefObject
    {
        /// <summary>
        /// Polls the open forms for the update window. It waits while the latest-version label
        /// still shows its placeholder, and after 20 seconds it takes whatever the labels show. It
        /// then records current version, latest version and download state, and closes the window.
        /// </summary>
        public string[] CheckUpdate()
        {
            // Only this domain's controls: the update window's labels must be set on its own thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            string[] seen = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            DateTime end = DateTime.Now.AddSeconds(20);
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is UpdateVersion)
                    {
                        string latest = f.Controls["lblLatestversion"].Text;
                        if (latest == "Get latest version..." && DateTime.Now < end)
                            return;
                        timer.Stop();
                        seen = new[] { f.Controls["lblCurrentVersion"].Text, latest, f.Controls["btnDownload"].Enabled.ToString() };
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            IxteRoEditorPro.Dialog.AboutBox about = new IxteRoEditorPro.Dialog.AboutBox();
            // The handler is called directly with null arguments, and seen is read only after it
            // returns. The ticks must therefore run while the call is still inside, such as in a
            // modal window's loop; otherwise null is returned.
            about.llblUpdate_LinkClicked(null, null);
            about.Dispose();
            return seen;
        }
    }
}
