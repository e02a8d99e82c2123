/*
 * Handles the file-selection side of the form. It saves the form's settings as tab-separated key
 * lines, keeps controls enabled or disabled to match the check boxes and radio buttons, and turns
 * the chosen log folder into a list of CSV names and then into grid rows and combo items. The
 * selected root folder comes from Fsel_GetSelect_FolderPath. Fsel_DataFolderList_Update lists its
 * subfolders, or, when there are none, scans the root itself through Fsel_Set_FileName2List.
 * Fsel_Set_List2DataFile then groups the names held in s_FnameData into rows, so the scan must run
 * before the grouping. s_FnameData, s_CsvFileNum and s_UpdateCount are shared between these
 * methods and Fsel_CheckNewFile, and s_BootFlag stops the update methods from running during
 * start-up.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace ElreTec
{
	public partial class MainForm: Form
	{
		// Initファイルの保存
		private void Save_BootFile()
		{
            // Each setting is written as a three-letter key, a tab and the value, in Shift_JIS;
            // the false argument below overwrites any existing file instead of appending.
            string buf = SetupInitFileName();
			System.IO.StreamWriter fs = null;

            try {
				fs = new System.IO.StreamWriter( buf, false, System.Text.Encoding.GetEncoding("shift_jis"));

				fs.WriteLine("SVR\t" + VersionNumber_lbl.Text);			// Setup Ini file version

				fs.WriteLine("DVR\t101");		// CSV to WAVE converter version

				fs.WriteLine("TBN\t" + tabControl1.SelectedIndex.ToString());	// TabControl1 index No.

                // Only_WaveAdjustment
				fs.WriteLine("OWB\t"+Get_Bool2Str( OnlyWaveformButton_chk.Checked ));

				// The folder text boxes are written verbatim, so an empty box gives a key followed
				// by only a tab.
				fs.WriteLine("FFA\t"+ Fsel_LogFolder_1_txt.Text );
				fs.WriteLine("FFB\t"+ Fsel_LogFolder_2_txt.Text );
				fs.WriteLine("FFC\t"+ Fsel_LogFolder_3_txt.Text );
				fs.WriteLine("FFD\t"+ Fsel_LogFolder_4_txt.Text );
				fs.WriteLine("FFE\t"+ Fsel_LogFolder_5_txt.Text );
				// subfolder index
				if(Fsel_SubFolder_1_rd.Checked){ fs.WriteLine("FRA\t1"); }
				// Radio keys such as FRA above are written only when their button is checked,
				// always with value 1, so for each radio group only the selected option's key
				// appears and a reader must treat absent keys as unchecked.
				if(Fsel_SubFolder_2_rd.Checked){ fs.WriteLine("FRB\t1"); }
				if(Fsel_SubFolder_3_rd.Checked){ fs.WriteLine("FRC\t1"); }
				if(Fsel_SubFolder_4_rd.Checked){ fs.WriteLine("FRD\t1"); }
				if(Fsel_SubFolder_5_rd.Checked){ fs.WriteLine("FRE\t1"); }
				if(Fsel_SubFolder_0_rd.Checked){ fs.WriteLine("FRZ\t1"); }

				fs.WriteLine("FUF\t"+Get_Bool2Str(Fsel_DorbetraUsbForm_chk.Checked));	// 4232/4242/4242 Log-file converter
				fs.WriteLine("FLF\t"+Get_Bool2Str(Fsel_LatestFile_chk.Checked));	// Always Latest log-file
 				fs.WriteLine("FLM\t"+Get_Bool2Str(Fsel_DataNoLoad_chk.Checked));	// Only_Folder&File list

                fs.WriteLine("FCS\t" + Get_Bool2Str(Fsel_StartDate_chk.Checked));	// Start Date
                fs.WriteLine("FCE\t" + Get_Bool2Str(Fsel_EndDate_chk.Checked));	// End Date

				// In a .NET custom format the "/" is the current culture's date separator, so the
				// text written follows the machine's culture.
				fs.WriteLine("FDS\t"+ Fsel_StartDate_dtp.Value.ToString("yyyy/MM/dd") );
				fs.WriteLine("FDE\t"+ Fsel_EndDate_dtp.Value.ToString("yyyy/MM/dd") );

				// The folder and file names are written only when an item is selected, so with
				// SelectedIndex -1 the WDF and WDN keys are missing from the file.
				if(0 <= Wsel_DataFolder_cmb.SelectedIndex){ fs.WriteLine("WDF\t"+Wsel_DataFolder_cmb.Text); }	// target data folder
				if(0 <= Wsel_DataFile_cmb.SelectedIndex){ fs.WriteLine("WDN\t"+Wsel_DataFile_cmb.Text); } 	// csv-file name
				fs.WriteLine("WDT\t"+ Get_Bool2Str( Wsel_DateTime_chk.Checked )); 	// start-file & time specification

				fs.WriteLine("WLD\t"+ Get_Bool2Str( Wsel_LatestData_chk.Checked ));	// Use_Last-file

				// NumericUpDown values are decimals, and their ToString gives the decimal text of
				// the current value.
				fs.WriteLine("WFS\t"+ Wsel_StartFile_num.Value.ToString());	// Start-file No. 
				fs.WriteLine("WFR\t"+ Wsel_ReadFile_num.Value.ToString() );	// read-file list No.
				fs.WriteLine("WFC\t"+ Get_Bool2Str( Wsel_ExtractionNum_chk.Checked ));	// file write switch

				fs.WriteLine("WVS\t"+ Get_Bool2Str( Wsel_UseV_chk.Checked ));	// voltage use-flag
				fs.WriteLine("WVC\t"+ Get_Bool2Str( Wsel_AutoV_chk.Checked )); 	// voltage auto
				fs.WriteLine("WVU\t"+ Wsel_VoltUp_txt.Text);			// voltage up
				fs.WriteLine("WVD\t"+ Wsel_VoltDn_txt.Text );			// voltage down

				fs.WriteLine("WCS\t"+ Get_Bool2Str( Wsel_UseC_chk.Checked ));	// Current use-flag
				fs.WriteLine("WCC\t"+ Get_Bool2Str( Wsel_AutoC_chk.Checked ));	// Current auto
				fs.WriteLine("WCU\t"+ Wsel_CurrUp_txt.Text );			// Current up
				fs.WriteLine("WCD\t"+ Wsel_CurrDn_txt.Text );			// Current down

				fs.WriteLine("WOS\t"+ Get_Bool2Str( Wsel_UseO_chk.Checked ));	// output use-flag

				fs.WriteLine("WTC\t"+ Get_Bool2Str( Wsel_AutoT_chk.Checked ));	// Time auto
				fs.WriteLine("WTF\t"+ Get_Bool2Str( Wsel_TimeFix_chk.Checked ));	// Time fixed
				fs.WriteLine("WTS\t"+ Wsel_TimeSp_txt.Text );			// Time sec.
				fs.WriteLine("WTW\t"+ Wsel_TimeWp_txt.Text );			// Time work range
				// The unit is stored as an index, which is -1 when nothing is selected.
				fs.WriteLine("WTU\t"+ Wsel_TimeUnit_cmb.SelectedIndex.ToString() );// Time unit

				fs.WriteLine("DFF\t"+ Dsel_SaveFolder_txt.Text);		// folder name
				fs.WriteLine("DFN\t"+ Dsel_SaveFile_txt.Text);		// file name

				fs.WriteLine("DPI\t"+ Dsel_SamplingInterval_num.Value.ToString());	// Sampling Interval No.
				fs.WriteLine("DPN\t"+ Dsel_SamplingNum_num.Value.ToString());	// Sampling Data No.
				fs.WriteLine("DPC\t"+ Get_Bool2Str( Dsel_SamplingNum_chk.Checked));	// Sampling Data mode
				fs.WriteLine("DPM\t"+ Get_Bool2Str( Dsel_SamplingMax_chk.Checked));	// Sampling Data mode
				// Like the folder radios, these groups emit one key per checked option and nothing
				// for the others.
				if(Dsel_AllFileData_rd.Checked){ fs.WriteLine("DPF\t1");}	// all file sampling
				if(Dsel_AllLoadData_rd.Checked){ fs.WriteLine("DPA\t1");}	// all data sampling
				if(Dsel_AllWaveData_rd.Checked){ fs.WriteLine("DPW\t1");}	// wave data sampling

				fs.WriteLine("DLN\t"+ Dsel_ListSamplNum_num.Value.ToString());// min-max sample No.
				fs.WriteLine("DLM\t"+ Get_Bool2Str( Dsel_ListDataNumOrg_chk.Checked));	// min-max max sampling data No
				fs.WriteLine("DLC\t"+ Get_Bool2Str( Dsel_ListSamplNum_chk.Checked));		// min-max sampling data No
				if(Dsel_ListState_rd.Checked){ fs.WriteLine("DLS\t1");} 	// min-max list Status
				if(Dsel_ListOut_rd.Checked){ fs.WriteLine("DLO\t1");}	// min-max list Output value

				if(Dsel_ListRowSel_rd.Checked){ fs.WriteLine("DTR\t1");} 	// Data extraction from row
				if(Dsel_ListColSel_rd.Checked){ fs.WriteLine("DTC\t1");}	// Data extraction from column

 				if(Dsel_HeaderOn_rd.Checked){ fs.WriteLine("DHN\t1"); } 	// data header output
				if(Dsel_HeaderOff_rd.Checked){ fs.WriteLine("DHF\t1"); }	// data header no-output

 				if(Dsel_DataNumOrg_rd.Checked){ fs.WriteLine("DNO\t1"); }	// Data No. initialize value change
				if(Dsel_DataNumZero_rd.Checked){ fs.WriteLine("DNZ\t1"); }// Data No. actually clock

				if(Dsel_StateNormal_rd.Checked){ fs.WriteLine("DSN\t1"); }	// Special Status code-display
				if(Dsel_StateCase_rd.Checked){ fs.WriteLine("DSC\t1"); }
				if(Dsel_StateOff_rd.Checked){ fs.WriteLine("DSF\t1"); }
				if(Dsel_StateOut_rd.Checked){ fs.WriteLine("DST\t1"); }
				if(Dsel_StateMode_rd.Checked){ fs.WriteLine("DSM\t1"); }
				if(Dsel_StateLimit_rd.Checked){ fs.WriteLine("DSL\t1"); }
				if(Dsel_StateArm_rd.Checked){ fs.WriteLine("DSA\t1"); }

				// Close flushes the buffered lines; if any write throws, the catch only closes the
				// writer and the caller gets no signal.
				fs.Close();
			}catch{ if(fs!=null){fs.Close();}}
		}

        // "再生データ名"セレクト　のデータ非読込ﾁｪｯｸﾎﾞﾀﾝ
		private void Fsel_DataNoLoad_chk_CheckedChanged(System.Object sender,System.EventArgs e)
		{
            // Toggling the no-load box refreshes the wave view first and then re-applies the
            // enable rules.
            WselCsvFile2WaveView();
			Fsel_EnablePanel();
		}

        // "再生データ名"セレクト　の日付範囲ﾁｪｯｸﾎﾞﾀﾝ
		private void Fsel_Date_chk_CheckedChanged(System.Object sender,System.EventArgs e)
		{
			// Enable states are refreshed first; the list is rebuilt with the date filter only
			// while the date group is enabled, and the empty name selects row 0, or the last row
			// in auto-latest mode.
			Fsel_EnablePanel();
            if(Fsel_RangeDate_grp.Enabled){
		        Fsel_Set_List2DataFile("");
                WselCsvFile2WaveView();
            }
		}

		// "再生データ名"セレクト　アクセス制限
		private void Fsel_EnablePanel()
        {
			// Control states are left alone while s_BootFlag is set.
			if(s_BootFlag){ return; }

			Fsel_StartDate_dtp.Enabled = Fsel_StartDate_chk.Checked;
			Fsel_EndDate_dtp.Enabled = Fsel_EndDate_chk.Checked;

			// Each folder's text box and browse button share one Enabled value, taken from
			// Not_BoolFlag of that folder's radio button.
			Fsel_LogFolder_1_bt.Enabled = Fsel_LogFolder_1_txt.Enabled = Not_BoolFlag(Fsel_SubFolder_1_rd.Checked);
			Fsel_LogFolder_2_bt.Enabled = Fsel_LogFolder_2_txt.Enabled  = Not_BoolFlag(Fsel_SubFolder_2_rd.Checked);
			Fsel_LogFolder_3_bt.Enabled = Fsel_LogFolder_3_txt.Enabled  = Not_BoolFlag(Fsel_SubFolder_3_rd.Checked);
			Fsel_LogFolder_4_bt.Enabled = Fsel_LogFolder_4_txt.Enabled  = Not_BoolFlag(Fsel_SubFolder_4_rd.Checked);
			Fsel_LogFolder_5_bt.Enabled = Fsel_LogFolder_5_txt.Enabled  = Not_BoolFlag(Fsel_SubFolder_5_rd.Checked);

			File_LoadCont_lbl.Enabled = Draw_WaveViewCont_lbl.Enabled = Not_BoolFlag(Fsel_DataNoLoad_chk.Checked);

			Wsel_EnableDataFilePanel();
		}

		// フォルダ（１−５）選択ボタン
		private void Fsel_SubFolder_1_bt_Click(System.Object sender,System.EventArgs e)
		{
			// Each button passes its own text box and a full-width digit that is shown in the
			// folder prompt.
			Fsel_SubFolderButton(Fsel_LogFolder_1_txt,"１");
		}
		private void Fsel_SubFolder_2_bt_Click(System.Object sender,System.EventArgs e)
		{
			Fsel_SubFolderButton(Fsel_LogFolder_2_txt,"２");
		}
		private void Fsel_SubFolder_3_bt_Click(System.Object sender,System.EventArgs e)
		{
			Fsel_SubFolderButton(Fsel_LogFolder_3_txt,"３");
		}
		private void Fsel_SubFolder_4_bt_Click(System.Object sender,System.EventArgs e)
		{
			Fsel_SubFolderButton(Fsel_LogFolder_4_txt,"４");
		}
		private void Fsel_SubFolder_5_bt_Click(System.Object sender,System.EventArgs e)
		{
			Fsel_SubFolderButton(Fsel_LogFolder_5_txt,"５");
		}
		private void Fsel_SubFolderButton( TextBox txt, string msg )
		{
			string bfr = SaveFolderSelect(txt.Text,"ログフォルダ "+msg+" を選択\r\n");
			// An empty result from SaveFolderSelect leaves the current path unchanged.
			if(0 < bfr.Length)
            {
				txt.Text = bfr;
			}
		}

		// フォルダ（１−５）抽出ｻﾌﾞﾌｫﾙﾀﾞ選択ﾗｼﾞｵﾎﾞﾀﾝ
		private void Fsel_SelectFolder_rd_CheckedChanged(System.Object sender,System.EventArgs e)
		{
            // CheckedChanged fires on the button being cleared as well as on the one being set;
            // testing Checked makes the folder rebuild run once per switch.
            if(((RadioButton)sender).Checked){
		        Fsel_DataFolderList_Update("");
                Fsel_EnablePanel();
            }
		}

		// USBｳｨﾝﾄﾞｳﾌｫｰﾑ変換ﾁｪｯｸﾎﾞﾀﾝ
		private void Fsel_DorbetraUsbForm_chk_CheckedChanged(System.Object sender,System.EventArgs e)
		{
			// Switching between USB and normal naming changes which files qualify, so the folder
			// list is rebuilt from scratch.
			Fsel_DataFolderList_Update("");
		}

		//　再生データフォルダの更新
		private void Fsel_DataFolderList_Update( string dname )
		{
            // Ignored during boot, so loading saved settings does not trigger folder scans.
            if(s_BootFlag){ return; }

			string bfr;

			// Every list, the grid, s_FnameData and the labels are cleared before scanning, so an
			// invalid path leaves them empty and disabled.
			Fsel_DataFolder_lbl.Enabled = false;
			Fsel_DataFolder_lst.Enabled = false;
			Fsel_DataFolder_lst.Items.Clear();

			Wsel_DataFolder_lbl.Enabled = false;
			Wsel_DataFolder_cmb.Enabled = false;
			Wsel_DataFolder_cmb.Items.Clear();

			Fsel_DataFile_dgv.Rows.Clear();
			Wsel_DataFile_cmb.Items.Clear();

			s_FnameData.Clear();
			Fsel_DataFileNum_lbl.Text = "";
			Wsel_LogFolder_lbl.Text = "";

			bfr = Fsel_GetSelect_FolderPath();
			// With no valid root folder, only the wave view is refreshed and the cleared lists
			// stay disabled.
			if(bfr.Length < 1){
				WselCsvFile2WaveView();
				 return;
			}

			//マウスカーソルを待機カーソルにする
			Cursor bgc = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			try {
                // i skips the root path and its separator. For "D:\log", a subfolder "D:\log\run1"
                // gives Substring(7) = "run1".
                int i = bfr.Length + 1;
                // A bare drive such as "C:" names the drive's current directory, so a backslash is
                // added; then "C:\run1" with i = 3 gives "run1".
                string path = (bfr.Length == 2 ? (bfr+"\\") : (bfr));
                foreach (string drctn in System.IO.Directory.GetDirectories(path))
                {
					string sub = drctn.Substring(i);
					Fsel_DataFolder_lst.Items.Add(sub);
					Wsel_DataFolder_cmb.Items.Add(sub);
				}
			} catch {}

			System.Windows.Forms.Cursor.Current = bgc;
			Wsel_LogFolder_lbl.Text = bfr;

			// Subfolders make the user choose one; with none, the root folder itself is scanned
			// for CSV files and grouped.
			if(0 < Fsel_DataFolder_lst.Items.Count){
				Fsel_DataFolder_lbl.Enabled = true;
				Fsel_DataFolder_lst.Enabled = true;
				Wsel_DataFolder_lbl.Enabled = true;
				Wsel_DataFolder_cmb.Enabled = true;
			}else{
				Fsel_Set_FileName2List(Fsel_GetSelect_FolderPath()	);
				Fsel_Set_List2DataFile(dname);
			}
			Fsel_DataFolder_lst.Refresh();
			Wsel_DataFolder_cmb.Refresh();

			WselCsvFile2WaveView();
		}

		//　再生データファルダーパスの取得
		private string Fsel_GetSelect_FolderPath( )
		{
			string bfr ="";

			// Get_DelLastRootCode is applied to the checked folder's text; when the sixth radio
			// (SubFolder_0) is checked none matches, and the empty result is returned.
			if(Fsel_SubFolder_1_rd.Checked){ bfr = Get_DelLastRootCode(Fsel_LogFolder_1_txt.Text); }
			if(Fsel_SubFolder_2_rd.Checked){ bfr = Get_DelLastRootCode(Fsel_LogFolder_2_txt.Text); }
			if(Fsel_SubFolder_3_rd.Checked){ bfr = Get_DelLastRootCode(Fsel_LogFolder_3_txt.Text); }
			if(Fsel_SubFolder_4_rd.Checked){ bfr = Get_DelLastRootCode(Fsel_LogFolder_4_txt.Text); }
			if(Fsel_SubFolder_5_rd.Checked){ bfr = Get_DelLastRootCode(Fsel_LogFolder_5_txt.Text); }

			// A two-character drive path is tested with a trailing backslash but returned without
			// one, because callers append the separator themselves; any path that does not exist
			// yields "".
			if(2 < bfr.Length){
				if(System.IO.Directory.Exists(bfr)){ return bfr; }
			}else if(2 == bfr.Length){
				if(System.IO.Directory.Exists(bfr+"\\")){ return bfr; }
			}
			return "";
		}

		//　データフォルダリストでの選択
		private void Fsel_DataFolder_lst_Click(System.Object sender,System.EventArgs e)
		{
            // The auto check runs before the update, so the new folder's list is built under the
            // current auto-latest state.
            Wsel_Set_AutoChk();
			Fsel_DataFolderUpdate(Fsel_DataFolder_lst.SelectedIndex,"");
		}
		private void Fsel_DataFolder_lst_KeyUp(System.Object sender,System.Windows.Forms.KeyEventArgs e)
		{
			// The Up and Down arrows change the selection without a click.
			if(e.KeyCode == Keys.Up ||	e.KeyCode == Keys.Down ){	// Up / Down key
                // The Up and Down keys move the selection without a click, so the same update runs
                // here.
                Wsel_Set_AutoChk();
   				Fsel_DataFolderUpdate(Fsel_DataFolder_lst.SelectedIndex,"");
			}
		}

		//　再生ファイルリストでの選択
		private void Fsel_DataFile_dgv_Click(System.Object sender,System.EventArgs e)
		{
            // The grid row index is used directly as the combo index; this relies on both list
            // builders adding grid rows and combo items in the same order.
            int no = SelectDataGridViewRow(Fsel_DataFile_dgv);

            Wsel_DataFile_cmb.SelectedIndex = no;
            Wsel_Set_AutoChk();
            WselCsvFile2WaveView();
		}
		private void Fsel_DataFile_dgv_KeyUp(System.Object sender,System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up ||	e.KeyCode == Keys.Down ){	// Up / Down key
                int no = SelectDataGridViewRow(Fsel_DataFile_dgv);

                Wsel_DataFile_cmb.SelectedIndex = no;
                Wsel_Set_AutoChk();
    	        WselCsvFile2WaveView();
			}
		}

		// 日付範囲
		private void Fsel_Date_dtp_ValueChanged(System.Object sender,System.EventArgs e)
		{
            // A date change reloads the selected subfolder; with no selection (-1), the names
            // already in s_FnameData are only regrouped.
            Fsel_DataFolderUpdate(Fsel_DataFolder_lst.SelectedIndex,"");
		}

		//　新規データファイル確認
		private bool Fsel_CheckNewFile( )
		{
			string path;

            // Polling applies only in auto-latest mode and is skipped while s_DataConvState is
            // true.
            if( false == Chk_AutoLastDataFile() || true == s_DataConvState ){ return false; }

			// Below AUTO_UPDATE_TIME each call only counts and returns true;
			// Fsel_Set_FileName2List resets the counter to 0 after every scan.
			s_UpdateCount++;
			if(s_UpdateCount < AUTO_UPDATE_TIME){ return true; }

			int no = Wsel_DataFolder_cmb.SelectedIndex;

			if(0 <= no){ path = Get_LogFolderPath(no); } 	// folder selected
			else{ 		path = Fsel_GetSelect_FolderPath(); }	// folder non-selected

			// With threshold T, call T only compares file counts and call T+1 does a full rescan,
			// which resets the counter and restarts the cycle.
			if(AUTO_UPDATE_TIME < s_UpdateCount){	// Auto updete
				if(no < 0 ){
					Fsel_Set_FileName2List(path);
				}
				Fsel_DataFolderUpdate(no,"");

			}else if( Fsel_DataFolder_lst.Items.Count < 1 || 0 <= no ){	// folder non-selected
				try{
					// A directory error here falls through to false.
					if(s_CsvFileNum != Directory.GetFiles(path,"T20*.csv").Length){ return true; }

				}catch{ }
			}
			return false;
		}

		//　再生データフォルダの更新
		private void Fsel_DataFolderUpdate( int no, string dname )
		{
            if(s_BootFlag){ return; }

			string path;

			// A valid index keeps the list and combo in step and rescans that subfolder before
			// regrouping.
			if(0 <= no){
				Fsel_DataFolder_lst.SelectedIndex = no;
				Wsel_DataFolder_cmb.SelectedIndex = no;
				Fsel_DataFolder_lst.Refresh();  // 画面の再描画
                path = Get_LogFolderPath(no); 					// folder selected
				Fsel_Set_FileName2List( path );
			}
			Fsel_Set_List2DataFile(dname);
			WselCsvFile2WaveView();
		}
		private string Get_LogFolderPath(int no)
		{
			// Root path plus "\" plus the subfolder's name; no must be a valid index into
			// Fsel_DataFolder_lst. For root "C:" and "run1" it gives "C:\run1".
			string path;
			path =Fsel_GetSelect_FolderPath();
			path += "\\";
			path += Fsel_DataFolder_lst.Items[no] ;

			return path;
		}

        private void Fsel_Set_FileName2List(string path)
		{
			// Resetting s_UpdateCount here restarts Fsel_CheckNewFile's countdown after every
			// scan.
			s_FnameData.Clear();

			Fsel_DataFileNum_lbl.Text = "";

			s_UpdateCount = 0;

			// A missing folder sets the count to 0 and returns with the list empty and the cursor
			// unchanged.
			if( ! System.IO.Directory.Exists( path ) ){
				s_CsvFileNum = 0;
				return;
			}

			//マウスカーソルを待機カーソルにする
			Cursor bgc = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			// The load label shows red while the scan runs and blue when it ends.
			File_LoadCont_lbl.ForeColor = Color.Red;
			File_LoadCont_lbl.Refresh();

            // iNum strips the folder and its separator, leaving bare file names.
            int iNum = path.Length + 1;

			try {
				if(true == Fsel_DorbetraUsbForm_chk.Checked ){
					int val = 0;
					// In USB mode a name is kept only if its first four characters parse as an
					// integer; for example "0012.csv" is kept.
					foreach (string fname in System.IO.Directory.GetFiles(path,"????.csv"))
					{
						string st = fname.Substring(iNum);
						if(int.TryParse(st.Substring(0,4), out val)){
							s_FnameData.Add(st);
						}
					}
				}else{
					// In normal mode every "T20*.csv" name is kept as it is.
					foreach (string fname in System.IO.Directory.GetFiles(path,"T20*.csv"))
					{
						s_FnameData.Add(fname.Substring(iNum));
					}
				}
				// s_CsvFileNum is updated only when the scan finishes; after an exception it keeps
				// its old value, while s_FnameData keeps the names added before the error.
				s_CsvFileNum = s_FnameData.Count;

			} catch {}

			// A plain string sort; because the numbers in the names have fixed width, this order
			// matches numeric order, and the list builders depend on it.
			if(1 < s_FnameData.Count){	// ﾌｧｲﾙ名文字順へｿｰﾄ
				s_FnameData.Sort();
			}

			Fsel_DataFileNum_lbl.Text = s_FnameData.Count.ToString();
			Fsel_DataFileNum_lbl.Refresh();  // 画面の再描画

			File_LoadCont_lbl.ForeColor = Color.Blue;
			File_LoadCont_lbl.Refresh();

			//マウスカーソルを元に戻す
			System.Windows.Forms.Cursor.Current = bgc;
		}
		private void Fsel_Set_List2DataFile( string dname )
		{
			//マウスカーソルを待機カーソルにする
			Cursor bgc = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			// The USB box chooses how names are grouped into rows.
			if(true == Fsel_DorbetraUsbForm_chk.Checked){
				Fsel_Set_UsbList2DataFile();
			}else{
				Fsel_Set_LogList2DataFile();
			}

			// Row choice: the last row in auto mode, otherwise the row whose column 0 equals
			// dname, otherwise row 0. With three rows and dname equal to row 1's name, i = 1.
			int i =  Fsel_DataFile_dgv.Rows.Count;
			if(0 < i){
				i = 0;
				if(Chk_AutoLastFile() ){	// Always Last-file
					i = Fsel_DataFile_dgv.Rows.Count -1 ;

				}else if( 0 < dname.Length ){	// check the same file
					for(int j=0; j<Fsel_DataFile_dgv.Rows.Count; j++){
						if(Get_DataGridViewStr( 0, j, Fsel_DataFile_dgv)==dname){ i = j; break;}
					}
				}
				// Setting both the grid cell and the combo index keeps the two views on the same
				// file.
				Fsel_DataFile_dgv.CurrentCell = Fsel_DataFile_dgv.Rows[i].Cells[0];
				Wsel_DataFile_cmb.SelectedIndex = i;
			}
			//マウスカーソルを元に戻す
			System.Windows.Forms.Cursor.Current = bgc;
		}

		// 再生ファイルリストの自動更新
		private bool Chk_AutoLastFile()
		{
			// True when either the latest-file box is on or Chk_AutoLastDataFile reports
			// auto-latest.
			if( Not_BoolFlag(Fsel_LatestFile_chk.Checked) ){
				if( 	Not_BoolFlag(Chk_AutoLastDataFile()) ){ return false; }
			}
			return true;
		}
		
		//-- comma separated data list to date file --
		private void Fsel_Set_LogList2DataFile( )
		{
			Int32 lineNum;
			Int32 lcnt = 0;
			Int32 fcnt = 0;
			Int32 max = s_FnameData.Count;

			// Dates become eight-digit yyyyMMdd integers, so a later day always compares as
			// larger.
			int startday = int.Parse( Fsel_StartDate_dtp.Value.ToString("yyyyMMdd") );
			int enday = int.Parse( Fsel_EndDate_dtp.Value.ToString("yyyyMMdd") );

			Fsel_DataFile_dgv.Rows.Clear();
			Wsel_DataFile_cmb.Items.Clear();

			for(int fd=0; fd<max; fd++){
				lineNum = 0;
				// A name must be longer than 22 characters, and characters 17 to 22 must parse as
				// a sequence number. Any name that fails ends the whole scan, and a 0 starts a new
				// group.
				if(22 < s_FnameData[fd].Length && Int32.TryParse(s_FnameData[fd].Substring(17,6), out lineNum)){
					if(lineNum==0){
						if(0 < fcnt){ 
							// When a new group starts, the count for the previous accepted group
							// goes into column 1 of the last row.
							Fsel_DataFile_dgv[1,lcnt-1].Value = fcnt.ToString();	// Upload previous file length 
						} 
                        fcnt = 0;
                        int month = 0;
						// Characters 1 to 8 are the group's date, checked only against the bounds
						// whose boxes are on; column 2 keeps the index into s_FnameData.
						if(	Int32.TryParse( s_FnameData[fd].Substring(1,8), out month) ){	// Date check format
						    if( (Fsel_StartDate_chk.Checked==false || startday <= month ) && 
						           (Fsel_EndDate_chk.Checked==false ||month <= enday ) )
							{
								Fsel_DataFile_dgv.Rows.Add();
								Fsel_DataFile_dgv[0,lcnt].Value = s_FnameData[fd];
								Fsel_DataFile_dgv[2,lcnt].Value = fd.ToString();
                                // １６文字　Array-index[0,...,15] + 拡張子
								Wsel_DataFile_cmb.Items.Add(s_FnameData[fd].Substring(0,16) );
								fcnt = 1;
								lcnt++;
							}
						}
					}else if( 0 < fcnt ){
						fcnt++;	// Add data lines to file
					}
				}else{ break; }
			}
			// The last group has no following zero, so its count is written after the loop.
			if(0 < fcnt){ 
				Fsel_DataFile_dgv[1,lcnt-1].Value = fcnt.ToString();	// Upload previous file length
			}
			Fsel_DataFile_dgv.Refresh();  // 画面の再描画
			Wsel_DataFile_cmb.Refresh();	// 選択値反映
		}

		//-- Usb-format data list to date file --
		private void Fsel_Set_UsbList2DataFile( )
		{
			Fsel_DataFile_dgv.Rows.Clear();
			Wsel_DataFile_cmb.Items.Clear();

			// The full folder path is needed to open each file and read its header: the root, plus
			// the selected subfolder if there is one.
			int selno = Wsel_DataFolder_cmb.SelectedIndex;
			string bfr = Fsel_GetSelect_FolderPath()+"\\";
			if(0 <= selno){ bfr = bfr +Fsel_DataFolder_lst.Items[selno] + "\\"; }

			Int32 lcnt = 0;
			Int32 fcnt = 0;
			Int32 m;
			Int32 max = s_FnameData.Count;

			int no = -1;
			int sdcnt = 0;
			int ln = 0;
			string sday = "";
			string tsday = "";

			for(int fd=0; fd<max; fd++){	// Convert the maximum number of file being saved to USB formatt
				if(Int32.TryParse(s_FnameData[fd].Substring(0,4), out m)){
					// ln is one more than the file's last data number; tsday is changed only when
					// a "Sample" header is found, so otherwise it keeps the previous file's value.
					ln = Get_UsbCsvDataLine(bfr + s_FnameData[fd], ref tsday); 		// Get file header

					// A new row starts when the number does not follow the previous one, when the
					// previous file held fewer than 1000 records, or when the sample-period text
					// changes. For files 0001 and 0002, with ln = 1000 for 0001 and the same
					// period, 0002 joins 0001's row with count 2.
					if( no != m  || sdcnt < 1000 || sday != tsday)  		// File Switch
					{
						if(0 < fcnt){
							Fsel_DataFile_dgv[1,lcnt-1].Value = fcnt.ToString();	// Upload previous file length
						}
						fcnt = 0;
						Fsel_DataFile_dgv.Rows.Add();
						Fsel_DataFile_dgv[0,lcnt].Value = s_FnameData[fd];
						Fsel_DataFile_dgv[2,lcnt].Value = fd.ToString();
						// The combo gets the four-digit number, while the grid gets the full name.
						Wsel_DataFile_cmb.Items.Add( s_FnameData[fd].Substring(0,4) );
						fcnt = 1;
						lcnt++;
						no = 1 + m;
					}else{ // same file
						fcnt ++;
						no = 1 + m;
					}
					sday = tsday;
					// The current file's values become the reference for the next file; for the
					// first file no is -1, so any non-negative number starts a row.
					sdcnt = ln;
				}else{ break; }
			}
			if(0 < fcnt){ 
				Fsel_DataFile_dgv[1,lcnt-1].Value = fcnt.ToString();	// Upload previous file length 
			} 
			Fsel_DataFile_dgv.Refresh();  // 画面の再描画
			Wsel_DataFile_cmb.Refresh();	// 選択値反映
		}
		private Int32 Get_UsbCsvDataLine(string fname, ref string tstr)
		{
			// A missing file returns 0, which is below 1000, so the next file always starts a new
			// row.
			if(false == System.IO.File.Exists(fname) ){ return 0; }

			Int32 m=-1;
			Int32 no;
			Int32 cnt = 0;
			string[] words;
			Int32 pp,len;
			System.IO.StreamReader sr=null;

			try{
				// FileShare.ReadWrite allows a file that another process still has open for
				// writing to be read.
				FileStream fs = new FileStream(fname,FileMode.Open, FileAccess.Read,FileShare.ReadWrite);
				sr = new System.IO.StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis") );
				while(0 <= sr.Peek()) 	//  末尾は-1
				{
					string s = sr.ReadLine();
					words = s.Split(',');
					// Lines with a non-numeric first field are headers. From "Sample: 10 sec", pp
					// = 6 and len = 10 - 6 = 4, so Substring(7,4) trimmed gives "10"; without
					// "sec", len is negative and tstr is left unchanged.
					if(false == Int32.TryParse(words[0],out no) ){
						if(0 <= words[0].IndexOf("Sample") ){
							pp = words[0].IndexOf(":") ;
							len = words[0].LastIndexOf("sec") -1 ;
							len = len - pp;
							if(0 < len){
								tstr = words[0].Substring(pp+1, len).Trim();
							}
						}
					}else{
						// Numeric lines overwrite m, so the last numbered row wins.
						m = no;
						if(4 <= words.Length){ cnt ++; }
					}
				}
				sr.Close();
			}catch{
				// Any read error sets m to 1, which makes the method return 2.
				m = 1;
				if(sr!=null){sr.Close();}
			}
			// Returns the last row number plus one: 999 gives 1000, and no numeric rows gives 0.
			return m+1 ;
		}
		
		//　Waveform Adjustment Parameter Selectinアクセス制限
		private void Wsel_EnablePanel( )
		{
			// Skipped during boot, like the Fsel enable method.
			if(s_BootFlag){ return; }

			Wsel_EnableDataFilePanel();

			Wsel_ReadFile_num.Enabled = Not_BoolFlag(Wsel_ExtractionNum_chk.Checked);

			// Threshold
			Wsel_VoltUp_txt.Enabled = Wsel_VoltDn_txt.Enabled = Not_BoolFlag(Wsel_AutoV_chk.Checked);
			Wsel_CurrUp_txt.Enabled = Wsel_CurrDn_txt.Enabled = Not_BoolFlag(Wsel_AutoC_chk.Checked);

			// Timing & Time range
			Wsel_TimeSp_txt.Enabled = Not_BoolFlag(Wsel_AutoT_chk.Checked);
			Wsel_TimeFix_chk.Enabled = Wsel_TimeSp_txt.Enabled;
			// The time-window box is usable only when the time value is editable and the
			// fixed-time box is off.
			Wsel_TimeWp_txt.Enabled = Wsel_TimeWp_lbl.Enabled  = ! Wsel_TimeFix_chk.Checked &&  Wsel_TimeSp_txt.Enabled;

			// LastFile & ReadFileList setup
			Wsel_DataFile_lbl.Enabled = Wsel_DataFile_cmb.Enabled = Not_BoolFlag(0 == Wsel_DataFile_cmb.Items.Count || true == Chk_AutoLastDataFile());
			Fsel_DataFile_dgv.Enabled = Fsel_DataFile_lbl.Enabled = Wsel_DataFile_cmb.Enabled;
			Fsel_LatestFile_chk.Enabled = Not_BoolFlag(Chk_AutoLastDataFile());
			// Date filtering is unavailable in single-file mode, in USB mode, and when latest-data
			// is checked.
			Fsel_RangeDate_grp.Enabled = Not_BoolFlag(Fsel_SubFolder_0_rd.Checked || Fsel_DorbetraUsbForm_chk.Checked || Wsel_LatestData_chk.Checked);

			string bfr ="";
			// In auto mode the grid is greyed, the dates are switched off, and the latest sorted
			// name is shown with its last four characters (the extension) removed.
			if(true == Chk_AutoLastDataFile() ){
				Fsel_DataFile_dgv.DefaultCellStyle.ForeColor =  Color.Gray;
				Fsel_DataFile_dgv.DefaultCellStyle.BackColor =  Color.White;
				Fsel_DataFile_dgv.DefaultCellStyle.SelectionForeColor =  Color.White;
				Fsel_DataFile_dgv.DefaultCellStyle.SelectionBackColor =  Color.IndianRed;
				if(0 < s_FnameData.Count){
					bfr = s_FnameData[s_FnameData.Count-1];
					bfr = bfr.Substring(0,bfr.Length-4);
				}
				Fsel_StartDate_chk.Checked  = false;
				Fsel_EndDate_chk.Checked  = false;
			}else{
				Fsel_DataFile_dgv.DefaultCellStyle.ForeColor = SystemColors.ControlText;
   				Fsel_DataFile_dgv.DefaultCellStyle.BackColor = SystemColors.Window;
				Fsel_DataFile_dgv.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
				Fsel_DataFile_dgv.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			}
			Wsel_LatestData_lbl.Text = bfr;

			// Binary Data read start-no ctrl.
			Wsel_Set_StartScrollBar();

			// Parameter Undo
			Wsel_Undo_bt.Enabled = 0 < s_Undo_Count;
			// The undo button's text colour is reset once no undo steps remain.
			if(s_Undo_Count==0){ Wsel_Undo_bt.ForeColor = SystemColors.ControlText; }
		}

		private void Wsel_EnableDataFilePanel( )
		{
			// bfr is false only in single-file mode (SubFolder_0), which hides the folder-based
			// controls.
			bool bfr = Not_BoolFlag(Fsel_SubFolder_0_rd.Checked);
			Wsel_LblFileNum_lbl.Enabled = Wsel_FileNum_lbl.Enabled = bfr;

			// start file No.
			Wsel_StartFile_lbl.Enabled = bfr;
			// The start spinner needs a positive Maximum and either a disabled or an unchecked
			// latest-data box, and it also follows bfr.
			Wsel_StartFile_num.Enabled = ( 0 < Wsel_StartFile_num.Maximum && (false == Wsel_LatestData_chk.Enabled || false == Wsel_LatestData_chk.Checked) ) ? bfr:false;
			Wsel_UpdateData_bt.Enabled  = 0 < Wsel_StartFile_num.Maximum && false == Chk_AutoLastDataFile();
			Wsel_Set_StartScrollBar();

			// LAST file_check
			Wsel_LatestData_chk.Enabled = Not_BoolFlag(Fsel_SubFolder_0_rd.Checked || Fsel_DorbetraUsbForm_chk.Checked);

			Wsel_LogFolderName_lbl.Visible = Wsel_LogFolder_lbl.Visible = bfr;
			Wsel_SingleFile_bt.Visible = Wsel_SingleFile_txt.Visible = Fsel_SubFolder_0_rd.Checked;
			// In single-file mode the start-time label takes another control's back colour when
			// the current sample period differs from the first one.
			Wsel_StartTime_lbl.BackColor = (Fsel_SubFolder_0_rd.Checked && s_SampleTopPeriod != s_SampleNowPeriod) ? Dsel_TimeWork_txt.BackColor : Wsel_SamplePeriod_lbl.BackColor;
		}

		
		// auto-updata chack
		private bool Chk_AutoLastDataFile()
		{
			// Auto-latest never applies in single-file or USB mode, whatever the latest-data box
			// says.
			if( Fsel_SubFolder_0_rd.Checked || Fsel_DorbetraUsbForm_chk.Checked ){ return false; }
			return Wsel_LatestData_chk.Checked;
		}

		// GRAPH再描画
		private void Wsel_WaveformUpdate_bt_Click(System.Object sender,System.EventArgs e)
		{
			Draw_Waveform_LogData( 1 );
		}

		// Preview start file no.
		private void Wsel_StartFile_num_ValueChanged(System.Object sender,System.EventArgs e)
		{
			// The spinner's value must lie within the scroll bar's Minimum and Maximum, or
			// assigning Value throws.
			Wsel_StartFile_hsb.Value = (int)Wsel_StartFile_num.Value;
			// The panel is refreshed only while the update button is disabled.
			if( Not_BoolFlag(Wsel_UpdateData_bt.Enabled) ){
				Wsel_EnablePanel();
		    }
		}

		// Preview start file no. scroll bar
		private void Wsel_StartFile_hsb_ValueChanged(System.Object sender,System.EventArgs e)
		{
			// If the scroll bar's range lags behind the spinner's, it is recomputed before the
			// value is copied back.
			if( Wsel_StartFile_hsb.Maximum < (int)Wsel_StartFile_num.Maximum ){
				Wsel_Set_StartScrollBar();
			}
			// The two handlers feed each other, but the loop stops because ValueChanged fires only
			// when the value actually changes.
			Wsel_StartFile_num.Value = Wsel_StartFile_hsb.Value;
		}

		// Preview data count
		private void Wsel_ReadFile_num_ValueChanged(System.Object sender,System.EventArgs e)
		{
			// A new read count changes the scroll bar's range.
			Wsel_Set_StartScrollBar();
		}

	} // MAIN CLASS

} // Namespace
