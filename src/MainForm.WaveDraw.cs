/*
 * Draws the logged waveform and handles mouse zooming on the graph picture box.
 * Draw_WaveformLogData turns the time settings into a sample index range and fixes the voltage and
 * current value ranges. It then redraws the frames, scales and time axis, and the voltage, current
 * and output traces, each in its own entry of s_GViewport (0 voltage, 1 current, 2 output and
 * time). The shared state is s_VoltData, s_CurrData, s_StateData and the last drawn range in
 * s_LastSpView/s_LastEpView. Mouse down records the area and button in s_PbxSelect, and mouse up
 * decodes it and calls expansion, shrinking or undo. These rewrite the range text boxes through
 * the pixel-to-value converters, then call Draw_Waveform_LogData(1) if something changed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;



namespace ElreTec
{
    public partial class MainForm : Form
    {
        // 2015/07/30版

        #region /* データグラフの描画 */

        /**
        * 波形の描画
        * 
        * in mode  起動時標準描画は 0 / ビュー枠移動時の描画は 2 
        * ret      実行時の可否
        */
        private bool Draw_WaveformLogData(int mode)
        {
            // The upper limits start very low and the lower limits very high, so the first sample
            // scanned in an auto-range loop replaces both. cup/cdn do the same for current.
            double up = -1000000000.0;              // 上限値の初期値
            double dn = 1000000000.0;               // 下限値の初期値
            double cup = -1000000000.0;             // 上限値の初期値
            double cdn = 1000000000.0;              // 下限値の初期値
            double ts = 0.0;                        // 開始時間
            double te = 0.0;                        // 終了時間
            // tsk is the sample period in seconds read from the label. tsu is the number of
            // seconds in one step of the selected time unit, and is used to turn the range text
            // boxes into seconds.
            double tsk = Get_Str2Double(Wsel_SamplePeriod_lbl.Text);       // サンプリング周期
            double tsu = Get_TimeUnitScale(Wsel_TimeUnit_cmb.SelectedIndex);       // 時間単位でのサンプリング周期
            int i, sp, ep;
            double v;

            // In mode 2 the start-time label is kept as it is. Otherwise it is cleared here and
            // written again near the end.
            if (mode != 2) {
                Wsel_StartTime_lbl.Text = "";
            }
            

            // A sample period under 0.09 returns false without setting an error message.
            if (tsk < 0.09)
                return false;
            // A line needs at least two samples. With exactly one sample, that sample's voltage
            // and current are added to the error label with three decimals.
            if (s_VoltData.Count < 2) {
                Wsel_ErrorMsg_lbl.Text = "データ数が " + s_VoltData.Count + " で波形の表示はできません";
                    
                if (s_VoltData.Count == 1) {                  
                    Wsel_ErrorMsg_lbl.Text += "\r\n　　電圧 [V]  " + s_VoltData[0].ToString("F3");
                    Wsel_ErrorMsg_lbl.Text += "\r\n　　電流 [A]  " + s_CurrData[0].ToString("F3");
                }
                return false;
            }

            // 描画範囲
            if (Wsel_AutoT_chk.Checked)
            {
                // テキスト情報は秒
                ep = s_VoltData.Count;
                // In auto-time mode the end index is pulled back by one unless the count is a
                // multiple of 10, so the full span is normally Count-1 periods; te =
                // ep * tsk converts that index into seconds.
                if (ep % 10 != 0)               // ビューポートの補正 //
                    ep -= 1;

                // For example, with Count 1001 and tsk 0.5: ep becomes 1000, so te = 500 s and ts
                // = 0.
                te = ep * tsk;
                ts = 0.0;
            }
            else
            {
                // In manual mode the text boxes hold the start and the width in the selected unit.
                // Multiplying by tsu gives seconds, and adding ts makes te an absolute end.
                // Example in minutes: start 2, width 3 gives ts 120 and te 300.
                te = Get_Str2Double(Wsel_TimeWp_txt.Text) * tsu;
                ts = Get_Str2Double(Wsel_TimeSp_txt.Text) * tsu;
                te += ts;
            }

            // The extra 0.1 absorbs floating error before truncation, so a quotient such as
            // 239.9999 still becomes index 240. Example: ts 120 with tsk 0.5 gives lsp 240.
            long lsp = (long)(ts / tsk + 0.1);       // いったんlongで受けて、下の制限チェック後にintにキャストする //
            long lep = (long)(te / tsk + 0.1);
            if (lsp > 2000000000  ||  lep > 2000000000)
            {
                Wsel_ErrorMsg_lbl.Text = "開始値または終了値が上限値を越えています。";
                return false;
            }
            sp = (int)lsp;
            // ep is an exclusive bound, one past the last sample index lep, so the loops below
            // include lep.
            ep = (int)lep + 1;

            // A start index at or beyond the sample count leaves nothing to draw.
            if (s_VoltData.Count <= sp) {
                Wsel_ErrorMsg_lbl.Text = "開始値は終了データ数を越えています。";
                return false;
            }
            // The requested range must cover at least one sample period. The message depends on
            // whether the unit is a sample number.
            if (lep - lsp < 1) {
                if (Wsel_TimeUnit_cmb.SelectedIndex == TIME_UNIT_NUMBER) {
                    Wsel_ErrorMsg_lbl.Text = "指定時間の範囲のデータは表示できません。";
                } else {
                    Wsel_ErrorMsg_lbl.Text = "指定範囲のデータは表示できません。";
                }
                return false;
            }

            // ep is clamped to Count so that no loop reads past the end of the data.
            if (s_VoltData.Count <= ep)
                ep = s_VoltData.Count;

            // ----- 各データの抽出 ------
            // グラフスケールの算出
            if (Wsel_AutoV_chk.Checked)
            {
                // The auto voltage scale looks only at the visible samples sp to ep-1, not the
                // whole record.
                for (i = sp; i < ep; i++)
                {
                    v = s_VoltData[i];
                    if (up < v)
                        up = v;
                    if (dn > v)
                        dn = v;
                }
            }
            else
            {
                // Manual limits come from the text boxes. If they were entered in reverse order,
                // both the values and the box texts are swapped, so the form shows the corrected
                // order.
                up = Get_Str2Double(Wsel_VoltUp_txt.Text);
                dn = Get_Str2Double(Wsel_VoltDn_txt.Text);
                // 上下が逆のとき
                if (up < dn)
                {
                    Swap_DoubleValue(ref dn, ref up);
                    Swap_TextBoxString(Wsel_VoltDn_txt, Wsel_VoltUp_txt);
                }
            }
            // Check_DataRange widens a flat or reversed range so the viewport always gets a
            // nonzero span.
            Check_DataRange(ref dn, ref up);


            // The current scale follows the same rules as voltage, using cup/cdn and the current
            // text boxes.
            if (Wsel_AutoC_chk.Checked)
            {
                for (i = sp; i < ep; i++)
                {
                    v = s_CurrData[i];
                    if (cup < v)
                        cup = v;
                    if (cdn > v)
                        cdn = v;
                }
            }
            else
            {
                cup = Get_Str2Double(Wsel_CurrUp_txt.Text);
                cdn = Get_Str2Double(Wsel_CurrDn_txt.Text);
                // 上下が逆のとき
                if (cup < cdn) {
                    Swap_DoubleValue(ref cdn, ref cup);
                    Swap_TextBoxString(Wsel_CurrDn_txt, Wsel_CurrUp_txt);
                }
            }
            Check_DataRange(ref cdn, ref cup);

            // グラフの再描画
            if (mode == 2) {
                // A mode 2 call whose sample range matches the last drawn one rewrites only the
                // time labels. A changed range falls back to a full redraw by switching to mode 0.
                if (sp == s_LastSpView && ep == s_LastEpView) {
                    Draw_OutTimeMessage(15, ts, te, tsu, mode);
                } else {
                    mode = 0;
                }
            }
        
            // A full redraw clears the whole picture box and draws the scales before the traces,
            // because Draw_OneScaleGraph sets each viewport's data range that the trace drawing
            // then uses. The progress bar moves to 10, 20 and 30 between steps.
            if (mode != 2) {
                // グラフ領域全体の消去 //
                GraphPaint(0, 0, GraphView_pbx.Width, GraphView_pbx.Height, 0, 7);
                Draw_OneScaleGraph(0, 2, dn, up, ts, te, "電圧 [V] ->");
                Draw_OneScaleGraph(1, 1, cdn, cup, ts, te, "電流 [A] ->");
                Draw_OutTimeMessage(12, ts, te, tsu, mode);
                ProgrBar_SmoothCont(Draw_WaveViewCont_pbr, 10);
                if (Wsel_UseV_chk.Checked) {
                    Draw_VoltDataLineGraph(0, 2, sp, ep, ts, tsk);
                }
                ProgrBar_SmoothCont(Draw_WaveViewCont_pbr, 20);
                if (Wsel_UseC_chk.Checked) {
                    Draw_CurrDataLineGraph(1, 1, sp, ep, ts, tsk);
                }
                ProgrBar_SmoothCont(Draw_WaveViewCont_pbr, 30);
                if (Wsel_UseO_chk.Checked) {
                    Draw_OutDataLineGraph(2, 12, sp, ep, ts, tsk);
                }
            }
            // The drawn range is stored so that the next mode 2 call can tell whether only the
            // labels need refreshing.
            s_LastSpView = sp;
            s_LastEpView = ep;

            // The start-time label shows either a date/time for sample sp or the head offset in
            // the selected unit.
            if (Wsel_DateTime_chk.Checked) {
                Wsel_Set_TopDateTime(sp);
            } else {
                Wsel_SetStartOffset_Time();
            }

            ProgrBar_FastMaxSet(Draw_WaveViewCont_pbr);

            return true;
        }

        // 時間表示が日付のとき、サンプル頭からのオフセットを日付に変換してStartTime_lblへセット //
        private void Wsel_Set_TopDateTime(int msp)          // msp:表示の開始配列数 //
        {
            // 頭からの秒差 //
            long sec = (long)(s_SampleTopNum * s_SampleTopPeriod + msp * s_SampleNowPeriod);
            // sec is the offset from the start of the file: the head offset s_SampleTopNum ×
            // s_SampleTopPeriod plus msp samples at the current period, truncated to whole
            // seconds.
            long mi, hh, dd;
            long ss;

            // 日差,秒差に変換 //
            ss = sec % 60; sec /= 60;
            // Example: 93784 s splits into ss 4, mi 3, hh 2 and dd 1.
            mi = sec % 60; sec /= 60;
            hh = sec % 24; sec /= 24;
            dd = sec;

            string fname = Wsel_DataFile_cmb.Text;              // 表示中のファイル名 //
            bool done = false;

            // ファイル名が日付フォーマットならば時間を加算して表示 //
            if (!Fsel_DorbetraUsbForm_chk.Checked && fname.Length > 0) {
                // The file name is read as a timestamp. Characters 1–4 are the year, 5–6 the
                // month, 7–8 the day, 10–11 the hour, 12–13 the minute and 14–15 the second. A
                // short name, non-digits or an invalid date ends in the empty catch and leaves
                // done false.
                try {
                    int y = int.Parse(fname.Substring(1,4));
                    int m = int.Parse(fname.Substring(5,2));
                    int d = int.Parse(fname.Substring(7,2));
                    int h = int.Parse(fname.Substring(10,2));
                    int n = int.Parse(fname.Substring(12,2));
                    int s = int.Parse(fname.Substring(14,2));
                    DateTime dt = new DateTime(y, m, d, h, n, s);
                    // The offset parts are added to the file's start time and shown as yyyy/MM/dd
                    // HH:mm:ss.
                    dt = dt.AddSeconds(ss);
                    dt = dt.AddMinutes(mi);
                    dt = dt.AddHours(hh);
                    dt = dt.AddDays(dd);
                    Wsel_StartTime_lbl.Text = dt.ToString("yyyy/MM/dd HH:mm:ss");
                    done = true;

                } catch { }

            }

            // 日付に変換できないときは経過時間で表示 //
            if (!done) {
                // The fallback shows the elapsed offset as days plus H:mm:ss, with minutes and
                // seconds padded to two digits.
                Wsel_StartTime_lbl.Text = dd + "日 " + hh + ":" + mi.ToString("D02") + ":" + ss.ToString("D02");
            }
        }


        /// <summary>
        /// Writes the head offset (s_SampleTopNum × s_SampleTopPeriod) to the start-time label in
        /// the format of the selected time unit. sec holds that offset truncated to whole seconds.
        /// </summary>
        private void Wsel_SetStartOffset_Time()
        {
            // StartTimeに設定 //
            long sec = (long)(s_SampleTopNum * s_SampleTopPeriod);
            long hh, dd;
            decimal res;

            switch (Wsel_TimeUnit_cmb.SelectedIndex)
            {
                case TIME_UNIT_SECONDS:    // s
                    // ズーム時はズレが非常に大きくなる場合があるから //
                    // 小数値単位で補正 //

                    res = s_SampleTopNum * s_SampleTopPeriod * 10;
                    // res is the offset in tenths of a second as a decimal. A whole-second offset
                    // prints as an integer, otherwise with one decimal place. Example: 12.5 s
                    // gives res 125, which is not divisible by 10, so the label shows 12.5.
                    if (res % 10 == 0) {
                        Wsel_StartTime_lbl.Text = sec.ToString();
                    } else {
                        Wsel_StartTime_lbl.Text = (res * 0.1M).ToString("F1");
                    }
                    break;

                case TIME_UNIT_MINUTE:    // min
                    // Shows total minutes and seconds. Example: 125 s gives 2:05.
                    Wsel_StartTime_lbl.Text = (sec / 60) + ":" + (sec % 60).ToString("D02");
                    break;

                case TIME_UNIT_TIME:    // H:min:s
                    {
                        long ss, mn;
                        // The hour field is not wrapped at 24. Example: 3725 s gives 1:02:05.
                        ss = sec % 60; sec /= 60;
                        mn = sec % 60; sec /= 60;
                        Wsel_StartTime_lbl.Text = sec + ":" + mn.ToString("D02") + ":" + ss.ToString("D02");
                        break;
                    }

                // Uses the same day/hour/minute/second split and layout as the fallback in
                // Wsel_Set_TopDateTime.
                case TIME_UNIT_DAY:    // d:H:min:s
                    {
                        long ss, mn;

                        // 日差,秒差に変換 //
                        ss = sec % 60; sec /= 60;
                        mn = sec % 60; sec /= 60;
                        hh = sec % 24; sec /= 24;
                        dd = sec;

                        Wsel_StartTime_lbl.Text = dd + "日 " + hh + ":" + mn.ToString("D02") + ":" + ss.ToString("D02");
                        break;
                    }

                default:            // wave num
                    // For the sample-number unit the label shows the head sample number itself,
                    // with no time conversion.
                    Wsel_StartTime_lbl.Text = s_SampleTopNum.ToString();
                    break;
            }
        }

        // ひとつの波形の作成処理
        // 
        // in:  mem     使用するメモリ番号
        //      pen     使用するペン番号
        //      dn      表示下限値
        //      up      表示上限値
        //      ts      表示開始時間ｓ
        //      te      表示終了時間　eｓ
        //      msg     見出し

        private void Draw_OneScaleGraph(int mem, int pen, double dn, double up, double ts, double te, string msg)
        {
            // 目盛り表示の左位置 //
            const int SCALE_DRAW = 65;

            // 描画位置 //
            double xa = 0;
            double ya = 0;
            double xe = 0;
            double ye = 0;

            // Reads the pixel rectangle of viewport mem. xa,ya is the corner the frame is painted
            // from, and xe,ye the opposite corner.
            s_GViewport[mem].Get_AreaPos(out xa, out ya, out xe, out ye);

            // 見出し左横に文字描く //
            GraphStringSet((int)xa - SCALE_DRAW, (int)((ye - ya) / 2 + ya) + msg.Length * 4, pen, 4, 10, msg);
            // 周辺枠描画 //
            GraphPaint(xa - 1, ya - 1, xe - xa + 2, ye - ya + 2, 1, 0);

            // ビューポートに値を渡す //
            s_GViewport[mem].Init_XyData(ts, dn, te, up);

            // 縦目盛りの作成 //      
            double dec = 4;
            // The scale labels are written from the top value downward. wc = dn - up is negative,
            // so adding it steps toward dn.
            double vl = up;                         // ループには減算の値を使用 //
            double wc = dn - up;

            // 表示6文字以上は避けてやる、3,4,5,7の順 //
            int ck1,ck2,ck4,ck5;

            // Chooses 3, 4, 5 or 7 divisions by comparing the text length of the first label below
            // the top. 7 is used when its label is no longer than the others. Otherwise 3 is used
            // if it beats both 5 and 4, else 5 if it beats 4, else 4 stays. Example: with up 10
            // and dn 0, the label for 5 is just "8", so 5 divisions give labels 10, 8, 6, 4, 2, 0.
            ck1 =  (vl + wc / 3.00).ToString().Trim().Length;
            ck2 =  (vl + wc / 4.00).ToString().Trim().Length;
            ck4 = (vl + wc / 5.00).ToString().Trim().Length;
            ck5 = (vl + wc / 7.00).ToString().Trim().Length;

            if (ck5 <= ck1 && ck5 <= ck2 && ck5 <= ck4)
                dec = 7;
            else if (ck1 < ck4) {
                if (ck1 < ck2)
                    dec = 3;
            } else if (ck4 < ck2)
                dec = 5;
           
            // wc becomes the value step for one division, for example -2 in the 10-to-0 case.
            wc /= dec;

            // 横線描画 //
            double wp = ye - ya;
            // r is the pixel height of one division. Grid lines start one division below the top
            // and stop once within 10 px of the bottom edge.
            double r = wp / dec;

            wp -= 10;
            for (double i = r; i < wp; i += r)
            {
                GraphLine(xa, ya + i, xe, ya + i, 11, 9);            // scaleline color
            }

            string ws = (vl + wc).ToString().Trim();

            // 目盛り値描画 //
            wp += 15;
            // wp is now the height plus 5, so the bottom value is labelled despite floating error.
            // Example: height 200 with 5 divisions gives r 40, four grid lines and six labels at
            // 0, 40, … 200.
            for (double i = 0; i < wp; i += r) {
                
                // Values very close to zero would print in exponent form, so they are shown as
                // "0".
                ws = (-0.00001 < vl && vl < 0.000001) ? "0" : vl.ToString().Trim();      // 0のときはE-nnnで表示されるので0とする //
                // Labels of up to five characters use size 10, right-aligned about 6 px per
                // character left of the frame. Longer ones use size 9 at 5 px per character.
                // Anything over seven characters is reformatted with six decimals and cut to seven
                // characters.
                if (ws.Length < 6) {                                    // 5文字以下
                    GraphStringSet((int)xa - ws.Length * 6 - 7, (int)(ya + i) - 5, pen, 0, 10, ws);
                } else {
                    if (ws.Length > 7) {                                        // 少数６ケタ越えるときは６ケタに制限     
                        ws = vl.ToString("F6").Trim();
                        ws = ws.Substring(0, 7);
                    }

                    GraphStringSet((int)xa - ws.Length * 5 - 8, (int)(ya + i) - 5, pen, 0, 9, ws);        // スケールが6文字以上になると縮小表示にして対応
                }
                        
                // Moves to the next division value, going down from up toward dn.
                vl += wc;
            }

            // 横目盛りの作成 //
            // 横線描画 //
            wp = xe - xa;
            // The vertical grid splits the width into ten columns, with lines at each tenth except
            // the two edges.
            r = wp / 10;
            wp -= 10;
            for (double i = r; i < wp; i += r)
            {
                GraphLine(xa + i, ya, xa + i, ye, 11, 9);               // scaleline color
            }
        }

        // グラフ一番下の時間出力部
        private void Draw_OutTimeMessage(int pen, double ts, double te, double corr, int mode)
        {
            // 目盛り表示の左位置 //
            const int SCALE_DRAW = 65;

            // 描画位置 //
            double xa = 0;
            double ya = 0;
            double xe = 0;
            double ye = 0;
            double ymem =8;

            // Always works on viewport 2, the output area, whose bottom edge carries the time
            // labels.
            s_GViewport[2].Get_AreaPos(out xa, out ya, out xe, out ye);

            // ON/OFFだけはつくらんとまずい //
            if (mode != 2) {                
                // 見出し左横に文字描く //
                GraphStringSet((int)xa - SCALE_DRAW, (int)ye - 11, pen, 4, 10, "出力");
                // 周辺枠描画 //
                GraphPaint(xa - 1, ya - 1, xe - xa + 2, ye - ya + 2, 1, 0);
                // 目盛り部分左にON/OFF             
                s_GViewport[2].Init_XyData(ts, -0.25, te, 1.25);
                // The ON and OFF reference lines sit at fixed offsets of 8 px and 40 px below the
                // area's top, with their labels 30 px left of the frame. The data range -0.25 to
                // 1.25 set just above keeps the values 0 and 1 inside the frame.
                GraphLine(xa, ya + ymem, xe, ya + ymem, 11, 9);
                GraphStringSet((int)xa - 30, (int)(ya + ymem - 5), pen, 0, 10, "ON");
                ymem = 40;
                GraphLine(xa, ya + ymem, xe, ya + ymem, 11, 9);
                GraphStringSet((int)xa - 30, (int)(ya + ymem - 5), pen, 0, 10, "OFF");
            }

            // 時間の目盛はその下に出力する

            // 縦枠線
            double ewid = xe - xa;
            // ymem is reused as the pixel step of one tenth of the width, for both the grid and
            // the label positions.
            ymem = ewid / 10;
            ewid -= 10;
            // In mode 2 the frame, grid and ON/OFF parts are left as drawn. Only the labels below
            // the area are repainted.
            if (mode != 2) {
                for (double i = ymem; i < ewid; i += ymem) {
                    GraphLine(xa + i, ya, xa + i, ye, 11, 9);              // scaleline color
                }
            }

            // 目盛り値描画 //
            ewid += 15;
            // Everything from 2 px below the area to the bottom of the picture box is cleared, so
            // the old time labels disappear before the new ones are written.
            int ypos = (int)(ye + 2);

            // 目盛り出力部の消去部分 //
            GraphPaint(0, ypos, GraphView_pbx.Width, GraphView_pbx.Height - ypos, 0, 7);
            
            string ws = "";
            // ts and te arrive in seconds and are divided by corr to get the display unit. te then
            // becomes the step between the eleven labels. Example: 120–300 s in minutes gives
            // labels from 2 in steps of 0.3 up to 5.
            ts /= corr;
            te /= corr;
            te = (te - ts) / 10;

            // In date mode the labels count from zero, as offsets from the start shown in the
            // start-time label.
            if (Wsel_DateTime_chk.Checked) {
                ts = 0;
            }
            
            int pp;  
            for (double i = 0; i < ewid; i += ymem) {
                    
                // Exponent forms are rewritten with six decimals. Other strings longer than six
                // characters, with the point at index 1 to 5, are cut to at most five decimals.
                // Example: 2.3000000000000003 becomes 2.30000.
                ws = ts.ToString().Trim();
                if (ws.IndexOf("E-") >= 0) {
                    ws = ts.ToString("F6").Trim();
                } else {
                    int len = ws.Length;

                    // 小数点以下 //
                    if (len > 6) {
                        pp = ws.IndexOf(".");
                        if (pp > 0 && pp <= 5) {
                            int lr = len - pp;
                            if (lr > 5) {
                                lr = 6;
                            }
                            ws = ws.Substring(0, pp + lr);
                        }
                    }

                }
                // Each label is centred on its tick at about 4 px per character, 5 px below the
                // area.
                GraphStringSet((int)(xa + i) - ws.Length*4, (int)(ye + 5), 1, 0, 10, ws);
                ts += te;
            }
            // 単位は中央下に表示
            switch (Wsel_TimeUnit_cmb.SelectedIndex) {
                case TIME_UNIT_SECONDS:
                case TIME_UNIT_MINUTE:
                case TIME_UNIT_TIME:
                    ws = "時間 [" + Wsel_TimeUnit_cmb.Text.Trim() + "] ->";
                    break;
                case TIME_UNIT_DAY:
                    ws = "日数  ->";
                    break;
                default:
                    ws = Wsel_TimeUnit_cmb.Text.Trim() + " ->";
                    break;
            }
            // The caption is centred around half of xe, 23 px below the area.
            GraphStringSet((int)(xe / 2) - ws.Length *4, (int)ye + 23, 1, 0, 10, ws);
        }


        // 
        // 波形の描画（電圧）
        //
        // in:   sp      電圧配列の描画開始数
        //       ep      電圧配列の描画終了数
        //       ts      描画開始の時間　s　で
        //       span    サンプリング周期 s　で
        //
        private void Draw_VoltDataLineGraph(int mem, int pen, int msp, int esp, double ts, double span)
        {
            double x1 = 0.0;
            double y1 = 0.0;
            double x2 = 0.0;
            double y2 = 0.0;

            // 最初の１行 //
            s_GViewport[mem].Get_XyDot(ts, s_VoltData[msp], out x1, out y1);
            // The first sample's pixel position seeds x1,y1 for the column tracking in the dense
            // branch. The pen is then set before the loops draw with s_SelectPen.
            GraphPenSet(0, pen);

            // Under 10000 samples, every sample is drawn as a step: a vertical segment at x1 from
            // y1 to y2, then a horizontal run to x2 at y2. ts moves one period per sample.
            if (esp - msp < 10000) {
                for (int i = msp; i < esp; i++) {
                    s_GViewport[mem].Get_XyLine(ts, s_VoltData[i], out x1, out y1, out x2, out y2);
                    s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y1, (int)x1, (int)y2);
                    s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y2, (int)x2, (int)y2);
                    ts += span;
                }
            } else {
                // With 10000 or more samples, many samples share one pixel column. mx is the
                // current column and minY/maxY the vertical extent already drawn in it. A segment
                // is drawn only when its end lies outside that extent. Example: with ends at 50
                // and 60 already drawn in column 100, an end at 55 is skipped and one at 45 is
                // drawn, lowering minY.
                int mx = (int)x1;
                int minY = (int)y1;
                int maxY = (int)y1;

                int ix,iy2;
                bool sk;

                for (int i = msp; i < esp; i++) {
                    s_GViewport[mem].Get_XyLine(ts, s_VoltData[i], out x1, out y1, out x2, out y2);
                    
                    ix = (int)x2; iy2 = (int)y2;
                    sk = false;

                    if (mx == ix) {
                        if (iy2 < minY) {
                            minY = iy2;
                        } else if (maxY < iy2) {
                            maxY = iy2;
                        } else {
                            sk = true;
                        }
                    } else {
                        mx = ix;
                        maxY = iy2;
                        minY = iy2;
                    }
                    if (!sk)
                        s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y1, ix, iy2);
                    // Time advances one period per sample, even when the segment is skipped, so
                    // the later x positions stay correct.
                    ts += span;
                }
            }
        }

        //
        // 波形の描画（電流）
        //
        // in:   sp      配列の描画開始数
        //       ep      配列の描画終了数
        //       ts      描画開始の時間　s　で
        //       span    サンプリング周期 s　で
        //

        private void Draw_CurrDataLineGraph(int mem, int pen, int msp, int esp, double ts, double span)
        {
            double x1 = 0.0;
            double y1 = 0.0;
            double x2 = 0.0;
            double y2 = 0.0;

            // 最初の１行 //
            s_GViewport[mem].Get_XyDot(ts, s_CurrData[msp], out x1, out y1);
            GraphPenSet(0, pen);

            // Same two strategies as the voltage trace, applied to s_CurrData: steps below 10000
            // samples, and per-column extent skipping above that.
            if (esp - msp < 10000) { 
                // １データ当たりの横幅が２Pixel 以上で表示 //
                for (int i = msp; i < esp; i++) {
                    s_GViewport[mem].Get_XyLine(ts, s_CurrData[i], out x1, out y1, out x2, out y2);
                    s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y1, (int)x1, (int)y2);
                    s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y2, (int)x2, (int)y2);
                    ts += span;
                }
            } else {
                // 重なった部分は省略する //
                
                int mx = (int)x1;
                int minY = (int)y1;
                int maxY = (int)y1;

                int ix, iy2;
                bool sk;

                for (int i = msp; i < esp; i++) {
                    // The current value for time ts is mapped in viewport mem. The column tracking
                    // below mirrors the voltage method.
                    s_GViewport[mem].Get_XyLine(ts, s_CurrData[i], out x1, out y1, out x2, out y2);

                    ix = (int)x2; iy2 = (int)y2;
                    sk = false;

                    if (mx == ix) {
                        if (iy2 < minY) {
                            minY = iy2;
                        } else if (maxY < iy2) {
                            maxY = iy2;
                        } else {
                            sk = true;
                        }
                    } else {
                        mx = ix;
                        maxY = iy2;
                        minY = iy2;
                    }
                    if (!sk)
                        s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y1, ix, iy2);
                    ts += span;
                }
            }
        }


        // 
        // 波形の描画（出力ＯＮ／ＯＦＦ）
        //
        // in:   sp      配列の描画開始数
        //       ep      配列の描画終了数
        //       ts      描画開始の時間　s　で
        //       span    サンプリング周期 s　で
        //

        private void Draw_OutDataLineGraph(int mem, int pen, int msp, int esp, double ts, double span)
        {
            double x1 = 0.0;
            double y1 = 0.0;
            double x2 = 0.0;
            double y2 = 0.0;
            int omd = 0;

            // Each state word becomes 1 if any DATA_BIT_OUT bit is set, else 0. The trace is drawn
            // between the levels 0 and 1.
            omd = (s_StateData[msp] & DATA_BIT_OUT) == 0 ? 0 : 1; //　見ているのは内部-ONと台帳-ON の2bit //

            // 最初の１行 //
            s_GViewport[mem].Get_XyDot(ts, omd, out x1, out y1);
            GraphPenSet(0, pen);

           // The same step and dense-column drawing as the voltage trace, with the 0/1 state
           // recomputed for each sample.
           if (esp - msp < 10000 ) { 
                // 非常に狭いときは以下の描画（重複点表示） //
                // １データ当たりの横幅が２Pixel 以上で表示 //
                for (int i = msp; i < esp; i++)
                {
                    omd = (s_StateData[i] & DATA_BIT_OUT) == 0 ? 0 : 1;
                    s_GViewport[mem].Get_XyLine(ts, omd, out x1, out y1, out x2, out y2);

                    s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y1, (int)x1, (int)y2);
                    s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y2, (int)x2, (int)y2);                                        
                    ts += span;
                }
            } else {
                // 重なった部分は省略する //
                int mx = (int)x1;
                int minY = (int)y1;
                int maxY = (int)y1;

                int ix, iy2;
                bool sk;

                for (int i = msp; i < esp; i++) {
                    omd = (s_StateData[i] & DATA_BIT_OUT) == 0 ? 0 : 1;
                    s_GViewport[mem].Get_XyLine(ts, omd, out x1, out y1, out x2, out y2);

                    ix = (int)x2; iy2 = (int)y2;
                    sk = false;

                    if (mx == ix){
                        if (iy2 < minY) {
                            minY = iy2;
                        } else if (maxY < iy2) {
                            maxY = iy2;
                        } else {
                            sk = true;
                        }
                    } else {
                        mx = ix;
                        maxY = iy2;
                        minY = iy2;
                    }   
                    if (!sk)
                        s_GraphBVcont.DrawLine(s_SelectPen, (int)x1, (int)y1, ix, iy2);
                   // Time advances one period per state sample, whether or not anything was drawn.
                   ts += span;
                }
            }
        }


        // 波形用グラフの下限値が上限値と同じかそれ以下の時に加算して若干の表示スペースを確保
        private void Check_DataRange(ref double low, ref double high)
        {
            // A span under 0.0005, including equal or reversed limits, gets high = low + 0.0005.
            // Example: a constant 5 V becomes the range 5 to 5.0005.
            double ws = high - low;

            if (ws < 0.0005)
                high = low + 0.0005;
        }

        // 時間の単位にかかる係数
        private double Get_TimeUnitScale(int sel)
        {
            // Returns the seconds in one step of the unit: 1, 60, 3600 or 86400. For the
            // sample-number unit it returns the sample period, so a sample count times the result
            // is seconds. Periods under 0.09 give 0.1.
            double tsu;

            switch (sel) {
                case TIME_UNIT_SECONDS:
                    return 1;           // s
                case TIME_UNIT_MINUTE:
                    return 60;          // min
                case TIME_UNIT_TIME:
                    return 3600;        // hour
                case TIME_UNIT_DAY:
                    return 86400;       // days

                default:
                    tsu = Get_Str2Double(Wsel_SamplePeriod_lbl.Text);
                    if (tsu < 0.09)
                        return 0.1;     // out of range
                    else
                        return tsu;     // wave units
            }
        }





        #endregion

        #region /* データエディット部 */



        #region GraphView_pbx MouseEvents

        /// <summary>
        /// Acts only when OnlyWaveformButton_chk is checked, a file is loaded and there are at
        /// least two samples. A left button gives cki 0 and a right button 128. Other buttons are
        /// ignored.
        /// </summary>
        private void GraphView_pbx_MouseDown(object sender, MouseEventArgs e)
        {
            if (!OnlyWaveformButton_chk.Checked)
                return;

            // データ読み込み前後無処理時白紙の状態 //
            if (Wsel_SampleTopFile_lbl.Text.Length == 0 || s_VoltData.Count < 2)
                return;

            int cki = 0;
            switch (e.Button) {
                case MouseButtons.Left:
                    cki = 0;
                    break;
                case MouseButtons.Right:
                    cki = 128;
                    break;
                default:
                    return;
            }


            // 右クリックでのアンドゥ //
            if (128 <= cki) {
                // A right click arms undo only when undo entries exist: s_PbxSelect gets the 128
                // flag and the cursor changes. With no entries it does nothing.
                if (s_Undo_Count > 0) {
                    s_PbxSelect = cki;
                    s_PbxCurBk = Cursor.Current;
                    Cursor.Current = Cursors.SizeWE;
                }
                return;
            }

            // 時間測定中は抜ける //
            if (Wsel_ErrorMsg_lbl.Visible)
                return;

            // The press position is stored so that mouse up can tell a click from a drag.
            s_PbxCurPos = this.GraphView_pbx.PointToClient(Cursor.Position);

            int i;

            // 枠の種類を決定する
            s_PbxSelect = 0;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;            
            // Each of the three viewports is tested. s_PbxSelect becomes the index plus one of the
            // last area containing the point, or 0 if none does.
            for (i = 0; i < 3; i++) {
                x1 = 0; y1 = 0; x2 = 0; y2 = 0;
                s_GViewport[i].Get_AreaPos(out x1, out y1, out x2, out y2);

                if ((int)x1 <= s_PbxCurPos.X && s_PbxCurPos.X <= (int)x2 && (int)y1 <= s_PbxCurPos.Y && s_PbxCurPos.Y <= (int)y2)
                    s_PbxSelect = (i + 1);
            }

            // 描画非表示にしたグラフ素子はpbxが拾わない様に //
            bool ck = false;
            // The voltage and current areas respond only while their trace is shown. The
            // output/time area always responds. A press outside every area clears s_PbxSelect and
            // returns.
            switch (s_PbxSelect) {
                case 1:
                    ck = Wsel_UseV_chk.Checked;
                    break;
                case 2:
                    ck = Wsel_UseC_chk.Checked;
                    break;
                case 3:
                    ck = true;
                    break;
                default :
                    break;
            }
            if (!ck) {
                s_PbxSelect = 0;
                return;
            }

            s_PbxSelect += cki;

            s_PbxCurBk = Cursor.Current;
            // The time area gets VSplit when time-fix is on and auto-time is off, otherwise
            // NoMoveHoriz. The value areas get NoMoveVert.
            if (s_PbxSelect == 3) {
                Cursor.Current = ((Wsel_TimeFix_chk.Checked) && (!Wsel_AutoT_chk.Checked)) ? Cursors.VSplit : Cursors.NoMoveHoriz;
            } else {
                Cursor.Current = Cursors.NoMoveVert;
            }
        }

        private void GraphView_pbx_MouseUp(object sender, MouseEventArgs e)
        {
            if (s_PbxSelect > 0) {
                // Bit 128 marks a right click. The low four bits minus one give the viewport index
                // 0 to 2.
                int cki = (s_PbxSelect & 128) == 0 ? 0 : 1;      // 右クリック判定 //
                s_PbxSelect &= 15;
                s_PbxSelect -= 1;

                // s_BootFlag stays true while the handlers below change checkboxes and text boxes,
                // and is cleared before Wsel_EnablePanel.
                s_BootFlag = true;
                bool changed = false;

                Point cur = this.GraphView_pbx.PointToClient(Cursor.Position);
                // A right click undoes. A release at the press point zooms out. Any other release
                // zooms in to the dragged rectangle.
                if (cki == 1) {
                    Wsel_UndoProcessing();

                } else if (s_PbxCurPos.X == cur.X && s_PbxCurPos.Y == cur.Y) {
                    changed = GraphView_Shrinking();

                }else
                    changed = GraphView_Expansion(cur);

                Cursor.Current = s_PbxCurBk;
                s_BootFlag = false;
                Wsel_EnablePanel();

                // Redraws only when a range setting was actually changed.
                if (changed)
                    Draw_Waveform_LogData(1);
            }
            s_PbxSelect = 0;
        }




        // 拡大処理
        private bool GraphView_Expansion(Point cur)
        {
            bool ret = false;
            int sel = s_PbxSelect;

            // A vertical drag of more than 5 px sets the value range of the voltage or current
            // area from the press and release heights and turns off its auto range. In the output
            // area it does nothing.
            int ws = s_PbxCurPos.Y - cur.Y;
            double dn,up;
            string tsp, twp;
            double vl;
            if (ws < -5 || 5 < ws) {
                dn = GetStr_Ypos2val(0, sel, s_PbxCurPos.Y);
                up = GetStr_Ypos2val(0, sel, cur.Y);

                // 見易くする //
                if (up < dn)
                    Swap_DoubleValue(ref dn, ref up);

                // 値チェック
                switch (sel) {
                    case 0:                             // 電圧
                        Wsel_VoltUp_txt.Text = up.ToString();
                        Wsel_VoltDn_txt.Text = dn.ToString();
                        Wsel_AutoV_chk.Checked = false;
                        ret = true;
                        break;

                    case 1:                             // 電流
                        Wsel_CurrUp_txt.Text = up.ToString();
                        Wsel_CurrDn_txt.Text = dn.ToString();
                        Wsel_AutoC_chk.Checked = false;
                        ret = true;
                        break;
                    default:
                        break;
                }
            }

            // A horizontal drag of more than 5 px in the time area changes the time range. The
            // current range is first pushed onto the undo buffer.
            ws = s_PbxCurPos.X - cur.X;
            if (ws < -5 || 5 < ws) {
                if (sel == 2) {                         // 出力〜時間
                    Wsel_UndoStrDataSet();

                    tsp = Wsel_TimeSp_txt.Text;
                    twp = Wsel_TimeWp_txt.Text;

                    Wsel_TimeSp_txt.Text = GetStr_Xpos2val(0, sel, s_PbxCurPos.X);
                    Wsel_TimeWp_txt.Text = GetStr_Xpos2val(0, sel, cur.X);

                    if (Wsel_AutoT_chk.Checked) {
                        Wsel_TimeFix_chk.Checked = false;
                    }

                    // 時間表示位置を補正したい場合
                    if (Wsel_TimeFix_chk.Checked) {  
                        // 表示開始時間のみドラッグ量の補正を掛ける //
                        vl = double.Parse(tsp) + double.Parse(Wsel_TimeSp_txt.Text) - double.Parse(Wsel_TimeWp_txt.Text);
                        if (vl < 0) {
                            vl = 0;
                        }
                        Wsel_TimeSp_txt.Text = Wsel_TimeDouble2Str(vl);
                        Wsel_TimeWp_txt.Text = twp;

                    } else {
                        // 開始と終了が逆になったら入れ替え
                        if (Get_Str2Double(Wsel_TimeSp_txt.Text) > Get_Str2Double(Wsel_TimeWp_txt.Text)) {
                            Swap_TextBoxString(Wsel_TimeSp_txt, Wsel_TimeWp_txt);
                        }
                        Wsel_TimeWp_txt.Text = Wsel_TimeDouble2Str((double.Parse(Wsel_TimeWp_txt.Text)) - (double.Parse(Wsel_TimeSp_txt.Text)));
                    }

                    // Auto time is turned off so the next draw uses the text boxes.
                    Wsel_AutoT_chk.Checked = false;
                    ret = true;
                }
            }
            return ret;
        }

        // 縮小処理
        private bool GraphView_Shrinking()
        {
            bool ret = true;
            int sel = s_PbxSelect;

            double dn, up;
            // Positions half the area height beyond each edge are mapped to values. The new value
            // range is therefore twice the current one around the same centre.
            dn = GetStr_Ypos2val(1, sel, 0);
            up = GetStr_Ypos2val(2, sel, 0);
            long sp, ep;

            switch (sel) {
                case 0:                                 // 電圧
                    Wsel_VoltUp_txt.Text = up.ToString();
                    Wsel_VoltDn_txt.Text = dn.ToString();
                    Wsel_AutoV_chk.Checked = false;
                    break;
                case 1:                                 // 電流
                    Wsel_CurrUp_txt.Text = up.ToString();
                    Wsel_CurrDn_txt.Text = dn.ToString();
                    Wsel_AutoC_chk.Checked = false;
                    break;

                case 2:                                 // 出力〜時間
                     Wsel_UndoStrDataSet();

                    // 縮小中は時間固定をはずす //
                    if (Wsel_AutoT_chk.Checked) {
                        Wsel_TimeFix_chk.Checked = false;
                    }

                    // With time-fix on, a click only moves the start to the clicked time and keeps
                    // the width.
                    if (Wsel_TimeFix_chk.Checked) {
                        Wsel_TimeSp_txt.Text = GetStr_Xpos2val(0, sel, s_PbxCurPos.X);
                    } else {
                        // In sample-number units a width under 5 samples is not scaled. Instead
                        // the start moves back one sample, not below 0, and the width stays the
                        // same. Example: start 10, width 3 becomes start 9, width 3.
                        if (Wsel_TimeUnit_cmb.SelectedIndex == TIME_UNIT_NUMBER) {
                            sp = 0;
                            ep = s_VoltData.Count;              // 開始が最上位数の時補正を掛ける //
                            if (!Wsel_AutoT_chk.Checked) {
                                sp = Get_Str2Long(Wsel_TimeSp_txt.Text);
                                ep = Get_Str2Long(Wsel_TimeWp_txt.Text);
                            }

                            if (ep < 5) {
                                if (--sp < 0)
                                    sp = 0;
                                
                                Wsel_TimeSp_txt.Text = sp.ToString();
                                Wsel_TimeWp_txt.Text = (sp + ep).ToString();
                            } else {
                                Wsel_TimeSp_txt.Text = GetStr_Xpos2val(1, sel, 0);
                                Wsel_TimeWp_txt.Text = GetStr_Xpos2val(2, sel, 0);
                            }
                        } else {
                            // Otherwise the time range grows to 1.5 times its width around the
                            // same centre, because GetStr_Xpos2val reaches a quarter width past
                            // each edge.
                            Wsel_TimeSp_txt.Text = GetStr_Xpos2val(1, sel, 0);
                            Wsel_TimeWp_txt.Text = GetStr_Xpos2val(2, sel, 0);
                        }
                    // The end text is turned back into a width (end - start) in the unit's string
                    // form.
                    Wsel_TimeWp_txt.Text = Wsel_TimeDouble2Str((double.Parse(Wsel_TimeWp_txt.Text)) - (double.Parse(Wsel_TimeSp_txt.Text)));

                    }
                    Wsel_AutoT_chk.Checked = false;
                    break;
                default:
                    // A click outside the three areas changes nothing and returns false.
                    ret = false;
                    break;
            }

            return ret;
        }



        #endregion

        #region /* データ設定用処理 */


        // 時間表示値をDigiteキーの単位に合わせる
        private string Wsel_TimeDouble2Str(double wd)
        {
            // The value is written with eight decimals into Dsel_TimeWork_txt, converted there
            // with mode 0 using the selected unit as both source and target, and the resulting
            // text is returned.
            Dsel_TimeWork_txt.Text = wd.ToString("F8");
            int sel = Wsel_TimeUnit_cmb.SelectedIndex;
            Wsel_TimeUnitFloatConvert(0, Dsel_TimeWork_txt, sel, sel);
            return Dsel_TimeWork_txt.Text;
        }

        // Undo用データ保存などの処理
        private void Wsel_UndoStrDataSet()
        {
            // 上限を越えている場合上位部を消去を作る //
            if (s_Undo_Count >= UNDO_COUNT_BUF) {

                // When the buffer is full, the undo button turns crimson and the entries shift
                // down one slot, dropping the oldest at index 0. The count drops by one so the new
                // entry goes into the last slot.
                Wsel_Undo_bt.ForeColor = Color.Crimson;

                // 繰り返してつめでやる //
                for (int i = 1; i < UNDO_COUNT_BUF; i++) {
                    s_Undo_StrSp[i - 1] = s_Undo_StrSp[i];
                    s_Undo_StrEp[i - 1] = s_Undo_StrEp[i];
                }
                // 最後の一つは消える //
                s_Undo_Count--;
            }

            // 現在の時間表示状態をアンドゥバッファに保存 //
            if (Wsel_AutoT_chk.Checked) {
                // In auto-time mode the saved start is "0" and the end is the whole record,
                // (Count-1) periods, converted from seconds into the current unit. Otherwise the
                // two text boxes are saved as they are.
                double wp = (s_VoltData.Count - 1) * Get_Str2Double(Wsel_SamplePeriod_lbl.Text);
                Dsel_TimeWork_txt.Text = wp.ToString("F8");               // 表示されている値は秒表示
                int sel = Wsel_TimeUnit_cmb.SelectedIndex;                // 現在の表示単位へ変換
                Wsel_TimeUnitFloatConvert(1, Dsel_TimeWork_txt, TIME_UNIT_SECONDS, sel);

                s_Undo_StrSp[s_Undo_Count] = "0";
                s_Undo_StrEp[s_Undo_Count] = Dsel_TimeWork_txt.Text;
            } else {
                s_Undo_StrSp[s_Undo_Count] = Wsel_TimeSp_txt.Text;
                s_Undo_StrEp[s_Undo_Count] = Wsel_TimeWp_txt.Text;
            }
            // アンドゥバッファのカウントアップ //
            s_Undo_Count++;
        }

        #endregion

        #region ENABLING & DISABLING

        // 操作用には座標→値　数値→座標の処理が必要

        // 垂直方向の座標→値

        private double GetStr_Ypos2val(int func, int sel, double pos)
        {

            double ya = 0;
            double ye = 0;
            double da = 0;
            double de = 0;
            // Gets the vertical pixel bounds ya and ye and the data values da and de at those
            // bounds.
            s_GViewport[sel].Get_YposData(out ya, out ye, out da, out de);

            // ub is half the pixel span; in GetStr_Xpos2val it is a quarter.
            double ub = (ya - ye) * 0.5;

            // Modes 1 and 2 pick positions half the span past either edge. Mode 0 clamps the mouse
            // position to no more than that distance outside the frame.
            switch (func) {
                case 1:                     // 右クリック上
                    pos = ya + ub;
                    break;
                case 2:                     // 右クリック下
                    pos = ye - ub;
                    break;

                default:
                    if (pos > ya + ub)  // 枠より上に動いていたら枠内に補正する
                        pos = ya + ub;
                    if (pos < ye - ub) // 枠より下に動いていたら枠内に補正する
                        pos = ye - ub;
                    break;
            }

            // Linear pixel-to-value mapping, truncated toward zero to four decimals. Example:
            // 1.23456 becomes 12345, which returns 1.2345.
            double wrk = (de - da) / (ye - ya);
            long vl = (long)(((pos - ya) * wrk + da) * 10000);

            return vl*0.0001;                 // 四捨五入対策
        }

        // 水平方向の座標→値
        private string GetStr_Xpos2val(int func, int sel, double pos)
        {
            double xa = 0;
            double xe = 0;
            double da = 0;
            double de = 0;
            s_GViewport[sel].Get_XposData(out xa, out xe, out da, out de);     

            // ub is a quarter of the pixel width, so modes 1 and 2 reach a quarter width past
            // either edge.
            double ub = (xe - xa) *0.25;

            switch (func) {
                case 1:                     // 右クリック左
                    pos = xa - ub;
                    break;
                case 2:                     // 右クリック右
                    pos = xe + ub;
                    break;

                default:
                    if (pos < xa - ub)  // 枠より左に動いていたら枠内に補正する
                        pos = xa - ub;
                    if (pos > xe + ub) // 枠より右に動いていたら枠内に補正する
                        pos = xe + ub;
                    break;
            }
            double wrk = (de - da) / (xe - xa);
            // Linear pixel-to-time mapping in seconds. Negative results are set to 0.
            double vl = (pos - xa) * wrk + da;

            if (vl < 0)         // マウスがマイナス方向へずれていたときは0
                vl = 0;

            Dsel_TimeWork_txt.Text = vl.ToString("F8");

            // The text in Dsel_TimeWork_txt is converted from seconds into the selected unit, and
            // that text is returned.
            Wsel_TimeUnitFloatConvert(1, Dsel_TimeWork_txt, TIME_UNIT_SECONDS, Wsel_TimeUnit_cmb.SelectedIndex);    // 単位に応じて計算方法を使い分ける

            return Dsel_TimeWork_txt.Text;     // 最初は浮動で計算→単位に近づける
        }



        #endregion

        #endregion

        #region /* データAllDispDialogBox　イベント */


        // イベント //

        private void Dsel_SamplNum_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes the enabled state of the dialog's panel when the sample-number option
            // changes.
            Dsel_EnablePanel(true);
        }

        private void Dsel_Clipboard_bt_Click(object sender, EventArgs e)
        {
            // Copies the selected grid cells to the clipboard. With no selection the clipboard is
            // cleared.
            if (Dsel_DataList_dgv.SelectedCells.Count > 0) {
                Clipboard.SetDataObject(Dsel_DataList_dgv.GetClipboardContent());
            } else {
                Clipboard.Clear();
            }
        }

        private void Dsel_ListRowSel_rd_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes the enabled state of the panel when the row-selection option changes.
            Dsel_EnablePanel(true);
        }

        #endregion

    }
}
