/*
 * Tests for the DualThumbnails panel: adding books, loading page files into two-page spreads,
 * reloading, removing a book mid-load, its bar commands, removal and clearing order, clicking a
 * spread, and Images.Clone. Run hosts the panel in a shown form, installs a PostQueue as the
 * thread's synchronization context, and subscribes handlers that log each event as a short string
 * in events. Load and WaitLoaded start a background load and pump queued posts and window messages
 * until LoadCompleted sets loaded. Each test works in its own temporary folder, which Run deletes.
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
using ThumbPagesControl;
using Xunit;

namespace Tests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so the folder, log and flags start fresh every
	/// time.
	/// </summary>
	public class ThumbPagesTests
	{
		readonly PostQueue context = new PostQueue();
		/// <summary>
		/// A GUID in the name keeps test folders from colliding.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "thumbpages-" + Guid.NewGuid().ToString("N"));
		readonly List<string> events = new List<string>();
		DualThumbnails thumbs;
		/// <summary>
		/// Set only by the LoadCompleted handler and cleared before each load.
		/// </summary>
		bool loaded;

		/// <summary>
		/// Runs the test with the panel shown in a form; the load's progress comes back to the
		/// test's thread, which pumps its messages.
		/// </summary>
		void Run(Action test)
		{
			// Restored in the finally, so the installed queue doesn't outlive the test.
			SynchronizationContext old = SynchronizationContext.Current;
			Directory.CreateDirectory(folder);
			try
			{
				using (Form host = new Form())
				{
					thumbs = new DualThumbnails();
					thumbs.Dock = DockStyle.Fill;
					host.Controls.Add(thumbs);
					host.Show();
					// Set after the form and panel are created, because creating controls can
					// install the Windows Forms context over it.
					SynchronizationContext.SetSynchronizationContext(context);
					// Handlers log the book count at raise time, so the strings show whether the
					// list had already changed.
					thumbs.AddBooks += (s, e) => events.Add("add " + thumbs.books.Count);
					thumbs.RemoveBooks += (s, e, i) => events.Add("remove " + i + " left " + thumbs.books.Count);
					thumbs.LoadStart += (s, e, i) => events.Add("start " + i);
					thumbs.LoadProgressChanged += (s, e) => events.Add("progress " + e.ProgressPercentage);
					thumbs.LoadCompleted += (s, e) => { events.Add("completed"); loaded = true; };
					thumbs.CommandSetting += (s, e, i) => events.Add("setting " + i);
					// The rename handler logs the sender, which carries the new title.
					thumbs.CommandBookRename += (s, e, i) => events.Add("rename " + i + " " + s);
					test();
				}
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(old);
				// Recursive delete also removes the page images.
				Directory.Delete(folder, true);
			}
		}

		/// <summary>Page images named page01.png.. in the test folder, returned out of name order.</summary>
		string[] MakePages(int count)
		{
			// Files are made from count down to 1, so the array is in reverse name order and the
			// panel's own sorting gets tested.
			List<string> files = new List<string>();
			for (int i = count; i >= 1; i--)
			{
				// Two-digit names keep name order equal to number order up to 99.
				string file = Path.Combine(folder, "page" + i.ToString("00") + ".png");
				using (Bitmap bmp = new Bitmap(60, 80))
				{
					bmp.Save(file, ImageFormat.Png);
				}
				files.Add(file);
			}
			return files.ToArray();
		}

		void Load(int book, string[] files)
		{
			// Cleared first so an earlier completion can't satisfy this wait.
			loaded = false;
			thumbs.LoadPages(book, files);
			WaitLoaded();
		}

		void WaitLoaded()
		{
			Stopwatch sw = Stopwatch.StartNew();
			// Each pass runs queued posts (where progress and completion arrive), pumps messages
			// and sleeps 5 ms; the wait gives up after 30 seconds.
			while (!loaded && sw.Elapsed < TimeSpan.FromSeconds(30))
			{
				context.RunPosts();
				Application.DoEvents();
				Thread.Sleep(5);
			}
			// On timeout the failure message lists the events seen so far.
			Assert.True(loaded, string.Join(", ", events));
		}

		Control BarControl(int book, string name)
		{
			return thumbs.books[book].Bar.Controls[name];
		}

		string Page(int n)
		{
			return Path.Combine(folder, "page" + n.ToString("00") + ".png");
		}

		[Fact]
		public void AddBookRaisesAddBooksWithTheNewBookAlreadyInTheList()
		{
			Run(delegate
			{
				thumbs.AddBook();
				thumbs.AddBook();

				// "add 1" then "add 2" shows AddBooks fires after the new book is in the list.
				Assert.Equal(new[] { "add 1", "add 2" }, events);
				Assert.Equal("Book 2", thumbs.books[1].Bar.TitleName);
				Assert.True(thumbs.books[1].Bar.Checked);
				Assert.Empty(thumbs.books[1].Thumb);
				Assert.NotNull(thumbs.books[1].FileOutList);
			});
		}

		[Fact]
		public void LoadedPagesArePairedIntoSpreadsInFileNameOrder()
		{
			Run(delegate
			{
				thumbs.AddBook();
				thumbs.AddBook();
				events.Clear();

				Load(1, MakePages(5));

				// Five pages make three spreads, and progress is step·100/3 in integers: 33, 66,
				// 100.
				Assert.Equal(new[] { "start 1", "progress 33", "progress 66", "progress 100", "completed" }, events);
				List<cThumb> spreads = thumbs.books[1].Thumb;
				Assert.Equal(3, spreads.Count);
				for (int i = 0; i < 3; i++)
				{
					Assert.Equal(i, spreads[i].Index);
					Assert.NotNull(spreads[i].BothThumb);
				}
				// Spreads pair pages (1,2), (3,4), (5,none) in name order, whatever the input
				// order.
				Assert.Equal(Page(3), spreads[1].FileLeft);
				Assert.Equal("page04.png", spreads[1].PageRightName);
				Assert.Equal(Page(5), spreads[2].FileLeft);
				Assert.Null(spreads[2].FileRight);
				Assert.Equal(new[] { Page(1), Page(3), Page(5) }, thumbs.getLeftList(1));
				Assert.Equal(new[] { Page(2), Page(4) }, thumbs.getRightList(1));
				Assert.Empty(thumbs.books[0].Thumb);
			});
		}

		[Fact]
		public void LoadingABookAgainReplacesItsSpreads()
		{
			Run(delegate
			{
				thumbs.AddBook();
				string[] pages = MakePages(4);
				Load(0, pages);

				// pages holds 04,03,02,01, so this passes 03 then 04; they sort into a single
				// spread with 03 on the left.
				Load(0, new[] { pages[1], pages[0] });

				Assert.Single(thumbs.books[0].Thumb);
				Assert.Equal(new[] { Page(3) }, thumbs.getLeftList(0));
				Assert.Equal(new[] { Page(4) }, thumbs.getRightList(0));
				Assert.Equal(0, thumbs.books[0].Thumb[0].Index);
			});
		}

		[Fact]
		public void ABookRemovedWhileLoadingGetsNoSpreadsAndTheLoadStillCompletes()
		{
			Run(delegate
			{
				thumbs.AddBook();
				thumbs.AddBook();
				loaded = false;
				// The load begins on book 0, and book 0 is removed right away, before any posts
				// are run.
				thumbs.LoadPages(0, MakePages(6));
				((Button)BarControl(0, "btnRemove")).PerformClick();
				WaitLoaded();

				// The remaining book, formerly index 1, must not pick up the removed book's
				// spreads.
				Assert.Single(thumbs.books);
				Assert.Empty(thumbs.books[0].Thumb);
			});
		}

		[Fact]
		public void CheckingAndRenamingABookGoThroughItsBar()
		{
			Run(delegate
			{
				thumbs.AddBook();
				thumbs.AddBook();
				events.Clear();

				((CheckBox)BarControl(1, "chkBook")).Checked = false;
				BarControl(1, "txtTitle").Text = "Volume 2";
				((Button)BarControl(1, "btnSetting")).PerformClick();

				Assert.False(thumbs.books[1].Bar.Checked);
				Assert.True(thumbs.books[0].Bar.Checked);
				Assert.Equal("Volume 2", thumbs.books[1].Bar.TitleName);
				// Rename is logged before setting, each with book index 1.
				Assert.Equal(new[] { "rename 1 Volume 2", "setting 1" }, events);
			});
		}

		[Fact]
		public void RemoveRaisesRemoveBooksAfterTheBookHasLeftTheList()
		{
			Run(delegate
			{
				thumbs.AddBook();
				thumbs.AddBook();
				thumbs.AddBook();
				events.Clear();

				((Button)BarControl(1, "btnRemove")).PerformClick();

				// Count 2 at raise time shows the book had already left the list.
				Assert.Equal(new[] { "remove 1 left 2" }, events);
				// Titles aren't renumbered: the remaining books keep "Book 1" and "Book 3".
				Assert.Equal("Book 1", thumbs.books[0].Bar.TitleName);
				Assert.Equal("Book 3", thumbs.books[1].Bar.TitleName);

				// Commands of the book that moved up report its new index.
				((Button)BarControl(1, "btnSetting")).PerformClick();
				Assert.Equal("setting 1", events[1]);
			});
		}

		[Fact]
		public void ClearRemovesEveryBookLastFirst()
		{
			Run(delegate
			{
				thumbs.AddBook();
				thumbs.AddBook();
				thumbs.AddBook();
				Load(1, MakePages(2));
				events.Clear();

				thumbs.Clear();

				// Indices 2, 1, 0 with counts falling to 0 show removal from the last book back.
				Assert.Equal(new[] { "remove 2 left 2", "remove 1 left 1", "remove 0 left 0" }, events);
				Assert.Empty(thumbs.books);
				Assert.Empty(thumbs.Controls);
			});
		}

		[Fact]
		public void ClickingASpreadSelectsItAndRaisesItemSelectedWithItsPages()
		{
			Run(delegate
			{
				thumbs.AddBook();
				Load(0, MakePages(3));
				List<cThumb> spreads = thumbs.books[0].Thumb;
				List<cThumb> selected = new List<cThumb>();
				thumbs.ItemSelected += (s, e) => selected.Add((cThumb)s);
				// OnMouseClick is protected on Control, so reflection calls it directly on each
				// spread.
				MethodInfo click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);

				click.Invoke(spreads[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
				click.Invoke(spreads[1], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });

				Assert.Equal(new[] { spreads[0], spreads[1] }, selected);
				Assert.Equal(Page(1), selected[0].FileLeft);
				Assert.Equal(Page(2), selected[0].FileRight);
				Assert.Equal(Page(3), selected[1].FileLeft);
				Assert.Null(selected[1].FileRight);
				// Clicking the second spread clears the first one's selection.
				Assert.False(spreads[0].Selected);
				Assert.True(spreads[1].Selected);
			});
		}

		[Fact]
		public void ImagesCloneCopiesAnIndexedBitmapThatOutlivesItsSource()
		{
			Bitmap source = new Bitmap(5, 3, PixelFormat.Format8bppIndexed);
			ColorPalette palette = source.Palette;
			palette.Entries[7] = Color.FromArgb(255, 10, 20, 30);
			source.Palette = palette;
			BitmapData data = source.LockBits(new Rectangle(0, 0, 5, 3), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
			// Index 7 is written at row 2, column 4: offset 2·Stride+4.
			System.Runtime.InteropServices.Marshal.WriteByte(data.Scan0, 2 * data.Stride + 4, 7);
			source.UnlockBits(data);

			Bitmap copy = Images.Clone(source);
			source.Dispose();

			Assert.Equal(PixelFormat.Format8bppIndexed, copy.PixelFormat);
			Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), copy.GetPixel(4, 2).ToArgb());
			// Pixel (0,0) was never written and is expected to read as palette entry 0.
			Assert.Equal(copy.Palette.Entries[0].ToArgb(), copy.GetPixel(0, 0).ToArgb());
		}
	}
}
