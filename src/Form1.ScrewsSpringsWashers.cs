using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _3DPartsDraw
{
	///<summary>
	///3DPartsDraw
	///</summary>
	public partial class Form1 : Form
	{
		///<summary>
		///－平小ネジの"正面"図形のための関数
		///</summary>
		public void MinusHiraScrewFront(Graphics partsGr)
		{
			float[] data = new float[] {
				10,   0.6f,  0.24f,
				20,   0.6f,  0.48f,
				20,  -0.8f, -0.36f,
				20,  -0.8f, -0.68f,
				20,  -0.6f, -0.8f,
				20,  -0.6f, -0.46f,
				20,   0.8f,  0.36f,
				10,  -0.8f, -0.68f,
				20,  -0.6f, -0.58f
			};
			
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.64f * d);
			DrawData(partsGr, data);
			
			pointFXY.X = (float)(-1 * d);
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.64f * d);
			DrawLine(partsGr);
			pointFXY.X = (float)d;
			DrawPixel(partsGr);
			pointFXY.Y = 0;
			DrawLine(partsGr);
			
			float r = (float)d;
			kh = 0.917f;
			ke = 3.78f;
			En(partsGr, r);   //円弧(D/2のR)

			kh = 4.07f;
			ke = 6.93f;
			En(partsGr, r);   //円弧(D/2のR)
			
			pointFCentre.Y = pointFx0y0.Y;
			// ks is set only after the head arcs, so those arcs use whatever ks the previous
			// drawing left. From here on the depth ellipse uses 0.58.
			ks = 0.58f;
			
			r = (float)d;
			kh = 3;
			ke = 6.4f;
			En(partsGr, r);   //奥行き楕円（D/2のR）
			
			// s is a field read by FrontScrew, so it must be set before that call. For d = 4, l =
			// 10 it is 8.
			s = l - 0.5 * d;   //図形の捩じ込む長さ
			
			FrontScrew(partsGr);
			
			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(-0.5 * d);
			DrawPixel(partsGr);
			// Lengths along the axis are scaled by 0.82. For d = 4, l = 10 the shank edge ends at
			// (0.8 - 10) * 0.82 = -7.544.
			pointFXY.Y = (float)(0.2f * d - l) * 0.82f;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.5 * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///スタッドボルトの図形のための関数
		///</summary>
		public void Stud(Graphics partsGr)
		{
			float r = (float)(0.43f * d);

			s = l;
			pointFCentre.Y = pointFx0y0.Y;
			kh = 0;
			ke=  2 * Math.PI;
			
			En(partsGr, r);   //円弧(0.43DのR)
			
			r = (float)(0.5 * d);
			kh = 2.6f;
			ke = 6.8f;
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.15f * d * 0.82f);
			
			En(partsGr, r);   //奥行き楕円(0.5DのR)
			
			// Because s was set to l above, l - s is zero here, so for any positive d this branch
			// always runs and s becomes l - 0.5d.
			if(l - s < d * 0.5)
			{
				s =l - d * 0.5;
			}
			kh = Math.PI;
			ke=  2 * Math.PI;
			float stopY = (float)(pointFx0y0.Y - (l - s) * 0.82f);
			float stepY = (float)(0.2f * d * 0.82f);
			pointFCentre.Y = (float)(pointFx0y0.Y - (l - 0.35f *d) * 0.82f);
			// stepY must be positive, so d must be above zero; with d = 0 the step is zero and the
			// loop never ends. For d = 10, l = 40 it walks from base Y minus 29.93 to base Y minus
			// 0.82 in 1.64 steps, about 18 ellipses. If l is under 0.45d, none are drawn.
			for (; pointFCentre.Y <=stopY + stepY * 2; pointFCentre.Y += stepY)
			{
				En(partsGr, r);   //並行に書く楕円のループ
			}
			
			// This restores the base Y, which the loop left moved.
			pointFCentre.Y = pointFx0y0.Y;

			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(-0.15f * d * 0.82f);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.35f * d - l) * 0.82f;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.15f * d * 0.82f);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///－平小ネジの"背面"図形のための関数です.
		///</summary>
		public void MinusHiraScrewRear(Graphics partsGr, float head = 0.64f)
		{
			pointFCentre.Y = (float)(pointFx0y0.Y - head * d);
			
			pointFXY.X = (float)(-d);
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			// This evaluates to the head height, the offset given to pointFCentre.Y above; keep the
			// two in step.
			pointFXY.Y = pointFx0y0.Y - pointFCentre.Y;
			DrawLine(partsGr);
			
			pointFXY.X = (float)d;
			DrawPixel(partsGr);
			pointFXY.Y = 0;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(-0.8f * d);
			pointFXY.Y = (float)(-0.36f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.16f * d);
			DrawLine(partsGr);
			pointFXY.X = (float)(-0.6f * d);
			pointFXY.Y = (float)(-0.28f * d);
			DrawLine(partsGr);
			pointFXY.Y = (float)(-0.48f * d);
			DrawLine(partsGr);
			
			float r = (float)d;
			kh = Math.PI;
			ke = 3.79f;
			En(partsGr, r);   //円弧(Dのr)
			
			kh = 4.07f;
			ke = 6.28f;
			En(partsGr, r);   //円弧(Dのr)
			
			pointFCentre.Y = pointFx0y0.Y;
			
			ks = 0.58f;
			
			r = (float)d;   //奥行きを表現する為の楕円
			kh = 2.09f;
			ke = 7.33f;
			En(partsGr, r);   //円弧(DのR)
			
			// s is read by RearScrew. For d = 4, l = 10 it is 9.6.
			s = l - 0.1f * d;   //ねじ込む深さ

			pointFCentre.Y = pointFx0y0.Y;
			
			RearScrew(partsGr);
			
			// Rear views pass -l where the front views pass l.
			GuideLine(partsGr, -(float)l);
		}
		
		///<summary>
		///マイナスまる平ねじ
		///マイナスまる平の"正面"図形のための関数です.
		/// 
		///  !!! NOTE !!!
		///   マイナスまる平ねじは
		///     頭部がまる平、ビットの溝形状および
		///     ビットの溝深さがマイナスねじとは異なります。
		///</summary>
		public void MinusMaruHiraFront(Graphics partsGr)
		{
			float[] data = new float[] {
				10,  0.6f,  0.36f,
				20,  0.6f,  0.46f,
				20,  0.38f,  0.46f,
				20,  0.14f,  0.4f,
				20,  -0.14f, 0.24f,
				20,  -0.4f,  0.08f,
				20,  -0.6f, -0.12f,
				20,  -0.8f, -0.36f,
				20,  -0.8f, -0.5f,
				20,  -0.6f, -0.58f,
				20,  -0.6f, -0.48f,
				20,  -0.5f, -0.32f,
				20,  -0.3f, -0.1f,
				20,  0.0f,   0.14f,
				20,   0.26f,  0.28f,
				20,   0.44f,   0.34f,
				20,   0.6f,    0.36f,
				20,  0.8f,     0.36f
			};
			
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.45f * d);
			DrawData(partsGr, data);
			
			pointFXY.X = (float)(-d);
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.45f * d);
			DrawLine(partsGr);
			pointFXY.X = (float)d;
			DrawPixel(partsGr);
			pointFXY.Y = 0;
			DrawLine(partsGr);
			
			float r = (float)d;
			kh = 0.917f;
			ke = 3.78f;
			En(partsGr, r);   //円弧(D/2のR)
			
			kh = 4.07f;
			ke = 6.93f;
			En(partsGr, r);   //円弧(D/2のR)
			
			pointFCentre.Y = pointFx0y0.Y;
			// As in MinusHiraScrewFront, the arcs above use the ks left by earlier drawing.
			ks = 0.58f;
			
			r = (float)d;
			kh = 3;
			ke = 6.4f;
			En(partsGr, r);   //円弧(D/2のR）

			s = l - 0.5 * d;  //ねじ込む長さ
			FrontScrew(partsGr);   // ベースラインより"捩じ込んだ込んだ"深さを描くための関数です。
			
			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(-0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.2f * d - l) * 0.82f;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.5 * d);
			DrawLine(partsGr);
			
			//全ての作図位置にセンターラインを描く操作です。
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///MinusMaruHiraRearが"背面"図を表現するためのメソッドです。
		///</summary>
		public void MinusMaruHiraRear(Graphics partsGr)
		{
			// The cheese-head rear view is reused with this head's 0.45d height, so other edits
			// to MinusHiraScrewRear alter both rear views.
			MinusHiraScrewRear(partsGr, 0.45f);
		}

		///<summary>
		///＋さら小ネジの"正面"図形。頭の上面は取付け面と同じ高さ（原点）。
		///</summary>
		public void PlusSaraScrewFront(Graphics partsGr)
		{
			pointFCentre.Y = pointFx0y0.Y;
			PlusHole(partsGr, (float)d, 0);
			SaraHead(partsGr);
		}
		
		///<summary>
		///＋さら小ネジの"背面"図形。十字穴は裏からは見えない。
		///</summary>
		public void PlusSaraScrewRear(Graphics partsGr)
		{
			float[] data = new float[] {
				10,  -0.71f,  0.41f,
				20,  -0.5f,   0.53f,
				10,   0.71f,  0.41f,
				20,   0.5f,   0.53f
			};
			
			pointFCentre.Y = pointFx0y0.Y;
			kh = 2.36f;
			ke = 7.06f;
			En(partsGr, (float)d);   //頭の縁（奥は円すいに隠れる）
			DrawData(partsGr, data);   //円すいの輪郭
			
			// RearScrew measures the shank from the small end of the cone, 0.5d above the face.
			l = l - 0.5 * d;
			s = l - 0.1 * d;
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.41f * d);
			RearScrew(partsGr);
			
			GuideLine(partsGr, -(float)l);
		}
		
		///<summary>
		///－さら小ネジの"正面"図形。
		///</summary>
		public void MinusSaraScrewFront(Graphics partsGr)
		{
			pointFCentre.Y = pointFx0y0.Y;
			MinusHole(partsGr, (float)d, 0, true);
			SaraHead(partsGr);
		}
		
		///<summary>
		///－さら小ネジの"背面"図形。頭の縁にすり割りの切欠きが見える。
		///</summary>
		public void MinusSaraScrewRear(Graphics partsGr)
		{
			float[] data = new float[] {
				10,  -0.8f,  -0.35f,
				20,  -0.8f,  -0.1f,
				20,  -0.6f,  -0.21f,
				20,  -0.6f,  -0.46f
			};
			
			pointFCentre.Y = pointFx0y0.Y;
			DrawData(partsGr, data);   //すり割りの切欠き
			PlusSaraScrewRear(partsGr);
		}
		
		///<summary>
		///＋丸さら小ネジの"正面"図形。頭の上が 0.25d 盛り上がる。
		///</summary>
		public void PlusMaruScrewFront(Graphics partsGr)
		{
			pointFCentre.Y = pointFx0y0.Y;
			PlusHole(partsGr, (float)d, (float)(0.25 * d));
			SaraHead(partsGr);
		}
		
		///<summary>
		///＋丸さら小ネジの"背面"図形。下から見ると、さら小ネジと同じ形。
		///</summary>
		public void PlusMaruScrewRear(Graphics partsGr)
		{
			PlusSaraScrewRear(partsGr);
		}
		
		///<summary>
		///－丸さら小ネジの"正面"図形。
		///</summary>
		public void MinusMaruScrewFront(Graphics partsGr)
		{
			pointFCentre.Y = pointFx0y0.Y;
			MinusHole(partsGr, (float)d, (float)(0.25 * d), true);
			SaraHead(partsGr);
		}
		
		///<summary>
		///－丸さら小ネジの"背面"図形。
		///</summary>
		public void MinusMaruScrewRear(Graphics partsGr)
		{
			MinusSaraScrewRear(partsGr);
		}
		
		///<summary>
		///＋なべ小ネジの"正面"図形。
		///</summary>
		public void PlusNabeScrewFront(Graphics partsGr)
		{
			NabeHead(partsGr);
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.57f * d);
			PlusHole(partsGr, (float)(0.75f * d), 0);
			pointFCentre.Y = pointFx0y0.Y;
		}
		
		///<summary>
		///＋なべ小ネジの"背面"図形。頭は原点の下、座面は原点。
		///</summary>
		public void PlusNabeScrewRear(Graphics partsGr)
		{
			float[] data = new float[] {
				10,  -1f,     0f,
				20,  -1f,    -0.35f,
				20,  -0.97f, -0.46f,
				20,  -0.88f, -0.54f,
				10,   1f,     0f,
				20,   1f,    -0.35f,
				20,   0.97f, -0.46f,
				20,   0.88f, -0.54f
			};
			
			pointFCentre.Y = pointFx0y0.Y;
			DrawData(partsGr, data);   //頭の丸み
			
			kh = 2.09f;
			ke = 7.33f;
			En(partsGr, (float)d);   //座面（奥は軸に隠れる）
			
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.54f * d);
			kh = Math.PI;
			ke = 2 * Math.PI;
			En(partsGr, (float)(0.88f * d));   //頭の丸みの下端
			
			s = l - 0.1f * d;
			pointFCentre.Y = pointFx0y0.Y;
			RearScrew(partsGr);
			
			GuideLine(partsGr, -(float)l);
		}
		
		///<summary>
		///－なべ小ネジの"正面"図形。
		///</summary>
		public void MinusNabeScrewFront(Graphics partsGr)
		{
			NabeHead(partsGr);
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.57f * d);
			MinusHole(partsGr, (float)(0.75f * d), 0, false);
			pointFCentre.Y = pointFx0y0.Y;
		}
		
		///<summary>
		///－なべ小ネジの"背面"図形。頭の丸みにすり割りの切欠きが見える。
		///</summary>
		public void MinusNabeScrewRear(Graphics partsGr)
		{
			float[] data = new float[] {
				10,  -0.72f, -0.83f,
				20,  -0.72f, -0.58f,
				20,  -0.52f, -0.7f,
				20,  -0.52f, -0.95f
			};
			
			pointFCentre.Y = pointFx0y0.Y;
			DrawData(partsGr, data);   //すり割りの切欠き
			PlusNabeScrewRear(partsGr);
		}
		
		///<summary>
		///さら頭（90°の円すい）から下の"正面"図形。原点は頭の上面。
		///頭の縁の楕円は十字穴・すり割りの側で描く。
		///</summary>
		private void SaraHead(Graphics partsGr)
		{
			// The cone shows only where it passes the rim's ellipse: between the lines that touch
			// both the rim (radius d) and the small end (0.5d, 0.5d lower) and the small end's front.
			float[] data = new float[] {
				10,  -0.71f, -0.41f,
				20,  -0.36f, -0.61f,
				10,   0.71f, -0.41f,
				20,   0.36f, -0.61f
			};
			
			pointFCentre.Y = pointFx0y0.Y;
			DrawData(partsGr, data);   //円すいの輪郭
			
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.41f * d);
			kh = 3.92f;
			ke = 5.5f;
			En(partsGr, (float)(0.5 * d));   //円すいと軸の境目
			pointFCentre.Y = pointFx0y0.Y;
			
			// The length of a countersunk screw includes the head.
			KonejiShank(partsGr, -0.53f);
		}
		
		///<summary>
		///なべ頭から下の"正面"図形。原点は座面、頭の上面は 0.57d の高さ。
		///</summary>
		private void NabeHead(Graphics partsGr)
		{
			float[] data = new float[] {
				10,  -1f,     0f,
				20,  -1f,     0.35f,
				20,  -0.97f,  0.46f,
				20,  -0.88f,  0.54f,
				20,  -0.75f,  0.57f,
				10,   1f,     0f,
				20,   1f,     0.35f,
				20,   0.97f,  0.46f,
				20,   0.88f,  0.54f,
				20,   0.75f,  0.57f
			};
			
			pointFCentre.Y = pointFx0y0.Y;
			DrawData(partsGr, data);   //頭の丸み
			
			kh = Math.PI;
			ke = 2 * Math.PI;
			En(partsGr, (float)d);   //座面の手前
			
			// The rounded shoulder rises above the top face at the back.
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.54f * d);
			kh = 0;
			ke = Math.PI;
			En(partsGr, (float)(0.88f * d));   //頭の丸みの奥
			pointFCentre.Y = pointFx0y0.Y;
			
			KonejiShank(partsGr, -0.5f);
		}
		
		///<summary>
		///小ネジの軸とねじ山と中心線。top は軸の輪郭が頭の陰から出る高さ（d 単位）。
		///</summary>
		private void KonejiShank(Graphics partsGr, float top)
		{
			s = l - 0.5 * d;   //ねじ部の長さ
			FrontScrew(partsGr);
			
			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(top * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.2f * d - l) * 0.82f;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(top * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///頭の上面の十字穴と縁。pointFCentre を中心とする半径 r の面に描く。
		///f は丸さら頭の盛り上がり（平らな頭は 0）。
		///</summary>
		private void PlusHole(Graphics partsGr, float r, float f)
		{
			kh = 0;
			ke = 2 * Math.PI;
			En(partsGr, r);   //頭の縁
			
			float a = 0.12f * r, b = 0.55f * r;
			float[] cross = { b, a, a, a, a, b, -a, b, -a, a, -b, a, -b, -a, -a, -a, -a, -b, a, -b, a, -a, b, -a, b, a };
			for (int i = 0; i < cross.Length; i += 2)
			{
				HeadPoint(cross[i], cross[i + 1], r, f);
				if (i == 0)
					DrawPixel(partsGr);
				else
					DrawLine(partsGr);
			}
			
			// The four inner corners slope down to the middle of the recess.
			for (int i = 2; i < cross.Length; i += 6)
			{
				HeadPoint(cross[i], cross[i + 1], r, f);
				DrawPixel(partsGr);
				HeadPoint(0, 0, r, f);
				DrawLine(partsGr);
			}
		}
		
		///<summary>
		///頭の上面のすり割りと縁。すり割りは奥の右から手前の左へ斜めに通る。
		///cone はさら頭（縁の下が 90° の円すい）。
		///</summary>
		private void MinusHole(Graphics partsGr, float r, float f, bool cone)
		{
			float w = (float)(0.13 * d);   //すり割りの幅の半分
			float t = (float)(0.3 * d);    //すり割りの深さ（頭のいちばん高い所から）
			float len = (float)Math.Sqrt(r * r - w * w);
			double gap = Math.Asin(w / r);
			
			// The rim is open where the slot passes through it.
			kh = Math.PI / 4 + gap;
			ke = Math.PI * 5 / 4 - gap;
			En(partsGr, r);
			kh = Math.PI * 5 / 4 + gap;
			ke = Math.PI * 9 / 4 - gap;
			En(partsGr, r);
			
			for (int side = -1; side <= 1; side += 2)
			{
				for (int i = 0; i <= 8; i++)
				{
					HeadPoint(len * (i / 4f - 1), side * w, r, f);
					if (i == 0)
						DrawPixel(partsGr);
					else
						DrawLine(partsGr);
				}
			}
			
			// The near end cuts a notch into the side of the head: straight down, or on a cone,
			// which comes in as far as it goes down, to where the cone is at the slot's depth.
			float drop = (t - f) * 0.82f;
			float end = cone ? (float)Math.Sqrt((r - t + f) * (r - t + f) - w * w) : len;
			HeadPoint(-len, -w, r, f);
			DrawPixel(partsGr);
			HeadPoint(-end, -w, r, 0);
			pointFXY.Y -= drop;
			DrawLine(partsGr);
			HeadPoint(-end, w, r, 0);
			pointFXY.Y -= drop;
			DrawLine(partsGr);
			HeadPoint(-len, w, r, f);
			DrawLine(partsGr);
			
			// At the far end the corner of the back wall shows down to the near edge of the slot.
			HeadPoint(len - 2 * w, -w, r, f);
			float nearY = pointFXY.Y;
			HeadPoint(len, w, r, f);
			DrawPixel(partsGr);
			pointFXY.Y = Math.Max(nearY, pointFXY.Y - drop);
			DrawLine(partsGr);
		}
		
		///<summary>
		///頭の上面の点 (u, v) を 45°回して pointFXY に置く。f は丸さら頭の盛り上がり。
		///</summary>
		private void HeadPoint(float u, float v, float r, float f)
		{
			pointFXY.X = (u - v) * 0.7071f;
			pointFXY.Y = (float)((u + v) * 0.7071f * ks + f * (1 - (u * u + v * v) / (r * r)) * 0.82f);
		}
		
		///<summary>
		///6角穴止ネジの"正面"図形のための関数です。
		///</summary>
		public void Hole6StopScrewFront(Graphics partsGr)
		{
			float[] data = new float[]
			{
				10,  -0.15f,   -0.15f,
				20,  -0.15f,  0.15f,
				20,   -0.3f,      0,
				20,  -0.15f,  -0.15f,
				20,   0.15f,  -0.15f,
				20,    0.3f,   0,
				20,   0.15f,    0.15f,
				20,  -0.15f,    0.15f,
				10,   0.15f,   -0.15f,
				20,   0.15f,    0.15f
			};
			DrawData(partsGr, data);
			
			float r = (float)(0.43f * d);
			kh = 0;
			ke = (float)(2 * Math.PI);
			En(partsGr, r);   //円弧(0.43DのR)
			
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.04f * d);
			r = (float)(0.5 * d);
			En(partsGr, r);   //円弧(0.5DのR)
			
			float stopY = (float)(pointFx0y0.Y - (l - 0.3f * d) * 0.82f);
			float stepY = (float)(-0.163f * d);
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.2f * d);
			// stepY is negative, so the loop walks down, and d must be above zero or it never ends.
			// For d = 10, l = 20 it starts at base Y minus 2, draws 8 ellipses 1.63 apart and
			// stops before base Y minus 13.94.
			for (; pointFCentre.Y >= stopY; pointFCentre.Y += stepY)
			{
				kh = (float)Math.PI;
				ke = (float)(2 * Math.PI);
				En(partsGr, r);   //円弧(0.5DのR)
			}
			//凸部と頭部をつなぐ膨らみを描く
			pointFCentre.Y = (float)(pointFx0y0.Y - (l - 0.3f * d) * 0.82f);
			
			// This call takes kh and ke from the loop above (π to 2π). If the loop body never ran,
			// they are still 0 and 2π from before the loop.
			En(partsGr, r);   //指定側弧(0.5DのR)
			pointFCentre.Y = (float)(pointFx0y0.Y - l * 0.82f);
			
			r = (float)(0.2f * d);
			kh = 3.84f;
			ke = 5.58f;
			En(partsGr, r);   //円弧(0.2DのR)
			
			pointFXY.X = (float)(-0.16f * d);
			pointFXY.Y = (float)(-0.07f * d);
			DrawPixel(partsGr);
			pointFXY.X = (float)(-0.38f * d);
			pointFXY.Y = (float)(0.07f * d);
			DrawLine(partsGr);
			// Negating X mirrors the first stroke's end, so the second stroke is the mirror image
			// of the first about the axis.
			pointFXY.X = -1 * pointFXY.X;
			DrawPixel(partsGr);
			pointFXY.X = (float)(0.16f * d);
			pointFXY.Y = (float)(-0.07f * d);
			DrawLine(partsGr);
			
			pointFCentre.Y = pointFx0y0.Y;
			
			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(-0.04f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.3f * d - l) * 0.82f;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.04f * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///6角穴止ネジの"背面"図形のみのためのメソッド。
		///</summary>
		public void Hole6StopScrewRear(Graphics partsGr)
		{
			// Rear offsets take the opposite sign of the front view's; here it is +(l - 0.3d) *
			// 0.82.
			pointFCentre.Y = (float)(pointFx0y0.Y + (l - 0.3f * d) * 0.82f);
			
			float r = (float) (0.5 * d);
			kh = 2.44f;
			ke = 6.98f;
			En(partsGr, r);   //ねじ込む長さの底の楕円
			
			pointFCentre.Y = (float)(pointFx0y0.Y + l * 0.82f);
			r = (float)(0.2f * d);
			
			kh = 0;
			ke = 6.28f;
			En(partsGr, r);   //六角穴止ネジの背面図
			
			float 
				stopY = (float)(pointFx0y0.Y + (l-0.3f * d)* 0.82f),
				stepY = (float)(0.163f * d);
			
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.04f *d);
			// The loop walks up in 0.163d steps and only reassigns kh, so ke stays 6.28 from
			// above. d must be positive or it never ends. For d = 10, l = 20 it draws 9 ellipses,
			// from base Y plus 0.4 to base Y plus 13.44.
			for (; pointFCentre.Y <= stopY;pointFCentre.Y += stepY)
			{
				r = (float)(0.5 * d);
				kh = Math.PI;
				En(partsGr, r);   //ネジ込みの長さの底の楕円
				
			}
			pointFCentre.Y = (float)(pointFx0y0.Y + l *0.82f);
			
			pointFXY.X = (float)(-0.16f * d);
			pointFXY.Y = (float)(0.08f * d);
			DrawPixel(partsGr);
			pointFXY.X = (float)(-0.4f * d);
			pointFXY.Y = (float)(-0.07f * d);
			DrawLine(partsGr);
			pointFXY.X = -1 * pointFXY.X;
			DrawPixel(partsGr);
			pointFXY.X = (float)(0.16f * d);
			pointFXY.Y = (float)(0.08f * d);
			DrawLine(partsGr);
			
			pointFCentre.Y = pointFx0y0.Y;
			
			pointFXY.X = (float)(-0.5 *d);
			pointFXY.Y = (float)(0.04f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(l - 0.3f * d) * 0.82f;
			DrawLine(partsGr);
			pointFXY.X = -1 * pointFXY.X;
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.04f * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)(-1 * l));
		}
		
		///<summary>
		///マイナス止めネジの"正面"図形のための関数です。
		///</summary>
		public void MinusStopScrewFront(Graphics partsGr)
		{
			float[] data = new float[]
			{
				10,   -0.26f,  -0.45f,
				20,   -0.26f,  -0.28f,
				20,   -0.2f,   -0.2f,
				20,    0.38f,   0.15f,
				20,    0.23f,   0.22f,
				20,   -0.36f, -0.12f,
				20,   -0.4f,  -0.2f,
				20,   -0.4f,  -0.38f,
				20,   -0.26f,-0.3f
			};
			DrawData(partsGr, data);
			
			float r = (float)(0.43f * d);
			kh = 4.19f;
			ke = 10.02f;
			En(partsGr, r);   //円弧(0.43DのR)

			pointFCentre.Y = (float)(pointFx0y0.Y - 0.04f * d);
			r = (float)(0.5 * d);
			En(partsGr, r);   //円弧(0.5DのR)
			
			float stopY = (float)(pointFx0y0.Y - (l-0.3f * d)* 0.82f );
			
			float stepY = (float)(-0.163f * d);
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.2f * d);
			// This is the same downward walk as the hex-socket front view; d must be positive or
			// the loop never ends.
			for (; pointFCentre.Y >= stopY; pointFCentre.Y += stepY)
			{
				kh = (float)Math.PI;
				ke = (float)(2 * Math.PI);
				En(partsGr, r);   //円弧(0.5DのR)
			}
			pointFCentre.Y = (float)(pointFx0y0.Y - (l-0.3f * d)* 0.82f );
			
			// As in the hex-socket front view, kh and ke come from the loop. They stay 4.19 and
			// 10.02 when the loop draws nothing.
			En(partsGr, r);   //円弧(0.5DのR)
			
			pointFCentre.Y = (float)(pointFx0y0.Y - l * 0.82f);
			r = (float)(0.2f * d);
			kh = 3.84f;
			ke = 5.58f;
			En(partsGr, r);   //円弧(0.2DのR)
			
			pointFXY.X = (float)(-0.16f * d);
			pointFXY.Y = (float)(-0.07f * d);
			DrawPixel(partsGr);
			pointFXY.X = (float)(-0.38f * d);
			pointFXY.Y = (float)(0.07f * d);
			DrawLine(partsGr);
			pointFXY.X = -1 * pointFXY.X;
			DrawPixel(partsGr);
			pointFXY.X = (float)(0.16f * d);
			pointFXY.Y = (float)(-0.07f * d);
			DrawLine(partsGr);
			
			pointFCentre.Y = pointFx0y0.Y;
			
			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(-0.04f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.3f * d - l) * 0.82f;
			DrawLine(partsGr);
			
			pointFXY.X = (float)(0.5 * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.04f * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///マイナス止めネジの"背面"図形のための関数です。
		///</summary>
		public void MinusStopScrewRear(Graphics partsGr)
		{
			pointFXY.X = (float)(-0.26f * d);
			pointFXY.Y = (float)(-0.19f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(-0.03f * d);
			DrawLine(partsGr);
			
			pointFXY.X = (float)(-0.4f * d);
			pointFXY.Y = (float)(0.04f * d);
			DrawLine(partsGr);
			pointFXY.Y = (float)(-0.12f * d);
			DrawLine(partsGr);
			
			// The slot strokes are drawn first and the rest comes from Hole6StopScrewRear, so
			// edits there alter both rear views.
			Hole6StopScrewRear(partsGr);
		}
		
		///<summary>
		///割りピンの図形のための関数
		///</summary>
		public void WariPin(Graphics partsGr)
		{
			float[] data = new float[]
			{
				10,   0.6f,  -0.8f,
				20,   0.5f,  -0.95f,
				10,   -0.02f,-0.5f,
				20,   -0.35f,-0.7f,
				20,   -0.4f, -0.8f,
				20,   -0.45f,-0.6f,
				20,   -0.55f,-0.4f,
				20,   -0.6f, -0.35f,
				10,   -0.66f,-0.5f,
				20,   -0.5f, -0.7f
			};
			
			// kt is a field read by the following En calls. It is put back to 0 below, so the last
			// arc and later drawings see 0.
			kt = 2.09f;
			
			float r = (float)d;
			ks = 0.82f;
			kh = -3;
			ke = 1.7f;
			En(partsGr, r);   //割りピン半分
			
			ks = 0.58f;
			pointFCentre.X = (float)(pointFx0y0.X - 0.35f * d);
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.2f * d);
			
			r = (float)(0.5 * d);
			kh = -3.75;
			ke = 1.7f;
			
			En(partsGr, r);   //割りピン半分
			
			kt = 0;
			// This restores X after the shift to -0.35d, so the rest of this drawing is centred on
			// the base X again.
			pointFCentre.X = pointFx0y0.X;
			pointFCentre.Y = (float)(pointFx0y0.Y - (l - d) * 0.82f);
			
			r = (float)(0.5 * d);
			kh = 3.7f;
			ke = 2 * Math.PI;
			En(partsGr, r);   //割りピン半分
			pointFCentre.Y = pointFx0y0.Y;
			
			DrawData(partsGr, data);   //割りピン形状
			
			pointFXY.X = (float)(0.5 * d);
			pointFXY.Y = (float)(-0.95f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(l * -0.82f + 0.3f * d);
			DrawLine(partsGr);
			
			pointFXY.X = (float)(-0.4f * d);
			// This step is relative to the previous Y. For d = 2, l = 20 it goes from -15.8 to
			// -16.8, and the step further down returns to -16.4 (-0.82l).
			pointFXY.Y = (float)(pointFXY.Y - 0.5 * d);
			DrawLine(partsGr);
			pointFXY.Y = (float)(-0.8f * d);
			DrawLine(partsGr);
			pointFXY.Y = (float)(l * -0.82f - 0.2f * d);
			DrawPixel(partsGr);
			
			pointFXY.X = (float)(-0.5 * d);
			pointFXY.Y = (float)(pointFXY.Y + 0.2f * d);
			DrawLine(partsGr);
			pointFXY.Y = (float)(-0.7f * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)l);
		}
		
		///<summary>
		///Oリングの図形のための関数
		///</summary>
		public void ORing(Graphics partsGr)
		{
			// r1 averages dl and l, and r2 is half of l. For dl = 20, l = 4, r1 is 12 and
			// r2 is 2. The second call repeats the ring with -r2.
			float r1 = (float)(dl + l) * 0.5f;
			float r2 = (float)l * 0.5f;
			kh = 0;
			ke = (float)(2 * Math.PI);
			ks = 0.577f;
			
			Enkan(partsGr, r1, r2);   //円弧(D/2のR)
			
			r2 = -1 * r2;
			Enkan(partsGr, r1, r2);   //円弧(D/2のR)
			
			GuideLine(partsGr, (float)l);
			
			GuideLine(partsGr, -1 * (float)l);
		}
		
		///<summary>
		///圧縮コイルばねの図形のための関数。dl は平均径、l は素線径、s は有効巻数、sl は自由長。
		///両端は 1 巻ずつ密着した座巻。中心は原点。
		///</summary>
		public void CompressSpring(Graphics partsGr)
		{
			float r = (float)(0.5 * dl);
			float w = (float)(0.5 * l);
			// The active turns share what the free length leaves after the two closed end
			// turns; they can close up to touching but no further.
			double pitch = Math.Max((sl - 3 * l) / s, l);
			double height = 3 * l + pitch * s;
			double end = 2 * Math.PI * (s + 2);
			double step = 0.05 + 0.4 / (r * scope + 0.05);
			
			PointF[] line = new PointF[(int)Math.Ceiling(end / step) + 1];
			bool[] shown = new bool[line.Length];
			for (int i = 0; i < line.Length; i++)
			{
				double t = Math.Min(i * step, end);
				line[i] = new PointF((float)(r * Math.Cos(t)),
					(float)(r * Math.Sin(t) * ks + CoilHeight(t, pitch, height) * 0.82));
				shown[i] = !CoilHidden(t, end, pitch, height, r, w);
			}
			Wire(partsGr, line, shown);
			
			GuideLine(partsGr, (float)(0.5 * height));
			GuideLine(partsGr, -(float)(0.5 * height));
		}
		
		///<summary>
		///圧縮コイルばねの角度 a（巻き始めから）での中心線の高さ。中心を 0 とする。
		///</summary>
		private double CoilHeight(double a, double pitch, double height)
		{
			double turn = a / (2 * Math.PI);
			double z = 0.5 * l + l * Math.Min(turn, 1) + pitch * Math.Min(Math.Max(turn - 1, 0), s)
				+ l * Math.Max(turn - 1 - s, 0);
			return z - 0.5 * height;
		}
		
		///<summary>
		///奥半分の巻きの点 a が、同じ位置を通る手前の巻きに隠れるか。
		///</summary>
		private bool CoilHidden(double a, double end, double pitch, double height, float r, float w)
		{
			double sin = Math.Sin(a);
			if (sin <= 0)
				return false;
			double y = r * sin * ks + CoilHeight(a, pitch, height) * 0.82;
			for (int k = 1; 2 * Math.PI * k - a <= end; k++)
			{
				double front = 2 * Math.PI * k - a;
				// The same turn going on round the side is not in front of itself.
				if (front < 0 || Math.Abs(front - a) < Math.PI / 2)
					continue;
				double frontY = -r * sin * ks + CoilHeight(front, pitch, height) * 0.82;
				if (Math.Abs(y - frontY) < 2 * w * sin)
					return true;
			}
			return false;
		}
		
		///<summary>
		///引張りコイルばねの図形のための関数。dl は平均径、l は素線径、s はフックを含む全長。
		///胴は密着巻き（ピッチは素線径）で、両端の丸フックは端の巻きの手前から立つ。中心は原点。
		///</summary>
		public void PullSpring(Graphics partsGr)
		{
			float r = (float)(0.5 * dl);
			// The turns are what the overall length leaves for the body after the two hooks.
			int turns = Math.Max(1, (int)Math.Round((s - 2 * dl - l) / l));
			double body = turns * l;
			double step = 0.05 + 0.4 / (r * scope + 0.05);
			double end = 2 * Math.PI * (turns + 2);
			
			// The lower hook loop, the body from the front of its lowest turn, one wire diameter a
			// turn, and the upper hook loop. Each loop stands on the front of its end turn, where
			// the coil runs straight across, so the wire runs on into it.
			PointF[] line = new PointF[(int)Math.Ceiling(end / step) + 1];
			bool[] shown = new bool[line.Length];
			for (int i = 0; i < line.Length; i++)
			{
				double a = Math.Min(i * step, end);
				double z = l * Math.Min(Math.Max(a / (2 * Math.PI) - 1, 0), turns) - 0.5 * body;
				bool hook = a < 2 * Math.PI || a > end - 2 * Math.PI;
				line[i] = new PointF((float)(r * Math.Sin(a)), (float)(hook
					? (z + Math.Sign(z) * r * (1 - Math.Cos(a))) * 0.82 - r * ks
					: z * 0.82 - r * ks * Math.Cos(a)));
				// The close-wound turns in front hide the back of the body, except near the top,
				// where no front turn is as high as the back one shows. The wire's two ends lie
				// against the end turns, where the loops close.
				shown[i] = a > 0 && a < end && (hook || Math.Cos(a) >= 0 || z - 2 * r * Math.Cos(a) * ks / 0.82 > 0.5 * body);
			}
			Wire(partsGr, line, shown);
			
			GuideLine(partsGr, (float)(0.5 * s));
			GuideLine(partsGr, -(float)(0.5 * s));
		}
		
		///<summary>
		///中心線 line に沿って太さ l の素線の輪郭を描き、両端を閉じる。shown が false の点で輪郭と端を切る。
		///</summary>
		private void Wire(Graphics partsGr, PointF[] line, bool[] shown)
		{
			float w = (float)(0.5 * l);
			PointF[,] edges = new PointF[2, line.Length];
			for (int i = 0; i < line.Length; i++)
			{
				PointF a = line[Math.Max(i - 1, 0)];
				PointF b = line[Math.Min(i + 1, line.Length - 1)];
				float tx = b.X - a.X, ty = b.Y - a.Y;
				float len = Math.Max((float)Math.Sqrt(tx * tx + ty * ty), 1e-6f);
				edges[0, i] = new PointF(line[i].X + w * ty / len, line[i].Y - w * tx / len);
				edges[1, i] = new PointF(line[i].X - w * ty / len, line[i].Y + w * tx / len);
			}
			for (int side = 0; side < 2; side++)
			{
				for (int i = 0; i < line.Length; i++)
				{
					pointFXY = edges[side, i];
					if (i > 0 && shown[i] && shown[i - 1])
						DrawLine(partsGr);
					else
						DrawPixel(partsGr);
				}
			}
			// The cut ends of the wire.
			for (int i = 0; i < line.Length; i += line.Length - 1)
			{
				if (!shown[i])
					continue;
				pointFXY = edges[0, i];
				DrawPixel(partsGr);
				pointFXY = edges[1, i];
				DrawLine(partsGr);
			}
		}
		
		///<summary>
		///座金の図形のための関数
		///</summary>
		public void Washer(Graphics partsGr)
		{
			float 
				outerRadius = 0,
				innerRadius = 0,
				thickness = 0;
			
			sRadio.Visible = true;
			mRadio.Visible = true;
			lRadio.Visible = true;
			// d is compared for exact equality, so only sizes equal to these constants use the
			// table. Any other d hides the three size buttons and uses the proportional default.
			// If none of the three buttons is checked, all three values stay 0.
			switch (d) {
				#region 座金セット1
				case 1.6:
					if (sRadio.Checked) {
						outerRadius = 1.75f;
						innerRadius = 0.85f;
						thickness = 0.3f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 2.0f;
						innerRadius = 0.85f;
						thickness = 0.3f;
					}
					
					// There is no large size for 1.6, 2 or 2.5. The selection is moved to medium
					// and the medium values are used.
					if (lRadio.Checked) {
						mRadio.Checked = true;
						lRadio.Checked = false;
						outerRadius = 2.0f;
						innerRadius = 0.85f;
						thickness = 0.3f;
					}
					break;
				#endregion
				#region 座金セット2
				case 2:
					if (sRadio.Checked) {
						outerRadius = 2.25f;
						innerRadius = 1.1f;
						thickness = 0.3f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 2.5f;
						innerRadius = 1.1f;
						thickness = 0.3f;
					}
					
					if (lRadio.Checked) {
						mRadio.Checked = true;
						lRadio.Checked = false;
						outerRadius = 2.5f;
						innerRadius = 1.1f;
						thickness = 0.3f;
					}
					break;
				#endregion
				#region 座金セット2.5
				case 2.5:
					if (sRadio.Checked) {
						outerRadius = 2.5f;
						innerRadius = 1.35f;
						thickness = 0.5f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 3.0f;
						innerRadius = 1.35f;
						thickness = 0.5f;
					}
					
					if (lRadio.Checked) {
						mRadio.Checked = true;
						lRadio.Checked = false;
						outerRadius = 3.0f;
						innerRadius = 1.35f;
						thickness = 0.5f;
					}
					break;
				#endregion
				#region 座金セット3
				case 3:
					if (sRadio.Checked) {
						outerRadius = 3;
						innerRadius = 1.6f;
						thickness = 0.5f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 3.5f;
						innerRadius = 1.6f;
						thickness = 0.5f;
					}
					if (lRadio.Checked) {
						outerRadius = 4.5f;
						innerRadius = 1.6f;
						thickness = 0.8f;
					}
					break;
				#endregion
				#region 座金セット4
				case 4:
					if (sRadio.Checked) {
						outerRadius = 3.5f;
						innerRadius = 2.15f;
						thickness = 0.5f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 4.5f;
						innerRadius = 2.15f;
						thickness = 0.8f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 6f;
						innerRadius = 2.15f;
						thickness = 1f;
					}
					break;
				#endregion
				#region 座金セット5
				case 5:
					if (sRadio.Checked) {
						outerRadius = 4.5f;
						innerRadius = 2.65f;
						thickness = 1f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 5.0f;
						innerRadius = 2.65f;
						thickness = 1f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 7.5f;
						innerRadius = 2.65f;
						thickness = 1f;
					}
					break;
				#endregion
				#region 座金セット6
				case 6:
					if (sRadio.Checked) {
						outerRadius = 5.5f;
						innerRadius = 3.2f;
						thickness = 1.6f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 6;
						innerRadius = 3.2f;
						thickness = 1.6f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 9;
						innerRadius = 3.2f;
						thickness = 1.6f;
					}
					break;
				#endregion
				#region 座金セット8
				case 8:
					if (sRadio.Checked) {
						outerRadius = 7.5f;
						innerRadius = 4.2f;
						thickness = 1.6f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 8;
						innerRadius = 4.2f;
						thickness = 1.6f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 12f;
						innerRadius = 4.2f;
						thickness = 2f;
					}
					break;
				#endregion
				#region 座金セット10
				case 10:
					if (sRadio.Checked) {
						outerRadius = 9;
						innerRadius = 5.25f;
						thickness = 1.6f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 10.5f;
						innerRadius = 5.25f;
						thickness = 2f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 15f;
						innerRadius = 5.25f;
						thickness = 2.5f;
					}
					break;
				#endregion
				#region 座金セット12
				case 12:
					if (sRadio.Checked) {
						outerRadius = 10;
						innerRadius = 6.5f;
						thickness = 2f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 12f;
						innerRadius = 6.5f;
						thickness = 2.5f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 18.5f;
						innerRadius = 6.5f;
						thickness = 2.5f;
					}
					break;
				#endregion
				#region 座金セット16
				case 16:
					if (sRadio.Checked) {
						outerRadius = 14f;
						innerRadius = 8.5f;
						thickness = 2.5f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 15f;
						innerRadius = 8.5f;
						thickness = 3f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 25f;
						innerRadius = 8.5f;
						thickness = 3f;
					}
					break;
				#endregion
				#region 座金セット20
				case 20:
					if (sRadio.Checked) {
						outerRadius = 17f;
						innerRadius = 10.5f;
						thickness = 3f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 18.5f;
						innerRadius = 10.5f;
						thickness = 3f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 30f;
						innerRadius = 10.5f;
						thickness = 4f;
					}
					break;
				#endregion
				#region 座金セット24
				case 24:
					if (sRadio.Checked) {
						outerRadius = 19.5f;
						innerRadius = 12.5f;
						thickness = 4f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 22f;
						innerRadius = 12.5f;
						thickness = 4f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 36f;
						innerRadius = 12.5f;
						thickness = 5f;
					}
					break;
				#endregion
				#region 座金セット30
				case 30:
					if (sRadio.Checked) {
						outerRadius = 25f;
						innerRadius = 15.5f;
						thickness = 4f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 28f;
						innerRadius = 15.5f;
						thickness = 4f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 46f;
						innerRadius = 16.5f;
						thickness = 6f;
					}
					break;
				#endregion
				#region 座金セット36
				case 36:
					if (sRadio.Checked) {
						outerRadius = 30f;
						innerRadius = 18.5f;
						thickness = 5f;
					}
					
					if (mRadio.Checked) {
						outerRadius = 33f;
						innerRadius = 18.5f;
						thickness = 5f;
					}
					
					if (lRadio.Checked) {
						outerRadius = 55f;
						innerRadius = 19.5f;
						thickness = 8f;
					}
					break;
				#endregion
				#region 座金セット
				default:
					sRadio.Visible = false;
					mRadio.Visible = false;
					lRadio.Visible = false;
					
					outerRadius = (float)(1.05f * d);
					innerRadius = (float)(0.55f * d);
					// Dividing by 0.82 cancels the 0.82 applied below, so the face offset is
					// exactly 0.14d. For d = 7: outerRadius is 7.35, innerRadius is 3.85 and the
					// offset is 0.98.
					thickness = (float)(0.14f * d) / 0.82f;
					break;
				#endregion
			}

			float r = outerRadius;
			kh = 3.1f;
			ke = 6.3f;
			En(partsGr, r);   //円弧(1.05DのR)
			
			kh = 0f;
			// thickness is scaled by 0.82 like other lengths along the axis. For d = 10 medium,
			// thickness = 2 gives an offset of 1.64. ke is still 6.3 from above.
			pointFCentre.Y = (float)(pointFx0y0.Y + thickness * 0.82f);
			En(partsGr, r);		//円弧(1.05DのR)
			
			r = innerRadius;
			En(partsGr, r);		//円弧(0.55DのR)
			
			kh = 0.2f;
			ke = 2.9f;
			pointFCentre.Y = pointFx0y0.Y;
			En(partsGr, r);	//セット座金の形

			GuideLine(partsGr, (float)d);
			
			GuideLine(partsGr, -1 * (float)d);
		}
		
		///<summary>
		///SpringWasherの処理手順
		///</summary>
		public void SpringWasher(Graphics partsGr)
		{
			float r = (float)(0.9f * d);
			kh = 3.05f;
			ke = 6.37f;
			En(partsGr, r);   //小座金リングの筒型外周寸法
			
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.2f * d);
			En(partsGr, r);   //小座金リングの筒型外周寸法（Ｔ面側の右側外周線）
			
			r = (float)(0.55f * d);
			En(partsGr, r);   //小座金リングの筒型内側（Ｔ面側の内径線）

			kh = 0;
			ke = 1.39f;
			// The three arcs above use the ks left by earlier drawing. 0.45 applies to the next
			// two arcs until ks is set to 0.68 further down.
			ks = 0.45f;
			En(partsGr, r);   //小座金リングの筒型明き寸法
			
			r = (float)(0.9f * d);
			ke = 1.46f;
			En(partsGr, r);   //小座金リングの筒型の厚さ
			
			pointFXY.Y = (float)(0.05f * d);
			DrawLine(partsGr);   //小座金の座とＴ面側ねじ山端の線
			
			r = (float)(0.55f * d);
			pointFCentre.Y = pointFx0y0.Y;
			kh = 0.35f;
			ke = 1.4f;
			En(partsGr, r);   //小座金リングの筒型内側（Ｔ面側の内径線）
			
			ks = 0.68f;
			kh = 1.75;
			ke = 2.9f;
			En(partsGr, r);   //ねじ面側ねじ山端の線
			
			pointFCentre.Y = (float)(pointFx0y0.Y + 0.2f * d);
			ke = (float)Math.PI;
			En(partsGr, r);   //小座金リングの筒型外周寸法（Ｔ面側の右側外周線）
			
			r = (float)(0.9f * d);
			kh = 1.68f;
			En(partsGr, r);   //小座金の座
			
			pointFCentre.Y = pointFx0y0.Y;
			pointFXY.X = (float)(-0.1f * d);
			pointFXY.Y = (float)(0.81f * d);
			DrawPixel(partsGr);
			pointFXY.Y = (float)(0.38f * d);
			DrawLine(partsGr);
			
			GuideLine(partsGr, (float)d);
			
			GuideLine(partsGr, -1 * (float)d);
		}
		
		///<summary>
		///TumeWasher爪付き座金の図形のための関数
		///</summary>
		public void TumeWasher(Graphics partsGr)
		{
			float[] data = new float[]
			{
				10,  -0.18f,  -0.2f,
				20,  -0.18f,  -0.27f,
				10,  -0.26f,  -0.26f,
				20,  -0.18f,  -0.2f,
				20,  -0.36f,  -0.1f,
				20,  -0.44f,  -0.15f
			};
			
			DrawData(partsGr, data);
			
			pointFCentre.Y = (float)(pointFx0y0.Y - 0.14f * d);
			
			float r = (float)(0.52f * d);  //小座金リングの筒型（左側の座の内径線）
			kh = 0.2f;
			ke = 2.9f;
			En(partsGr, r);   //小座金リングの筒型外周寸法（Ｔ面側の右側外周線）
			
			r = (float)d;      //小座金リングの筒型内側（Ｔ面側の内側径線）
			kh = 3.1f;
			ke = 6.32f;
			En(partsGr, r);   //小座金リングの筒型内側（Ｔ面側の内側径線）
			
			pointFCentre.Y = pointFx0y0.Y;
			kh = 0;
			En(partsGr, r);   //小座金リングの筒型内側（Ｔ面側の右側内径線）
			
			r = (float)(0.52f * d);
			kh = 4.17f;
			ke = 10;
			
			En(partsGr, r);   //小座金リングの筒型外周寸法（左側の座の内径線）
			
			GuideLine(partsGr, (float)d);  //中心線描画用
			
			GuideLine(partsGr, (float)(-1 * d));   //中心線描画用
		}
		
		///<summary>
		///r1とr2は、内径と外形または外形と内径。
		///ts、nは内部では変更されない。
		///</summary>
		public void CalcIn(Graphics partsGr, float r1, float r2, float angle, float ts, int n)
		{
			// n must be nonzero. These are float divisions, so n = 0 gives infinite angles and NaN
			// coordinates rather than an exception. For n = 6 the five points sit at angle plus
			// 0.523, 0.453, 0.785, 1.118 and 1.047 rad. The last point lies on r1 one n-th of a
			// turn (6.28/n) past angle. Y is scaled by 0.58, the value this file gives ks for depth
			// ellipses.
			pointFXY.X = (float)(r1 * Math.Cos(angle + 3.14f/n));
			pointFXY.Y = (float)(r1 * Math.Sin(angle + 3.14f/n) * 0.58f);
			
			DrawLine(partsGr);
			
			if(calcFlag)
			{
				// When calcFlag is set, Y is moved by ts for one DrawLine and then restored, so
				// the next point is taken from the unshifted position.
				pointFXY.Y = pointFXY.Y + ts;
				DrawLine(partsGr);
				pointFXY.Y = pointFXY.Y - ts;
				DrawPixel(partsGr);
			}
			
			pointFXY.X = (float)(r2 * Math.Cos(angle + 2.72f/n));
			pointFXY.Y = (float)(r2 * Math.Sin(angle + 2.72f/n) * 0.58f);
			
			DrawLine(partsGr);
			
			if(calcFlag)
			{
				pointFXY.Y = pointFXY.Y + ts;
				DrawLine(partsGr);
				pointFXY.Y = pointFXY.Y - ts;
				DrawPixel(partsGr);
			}
			
			pointFXY.X = (float)(r2 * Math.Cos(angle + 4.71f/n));
			pointFXY.Y = (float)(r2 * Math.Sin(angle + 4.71f/n) * 0.58f);
			DrawLine(partsGr);
			
			pointFXY.X = (float)(r2 * Math.Cos(angle + 6.71f/n));
			pointFXY.Y = (float)(r2 * Math.Sin(angle + 6.71f/n) * 0.58f);
			
			DrawLine(partsGr);
			
			if(calcFlag)
			{
				pointFXY.Y = pointFXY.Y + ts;
				DrawLine(partsGr);
				pointFXY.Y = pointFXY.Y - ts;
				DrawPixel(partsGr);
			}
			
			// The outline closes on r1 again, matching the radius of the first point.
			pointFXY.X = (float)(r1 * Math.Cos(angle + 6.28f/n));
			pointFXY.Y = (float)(r1 * Math.Sin(angle + 6.28f/n) * 0.58f);
			
			DrawLine(partsGr);
		}
		
		///<summary>
		///歯付座金(内歯形)の図形のための関数。歯は内側へ向き、外周は丸い。
		///</summary>
		public void CogInWasher(Graphics partsGr)
		{
			float ts = (float)(0.09 * d * 0.82);   //板厚
			
			kh = Math.PI;
			ke = 2 * Math.PI;
			En(partsGr, (float)(0.9 * d));   //外周の手前（下面）
			
			pointFCentre.Y = (float)(pointFx0y0.Y + ts);
			kh = 0;
			En(partsGr, (float)(0.9 * d));   //外周（上面）
			
			// The teeth point in, from the ring at 0.7d to their tips at 0.53d. The far teeth
			// show their thickness through the hole.
			CogTeeth(partsGr, (float)(0.7 * d), (float)(0.53 * d), (float)(0.9 * d), ts);
			
			GuideLine(partsGr, (float)d);
			GuideLine(partsGr, -1 * (float)d);
		}
		
		///<summary>
		///歯付座金(外歯形)の図形のための関数。歯は外側へ向き、穴は丸い。
		///</summary>
		public void CogOutWasher(Graphics partsGr)
		{
			float ts = (float)(0.09 * d * 0.82);   //板厚
			
			kh = 0.2f;
			ke = 2.9f;
			En(partsGr, (float)(0.53 * d));   //穴の奥（下面）
			
			pointFCentre.Y = (float)(pointFx0y0.Y + ts);
			kh = 0;
			ke = 2 * Math.PI;
			En(partsGr, (float)(0.53 * d));   //穴（上面）
			
			// The teeth point out, from the ring at 0.7d to their tips at 0.9d. The near teeth
			// show their thickness.
			CogTeeth(partsGr, (float)(0.7 * d), (float)(0.9 * d), (float)(0.53 * d), ts);
			
			GuideLine(partsGr, (float)d);
			GuideLine(partsGr, -1 * (float)d);
		}
		
		///<summary>
		///歯付座金の歯を CalcIn で 9 枚描く。上面の歯形は pointFCentre（上面）に描き、下面の縁と縦の稜は
		///手前を向く側面の、上面（歯形と半径 round の丸い縁の間）に隠れない所だけ描く。
		///</summary>
		private void CogTeeth(Graphics partsGr, float r1, float r2, float round, float ts)
		{
			const int n = 9;
			float top = pointFCentre.Y;
			// The corners of each tooth as CalcIn takes them (the fourth is the middle of the tip),
			// and the top face on the sheet, between them and the round edge, as DrawPixel maps it.
			float[] radius = { r1, r1, r2, r2, r2 };
			float[] angle = { 0, 3.14f, 2.72f, 4.71f, 6.71f };
			PointF[] corner = new PointF[5 * n + 1];
			PointF[] toothed = new PointF[5 * n];
			PointF[] circle = new PointF[5 * n];
			for (int c = 0; c <= 5 * n; c++)
			{
				double a = 2 * Math.PI * (c / 5) / n + angle[c % 5] / n;
				corner[c] = new PointF((float)(radius[c % 5] * Math.Cos(a)), (float)(radius[c % 5] * Math.Sin(a) * 0.58f));
				if (c == 5 * n)
					break;
				pointFXY = corner[c];
				DrawPixel(partsGr);
				toothed[c] = pointFStart;
				a = 2 * Math.PI * c / (5 * n);
				pointFXY = new PointF((float)(round * Math.Cos(a)), (float)(round * Math.Sin(a) * 0.58f));
				DrawPixel(partsGr);
				circle[c] = pointFStart;
			}
			
			for (int i = 0; i < n; i++)
			{
				float toothAngle = (float)(2 * Math.PI * i / n);
				pointFXY.X = (float)(r1 * Math.Cos(toothAngle));
				pointFXY.Y = (float)(r1 * Math.Sin(toothAngle) * 0.58f);
				DrawPixel(partsGr);
				CalcIn(partsGr, r1, r2, toothAngle, ts, n);
			}
			
			// A side faces the front where the edge, going round with the angle, runs to the right
			// round the outside or to the left round the hole. Its lower edge shows, and the
			// upright edge at each end (at the middle of the tip only where the tip turns away),
			// where the top face does not hide them: outside the one edge and inside the other.
			// (libgdiplus combines a path only with a bounded clip.)
			GraphicsPath edge = new GraphicsPath();
			partsGr.SetClip(partsGr.VisibleClipBounds);
			edge.AddPolygon(toothed);
			partsGr.SetClip(edge, CombineMode.Xor);
			edge.Reset();
			edge.AddPolygon(circle);
			partsGr.SetClip(edge, CombineMode.Xor);
			pointFCentre.Y = top - ts;
			for (int c = 0; c < 5 * n; c++)
			{
				bool front = (corner[c + 1].X - corner[c].X) * (r2 - r1) > 0;
				bool before = (corner[c].X - corner[(c + 5 * n - 1) % (5 * n)].X) * (r2 - r1) > 0;
				pointFXY = corner[c];
				DrawPixel(partsGr);
				if (c % 5 == 3 ? front != before : front || before)
				{
					pointFCentre.Y = top;
					DrawLine(partsGr);
					pointFCentre.Y = top - ts;
					DrawPixel(partsGr);
				}
				pointFXY = corner[c + 1];
				if (front)
					DrawLine(partsGr);
			}
			partsGr.ResetClip();
			pointFCentre.Y = pointFx0y0.Y;
		}
		
		///<summary>
		///E形止め輪の図形のための関数。d は溝の径。開口は手前、3 つの爪が溝に掛かる。
		///</summary>
		public void EStopRing(Graphics partsGr)
		{
			// Arcs of the outline: radius (×d), from, to (rad), joined by straight lines.
			float[] arcs = {
				0.9f,   5.236f,  10.472f,   //外周
				0.5f,   3.665f,  3.316f,    //左の爪
				0.65f,  3.142f,  1.833f,
				0.5f,   1.745f,  1.396f,    //奥の爪
				0.65f,  1.309f,  0f,
				0.5f,  -0.175f, -0.524f     //右の爪
			};
			StopRing(partsGr, arcs, 0.9f, 0.524f, 0, 0, 0);
		}
		
		///<summary>
		///軸用止め輪の図形のための関数。d は軸の径。耳は開口の両側で外へ出て、穴がある。
		///</summary>
		public void SpindleStopRing(Graphics partsGr)
		{
			float[] arcs = {
				0.46f,  4.962f,  10.746f,   //内周
				0.72f,  10.746f, 10.296f,   //左の耳
				0.56f,  10.296f, 5.412f,    //外周
				0.72f,  5.412f,  4.962f     //右の耳
			};
			StopRing(partsGr, arcs, 0.56f, 0.7f, 0.46f, 0.63f, 0.475f);
		}
		
		///<summary>
		///穴用止め輪の図形のための関数。d は穴の径。耳は開口の両側で内へ出て、穴がある。
		///</summary>
		public void HoleStopRing(Graphics partsGr)
		{
			float[] arcs = {
				0.54f,  4.962f,  10.746f,   //外周
				0.28f,  10.746f, 10.046f,   //左の耳
				0.44f,  10.046f, 5.662f,    //内周
				0.28f,  5.662f,  4.962f     //右の耳
			};
			StopRing(partsGr, arcs, 0.54f, 0.25f, 0.44f, 0.36f, 0.6f);
		}
		
		///<summary>
		///止め輪の上面の輪郭（arcs の円弧を直線でつないで閉じる）と、下面の見える縁。
		///outer は外周の半径、open は手前の開口の半角、inner は奥に見える内周の半径（d 単位、0 は描かない）。
		///耳の穴は半径 hole（d 単位）、手前の中心から左右へ角度 lug の所（hole が 0 なら穴なし）。
		///</summary>
		private void StopRing(Graphics partsGr, float[] arcs, float outer, float open, float inner, float hole, float lug)
		{
			float ts = (float)((0.4 + 0.03 * d) * 0.82);   //板厚
			
			// The lower edge shows at the front of the outer rim, on both sides of the opening,
			// and at the back of the inner rim.
			kh = Math.PI;
			ke = Math.PI * 1.5 - open;
			En(partsGr, (float)(outer * d));
			kh = Math.PI * 1.5 + open;
			ke = 2 * Math.PI;
			En(partsGr, (float)(outer * d));
			for (int side = -1; side <= 1; side += 2)
			{
				pointFXY.X = (float)(outer * d * Math.Cos(Math.PI * 1.5 + side * open));
				pointFXY.Y = (float)(outer * d * Math.Sin(Math.PI * 1.5 + side * open) * ks);
				DrawPixel(partsGr);
				pointFXY.Y += ts;
				DrawLine(partsGr);   //開口の端の板厚
			}
			if (inner > 0)
			{
				kh = 0.4f;
				ke = 2.74f;
				En(partsGr, (float)(inner * d));
			}
			
			pointFCentre.Y = (float)(pointFx0y0.Y + ts);
			for (int i = 0; i < arcs.Length; i += 3)
			{
				if (i > 0)
				{
					pointFXY.X = (float)(arcs[i] * d * Math.Cos(arcs[i + 1]));
					pointFXY.Y = (float)(arcs[i] * d * Math.Sin(arcs[i + 1]) * ks);
					DrawLine(partsGr);
				}
				kh = arcs[i + 1];
				ke = arcs[i + 2];
				En(partsGr, (float)(arcs[i] * d));
			}
			pointFXY.X = (float)(arcs[0] * d * Math.Cos(arcs[1]));
			pointFXY.Y = (float)(arcs[0] * d * Math.Sin(arcs[1]) * ks);
			DrawLine(partsGr);
			
			if (hole > 0)
			{
				kh = 0;
				ke = 2 * Math.PI;
				for (int side = -1; side <= 1; side += 2)
				{
					pointFCentre.X = (float)(pointFx0y0.X + hole * d * Math.Cos(Math.PI * 1.5 + side * lug));
					pointFCentre.Y = (float)(pointFx0y0.Y + ts + hole * d * Math.Sin(Math.PI * 1.5 + side * lug) * ks);
					En(partsGr, (float)(0.06 * d));   //耳の穴
				}
			}
			
			pointFCentre = pointFx0y0;
			GuideLine(partsGr, (float)d);
			GuideLine(partsGr, -1 * (float)d);
		}
    }
}
