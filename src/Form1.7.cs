using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        // ReSharper disable once UnusedMember.Global
        public void PanelFront(Graphics partsGr)
        {
            // Worked: dl 10 gives dl*0.82 = 8.2, dlt1 7.134 and dlt2 = sqrt(67.24 - 50.89) =
            // 4.043. Since 0.87 is below 1 the root's argument is never negative. dlt2 is never
            // negative, so a negative dl flips only dlt1.
            var dlt1 = dl * 0.82f * 0.87f;
            var dlt2 = Math.Sqrt(dl * 0.82f * dl * 0.82f - dlt1 * dlt1);
            var ll1 = l * 0.82f * 0.87f;
            var ll2 = Math.Sqrt(l * 0.82f * l * 0.82f - ll1 * ll1);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);

            pointFXY.X -= (float) dlt1;
            pointFXY.Y += (float) dlt2;
            DrawLine(partsGr);

            pointFXY.X += (float) ll1;
            pointFXY.Y += (float) ll2;
            DrawLine(partsGr);

            pointFXY.X += (float) dlt1;
            pointFXY.Y -= (float) dlt2;
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            // The four segments so far close a parallelogram back at the origin.
            DrawLine(partsGr);

            pointFXY.Y -= (float) (s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X -= (float) dlt1;
            pointFXY.Y += (float) dlt2;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);

            // This moves to the end of the s*0.82 edge through DrawPixel rather than DrawLine.
            pointFXY.X = 0.0f;
            pointFXY.Y = (float) (-s * 0.82f);
            DrawPixel(partsGr);

            pointFXY.X += (float) ll1;
            pointFXY.Y += (float) ll2;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);
        }

        // ReSharper disable once UnusedMember.Global
        public void PrizmLeft(Graphics partsGr)
        {
            var dlt1 = dl * 0.82f * 0.87f;
            var dlt2 = Math.Sqrt(dl * 0.82f * dl * 0.82f - dlt1 * dlt1);
            var ll1 = l * 0.82f * 0.87f;
            var ll2 = Math.Sqrt(l * 0.82f * l * 0.82f - ll1 * ll1);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);

            pointFXY.X -= (float) dlt1;
            pointFXY.Y += (float) dlt2;
            DrawLine(partsGr);

            pointFXY.X += (float) ll1;
            // Adding s*0.82 to the l edge offsets the far side by the thickness; PrizmRight
            // subtracts it instead.
            pointFXY.Y += (float) (ll2 + s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X += (float) dlt1;
            pointFXY.Y -= (float) dlt2;
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawLine(partsGr);

            pointFXY.X += (float) ll1;
            pointFXY.Y += (float) ll2;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);
        }

        // ReSharper disable once UnusedMember.Global
        public void PrizmRight(Graphics partsGr)
        {
            var dlt1 = dl * 0.82f * 0.87f;
            var dlt2 = Math.Sqrt(dl * 0.82f * dl * 0.82f - dlt1 * dlt1);
            var ll1 = l * 0.82f * 0.87f;
            var ll2 = Math.Sqrt(l * 0.82f * l * 0.82f - ll1 * ll1);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);

            pointFXY.X -= (float) dlt1;
            pointFXY.Y += (float) dlt2;
            DrawLine(partsGr);

            pointFXY.X += (float) ll1;
            pointFXY.Y += (float) (ll2 - s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X += (float) dlt1;
            pointFXY.Y -= (float) dlt2;
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawLine(partsGr);

            pointFXY.Y -= (float) (s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X -= (float) dlt1;
            pointFXY.Y += (float) dlt2;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = (float) (-s * 0.82f);
            DrawPixel(partsGr);

            pointFXY.X += (float) ll1;
            pointFXY.Y += (float) ll2;
            DrawLine(partsGr);
        }

        // ReSharper disable once UnusedMember.Global
        public void LongHole(Graphics partsGr)
        {
            double dlt1 = (double) (dl * 0.82f * 0.87f);
            double dlt2 = Math.Sqrt((double) (dl * 0.82f) * (double) (dl * 0.82f) - dlt1 * dlt1);
            double ll1 = (double) (l * 0.82f * 0.87f);
            double ll2 = Math.Sqrt((double) (l * 0.82f) * (double) (l * 0.82f) - ll1 * ll1);
            PointF pointF = new PointF();
            PointF pointF2 = new PointF();
            pointF.X = (float) (dlt1 / 2.0);
            pointF.Y = (float) (dlt2 / 2.0);
            pointF2.X = (float) (ll1 / 2.0);
            pointF2.Y = (float) (ll2 / 2.0);
            // This moves pointFxxyy back by half the l edge for the first En call only. The later
            // calls reset it from pointFStart, with Y taken from pointSize.Y.
            pointFxxyy.X -= (float) pointF2.X;
            pointFxxyy.Y -= (float) pointF2.Y;
            DrawPixel(partsGr);
            kst = 120.0;
            ken = 330.0;
            // Worked: 120 and 330 times 0.01745 give kh 2.094 and ke 5.759.
            kh = (double) (kst * 0.017449999f);
            ke = (double) (ken * 0.017449999f);
            float k = (float) dl * 0.5f;
            En(partsGr, k);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X -= (float) pointF.X;
            pointFXY.Y += (float) pointF.Y;
            DrawPixel(partsGr);
            pointFXY.X += (float) ll1;
            pointFXY.Y += (float) ll2;
            DrawLine(partsGr);
            pointFXY.X += (float) pointF.X;
            pointFXY.Y -= (float) pointF.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            // This must run before the next line, which overwrites pointFx0y0.Y. Swapped,
            // pointFxxyy.Y would be pointSize.Y minus the flipped value, which is pointFStart's
            // own Y.
            pointFxxyy.Y = (float) pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = (float) pointSize.Y - pointFx0y0.Y;
            kst = -60.0;
            ken = 150.0;
            kh = (double) (kst * 0.017449999f);
            ke = (double) (ken * 0.017449999f);
            k = (float) dl * 0.5f;
            En(partsGr, k);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X += (float) pointF.X;
            pointFXY.Y -= (float) pointF.Y;
            DrawPixel(partsGr);
            pointFXY.X -= (float) ll1;
            pointFXY.Y -= (float) ll2;
            DrawLine(partsGr);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X = 0.0f;
            pointFXY.Y = (float) (-s * 0.82f);
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = (float) pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = (float) pointSize.Y - pointFx0y0.Y;
            kst = 0.0;
            ken = 136.0;
            kh = (double) (kst * 0.017449999f);
            ke = (double) (ken * 0.017449999f);
            k = (float) dl * 0.5f;
            En(partsGr, k);
            pointFXY.X -= (float) ll1;
            pointFXY.Y -= (float) ll2;
            DrawLine(partsGr);
            pointFXY.X += (float) pointF.X;
            pointFXY.Y -= (float) pointF.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = (float) pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = (float) pointSize.Y - pointFx0y0.Y;
            kst = 120.0;
            ken = 178.0;
            kh = (double) (kst * 0.01740000f);
            ke = (double) (ken * 0.017449999f);
            k = (float) dl * 0.5f;
            En(partsGr, k);
        }

        // ReSharper disable once UnusedMember.Global
        public void Hole(Graphics partsGr)
        {
            double num = 0.6154090762138367;
            float rad = (float) (dl * 0.5);
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, rad);
            // cos of 0.6154 is 0.8165, so l 10 moves pointFxxyy.Y by -8.165 from pointFx0y0.Y. The
            // second span, 0.2 to 2.95, is 2.75, less than π.
            pointFxxyy.Y = (float) ((double) pointFx0y0.Y - l * Math.Cos(num));
            kh = 0.20000000298023224;
            ke = 2.950000047683716;
            En(partsGr, rad);
            GuideLine(partsGr, (float) (-1.0 * l));
        }

        // ReSharper disable once UnusedMember.Global
        public void Tap(Graphics partsGr)
        {
            kh = 0.0;
            ke = 6.283185307179586;
            float dia = 0.0f;
            ScrewHole(partsGr, dia);
            GuideLine(partsGr, (float) (-1.0 * l));
        }

        // ReSharper disable once UnusedMember.Global
        public void Plot(Graphics partsGr)
        {
            // Returning before the pen swap leaves linePen and smoothOff untouched when
            // plotDirection is 0.
            if (plotDirection == 0) return;
            linePen = new Pen(Color.OrangeRed, lineSize);
            // num squared plus num2 squared equals (dl*0.82) squared, so cases 2, 3, 5 and 6 start
            // dl*0.82 from the origin, as cases 1 and 4 do.
            float num = (float) (dl * 0.82f) * 0.87f;
            float num2 = (float) Math.Sqrt(dl * 0.82f * dl * 0.82f -
                                           dl * 0.82f * 0.87f * dl * 0.82f * 0.87f);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            smoothOff = true;
            // Values outside 1 to 6 draw nothing but still swap the pen and reset smoothOff.
            switch (plotDirection)
            {
                case 1:
                    pointFXY.X = -1f;
                    pointFXY.Y = (float) (dl * 0.82f);
                    DrawPixel(partsGr);
                    pointFXY.X = 1f;
                    DrawLine(partsGr);
                    break;
                case 2:
                    pointFXY.X += num;
                    pointFXY.Y += num2 + 1f;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2f;
                    DrawLine(partsGr);
                    break;
                case 3:
                    pointFXY.X += num;
                    pointFXY.Y -= num2 + 1f;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2f;
                    DrawLine(partsGr);
                    break;
                case 4:
                    pointFXY.X = -1f;
                    pointFXY.Y = (float) (dl * -0.82f);
                    DrawPixel(partsGr);
                    pointFXY.X = 1f;
                    DrawLine(partsGr);
                    break;
                case 5:
                    pointFXY.X -= num;
                    pointFXY.Y -= num2 + 1f;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2f;
                    DrawLine(partsGr);
                    break;
                case 6:
                    pointFXY.X -= num;
                    pointFXY.Y += num2 + 1f;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2f;
                    DrawLine(partsGr);
                    break;
            }

            // This builds a new pen from lineColor and lineSize rather than keeping the one in
            // place before the call.
            linePen = new Pen(lineColor, lineSize);
            smoothOff = false;
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once InconsistentNaming
        public void FlatGear(Graphics partsGr)
        {
            bool reverse = false;
            // d1 is the angle per repeat: l 20 gives 0.314. With l zero, d1 is infinite and each
            // loop body runs once with infinite angles.
            double d1 = Math.PI * 2.0 / l;
            // Worked: dl 2, l 20 give rad1 = 20 + 2 = 22 and num = 22 - 4.5 = 17.5. Each repeat
            // goes num, rad1, rad1, num.
            float rad1 = (float) (dl * l * 0.5 + dl);
            float num = (float) (rad1 - 2.25 * dl);
            float hol = (float) (dn * 0.5);
            // cos of 0.6154 is 0.8165, so num2 is 0.8165*s. Every Y below is scaled by the sine of
            // the same value, 0.5774.
            double num2 = s * Math.Cos(0.6154090762138367);
            // ReSharper disable once PossibleLossOfFraction
            // ReSharper disable once InconsistentNaming
            // ReSharper disable once TooWideLocalVariableScope
            double dlt = dl * l * 0.5;
            float x;
            float y;
            var Fef = 0.6154090762138367;

            // This scales the field kn itself, so every call multiplies the stored value by
            // 0.01745 again. The sign tests below see the scaled value, which keeps its sign.
            kn *= 0.01745f;
            // ReSharper disable once InconsistentNaming
            var kns = s * (Math.Tan(kn) + 0.001f) / dlt;
            pointFxxyy.Y = (float) (pointFx0y0.Y + num2);
            float rad = hol;
            kh = Math.PI;
            // The first tooth loop reuses the kh and ke set for this En call. With kn above zero
            // it runs from π to 9.5, a span of 6.36, a little over one turn. With kn zero or below
            // it starts at π+kns and spans 6.3.
            ke = 9.5;
            En(partsGr, rad);
            if (kn <= 0.0)
            {
                kh = Math.PI + kns;
                ke = kh + 6.3f;
            }

            for (var num3 = kh; num3 <= ke; num3 += d1)
            {
                pointFXY.X = (float) (num * Math.Cos(num3));
                pointFXY.Y = (float) (num * Math.Sin(num3) * Math.Sin(Fef));
                // num3 equals kh exactly only before any d1 is added, so only the first point goes
                // to DrawPixel.
                if (num3 == kh) DrawPixel(partsGr);
                else DrawLine(partsGr);
                var num4 = num3 + d1 / 6.0;
                pointFXY.X = (float) (rad1 * Math.Cos(num4));
                pointFXY.Y = (float) (rad1 * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
                if (reverse)
                {
                    x = pointFXY.X;
                    y = pointFXY.Y;
                    pointFxxyy.Y = (float) (pointFx0y0.Y + num2);
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFxxyy.Y -= (float) (num2 / 20.0);
                    }

                    pointFxxyy.Y = pointFx0y0.Y;
                    pointFXY.X = x;
                    pointFXY.Y = y;
                    DrawPixel(partsGr);
                }

                num4 = num3 + d1 * 0.5;
                pointFXY.X = (float) (rad1 * Math.Cos(num4));
                pointFXY.Y = (float) (rad1 * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
                if (reverse)
                {
                    x = pointFXY.X;
                    y = pointFXY.Y;
                    pointFxxyy.Y = (float) (pointFx0y0.Y + num2);
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFxxyy.Y -= (float) (num2 / 20.0);
                    }

                    pointFxxyy.Y = pointFx0y0.Y;
                    pointFXY.X = x;
                    pointFXY.Y = y;
                    DrawPixel(partsGr);
                }

                num4 = num3 + d1 * 0.667f;
                pointFXY.X = (float) (num * Math.Cos(num4));
                pointFXY.Y = (float) (num * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
            }

            pointFxxyy.Y = pointFx0y0.Y;
            // Only this second pass, at pointFx0y0.Y, has reverse set. It covers about half a
            // turn, from near π to 6.3, and kns shifts the start or the end depending on the sign
            // of kn.
            reverse = true;
            if (kn > 0.0)
            {
                kh = Math.PI - kns;
                ke = 6.3f;
            }
            else
            {
                kh = Math.PI;
                ke = 6.3f - kns;
            }

            for (var num3 = kh; num3 <= ke; num3 += d1)
            {
                pointFXY.X = (float) (num * Math.Cos(num3));
                pointFXY.Y = (float) (num * Math.Sin(num3) * Math.Sin(Fef));
                if (num3 == kh) DrawPixel(partsGr);
                else DrawLine(partsGr);
                var num4 = num3 + d1 / 6.0;
                pointFXY.X = (float) (rad1 * Math.Cos(num4));
                pointFXY.Y = (float) (rad1 * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
                if (reverse)
                {
                    x = pointFXY.X;
                    y = pointFXY.Y;
                    pointFxxyy.Y = (float) (pointFx0y0.Y + num2);
                    // If kns is zero, for example with s zero, the step kns/20 is zero and this
                    // loop never ends; with kns negative it does not run at all. Angles fall from
                    // num4+1.01*kns in 20ths of kns, giving 21 points, the last at num4+0.01*kns.
                    // pointFxxyy.Y drops by num2/20 after each drawn point, so the last point
                    // lands at pointFx0y0.Y.
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFxxyy.Y -= (float) (num2 / 20.0);
                    }

                    // Restoring the height and the saved tip corner makes the profile continue
                    // from the corner, not from the arc's last point.
                    pointFxxyy.Y = pointFx0y0.Y;
                    pointFXY.X = x;
                    pointFXY.Y = y;
                    DrawPixel(partsGr);
                }

                num4 = num3 + d1 * 0.5;
                pointFXY.X = (float) (rad1 * Math.Cos(num4));
                pointFXY.Y = (float) (rad1 * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
                if (reverse)
                {
                    x = pointFXY.X;
                    y = pointFXY.Y;
                    pointFxxyy.Y = (float) (pointFx0y0.Y + num2);
                    // Same sweep as above, starting from the second tip corner at d1*0.5.
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFxxyy.Y -= (float) (num2 / 20.0);
                    }

                    pointFxxyy.Y = pointFx0y0.Y;
                    pointFXY.X = x;
                    pointFXY.Y = y;
                    DrawPixel(partsGr);
                }

                num4 = num3 + d1 * 0.667f;
                pointFXY.X = (float) (num * Math.Cos(num4));
                pointFXY.Y = (float) (num * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
            }
        }

        // ReSharper disable once UnusedMember.Global
        public void ShadeGear(Graphics partsGr)
        {
            double fzp = 0.6154090762138367;
            var sin1 = Math.Sin(fzp);
            var cos1 = Math.Cos(fzp);
            var h = s * 0.01745f;
            var sin2 = Math.Sin(h);
            var cos2 = Math.Cos(h);
            // s must be nonzero, because tan divides ky4, ky5 and ky4s.
            var tan = Math.Tan(h);
            float rad;
            var ky1 = (float) (dl * l * 0.5);
            var ky2 = (float) (ky1 + dl * cos2);
            var ky3 = (float) (ky1 - dl * 1.25 * cos2);
            var ky4 = (float) (ky2 - th / tan);
            var ky5 = (float) (-ky1 / tan);
            var ky6 = (float) (ky5 + dl * sin2);
            var ky7 = (float) (ky5 - dl * 1.25 * sin2);
            var ky8 = (float) (ky6 - th);
            float ky9;
            float ky10;
            var dlt = ky1 / sin2;
            // Worked: dl 2, l 20, s 45 give ky1 20, sin2 0.707 and dlt 28.28. sl 5 then gives dlt2
            // 0.823 and ky1s 16.46. sl equal to dlt makes dlt2 zero and collapses every value
            // scaled by it.
            var dlt2 = (dlt - (double) sl) / dlt;
            // ReSharper disable once InconsistentNaming
            var ky6s = (float) (ky6 * dlt2);
            // ReSharper disable once InconsistentNaming
            var ky7s = (float) (ky7 * dlt2);
            // ReSharper disable once InconsistentNaming
            var ky8s = (float) (ky8 + (double) dh);
            // ReSharper disable once InconsistentNaming
            var ky1s = (float) (ky1 * dlt2);
            // ReSharper disable once InconsistentNaming
            var ky2s = (float) (ky2 * dlt2);
            // ReSharper disable once InconsistentNaming
            var ky3s = (float) (ky3 * dlt2);
            // ReSharper disable once InconsistentNaming
            var ky4s = (float) (ky2s - (ky6s - ky8s) / tan);
            pointFXY.X = (float) (-5.0 / scope);
            DrawPixel(partsGr);
            pointFXY.X = (float) (5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float) (ky8s * cos1);
            DrawPixel(partsGr);
            pointFXY.X = (float) (-5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float) (ky8 * cos1);
            pointFXY.X = -ky4;
            DrawPixel(partsGr);
            pointFXY.X = ky4;
            DrawLine(partsGr);
            pointFXY.X = 0.0f;
            DrawPixel(partsGr);
            pointFXY.Y = 0.0f;
            DrawLine(partsGr);
            pointFxxyy.Y = (float) (pointFx0y0.Y + ky8s * cos1);
            rad = ky4s;
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, rad);
            rad = (float) (dn * 0.5);
            En(partsGr, rad);
            pointFxxyy.Y = (float) (pointFx0y0.Y + ky8 * cos1);
            En(partsGr, rad);
            rad = ky4;
            En(partsGr, rad);
            float radOut;
            float radIn;
            // The 0.001 is added outside the tan term, so twist stays above zero at kn zero, even
            // when sl is zero.
            var twist = (sl * Math.Tan(kn * 0.01745f) + 0.001f) / ((ky1 + ky1s) * 0.5f);
            // The inner face comes first, at kh 0, so the twisted outer pass can end on its tips.
            kh = 0.0;
            radOut = ky2s;
            radIn = ky3s;
            ky9 = (float) (pointFx0y0.Y + ky6s * cos1);
            ky10 = (float) (pointFx0y0.Y + ky7s * cos1);
            var pitch = Math.PI * 2.0 / l;
            for (var angle = kh; angle <= kh + Math.PI * 2.0; angle += pitch)
            {
                pointFxxyy.Y = ky10;
                pointFXY.X = (float) (radIn * Math.Cos(angle));
                pointFXY.Y = (float) (radIn * Math.Sin(angle) * sin1);
                if (angle == kh) DrawPixel(partsGr);
                DrawLine(partsGr);
                pointFxxyy.Y = ky9;
                var angle2 = angle + pitch * 0.167f * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                angle2 = angle + pitch * 0.5 * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                pointFxxyy.Y = ky10;
                angle2 = angle + pitch * 0.667f;
                pointFXY.X = (float) (radIn * Math.Cos(angle2));
                pointFXY.Y = (float) (radIn * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
            }

            // Starting at -twist and adding the twist arc below returns to the tip angle that the
            // first loop drew at kh 0, so each arc ends on a tip of the inner face.
            kh = -twist;
            radOut = ky2;
            radIn = ky3;
            ky9 = (float) (pointFx0y0.Y + ky6 * cos1);
            ky10 = (float) (pointFx0y0.Y + ky7 * cos1);
            pitch = Math.PI * 2.0 / l;
            for (var angle = kh; angle <= kh + Math.PI * 2.0; angle += pitch)
            {
                pointFxxyy.Y = ky10;
                pointFXY.X = (float) (radIn * Math.Cos(angle));
                pointFXY.Y = (float) (radIn * Math.Sin(angle) * sin1);
                if (angle == kh) DrawPixel(partsGr);
                DrawLine(partsGr);
                pointFxxyy.Y = ky9;
                var angle2 = angle + pitch * 0.167f * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                var x = pointFXY.X;
                var y = pointFXY.Y;
                var radius = radOut;
                pointFxxyy.Y = (float) (pointFx0y0.Y + ky6 * cos1);
                // Angle, height and radius move in the same 20 steps, from ky6 to ky6s and from
                // ky2 to ky2s. The 21st point therefore sits at ky9 and radius ky2s, the tip ring
                // of the first loop. The 1.01 margin keeps the last step from being lost to
                // rounding. A negative twist fails the condition at once, so no arc is drawn.
                for (var angle3 = angle2; angle3 <= angle2 + twist * 1.01f; angle3 += twist / 20.0)
                {
                    pointFXY.X = (float) (radius * Math.Cos(angle3));
                    pointFXY.Y = (float) (radius * Math.Sin(angle3) * sin1);
                    if (angle3 == angle2) DrawPixel(partsGr);
                    DrawLine(partsGr);
                    pointFxxyy.Y += (float) ((ky6s - ky6) * cos1 / 20.0);
                    radius -= (ky2 - ky2s) / 20f;
                }

                pointFxxyy.Y = ky9;
                pointFXY.X = x;
                pointFXY.Y = y;
                DrawPixel(partsGr);
                angle2 = angle + pitch * 0.5 * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                x = pointFXY.X;
                y = pointFXY.Y;
                radius = radOut;
                pointFxxyy.Y = (float) (pointFx0y0.Y + ky6 * cos1);
                for (var angle3 = angle2; angle3 <= angle2 + twist * 1.01f; angle3 += twist / 20.0)
                {
                    pointFXY.X = (float) (radius * Math.Cos(angle3));
                    pointFXY.Y = (float) (radius * Math.Sin(angle3) * sin1);
                    if (angle3 == angle2) DrawPixel(partsGr);
                    DrawLine(partsGr);
                    pointFxxyy.Y += (float) ((ky6s - ky6) * cos1 / 20.0);
                    radius -= (ky2 - ky2s) / 20f;
                }

                pointFxxyy.Y = ky9;
                pointFXY.X = x;
                pointFXY.Y = y;
                DrawPixel(partsGr);
            }
        }

        // ReSharper disable once UnusedMember.Global
        public void WarmWheel(Graphics partsGr)
        {
            double num = 35.267f;
            var dl2 = (float) (sl * 0.5);
            // gqtan is half of th times 0.01745. The test th*0.5 > num below compares the same
            // half of th before conversion. Worked: th 90 gives gqtan 0.785, and 45 > 35.267 draws
            // the extra arc.
            var gqtan = th * 0.008724999614059925;
            var rad2 = s * 0.5;
            var rad = (float) (dn * 0.5);
            var siqkt = Math.Sin(num * 0.01745f);
            var coskt = Math.Cos(num * 0.01745f);
            var ing = (float) (dl2 - dl);
            var tawing = (float) (dl2 + 1.2f * dl);
            var tarqkl = dl2 + dl * l * 0.5;
            // Worked: dl 2, l 30, sl 20, th 90 give ing 8, tawing 12.4, tarqkl 40, dl3 = 40 -
            // 8*0.707 = 34.34, tan3 = 5.66, dl4 = 31.23 and tan4 = 8.77.
            var dl3 =(float) (tarqkl - ing * Math.Cos(gqtan));
            var tan3 = ing * Math.Sin(gqtan);
            var dl4 = (float) (tarqkl - tawing * Math.Cos(gqtan));
            var tan4 = tawing * Math.Sin(gqtan);
            // tan(gqtan) is a divisor, so th zero makes ly1 infinite.
            var ly1 = (float) (tarqkl - rad2 / Math.Tan(gqtan));
            pointFXY.X = 0.0f;
            pointFXY.Y = dl3;
            DrawPixel(partsGr);
            pointFXY.Y = -dl3;
            DrawLine(partsGr);
            pointFXY.X = (float) (-10.0 / scope);
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X = (float) (10.0 / scope);
            DrawLine(partsGr);
            pointFXY.X = -ly1;
            pointFXY.Y = (float) ((double) rad2 * (double) coskt);
            DrawPixel(partsGr);
            pointFXY.X = ly1;
            DrawLine(partsGr);
            pointFXY.X = (float) (-10.0 / scope);
            pointFXY.Y = (float) (-rad2 * coskt);
            DrawPixel(partsGr);
            pointFXY.X = (float) (10.0 / scope);
            DrawLine(partsGr);
            pointFxxyy.Y = (float) (pointFx0y0.Y + rad2 * coskt);
            rad = ly1;
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, rad);
            rad = (float) (dn * 0.5);
            En(partsGr, rad);
            if (th * 0.5 > num)
            {
                pointFxxyy.Y = (float) (pointFx0y0.Y - rad2 * coskt);
                rad = ly1;
                kh = 3.66f;
                ke = 5.76f;
                En(partsGr, rad);
            }

            // verth equals num7*kn/l at num7 = gqtan, the angle the rim arcs add at their ends, so
            // the tooth loops meet those arcs.
            var verth = gqtan * kn / l;
            kh = 2.62f + verth;
            ke = 8.9f + verth;
            for (var angle = kh; angle <= ke; angle += Math.PI * 2.0 / l)
            {
                pointFxxyy.Y = (float) (pointFx0y0.Y + tan4 * coskt);
                // The 0.02 window admits only the first pass while 2π/l exceeds 0.02, which needs
                // l below 314.16. For larger l, later passes also go to DrawPixel.
                if ((double) angle <= kh + 0.02f)
                {
                    var radius = (float) (dl4 * Math.Cos(angle));
                    var num7 = (float) (dl4 * Math.Sin(angle) * siqkt);
                    pointFXY.X = radius;
                    pointFXY.Y = num7;
                    DrawPixel(partsGr);
                }

                pointFxxyy.Y = (float) (pointFx0y0.Y + tan3 * coskt);
                var num8 = (float) (dl3 * Math.Cos(angle + 1.22f / l));
                var num9 = (float) (dl3 * Math.Sin(angle + 1.22f / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
                num8 = (float) (dl3 * Math.Cos(angle + Math.PI / l));
                num9 = (float) (dl3 * Math.Sin(angle + Math.PI / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
                pointFxxyy.Y = (float) (pointFx0y0.Y + tan4 * coskt);
                num8 = (float) (dl4 * Math.Cos(angle + 4.36f / l));
                num9 = (float) (dl4 * Math.Sin(angle + 4.36f / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
                num8 = (float) (dl4 * Math.Cos(angle + Math.PI * 2.0 / l));
                num9 = (float) (dl4 * Math.Sin(angle + Math.PI * 2.0 / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
            }

            pointFxxyy.Y = pointFx0y0.Y;
            kh = 2.62f - verth;
            ke = 6.81f - verth;
            // Negated heights with kh at 2.62-verth match the rim arcs at -gqtan.
            tan3 = -tan3;
            tan4 = -tan4;
            for (var angle = kh; angle <= ke; angle += Math.PI * 2.0 / l)
            {
                pointFxxyy.Y = (float) (pointFx0y0.Y + tan4 * coskt);
                if ((double) angle <= kh + 0.02f)
                {
                    var radius = (float) (dl4 * Math.Cos(angle));
                    var num6 = (float) (dl4 * Math.Sin(angle) * siqkt);
                    pointFXY.X = radius;
                    pointFXY.Y = num6;
                    DrawPixel(partsGr);
                }

                pointFxxyy.Y = (float) (pointFx0y0.Y + tan3 * coskt);
                var num8 = (float) (dl3 * Math.Cos(angle + 1.22f / l));
                var num9 = (float) (dl3 * Math.Sin(angle + 1.22f / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
                num8 = (float) (dl3 * Math.Cos(angle + Math.PI / l));
                num9 = (float) (dl3 * Math.Sin(angle + Math.PI / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
                pointFxxyy.Y = (float) (pointFx0y0.Y + tan4 * coskt);
                num8 = (float) (dl4 * Math.Cos(angle + 4.36f / l));
                num9 = (float) (dl4 * Math.Sin(angle + 4.36f / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
                num8 = (float) (dl4 * Math.Cos(angle + Math.PI * 2.0 / l));
                num9 = (float) (dl4 * Math.Sin(angle + Math.PI * 2.0 / l) * siqkt);
                pointFXY.X = num8;
                pointFXY.Y = num9;
                DrawLine(partsGr);
            }

            pointFxxyy.Y = pointFx0y0.Y;
            rad = tawing;
            kh = 2.62f;
            ke = 6.81f;
            // At num7 = gqtan each arc starts at radius dl4, height tan4*coskt and angle
            // num10+verth, the corner the first tooth loop draws. At -gqtan it reaches the
            // mirrored corner of the second loop, which subtracts verth and uses negated heights.
            for (var num10 = kh; num10 <= ke; num10 += Math.PI * 2.0 / l)
            {
                // th must be positive here. With th zero, gqtan and the step 0.1*gqtan are zero
                // and this loop never ends; with th negative the body never runs. The sweep goes
                // from gqtan down to about -1.1*gqtan in tenths, 21 or 22 points depending on
                // rounding.
                for (var num7 = gqtan; num7 >= -1.1 * gqtan; num7 -= 0.1f * gqtan)
                {
                    var radius = (float) (tarqkl - rad * Math.Cos(num7));
                    var num8 = num7 * kn / l;
                    pointFxxyy.Y = (float) (pointFx0y0.Y + rad * Math.Sin(num7) * coskt);
                    pointFXY.X = (float) (radius * Math.Cos(num10 + num8));
                    pointFXY.Y = (float) (radius * Math.Sin(num10 + num8) * siqkt);
                    if (num7 == gqtan) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }

            pointFxxyy.Y = pointFx0y0.Y;
            rad = ing;
            kh = 2.62f + 1.22f / l;
            ke = 6.81f + 1.22f / l;
            // At num12 = gqtan these arcs start at radius dl3 and height tan3*coskt, with the same
            // +1.22/l angle offset as the tooth loops.
            for (var num11 = kh; num11 <= ke; num11 += Math.PI * 2.0 / l)
            {
                for (var num12 = gqtan; num12 >= -1.1f * gqtan; num12 -= 0.1f * gqtan)
                {
                    var radius = (float) (tarqkl - rad * Math.Cos(num12));
                    var num8 = num12 * kn / l;
                    pointFxxyy.Y = (float) (pointFx0y0.Y + rad * Math.Sin(num12) * coskt);
                    pointFXY.X = (float) (radius * Math.Cos(num11 + num8));
                    pointFXY.Y = (float) (radius * Math.Sin(num11 + num8) * siqkt);
                    if (num12 == gqtan) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }
        }

        public void Timber(Graphics partsGr)
        {
        }

        public void Corn(Graphics partsGr)
        {
        }

        public void Collar(Graphics partsGr)
        {
        }

        public void Shaft(Graphics partsGr)
        {
        }

        public void Circle(Graphics partsGr)
        {
        }

        public void FrontHemisphere(Graphics partsGr)
        {
        }

        public void RearHemisphere(Graphics partsGr)
        {
        }

        public void AngleHole(Graphics partsGr)
        {
        }

        public void RondConerPanelF(Graphics partsGr)
        {
        }

        public void Trapezoid(Graphics partsGr)
        {
        }
    }
}
