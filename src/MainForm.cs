/*
 * Main window of a log viewer. It restores settings from a tab-separated settings file in the
 * startup folder and saves them again when the form closes. Startup runs in two stages. The
 * constructor loads the settings while s_BootFlag makes resize handling return early. Then the
 * first timer tick, 100 ms later, builds the initial view and switches the timer to a one-second
 * poll for new files. On resize, the graph area is rebuilt in 20-pixel steps measured from the
 * size the form had at boot, and the tab header width grows with the form width.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

namespace ElreTec
{
	public partial class MainForm : Form
	{
		//====== Local define   ================================================
		const int UNDO_COUNT_BUF	= 10;//2020.07.06u4
		const int AUTO_UPDATE_TIME	= 20;
		/// <summary>
		/// Only TIME_UNIT_NUMBER is used in this code: SetupInit selects it as the
		/// Wsel_TimeUnit_cmb index, before a WTU line in the settings file can replace it.
		/// </summary>
		const int TIME_UNIT_NUMBER	= 0;
		const int TIME_UNIT_SECONDS	= 1;
		const int TIME_UNIT_MINUTE	= 2;
		const int TIME_UNIT_TIME	= 3;
		const int TIME_UNIT_DAY		= 4;
		const uint DATA_BIT_OUT		= 9;//No.9
		const int CSV_FILE_MIN_STRE	= 7;//2021.01.27u4

		//====== Local variables ===============================================
		bool	s_BootFlag		= true;
		/// <summary>
		/// Set true at the end of SetupInit and cleared by the first timer tick, so
		/// Boot_ViewSetSetup runs exactly once after construction.
		/// </summary>
		bool	s_FastFlag		= false;		// 起動処理後
		bool	s_DataConvState	= false;		// データコンバートエラー

		long	s_SampleTopNum	= 0;
		decimal	s_SampleTopPeriod = 0;
		decimal	s_SampleNowPeriod = 0;
		int		s_LastSpView	= 0;
		int		s_LastEpView	= 0;

		/// <summary>
		/// Counts of 20-pixel steps by which the form currently exceeds its boot size.
		/// MainForm_Resize compares new counts against these to decide whether to redraw.
		/// </summary>
		int		s_GraphVsizeXw	= 0;
		int		s_GraphVsizeYw	= 0;
		/// <summary>
		/// Form size captured in SetupInit right after InitializeComponent. All resize steps and
		/// the tab header width are measured from this baseline.
		/// </summary>
		int		s_BootVsizeXw	= 0;
		int		s_BootVsizeYw	= 0;
		/// <summary>
		/// Reset to 0 by every timer tick on which Fsel_CheckNewFile returns false.
		/// </summary>
		int		s_UpdateCount	= 0;
		int		s_CsvFileNum	= 0;
		/// <summary>
		/// Copy of the time-unit combo index taken after the settings file has loaded, so it
		/// reflects any saved WTU value.
		/// </summary>
		int		s_TimeUnitSel	= 0;
		int		s_Undo_Count	= 0;
		int		s_PbxSelect		= 0;//2020.08.21u4

		/// <summary>
		/// Taken from the current working directory, not from the executable's folder. The settings
		/// file path is built from it, so starting the program from a different working directory
		/// reads and writes a different settings file.
		/// </summary>
		string	s_SysFolder		= "";
		/// <summary>
		/// Filled from the WDF and WDN settings lines. They are only applied by Boot_ViewSetSetup
		/// on the first timer tick, once the folder lists exist.
		/// </summary>
		string	s_LastFolder	= "";
		string	s_LastFile		= "";
		bool	s_DorbetraTypeForm	= true;//Dorbetra_chk - [CH3]0:CH1:I 1:CH2:V
		/// <summary>
		/// Both undo arrays hold UNDO_COUNT_BUF entries.
		/// </summary>
		string[] s_Undo_StrSp	= new string[UNDO_COUNT_BUF];
		string[] s_Undo_StrEp	= new string[UNDO_COUNT_BUF];
		List<string>	s_FnameData	= new List<string>();		// Log file name
		List<double>	s_VoltData	= new List<double>();		// Volt data
		List<double>	s_CurrData	= new List<double>();		// Curr data
		List<uint>		s_StateData	= new List<uint>();			// State data
		Graphics	s_GraphBVcont	= null;
		Pen			s_SelectPen		= null;
		Bitmap		s_GraphDataBoxBmp;

		/// <summary>
		/// Field initializers run before the constructor body, so these hold the cursor position
		/// and cursor at the moment the form object is created.
		/// </summary>
		Point	s_PbxCurPos		= Cursor.Position;	// to Boot setup
		Cursor	s_PbxCurBk		= Cursor.Current;	// to Boot setup

		GraphViewCls[] s_GViewport;

		//====== Controls ======================================================
		private System.Windows.Forms.CheckBox Debug_chk;
		private System.Windows.Forms.Button EndApplication_bt;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox Fsel_RangeDate_grp;
		private System.Windows.Forms.CheckBox Fsel_EndDate_chk;
		private System.Windows.Forms.DateTimePicker Fsel_EndDate_dtp;
		private System.Windows.Forms.CheckBox Fsel_StartDate_chk;
		private System.Windows.Forms.DateTimePicker Fsel_StartDate_dtp;
		private System.Windows.Forms.CheckBox Fsel_LatestFile_chk;
		private System.Windows.Forms.DataGridView Fsel_DataFile_dgv;
		private System.Windows.Forms.Label Fsel_DataFile_lbl;
		private System.Windows.Forms.ListBox Fsel_DataFolder_lst;
		private System.Windows.Forms.Label Fsel_DataFolder_lbl;
		private System.Windows.Forms.RadioButton Fsel_SubFolder_5_rd;
		private System.Windows.Forms.RadioButton Fsel_SubFolder_4_rd;
		private System.Windows.Forms.RadioButton Fsel_SubFolder_3_rd;
		private System.Windows.Forms.RadioButton Fsel_SubFolder_2_rd;
		private System.Windows.Forms.RadioButton Fsel_SubFolder_1_rd;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox Fsel_LogFolder_4_txt;
		private System.Windows.Forms.TextBox Fsel_LogFolder_3_txt;
		private System.Windows.Forms.Button Fsel_LogFolder_4_bt;
		private System.Windows.Forms.Button Fsel_LogFolder_1_bt;
		private System.Windows.Forms.Button Fsel_LogFolder_3_bt;
		private System.Windows.Forms.TextBox Fsel_LogFolder_5_txt;
		private System.Windows.Forms.TextBox Fsel_LogFolder_1_txt;
		private System.Windows.Forms.TextBox Fsel_LogFolder_2_txt;
		private System.Windows.Forms.Button Fsel_LogFolder_2_bt;
		private System.Windows.Forms.Button Fsel_LogFolder_5_bt;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label Wsel_DataFile_lbl;
		private System.Windows.Forms.ComboBox Wsel_DataFolder_cmb;
		private System.Windows.Forms.CheckBox Wsel_LatestData_chk;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox Wsel_TimeUnit_cmb;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox Wsel_AutoT_chk;
		private System.Windows.Forms.TextBox Wsel_TimeWp_txt;
		private System.Windows.Forms.TextBox Wsel_TimeSp_txt;
		private System.Windows.Forms.Label Wsel_TimeWp_lbl;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button Wsel_WaveformUpdate_bt;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox Wsel_AutoC_chk;
		private System.Windows.Forms.CheckBox Wsel_AutoV_chk;
		private System.Windows.Forms.TextBox Wsel_CurrDn_txt;
		private System.Windows.Forms.TextBox Wsel_CurrUp_txt;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Wsel_VoltDn_txt;
		private System.Windows.Forms.TextBox Wsel_VoltUp_txt;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox Wsel_DataFile_grp;
		private System.Windows.Forms.Label Wsel_StartFile_lbl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown Wsel_ReadFile_num;
		private System.Windows.Forms.NumericUpDown Wsel_StartFile_num;
		private System.Windows.Forms.CheckBox Wsel_ExtractionNum_chk;
		private System.Windows.Forms.PictureBox GraphView_pbx;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.DataGridView Dsel_CsvForm_dgv;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
		private System.Windows.Forms.GroupBox Dsel_StateCase_grp;
		private System.Windows.Forms.RadioButton Dsel_StateArm_rd;
		private System.Windows.Forms.RadioButton Dsel_StateLimit_rd;
		private System.Windows.Forms.RadioButton Dsel_StateMode_rd;
		private System.Windows.Forms.RadioButton Dsel_StateOut_rd;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton Dsel_StateOff_rd;
		private System.Windows.Forms.RadioButton Dsel_StateCase_rd;
		private System.Windows.Forms.RadioButton Dsel_StateNormal_rd;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton Dsel_DataNumZero_rd;
		private System.Windows.Forms.RadioButton Dsel_DataNumOrg_rd;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton Dsel_HeaderOff_rd;
		private System.Windows.Forms.RadioButton Dsel_HeaderOn_rd;
		private System.Windows.Forms.Button Dsel_SaveFile_bt;
		private System.Windows.Forms.TextBox Dsel_SaveFile_txt;
		private System.Windows.Forms.TextBox Dsel_SaveFolder_txt;
		private System.Windows.Forms.Button Dsel_SaveFolder_bt;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown Dsel_SamplingInterval_num;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox Dsel_SamplingNum_chk;
		private System.Windows.Forms.NumericUpDown Dsel_SamplingNum_num;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown Dsel_StartNum_num;
		private System.Windows.Forms.Button Dsel_ListUpdate_bt;
		private System.Windows.Forms.Label Dsel_DataFile_lbl;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DataGridView Dsel_DataList_dgv;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label Wsel_LogFolderName_lbl;
		private System.Windows.Forms.Label Wsel_LogFolder_lbl;
		private System.Windows.Forms.Label Wsel_DataFolder_lbl;
		private System.Windows.Forms.ComboBox Wsel_DataFile_cmb;
		private System.Windows.Forms.Label Wsel_LatestData_lbl;
		private System.Windows.Forms.Label Wsel_SamplePeriod_lbl;
		private System.Windows.Forms.Label Wsel_LblFileNum_lbl;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label Wsel_FileNum_lbl;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label Wsel_SampleDataNum_lbl;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label Wsel_SampleTopFile_lbl;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button Wsel_UpdateData_bt;
		private System.Windows.Forms.RadioButton Fsel_SubFolder_0_rd;
		private System.Windows.Forms.CheckBox Fsel_DorbetraUsbForm_chk;
		private System.Windows.Forms.HScrollBar Wsel_StartFile_hsb;
		private System.Windows.Forms.Label Wsel_StartTime_lbl;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown Dsel_StartFile_num;
		private System.Windows.Forms.Label Dsel_FileNum_lbl;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown Dsel_ListSamplNum_num;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label Dsel_DataList_lbl;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.RadioButton Dsel_ListOut_rd;
		private System.Windows.Forms.Label Dsel_ListDataNum_lbl;
		private System.Windows.Forms.RadioButton Dsel_ListState_rd;
		private System.Windows.Forms.Label Dsel_SaveDataNum_lbl;
		private System.Windows.Forms.CheckBox Dsel_ListSamplNum_chk;
		private System.Windows.Forms.Button Dsel_FileCond_bt;
		private System.Windows.Forms.Button Dsel_ListCond_bt;
		private System.Windows.Forms.TextBox Dsel_TimeWork_txt;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.CheckBox Dsel_SamplingMax_chk;
		private System.Windows.Forms.CheckBox Dsel_ListDataNumOrg_chk;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label Dsel_ListPeriod_lbl;
		private System.Windows.Forms.RadioButton Dsel_ListColSel_rd;
		private System.Windows.Forms.RadioButton Dsel_ListRowSel_rd;
		private System.Windows.Forms.RadioButton Dsel_AllWaveData_rd;
		private System.Windows.Forms.RadioButton Dsel_AllFileData_rd;
		private System.Windows.Forms.RadioButton Dsel_AllLoadData_rd;
		private System.Windows.Forms.ProgressBar Dsel_FileSearch_pbr;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label VersionMsg_lbl;
		private System.Windows.Forms.Label VersionNumber_lbl;
		private System.Windows.Forms.Label Debug_DrawTime_lbl;
		private System.Windows.Forms.CheckBox OnlyWaveformButton_chk;
		private System.Windows.Forms.ProgressBar Draw_WaveViewCont_pbr;
		private System.Windows.Forms.ProgressBar File_LoadCont_pbr;
		private System.Windows.Forms.Label File_LoadCont_lbl;
		private System.Windows.Forms.Label Draw_WaveViewCont_lbl;
		private System.Windows.Forms.CheckBox Wsel_UseO_chk;
		private System.Windows.Forms.CheckBox Wsel_UseC_chk;
		private System.Windows.Forms.CheckBox Wsel_UseV_chk;
		private System.Windows.Forms.Label Fsel_DataFileNum_lbl;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.Label Wsel_ErrorMsg_lbl;
		private System.Windows.Forms.CheckBox Fsel_DataNoLoad_chk;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.TextBox Wsel_SingleFile_txt;
		private System.Windows.Forms.Button Wsel_SingleFile_bt;
		private System.Windows.Forms.Button Wsel_Undo_bt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ProgressBar Dsel_SamplNum_pbr;
		private System.Windows.Forms.Button Dsel_Clipboard_bt;
		private System.Windows.Forms.CheckBox Wsel_DateTime_chk;
		private System.Windows.Forms.CheckBox Wsel_TimeFix_chk;
		private System.Windows.Forms.Button button1;

		//======================================================================
		//	Constructor
		//======================================================================
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Must follow InitializeComponent because SetupInit reads and sets controls that
			// InitializeComponent creates.
			SetupInit();
		}
		
		//======================================================================
		//	Function name :	SetupInit		 initial setup
		//======================================================================
		private void SetupInit()
		{
			// Already true from the field initializer. Keeping it true until the settings have
			// loaded makes any Resize event raised meanwhile return before touching the graph.
			s_BootFlag		= true;
			// Determines where SetupInitFileName looks for the settings file, so it must be set
			// before Load_BootFile.
			s_SysFolder		= Directory.GetCurrentDirectory();
			// Recorded before settings are loaded, which makes this designer-time size the zero
			// point for the 20-pixel resize steps.
			s_BootVsizeXw	= Size.Width;
			s_BootVsizeYw	= Size.Height;

			Fsel_DataFile_dgv.RowTemplate.Height	= 16;
			Dsel_CsvForm_dgv.RowTemplate.Height		= 15;
			Dsel_DataList_dgv.RowTemplate.Height	= 16;

			// Default selection. A WTU line read by Load_BootFile can override it.
			Wsel_TimeUnit_cmb.SelectedIndex = TIME_UNIT_NUMBER;

			// Lines up the single-file button and text box with the log-folder labels.
			Wsel_SingleFile_bt.Left  = Wsel_LogFolderName_lbl.Left;
			Wsel_SingleFile_txt.Width= Wsel_LogFolder_lbl.Width;


			// Each recognised line sets a control or field; see Read_StgFile. A missing file
			// leaves the designer defaults in place.
			Load_BootFile();
			// Read after Load_BootFile so the stored index matches a restored WTU value rather
			// than the default.
			s_TimeUnitSel = Wsel_TimeUnit_cmb.SelectedIndex;

			// From here on MainForm_Resize is active. s_FastFlag arms the one-time setup in
			// timer1_Tick.
			s_BootFlag = false;
			s_FastFlag = true;
			// A short first interval makes the first tick come soon after the form is shown. That
			// tick then lengthens the interval to one second.
			timer1.Interval = 100;
			timer1.Enabled = true;

			// Refreshes the enabled state of all three tabs using the values just restored.
			Set_AllTab_EnablePanel();
		}

		//======================================================================
		//	Function name :	Boot_ViewSetSetup		起動時の表示設定
		//======================================================================
		private void Boot_ViewSetSetup()
		{
			// A restored file name longer than three characters gets a suffix picked by
			// Fsel_DorbetraUsbForm_chk: "abcd" becomes "abcd.csv" when checked and
			// "abcd_000000.csv" when unchecked. An empty or three-character name is left
			// unchanged.
			if(3 < s_LastFile.Length){
				s_LastFile += Fsel_DorbetraUsbForm_chk.Checked ? ".csv" : "_000000.csv";
			}
			// Lays out the drawing area first, then the folder list is filled and the last file is
			// selected.
			Init_WaveArea();
			Fsel_DataFolderList_Update(s_LastFile);
			Set_AllTab_EnablePanel();
			Dsel_FileOutFormat_Example();

			// Searches the folder combo for an exact text match with the restored folder. Only the
			// first match is opened. If no item matches, no folder update happens and the combo
			// stays as it is.
			for(int ii=0; ii<Wsel_DataFolder_cmb.Items.Count; ii++){
				string st = Wsel_DataFolder_cmb.Items[ii].ToString();
				if(st == s_LastFolder){
					Fsel_DataFolderUpdate(ii, s_LastFile);
					break;
				}
			}
		}

		// 終了ボタン
		void EndApplication_bt_Click(object sender, EventArgs e)
		{
			// Close raises FormClosed, which saves the settings.
			Close();
		}
		
		// フォーム終了
		void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Writing the settings here saves them on every close that raises FormClosed, whether
			// from the end button or the window frame.
			Save_BootFile();
		}

		// フォームがリサイズされた
		void MainForm_Resize(object sender, EventArgs e)
		{
			// フォームサイズの変化値
			if(s_BootFlag){
				// Ignored until SetupInit finishes, because the boot size and the settings are not
				// in place yet.
				return;
			}
			int x, y;

			// The graph grows in steps of 20 pixels, counted against the boot
			// size. For example, a form 130 px wider gives x = 6, and 5 px narrower gives 0.
			// Redrawing happens only when a step count changes, not on every pixel of a drag.
			x = (Size.Width  - s_BootVsizeXw)/20;	//x
			y = (Size.Height - s_BootVsizeYw)/20;	//y
			if(x<0){
				x = 0;
			}
			if(y<0){
				y = 0;
			}

			// The new step counts are stored before redrawing so that the drawing code sees the
			// new size. Init_WaveArea rebuilds the three display areas, then
			// Draw_Waveform_LogData(0) repaints the data.
			if((s_GraphVsizeXw != x) || (s_GraphVsizeYw != y)){//先に変更値更新
				s_GraphVsizeXw = x;
				s_GraphVsizeYw = y;

				Init_WaveArea(); 		//3項目の表示エリア描画
				Draw_Waveform_LogData(0);
			}

			// Tab header width is 300 plus one third of the width gained since boot. For example,
			// 150 px wider gives 350. A form narrower than at boot gives x = 0, so the width stays
			// at 300. Header height is fixed at 20.
			x = (Size.Width  - s_BootVsizeXw)/3;
			if(x<0){
				x = 0;
			}
			x += 300;
			// Assigned only when the width changes, so the tab control is not re-laid out on every
			// resize event.
			if(x != tabControl1.ItemSize.Width){
				tabControl1.ItemSize = new System.Drawing.Size(x,20);
			}
		}

		//======================================================================
		// パネルの有効表示設定更新
		//======================================================================
		private void Set_AllTab_EnablePanel()
		{
			// Each tab's enable logic is called in turn; the Dsel panel is refreshed with the
			// argument true.
			Fsel_EnablePanel();
			Wsel_EnablePanel();
			Dsel_EnablePanel(true);

		}

		//======================================================================
		// バージョン番号の表示_Enter
		//======================================================================
		private void VersionMsg_lbl_MouseEnter(object sender, EventArgs e)
		{
			// Shows the version number while the mouse is over the version message. MouseLeave
			// hides it again.
			if(!VersionNumber_lbl.Visible){
				VersionNumber_lbl.Visible = true;
			}
		}

		//======================================================================
		// バージョン番号の表示_Leave
		//======================================================================
		private void VersionMsg_lbl_MouseLeave(object sender, EventArgs e)
		{
			VersionNumber_lbl.Visible = false;
		}

		#region -----------------------------------------------------------------
		//======================================================================
		// タイマー処理
		//======================================================================
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Runs once: the interval is lengthened before Boot_ViewSetSetup is called, so later
			// ticks poll every second.
			if(s_FastFlag ){
				s_FastFlag = false;
				timer1.Interval = 1000;
				Boot_ViewSetSetup();
			}

			// Polled on every tick, the first one included. Whenever no new file is reported, the
			// update counter restarts from zero.
			if(!Fsel_CheckNewFile()){
				s_UpdateCount = 0;
			}
		}
		#endregion --------------------------------------------------------------
		//----------------------------------------------------------------------
		// to Boot setup
		//----------------------------------------------------------------------
		#region -----------------------------------------------------------------
		//------------------------------------------------------------------------
		//	Function name:	SetupInitFileName	Setup file name
		//------------------------------------------------------------------------
		private string SetupInitFileName()
		{
			// The settings file sits directly in s_SysFolder and is joined with a literal
			// backslash.
			return s_SysFolder + @"\pswchk.stg";
		}

		//------------------------------------------------------------------------
		//	Function name:	Load_BootFile	ファイル有・読み込み
		//------------------------------------------------------------------------
		private void Load_BootFile()
		{
			string sFpath	= SetupInitFileName();

			// With no settings file, the designer defaults and the values set in SetupInit remain.
			if(!File.Exists(sFpath)){//ファイルがない
				return;
			}
			StreamReader	sr = null;

			try{
				#pragma warning disable 219
				// FileShare.ReadWrite lets the file open even while another handle has it open for
				// writing.
				FileStream fs	= new FileStream(sFpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				// The settings are decoded as Shift-JIS, so values such as folder paths round-trip
				// in that encoding.
				sr	 = new StreamReader(fs, Encoding.GetEncoding("shift-jis"));
				// Peek returns -1 at end of stream, which ends the loop after the last line.
				while (-1 < sr.Peek()){
					string sl = sr.ReadLine();
					// A line whose value does not fit its control is skipped; later lines still load.
					try{ Read_StgFile(sl); }catch{}
				}
				// Closing the reader also closes the underlying FileStream.
				sr.Close();
				#pragma warning restore 219
			}
			catch{
				// If opening or reading fails, whatever lines were already applied stay in effect
				// and the rest are not read.
				if(sr != null){
					sr.Close();
				}	
			}
		}

		//------------------------------------------------------------------------
		//	Function name:	Read_StgFile	ファイル有・読み込み
		//------------------------------------------------------------------------
		private void Read_StgFile(string str)
		{
			string[] sArray;
			string	 sBc;
			// Each line is "KEY<TAB>VALUE". Fields after the second are ignored, and a line with
			// no tab is skipped.
			sArray	= str.Split('\t');
			if(sArray.Length < 2){
				return;
			}
			sBc		= sArray[1];

			// Unknown keys fall to the default case and are ignored. That lets the file carry keys
			// this code does not handle.
			switch(sArray[0]){
				// An index outside the tab range throws here, and Load_BootFile then skips this
				// line.
				case "TBN":	tabControl1.SelectedIndex	= Get_Str2Int(sBc);	break;
				case "OWB":	OnlyWaveformButton_chk.Checked = Get_Str2Bool(sBc);	break;


				// Folder paths go into the text boxes as stored, with no check that they exist.
				case "FFA":	Fsel_LogFolder_1_txt.Text	= sBc;	break;
				case "FFB":	Fsel_LogFolder_2_txt.Text	= sBc;	break;
				case "FFC":	Fsel_LogFolder_3_txt.Text	= sBc;	break;
				case "FFD":	Fsel_LogFolder_4_txt.Text	= sBc;	break;
				case "FFE":	Fsel_LogFolder_5_txt.Text	= sBc;	break;

				// For radio-button keys only the key matters. The value field is ignored, and
				// reading the key checks that button.
				case "FRA":	Fsel_SubFolder_1_rd.Checked	= true;	break;	// 最新のフォルダ
				case "FRB":	Fsel_SubFolder_2_rd.Checked	= true;	break;	// 最新のフォルダ
				case "FRC":	Fsel_SubFolder_3_rd.Checked	= true;	break;	// 最新のフォルダ
				case "FRD":	Fsel_SubFolder_4_rd.Checked	= true;	break;	// 最新のフォルダ
				case "FRE":	Fsel_SubFolder_5_rd.Checked	= true;	break;	// 最新のフォルダ
				case "FRZ":	Fsel_SubFolder_0_rd.Checked	= true;	break;	// 最新のフォルダ
				case "FUF":	Fsel_DorbetraUsbForm_chk.Checked	= Get_Str2Bool(sBc);		break;

					
				case "FLF":	Fsel_LatestFile_chk.Checked	= Get_Str2Bool(sBc);		break;
				case "FLM":	Fsel_DataNoLoad_chk.Checked	= Get_Str2Bool(sBc);		break;

				case "FCS":	Fsel_StartDate_chk.Checked	= Get_Str2Bool(sBc);		break;
				case "FCE":	Fsel_EndDate_chk.Checked	= Get_Str2Bool(sBc);		break;
				// DateTime.Parse uses the current culture, so a file saved under one date format
				// may fail to parse under another. A failure skips this line.
				case "FDS":	Fsel_StartDate_dtp.Value	= DateTime.Parse(sBc);		break;	// 開始・終了日時
				case "FDE":	Fsel_EndDate_dtp.Value		= DateTime.Parse(sBc);		break;	// 開始・終了日時


				// Stored only. Boot_ViewSetSetup uses them on the first timer tick to reselect the
				// folder and file.
				case "WDF":	s_LastFolder= sBc;									break;	// 最新のフォルダ
				case "WDN":	s_LastFile	= sBc;									break;	// 最新のファイル

				case "WDT":	Wsel_DateTime_chk.Checked	= Get_Str2Bool(sBc);		break;

				case "WLD":	Wsel_LatestData_chk.Checked	= Get_Str2Bool(sBc);		break;

				// Goes through Set_NumericUpDn, so a non-numeric or out-of-range value leaves the
				// control unchanged instead of throwing.
				case "WFS":	Set_NumericUpDn(Wsel_StartFile_num, sBc);	break;
				case "WFR":	Set_NumericUpDn(Wsel_ReadFile_num, sBc);	break;

				case "WFC":	Wsel_ExtractionNum_chk.Checked	= Get_Str2Bool(sBc);	break;

				case "WVS":	Wsel_UseV_chk.Checked		= Get_Str2Bool(sBc);		break;
				case "WVC":	Wsel_AutoV_chk.Checked		= Get_Str2Bool(sBc);		break;
				// Range text is copied as stored. Whether it is numeric is not checked here.
				case "WVU":	Wsel_VoltUp_txt.Text		= sBc;		break;
				case "WVD":	Wsel_VoltDn_txt.Text		= sBc;		break;

				case "WCS":	Wsel_UseC_chk.Checked		= Get_Str2Bool(sBc);		break;
				case "WCC":	Wsel_AutoC_chk.Checked		= Get_Str2Bool(sBc);		break;
				case "WCU":	Wsel_CurrUp_txt.Text		= sBc;		break;
				case "WCD":	Wsel_CurrDn_txt.Text		= sBc;		break;

				case "WOS":	Wsel_UseO_chk.Checked		= Get_Str2Bool(sBc);		break;

				case "WTC":	Wsel_AutoT_chk.Checked		= Get_Str2Bool(sBc);		break;
				case "WTF":	Wsel_TimeFix_chk.Checked	= Get_Str2Bool(sBc);		break;
				case "WTS":	Wsel_TimeSp_txt.Text		= sBc;		break;
				case "WTW":	Wsel_TimeWp_txt.Text		= sBc;		break;

				case "WTU":	
					// An index outside the combo's item range throws, which skips this line.
					Wsel_TimeUnit_cmb.SelectedIndex = Get_Str2Int(sBc);		break;

//------------------------------
				case "DFF":	Dsel_SaveFolder_txt.Text= sBc;		break;
				case "DFN":	Dsel_SaveFile_txt.Text	= sBc;		break;

				case "DPI":	Set_NumericUpDn(Dsel_SamplingInterval_num, sBc);	break;
				case "DPN":	Set_NumericUpDn(Dsel_SamplingNum_num, sBc);		break;
				case "DPC":	Dsel_SamplingNum_chk.Checked	= Get_Str2Bool(sBc);	break;
				case "DPM":	Dsel_SamplingMax_chk.Checked	= Get_Str2Bool(sBc);	break;

				// DPF, DPA and DPW each select one data-range radio button. Only keys present in
				// the file are applied.
				case "DPF":	Dsel_AllFileData_rd.Checked	= true;	break;
				case "DPA":	Dsel_AllLoadData_rd.Checked	= true;	break;	//2024.08.09
				case "DPW":	Dsel_AllWaveData_rd.Checked	= true;	break;

				case "DLN":	Set_NumericUpDn(Dsel_ListSamplNum_num, sBc);	break;

				case "DLM":	Dsel_ListDataNumOrg_chk.Checked= Get_Str2Bool(sBc);	break;
				case "DLC":	Dsel_ListSamplNum_chk.Checked	= Get_Str2Bool(sBc);	break;

				case "DLS":	Dsel_ListState_rd.Checked	= true;	break;
				case "DLO":	Dsel_ListOut_rd.Checked		= true;	break;
				case "DTR":	Dsel_ListRowSel_rd.Checked	= true;	break;
				case "DTC":	Dsel_ListColSel_rd.Checked	= true;	break;

				case "DHN":	Dsel_HeaderOn_rd.Checked	= true;	break;
				case "DHF":	Dsel_HeaderOff_rd.Checked	= true;	break;

				case "DNO":	Dsel_DataNumOrg_rd.Checked	= true;	break;
				case "DNZ":	Dsel_DataNumZero_rd.Checked	= true;	break;

				// One of the state-output options is chosen by whichever of these keys appears in
				// the file.
				case "DSN":	Dsel_StateNormal_rd.Checked	= true;	break;
				case "DSC":	Dsel_StateCase_rd.Checked	= true;	break;
				case "DSF":	Dsel_StateOff_rd.Checked	= true;	break;
				case "DST":	Dsel_StateOut_rd.Checked	= true;	break;
				case "DSM":	Dsel_StateMode_rd.Checked	= true;	break;
				case "DSL":	Dsel_StateLimit_rd.Checked	= true;	break;
				case "DSA":	Dsel_StateArm_rd.Checked	= true;	break;
				default:	break;
			}
		}

		//------------------------------------------------------------------------
		//	Function name:	Set_NumericUpDn	数値設定
		//------------------------------------------------------------------------
		private void Set_NumericUpDn(NumericUpDown num, string msg)
		{
			decimal	df;//2019.02.09u4
			// Parsing uses the current culture. With Minimum 0 and Maximum 100, "12.5" sets 12.5,
			// while "150" and "abc" change nothing. The range check matters because assigning an
			// out-of-range Value to a NumericUpDown throws ArgumentOutOfRangeException.
			if(decimal.TryParse(msg,out df)){
				if((num.Minimum <= df)&&(df <= num.Maximum)){
					num.Value = df;
				}
			}
		}
		#endregion --------------------------------------------------------------
	}
}
