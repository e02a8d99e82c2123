using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElreTec.Tests
{
	// A MainForm made in a fresh temporary working directory, with the few reflection calls that
	// stand in for dialogs, mouse handlers and the first timer tick.
	internal sealed class FormRig : IDisposable
	{
		public readonly string Dir;
		public MainForm Form;
		readonly string s_OldDir = Directory.GetCurrentDirectory();

		public FormRig(string dir = null)
		{
			Dir = dir ?? NewDir();
			Directory.SetCurrentDirectory(Dir);
			Form = new MainForm();
		}

		// A fresh, empty temporary folder.
		public static string NewDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "pswchk_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		// Show the form and run the first timer tick (Boot_ViewSetSetup).
		public FormRig Boot()
		{
			Form.Show();
			Call("timer1_Tick", null, EventArgs.Empty);
			return this;
		}

		public T Get<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true)[0];
		}

		public object Call(string name, params object[] args)
		{
			return typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
		}

		public object Field(string name)
		{
			return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
		}

		public void Tab(int no)
		{
			Get<TabControl>("tabControl1").SelectedIndex = no;
		}

		// One log file: the period header, the column header, then number,V,I,state for each
		// sample; values follow the sample number so a test can tell them apart.
		public void WriteLog(string folder, string name, int first, int count, double period = 0.1, int step = 1, Func<int, uint> state = null)
		{
			Directory.CreateDirectory(folder);
			var sb = new StringBuilder();
			var inv = CultureInfo.InvariantCulture;
			sb.Append("Sample Period : " + period.ToString(inv) + " sec\r\n");
			sb.Append("Number,Vmeas(V),Imeas(A),State(Hex)\r\n");
			for (int i = 0; i < count; i++) {
				int n = first + i * step;
				uint st = state == null ? 0x109u : state(n);
				sb.Append(n + "," + (n * 0.01).ToString("F3", inv) + "," + (n * 0.001).ToString("F3", inv) + ",0x" + st.ToString("X5") + "\r\n");
			}
			File.WriteAllText(Path.Combine(folder, name), sb.ToString());
		}

		// Folder 1 set to log and its subfolder sub clicked in the data folder list.
		public void OpenLogFolder(string log, string sub = "a")
		{
			Get<TextBox>("Fsel_LogFolder_1_txt").Text = log;
			Get<RadioButton>("Fsel_SubFolder_1_rd").Checked = true;
			var lst = Get<ListBox>("Fsel_DataFolder_lst");
			lst.SelectedIndex = lst.Items.IndexOf(sub);
			Call("Fsel_DataFolder_lst_Click", null, EventArgs.Empty);
		}

		// Single-file mode: a path typed into the box, then Enter.
		public void OpenSingleFile(string path)
		{
			var txt = Get<TextBox>("Wsel_SingleFile_txt");
			txt.Text = path;
			Call("Wsel_SingleFile_txt_KeyPress", txt, new KeyPressEventArgs('\r'));
		}

		// Pixels of colour c inside chart view (0 voltage, 1 current, 2 output).
		public int Traced(int view, Color c)
		{
			var bmp = (Bitmap)Get<PictureBox>("GraphView_pbx").Image;
			double xa, ya, xe, ye;
			((GraphViewCls[])Field("s_GViewport"))[view].Get_AreaPos(out xa, out ya, out xe, out ye);
			int n = 0;
			for (int x = (int)xa + 1; x < (int)xe; x++) {
				for (int y = (int)ya + 1; y < (int)ye; y++) {
					if (bmp.GetPixel(x, y).ToArgb() == c.ToArgb()) { n++; }
				}
			}
			return n;
		}

		public void Dispose()
		{
			Form.Dispose();
			Directory.SetCurrentDirectory(s_OldDir);
			try { Directory.Delete(Dir, true); } catch { }
		}
	}
}
