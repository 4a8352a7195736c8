/*
 * Holds the helpers the test classes share for driving FormMain by control name and by reflection,
 * among them Press, which runs a tab's job from its button and gathers the dialogs it raises. Its
 * own tests save a workspace from a form with every field set, load it into a new form and compare
 * the fields as strings. They also check that XMLConfig reads numbered children back in order and
 * gives empty values for missing entries.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClockworkPDF.Support;
using Xunit;

namespace ClockworkPDF.Tests {
	public class WorkspaceTests {
		internal static T Find<T>(Form form, string name) where T : Control {
			// Searches all nested controls; Single throws unless exactly one has the name, so a
			// renamed or duplicated control fails here.
			return (T)form.Controls.Find(name, true).Single();
		}

		internal static void Call(Form form, string method, string argument) {
			// Only non-public instance methods are searched: a public or renamed one gives null,
			// and Invoke then throws NullReferenceException.
			typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { argument });
		}

		/// <summary>
		/// Opens the tab that holds a Run button, as a hidden button takes no click, presses it and
		/// waits until it is enabled again. Each dialog that opens meanwhile is closed, and its caption
		/// returned.
		/// </summary>
		internal static List<string> Press(Form form, string button) {
			List<string> dialogs = new List<string>();
			Button run = Find<Button>(form, button);
			Control page = run.Parent;
			// Climbs from the button to its TabPage; for a button outside any tab, page would
			// become null and the loop would throw.
			while (!(page is TabPage)) { page = page.Parent; }
			((TabControl)page.Parent).SelectedTab = (TabPage)page;
			// This is a Windows Forms timer, so its Tick runs on this UI thread, through the
			// message loops of the modal dialogs and of DoEvents below.
			using (Timer closer = new Timer { Interval = 100 }) {
				closer.Tick += (sender, e) => {
					// The list is copied first because closing a form changes
					// Application.OpenForms.
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToArray()) { dialogs.Add(dialog.Text); dialog.Close(); }
				};
				closer.Start();
				run.PerformClick();
				Stopwatch clock = Stopwatch.StartNew();
				// Pumps messages so the job's completion and the timer get handled; after 60 s it
				// stops waiting without failing, and a button that never went disabled ends the
				// loop at once.
				while (!run.Enabled && clock.Elapsed.TotalSeconds < 60) { Application.DoEvents(); }
			}
			return dialogs;
		}

		/// <summary>
		/// Every field the workspace keeps, in one line per control.
		/// </summary>
		static string[] Fields(FormMain form) {
			// Order matters, since the saved and loaded arrays are compared element by element;
			// merge rows join folder (subitem 2) and name (1) with the page selection (6), and
			// rotate rows join folder (1) and name (0).
			return new[] {
				Find<TextBox>(form, "txtSplitFile").Text, Find<RadioButton>(form, "optSplitNth").Checked.ToString(),
				Find<NumericUpDown>(form, "udSplitAfter").Value.ToString(), Find<NumericUpDown>(form, "udSplitNth").Value.ToString(),
				Find<ComboBox>(form, "cmbSplitSize").Text, Find<TextBox>(form, "txtSplitFolder").Text,
				Find<CheckBox>(form, "chkSplitOverwrite").Checked.ToString(), Find<ComboBox>(form, "cmbSplitVersion").SelectedIndex.ToString(),
				Find<TextBox>(form, "txtSplitPrefix").Text,
				string.Join("|", Find<ListView>(form, "lvMerge").Items.Cast<ListViewItem>().Select(row => Path.Combine(row.SubItems[2].Text, row.SubItems[1].Text) + ":" + row.SubItems[6].Text)),
				Find<TextBox>(form, "txtMergeOutput").Text, Find<CheckBox>(form, "chkMergeOverwrite").Checked.ToString(),
				Find<ComboBox>(form, "cmbMergeVersion").SelectedIndex.ToString(),
				string.Join("|", Find<ListView>(form, "lvRotate").Items.Cast<ListViewItem>().Select(row => Path.Combine(row.SubItems[1].Text, row.SubItems[0].Text))),
				Find<ComboBox>(form, "cmbRotateDegrees").SelectedIndex.ToString(), Find<ComboBox>(form, "cmbRotatePages").SelectedIndex.ToString(),
				Find<TextBox>(form, "txtRotateFolder").Text, Find<CheckBox>(form, "chkRotateOverwrite").Checked.ToString(),
				Find<ComboBox>(form, "cmbRotateVersion").SelectedIndex.ToString(), Find<TextBox>(form, "txtRotatePrefix").Text,
			};
		}

		[Fact]
		public void SavedWorkspaceLoadsBackEveryField() => UiThread.Run(() => {
			string folder = TestPdf.NewFolder();
			string a = TestPdf.Create(Path.Combine(folder, "a.pdf"), 5), b = TestPdf.Create(Path.Combine(folder, "b.pdf"), 3);
			string workspace = Path.Combine(folder, "workspace.xml");
			string[] saved;

			using (FormMain form = new FormMain()) {
				Call(form, "SplitValidateFile", a);
				Find<RadioButton>(form, "optSplitNth").Checked = true;
				Find<NumericUpDown>(form, "udSplitAfter").Value = 2;
				Find<NumericUpDown>(form, "udSplitNth").Value = 3;
				Find<ComboBox>(form, "cmbSplitSize").Text = "2 MB";
				Find<TextBox>(form, "txtSplitFolder").Text = folder;
				Find<CheckBox>(form, "chkSplitOverwrite").Checked = false;
				Find<ComboBox>(form, "cmbSplitVersion").SelectedIndex = 2;
				Find<TextBox>(form, "txtSplitPrefix").Text = "[BASENAME]_";
				Call(form, "MergeValidateFile", b);
				// b is added before a, so the saved merge order differs from alphabetical order.
				Call(form, "MergeValidateFile", a);
				// Row 1 is a's, given a page selection so the selection is saved too.
				Find<ListView>(form, "lvMerge").Items[1].SubItems[6].Text = "2-3";
				Find<TextBox>(form, "txtMergeOutput").Text = Path.Combine(folder, "joined.pdf");
				Find<CheckBox>(form, "chkMergeOverwrite").Checked = false;
				Find<ComboBox>(form, "cmbMergeVersion").SelectedIndex = 3;
				Call(form, "RotateValidateFile", a);
				Call(form, "RotateValidateFile", b);
				Find<ComboBox>(form, "cmbRotateDegrees").SelectedIndex = 2;
				Find<ComboBox>(form, "cmbRotatePages").SelectedIndex = 1;
				Find<TextBox>(form, "txtRotateFolder").Text = folder;
				Find<CheckBox>(form, "chkRotateOverwrite").Checked = false;
				Find<ComboBox>(form, "cmbRotateVersion").SelectedIndex = 1;
				Find<TextBox>(form, "txtRotatePrefix").Text = "r_";
				// The snapshot is taken before saving, from a form that is never shown.
				saved = Fields(form);
				form.SaveWorkspace(workspace);
			}

			using (FormMain form = new FormMain()) {
				form.LoadWorkspace(workspace);
				Assert.Equal(saved, Fields(form));
			}
		});

		[Fact]
		public void NumberedChildrenReadBackInOrderAndMissingEntriesReadEmpty() {
			string file = Path.Combine(TestPdf.NewFolder(), "config.xml");
			XMLConfig config = new XMLConfig();
			config.NewXml("root");
			// Each assignment through "file##" is expected to add a new child, read back below in
			// this order.
			foreach (string name in new[] { "c", "a", "b" }) { config.Settings["list"]["file##"]["name"].Value = name; }
			config.Settings["list/count"].intValue = 3;
			config.Settings["list/on"].boolValue = true;
			config.Save(file);

			XMLConfig loaded = new XMLConfig(file, false);
			Assert.Equal(new[] { "c", "a", "b" }, loaded.Settings["list"].GetNamedChildren("file").Select(set => set["name"].Value));
			Assert.Equal(3, loaded.Settings["list/count"].intValue);
			Assert.True(loaded.Settings["list/on"].boolValue);
			Assert.Equal("", loaded.Settings["list/missing"].Value);
			// Missing entries under a missing parent read as 0, false and no children, rather than
			// throwing.
			Assert.Equal(0, loaded.Settings["other/missing"].intValue);
			Assert.False(loaded.Settings["other/flag"].boolValue);
			Assert.Empty(loaded.Settings["other"].GetNamedChildren("file"));
		}
	}
}
