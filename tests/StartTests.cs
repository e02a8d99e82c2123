/*
 * Checks the form's state right after boot and how settings in pswchk.stg are read and written.
 * Each settings line is a key and a value separated by a tab. One test writes a file with bad
 * lines before booting. The other closes a form and boots a second one in the same directory to
 * see the values come back.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElreTec.Tests
{
	public class StartTests
	{
		[Fact]
		public void Start_OpensThreeTabsAndRunsBootSetup()
		{
			using (var rig = new FormRig().Boot()) {
				Assert.Equal(3, rig.Get<TabControl>("tabControl1").TabCount);
				Assert.False((bool)rig.Field("s_FastFlag"));
				Assert.Equal(1000, ((Timer)rig.Field("timer1")).Interval);
				Assert.NotNull(rig.Field("s_GViewport"));
			}
		}

		[Fact]
		public void Settings_BadLinesAreSkipped()
		{
			// A fresh directory lets the settings file exist before the form boots and reads it.
			string dir = FormRig.NewDir();
			// The unknown key, the zero, the non-numeric value and the line without a tab are all
			// bad. Only DPN 55 is valid.
			File.WriteAllText(Path.Combine(dir, "pswchk.stg"), "XYZ\t1\nDPI\t0\nWFR\tabc\nnotab\nDPN\t55\n");
			using (var rig = new FormRig(dir).Boot()) {
				// The expected 1 and 100 are values the bad DPI and WFR lines did not set, while
				// DPN's 55 shows that valid lines after bad ones are still read.
				Assert.Equal(1, rig.Get<NumericUpDown>("Dsel_SamplingInterval_num").Value);
				Assert.Equal(100, rig.Get<NumericUpDown>("Wsel_ReadFile_num").Value);
				Assert.Equal(55, rig.Get<NumericUpDown>("Dsel_SamplingNum_num").Value);
			}
		}

		[Fact]
		public void Settings_ClosingSavesAndNextStartRestores()
		{
			using (var rig = new FormRig().Boot()) {
				rig.Get<TextBox>("Fsel_LogFolder_2_txt").Text = rig.Dir;
				rig.Get<RadioButton>("Fsel_SubFolder_2_rd").Checked = true;
				rig.Get<ComboBox>("Wsel_TimeUnit_cmb").SelectedIndex = 2;
				rig.Get<CheckBox>("Wsel_AutoV_chk").Checked = false;
				rig.Get<TextBox>("Wsel_VoltUp_txt").Text = "15.5";
				rig.Get<RadioButton>("Dsel_HeaderOff_rd").Checked = true;
				rig.Get<RadioButton>("Dsel_StateCase_rd").Checked = true;
				rig.Get<NumericUpDown>("Dsel_SamplingInterval_num").Value = 7;
				// Closing writes the settings into rig.Dir, and the second rig booted on that
				// directory must read back every changed control.
				rig.Form.Close();

				using (var again = new FormRig(rig.Dir).Boot()) {
					Assert.Equal(rig.Dir, again.Get<TextBox>("Fsel_LogFolder_2_txt").Text);
					Assert.True(again.Get<RadioButton>("Fsel_SubFolder_2_rd").Checked);
					Assert.Equal(2, again.Get<ComboBox>("Wsel_TimeUnit_cmb").SelectedIndex);
					Assert.False(again.Get<CheckBox>("Wsel_AutoV_chk").Checked);
					Assert.Equal("15.5", again.Get<TextBox>("Wsel_VoltUp_txt").Text);
					Assert.True(again.Get<RadioButton>("Dsel_HeaderOff_rd").Checked);
					Assert.True(again.Get<RadioButton>("Dsel_StateCase_rd").Checked);
					Assert.Equal(7, again.Get<NumericUpDown>("Dsel_SamplingInterval_num").Value);
				}
			}
		}
	}
}
