using System;

namespace ElreTec
{
	//======================================================================
	//	GraphViewCls	1グラフのデータ範囲をピクセル枠へ写すビューポート
	//======================================================================
	public class GraphViewCls
	{
		double	s_PosX1, s_PosY1, s_PosX2, s_PosY2;		// pixel: left, bottom, right, top
		double	s_DataX1, s_DataY1, s_DataX2, s_DataY2;	// data at those corners
		double	s_CurX, s_CurY;							// current pixel point

		// ピクセル枠の設定（左, 下, 右, 上）
		public void Init_XyPos(double x1, double y1, double x2, double y2)
		{
			s_PosX1 = x1;	s_PosY1 = y1;
			s_PosX2 = x2;	s_PosY2 = y2;
		}

		// 枠の角のデータ値（開始時間, 下限, 終了時間, 上限）
		public void Init_XyData(double x1, double y1, double x2, double y2)
		{
			s_DataX1 = x1;	s_DataY1 = y1;
			s_DataX2 = x2;	s_DataY2 = y2;
		}

		// ピクセル枠（左, 上, 右, 下）
		public void Get_AreaPos(out double xa, out double ya, out double xe, out double ye)
		{
			xa = s_PosX1;	ya = s_PosY2;
			xe = s_PosX2;	ye = s_PosY1;
		}

		// 横方向：両端のピクセル位置と、そのデータ値
		public void Get_XposData(out double xa, out double xe, out double da, out double de)
		{
			xa = s_PosX1;	xe = s_PosX2;
			da = s_DataX1;	de = s_DataX2;
		}

		// 縦方向：下端・上端のピクセル位置と、その下限・上限値
		public void Get_YposData(out double ya, out double ye, out double da, out double de)
		{
			ya = s_PosY1;	ye = s_PosY2;
			da = s_DataY1;	de = s_DataY2;
		}

		// データ点→ピクセル点（現在点にする）
		public void Get_XyDot(double x, double y, out double px, out double py)
		{
			px = Get_Data2Pos(x, s_DataX1, s_DataX2, s_PosX1, s_PosX2);
			py = Get_Data2Pos(y, s_DataY1, s_DataY2, s_PosY1, s_PosY2);
			s_CurX = px;
			s_CurY = py;
		}

		// 現在点から新しいデータ点への線分
		public void Get_XyLine(double x, double y, out double x1, out double y1, out double x2, out double y2)
		{
			x1 = s_CurX;
			y1 = s_CurY;
			Get_XyDot(x, y, out x2, out y2);
		}

		// 値を枠内のピクセル位置へ（枠外は端に寄せる）
		private double Get_Data2Pos(double v, double d1, double d2, double p1, double p2)
		{
			double p = p1 + (v - d1) * (p2 - p1) / (d2 - d1);
			return Math.Min(Math.Max(p, Math.Min(p1, p2)), Math.Max(p1, p2));
		}
	}
}
