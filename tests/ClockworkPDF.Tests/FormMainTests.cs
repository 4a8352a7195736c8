using System.Linq;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms runs on one UI thread: the classes that create forms must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClockworkPDF.Tests {
	public class FormMainTests {
		[Fact]
		public void MainFormStartsWithSplitMergeAndRotateTabs() {
			using (FormMain form = new FormMain()) {
				form.Show();
				TabControl tabMain = (TabControl)form.Controls.Find("tabMain", true).Single();

				Assert.Equal(new[] { "Split", "Merge", "Rotate" }, tabMain.TabPages.Cast<TabPage>().Select(page => page.Text));
			}
		}
	}
}
