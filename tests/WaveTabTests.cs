/*
 * Tests the waveform tab: loading a grouped log, drawing its three traces, converting the time
 * range between units, reporting bad data, zooming and undoing with the mouse, and reloading newer
 * data on the timer. Most tests start from OpenTwoFileLog, which leaves a 1300-sample log loaded.
 * Mouse tests read plot-area corners from the views in s_GViewport and convert fractions of an
 * area into pixel points.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElreTec.Tests
{
	public class WaveTabTests
	{
		// One log of two files (1000 + 300 samples) in log\a, chosen on tab 1.
		static FormRig OpenTwoFileLog(double period = 0.5)
		{
			// The rig is returned undisposed, and each caller's using block disposes it.
			var rig = new FormRig().Boot();
			string sub = Path.Combine(rig.Dir, "log", "a");
			rig.WriteLog(sub, "T20240115_120000_000000.csv", 0, 1000, period);
			// Numbering continues from 1000, so the two files join into one 1300-sample log.
			rig.WriteLog(sub, "T20240115_120000_000001.csv", 1000, 300, period);
			rig.OpenLogFolder(Path.Combine(rig.Dir, "log"));
			return rig;
		}

		[Fact]
		public void Waveform_LoadsTheChosenLogAndDraws()
		{
			using (var rig = OpenTwoFileLog()) {
				Assert.Equal("1300", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				Assert.Equal("0.5", rig.Get<Label>("Wsel_SamplePeriod_lbl").Text);
				Assert.Equal("", rig.Get<Label>("Wsel_ErrorMsg_lbl").Text);
				Assert.Equal(40, rig.Get<ProgressBar>("Draw_WaveViewCont_pbr").Value);
				// Each of the three views must show enough pixels of its own trace colour.
				Assert.True(rig.Traced(0, Color.Red) > 100);
				Assert.True(rig.Traced(1, Color.Blue) > 100);
				Assert.True(rig.Traced(2, Color.Brown) > 100);

				// Second file alone, its start shown as date and time (1000 samples x 0.5 s later).
				rig.Tab(1);
				rig.Get<NumericUpDown>("Wsel_ReadFile_num").Value = 1;
				rig.Get<NumericUpDown>("Wsel_StartFile_num").Value = 1;
				rig.Get<Button>("Wsel_UpdateData_bt").PerformClick();
				rig.Get<CheckBox>("Wsel_DateTime_chk").Checked = true;
				Assert.Equal("300", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				Assert.Equal("1", rig.Get<Label>("Wsel_SampleTopFile_lbl").Text);
				// 1000 × 0.5 s = 500 s = 8 min 20 s after 12:00:00.
				Assert.Equal("2024/01/15 12:08:20", rig.Get<Label>("Wsel_StartTime_lbl").Text);
			}
		}

		[Fact]
		public void TimeUnit_ChangeConvertsStartAndWidth()
		{
			using (var rig = OpenTwoFileLog(0.1)) {
				// With automatic time off, the typed start and width are kept and converted on
				// each unit change.
				rig.Get<CheckBox>("Wsel_AutoT_chk").Checked = false;
				rig.Get<TextBox>("Wsel_TimeSp_txt").Text = "250";
				rig.Get<TextBox>("Wsel_TimeWp_txt").Text = "600";
				rig.Get<ComboBox>("Wsel_TimeUnit_cmb").SelectedIndex = 1;
				// At a 0.1 s period, 250 and 600 samples become 25 and 60.
				Assert.Equal("25", rig.Get<TextBox>("Wsel_TimeSp_txt").Text);
				Assert.Equal("60", rig.Get<TextBox>("Wsel_TimeWp_txt").Text);
				rig.Get<ComboBox>("Wsel_TimeUnit_cmb").SelectedIndex = 2;
				// Dividing by 60 gives 0.4167 and 1, and the start is shown as 0.4.
				Assert.Equal("0.4", rig.Get<TextBox>("Wsel_TimeSp_txt").Text);
				Assert.Equal("1", rig.Get<TextBox>("Wsel_TimeWp_txt").Text);
				Assert.Equal("", rig.Get<Label>("Wsel_ErrorMsg_lbl").Text);
			}
		}

		[Fact]
		public void NotADataFile_ShowsErrorAndDrawsNothing()
		{
			using (var rig = new FormRig().Boot()) {
				string sub = Path.Combine(rig.Dir, "log", "a");
				Directory.CreateDirectory(sub);
				// The first line isn't the expected header, so the file is rejected and nothing is
				// drawn.
				File.WriteAllText(Path.Combine(sub, "T20240115_120000_000000.csv"), "hello\r\n1,2.000,1.000,0x00109\r\n");
				rig.OpenLogFolder(Path.Combine(rig.Dir, "log"));
				Assert.Equal("Error", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				Assert.Contains("データファイルではありません", rig.Get<Label>("Wsel_ErrorMsg_lbl").Text);
				Assert.Equal(0, rig.Traced(0, Color.Red));

				// A period that is not a number still loads the samples.
				File.WriteAllText(Path.Combine(sub, "T20240115_120000_000000.csv"), "Sample Period : abc sec\r\nNumber,Vmeas(V),Imeas(A),State(Hex)\r\n1,2.000,1.000,0x00109\r\n");
				rig.OpenLogFolder(Path.Combine(rig.Dir, "log"));
				Assert.Equal("1", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
			}
		}

		// Press at one point of the graph and release at another, as the mouse would.
		static void Drag(FormRig rig, MouseButtons bt, Point down, Point up)
		{
			var pbx = rig.Get<PictureBox>("GraphView_pbx");
			// The system cursor and the event arguments are set to the same point, so the handler
			// sees one position whichever it reads.
			Cursor.Position = pbx.PointToScreen(down);
			rig.Call("GraphView_pbx_MouseDown", pbx, new MouseEventArgs(bt, 1, down.X, down.Y, 0));
			Cursor.Position = pbx.PointToScreen(up);
			rig.Call("GraphView_pbx_MouseUp", pbx, new MouseEventArgs(bt, 1, up.X, up.Y, 0));
		}

		static double Num(FormRig rig, string name)
		{
			return double.Parse(rig.Get<TextBox>(name).Text);
		}

		[Fact]
		public void Mouse_DragSetsScalesClickZoomsOutUndoStepsBack()
		{
			using (var rig = OpenTwoFileLog(0.1)) {
				rig.Tab(1);
				int paints = 0;
				rig.Get<PictureBox>("GraphView_pbx").Paint += (s, e) => paints++;
				var views = (GraphViewCls[])rig.Field("s_GViewport");
				double xa, ya, xe, ye;
				// Voltage runs 0..12.99 V over the chart's height: drag from a quarter to three quarters.
				views[0].Get_AreaPos(out xa, out ya, out xe, out ye);
				int x = (int)((xa + xe) / 2);
				// Y grows downward, so ye is the bottom. The press is a quarter of the way up
				// (about 3.25 V) and the release three quarters up (about 9.74 V).
				Drag(rig, MouseButtons.Left, new Point(x, (int)(ye - (ye - ya) / 4)), new Point(x, (int)(ya + (ye - ya) / 4)));
				Assert.True(paints > 0);	// the zoom is shown at once
				Assert.False(rig.Get<CheckBox>("Wsel_AutoV_chk").Checked);
				Assert.InRange(Num(rig, "Wsel_VoltDn_txt"), 3.1, 3.4);
				Assert.InRange(Num(rig, "Wsel_VoltUp_txt"), 9.6, 9.9);

				// Time strip, 1300 samples wide: drag from 20% to 70%.
				views[2].Get_AreaPos(out xa, out ya, out xe, out ye);
				int y = (int)((ya + ye) / 2);
				// Over samples 0 to 1299, 20% is about 259.8 and the 50% span about 649.5, hence
				// the ranges.
				Drag(rig, MouseButtons.Left, new Point((int)(xa + (xe - xa) * 0.2), y), new Point((int)(xa + (xe - xa) * 0.7), y));
				Assert.False(rig.Get<CheckBox>("Wsel_AutoT_chk").Checked);
				double sp = Num(rig, "Wsel_TimeSp_txt"), wp = Num(rig, "Wsel_TimeWp_txt");
				Assert.InRange(sp, 255, 265);
				Assert.InRange(wp, 645, 655);

				// A click widens the range by a quarter on each side.
				Drag(rig, MouseButtons.Left, new Point(x, y), new Point(x, y));
				// From a start of 260 and a width of 650, the start becomes 260 − 162.5 = 97.5 and
				// the width 975.
				Assert.InRange(Num(rig, "Wsel_TimeSp_txt"), sp - wp / 4 - 2, sp - wp / 4 + 2);
				Assert.InRange(Num(rig, "Wsel_TimeWp_txt"), wp * 1.5 - 2, wp * 1.5 + 2);

				rig.Get<Button>("Wsel_Undo_bt").PerformClick();
				Assert.Equal(sp, Num(rig, "Wsel_TimeSp_txt"));
				Assert.Equal(wp, Num(rig, "Wsel_TimeWp_txt"));
				// A right click resets to the full range 0 to 1299 and empties the undo history,
				// which disables the button.
				Drag(rig, MouseButtons.Right, new Point(x, y), new Point(x, y));
				Assert.Equal(0, Num(rig, "Wsel_TimeSp_txt"));
				Assert.Equal(1299, Num(rig, "Wsel_TimeWp_txt"));
				Assert.False(rig.Get<Button>("Wsel_Undo_bt").Enabled);
			}
		}

		[Fact]
		public void NewestData_TimerLoadsANewLog()
		{
			using (var rig = OpenTwoFileLog()) {
				rig.Get<CheckBox>("Wsel_LatestData_chk").Checked = true;
				// The new file's name is a later date than the loaded log's, so it's the newest
				// log in the folder.
				rig.WriteLog(Path.Combine(rig.Dir, "log", "a"), "T20240116_130000_000000.csv", 0, 500);
				for (int i = 0; i < 21; i++) { rig.Call("timer1_Tick", null, EventArgs.Empty); }
				// After the ticks, the combo names the new log and its 500 samples are loaded.
				Assert.Equal("T20240116_130000", rig.Get<ComboBox>("Wsel_DataFile_cmb").Text);
				Assert.Equal("500", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
			}
		}
	}
}
