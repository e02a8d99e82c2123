/*
 * Tests the first tab's file selection by building log folders through FormRig, driving controls
 * by their names and checking the folder list, the file grid and the wave tab's labels. Log files
 * are grouped by their name before the serial number. Each grid row shows a group's first file in
 * column 0 and its file count in column 1.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElreTec.Tests
{
	public class FileTabTests
	{
		/// <summary>
		/// Reads one grid column top to bottom. The cast needs every cell to hold a string or null;
		/// any other value throws InvalidCastException.
		/// </summary>
		static string[] Col(DataGridView dgv, int col)
		{
			var s = new string[dgv.Rows.Count];
			for (int i = 0; i < s.Length; i++) { s[i] = (string)dgv[col, i].Value; }
			return s;
		}

		[Fact]
		public void Folders_ListSubfoldersAndGroupedLogs()
		{
			using (var rig = new FormRig().Boot()) {
				string log = Path.Combine(rig.Dir, "log");
				string a = Path.Combine(log, "a");
				// Numbering runs 0, 1000, 2000, so these three files form one group of 3000
				// samples and the next two form one of 2000.
				for (int i = 0; i < 3; i++) { rig.WriteLog(a, "T20240110_080000_00000" + i + ".csv", i * 1000, 1000); }
				for (int i = 0; i < 2; i++) { rig.WriteLog(a, "T20240120_090000_00000" + i + ".csv", i * 1000, 1000); }
				// Folder b's plain numbered names only count as logs once the option set further
				// down is checked.
				for (int i = 1; i <= 3; i++) { rig.WriteLog(Path.Combine(log, "b"), "000" + i + ".csv", (i - 1) * 1000, 1000); }
				File.WriteAllText(Path.Combine(a, "T20x.csv"), "");		// too short for a log name
				File.AppendAllText(Path.Combine(log, "b", "0001.csv"), "\r\n");	// a blank last line

				// Folder 1 set by dropping the folder on its box.
				var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { log }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
				// The drop handler is invoked by name with a hand-built FileDrop payload, as a
				// real drag would deliver it.
				rig.Call("DragDropFolderTextBoxSet", rig.Get<TextBox>("Fsel_LogFolder_1_txt"), drop);
				rig.OpenLogFolder(log);
				var files = rig.Get<DataGridView>("Fsel_DataFile_dgv");
				// The list order isn't asserted, so the items are sorted before comparing.
				Assert.Equal(new[] { "a", "b" }, rig.Get<ListBox>("Fsel_DataFolder_lst").Items.Cast<string>().OrderBy(x => x));
				Assert.Equal(new[] { "T20240110_080000_000000.csv", "T20240120_090000_000000.csv" }, Col(files, 0));
				Assert.Equal(new[] { "3", "2" }, Col(files, 1));

				rig.Get<CheckBox>("Fsel_LatestFile_chk").Checked = true;
				rig.OpenLogFolder(log);
				// With the latest-file box checked, the newest group is picked: 2 files × 1000 =
				// 2000 samples.
				Assert.Equal("T20240120_090000", rig.Get<ComboBox>("Wsel_DataFile_cmb").Text);
				Assert.Equal("2000", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				rig.Get<CheckBox>("Fsel_DataNoLoad_chk").Checked = true;
				// Checking no-load changes the count at once, without reopening the folder.
				Assert.Equal("0", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);

				// The date is set before the box is checked, so the filter applies the 15th and
				// drops the 10 January group.
				rig.Get<DateTimePicker>("Fsel_StartDate_dtp").Value = new System.DateTime(2024, 1, 15);
				rig.Get<CheckBox>("Fsel_StartDate_chk").Checked = true;
				Assert.Equal(new[] { "T20240120_090000_000000.csv" }, Col(files, 0));

				rig.Get<CheckBox>("Fsel_DorbetraUsbForm_chk").Checked = true;
				rig.OpenLogFolder(log, "b");
				Assert.Equal(new[] { "0001.csv" }, Col(files, 0));
				// The blank line appended to 0001.csv doesn't stop all three files being grouped.
				Assert.Equal(new[] { "3" }, Col(files, 1));
			}
		}

		[Fact]
		public void SingleFile_HostOrTypedPathIsLoadedWithPeriodFromNumberGap()
		{
			using (var rig = new FormRig().Boot()) {
				// The expected period 0.5 is the period argument 0.1 times the last argument 5,
				// which the test name ties to the gap between sample numbers.
				rig.WriteLog(rig.Dir, "one.csv", 100, 50, 0.1, 5);
				// As the host's dialog or a drop gives it, then typed with backslashes.
				rig.OpenSingleFile(Path.Combine(rig.Dir, "one.csv"));
				Assert.Equal("50", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				Assert.Equal("0.5", rig.Get<Label>("Wsel_SamplePeriod_lbl").Text);
				// A successful load switches to the second tab.
				Assert.Equal(1, rig.Get<TabControl>("tabControl1").SelectedIndex);

				// A missing file given with backslashes sets the count label to Error and shows
				// the expected message.
				rig.OpenSingleFile(rig.Dir.Replace('/', '\\') + "\\none.csv");
				Assert.Equal("Error", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				Assert.Equal("ファイルがありません", rig.Get<Label>("Wsel_ErrorMsg_lbl").Text);
			}
		}
	}
}
