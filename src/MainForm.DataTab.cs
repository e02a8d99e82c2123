/*
 * Drives the data tab: it sets sampling conditions, reads logged CSV rows into a preview grid, and
 * writes a thinned CSV copy to disk. A read position is one long counter, file index times 1000
 * plus the valid-row offset inside that file. Both the list path and the save path move that
 * counter forward by the sampling interval and take a row each time the counter meets the current
 * row. Multi-file runs call a per-file reader in a loop until it returns false; single-file runs
 * read one stream with a plain row counter. Matching pairs of helpers build the row parsing and
 * the output column layout, so header and data columns stay aligned.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ElreTec
{
	public partial class MainForm : Form
	{
		/*----------------------------------------*/
		//		敷居値設定パネル：有効・無効
		/*----------------------------------------*/
		private void Dsel_EnablePanel(bool enb)
		{
			//起動時の処理はＳＫＩＰ
			if (s_BootFlag) return;

			//
			Dsel_SamplingNum_num.Enabled = Not_BoolFlag(Dsel_SamplingNum_chk.Checked);
			// Each count box is editable only while its paired check box is clear; when checked,
			// the handlers read the box's Maximum instead of its Value, so a typed entry would be
			// ignored.
			Dsel_ListSamplNum_num.Enabled = Not_BoolFlag(Dsel_ListSamplNum_chk.Checked);

			//
			if (Dsel_ListRowSel_rd.Checked) Dsel_DataList_dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
			if (Dsel_ListColSel_rd.Checked) Dsel_DataList_dgv.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;

			//
			enb = (0 < Dsel_DataFile_lbl.Text.Length) ? enb : false;
			// enb is forced false while the data file label is empty, so the four action buttons
			// stay disabled until a file has been chosen, whatever the caller passed.
			Dsel_ListCond_bt.Enabled = enb;
			Dsel_FileCond_bt.Enabled = enb;
			Dsel_ListUpdate_bt.Enabled = enb;
			Dsel_SaveFile_bt.Enabled = enb;

			//単一のＣＳＶファイル設定時は、全てのファイル指定は無効
			if (Fsel_SubFolder_0_rd.Checked && 0 < Dsel_DataFile_lbl.Text.Length)
			{
				// With a single CSV file selected the all-files option is disabled; if it was
				// checked, the all-loaded-data radio is checked instead so the group keeps a
				// selection.
				Dsel_AllFileData_rd.Enabled = false;
				if (Dsel_AllFileData_rd.Checked) Dsel_AllLoadData_rd.Checked = true;
			}
			else
			{
				Dsel_AllFileData_rd.Enabled = true;
			}

			//ステータスの項目が無い場合、強制的に選択解除
			enb = s_DorbetraTypeForm;
			// s_DorbetraTypeForm gates every status-related radio. When it is false, the lines
			// below move the checked state onto output-only choices so no disabled option stays
			// selected.
			Dsel_ListState_rd.Enabled = enb;
			Dsel_StateNormal_rd.Enabled = enb;
			Dsel_StateMode_rd.Enabled = enb;
			Dsel_StateLimit_rd.Enabled = enb;
			Dsel_StateArm_rd.Enabled = enb;
			if (s_DorbetraTypeForm == false)
			{
				Dsel_ListOut_rd.Checked = true;
				Dsel_StateOut_rd.Checked = true;
				// Raw hex state is switched to the per-case layout, whose level is the output-only
				// radio checked just above.
				if (Dsel_StateNormal_rd.Checked) Dsel_StateCase_rd.Checked = true;
			}
		}
		/*----------------------------------------*/
		//		敷居値設定処理
		/*----------------------------------------*/
		private void Dsel_SaveFolder_bt_Click(object sender, EventArgs e)
		{
			String tp = SaveFolderSelect(Dsel_SaveFolder_txt.Text, "保存フォルダの選択\r\n");
			// An empty result leaves the existing folder text unchanged.
			if (0 < tp.Length) Dsel_SaveFolder_txt.Text = tp;
		}
		private void Dsel_SaveFile_txt_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				foreach (string tp in (string[])e.Data.GetData(DataFormats.FileDrop))
				{
					//拡張子が「CSV」のみ有効
					int n = tp.LastIndexOf(".");
					// n > 0 requires at least one character before the dot, and ToLower makes the
					// match case-insensitive, so "DATA.CSV" qualifies.
					if (0 < n && tp.Substring(n).ToLower() == ".csv")
					{
						//有効なファイルのフォルダとファイル名を分ける
						n = tp.LastIndexOfAny(new char[] { '\\', '/' });
						if (0 < n)
						{
							// The first dropped CSV that also contains a path separator wins; the
							// break means later dropped files are ignored.
							Dsel_SaveFolder_txt.Text = tp.Substring(0, n);
							Dsel_SaveFile_txt.Text = tp.Substring(n + 1);
							//フォルダ・ファイル名のセット完了
							break;
						}
					}
				}
			}
		}
		/*----------------------------------------*/
		private void Dsel_ListCond_bt_Click(object sender, EventArgs e)
		{
			// The list button and the file button share Dsel_Set_CondData and differ only in which
			// count box and check box it reads and updates.
			Dsel_Set_CondData(Dsel_ListSamplNum_num, Dsel_ListSamplNum_chk);
		}
		private void Dsel_FileCond_bt_Click(object sender, EventArgs e)
		{
			Dsel_Set_CondData(Dsel_SamplingNum_num, Dsel_SamplingNum_chk);
		}
		private void Dsel_Set_CondData(NumericUpDown num, CheckBox chk)
		{
			//
			long stt = 0;
			long dmx = s_VoltData.Count;
			// dmx starts as the number of rows to cover: the loaded voltage samples, or, with all
			// files selected, the file count times 1000, since each file is addressed as 1000
			// rows.
			if (Dsel_AllFileData_rd.Checked) dmx = (Int64.Parse(Dsel_FileNum_lbl.Text) * 1000);

			//チェックされている場合
			if (Dsel_AllWaveData_rd.Checked && !Wsel_AutoT_chk.Checked)
			{
				// With all-wave data and manual time, the wave tab's start and end times are
				// converted through the scratch text box into sample counts; stt becomes the start
				// row and dmx the end row plus one.
				Dsel_TimeWork_txt.Text = Wsel_TimeSp_txt.Text;
				Wsel_TimeUnitConvert(0, Dsel_TimeWork_txt, s_TimeUnitSel, TIME_UNIT_NUMBER);
				stt = (long)Double.Parse(Dsel_TimeWork_txt.Text);

				Dsel_TimeWork_txt.Text = Wsel_TimeWp_txt.Text;
				Wsel_TimeUnitConvert(0, Dsel_TimeWork_txt, s_TimeUnitSel, TIME_UNIT_NUMBER);
				dmx = (long)Double.Parse(Dsel_TimeWork_txt.Text) + 1;
			}


			//----------------------------------------
			//

			//
			long smp = Dsel_SamplingMax_chk.Checked | chk.Checked ? (long)num.Maximum : (long)num.Value;

			//
			long stp = dmx - 1;
			//最低でも２つ取得
			if (1 < smp) stp = stp / (smp - 1) + 1;
			//間隔は１以下にはならない
			if (stp < 1) stp = 1;


			//
			if (Dsel_SamplingInterval_num.Maximum < stp) stp = (long)Dsel_SamplingInterval_num.Maximum;


			//チェック時データ数が上限_for=中に抜けるのでＯＫ
			if (Dsel_SamplingMax_chk.Checked)
			{
				// The interval computed above is stp = (dmx-1)/(smp-1)+1, at least 1 and capped at
				// the interval box's Maximum; for example, dmx 5000 and smp 100 give 4999/99 = 50,
				// plus 1 = 51. With max-sampling checked, the count box is then rewritten to what
				// that interval actually yields, (5000-1)/51+1 = 99, and its check box is cleared
				// so the box shows that number.
				chk.Checked = false;
				//データ数は間引きデータから求めるので、上下限チェックは不要
				dmx = (dmx - 1) / stp + 1;
				if (num.Maximum < dmx) dmx = (long)num.Maximum;
				num.Value = dmx;
			}

			//
			Dsel_StartFile_num.Value = (Dsel_AllFileData_rd.Checked) ? 0 : Get_Str2Int(Wsel_SampleTopFile_lbl.Text);
			// The start file is 0 in all-files mode, otherwise the wave tab's top file; together
			// with the start row it forms the address file*1000 + row that the readers use.
			Dsel_StartNum_num.Value = stt;
			Dsel_SamplingInterval_num.Value = stp;
		}
		/*----------------------------------------*/
		//		リストデータテーブル作成：ファイル形式のサンプル
		/*----------------------------------------*/
		private void Dsel_Select_rd_CheckedChanged(object sender, EventArgs e)
		{
			Dsel_FileOutFormat_Example();
		}
		private void Dsel_FileOutFormat_Example()
		{
			//起動時の処理はＳＫＩＰ
			if (s_BootFlag) return;

			// The example grid previews the chosen CSV layout; column 3 is titled Output for the
			// per-case layout and State for raw status.
			Dsel_StateCase_grp.Enabled = Dsel_StateCase_rd.Checked;
			Dsel_CsvForm_dgv.Columns[3].HeaderText = (Dsel_StateCase_rd.Checked) ? "Output" : "State";

			//出力項目
			int col = (Dsel_StateOff_rd.Checked) ? 2 : 3;
			// col is the last visible column index. A value of 2 hides the status column and 3
			// shows one status column, while the per-case radios extend it to 5, 8 or every
			// column, in the same cumulative order that Ret_SelectDataHeader uses.
			if (Dsel_StateCase_rd.Checked)
			{
				if (Dsel_StateMode_rd.Checked) col = 5;
				if (Dsel_StateLimit_rd.Checked) col = 8;
				if (Dsel_StateArm_rd.Checked) col = Dsel_CsvForm_dgv.Columns.Count;
			}
			Dsel_CsvForm_dgv.Rows.Clear();

			//
			for (int cnt = 3; cnt < Dsel_CsvForm_dgv.Columns.Count; cnt++)
			{
				// Columns 0 to 2 are always shown; from index 3 on, visibility follows col.
				Dsel_CsvForm_dgv.Columns[cnt].Visible = cnt <= col;
			}

			//
			int dadd = 0;
			// With the header on, row 0 mimics the period line and has its other cells painted in
			// the background colour, and row 1 copies the column header texts, matching the two
			// lines the save code writes first.
			if (Dsel_HeaderOn_rd.Checked)
			{
				Dsel_CsvForm_dgv.Rows.Add();
				Dsel_CsvForm_dgv[0, 0].Value = "Sample Period : 0.1 sec";
				for (int cnt = 1; cnt < Dsel_CsvForm_dgv.Columns.Count; cnt++)
				{
					Dsel_CsvForm_dgv[cnt, 0].Style.BackColor = Dsel_CsvForm_dgv.BackgroundColor;
				}
				Dsel_CsvForm_dgv.Rows.Add();
				for (int cnt = 0; cnt < Dsel_CsvForm_dgv.Columns.Count; cnt++)
				{
					Dsel_CsvForm_dgv[cnt, 1].Value = Dsel_CsvForm_dgv.Columns[cnt].HeaderText;
				}

				// dadd shifts the sample rows below those two header rows.
				dadd = 2;
			}

			//
			for (int cnt = 0; cnt < ((Dsel_HeaderOn_rd.Checked) ? 3 : 5); cnt++)
			{
				// Three sample rows with a header or five without, so the preview has five rows
				// either way.
				Dsel_CsvForm_dgv.Rows.Add();
				int pnt = dadd + cnt;

				// The number column shows offsets from the start when original numbering is
				// selected, plain indices otherwise.
				Dsel_CsvForm_dgv[0, pnt].Value = (Dsel_DataNumOrg_rd.Checked) ? "開始+" + cnt : "" + cnt;
				Dsel_CsvForm_dgv[1, pnt].Value = "0.000";
				Dsel_CsvForm_dgv[2, pnt].Value = "0.000";
				Dsel_CsvForm_dgv[3, pnt].Value = (Dsel_StateCase_rd.Checked) ? "0" : "0x00000";
				//
				for (int col2 = 4; col2 < Dsel_CsvForm_dgv.Columns.Count; col2++)
				{
					Dsel_CsvForm_dgv[col2, pnt].Value = "0";
				}
			}
		}
		/*----------------------------------------*/
		//		リストデータテーブル作成処理
		/*----------------------------------------*/
		private void Dsel_ListUpdate_bt_Click(object sender, EventArgs e)
		{
			//
			System.Diagnostics.Stopwatch sp = new System.Diagnostics.Stopwatch();
			sp.Start();
			//
			s_DataConvState = true;
			s_UpdateCount = 0;
			//
			Cursor tc = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			//
			Dsel_EnablePanel(false);
			//
			Dsel_ListInitTable();
			//抜け時に有効領域チェックされているので、ＯＫ
			int n_rem = (int)Dsel_ListSamplNum_num.Value;
			// A checked list-count box, or a value above its Maximum, makes the Maximum the row
			// budget n_rem.
			if (Dsel_ListSamplNum_chk.Checked || (int)Dsel_ListSamplNum_num.Maximum < n_rem) n_rem = (int)Dsel_ListSamplNum_num.Maximum;

			// Subfolder radio 0 selects single-file mode; otherwise the multi-file reader chain
			// runs.
			if (Fsel_SubFolder_0_rd.Checked) Dsel_SingleListUpdateProcessing(n_rem);
			else Dsel_ListUpdateProcessing(n_rem);

			//
			Dsel_EnablePanel(true);
			//
			Cursor.Current = tc;
			s_DataConvState = false;
			//
			sp.Stop();
			Debug_DrawTime_lbl.Text = "Drow: " + sp.ElapsedMilliseconds + "mS";
		}
		private void Dsel_ListInitTable()
		{
			Dsel_DataList_lbl.Text = "";
			Dsel_ListPeriod_lbl.Text = "";
			Dsel_ListDataNum_lbl.Text = "";

			Dsel_DataList_dgv.Rows.Clear();

			// Refresh repaints the cleared labels and grid now, because the reading below runs
			// synchronously inside this click handler.
			Dsel_DataList_lbl.Refresh();
			Dsel_ListPeriod_lbl.Refresh();
			Dsel_ListDataNum_lbl.Refresh();
			Dsel_DataList_dgv.Refresh();

			// The column 3 header follows the list's State/Output choice, matching what
			// Set_SelectListData writes into that column.
			Dsel_DataList_dgv.Columns[3].HeaderText = (Dsel_ListState_rd.Checked) ? Dsel_ListState_rd.Text : Dsel_ListOut_rd.Text;
			Dsel_DataList_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		}
		//単一のＣＳＶファイルを処理
		private void Dsel_SingleListUpdateProcessing(int n_rem)
		{
			// The file-search bar gets a fixed maximum of 100 and is moved to 95 once the path is
			// set, since only one file is read.
			Dsel_InitProgressBar(n_rem, 100);

			//
			String xfile = "";
			String xfnam = "";
			// xfnam is the name used in error messages; a failed path setup returns with the table
			// left empty.
			if (!Wsel_SingleFilePathSet(ref xfile, ref xfnam)) return;

			//
			Dsel_DataList_lbl.Text = Dsel_DataFile_lbl.Text;
			Dsel_ListPeriod_lbl.Text = Wsel_SamplePeriod_lbl.Text;

			//単一の場合、インデックスを「０」固定で実行
			long a_adr = (long)Dsel_StartNum_num.Value;
			long n_stp = (long)Dsel_SamplingInterval_num.Value;
			// r_adr is the number shown in column 0: the real row offset when original numbering
			// is checked, otherwise counting from 0 in steps of n_stp.
			long r_adr = (Dsel_ListDataNumOrg_chk.Checked) ? a_adr : 0;
			// fadr counts the valid rows read so far, and a row is taken when it equals a_adr;
			// with start 2 and step 3, rows 2, 5, 8 and so on are listed.
			long fadr = 0;
			ProgrBar_SmoothCont(Dsel_FileSearch_pbr, 95);

			//
			StreamReader rp = null;
			try
			{
				rp = new StreamReader(Wsel_SingleFile_txt.Text, System.Text.Encoding.Default);

				//
				int t_of = Dsel_FileHeaderChk(0, rp);
				// The two header checks return counts that are summed into t_of; a nonzero total
				// shows a header error, but reading goes on while the total stays below 1000.
				t_of += Dsel_FileHeaderChk(1, rp);

				//
				if (0 < t_of)
				{
					//強制終了フラグ＝ヘッダ不正
					Dsel_ErrMsgBox(0, 1, xfnam, "" + t_of);
				}

				//１行ずつ読み込み
				while (0 <= rp.Peek() & 0 < n_rem && t_of < 1000)
				{
					// Only rows longer than 6 characters advance fadr, so short or blank lines do
					// not shift the addressing; the loop ends at end of stream or when n_rem
					// reaches 0.
					String str = rp.ReadLine();
					//
					if (6 < str.Length)
					{
						//
						if (a_adr == fadr)
						{
							//リストへ表示記録
							if (Set_SelectListData(r_adr, str) == false)
							{
								//強制終了フラグ＝ヘッダ不正
								Dsel_ErrMsgBox(0, 2, xfnam, "" + t_of);
								// A row that fails Set_SelectListData ends the read after the
								// error message; rows already listed stay in the grid.
								break;
							}
							r_adr = (r_adr + n_stp);
							a_adr = (a_adr + n_stp);

							n_rem -= 1;
							ProgrBar_SmoothCont(Dsel_SamplNum_pbr, Dsel_DataList_dgv.Rows.Count);
						}
						fadr += 1;
					}
				}
			}
			catch (Exception s)
			{
				// Any read exception is reported, and the count label below still reflects the
				// rows added before it.
				Dsel_ErrMsgBox(0, 3, xfnam, s.Message);
			}

			// Close sits outside the try so it also runs after an exception.
			if (rp != null) rp.Close();

			Dsel_ListDataNum_lbl.Text = "" + Dsel_DataList_dgv.Rows.Count;

			//
			Dsel_MaxProgressBar();
		}
		//データの絞込み無しで指定数データを取得
		private void Dsel_ListUpdateProcessing(int n_rem)
		{
			//
			int fmax = Get_Str2Int(Dsel_FileNum_lbl.Text);
			//仮設定
			Dsel_InitProgressBar(n_rem, 0 < fmax ? fmax : 1);

			//
			int fcb = Wsel_DataFile_cmb.SelectedIndex;
			// With no data file selected nothing is read; the progress bars were already reset
			// above.
			if (fcb < 0) return;

			//
			Dsel_DataList_lbl.Text = Dsel_DataFile_lbl.Text;
			Dsel_ListPeriod_lbl.Text = Wsel_SamplePeriod_lbl.Text;

			//
			long a_adr = (long)Dsel_StartFile_num.Value * 1000 + (long)Dsel_StartNum_num.Value;
			// The start address packs file and row as file*1000 + row; start file 2 and row 150
			// give 2150.
			long n_stp = (long)Dsel_SamplingInterval_num.Value;
			//追加カラム用
			long r_adr = (Dsel_ListDataNumOrg_chk.Checked) ? a_adr : 0;

			//２等分開始位置のオフセット
			int t_of = Get_Str2Int(Fsel_DataFile_dgv[2, fcb].Value.ToString());
			//CSVファイルを読み込む
			try
			{
				while (Set_ReadCsvFile2List(ref a_adr, ref r_adr, n_stp, ref n_rem, t_of)) ;
			}
			catch (Exception s)
			{
				//
				Dsel_ErrMsgBox(0, 0, "", s.Message);
			}

			// Each Set_ReadCsvFile2List call handles one file and advances a_adr, r_adr and n_rem
			// by reference; the empty-bodied loop stops as soon as a call returns false.
			Dsel_ListDataNum_lbl.Text = "" + Dsel_DataList_dgv.Rows.Count;

			//
			Dsel_MaxProgressBar();
		}
		//敷居値データの絞り込み取得
		private Boolean Set_ReadCsvFile2List(ref long a_adr, ref long r_adr, long n_stp, ref int smp, int t_of)
		{
			//全体位置から、何ファイル目を開くか計算する(0～)
			long adr = a_adr / 1000;
			// adr is the file index, so 2150/1000 = 2; reading ends once it reaches the file count
			// label value, and Int32.Parse throws if that label is not numeric.
			int fno = (int)adr;
			//ファイルの数を越えたか、抜ける時はＦＡＬＳＥ
			if (Int32.Parse(Dsel_FileNum_lbl.Text) <= fno) return false;

			//処理継続フラグ（ＴＲＵＥ：継続　ＦＡＬＳＥ：終了）
			Boolean gcnt = false;

			//ファイルデータを文字列に変換
			String tpath = Wsel_LogFolder_lbl.Text;
			// The path is the log folder, an optional data subfolder, then a name from s_FnameData
			// shifted by t_of, the offset read from column 2 of the selected file row.
			if (0 <= Wsel_DataFolder_cmb.SelectedIndex) tpath += "\\" + Wsel_DataFolder_cmb.Text;

			//２等分進行オフセット分ずらして、データを取り込む
			String rfile = s_FnameData[((int)adr) + t_of];
			tpath += "\\" + rfile;

			//アドレスと戻り値を影響が大きいので作り変え
			adr *= 1000;
			// adr is rebased to this file's first address and sadr to the next file's, so this
			// call only takes rows whose address lies in [adr, sadr).
			long sadr = adr + 1000;

			//
			ProgrBar_SmoothCont(Dsel_FileSearch_pbr, fno);

			//
			StreamReader rp = null;
			try
			{
				rp = new StreamReader(tpath, System.Text.Encoding.Default);

				//
				int t_of2 = Dsel_FileHeaderChk(0, rp);
				// t_of2 starts at the header-check total and grows by one per valid row, so the
				// loop also stops once that total plus the valid rows reaches 1000.
				t_of2 += Dsel_FileHeaderChk(1, rp);
				//
				if (0 < t_of2)
				{
					//強制終了フラグ＝ヘッダ不正
					Dsel_ErrMsgBox(0, 1, rfile, "" + t_of2);
					gcnt = false;
				}

				//１行ずつ読み込み
				while (0 <= rp.Peek() & 0 < smp && t_of2 < 1000 && a_adr < sadr)
				{
					String str = rp.ReadLine();

					//異常値で止まる対策
					if (6 < str.Length)
					{
						// Example: with step 300 from 900, row 900 is listed, a_adr becomes 1200
						// and the loop ends because it passed sadr 1000; the next call opens file
						// 1 and lists its 201st valid row, address 1200.
						if (a_adr == adr)
						{
							//リストへ表示記録
							if (Set_SelectListData(r_adr, str) == false)
							{
								//強制終了フラグ＝ヘッダ不正
								Dsel_ErrMsgBox(0, 2, rfile, "" + t_of2);
								gcnt = false;
								break;
							}

							r_adr += n_stp;
							a_adr += n_stp;
							//
							smp -= 1;
							//
							ProgrBar_SmoothCont(Dsel_SamplNum_pbr, Dsel_DataList_dgv.Rows.Count);
						}

						//アドレスカウンタを加算
						adr += 1;
						//オフセットカウンタを加算
						t_of2 += 1;
					}
				}
				//指定数に達せず次のファイルへ進む場合、継続フラグを立てる
				if (0 < smp && sadr <= a_adr) gcnt = true;
			}
			catch (Exception s)
			{
				Dsel_ErrMsgBox(0, 3, rfile, s.Message);
				gcnt = false;
			}

			if (rp != null) rp.Close();
			// The result is true only when samples remain and a_adr moved past this file; an
			// error, or a file with too few valid rows to reach sadr, returns false and ends the
			// chain.
			return gcnt;
		}
		//
		private Boolean Set_SelectListData(long r_adr, String str)
		{
			//区切り文字でリストボックスＩＤを区切る
			var vtp = str.Split(',');

			//出力データが、各対象の場合
			if (vtp.Length < 4) return false;

			//
			long tme; double dvl;

			//タイムチェック
			if (!Int64.TryParse(vtp[0], out tme)) return false;
			//出力電圧
			if (!Double.TryParse(vtp[1], out dvl)) return false;
			//出力電流
			if (!Double.TryParse(vtp[2], out dvl)) return false;
			//ステータス
			uint hst = 0;
			// A row needs at least four fields: an integer time, two numbers and a hex status. Any
			// failure returns false and stops the caller, and the parsed numbers are only checked,
			// because the grid shows the trimmed text.
			if (Get_Str2HexInt(vtp[3].Trim(), ref hst) == false) return false;

			//１行をリストに記入
			int ccc = Dsel_DataList_dgv.Rows.Count;
			Dsel_DataList_dgv.Rows.Add();
			// ccc is the new row's index, read before Add.
			Dsel_DataList_dgv[0, ccc].Value = r_adr.ToString();
			Dsel_DataList_dgv[1, ccc].Value = vtp[1].Trim();
			// Column 3 then gets either the raw status text or 1/0 from the DATA_BIT_OUT bit of
			// the parsed status.
			Dsel_DataList_dgv[2, ccc].Value = vtp[2].Trim();

			//ステータス表示選択時はそのまま、それ以外は出力状態
			if (Dsel_ListState_rd.Checked) Dsel_DataList_dgv[3, ccc].Value = vtp[3].Trim();
			else Dsel_DataList_dgv[3, ccc].Value = ((hst & DATA_BIT_OUT) == 0) ? "0" : "1";

			//
			return true;
		}
		/*----------------------------------------*/
		//		リストデータテーブル保存処理
		/*----------------------------------------*/
		private void Dsel_SaveFile_bt_Click(object sender, EventArgs e)
		{
			//選択したファイルのフォルダ名とファイル名を取得
			String fpath = CsvFileName_SaveDialog(Dsel_SaveFolder_txt.Text, Dsel_SaveFile_txt.Text, true);
			if (fpath == "") return;	//キャンセルが押された場合

			//
			int n = fpath.LastIndexOfAny(new char[] { '\\', '/' });

			//読み込みファイルと同じがあるので、入力禁止
			if (Fsel_SubFolder_0_rd.Checked && fpath == Wsel_SingleFile_txt.Text)
			{
				// In single-file mode the output may not be the source CSV, because the writer
				// opens it for overwrite before the reader opens it.
				Dsel_ErrMsgBox(1, 4, fpath.Substring(n + 1), "");
				return;
			}

			//フォルダ名、ファイル名で分ける
			Dsel_SaveFolder_txt.Text = fpath.Substring(0, n);
			Dsel_SaveFile_txt.Text = fpath.Substring(n + 1);

			//
			System.Diagnostics.Stopwatch sp = new System.Diagnostics.Stopwatch();
			sp.Start();
			//
			s_DataConvState = true;
			//
			Cursor tc = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			//
			s_UpdateCount = 0;
			//
			Dsel_EnablePanel(false);
			//
			Dsel_SaveDataNum_lbl.Text = "";
			//抜け時に有効領域チェックされているので、ＯＫ
			int n_rem = (int)Dsel_SamplingNum_num.Value;
			// Same budget rule as the list, but taken from the save count box.
			if (Dsel_SamplingNum_chk.Checked || (int)Dsel_SamplingNum_num.Maximum < n_rem) n_rem = (int)Dsel_SamplingNum_num.Maximum;

			//単一のファイルが設定されているとき
			if (Fsel_SubFolder_0_rd.Checked) Dsel_SingleFileProcessing(fpath, n_rem);
			else Dsel_SaveFileProcessing(fpath, n_rem);

			//
			Dsel_EnablePanel(true);
			//
			Cursor.Current = tc;
			s_DataConvState = false;
			//
			sp.Stop();
			Debug_DrawTime_lbl.Text = "Drow: " + sp.ElapsedMilliseconds + "mS";
		}
		//単一のＣＳＶファイルを処理
		private void Dsel_SingleFileProcessing(String wfname, int n_rem)
		{
			//
			String xfile = "";
			String xfnam = "";
			if (!Wsel_SingleFilePathSet(ref xfile, ref xfnam)) return;

			//単一の場合、インデックスを「０」固定で実行
			long a_adr = (long)Dsel_StartNum_num.Value;
			long n_stp = (long)Dsel_SamplingInterval_num.Value;
			//
			long fadr = 0;
			// The save path chooses its numbering from Dsel_DataNumOrg_rd, while the list uses
			// Dsel_ListDataNumOrg_chk.
			long r_adr = (Dsel_DataNumOrg_rd.Checked) ? a_adr : 0;
			//
			Dsel_InitProgressBar(n_rem, 100);
			// org_n keeps the starting budget, so the written count is org_n - n_rem.
			int org_n = n_rem;

			//
			ProgrBar_SmoothCont(Dsel_FileSearch_pbr, 95);

			//保存用ファイルの書き込み指定
			StreamWriter wp = null;
			try
			{
				// The output is overwritten (append false) and encoded as Shift_JIS; when the
				// header is on, it is the period line followed by the column names.
				wp = new StreamWriter(wfname, false, System.Text.Encoding.GetEncoding("shift_jis"));

				//出力データヘッダー情報
				if (Dsel_HeaderOn_rd.Checked)
				{
					wp.WriteLine("Sample Period : " + Wsel_SamplePeriod_lbl.Text + " sec");
					wp.WriteLine(Ret_SelectDataHeader());
				}

				//
				StreamReader rp = null;
				try
				{
					rp = new StreamReader(Wsel_SingleFile_txt.Text, System.Text.Encoding.Default);

					//
					int t_of = Dsel_FileHeaderChk(0, rp);
					t_of += Dsel_FileHeaderChk(1, rp);

					if (0 < t_of)
					{
						//強制終了フラグ＝ヘッダ不正
						Dsel_ErrMsgBox(1, 1, xfnam, "" + t_of);
					}

					//１行ずつ読み込み
					while (0 <= rp.Peek() & 0 < n_rem & t_of < 1000)
					{
						// t_of is never incremented here, so its 1000 limit only applies to the
						// header-check total.
						String str = rp.ReadLine();

						//異常値で止まる対策
						if (6 < str.Length)
						{
							//
							if (a_adr == fadr)
							{
								// Ret_SelectDataStr returns the selected columns, or an empty
								// string for a malformed row, which ends the write.
								str = Ret_SelectDataStr(str);
								if (str == "")
								{
									//強制終了フラグ＝ヘッダ不正
									Dsel_ErrMsgBox(1, 2, xfnam, "" + t_of);
									break;
								}

								//１行にまとめて単一ファイルへ書き込み
								wp.WriteLine(r_adr + "," + str);

								r_adr += n_stp;
								a_adr += n_stp;

								n_rem -= 1;
								ProgrBar_SmoothCont(Dsel_SamplNum_pbr, org_n - n_rem);
							}
							//次行の処理へ
							fadr += 1;
						}
					}
				}
				catch (Exception s)
				{
					//強制終了フラグ＝読み込み失敗
					Dsel_ErrMsgBox(1, 3, xfnam, s.Message);
				}
				// The inner try covers reading and closes the reader; the outer one covers
				// creating and writing the output file.
				if (rp != null) rp.Close();
			}
			catch (Exception s)
			{
				//強制終了フラグ＝時間出力データ異常
				Dsel_ErrMsgBox(1, 0, "", s.Message);
			}
			if (wp != null) wp.Close();

			//
			Dsel_SaveDataNum_lbl.Text = "" + (org_n - n_rem);

			//
			Dsel_MaxProgressBar();
		}
		//データの絞込み無しで指定数データを取得
		private void Dsel_SaveFileProcessing(String wfname, int n_rem)
		{
			//
			int fcb = Wsel_DataFile_cmb.SelectedIndex;
			if (fcb < 0) return;

			//
			long a_adr = (long)Dsel_StartFile_num.Value * 1000 + (long)Dsel_StartNum_num.Value;
			long n_stp = (long)Dsel_SamplingInterval_num.Value;
			//
			long r_adr = (Dsel_DataNumOrg_rd.Checked) ? a_adr : 0;
			//２等分開始位置のオフセット
			int t_of = Get_Str2Int(Fsel_DataFile_dgv[2, fcb].Value.ToString());
			//
			int fmax = Get_Str2Int(Dsel_FileNum_lbl.Text);
			//
			Dsel_InitProgressBar(n_rem, 0 < fmax ? fmax : 1);
			int org_n = n_rem;

			//保存用ファイルの書き込み指定
			StreamWriter wp = null;
			try
			{
				wp = new StreamWriter(wfname, false, System.Text.Encoding.GetEncoding("shift_jis"));

				//出力データヘッダー情報
				if (Dsel_HeaderOn_rd.Checked)
				{
					wp.WriteLine("Sample Period : " + Wsel_SamplePeriod_lbl.Text + " sec");
					wp.WriteLine(Ret_SelectDataHeader());
				}

				//
				while (Write_ReadCsvFile2Convert(ref a_adr, ref r_adr, n_stp, ref n_rem, t_of, org_n, wp)) ;
			}
			catch (Exception s)
			{
				//
				Dsel_ErrMsgBox(1, 0, "", s.Message);
			}
			// The reader chain mirrors the list path but writes each taken row as "r_adr,columns"
			// to wp, with s_rem as the progress base.
			if (wp != null) wp.Close();

			//
			Dsel_SaveDataNum_lbl.Text = "" + (org_n - n_rem);

			//
			Dsel_MaxProgressBar();
		}
		//リストデータテーブル保存処理
		private Boolean Write_ReadCsvFile2Convert(ref long a_adr, ref long r_adr, long n_stp, ref int n_rem, int t_of, int s_rem, StreamWriter wp)
		{
			//読み込みアドレス調整（０～
			long adr = a_adr / 1000;
			//対象ファイル名を指定
			int fno = (int)adr;
			//ファイルの数を越えたか、抜ける時はＦＡＬＳＥ
			if (Int32.Parse(Dsel_FileNum_lbl.Text) <= fno) return false;

			//
			ProgrBar_SmoothCont(Dsel_FileSearch_pbr, fno);

			//処理継続フラグ（ＴＲＵＥ：継続　ＦＡＬＳＥ：終了）
			Boolean gcnt = false;

			//ファイルデータを文字列に変換
			String tpath = Wsel_LogFolder_lbl.Text;
			if (0 <= Wsel_DataFolder_cmb.SelectedIndex) tpath += "\\" + Wsel_DataFolder_cmb.Text;

			//２等分進行オフセット分ずらして、データを取り込む
			String rfile = s_FnameData[((int)adr) + t_of];
			tpath += "\\" + rfile;

			//アドレスと戻り値を影響が大きいので作り変え
			adr *= 1000;
			// Same rebasing as in the list reader: only addresses in [adr, sadr) belong to this
			// file.
			long sadr = adr + 1000;

			//
			StreamReader rp = null;
			try
			{
				rp = new StreamReader(tpath, System.Text.Encoding.Default);

				int t_of2 = Dsel_FileHeaderChk(0, rp);
				t_of2 += Dsel_FileHeaderChk(1, rp);
				//
				if (0 < t_of2)
				{
					//強制終了フラグ＝ヘッダ不正
					Dsel_ErrMsgBox(1, 1, rfile, "" + t_of2);
					gcnt = false;
				}
				//１行ずつ読み込み
				while (0 <= rp.Peek() & 0 < n_rem & t_of2 < 1000 && a_adr < sadr)
				{
					String str = rp.ReadLine();

					//異常値で止まる対策
					if (6 < str.Length)
					{
						if (a_adr == adr)
						{
							//１行の文字列をＩＤで分けて記録
							str = Ret_SelectDataStr(str);
							if (str == "")
							{
								//強制終了フラグ＝ヘッダ不正
								Dsel_ErrMsgBox(1, 2, rfile, "" + t_of2);
								gcnt = false;
								break;
							}

							//１行にまとめて単一ファイルへ書き込み
							wp.WriteLine(r_adr + "," + str);

							//
							r_adr += n_stp;
							a_adr += n_stp;
							//n_remの値を調整
							n_rem -= 1;
							//
							ProgrBar_SmoothCont(Dsel_SamplNum_pbr, s_rem - n_rem);
						}

						//アドレスカウンタを加算
						adr += 1;
						//オフセットカウンタを加算
						t_of2 += 1;
					}
				}
				//指定数に達せず次のファイルへ進む場合、継続フラグを立てる
				if (0 < n_rem && sadr <= a_adr) gcnt = true;
			}
			catch (Exception s)
			{
				//強制終了フラグ＝読み込み失敗
				Dsel_ErrMsgBox(1, 3, rfile, s.Message);
				gcnt = false;
			}
			if (rp != null) rp.Close();
			// The continuation rule matches Set_ReadCsvFile2List: true only when rows remain to
			// write and a_adr passed this file.
			return gcnt;
		}
		//
		private String Ret_SelectDataStr(String str)
		{
			//区切り文字でリストボックスＩＤを区切る
			var vtp = str.Split(',');

			//出力データが、各対象の場合
			if (vtp.Length < 4) return "";

			//
			int atp; double dvl;

			//
			if (!Int32.TryParse(vtp[0], out atp)) return "";
			//出力電圧
			if (!Double.TryParse(vtp[1], out dvl)) return "";
			//出力電流
			if (!Double.TryParse(vtp[2], out dvl)) return "";
			//ステータス
			uint hst = 0;
			// Validation matches Set_SelectListData, except that the time field must fit in an int
			// here.
			if (Get_Str2HexInt(vtp[3].Trim(), ref hst) == false) return "";

			//基本情報を取得
			String str2 = vtp[1] + ',' + vtp[2];

			//チェックに外れていたら強制終了
			if (Dsel_StateOff_rd.Checked) return str2;

			//「State」と「Output」出力時は、「３行目」を選択
			if (Dsel_StateNormal_rd.Checked) return str2 + ',' + vtp[3];

			//「Output」
			str2 += "," + ((hst & DATA_BIT_OUT) == 0 ? "0" : "1");

			//チェックに外れていたら強制終了
			if (Dsel_StateOut_rd.Checked) return str2;

			//「ＣＶ、ＣＣ」
			str2 += "," + ((hst & 0x100) == 0 ? "0" : "1");
			// Each further level appends status bits in the order the header names them: CV and
			// CC, then VL, CL and PL, then OVP, OCP, OTP and SDA. The radios act as cut-off
			// points, so a row carries 2, 3, 5, 8 or 12 fields after the number.
			str2 += "," + ((hst & 0x400) == 0 ? "0" : "1");

			//チェックに外れていたら強制終了
			if (Dsel_StateMode_rd.Checked) return str2;

			//「ＶＬ、ＣＬ、ＰＬ」
			str2 += "," + ((hst & 0x1000000) == 0 ? "0" : "1");
			str2 += "," + ((hst & 0x2000000) == 0 ? "0" : "1");
			str2 += "," + ((hst & 0x10000000) == 0 ? "0" : "1");

			//チェックに外れていたら強制終了
			if (Dsel_StateLimit_rd.Checked) return str2;

			//「ＯＶＰ、ＯＣＰ、ＯＴＰ、ＳＤＡ」
			str2 += "," + ((hst & 0x10000) == 0 ? "0" : "1");
			str2 += "," + ((hst & 0x20000) == 0 ? "0" : "1");
			str2 += "," + ((hst & 0x100000) == 0 ? "0" : "1");
			str2 += "," + ((hst & 0x8000000) == 0 ? "0" : "1");

			//
			return str2;
		}
		//
		private String Ret_SelectDataHeader()
		{
			//「Output」
			String str = "Number,Vmeas(V),Imeas(A)";

			//チェックに外れたら強制終了
			if (Dsel_StateOff_rd.Checked) return str;

			//「State」
			if (Dsel_StateNormal_rd.Checked) return str + ",State(Hex)";

			//ステータス
			str += ",Output";

			//「Output」だけなら(Armやプロテクション無効設定でもＯＫ)、強制終了
			if (Dsel_StateOut_rd.Checked) return str;

			//「ＣＣ、ＣＶ」
			str += ",CV,CC";

			//足りない項目は強制終了
			if (Dsel_StateMode_rd.Checked) return str;

			//「ＶＬ、ＣＬ、ＰＬ」
			str += ",VL,CL,PL";

			//足りない項目は強制終了
			if (Dsel_StateLimit_rd.Checked) return str;

			//「ＯＶＰ、ＯＣＰ、ＯＴＰ、ＳＤＡ」
			return str + ",OVP,OCP,OTP,SDA";
		}
		//
		private void Dsel_InitProgressBar(int smax, int fmax)
		{
			//
			Dsel_SamplNum_pbr.Value = 0;
			// Both bars restart from 0; smax is the sample budget and fmax the file count, or 100
			// for a single file.
			Dsel_SamplNum_pbr.Maximum = smax;
			//
			Dsel_FileSearch_pbr.Value = 0;
			Dsel_FileSearch_pbr.Maximum = fmax;
		}
		//プログレスバーが最終値に満つまで待つ
		private void Dsel_MaxProgressBar()
		{
			ProgrBar_FastMaxSet(Dsel_SamplNum_pbr);
			ProgrBar_FastMaxSet(Dsel_FileSearch_pbr);
		}
		//
		private void Dsel_ErrMsgBox(int hed, int func, String dname, String str)
		{
			//
			String hstr = (hed == 0) ? "データ リスト表示処理" : "データ保存処理";
			// hed picks the title, 0 for the list and anything else for save; func is the case
			// code the callers pass (0 outer failure, 1 header, 2 bad row, 3 read failure, 4 same
			// file), which Get_ErrMessage turns into text.
			MessageBox.Show(Get_ErrMessage(func, dname, str), hstr, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		//DataGridViewの指定カラムをセレクトしているか取得
		private int SelectDataGridViewRow(DataGridView dgv)
		{
			//行が無い時は無効
			if (dgv.RowCount == 0) return -1;
			//セレクトされていない時は、カレント行を取得
			if (dgv.CurrentCell != null) return dgv.CurrentCell.RowIndex;

			//無選択状態
			return -1;
		}
		//DataGridViewの指定カラムをセレクトしているか取得
		private int SelectDataGridViewCol(DataGridView dgv)
		{
			//行が無い時は無効
			if (dgv.RowCount == 0) return -1;
			//セレクトされていない時は、カレント行を取得
			if (dgv.CurrentCell != null) return dgv.CurrentCell.ColumnIndex;

			//無選択状態
			return -1;
		}
		//DataGridViewの指定セルがNullでないか確認して、文字列を返す
		private String Get_DataGridViewStr(int col, int row, DataGridView dgv)
		{
			// A negative index, a row past the end or a null cell yields an empty string, so
			// callers never receive null.
			if (col < 0 || row < 0 || dgv.RowCount <= row) return "";
			if (dgv[col, row].Value == null) return "";
			return dgv[col, row].Value.ToString();
		}
		//DataGridViewの指定セルがNullでないか確認して、整数を返す
		private int Get_DataGridViewInt(int col, int row, DataGridView dgv)
		{
			int tp;
			// Unparsable or empty cells come back as 0, which cannot be told apart from a real 0.
			if (!Int32.TryParse(Get_DataGridViewStr(col, row, dgv), out tp)) return 0;
			return tp;
		}
		//DataGridViewの指定セルがNullでないか確認して、小数点を返す
		private Decimal Get_DataGridViewDecimal(int col, int row, DataGridView dgv)
		{
			Decimal tp;
			if (!Decimal.TryParse(Get_DataGridViewStr(col, row, dgv), out tp)) return 0;
			return tp;
		}
		//ドラッグ＆ドロップ共用処理
		private void DragEnterAllEffect(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		//
		private void DragDropFolderTextBoxSet(object sender, DragEventArgs e)
		{
			// Every dropped path that is an existing directory is written to the sender, so the
			// last one wins and files are ignored; the sender is expected to be a TextBox.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				//ファイルやフォルダがドロップされたとき
				foreach (String str in (String[])e.Data.GetData(DataFormats.FileDrop))
				{
					//フォルダ名を取得
					if (System.IO.Directory.Exists(str)) (sender as TextBox).Text = str;
				}
			}
		}
		//プログレスバーをスムーズに更新する
		private void ProgrBar_FastMaxSet(ProgressBar prg)
		{
			// The value goes to the maximum, one below it, then back to the maximum.
			prg.Value = prg.Maximum;
			prg.Value = prg.Maximum - 1;
			prg.Value = prg.Maximum;
		}
		//プログレスバーをスムーズに更新する
		private void ProgrBar_SmoothCont(ProgressBar prg, int dat)
		{
			//スキップの判定
			int poo = prg.Value;
			// Returns when the value is unchanged or maps to the same pixel; width 200 and Maximum
			// 1000 give dp 0.2, so 10 and 12 both land on pixel 2 and nothing is updated.
			if (poo == dat) return;

			//倍率設定
			double dp = (double)prg.Size.Width / prg.Maximum;
			if ((int)(poo * dp) == (int)(dat * dp)) return;

			//
			if (poo < dat)
			{
				// On an increase, the value is set one past the target (capped at Maximum) and
				// then back to dat.
				prg.Value = (dat < prg.Maximum) ? (dat + 1) : prg.Maximum;
			}
			prg.Value = dat;
		}
		//
		private Boolean Not_BoolFlag(Boolean flg)
		{
			return !flg;
		}
		//
		private String Get_Bool2Str(Boolean flg)
		{
			// Pairs with Get_Str2Bool, which treats only exactly "1" as true.
			return (flg) ? "1" : "0";
		}
		//
		private Boolean Get_Str2Bool(String msg)
		{
			return msg == "1";
		}
		//
		private int Get_Str2Int(String msg)
		{
			int ret;
			// All three numeric converters return 0 on a parse failure.
			if (Int32.TryParse(msg, out ret)) return ret;
			return 0;
		}
		//
		private long Get_Str2Long(String msg)
		{
			long ret;
			if (Int64.TryParse(msg, out ret)) return ret;
			return 0;
		}
		//
		private double Get_Str2Double(String msg)
		{
			double ret;
			if (Double.TryParse(msg, out ret)) return ret;
			return 0;
		}
	}
}
