/*
 * Draws bearing views (radial roller, front and rear tapered roller, needle), a cut cone, leader
 * lines, text, a text bitmap and a ruled table onto a Graphics passed in by the caller. The
 * drawing methods return nothing and work through the form's shared fields. Strokes are set up by
 * writing pointFXY, pointFCentre, radius and kh, ke, ks or kt, and then calling DrawPixel,
 * DrawLine or En, so the order of those assignments before each call decides what is drawn. Sizes
 * come from dl, l and s, and heights are multiplied by proj before they become Y values.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace _3DPartsDraw
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //==================================================================================
        #region ラジアルころ軸受 ラジアルローラ図(Radial Roller Bearing) ====
        // ローラの詳細図 ▽
        public void RadialRoller(Graphics partsGr)
        {
            // 縦方向の投影比
            double proj = 0.8165f;
            double rollerDia, rollerHeight, upperHeight, lowerHeight;
            float radius, outerRadius, outerStepRadius, rollerOuter, rollerInner, innerStepRadius, pitchRadius, innerRadius;

            //ローラ中心座標
            PointF rollerCenter = new PointF();

            // outerRadius and innerRadius are half of dl and l, and both step radii sit 0.06 *
            // innerRadius away from a ring: dl = 100 and l = 50 give outerRadius 50, innerRadius
            // 25, outerStepRadius 48.5, pitchRadius 37.5 and innerStepRadius 26.5.
            outerRadius = (float)(dl * 0.5);
            innerRadius = (float)(l * 0.5);
            outerStepRadius = (float)(outerRadius - 0.06f * innerRadius);

            //中心角度円半径
            pitchRadius = (float)(outerRadius + innerRadius) * 0.5f;
            innerStepRadius = (float)(innerRadius * 1.06);
            // upperHeight and lowerHeight are that same step taken down from s and up from zero;
            // with innerRadius 25 and s = 20 they are 18.5 and 1.5. They stay unprojected and are
            // multiplied by proj where they become Y values.
            upperHeight = s - innerRadius * 0.06f;
            lowerHeight = innerRadius * 0.06f;

            #region 単斜線描画部 ====

            //y軸矢印
            pointFXY.X = (float)(10 / scope);
            // Straight strokes here and below follow one pattern: pointFXY is set, DrawPixel is
            // called at the first point and DrawLine at the next. The second stroke's first point
            // keeps the X left by the first stroke, and the third runs at X = 0 from outerRadius
            // down to 0.
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);

            //x軸
            pointFXY.Y = (float)(s * proj);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);

            //中央
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            #endregion

            //ローラ径
            rollerDia = (outerRadius - innerRadius) * 0.5;

            //数量
            int rollerCount = (int)(pitchRadius * 4.19f / rollerDia);
            // rollerCount is pitchRadius * 4.19 / rollerDia, truncated and then held to 7..15. In
            // the example rollerDia is 12.5 and 37.5 * 4.19 / 12.5 = 12.57, so 12 rollers; a wide
            // gap that gives fewer than 7 still draws 7, and a narrow one is capped at 15.
            if (rollerCount < 7) rollerCount = 7;
            if (rollerCount > 15) rollerCount = 15;

            // rollerHeight is 0.85 of s, and rollerOuter and rollerInner sit 0.4 * rollerDia
            // either side of pitchRadius: 42.5 and 32.5 in the example.
            rollerHeight = s * 0.85f;
            rollerOuter = (float)(pitchRadius + 0.4f * rollerDia);
            rollerInner = (float)(pitchRadius - 0.4f * rollerDia);

            #region 斜線作図
            // Only Y is set here, and pointFCentre.X keeps its earlier value. Heights are
            // multiplied by proj before being added to the origin's Y.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);

            // Ring arcs are made by setting pointFCentre.Y, radius, kh and ke and then calling En;
            // a field not reassigned before a call, such as ke at the second rollerInner call,
            // keeps the value from the call before. 6.283 is about 2π.
            radius = outerStepRadius;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);
            // Subtracts from the centre Y the same 0.06 * innerRadius step (1.5 × proj ≈ 1.22 in
            // the example) that separates outerStepRadius from outerRadius, so the outerRadius arc
            // uses the shifted centre.
            pointFCentre.Y -= (float)(0.06f * innerRadius * proj);

            radius = outerRadius;
            kh = 2;
            ke = 7.42f;
            En(partsGr, radius);
            // Puts the centre Y back at the top height, since the subtraction above would
            // otherwise carry into the innerStepRadius arc.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);

            radius = innerStepRadius;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + upperHeight * proj);

            radius = innerRadius;
            kh = -0.07f;
            ke = 3.842f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + lowerHeight * proj);

            radius = outerRadius;
            kh = 3.142f;
            ke = 6.283f;
            En(partsGr, radius);

            pointFCentre.Y = pointFx0y0.Y;

            radius = innerRadius;
            kh = 0.52f;
            ke = 2.62f;
            En(partsGr, radius);

            // The side strokes run at X = −outerRadius and X = outerRadius between lowerHeight and
            // upperHeight times proj; the second stroke's first point reuses the upperHeight Y
            // left by the first.
            pointFXY.X = -outerRadius;
            pointFXY.Y = (float)(lowerHeight * proj);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(upperHeight * proj);
            DrawLine(partsGr);
            pointFXY.X = outerRadius;
            DrawPixel(partsGr);

            pointFXY.Y = (float)(lowerHeight * proj);
            DrawLine(partsGr);

            // The roller band: rollerOuter and rollerInner at the top height over 0..6.283, then
            // both at rollerHeight, rollerInner over 3.142..6.283 and rollerOuter over 0..3.14,
            // about half of 2π each.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);

            radius = rollerOuter;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            radius = rollerInner;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + rollerHeight * proj);

            radius = rollerInner;
            kh = 3.142f;
            En(partsGr, radius);

            radius = rollerOuter;
            kh = 0;
            ke = 3.14f;
            En(partsGr, radius);
            #endregion

            // rollerCenter fixes the middle of the roller ring at rollerHeight; inside the loop
            // pointFCentre is assigned from it outright on each pass, so no reset between rollers
            // is needed.
            rollerCenter.X = pointFx0y0.X;
            rollerCenter.Y = (float)(pointFx0y0.Y + rollerHeight * proj);

            // 数量 rollerCount 個回転
            for (double angle = 1.571f; angle <= 7.85f; angle += 6.283f / rollerCount)
            {
                #region 記入実施部（角度線連続表示）=====

                // angle starts at 1.571 (about π/2) and grows by 6.283 / rollerCount up to 7.85,
                // just under 1.571 + 6.283, so the loop makes rollerCount passes: 12 passes about
                // 0.524 apart in the example.
                radius = (float)(rollerDia * 0.5);

                pointFCentre.X = (float)(rollerCenter.X + pitchRadius * Math.Cos(angle));
                // X uses the full pitchRadius while the Y offset is multiplied by sin(35.267°) ≈
                // 0.577, flattening the ring of centres; at angle 1.571 the Y offset is about 37.5
                // × 0.577 ≈ 21.6 in the example and X is almost 0.
                pointFCentre.Y = (float)(rollerCenter.Y + pitchRadius * Math.Sin(angle) * Math.Sin(35.267f * Math.PI / 180));

                kh = 0;
                ke = 6.283f;
                En(partsGr, radius);

                // These strokes start from pointFXY as it stands after En: Y drops by half a
                // roller diameter, X by a whole one, then Y goes to 0.
                pointFXY.Y -= (float)(rollerDia * 0.5);
                DrawLine(partsGr);
                pointFXY.X -= (float)rollerDia;
                DrawPixel(partsGr);
                pointFXY.Y = 0;
                DrawLine(partsGr);
                #endregion
            }
        }
        // ローラの詳細図 △
        #endregion

        #region 円錐ころ軸受 テーパローラ図(Tapered Roller Bearing) ====
        // 円錐ころ軸受の詳細図 ▽
        public void TaperRollerFront(Graphics partsGr)
        {
            #region 変数定義 ====
            double proj = 0.8165f;
            double rollerDia, midHeight, upperHeight, rollerTopHeight, plateHeight, lowerHeight, rollerHeight, rollerPitch, coneLength, sinRatio, cosRatio;
            float radius;
            float outerRadius = (float)(dl * 0.5);
            float outerStepRadius, rollerOuter, rollerInner, innerStepRadius, pitchRadius;
            float innerRadius = (float)(l * 0.5);

            outerStepRadius = (float)(outerRadius - 0.06f * innerRadius);
            pitchRadius = (float)(outerRadius + innerRadius) * 0.5f;
            innerStepRadius = (float)(innerRadius * 1.06f);
            upperHeight = s - innerRadius * 0.06f;
            lowerHeight = innerRadius * 0.06f;
            #endregion

            #region 単斜線描画部 ====
            // 単斜線描く

            //y軸矢印
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);

            //x軸
            pointFXY.Y = (float)(s * proj);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);

            //中央（外輪又は係合軸）
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            #endregion

            // 0.262 rad is about 15°. Dividing the radial gap by cos(0.262) ≈ 0.966 before halving
            // makes rollerDia about 3.5% larger than in RadialRoller: a gap of 25 gives 12.94
            // rather than 12.5, and rollerCount becomes int(37.5 × 4.19 / 12.94) = 12.
            rollerDia = (outerRadius - innerRadius) / Math.Cos(0.262f) * 0.5;
            float apexOffset;
            int rollerCount = (int)(pitchRadius * 4.19f / rollerDia);
            if (rollerCount < 7) rollerCount = 7;
            if (rollerCount > 15) rollerCount = 15;

            // rollerHeight sits below 0.85 * s by half the roller's vertical extent, and
            // rollerPitch grows with height at slope tan(0.262) ≈ 0.268 from pitchRadius at
            // midHeight. With s = 20 in the example: rollerHeight ≈ 17 − 1.68 = 15.32, rollerPitch
            // ≈ 37.5 + 5.32 × 0.268 ≈ 38.93, rollerOuter ≈ 45.63 and rollerInner ≈ 35.05.
            rollerHeight = s * 0.85f - rollerDia * Math.Sin(0.262f) * 0.5;
            midHeight = s * 0.5;
            rollerPitch = pitchRadius + (rollerHeight - midHeight) * Math.Tan(0.262f);
            rollerOuter = (float)(rollerPitch + rollerDia / Math.Cos(0.262f) * 0.5);
            rollerInner = (float)(rollerPitch - 0.3 * rollerDia);
            // plateHeight lies 0.06 * dn below rollerHeight and is read only as the top of the two
            // side strokes that follow.
            plateHeight = rollerHeight - 0.06f * dn;

            pointFXY.X = -outerRadius;
            pointFXY.Y = (float)(lowerHeight * proj);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(plateHeight * proj);
            DrawLine(partsGr);
            pointFXY.X = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = (float)(lowerHeight * proj);
            DrawLine(partsGr);

            #region 外輪下部描画 ====
            // Unlike RadialRoller, the outer-ring arcs start at rollerHeight; rollerOuter and
            // outerStepRadius share that centre before it is lowered by the 0.06 * innerRadius
            // step.
            pointFCentre.Y = (float)(pointFx0y0.Y + rollerHeight * proj);

            radius = rollerOuter;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            radius = outerStepRadius;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            pointFCentre.Y -= (float)(0.06f * innerRadius * proj);
            radius = outerRadius;
            kh = 2;
            ke = 7.42f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);
            radius = innerStepRadius;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + upperHeight * proj);
            radius = innerRadius;
            kh = -0.07f;
            ke = 3.842f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + lowerHeight * proj);
            radius = outerRadius;
            kh = 3.142f;
            ke = 6.283f;
            En(partsGr, radius);

            pointFCentre.Y = pointFx0y0.Y;
            radius = innerRadius;
            kh = 0.52f;
            ke = 2.62f;
            En(partsGr, radius);

            radius = rollerInner;
            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);
            #endregion

            #region 内輪中央部上突端-角度円半径決定-角度円下突端描画 ====
            // rollerTopHeight adds the rise of the 15° slope over 0.3 * rollerDia, about 0.3 ×
            // 12.94 × 0.268 ≈ 1.04 in the example. The En call below keeps radius = rollerInner
            // and ke = 6.283 from the call before; only kh changes, to 3.142.
            rollerTopHeight = rollerHeight + 0.3f * rollerDia * Math.Tan(0.262f);
            pointFCentre.Y = (float)(pointFx0y0.Y + rollerTopHeight * proj);
            kh = 3.142f;
            En(partsGr, radius);

            // The starting centre for the roller loop; the reset at the bottom of each pass
            // restores these same values.
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = (float)(pointFx0y0.Y + rollerHeight * proj);
            #endregion

            #region 角度円線 ====

            // apexOffset ≈ 3.045 * rollerPitch and coneLength ≈ 3.861 * rollerPitch both scale
            // with rollerPitch, so the ratios in the loop depend only on angle and ks, not on
            // bearing size.
            apexOffset = (float)(rollerPitch / Math.Tan(0.262f) * proj);
            coneLength = rollerPitch / Math.Sin(0.262f);

            // 数量 rollerCount 個回転
            for (double angle = 1.571f; angle <= 7.854f; angle += 6.283f / rollerCount)
            {
                #region 角度線作図=====

                //角度円ローラの描く円の位相決定
                pointFXY.X = (float)(rollerPitch * Math.Cos(angle));
                // Y is scaled by ks as it stands at the top of the pass; on the first pass that is
                // whatever ks held when the method was called, since this method assigns ks only
                // inside the loop.
                pointFXY.Y = (float)(rollerPitch * Math.Sin(angle) * ks);

                // sinRatio is the distance from (0, −apexOffset) to the roller offset over
                // coneLength. At angle 1.571 with ks = 0.577, X ≈ 0 and Y + apexOffset ≈ 3.622 *
                // rollerPitch, so sinRatio ≈ 0.938 and cosRatio ≈ 0.346. For a sinRatio above 1,
                // Math.Sqrt returns NaN.
                sinRatio = Math.Sqrt(pointFXY.X * pointFXY.X + (pointFXY.Y + apexOffset) * (pointFXY.Y + apexOffset)) / coneLength;
                cosRatio = Math.Sqrt(1 - sinRatio * sinRatio);

                // pointFCentre becomes the roller's centre by adding the offset, while pointFXY
                // keeps the offset itself.
                pointFCentre.X += pointFXY.X;
                pointFCentre.Y += pointFXY.Y;      // 角度線の投影線

                radius = (float)(rollerDia * 0.5);

                kh = 0;
                ke = 6.283f;

                // While Y stays below apexOffset the denominator Y − apexOffset is negative, so kt
                // takes the opposite sign to X; at angle 1.571, X and kt are both about 0.
                kt = Math.Atan(pointFXY.X / (-apexOffset + pointFXY.Y));
                // ks takes cosRatio only after the Y offset and ratios are computed, so the En
                // call and the strokes after it see cosRatio while the next pass's Y uses the
                // 0.577 put back at the bottom.
                ks = cosRatio;
                En(partsGr, radius);

                // The strokes start from pointFXY as left after En: Y drops by half a diameter, X
                // moves a whole diameter toward −X, and Y rises back by half; unlike RadialRoller,
                // Y is not set to 0.
                pointFXY.Y -= (float)(rollerDia * 0.5);
                DrawLine(partsGr);
                pointFXY.X -= (float)rollerDia;
                DrawPixel(partsGr);
                pointFXY.Y += (float)(rollerDia * 0.5);
                DrawLine(partsGr);

                // pointFCentre was advanced with += above, so it must go back to the ring centre
                // before the next pass, or the offsets would add up from roller to roller.
                pointFCentre.X = pointFx0y0.X;
                pointFCentre.Y = (float)(pointFx0y0.Y + rollerHeight * proj);

                ks = 0.577f;
                #endregion
            }
            #endregion
        }
        // 円錐ころ軸受の詳細図 △
        // 円錐ころ軸受の詳細図 ▽
        public void TaperRollerRear(Graphics partsGr)
        {
            #region 変数定義 ====
            double proj = 0.8165f;
            double rollerDia, midHeight, rollerHeight, plateHeight, upperHeight, rollerBaseHeight, lowerHeight, ringHeight, plateStepHeight, ringTopHeight, rollerPitch, coneLength, sinRatio, cosRatio;
            float radius;
            float outerRadius = (float)(dl * 0.5);
            float outerStepRadius, outerEdge, rollerInner, innerStepRadius, pitchRadius;
            float innerRadius = (float)(l * 0.5);

            outerStepRadius = (float)(outerRadius - 0.06f * innerRadius);
            pitchRadius = (float)(outerRadius + innerRadius) * 0.5f;
            innerStepRadius = (float)(innerRadius * 1.06);
            upperHeight = s - innerRadius * 0.06f;
            lowerHeight = innerRadius * 0.06f;
            #endregion

            #region 単斜線描画部 ====
            // 単斜線描く

            //y軸矢印
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);

            //x軸
            pointFXY.Y = (float)(s * proj);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);

            //中央（外輪又は係合軸）
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            #endregion

            rollerDia = (outerRadius - innerRadius) / Math.Cos(0.262f) * 0.5;
            float apexOffset;
            int rollerCount = (int)(pitchRadius * 4.19f / rollerDia);
            if (rollerCount < 7) rollerCount = 7;
            if (rollerCount > 15) rollerCount = 15;

            #region 各図面時計回り最小基準線 ====
            // ringHeight is 0.15 * lowerHeight plus half the roller's vertical extent, and
            // ringTopHeight adds 0.06 * rollerDia: with lowerHeight 1.5 and rollerDia 12.94 they
            // are about 1.90 and 2.68. ringHeight is read only through ringTopHeight.
            ringHeight = lowerHeight * 0.15f + rollerDia * Math.Sin(0.262f) * 0.5;
            ringTopHeight = ringHeight + 0.06f * rollerDia;
            midHeight = s * 0.5;
            // With s = 20: plateHeight 18.4, plateStepHeight 18.4 − 0.78 = 17.62 and
            // rollerBaseHeight 15.4.
            plateHeight = s * 0.92f;
            plateStepHeight = plateHeight - 0.06f * rollerDia;
            rollerBaseHeight = s * 0.77f;
            // Unlike TaperRollerFront, rollerPitch here shrinks as rollerHeight rises above s / 2.
            rollerHeight = rollerBaseHeight + 0.3f * rollerDia * Math.Tan(0.262f);
            // In the example rollerHeight ≈ 15.4 + 1.04 = 16.44 and rollerPitch ≈ 37.5 − 6.44 ×
            // 0.268 ≈ 35.77, giving rollerInner ≈ 31.89.
            rollerPitch = pitchRadius - (rollerHeight - midHeight) * Math.Tan(0.262f);
            // outerEdge is the cone's pitch radius at height s, pitchRadius − 0.5 * s *
            // tan(0.262), plus the roller's half width across the slope: about 37.5 − 2.68 + 6.70
            // ≈ 41.52. It is drawn at height s next to outerStepRadius.
            outerEdge = (float)(pitchRadius - 0.5 * s * Math.Tan(0.262f) + 0.5 * rollerDia / Math.Cos(0.262f));
            rollerInner = (float)(rollerPitch - 0.3f * rollerDia);
            #endregion

            #region 外輪下部描画 ====
            // In the example the arcs come in falling height order: s, upperHeight, plateHeight,
            // plateStepHeight, rollerBaseHeight, ringTopHeight, lowerHeight. The plateHeight and
            // plateStepHeight arcs reuse kh 0 and ke 6.283.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);

            radius = outerStepRadius;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            radius = outerEdge;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + upperHeight * proj);

            radius = outerRadius;
            kh = 2;
            ke = 7.42f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + plateHeight * proj);

            radius = rollerInner;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);
            radius = innerStepRadius;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + plateStepHeight * proj);
            radius = innerRadius;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + rollerBaseHeight * proj);
            radius = rollerInner;
            kh = 3.142f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + ringTopHeight * proj);
            radius = outerRadius;
            kh = 3.14f;
            ke = 6.283f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + lowerHeight * proj);
            radius = innerRadius;
            kh = 0.52f;
            ke = 2.62f;
            En(partsGr, radius);

            // pointFCentre.Y goes back to the origin Y before the side strokes; this method sets
            // pointFCentre.X only when it reaches the roller ring.
            pointFCentre.Y = pointFx0y0.Y;
            #endregion

            #region 内輪中央部上突端-角度円半径決定-角度円下突端描画 ====
            // The side strokes run at ±outerRadius from ringTopHeight to s, the same height as the
            // outerRadius arc drawn at ringTopHeight.
            pointFXY.X = -outerRadius;
            pointFXY.Y = (float)(ringTopHeight * proj);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(s * proj);
            DrawLine(partsGr);
            pointFXY.X = outerRadius;
            DrawPixel(partsGr);

            pointFXY.Y = (float)(ringTopHeight * proj);
            DrawLine(partsGr);
            #endregion

            #region 角度円線 ====

            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = (float)(pointFx0y0.Y + rollerHeight * proj);
            apexOffset = (float)(rollerPitch / Math.Tan(0.262f) * proj);
            coneLength = rollerPitch / Math.Sin(0.262f);

            // Same order rules as in TaperRollerFront: ks is read at the top of each pass and
            // restored at the bottom, and pointFCentre is advanced and then reset.
            for (double angle = 1.571f; angle <= 7.854f; angle += 6.283f / rollerCount)
            {
                #region 角度線作図=====

                //角度円ローラの描く円の位相決定
                pointFXY.X = (float)(rollerPitch * Math.Cos(angle));
                pointFXY.Y = (float)(rollerPitch * Math.Sin(angle) * ks);

                // The signs mirror TaperRollerFront: apexOffset - Y here against Y + apexOffset
                // there, and rollerPitch shrinks with height instead of growing. Change the two
                // methods together.
                sinRatio = Math.Sqrt(pointFXY.X * pointFXY.X + (apexOffset - pointFXY.Y) * (apexOffset - pointFXY.Y)) / coneLength;
                // At angle 1.571 with ks = 0.577, apexOffset − Y ≈ 2.468 * rollerPitch, so
                // sinRatio ≈ 0.639 and cosRatio ≈ 0.769, against 0.938 and 0.346 in
                // TaperRollerFront.
                cosRatio = Math.Sqrt(1 - sinRatio * sinRatio);

                pointFCentre.X += pointFXY.X;
                pointFCentre.Y += pointFXY.Y;    // 角度線の投影

                radius = (float)(rollerDia * 0.5);
                kh = 0;
                ke = 6.283f;

                // While Y stays below apexOffset the denominator is positive, so kt has the same
                // sign as X, the opposite of TaperRollerFront.
                kt = Math.Atan(pointFXY.X / (apexOffset - pointFXY.Y));

                ks = cosRatio;
                En(partsGr, radius);

                pointFXY.Y -= (float)(rollerDia * 0.5);
                DrawLine(partsGr);
                pointFXY.X -= (float)rollerDia;
                DrawPixel(partsGr);
                pointFXY.Y += (float)(rollerDia * 0.5);
                DrawLine(partsGr);

                pointFCentre.X = pointFx0y0.X;
                pointFCentre.Y = (float)(pointFx0y0.Y + rollerHeight * proj);

                ks = 0.577f;
                #endregion
            }
            #endregion
        }
        // 円錐ころ軸受の詳細図 △
        #endregion

        #region 針状ころ軸受 ニードルローラ図(Needle Roller Bearing) ====
        // ニードルベアリング詳細図 ▽
        public void NeedleBearing(Graphics partsGr)
        {
            double proj = 0.8165f;
            double rollerDia;
            double rollerRadius = 0;
            double rollerTop, holderTop, rollerBase, holderStep, holderLowStep, holderBottom;
            double rollerLength = 0;
            float radius, outerRadius, pitchRadius, innerRadius;

            PointF rollerCenter = new PointF();
            PointF firstPoint = new PointF();

            outerRadius = (float)(dl * 0.5);
            innerRadius = (float)(l * 0.5);

            #region 単斜線描画部 ====
            // 単斜線描く

            //y軸矢印
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);                   // 始点
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);

            //x軸
            pointFXY.Y = (float)(s * proj);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);

            //中央（外輪又は係合軸）
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            #endregion

            // rollerDia is half the radial gap, and pitchRadius is innerRadius plus half a roller,
            // not the middle of the ring. With dl = 80, l = 40 and s = 60: rollerDia 10,
            // pitchRadius 25, holderTop 52, holderStep 48, rollerTop 40, rollerBase 20,
            // holderLowStep 12, holderBottom 8.
            rollerDia = (outerRadius - innerRadius) * 0.5;
            pitchRadius = (float)(innerRadius + rollerDia * 0.5);
            holderTop = s - 0.8f * rollerDia;
            holderStep = s - 1.2f * rollerDia;
            rollerTop = s - 2 * rollerDia;
            rollerBase = 2 * rollerDia;
            holderLowStep = 1.2f * rollerDia;
            holderBottom = 0.8f * rollerDia;

            // 数量 rollerCount 個回転
            int rollerCount = rollerDia > 0 ? (int)(pitchRadius * 3.142f / rollerDia) : 0;

            // rollerCount (25 * 3.142 / 10 = 7 for the numbers above) is not clamped here. It is 0
            // when the outer diameter leaves no room for rollers; at 0, the angle step becomes
            // infinite and the roller loop runs once.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * proj);
            // Before the roller loop this method assigns only pointFCentre.Y, so the ring arcs use
            // the X that pointFCentre held on entry.
            radius = outerRadius;
            kh = 0;
            ke = 6.283f;
            En(partsGr, radius);

            // radius stays pitchRadius through the holder arcs at holderTop, holderStep,
            // holderLowStep, holderBottom and the origin height; the pairs narrow from 0.1..3.04
            // to 0.52..2.61 and 0.62..2.51, each inside 0..π.
            radius = pitchRadius;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + holderTop * proj);
            kh = 0.1f;
            ke = 3.04f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + holderStep * proj);
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + holderLowStep * proj);
            kh = 0.52f;
            ke = 2.61f;
            En(partsGr, radius);

            pointFCentre.Y = (float)(pointFx0y0.Y + holderBottom * proj);
            En(partsGr, radius);

            pointFCentre.Y = pointFx0y0.Y;
            kh = 0.62f;
            ke = 2.51f;
            En(partsGr, radius);

            radius = outerRadius;
            kh = 3.142f;
            ke = 6.283f;
            En(partsGr, radius);

            // Only Y is set before this DrawLine, so its X is whatever pointFXY holds at this
            // point; the next stroke runs at X = −outerRadius from s * proj to 0.
            pointFXY.Y = (float)(s * proj);
            DrawLine(partsGr);
            pointFXY.X = -outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);

            rollerCenter.X = pointFx0y0.X;
            rollerCenter.Y = (float)(pointFx0y0.Y + rollerTop * proj);

            // 数量 rollerCount 個回転
            for (double angle = 0.3f; angle <= 2.84f; angle += 6.283f / rollerCount)
            {
                #region 角度線作図 =====

                // Only angles from 0.3 to 2.84 rad are drawn, a bit under half a turn, with a step
                // of a full turn over rollerCount: rollerCount 7 gives steps of 0.898 and rollers
                // at 0.3, 1.198 and 2.095. This method never sets ks, so the Y offset uses
                // whatever ks holds.
                pointFCentre.X = (float)(rollerCenter.X + pitchRadius * Math.Cos(angle));
                pointFCentre.Y = (float)(rollerCenter.Y + pitchRadius * Math.Sin(angle) * ks);

                // The front arc runs from angle − 1.571 downward in steps of 0.314 across 3.142:
                // eleven points, the last 3.14 rad from the first.
                for (double arcAngle = -1.571f + angle; arcAngle >= -1.571f + angle - 3.142f; arcAngle -= 0.314f)
                {
                    rollerRadius = rollerDia * 0.5;
                    rollerLength = rollerTop - rollerBase;
                    pointFXY.X = (float)(rollerRadius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(rollerRadius * Math.Sin(arcAngle) * ks);
                    // Equal only on the first point, because arcAngle starts from this same
                    // expression and each later step subtracts 0.314; that point goes to DrawPixel
                    // and into firstPoint, the rest to DrawLine.
                    if (arcAngle == -1.571f + angle)
                    {
                        DrawPixel(partsGr);
                        firstPoint = pointFXY;
                    }
                    else
                    {
                        DrawLine(partsGr);
                    }
                }
                // Going back to firstPoint closes the front half across the roller, since the
                // arc's two ends lie nearly opposite each other.
                pointFXY = firstPoint;
                DrawLine(partsGr);
                // Rollers past 1.571 rad draw the side line from +rollerRadius; the others
                // continue from firstPoint. Both branches move pointFCentre by rollerLength to
                // rollerBase level for the back arc.
                if (angle > 1.571f)
                {
                    pointFXY.X = (float)rollerRadius;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFCentre.Y -= (float)(rollerLength * proj);
                    DrawLine(partsGr);
                }
                else
                {
                    pointFXY.Y = (float)(firstPoint.Y - rollerLength * proj);
                    DrawLine(partsGr);
                    pointFCentre.Y -= (float)(rollerLength * proj);
                }
                // The back arc starts at the same angle − 1.571 and steps by −0.314 toward −3.142,
                // with pointFCentre now lowered to rollerBase level.
                for (double backAngle = -1.571f + angle; backAngle >= -3.142f; backAngle += -0.314f)
                {
                    // For rollers past 1.571 the back arc stops once backAngle falls below angle −
                    // 4.8: at angle 2.095 the limit is −2.705, so points run from 0.524 to −2.616,
                    // and −2.93 breaks out before the clamp below is tested.
                    if (angle > 1.571f & backAngle < -4.8f + angle)
                    {
                        break;
                    }
                    // True once backAngle falls below −2.828; it is then set to exactly −3.142 and
                    // drawn, and the next step passes −3.142 and ends the loop. At angle 0.3 the
                    // points go −1.271, −1.585 … −2.527, then −2.841 becomes −3.142.
                    if (-3.142f - backAngle > -0.314f)
                    {
                        backAngle = -3.142f;
                    }
                    pointFXY.X = (float)(rollerRadius * Math.Cos(backAngle));
                    pointFXY.Y = (float)(rollerRadius * Math.Sin(backAngle) * ks);
                    DrawLine(partsGr);
                }
                // Adds back, as an offset on pointFXY, the rollerLength * proj that pointFCentre
                // was lowered by; pointFCentre itself is assigned afresh at the top of the next
                // pass.
                pointFXY.Y += (float)(rollerLength * proj);
                DrawLine(partsGr);
                #endregion
            }
        }
        // ニードルベアリング詳細図 △
        #endregion

        #region 直線(値指定) ====

        // 指定方向に直線を引く
        public void LineSet(Graphics partsGr)
        {
            #region 数式定義 ====
            // plotDirection 0 skips drawing, and so does any value outside 1..6, since no case
            // matches.
            if (plotDirection != 0)
            {
                double diagonalX;
                double diagonalY;
                // diagonalY is chosen so that sqrt(diagonalX² + diagonalY²) = dl * 0.82, making the
                // slanted leaders as long as the vertical ones in cases 1 and 4. dl = 100 gives
                // diagonalX ≈ 71.3, diagonalY ≈ 40.4 and a length of 82.
                diagonalX = dl * 0.82f * 0.87f;
                diagonalY = Math.Sqrt(dl * 0.82f * (dl * 0.82f) - diagonalX * diagonalX);

                switch (plotDirection)
                {
                    // 上方
                    case 1:
                        {
                            // Each case sets pointFXY to 0, 0 before DrawPixel, so the later +=
                            // and −= simply give the leader's end point.
                            pointFXY.X = 0;
                            pointFXY.Y = 0;
                            DrawPixel(partsGr);
                            pointFXY.X = 0;
                            pointFXY.Y += (float)(dl * 0.82f);
                            // smoothOff is true only around the DrawLine calls of the vertical
                            // cases 1 and 4 and is set false right after; the slanted cases leave
                            // it as it is.
                            smoothOff = true;
                            DrawLine(partsGr);
                            smoothOff = false;
                            break;
                        }
                    // 右上方
                    case 2:
                        {
                            // The slanted cases differ only in the signs of diagonalX and
                            // diagonalY: 2 is +X +Y, 3 is +X −Y, 5 is −X −Y, 6 is −X +Y.
                            pointFXY.X = 0;
                            pointFXY.Y = 0;
                            DrawPixel(partsGr);
                            pointFXY.X += (float)diagonalX;
                            pointFXY.Y += (float)diagonalY;
                            DrawLine(partsGr);
                            break;
                        }
                    // 右下方
                    case 3:
                        {
                            pointFXY.X = 0;
                            pointFXY.Y = 0;
                            DrawPixel(partsGr);
                            pointFXY.X += (float)diagonalX;
                            pointFXY.Y -= (float)diagonalY;
                            DrawLine(partsGr);
                            break;
                        }
                    // 下方
                    case 4:
                        {
                            pointFXY.X = 0;
                            pointFXY.Y = 0;
                            DrawPixel(partsGr);
                            pointFXY.X = 0;
                            pointFXY.Y -= (float)(dl * 0.82f);
                            smoothOff = true;
                            DrawLine(partsGr);
                            smoothOff = false;
                            break;
                        }
                    // 左下方
                    case 5:
                        {
                            pointFXY.X = 0;
                            pointFXY.Y = 0;
                            DrawPixel(partsGr);
                            pointFXY.X -= (float)diagonalX;
                            pointFXY.Y -= (float)diagonalY;
                            DrawLine(partsGr);
                            break;
                        }
                    // 左上方
                    case 6:
                        {
                            pointFXY.X = 0;
                            pointFXY.Y = 0;
                            DrawPixel(partsGr);
                            pointFXY.X -= (float)diagonalX;
                            pointFXY.Y += (float)diagonalY;
                            DrawLine(partsGr);
                            break;
                        }
                }
            }
            #endregion
        }
        #endregion

        #region 文字列作図 ====
        // 文字列描く
        public void DrawText(Graphics partsGr)
        {
            // 文字列文書フォーマット定義
            StringFormat drawFormat;
            // vRadio picks a vertical StringFormat; the Mono branch below does not use drawFormat
            // and stacks the characters itself.
            if (vRadio.Checked == true)
            {
                // 縦書文字列を定義
                drawFormat = new StringFormat(StringFormatFlags.DirectionVertical);
            }
            else
            {
                drawFormat = new StringFormat();
            }

            // The empty check reads textBox.Text, while the string drawn below is drawStr.
            if (textBox.Text == "") return;

            // フォントの色設定
            Brush drawBrush = new SolidBrush(fontDialog.Color);

            // フォントクラスのオブジェクト設定
            Font drawFont = this.fontDialog.Font;

            //ベースラインの調整

            //setting of height,ascent"
            float lineHeight = drawFont.GetHeight(partsGr); //1行の高さ
            int lineSpacing = drawFont.FontFamily.GetLineSpacing(drawFont.Style); //行間
            int ascent = drawFont.FontFamily.GetCellAscent(drawFont.Style); //ベースラインまで
            // baselineOffset is the ascent in pixels: line height times cell ascent over line
            // spacing, both in design units. A 20 px line with ascent 1800 and spacing 2400 gives
            // 15 px; subtracting it from pointFStart.Y puts the baseline, not the top of the text,
            // at pointFStart.Y.
            float baselineOffset = (lineHeight * ascent) / lineSpacing;

            //スムージング
            partsGr.TextRenderingHint = TextRenderingHint.AntiAlias;

            // libgdiplus (Mono) draws nothing for DirectionVertical, so there the characters are
            // stacked downward from the point as Windows lays them out: full-width ones upright,
            // the others turned a quarter to the right.
            if (mono && vRadio.Checked)
            {
                // y is the top of the next character cell and moves down after each character.
                float y = pointFStart.Y - baselineOffset;
                foreach (char c in drawStr)
                {
                    SizeF size = partsGr.MeasureString(c.ToString(), drawFont);
                    // Save and Restore keep each character's transforms from adding up on partsGr.
                    GraphicsState state = partsGr.Save();
                    partsGr.TranslateTransform(pointFStart.X, y);
                    // Characters below U+3000 are turned. Transform calls are prepended, so each
                    // glyph point is rotated 90° first, mapping (x, y) to (−y, x) and leaving the
                    // glyph left of its origin; the lineHeight shift moves it back into the
                    // column, and the move to pointFStart.X, y is applied last.
                    if (c < 0x3000)
                    {
                        partsGr.TranslateTransform(lineHeight, 0);
                        partsGr.RotateTransform(90);
                    }
                    partsGr.DrawString(c.ToString(), drawFont, drawBrush, 0, 0);
                    partsGr.Restore(state);
                    // A turned character moves y by its measured width and an upright one by its
                    // height, e.g. a 12 px wide turned letter moves y by 12.
                    y += c < 0x3000 ? size.Width : size.Height;
                }
                drawBrush.Dispose();
                drawFormat.Dispose();
                return;
            }

            // 文字描く
            partsGr.DrawString(drawStr, fontDialog.Font, drawBrush, pointFStart.X, pointFStart.Y - baselineOffset, drawFormat);
            drawBrush.Dispose();
            drawFormat.Dispose();
        }
        #endregion

        #region 文字の画像化  bitmap class を使用し，Text を画像化し Picturebox に貼り付ける ====
        public void Measure(Graphics partsGr)
        {
            // Returns before any bitmap is made, leaving strImgBox's current image in place.
            if (textBox.Text == "") return;

            // フォントの色設定
            Brush drawBrush = new SolidBrush(Color.Black);

            //bitmapの作成
            float scale, scaledHeight;
            Bitmap drawBmp = new Bitmap(160, 160);
            // This blank 160 x 160 bitmap is shown at once, in place of the last one, which is
            // released, and it is what gets drawn when plotDirection is outside 1..6.
            strImgBox.BackgroundImage?.Dispose();
            strImgBox.BackgroundImage = drawBmp;

            // g first draws on the 160 × 160 bitmap; cases 5 and 6 assign new bitmaps and
            // Graphics, so the bitmap shown and drawn at the end is the last one created.
            Graphics g = Graphics.FromImage(drawBmp);
            SizeF textSize;
            Matrix matrix = new Matrix();
            StringFormat drawFmt = new StringFormat(StringFormat.GenericTypographic);

            switch (plotDirection)
            {

                // Matrix(m11, m12, m21, m22, dx, dy) maps (x, y) to (m11·x + m21·y + dx, m12·x +
                // m22·y + dy): here x' = 1.1x − 0.15y and y' = −0.63x + 1.1y, so a point 100 px
                // along the text moves 63 px toward −Y.
                case 1:
                    //逆正
                    matrix = new Matrix(1.1f, -0.63f, -0.15f, 1.1f, 0, 0);
                    g.Transform = matrix;
                    // GDI+ prepends each transform call by default, so the 1.5 vertical stretch is
                    // applied to the text before matrix.
                    g.ScaleTransform(1, 1.5f);
                    g.DrawString(drawStr, fontDialog.Font, drawBrush, 24, 48, drawFmt);
                    break;

                // Case 1 with both off-diagonal signs flipped: x' = 1.1x + 0.15y and y' = 0.63x +
                // 1.1y, so the text slopes toward +Y instead.
                case 2:
                    //左斜
                    matrix = new Matrix(1.1f, 0.63f, 0.15f, 1.1f, 0, 0);
                    g.Transform = matrix;
                    g.ScaleTransform(1, 1.5f);
                    g.DrawString(drawStr, fontDialog.Font, drawBrush, 24, 24, drawFmt);
                    break;

                // Shear(−1.5, 0.57) on an identity matrix gives x' = x − 1.5y and y' = 0.57x + y:
                // each pixel down a glyph shifts 1.5 px toward −X, and the text moves 0.57 px
                // toward +Y per pixel along it.
                case 3:
                    //左横
                    matrix.Shear(-1.5f, 0.57f);
                    g.Transform = matrix;
                    g.DrawString(drawStr, fontDialog.Font, drawBrush, 64, 24, drawFmt);
                    break;

                // The opposite shear: x' = x + 1.5y and y' = −0.57x + y.
                case 4:
                    //左横転倒
                    matrix.Shear(1.5f, -0.57f);
                    g.Transform = matrix;
                    g.DrawString(drawStr, fontDialog.Font, drawBrush, 0 + 0, 12 * 3, drawFmt);
                    break;

                case 5:

                    //文字幅計算
                    textSize = g.MeasureString(drawStr, fontDialog.Font);


                    // Width and height are swapped, plus 5 px, because the text is turned a
                    // quarter turn before drawing.
                    drawBmp = new Bitmap((int)textSize.Height + 5, (int)textSize.Width + 5);
                    // scale fits the text width to the picture box height, so scaledHeight equals
                    // that height. Text 300 wide in a 150-high box gives scale 0.5 and scaledHeight
                    // 150.
                    scale = this.strImgBox.Height / textSize.Width; //高比
                    scaledHeight = textSize.Width * scale;

                    g = Graphics.FromImage(drawBmp);

                    //幅調整
                    matrix.Shear(0, -0.667f);
                    // Shear(0, −0.667) leaves X alone and sets y' = y − 0.667x.
                    g.Transform = matrix;

                    // Text wider than the box height is scaled by scale into a bitmap scaledHeight
                    // tall; shorter text is drawn full size into the padded bitmap. Both branches
                    // shift the origin to the bitmap's bottom edge.
                    if (textSize.Width > this.strImgBox.Height)
                    {
                        drawBmp = new Bitmap((int)textSize.Height, (int)scaledHeight);
                        g = Graphics.FromImage(drawBmp);
                        g.Transform = matrix;
                        g.TranslateTransform(0, drawBmp.Height);
                        g.ScaleTransform(scale, scale);
                    }
                    else
                    {
                        g.TranslateTransform(0, drawBmp.Height);
                    }

                    // With prepended calls, points go through Scale(1, 1.5) first, then the −90°
                    // rotation, then the scale and bottom-edge shift, with matrix last; −90° maps
                    // (x, y) to (y, −x), so the text runs from the bottom edge upward.
                    g.RotateTransform(-90);
                    g.ScaleTransform(1, 1.5f);
                    g.DrawString(drawStr, fontDialog.Font, drawBrush, 0, 0, drawFmt);

                    break;

                case 6:

                    //文字幅計算
                    textSize = g.MeasureString(drawStr, fontDialog.Font);

                    drawBmp = new Bitmap(128, 128);
                    scale = this.strImgBox.Height / textSize.Width; //高比
                    scaledHeight = textSize.Width * scale;

                    g = Graphics.FromImage(drawBmp);

                    //幅調整
                    matrix = new Matrix(1.1f, -0.63f, 1.9f, 1.1f, 0, 0);
                    // Here x' = 1.1x + 1.9y and y' = −0.63x + 1.1y: case 1's slope with a much
                    // stronger X shear from Y.
                    g.Transform = matrix;

                    if (textSize.Width > this.strImgBox.Height)
                    {
                        drawBmp = new Bitmap((int)textSize.Height, (int)scaledHeight);
                        g = Graphics.FromImage(drawBmp);
                        g.TranslateTransform(0, drawBmp.Width / 3);
                        g.ScaleTransform(scale, scale);
                    }
                    else
                    {
                        g.TranslateTransform(0, drawBmp.Height / 3);
                    }

                    // Called after the translate and scale, so each point is rotated first and
                    // Scale(1.5, 0.5) follows: the text, now running along Y, is halved in length
                    // and widened 1.5 times across, the reverse order from case 5.
                    g.ScaleTransform(1.5f, 0.5f);
                    g.RotateTransform(-90);

                    g.DrawString(drawStr, fontDialog.Font, drawBrush, 0, 0, drawFmt);

                    break;
            }
            // DrawImage with only a position sizes the image from its resolution, so at 96 dpi a
            // bitmap pixel covers one pixel on a 96 dpi surface.
            drawBmp.SetResolution(96, 96);

            //PictureBox塗替え
            this.strImgBox.BackgroundImage = drawBmp;
            // pointFStart is the image's top-left corner.
            partsGr.DrawImage(drawBmp, pointFStart.X, pointFStart.Y);
            g.Dispose();
            drawBrush.Dispose();
            drawFmt.Dispose();
            matrix.Dispose();
        }
        #endregion

        #region 円錐(輪切)(CutCone)
        // 円錐(輪切)
        public void CutCone(Graphics partsGr)
        {

            //底面と天面の半径
            float bottomRadius = (float)dl;
            // Unlike the bearing methods, the radii are dl and l themselves, not halves.
            float topRadius = (float)l;

            // This En call runs before the method sets pointFCentre, so the bottom circle uses the
            // centre left by earlier code; kh, ke and ks get the same 0, 2π and 0.577 here and for
            // the top circle.
            kh = 0;
            ke = (float)(2 * Math.PI);
            ks = 0.577f;
            En(partsGr, bottomRadius);

            // The axis strokes use height s * 0.82, not s * proj, and the vertical stroke below
            // uses the same factor.
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(s * 0.82f);

            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            // pointFx0y0 is taken from pointFStart with its Y mirrored against pointSize.Y, and
            // pointFCentre starts at the same mirrored point.
            pointFx0y0 = pointFStart;

            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;

            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;

            pointFXY.X = 0;
            pointFXY.Y = 0;
            DrawPixel(partsGr);

            pointFXY.X = (float)(-10 / scope);
            DrawPixel(partsGr);

            pointFXY.Y -= (float)(s * 0.82f);
            DrawLine(partsGr);

            pointFx0y0 = pointFStart;
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;

            pointFXY.X = 0;
            // Shifts pointFCentre by s * 0.82, the same height used for the axis lines above.
            pointFCentre.Y = pointFCentre.Y + (float)(s * 0.82f);
            // Only pointFXY.X and pointFCentre.Y change before this DrawLine, so pointFXY.Y is
            // still −s * 0.82 from the stroke above.
            DrawLine(partsGr);

            kh = 0;
            ke = (float)(2 * Math.PI);
            ks = 0.577f;
            En(partsGr, topRadius);

            // GuideLine is called once with +l and once with −l.
            GuideLine(partsGr, (float)l);
            GuideLine(partsGr, -1 * (float)l);
        }
        #endregion

        #region 表組み ====
        // 表 罫線を書く
        public void Table(Graphics partsGr)
        {
            float rowHeight;
            // With l = 40 and s = 10, rowHeight is 4, so rows fall every 16 px inside a 160 px high
            // box.
            rowHeight = (float)(l / s);

            //クリスプモード
            partsGr.SmoothingMode = SmoothingMode.None;
            // Rules are drawn without anti-aliasing or half-pixel offset; the end of the method
            // sets AntiAlias and Half again, and later drawing on partsGr sees those.
            partsGr.PixelOffsetMode = PixelOffsetMode.None;

            //全面長さ y=0
            partsGr.DrawRectangle(linePen, cursorX - (float)(dl * 4), cursorY - (float)(l * 4), (float)(dl * 4), (float)(l * 4));

            // The rectangle is dl * 4 wide and l * 4 high with its bottom-right corner at cursorX,
            // cursorY. Rules are drawn for count = 0 while count < s, so the first lies on the top
            // edge, a fractional s such as 10.5 gives 11 rules, and s = 0 draws none even though
            // rowHeight is then not finite.
            for (int count = 0; count < s; count++)
            {
                partsGr.DrawLine(linePen, cursorX - (float)(dl * 4), cursorY - (float)(l * 4) + rowHeight * 4 * count, cursorX, cursorY - (float)(l * 4) + rowHeight * 4 * count);
            }
            // The divider sits sl * 4 px right of the rectangle's left edge: dl = 50 and sl = 10
            // give a 200 px box with the divider 40 px in. sl = 0 draws none.
            if (sl != 0) partsGr.DrawLine(linePen, cursorX - (float)(dl * 4 - sl * 4), cursorY - (float)(l * 4), cursorX - (float)(dl * 4 - sl * 4), cursorY);

            //元に戻す
            //高精度描画
            partsGr.SmoothingMode = SmoothingMode.AntiAlias;
            partsGr.PixelOffsetMode = PixelOffsetMode.Half;
        }
        #endregion
        //==================================================================================
    }
}
