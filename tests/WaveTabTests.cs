using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElreTec.Tests
{
	public class WaveTabTests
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
		public void Waveform_LoadsBothFilesOfTheChosenLogAndDraws()
		{
			using (var rig = new FormRig().Boot()) {
				string sub = Path.Combine(rig.Dir, "log", "a");
				rig.WriteLog(sub, "T20240115_120000_000000.csv", 0, 1000, 0.5);
				rig.WriteLog(sub, "T20240115_120000_000001.csv", 1000, 300, 0.5);
				rig.OpenLogFolder(Path.Combine(rig.Dir, "log"));

				Assert.Equal("1300", rig.Get<Label>("Wsel_SampleDataNum_lbl").Text);
				Assert.Equal("0.5", rig.Get<Label>("Wsel_SamplePeriod_lbl").Text);
				Assert.Equal("", rig.Get<Label>("Wsel_ErrorMsg_lbl").Text);
				Assert.Equal(40, rig.Get<ProgressBar>("Draw_WaveViewCont_pbr").Value);
				Assert.True(rig.Traced(0, Color.Red) > 100);
				Assert.True(rig.Traced(1, Color.Blue) > 100);
				Assert.True(rig.Traced(2, Color.Brown) > 100);
			}
		}
	}
}
