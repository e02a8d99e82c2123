using System;
using System.Windows.Forms;

namespace ElreTec
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
