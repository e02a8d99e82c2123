/*
 * DORBETRA Check log datafile
 * ログデータの表示メイン
 * CSVファイルからローデータ配列に読み込みビットマップ配列に波形描画を行います。
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;

namespace ElreTec
{
    public partial class MainForm : Form
    {
        #region フォーム制御関係

        #region タブ選択 波形表示サイズ

        /// <summary>
        /// スクロールバー設定
        /// 引数の指定時間に表示データ10万点（波形サンプル20万点）を表す
        /// フルスクロールでは１０万点移動となる
        /// LargeChangeは スクロールバーが変更される大きさ => 10万点移動とする
        /// SmallChangeは スクロールバーの小スクロール動作の移動量 => LargeChangeの5分の1
        /// </summary>
        private void Wsel_Set_StartScrollBar()
        {
            // The page size is the number of files read per view: the maximum of the read-count
            // box when the extraction box is checked, otherwise its current value. The large
            // scroll step then moves to the next block of files.
            int mstp = (int)(Wsel_ExtractionNum_chk.Checked ? Wsel_ReadFile_num.Maximum : Wsel_ReadFile_num.Value);
            int sdmx = (int)Wsel_StartFile_num.Maximum;
            // When the page is larger than the highest start-file index, every file fits in one
            // page. The bar is disabled, and its page size is trimmed to cover the whole range.
            if (sdmx < mstp)
            {
                mstp = sdmx + 1; // 大きさ変更を20万点に抑える
                Wsel_StartFile_hsb.LargeChange = sdmx;
                Wsel_StartFile_hsb.Enabled = false;
            }
            else
            {
                Wsel_StartFile_hsb.Enabled = Wsel_StartFile_num.Enabled;
                // Maximum is rounded up to a whole number of pages, less one. For example, sdmx =
                // 250 and mstp = 100 give dv = 2 and Maximum = 299. Since a WinForms scroll bar
                // stops at Maximum - LargeChange + 1, the thumb can reach 200.
                int dv = sdmx / mstp;
                Wsel_StartFile_hsb.Maximum = (dv + 1) * mstp - 1; // 10万点スクロールにできない場合小スクロール動作を追加
            }
            Wsel_StartFile_hsb.LargeChange = mstp;
            // The small step is one fifth of a page, with a floor of 1. A page of 3 files would
            // otherwise give a step of 0.
            mstp = mstp / 5;
            if (mstp < 1) { mstp = 1; }
            Wsel_StartFile_hsb.SmallChange = mstp;
        }

        private void Wsel_UpdateData_bt_Click(object sender, EventArgs e)
        {
            // Re-reads the selected files from disk and then redraws, rather than only repainting
            // the data already loaded.
            WselCsvFile2WaveView();
        }
        private void Wsel_DateTime_chk_CheckedChanged(object sender, EventArgs e)
        {
            Draw_Waveform_LogData(2);
        }
        private void Wsel_Graph_chk_CheckedChanged(object sender, EventArgs e)
        {
            // A trace or auto-scale box changed under automatic time clears the undo history,
            // because the stored time strings no longer match the view.
            if (Wsel_AutoT_chk.Checked) { s_Undo_Count = 0; }
            // The panel state is refreshed before the redraw so the enabled controls match the new
            // trace choices.
            Wsel_EnablePanel();
            Draw_Waveform_LogData(0);
        }

        /// <summary>
        ///ｸﾞﾗﾌｻｲｽﾞまたはポップアップ選択で自動表示選択を決定するチェックボタンを初期化する
        /// </summary>
        private void Wsel_Set_AutoChk()
        {
            // While s_BootFlag is set, Draw_Waveform_LogData and the handlers here that test the
            // flag return at once. Setting the boxes therefore causes no redraw or reload. The
            // early return keeps a nested call from clearing the flag that an outer caller set.
            if (s_BootFlag) { return; }
            s_BootFlag = true;
            Wsel_AutoV_chk.Checked = true;
            Wsel_AutoC_chk.Checked = true;
            Wsel_AutoT_chk.Checked = true;
            Wsel_TimeFix_chk.Checked = false;
            s_Undo_Count = 0;
            s_BootFlag = false;
        }
        private void Wsel_TimeFix_chk_CheckedChanged(object sender, EventArgs e)
        {
            Wsel_EnablePanel();
        }
        private void Wsel_TimeUnit_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s_BootFlag) { return; }
            // Only a real change of unit converts the two time boxes. A SelectedIndex of -1,
            // meaning no selection, on either the old or new side skips the conversion but still
            // records the new index.
            if (s_TimeUnitSel != Wsel_TimeUnit_cmb.SelectedIndex)
            {
                if (0 <= s_TimeUnitSel && 0 <= Wsel_TimeUnit_cmb.SelectedIndex)
                {
                    int nut_Unit = s_TimeUnitSel;
                    int cnu_Unit = Wsel_TimeUnit_cmb.SelectedIndex;
                    Wsel_TimeUnitFloatConvert(0, Wsel_TimeSp_txt, nut_Unit, cnu_Unit);
                    Wsel_TimeUnitFloatConvert(0, Wsel_TimeWp_txt, nut_Unit, cnu_Unit);
                }
                // The undo history is cleared because its saved time strings are written in the
                // previous unit.
                s_TimeUnitSel = Wsel_TimeUnit_cmb.SelectedIndex;
                s_Undo_Count = 0;
                Wsel_EnablePanel();
            }
            // The redraw runs even when the unit did not change.
            Draw_Waveform_LogData(2);
        }
        private void Wsel_Undo_bt_Click(object sender, EventArgs e)
        {
            Wsel_UndoProcessing();
        }
        private void Wsel_UndoProcessing()
        {
            // s_Undo_Count is the number of saved start/width pairs; the newest pair sits at index
            // s_Undo_Count - 1. Setting s_BootFlag while writing the boxes stops
            // Wsel_Time_txt_TextChanged from zeroing the count. Mode 1 draws even when
            // OnlyWaveformButton_chk is unchecked.
            if (0 < s_Undo_Count)
            {
                s_Undo_Count--;
                s_BootFlag = true;
                Wsel_TimeSp_txt.Text = s_Undo_StrSp[s_Undo_Count];
                Wsel_TimeWp_txt.Text = s_Undo_StrEp[s_Undo_Count];
                s_BootFlag = false;
                Draw_Waveform_LogData(1);
                Wsel_EnablePanel();
            }
        }
        private void Wsel_TimeUnitFloatConvert(int mode, TextBox txt, int nut, int cnu)
        {
            // After the unit conversion, a result that double.ToString wrote in exponent form is
            // rewritten as a plain decimal.
            Wsel_TimeUnitConvert(mode, txt, nut, cnu);
            int p = txt.Text.IndexOf("E-");
            if (p < 0) { return; }
            int dd = Int32.Parse(txt.Text.Substring(p + 2));
            string set = "0";
            // The mantissa digits, with the point removed, are placed after dd zeros of a "0."
            // prefix. For example, "1.5E-05" gives p = 3 and dd = 5, so the prefix "0.0000" plus
            // "15" yields "0.000015". An exponent of 7 or more gives "0".
            if (dd < 7)
            {
                set = "0.000000000".Substring(0, dd + 1) + txt.Text.Substring(0, p).Replace(".", "");
                p = set.Length;
                // The rebuilt text is cut to the box's MaxLength so it still fits the field.
                if (txt.MaxLength < p) { set = set.Substring(0, txt.MaxLength); }
            }
            txt.Text = set;
        }
        private void Wsel_TimeUnitConvert(int mode, TextBox txt, int nut, int cnu)
        {
            // nm is the ratio of the old unit's scale to the new unit's scale, as returned by
            // Get_TimeUnitScale. Multiplying the parsed text by it re-expresses the same time in
            // the new unit.
            double nm = Get_TimeUnitScale(nut);
            nm /= Get_TimeUnitScale(cnu);
            double wr = Get_Str2Double(txt.Text) * nm;
            string wmx;
            // nm is reused here as a rounding factor. Mode 1 keeps finer decimals for minutes and
            // hours than the default mode does.
            switch (mode) {
            case 1:
                switch (cnu) {
                case TIME_UNIT_SECONDS: nm = 1; break;
                case TIME_UNIT_MINUTE: nm = 100; break;
                case TIME_UNIT_TIME: nm = 10000; break;
                case TIME_UNIT_DAY: nm = 1000000; break;
                default: nm = 1; break;
                }
                break;
            default:
                switch (cnu) {
                case TIME_UNIT_SECONDS: nm = 1; break;
                case TIME_UNIT_MINUTE: nm = 10; break;
                case TIME_UNIT_TIME: nm = 100; break;
                case TIME_UNIT_DAY: nm = 1000000; break;
                default: nm = 1; break;
                }
                break;
            }
            // Rounding to 1/nm keeps a fixed number of decimals per unit. In the default mode with
            // minutes, nm = 10, so 2.345 becomes Math.Round(23.45) / 10 = 2.3. Note that
            // Math.Round rounds halves to even. Seconds keep whole numbers, and days keep six
            // decimals.
            wr = Math.Round(wr * nm) / nm;
            wmx = wr.ToString();
            // Text longer than the box's MaxLength is cut to its first 11 characters.
            if(txt.MaxLength < wmx.Length){
                wmx = wmx.Substring(0, 11);
            }
            txt.Text = wmx;
        }
        private void Wsel_Vertical_txt_TextChanged(object sender, EventArgs e)
        {
            // Any edit resets the draw progress bar, so it no longer shows a completed draw for
            // the old values.
            Draw_WaveViewCont_pbr.Value = 0;
        }
        private void Wsel_Vertical_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key rejected by Check_FloatKeyTextBox is marked Handled, so the TextBox drops it.
            // The true argument here differs from the false passed for the time boxes. Enter
            // triggers a redraw whether or not the key check accepted it.
            if (!Check_FloatKeyTextBox(e.KeyChar, ((TextBox)sender).Text, true)) { e.Handled = true; }
            if (e.KeyChar == '\r') { Draw_Waveform_LogData(0); }
        }
        private void Wsel_Time_txt_TextChanged(object sender, EventArgs e)
        {
            Draw_WaveViewCont_pbr.Value = 0;
            // A time typed by the user clears the undo history. Wsel_UndoProcessing sets
            // s_BootFlag while it writes these boxes, so its own edits get past this reset.
            if (s_BootFlag) { return; }
            s_Undo_Count = 0;
            Wsel_EnablePanel();
        }
        private void Wsel_Time_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Check_FloatKeyTextBox(e.KeyChar, ((TextBox)sender).Text, false)) { e.Handled = true; }
            if (e.KeyChar == '\r') { Draw_Waveform_LogData(0); }
        }
        #endregion

        #region ファイル表示領域（単一ファイルロード）

        private void Wsel_ExtractionNum_chk_CheckedChanged(object sender, EventArgs e)
        {
            Wsel_EnablePanel();
        }
        private void Wsel_LatestData_chk_CheckedChanged(object sender, EventArgs e)
        {
            Wsel_EnablePanel();
            // The folder's file list is reloaded only when Chk_AutoLastDataFile reports that the
            // newest files should be shown.
            if (Chk_AutoLastDataFile()) { Fsel_DataFolderUpdate(Wsel_DataFolder_cmb.SelectedIndex, ""); }
        }
        private void Wsel_DataFolder_cmb_DropDownClosed(object sender, EventArgs e)
        {
            // Reloading happens only when the combo now differs from the folder list's selection,
            // so closing the dropdown on the same folder does nothing. The auto-scale boxes are
            // reset before the new folder loads.
            if (Fsel_DataFolder_lst.SelectedIndex != Wsel_DataFolder_cmb.SelectedIndex)
            {
                Wsel_Set_AutoChk();
                Fsel_DataFolderUpdate(Wsel_DataFolder_cmb.SelectedIndex, "");
            }
        }
        private void Wsel_DataFolder_cmb_KeyUp(object sender, KeyEventArgs e)
        {
            // Stepping through the combo with the Up and Down arrow keys reloads just as closing
            // the dropdown does.
            if ((Keys.Up == e.KeyCode) || (Keys.Down == e.KeyCode))
            {
                if (Fsel_DataFolder_lst.SelectedIndex != Wsel_DataFolder_cmb.SelectedIndex)
                {
                    Wsel_Set_AutoChk();
                    Fsel_DataFolderUpdate(Wsel_DataFolder_cmb.SelectedIndex, "");
                }
            }
        }
        private void Wsel_DataFile_cmb_DropDownClosed(object sender, EventArgs e)
        {
            if (SelectDataGridViewRow(Fsel_DataFile_dgv) != Wsel_DataFile_cmb.SelectedIndex)
            {
                // Moving the grid's current cell to the chosen row keeps SelectDataGridViewRow in
                // step with the combo. The comparison above then holds until the user picks
                // another file.
                Fsel_DataFile_dgv.CurrentCell = Fsel_DataFile_dgv.Rows[Wsel_DataFile_cmb.SelectedIndex].Cells[0];
                Wsel_Set_AutoChk();
                WselCsvFile2WaveView();
            }
        }
        private void Wsel_DataFile_cmb_KeyUp(object sender, KeyEventArgs e)
        {
            if ((Keys.Up == e.KeyCode) || (Keys.Down == e.KeyCode))
            {
                if (SelectDataGridViewRow(Fsel_DataFile_dgv) != Wsel_DataFile_cmb.SelectedIndex)
                {
                    Fsel_DataFile_dgv.CurrentCell = Fsel_DataFile_dgv.Rows[Wsel_DataFile_cmb.SelectedIndex].Cells[0];
                    Wsel_Set_AutoChk();
                    WselCsvFile2WaveView();
                }
            }
        }
        private void Wsel_SingleFile_bt_Click(object sender, EventArgs e)
        {
            string path = "";
            string dname = "";
            // path and dname stay empty when the single-file box holds no usable path, and the
            // dialog receives them as they are. An empty name returned from the dialog means
            // nothing is opened.
            Wsel_SingleFilePathSet(ref path, ref dname);
            string fname = CsvFileName_OpenDialog(path, dname);
            if (0 < fname.Length) { Wsel_OpenCsv_SingleFile(fname); }
            return;
        }
        private bool Wsel_SingleFilePathSet(ref string path, ref string dname)
        {
            int wp = Wsel_SingleFile_txt.Text.LastIndexOfAny(new char[] { '\\', '/' });
            // Rejects text with no separator (wp = -1) and text whose last separator is at index 0
            // or 1; for example, "a\b.csv" gives wp = 1 and returns false. In that case path and
            // dname are left unchanged.
            if (wp < 2) { return false; }
            path = Wsel_SingleFile_txt.Text.Substring(0, wp);
            dname = Wsel_SingleFile_txt.Text.Substring(wp + 1);
            return true;
        }
        private void Wsel_SingleFile_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens whatever path is typed in the box.
            if (e.KeyChar == '\r') { Wsel_OpenCsv_SingleFile(Wsel_SingleFile_txt.Text); }
        }
        private void DragDrop_CsvExtractedFile(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] s = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string fname in s)
                {
                    // The match ignores case and must end the name with ".csv" after at least one
                    // character. For example, "log.CSV" passes, while "log.csv.bak" fails because
                    // 4 characters do not remain after p. Only the first matching dropped file is
                    // opened.
                    int p = fname.ToLower().LastIndexOf(".csv");
                    if (0 < p && (4 == fname.Length - p))
                    {
                        Wsel_OpenCsv_SingleFile(fname);
                        break;
                    }
                }
            }
            return;
        }
        private void Wsel_OpenCsv_SingleFile(string fname)
        {
            Wsel_SingleFile_txt.Text = fname;
            // Refresh paints the new path immediately, before the longer load that may follow.
            Wsel_SingleFile_txt.Refresh();
            // Outside single-file mode, the path is only stored in the box and nothing is loaded.
            if (!Fsel_SubFolder_0_rd.Checked) { return; }
            // The boxes are reset under s_BootFlag so no handler redraws part way through. After
            // that, the folder list update and the tab switch bring up the newly loaded file.
            s_BootFlag = true;
            Wsel_UseV_chk.Checked = true;
            Wsel_UseC_chk.Checked = true;
            Wsel_UseO_chk.Checked = true;
            Wsel_AutoV_chk.Checked = true;
            Wsel_AutoC_chk.Checked = true;
            Wsel_AutoT_chk.Checked = true;
            Wsel_TimeFix_chk.Checked = false;
            s_Undo_Count = 0;
            s_BootFlag = false;
            Fsel_DataFolderList_Update("");
            Fsel_EnablePanel();
            tabControl1.SelectedIndex = 1; // 稼働データタブに移動
        }
        #endregion

        #region ファイル表示領域（データ読み込み処理）

        /// <summary>
        /// 指定フォルダCSVファイルからローデータ配列に読み込む
        /// 指定波形レンジに処理し、指定ビットマップ配列に波形描画を行います。
        /// </summary>
        private void WselCsvFile2WaveView()
        {
            // The wait cursor is saved and restored around the load. Fsel_LoadData always runs
            // first and clears the voltage, current and state lists. In single-file mode,
            // Fsel_SingleLoadData then reads the file named in Wsel_SingleFile_txt.
            if (s_BootFlag) { return; }
            Cursor bp = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            s_Undo_Count = 0;
            Fsel_LoadData();
            if (Fsel_SubFolder_0_rd.Checked) { Fsel_SingleLoadData(); }
            Wsel_EnablePanel();
            Dsel_EnablePanel(true);
            Draw_Waveform_LogData(0);
            Cursor.Current = bp;
        }

        /// <summary>
        /// 選択フォルダにあるログファイルを波形表示領域に取り込みを行う。
        /// 条件指定に従いメモリ一杯取り込まない制御ができる
        /// </summary>
        private void Fsel_LoadData()
        {
            // mc = -1, the no-load case, still clears the lists and labels below but reads no
            // file.
            int mc = Fsel_DataNoLoad_chk.Checked ? -1 : Wsel_DataFile_cmb.SelectedIndex;
            Wsel_FileNum_lbl.Text = Dsel_FileNum_lbl.Text = "0";
            Wsel_SampleTopFile_lbl.Text = "";
            Wsel_SampleDataNum_lbl.Text = "0";
            Wsel_SamplePeriod_lbl.Text = "";
            s_SampleTopNum = 0;
            s_SampleTopPeriod = 0;
            s_SampleNowPeriod = 0;
            s_DorbetraTypeForm = true;
            s_VoltData.Clear();
            s_CurrData.Clear();
            s_StateData.Clear();
            File_LoadCont_pbr.Value = 0;
            Draw_WaveViewCont_pbr.Value = 0;

            // ●スタートファイル番号、表示時間情報リセット処理
            if (Dsel_DataFile_lbl.Text != Wsel_DataFile_cmb.Text) { Wsel_StartFile_num.Value = 0; }
            Dsel_DataFile_lbl.Text = "";

            // With nothing to load, the start-file range collapses to 0.
            if (mc < 0) {
                Wsel_StartFile_num.Maximum = Dsel_StartFile_num.Maximum = 0;
                Wsel_StartFile_hsb.Maximum = 0;
                return;
            }
            Dsel_DataFile_lbl.TextAlign = ContentAlignment.MiddleCenter;
            Dsel_DataFile_lbl.Text = Wsel_DataFile_cmb.Text;

            // ●ファイル数、スタートサール設定
            int rp = Get_Str2Int(Fsel_DataFile_dgv[1, mc].Value.ToString());
            int wp = Get_Str2Int(Fsel_DataFile_dgv[2, mc].Value.ToString());
            int df = (int)Wsel_StartFile_num.Value;
            int mn = Wsel_ExtractionNum_chk.Checked ? (int)Wsel_ReadFile_num.Maximum : (int)Wsel_ReadFile_num.Value;

            Wsel_FileNum_lbl.Text = Dsel_FileNum_lbl.Text = rp.ToString();
            Wsel_StartFile_num.Maximum = rp - 1;
            Dsel_StartFile_num.Maximum = Wsel_StartFile_num.Maximum;
            Wsel_StartFile_hsb.Maximum = (int)Wsel_StartFile_num.Maximum;
            // In latest-data mode the start is chosen so that the last mn files are read. For
            // example, rp = 12 and mn = 5 give df = 7, which reads files 7 through 11. When rp =
            // 3, df would be -2, so it is clamped to 0.
            if (Chk_AutoLastDataFile())
            {
                df = rp - mn;
                if (df < 0) { df = 0; }
                Wsel_StartFile_num.Value = df;
            }
            Wsel_Set_StartScrollBar();

            // ●リード総数計算
            if (rp < mn) { mn = rp; }
            if (rp < df) { return; }
            if (rp < (df + mn)) { rp -= df; } else { rp = mn; }

            // ●ログデータ取り込み
            wp += df;
            string fname = Wsel_LogFolder_lbl.Text;
            // The folder name is appended only when a folder is selected; otherwise files are read
            // straight from the log folder.
            if (0 <= Wsel_DataFolder_cmb.SelectedIndex) { fname = fname + "\\" + Wsel_DataFolder_cmb.Text; }
            int f0 = 0;
            Stopwatch wc = new Stopwatch();
            wc.Start();
            // The progress bar is scaled by 10 per file, plus one step.
            File_LoadCont_pbr.Maximum = rp * 10 + 1;
            for (int i = 0; i < rp && f0 == 0; i++)
            {
                ProgrBar_SmoothCont(File_LoadCont_pbr, (i + 1) * 10);
                f0 += Read_CsvDataFile(fname, s_FnameData[wp]);
                wp++;
            }
            Fsel_DataFolder_lst.Refresh();
            Fsel_DataFile_dgv.Refresh();
            wc.Stop();
            Debug_DrawTime_lbl.Text = "Fs: " + wc.ElapsedMilliseconds.ToString() + "mS";

            // The "Error" text in Wsel_SampleDataNum_lbl is what Draw_Waveform_LogData checks to
            // paint the error view instead of waveforms. The message was already set inside
            // Read_CsvDataFile.
            if (0 < f0)
            {
                Wsel_SamplePeriod_lbl.Text = "";
                Wsel_SampleDataNum_lbl.Text = "Error";
                File_LoadCont_pbr.Value = 0;
                return;
            }
            ProgrBar_FastMaxSet(File_LoadCont_pbr);
            Wsel_SampleTopFile_lbl.Text = Wsel_StartFile_num.Value.ToString();
            Wsel_SampleDataNum_lbl.Text = s_VoltData.Count.ToString();
            // The top sample number is the start-file index times 1000.
            s_SampleTopNum = ((long)Wsel_StartFile_num.Value) * 1000;
            // The header of the last file read sets Wsel_SamplePeriod_lbl. A label that is not a
            // number leaves the period at 0, as in single-file mode.
            Decimal.TryParse(Wsel_SamplePeriod_lbl.Text, out s_SampleNowPeriod);
            s_SampleTopPeriod = s_SampleNowPeriod;
        }
        private void Fsel_SingleLoadData()
        {
            string path = "";
            string dname = "";
            if (!Wsel_SingleFilePathSet(ref path, ref dname)) { return; }
            int f0 = 0;
            Stopwatch wc = new Stopwatch();
            wc.Start();
            File_LoadCont_pbr.Value = 0;
            File_LoadCont_pbr.Maximum = 100;
            Draw_WaveViewCont_pbr.Value = 0;
            // The bar jumps to 95 before the single read because a single file gives no finer
            // progress points.
            ProgrBar_SmoothCont(File_LoadCont_pbr, 95);
            f0 = Read_CsvDataFile(path, dname);
            wc.Stop();
            Debug_DrawTime_lbl.Text = "Fs: " + wc.ElapsedMilliseconds.ToString() + "mS";
            if (0 < f0)
            {
                // Code 2 returns before Read_CsvDataFile sets any message, so the missing-file
                // text is written here. Other errors already carry their own message.
                if (2 == f0) { Wsel_ErrorMsg_lbl.Text = "ファイルがありません"; }
                Wsel_SamplePeriod_lbl.Text = "";
                Wsel_SampleDataNum_lbl.Text = "Error";
                File_LoadCont_pbr.Value = 0;
                return;
            }
            Wsel_SampleTopFile_lbl.Text = "0";
            Wsel_SampleDataNum_lbl.Text = s_VoltData.Count.ToString();
            Dsel_DataFile_lbl.TextAlign = ContentAlignment.MiddleLeft;
            Dsel_DataFile_lbl.Text = dname;
            // A false result from Read_SingleSampleSet is not reported. The message label is
            // emptied and the load still counts as successful.
            if (!Read_SingleSampleSet(path, dname)) { Wsel_ErrorMsg_lbl.Text = ""; }
            ProgrBar_FastMaxSet(File_LoadCont_pbr);
        }

        /// <summary>
        /// ローデータファイルを配列に読み込み
        /// </summary>
        /// <param name="fname">csvファイルフォルダ名</param>
        /// <param name="dname">ファイル名</param>
        /// <returns>処理結果 0:読み込み正常終了　1:異常終了　2:ファイルなし</returns>
        private int Read_CsvDataFile(string fname, string dname)
        {
            fname = fname + "\\" + dname;
            // A missing file returns 2 without touching the message label.
            if (!System.IO.File.Exists(fname)) { return 2; }
            int ss = 0;
            System.IO.StreamReader rp = null;
            try
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                System.IO.FileStream fs = new System.IO.FileStream(fname, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                rp = new System.IO.StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis"));
                // The two checks consume the first two lines. Line one must hold the sample
                // period, with bit 0x10 also storing it in the label, and line two must be the
                // column header. Each failed check adds 10000, so either failure marks the file as
                // not a data file.
                int ck = Dsel_FileHeaderChk(0x10, rp);
                ck += Dsel_FileHeaderChk(1, rp);
                if (0 < ck)
                {
                    Wsel_ErrorMsg_lbl.Text = Get_ErrMessage(1, dname, "");
                    ss = 1;
                }
                else
                {
                    // nt records the list size before this file, so the error shows how many rows
                    // of this file were stored before the bad line.
                    int nt = s_VoltData.Count;
                    while (0 <= rp.Peek())
                    {
                        if (!Set_CsvDataFile(rp.ReadLine()))
                        {
                            Wsel_ErrorMsg_lbl.Text = Get_ErrMessage(2, dname, (s_VoltData.Count - nt).ToString());
                            ss = 1;
                            break;
                        }
                    }
                }
                rp.Close();
            }
            catch (Exception ex)
            {
                Wsel_ErrorMsg_lbl.Text = Get_ErrMessage(3, dname, ex.Message);
                ss = 1;
                // The StreamReader also owns the FileStream, so closing it releases the file as
                // well.
                if (null != rp) { rp.Close(); }
            }
            return ss;
        }

        /// <summary>
        /// ログファイル行データを配列にストックする
        /// </summary>
        /// <param name="str">・「ログデータ項目」=[状態] または [number,volt,current,エラー号機],</param>
        /// <returns></returns>
        private bool Set_CsvDataFile(string str)
        {
            // Lines shorter than CSV_FILE_MIN_STRE, such as blank lines, are skipped and count as
            // success.
            if (str.Length < CSV_FILE_MIN_STRE) { return true; }
            string[] xx;
            xx = str.Split(new char[] { ',' });
            if (xx.Length < 4) { return false; }
            int us = 0;
            double ds = 0;
            double px = 0;
            uint oi = 0;
            // The first field must parse as an Int32 but is not stored. The value and current
            // fields use Double.TryParse with the current culture, and the fourth field goes
            // through Get_Str2HexInt. Extra fields are ignored.
            if (!Int32.TryParse(xx[0], out us)) { return false; }
            if (!Double.TryParse(xx[1], out ds)) { return false; }
            if (!Double.TryParse(xx[2], out px)) { return false; }
            if (!Get_Str2HexInt(xx[3], ref oi)) { return false; }
            // The three lists are appended together only after all fields parse, so one index
            // refers to the same row in each list.
            s_VoltData.Add(ds);
            s_CurrData.Add(px);
            s_StateData.Add(oi);
            return true;
        }

        private int Dsel_FileHeaderChk(int func, System.IO.StreamReader rp)
        {
            if (0 <= rp.Peek())
            {
                string xs = rp.ReadLine().ToLower();
                // The low nibble selects which header line is checked, and bit 0x10 allows the
                // sample period to be written to Wsel_SamplePeriod_lbl. A missing line, or any
                // other selector, returns 10000.
                switch (func & 0x0F)
                {
                    case 0:
                        if (0 <= xs.IndexOf("sample"))
                        {
                            string[] zx = xs.Split(new char[] { ',' });
                            // The period is the text between ':' and the last "sec" in the first
                            // comma field. For "sample:1.0 sec", sp = 6 and LastIndexOf gives 11,
                            // so ep = 10 - 6 = 4. Substring(7, 4) trims to "1.0", and the label is
                            // shown as "1". A value of "0.5" is kept as it is.
                            int sp = zx[0].IndexOf(":");
                            int ep = zx[0].LastIndexOf("sec") - 1;
                            ep -= sp;
                            if (0 < ep)
                            {
                                if((0 < (func & 0x10))){
                                    string sut = zx[0].Substring(sp + 1, ep).Trim();
                                    int f0 = sut.IndexOf(".");
                                    if (0 < f0 && sut.Substring(f0) == ".0") {
                                        Wsel_SamplePeriod_lbl.Text = sut.Substring(0, f0);
                                        return 0;
                                    }
                                    Wsel_SamplePeriod_lbl.Text = sut;
                                }
                                return 0;
                            }
                        }
                        break;
                    case 1:
                        if (0 <= xs.IndexOf("number"))
                        {
                            // s_DorbetraTypeForm becomes true only when "state" appears after the
                            // start of the lowered header line.
                            s_DorbetraTypeForm = 0 < xs.IndexOf("state");
                            return 0;
                        }
                        break;

                }
            }
            return 10000;
        }

        /// <summary>
        /// 読み込んだ単一ファイル（１ログファイル）のサンプルタイム、開始位置を設定
        /// </summary>
        /// <param name="fname">csvファイルフォルダ名</param>
        /// <param name="dname">単一ファイル名</param>
        /// <returns>true:設定結果OK false:何らかの問題</returns>
        private bool Read_SingleSampleSet(string fname, string dname)
        {
            Decimal cp = 0;
            // The period already stored in the label must parse, or nothing is set.
            if (!Decimal.TryParse(Wsel_SamplePeriod_lbl.Text, out cp)) { return false; }
            s_SampleNowPeriod = cp;
            fname = fname + "\\" + dname;
            if (!System.IO.File.Exists(fname)) { return false; }
            string xr = "";
            string rz = "";
            System.IO.StreamReader rp = null;
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fname, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                rp = new System.IO.StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis"));
                // ヘッダ部をスキップ
                if ((0 <= rp.Peek())) { rp.ReadLine(); }
                if ((0 <= rp.Peek())) { rp.ReadLine(); }
                while ((0 <= rp.Peek()) && xr.Length == 0)
                {
                    string vs = rp.ReadLine().Trim();
                    if (6 < vs.Length) { xr = vs; }
                }
                while ((0 <= rp.Peek()) && rz.Length == 0)
                {
                    string vs = rp.ReadLine().Trim();
                    if (6 < vs.Length) { rz = vs; }
                }
                rp.Close();
            }
            catch {
                if (null != rp) { rp.Close(); }
            }
            long fs0 = 0;
            string[] zx;
            zx = xr.Split(new char[] { ',' });
            if(zx.Length < 4) { return false; }
            if (!Int64.TryParse(zx[0], out fs0)) { return false; }
            // The first data row's number becomes the top sample number, and s_SampleTopPeriod
            // keeps the header period.
            s_SampleTopNum = fs0;
            s_SampleNowPeriod = Decimal.Parse(Wsel_SamplePeriod_lbl.Text);
            s_SampleTopPeriod = s_SampleNowPeriod;
            // A file with only one data row keeps the header period and still succeeds.
            if (rz.Length < 1) { return true; }
            string[] xx;
            xx = rz.Split(new char[] { ',' });
            if(4 <= xx.Length){
                long fs1 = 0;
                // When the second row's number is larger, the shown period becomes the time
                // between the two rows. For example, a period of 0.5 with rows 100 and 104 gives
                // 0.5 × 4 = 2.0. A second number that is equal or smaller returns false, after the
                // top values are already set.
                if (Int64.TryParse(xx[0], out fs1) && fs0 < fs1) {
                    cp *= (fs1 - fs0);
                    Wsel_SamplePeriod_lbl.Text = cp.ToString();
                    s_SampleNowPeriod = Decimal.Parse(Wsel_SamplePeriod_lbl.Text);
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// エラーメッセージを取得
        /// </summary>
        /// <param name="func">　情報</param>
        /// <param name="dname">ファイル名</param>
        /// <param name="str">付加情報</param>
        /// <returns>「ファイル名」＋「付加情報」＋情報に対する付加情報</returns>
        private string Get_ErrMessage(int func, string dname, string str)
        {
            // Codes 1 to 4 append their text after the file name line. Any other code replaces the
            // whole message with str. Every result ends with the closing line.
            string rs = "ファイル名 : " + dname + "\r\n";
            switch (func)
            {
                case 1:
                    rs += "データファイルではありません。"; break;
                case 2:
                    rs += "データ番号 [ " + str + " ] の変換処理を失敗しました。"; break;
                case 3:
                    rs += str; break;
                case 4:
                    rs += "読み込み処理中のファイルで上書きできません。"; break;
                default:
                    rs = str; break;
            }
            return rs + "\r\n処理を中断します。";
        }
        #endregion

        /// <summary>
        /// 波形表示エリアの内容を削除
        /// </summary>
        private void Init_WaveArea()
        {
            // The old image, graphics, pen and bitmap are disposed before being rebuilt, so
            // resizing does not hold on to GDI objects.
            if (s_BootFlag) { return; }
            s_GViewport = null;
            if (null != GraphView_pbx.Image) { GraphView_pbx.Image.Dispose(); }
            if (null != s_GraphBVcont) { s_GraphBVcont.Dispose(); }
            if (null != s_SelectPen) { s_SelectPen.Dispose(); }
            if (null != s_GraphDataBoxBmp) { s_GraphDataBoxBmp.Dispose(); }
            // Each size step adds 20 pixels. Steps of 0 give an 800 × 470 bitmap.
            int wp = 800 + s_GraphVsizeXw * 20;
            int hp = 470 + s_GraphVsizeYw * 20;
            GraphView_pbx.Width = wp;
            GraphView_pbx.Height = hp;
            s_GraphDataBoxBmp = new System.Drawing.Bitmap(wp, hp);
            s_SelectPen = new Pen(Color.Black, 1);
            s_GraphBVcont = System.Drawing.Graphics.FromImage(s_GraphDataBoxBmp);
            GraphView_pbx.Image = s_GraphDataBoxBmp;

            s_GViewport = new GraphViewCls[3];
            for (int i = 0; i < s_GViewport.Length; i++) { s_GViewport[i] = new GraphViewCls(); }
            // 線画グラフ１
            int wx = 71;
            int hy = 10;
            int hs = 25;
            wp = 700 + s_GraphVsizeXw * 20;
            hp = 160 + s_GraphVsizeYw * 10;
            s_GViewport[0].Init_XyPos(wx, hy + hp, wx + wp, hy);
            // 線画グラフ２
            hy += hp + hs;
            s_GViewport[1].Init_XyPos(wx, hy + hp, wx + wp, hy);
            // タグ情報
            hy += hp + hs;
            hp = 48;
            s_GViewport[2].Init_XyPos(wx, hy + hp, wx + wp, hy);
        }

        /// <summary>
        /// 読み込み済みのデータからラインビットマップを生成
        /// </summary>
        /// <param name="mode">表示条件　0:通常 1:マウスアップ最終の幅調整 2:別要素のみ 3:時間情報除く 4:時間情報除くマウスアップ最終の幅調整</param>
        private void Draw_Waveform_LogData(int mode)
        {
            if (s_BootFlag) { return; }
            Draw_WaveViewCont_pbr.Value = 0;
            // After a failed load, the error message is shown and GraphPaint fills the whole
            // picture box instead of the waveforms.
            if (Wsel_SampleDataNum_lbl.Text == "Error")
            {
                Wsel_ErrorMsg_lbl.Visible = true;
                GraphPaint(0, 0, GraphView_pbx.Width, GraphView_pbx.Height, 0, 7);
                GraphView_pbx.Refresh();
                return;
            }
            Wsel_ErrorMsg_lbl.Visible = false;
            Wsel_ErrorMsg_lbl.Text = "";
            // Only mode 1, used by undo, draws when OnlyWaveformButton_chk is unchecked. Every
            // other mode returns here without drawing.
            if (mode != 1)
            {
                if (!OnlyWaveformButton_chk.Checked) { return; }
            }
            Stopwatch wc = new Stopwatch();
            wc.Start(); 
            Cursor bp = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // When Draw_WaveformLogData returns false, the whole area is painted over with the
            // same GraphPaint call used for load errors.
            if (! Draw_WaveformLogData(mode))
            {
                GraphPaint(0, 0, GraphView_pbx.Width, GraphView_pbx.Height, 0, 7);
            }
            GraphView_pbx.Refresh();
            Cursor.Current = bp;
            wc.Stop();
            Debug_DrawTime_lbl.Text = "Drow: " + wc.ElapsedMilliseconds.ToString() + "mS";
            // A message written while drawing is made visible after the redraw finishes.
            if (0 < Wsel_ErrorMsg_lbl.Text.Length) { Wsel_ErrorMsg_lbl.Visible = true; }
        }
    }
}
