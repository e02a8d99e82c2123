/*
 * Collects small helpers for the main form: parsing hex text, swapping values and text boxes,
 * filtering key presses for decimal entry, trimming a trailing backslash from paths, and showing
 * folder, open and save dialogs that return an empty string on cancel. The drawing helpers paint
 * onto the shared s_GraphBVcont graphics object. GraphPaint's outline cases and GraphLine first
 * call GraphPenSet, which reconfigures the shared s_SelectPen. Colors come from GraphColor's fixed
 * code table. GraphStringSet draws text horizontally, vertically, or rotated through an offscreen
 * bitmap, and two handlers toggle debug-only controls and read clipboard text.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace ElreTec
{
	public partial class MainForm : Form
	{
		// ---------------------------------------------------------------
		// かき集めユーティリティ
		// ---------------------------------------------------------------
		// 文字列(Hexコード)を整数値に変換する。適正でない場合は0
		private bool Get_Str2HexInt(string msg, ref uint dat)
		{
			try							// Validating時のエラー対応のため
			{
				// The text is parsed as base 16, so "1FF" gives 511.
				dat = (uint)Convert.ToInt64(msg, 16);
				return true;
			}
			catch
			{							// 適正でない場合は0で返す
				// Text that is not valid base 16, such as "G1", ends here. Callers must check the
				// return value to tell a failed parse from a real "0".
				dat = 0;
				return false;
			}
		}
		// 変数値の入れ替え（Long）
		private void Swap_LongValue(ref long low, ref long high)
		{
			long dat;

			dat = low;
			low = high;
			high = dat;
		}
		// 変数値の入れ替え（Double）
		private void Swap_DoubleValue(ref double low, ref double high)
		{
			double dat;

			dat = low;
			low = high;
			high = dat;
		}
        // テキストボックスの入れ替え
        private void Swap_TextBoxString(TextBox low, TextBox high)
        {
            string temp_str;

            // Assigning Text can raise each box's TextChanged handlers, first on low and then on
            // high, when the texts differ.
            temp_str = low.Text;
            low.Text = high.Text;
            high.Text = temp_str;	
        }

		// テキストボックスの入力制限（小数点が可能）
		// １つ目はcode:押下された数値キーの値、２つ目はstr:入力された金額テキスト
		// minus：マイナスの表記を許すかどうか
		private bool Check_FloatKeyTextBox(int code, string str, bool minus)
		{
			// The key codes are ASCII: 48–57 are the digits, 8 is backspace, 46 is '.', and 45 is
			// '-'. For example, with str "12" a '.' is accepted, but with "1.2" or "" it is
			// refused. A '-' is accepted whenever minus is true and str holds none yet.
			if ((48 <= code) && (code <= 57)) return(true);		// ０～９入力は常にOK
			else if (8 == code) return(true);					// BackSpace入力は常にOK
			else if (46 == code && str.IndexOf('.') < 0 && 0 < str.Length)
				// すでに小数点が入っているか、最初に入力する時はダメ。それ以外はOK
				return(true);
			else if (45 == code && minus && str.IndexOf('-') < 0) return(true);	// マイナスを許す場合
			else return(false);									// ここに来るのはダメなとき
		}

		// パスの最後に¥があれば削除して返す。
		private string Get_DelLastRootCode(string str)
		{
			int leng;
			string msg;

			// Inputs shorter than two characters, including a lone "\", return an empty string.
			// "C:\data\" becomes "C:\data", and "C:\data" is returned unchanged; at most one
			// trailing backslash is removed.
			leng = str.Length;
			if (leng < 2) return("");
			msg = str.Substring(leng-1);		// ¥があるか否かのチェック用
			if (msg == @"\")
			{ // 最後が¥だから削除する
				return(str.Substring(0, leng-1));
			}
			return(str);
		}

		// 同じファイルがあれば削除する
		void DeleteByCheckingExistenceOfFile(string fname)
		{
			if (File.Exists(fname))
				File.Delete(fname);
		}

		// テキスト出力先のフォルダーの設定
		private string SaveFolderSelect(string path, string msg)
		{
			FolderBrowserDialog fD1 = new FolderBrowserDialog();

			fD1.Description = msg + path;		// 引数のパスを先頭表記
			fD1.SelectedPath = path;			// 引数のパスの場所を選択状態で開始する
			fD1.ShowNewFolderButton = true;		// 「新しいフォルダ作成」表記が出る
			// Passing this makes the main form the dialog's owner. Cancel or close yields "",
			// which callers must treat as no selection.
			if(fD1.ShowDialog(this) == DialogResult.OK)
				return(fD1.SelectedPath);		// 選択されたフォルダのパスを返す
			return("");
		}

		// CSVファイルの読み出し先の選択
		private string CsvFileName_OpenDialog(string path, string fname)
		{
			OpenFileDialog o1 = new OpenFileDialog();

			o1.FileName = fname;							// 規定値のファイル名
			o1.InitialDirectory = path;						// 規定値の開始パス
			o1.Filter = "CSV file (*.csv)|*.csv";			// CSVファイルのみ表示
			o1.Title = "開くファイルを選択";
			// RestoreDirectory puts the process's current directory back after the dialog closes.
			// The returned name is the full path, not just the file name.
			o1.RestoreDirectory = true;
			o1.CheckFileExists = true;						// ファイルが存在していることを確認する
			o1.CheckPathExists = true;						// パスが存在していることを確認する
			if(o1.ShowDialog() == DialogResult.OK)
				return(o1.FileName);				// 選択したファイル名までの設定を返す。path部もここに入る。
			return("");
		}

		// CSVファイルの保存先の選択
		private string CsvFileName_SaveDialog(string path, string fname, bool over)
		{
			SaveFileDialog s1 = new SaveFileDialog();

			s1.FileName = fname;							// 規定値のファイル名
			s1.InitialDirectory = path;						// 規定値の開始パス
			s1.Filter = "CSV file |*.csv";					// CSVファイルのみ表示
			s1.Title = "保存ファイル名の設定";
			s1.RestoreDirectory = true;
			// The over flag decides whether picking an existing file asks for confirmation; with
			// false, the existing name is returned at once.
			s1.OverwritePrompt = over;
			s1.CheckPathExists = true;						// パスが存在していることを確認する
			if(s1.ShowDialog() == DialogResult.OK)
				return(s1.FileName);						// 選択したファイル名までの設定を返す。path部もここに入る。
			return("");
		}

		// -------------------------------------------------------------------
		// グラフ描画と、文字列
		// -------------------------------------------------------------------
		// 値(0が四角,100が円)
		private void GraphPaint(double xp, double yp, double xw, double yw, int line, int color)
		{
			if (0 == line) s_GraphBVcont.FillRectangle(GraphColor(color), (float)xp, (float)yp, (float)xw, (float)yw);
			else if (100 == line) s_GraphBVcont.FillEllipse(GraphColor(color), (float)xp, (float)yp, (float)xw, (float)yw);
			else
			{
				// For outlines, line below 100 draws a rectangle and 100 or more an ellipse; line
				// % 100 passes the remaining pen code on, so line 105 gives an ellipse drawn with pen
				// code 5.
				GraphPenSet(line % 100, color);
				if (line < 100) s_GraphBVcont.DrawRectangle(s_SelectPen, (float)xp, (float)yp, (float)xw, (float)yw);
				else s_GraphBVcont.DrawEllipse(s_SelectPen, (float)xp, (float)yp, (float)xw, (float)yw);
			}
		}
		// 枠線
		private void GraphLine(double xsp, double ysp, double xep, double yep, int line, int color)
		{
			GraphPenSet(line, color);
			// Coordinates are truncated to int here, while GraphPaint keeps float precision; a
			// start at 10.9 draws from 10.
			s_GraphBVcont.DrawLine(s_SelectPen, (int)xsp, (int)ysp, (int)xep, (int)yep);
		}
		// 性質
		private void GraphPenSet(int line, int color)
		{
			// The pen code packs two fields: width is line % 10 and dash style is line / 10,
			// where 1..4 pick a dashed style and anything else is solid.
			s_SelectPen.Width = line % 10;
			s_SelectPen.Brush = GraphColor(color);
			switch (line / 10)
			{
				case 1: s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
				case 2: s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
				case 3: s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
				case 4: s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
				default: s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
			}
		}
		// 色
		private Brush GraphColor(int color)
		{
			switch (color)
			{
				// Codes 0–15 map to fixed brushes, and any other value, including negatives, falls
				// back to black like code 0. These are shared system brushes, so callers must not
				// dispose them.
				case  0: return Brushes.Black;
				case  1: return Brushes.Blue;
				case  2: return Brushes.Red;
				case  3: return Brushes.Magenta;
				case  4: return Brushes.Green;
				case  5: return Brushes.Cyan;
				case  6: return Brushes.Yellow;
				case  7: return Brushes.White;
				case  8: return Brushes.Orange;
				case  9: return Brushes.Gray;
				case 10: return Brushes.LightGray;
				case 11: return Brushes.DeepPink;
				case 12: return Brushes.Brown;
				case 13: return Brushes.Purple;
				case 14: return Brushes.DarkGreen;
				case 15: return Brushes.DarkViolet;
				default: return Brushes.Black;
			}
		}
		// 文字列
		private void GraphStringSet(int xp, int yp, int color, int angle, int size, string msg)
		{
			float x = xp;
			float y = yp;
			double hoyu;
			Font fonts = new Font("MS UI Gothic", size);
			Bitmap myBitmap;
			Graphics bufGraph;
			int strWidth, strHeight;
			Bitmap myBitmap2;
			Graphics wGraphics;
			float x1, y1, x2, y2;
			PointF[] destination;

			// Angle 1 draws vertically in place and angles 2–4 continue to the rotation path
			// below. Any other angle draws horizontally at (xp, yp), and both direct cases dispose
			// the font before returning.
			switch (angle)
			{
				case 1:		// 縦
					StringFormat format1 = new StringFormat();
					format1.FormatFlags = StringFormatFlags.DirectionVertical;
					s_GraphBVcont.DrawString(msg, fonts, GraphColor(color), x, y, format1);
					fonts.Dispose();
					return;
				case 2:		// 右に90°回転（角度の基準は水平方向になっている）
					hoyu = 90;
					break;
				case 3:		// 180°回転（上下左右反転）
					hoyu = 180;
					break;
				case 4:		// 左に90°回転
					hoyu = 270;
					break;
				default:	// その他（横表記）
					s_GraphBVcont.DrawString(msg, fonts, GraphColor(color), xp, yp);
					fonts.Dispose();
					return;
			}
			//bufGraphで文字サイズを測る
			myBitmap = new Bitmap(1, 1);
			// The 1x1 bitmap only supplies a Graphics object for measuring; its size does not
			// affect the measured width or height.
			bufGraph = Graphics.FromImage(myBitmap);
			// 文字列の幅と高さを取得します
			SizeF total = bufGraph.MeasureString(msg, fonts);		// 文字情報の比較用
			// 文字列を描画するのに必要なBitMapサイズを設定
			strWidth = Math.Max((int)total.Width, 1);
			strHeight = (int)fonts.GetHeight(bufGraph);
			// A msg that measures under one pixel wide still gets a bitmap one pixel wide.
			myBitmap2 = new Bitmap(strWidth, strHeight);
			wGraphics = Graphics.FromImage(myBitmap2);
			//文字を描画する
			wGraphics.DrawString(msg, fonts, GraphColor(color), 0, 0);
			//回転させて描画する
			hoyu = hoyu / (180 / Math.PI);
			// DrawImage with three points maps the bitmap's upper-left, upper-right and lower-left
			// corners, so (x, y) is the pivot. For angle 2 (π/2 radians), cos is 0 and sin is 1,
			// giving x1 = x, y1 = y + width, x2 = x − height and y2 = y. The text then runs
			// downward from (x, y) with its body to the left, a clockwise turn because y grows
			// downward.
			x1 = x + myBitmap2.Width * (float)Math.Cos(hoyu);
			y1 = y + myBitmap2.Width * (float)Math.Sin(hoyu);
			x2 = x - myBitmap2.Height * (float)Math.Sin(hoyu);
			y2 = y + myBitmap2.Height * (float)Math.Cos(hoyu);
			destination = new PointF[] { new PointF(x, y), new PointF(x1, y1), new PointF(x2, y2) };
			s_GraphBVcont.DrawImage(myBitmap2, destination);
			//破棄する
			fonts.Dispose();
			bufGraph.Dispose(); myBitmap.Dispose();
			myBitmap2.Dispose(); wGraphics.Dispose();
		}

        // デバッグ用表示部のチェック用チェックBox
        private void Debug_chk_CheckedChanged(object sender, System.EventArgs e)
        {
            bool	ckstatus;

            // The one checkbox state shows or hides column index 2 of the file grid, the time text
            // box and the draw-time label together.
            ckstatus = Debug_chk.Checked;
			Fsel_DataFile_dgv.Columns[2].Visible = ckstatus;
            Dsel_TimeWork_txt.Visible = ckstatus;
            Debug_DrawTime_lbl.Visible = ckstatus;
			Thread.Sleep(10);		// 必ず待つ！！
        }

        // デバッグテスト
        private void button1_Click(object sender, System.EventArgs e)
        {
			IDataObject data = Clipboard.GetDataObject();
			// The cast to string relies on this text-format check; when the clipboard holds no
			// text, nothing is read.
			if (data != null && data.GetDataPresent(DataFormats.Text))
			{
				string str = (string)data.GetData(DataFormats.Text);
			}
        }
	}
}
