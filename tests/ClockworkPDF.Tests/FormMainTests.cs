using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms runs on one UI thread: the classes that create forms must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClockworkPDF.Tests {
	/// <summary>
	/// Mono's Windows Forms hands every BackgroundWorker's completion to the thread that made the
	/// first control, as the program's one UI thread. xunit moves tests between threads, so each
	/// test that makes a form runs on this one thread.
	/// </summary>
	static class UiThread {
		static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

		static UiThread() {
			Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) { action(); } }) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		public static void Run(Action test) {
			ExceptionDispatchInfo failure = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim()) {
				work.Add(() => {
					try { test(); } catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
					done.Set();
				});
				done.Wait();
			}
			if (failure != null) { failure.Throw(); }
		}
	}

	public class FormMainTests {
		[Fact]
		public void MainFormStartsWithSplitMergeAndRotateTabs() => UiThread.Run(() => {
			using (FormMain form = new FormMain()) {
				form.Show();
				TabControl tabMain = (TabControl)form.Controls.Find("tabMain", true).Single();

				Assert.Equal(new[] { "Split", "Merge", "Rotate" }, tabMain.TabPages.Cast<TabPage>().Select(page => page.Text));
			}
		});
	}
}
