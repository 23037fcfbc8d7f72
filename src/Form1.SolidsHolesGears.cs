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
        public void SlopeLeft(Graphics partsGr)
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
            // Adding s*0.82 to the l edge offsets the far side by the thickness; SlopeRight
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
        public void SlopeRight(Graphics partsGr)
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
            // This moves pointFCentre back by half the l edge for the first En call only. The later
            // calls reset it from pointFStart, with Y taken from pointSize.Y.
            pointFCentre.X -= (float) pointF2.X;
            pointFCentre.Y -= (float) pointF2.Y;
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
            pointFCentre.X = pointFx0y0.X;
            // This must run before the next line, which overwrites pointFx0y0.Y. Swapped,
            // pointFCentre.Y would be pointSize.Y minus the flipped value, which is pointFStart's
            // own Y.
            pointFCentre.Y = (float) pointSize.Y - pointFx0y0.Y;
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
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = (float) pointSize.Y - pointFx0y0.Y;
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
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = (float) pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = (float) pointSize.Y - pointFx0y0.Y;
            kst = 120.0;
            ken = 178.0;
            kh = (double) (kst * 0.017449999f);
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
            // cos of 0.6154 is 0.8165, so l 10 moves pointFCentre.Y by -8.165 from pointFx0y0.Y. The
            // second span, 0.2 to 2.95, is 2.75, less than π.
            pointFCentre.Y = (float) ((double) pointFx0y0.Y - l * Math.Cos(num));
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
            linePen.Dispose();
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
            linePen.Dispose();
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
            pointFCentre.Y = (float) (pointFx0y0.Y + num2);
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
                    pointFCentre.Y = (float) (pointFx0y0.Y + num2);
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (num2 / 20.0);
                    }

                    pointFCentre.Y = pointFx0y0.Y;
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
                    pointFCentre.Y = (float) (pointFx0y0.Y + num2);
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (num2 / 20.0);
                    }

                    pointFCentre.Y = pointFx0y0.Y;
                    pointFXY.X = x;
                    pointFXY.Y = y;
                    DrawPixel(partsGr);
                }

                num4 = num3 + d1 * 0.667f;
                pointFXY.X = (float) (num * Math.Cos(num4));
                pointFXY.Y = (float) (num * Math.Sin(num4) * Math.Sin(Fef));
                DrawLine(partsGr);
            }

            pointFCentre.Y = pointFx0y0.Y;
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
                    pointFCentre.Y = (float) (pointFx0y0.Y + num2);
                    // If kns is zero, for example with s zero, the step kns/20 is zero and this
                    // loop never ends; with kns negative it does not run at all. Angles fall from
                    // num4+1.01*kns in 20ths of kns, giving 21 points, the last at num4+0.01*kns.
                    // pointFCentre.Y drops by num2/20 after each drawn point, so the last point
                    // lands at pointFx0y0.Y.
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (num2 / 20.0);
                    }

                    // Restoring the height and the saved tip corner makes the profile continue
                    // from the corner, not from the arc's last point.
                    pointFCentre.Y = pointFx0y0.Y;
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
                    pointFCentre.Y = (float) (pointFx0y0.Y + num2);
                    // Same sweep as above, starting from the second tip corner at d1*0.5.
                    for (var num5 = num4 + kns * 1.01f; num5 >= num4; num5 -= kns / 20.0)
                    {
                        pointFXY.X = (float) (rad1 * Math.Cos(num5));
                        pointFXY.Y = (float) (rad1 * Math.Sin(num5) * Math.Sin(Fef));
                        if (num5 == num4 + kns * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (num2 / 20.0);
                    }

                    pointFCentre.Y = pointFx0y0.Y;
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
        public void BevelGear(Graphics partsGr)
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
            pointFCentre.Y = (float) (pointFx0y0.Y + ky8s * cos1);
            rad = ky4s;
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, rad);
            rad = (float) (dn * 0.5);
            En(partsGr, rad);
            pointFCentre.Y = (float) (pointFx0y0.Y + ky8 * cos1);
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
                pointFCentre.Y = ky10;
                pointFXY.X = (float) (radIn * Math.Cos(angle));
                pointFXY.Y = (float) (radIn * Math.Sin(angle) * sin1);
                if (angle == kh) DrawPixel(partsGr);
                DrawLine(partsGr);
                pointFCentre.Y = ky9;
                var angle2 = angle + pitch * 0.167f * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                angle2 = angle + pitch * 0.5 * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                pointFCentre.Y = ky10;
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
                pointFCentre.Y = ky10;
                pointFXY.X = (float) (radIn * Math.Cos(angle));
                pointFXY.Y = (float) (radIn * Math.Sin(angle) * sin1);
                if (angle == kh) DrawPixel(partsGr);
                DrawLine(partsGr);
                pointFCentre.Y = ky9;
                var angle2 = angle + pitch * 0.167f * cos1;
                pointFXY.X = (float) (radOut * Math.Cos(angle2));
                pointFXY.Y = (float) (radOut * Math.Sin(angle2) * sin1);
                DrawLine(partsGr);
                var x = pointFXY.X;
                var y = pointFXY.Y;
                var radius = radOut;
                pointFCentre.Y = (float) (pointFx0y0.Y + ky6 * cos1);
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
                    pointFCentre.Y += (float) ((ky6s - ky6) * cos1 / 20.0);
                    radius -= (ky2 - ky2s) / 20f;
                }

                pointFCentre.Y = ky9;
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
                pointFCentre.Y = (float) (pointFx0y0.Y + ky6 * cos1);
                for (var angle3 = angle2; angle3 <= angle2 + twist * 1.01f; angle3 += twist / 20.0)
                {
                    pointFXY.X = (float) (radius * Math.Cos(angle3));
                    pointFXY.Y = (float) (radius * Math.Sin(angle3) * sin1);
                    if (angle3 == angle2) DrawPixel(partsGr);
                    DrawLine(partsGr);
                    pointFCentre.Y += (float) ((ky6s - ky6) * cos1 / 20.0);
                    radius -= (ky2 - ky2s) / 20f;
                }

                pointFCentre.Y = ky9;
                pointFXY.X = x;
                pointFXY.Y = y;
                DrawPixel(partsGr);
            }
        }

        // ReSharper disable once UnusedMember.Global
        public void WormWheel(Graphics partsGr)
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
            pointFCentre.Y = (float) (pointFx0y0.Y + rad2 * coskt);
            rad = ly1;
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, rad);
            rad = (float) (dn * 0.5);
            En(partsGr, rad);
            if (th * 0.5 > num)
            {
                pointFCentre.Y = (float) (pointFx0y0.Y - rad2 * coskt);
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
                pointFCentre.Y = (float) (pointFx0y0.Y + tan4 * coskt);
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

                pointFCentre.Y = (float) (pointFx0y0.Y + tan3 * coskt);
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
                pointFCentre.Y = (float) (pointFx0y0.Y + tan4 * coskt);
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

            pointFCentre.Y = pointFx0y0.Y;
            kh = 2.62f - verth;
            ke = 6.81f - verth;
            // Negated heights with kh at 2.62-verth match the rim arcs at -gqtan.
            tan3 = -tan3;
            tan4 = -tan4;
            for (var angle = kh; angle <= ke; angle += Math.PI * 2.0 / l)
            {
                pointFCentre.Y = (float) (pointFx0y0.Y + tan4 * coskt);
                if ((double) angle <= kh + 0.02f)
                {
                    var radius = (float) (dl4 * Math.Cos(angle));
                    var num6 = (float) (dl4 * Math.Sin(angle) * siqkt);
                    pointFXY.X = radius;
                    pointFXY.Y = num6;
                    DrawPixel(partsGr);
                }

                pointFCentre.Y = (float) (pointFx0y0.Y + tan3 * coskt);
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
                pointFCentre.Y = (float) (pointFx0y0.Y + tan4 * coskt);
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

            pointFCentre.Y = pointFx0y0.Y;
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
                    pointFCentre.Y = (float) (pointFx0y0.Y + rad * Math.Sin(num7) * coskt);
                    pointFXY.X = (float) (radius * Math.Cos(num10 + num8));
                    pointFXY.Y = (float) (radius * Math.Sin(num10 + num8) * siqkt);
                    if (num7 == gqtan) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }

            pointFCentre.Y = pointFx0y0.Y;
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
                    pointFCentre.Y = (float) (pointFx0y0.Y + rad * Math.Sin(num12) * coskt);
                    pointFXY.X = (float) (radius * Math.Cos(num11 + num8));
                    pointFXY.Y = (float) (radius * Math.Sin(num11 + num8) * siqkt);
                    if (num12 == gqtan) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }
        }

        // 多角柱: dl is the corner radius of the base, l the height and s the number of sides.
        // The base's centre is at the origin and a corner points to the front.
        // ReSharper disable once UnusedMember.Global
        public void Prism(Graphics partsGr)
        {
            var n = (int) s;
            var points = new double[2 * n, 3];
            for (var i = 0; i < n; i++)
            {
                var a = -Math.PI / 2 + 2 * Math.PI * i / n;
                points[i, 0] = points[n + i, 0] = dl * Math.Cos(a);
                points[i, 1] = points[n + i, 1] = dl * Math.Sin(a);
                points[n + i, 2] = l;
            }

            var faces = new int[n + 2][];
            faces[n] = new int[n];
            faces[n + 1] = new int[n];
            for (var i = 0; i < n; i++)
            {
                faces[i] = new[] {i, (i + 1) % n, n + (i + 1) % n, n + i};
                faces[n][i] = i;
                faces[n + 1][i] = n + i;
            }

            Solid(partsGr, points, faces);
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -(l + dl));
        }

        // 多角錐: as the prism, with the apex l above the base's centre.
        // ReSharper disable once UnusedMember.Global
        public void Pyramid(Graphics partsGr)
        {
            var n = (int) s;
            var points = new double[n + 1, 3];
            for (var i = 0; i < n; i++)
            {
                var a = -Math.PI / 2 + 2 * Math.PI * i / n;
                points[i, 0] = dl * Math.Cos(a);
                points[i, 1] = dl * Math.Sin(a);
            }
            points[n, 2] = l;

            var faces = new int[n + 1][];
            faces[n] = new int[n];
            for (var i = 0; i < n; i++)
            {
                faces[i] = new[] {i, (i + 1) % n, n};
                faces[n][i] = i;
            }

            Solid(partsGr, points, faces);
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -(l + dl));
        }

        // 台形・四角錐: a bottom of dl by l and a top of dt by lt, s above it and centred over it;
        // a top of 0 by 0 makes a pyramid. dl runs to the left and back, l to the right and back.
        // ReSharper disable once UnusedMember.Global
        public void Trapezoid(Graphics partsGr)
        {
            var points = new double[8, 3];
            for (var i = 0; i < 4; i++)
            {
                // Corners front, left, back and right: ±half a width along 135° and ±half a
                // length along 45°.
                var u = i == 0 || i == 3 ? -0.5 : 0.5;
                var v = i < 2 ? -0.5 : 0.5;
                points[i, 0] = (-u * dl + v * l) * 0.7071;
                points[i, 1] = (u * dl + v * l) * 0.7071;
                points[4 + i, 0] = (-u * dt + v * lt) * 0.7071;
                points[4 + i, 1] = (u * dt + v * lt) * 0.7071;
                points[4 + i, 2] = s;
            }

            var faces = new[]
            {
                new[] {0, 1, 5, 4}, new[] {1, 2, 6, 5}, new[] {2, 3, 7, 6}, new[] {3, 0, 4, 7},
                new[] {0, 3, 2, 1}, new[] {4, 5, 6, 7}
            };
            Solid(partsGr, points, faces);
        }

        // Draws a convex solid from its corners (x and y in the base plane, z up, in mm) and its
        // faces (corner numbers round each face). The edges of the faces turned to the viewer,
        // who looks from the front and above, are drawn; the others are hidden.
        private void Solid(Graphics partsGr, double[,] points, int[][] faces)
        {
            double cx = 0, cy = 0, cz = 0;
            var count = points.GetLength(0);
            for (var i = 0; i < count; i++)
            {
                cx += points[i, 0] / count;
                cy += points[i, 1] / count;
                cz += points[i, 2] / count;
            }

            foreach (var face in faces)
            {
                // Newell's normal, which a corner repeated at a pyramid's apex does not upset.
                double nx = 0, ny = 0, nz = 0, fx = 0, fy = 0, fz = 0;
                for (var i = 0; i < face.Length; i++)
                {
                    int p = face[i], q = face[(i + 1) % face.Length];
                    nx += (points[p, 1] - points[q, 1]) * (points[p, 2] + points[q, 2]);
                    ny += (points[p, 2] - points[q, 2]) * (points[p, 0] + points[q, 0]);
                    nz += (points[p, 0] - points[q, 0]) * (points[p, 1] + points[q, 1]);
                    fx += points[p, 0] / face.Length;
                    fy += points[p, 1] / face.Length;
                    fz += points[p, 2] / face.Length;
                }

                // Turned outward, away from the middle of the solid.
                if (nx * (fx - cx) + ny * (fy - cy) + nz * (fz - cz) < 0)
                {
                    nx = -nx;
                    ny = -ny;
                    nz = -nz;
                }

                // The viewer is toward the front (-y) and above (+z): 0.82 and 0.577 are the
                // same factors that draw depth and height.
                if (-0.82 * ny + 0.577 * nz <= 1e-9 * (Math.Abs(nx) + Math.Abs(ny) + Math.Abs(nz)))
                    continue;

                for (var i = 0; i <= face.Length; i++)
                {
                    var p = face[i % face.Length];
                    pointFXY.X = (float) points[p, 0];
                    pointFXY.Y = (float) (points[p, 1] * ks + points[p, 2] * 0.82f);
                    if (i == 0) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }
        }

        // カラー・円柱: outer diameter dl, inner diameter s (0 for a solid cylinder), length l.
        // The bottom's centre is at the origin.
        // ReSharper disable once UnusedMember.Global
        public void Collar(Graphics partsGr)
        {
            var outer = (float) (dl * 0.5);
            var inner = (float) (s * 0.5);
            var height = (float) (l * 0.82f);

            kh = Math.PI;
            ke = 2 * Math.PI;
            En(partsGr, outer);
            for (var side = -1; side <= 1; side += 2)
            {
                pointFXY.X = side * outer;
                pointFXY.Y = 0.0f;
                DrawPixel(partsGr);
                pointFXY.Y = height;
                DrawLine(partsGr);
            }

            pointFCentre.Y = pointFx0y0.Y + height;
            kh = 0.0;
            En(partsGr, outer);
            if (inner > 0)
            {
                En(partsGr, inner);
                // Through the bore the back of its lower edge shows where it falls inside the
                // upper one: where sin a > height / (2 * inner * ks).
                var half = height / (2 * inner * ks);
                if (half < 1)
                {
                    pointFCentre.Y = pointFx0y0.Y;
                    kh = Math.Asin(half);
                    ke = Math.PI - kh;
                    En(partsGr, inner);
                }
            }

            pointFCentre.Y = pointFx0y0.Y;
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -(l + dl));
        }

        // 段付シャフト: small diameter l, large diameter dl, total length s, large part sl long at
        // the bottom. The bottom's centre is at the origin.
        // ReSharper disable once UnusedMember.Global
        public void Shaft(Graphics partsGr)
        {
            var large = (float) (dl * 0.5);
            var small = (float) (l * 0.5);
            var step = (float) (sl * 0.82f);
            var top = (float) (s * 0.82f);

            kh = Math.PI;
            ke = 2 * Math.PI;
            En(partsGr, large);
            for (var side = -1; side <= 1; side += 2)
            {
                pointFXY.X = side * large;
                pointFXY.Y = 0.0f;
                DrawPixel(partsGr);
                pointFXY.Y = step;
                DrawLine(partsGr);
                pointFXY.X = side * small;
                DrawPixel(partsGr);
                pointFXY.Y = top;
                DrawLine(partsGr);
            }

            // The shoulder: the large part's upper edge, except behind the small part, and the
            // front of the small part's foot.
            pointFCentre.Y = pointFx0y0.Y + step;
            var behind = Math.Acos(Math.Min(small / large, 1.0));
            kh = Math.PI - behind;
            ke = 2 * Math.PI + behind;
            En(partsGr, large);
            kh = Math.PI;
            ke = 2 * Math.PI;
            En(partsGr, small);

            pointFCentre.Y = pointFx0y0.Y + top;
            kh = 0.0;
            En(partsGr, small);

            pointFCentre.Y = pointFx0y0.Y;
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -s);
        }

        // 球・真円: the outline of a sphere of radius dl, a true circle, centred on the origin.
        // ReSharper disable once UnusedMember.Global
        public void Circle(Graphics partsGr)
        {
            ks = 1.0;
            kh = 0.0;
            ke = 2 * Math.PI;
            En(partsGr, (float) dl);
            ks = 0.577f;
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -dl);
        }

        // 半球(表): a half sphere of radius dl with its flat face up, at the origin.
        // ReSharper disable once UnusedMember.Global
        public void FrontHemisphere(Graphics partsGr)
        {
            kh = 0.0;
            ke = 2 * Math.PI;
            En(partsGr, (float) dl);
            // Seen from the front and above, a sphere's outline splits into halves at the ends of
            // its equator.
            ks = 1.0;
            kh = Math.PI;
            En(partsGr, (float) dl);
            ks = 0.577f;
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -dl);
        }

        // 半球(裏): the half sphere with its flat face down; only the front of that face's edge
        // shows.
        // ReSharper disable once UnusedMember.Global
        public void RearHemisphere(Graphics partsGr)
        {
            kh = Math.PI;
            ke = 2 * Math.PI;
            En(partsGr, (float) dl);
            ks = 1.0;
            kh = 0.0;
            ke = Math.PI;
            En(partsGr, (float) dl);
            ks = 0.577f;
            GuideLine(partsGr, (float) dl);
            GuideLine(partsGr, (float) -dl);
        }

        // 角穴: an opening dl wide (to the left and back) and l long (to the right and back) from
        // its front corner at the origin, s deep. Its far walls and floor show through the
        // opening.
        // ReSharper disable once UnusedMember.Global
        public void SquareHole(Graphics partsGr)
        {
            var dlt1 = (float) (dl * 0.82f * 0.87f);
            var dlt2 = (float) Math.Sqrt(dl * 0.82f * dl * 0.82f - dlt1 * dlt1);
            var ll1 = (float) (l * 0.82f * 0.87f);
            var ll2 = (float) Math.Sqrt(l * 0.82f * l * 0.82f - ll1 * ll1);
            var corners = new[]
            {
                new PointF(0.0f, 0.0f), new PointF(-dlt1, dlt2), new PointF(ll1 - dlt1, ll2 + dlt2),
                new PointF(ll1, ll2)
            };

            var opening = new PointF[4];
            for (var i = 0; i <= 4; i++)
            {
                pointFXY = corners[i % 4];
                if (i == 0) DrawPixel(partsGr);
                else DrawLine(partsGr);
                if (i < 4) opening[i] = pointFStart;
            }

            // Everything below the surface shows only inside the opening.
            var state = partsGr.Save();
            var path = new GraphicsPath();
            path.AddPolygon(opening);
            partsGr.SetClip(path, CombineMode.Intersect);
            var depth = (float) (s * 0.82f);
            for (var i = 0; i < 4; i++)
            {
                pointFXY = corners[i];
                DrawPixel(partsGr);
                pointFXY.Y -= depth;
                DrawLine(partsGr);
                pointFXY = corners[(i + 1) % 4];
                pointFXY.Y -= depth;
                DrawLine(partsGr);
            }
            partsGr.Restore(state);
        }

        // 角丸直方体: a box dl wide (to the left and back), l long (to the right and back) and s
        // high below its top face, with its upright edges rounded to the radius sl. The origin is
        // the top front corner of the box before rounding, as in PanelFront.
        // ReSharper disable once UnusedMember.Global
        public void RoundCornerPanelFront(Graphics partsGr)
        {
            var r = Math.Min(sl, Math.Min(dl, l) * 0.5);
            var c = r * 1.4142;
            // The centres of the rounded corners (front, right, back, left) in the top face, and
            // the angles where each corner's arc starts; each arc turns a quarter.
            double[] centres =
            {
                0.0, c,
                l * 0.7071 - c, l * 0.7071,
                (l - dl) * 0.7071, (l + dl) * 0.7071 - c,
                -dl * 0.7071 + c, dl * 0.7071
            };
            var height = (float) (s * 0.82f);

            // The top face all round, then the bottom's front from the left side to the right.
            for (var face = 0; face < 2; face++)
            {
                var first = true;
                for (var corner = 0; corner < (face == 0 ? 5 : 3); corner++)
                {
                    var k = (corner + (face == 0 ? 0 : 3)) % 4;
                    var start = Math.PI * 1.25 + k * Math.PI / 2;
                    var end = start + Math.PI / 2;
                    if (face == 1 && k == 3) start = Math.PI * 3;
                    if (face == 1 && k == 1) end = 2 * Math.PI;
                    if (face == 0 && corner == 4) end = start;
                    for (var a = start; a <= end + 1e-9; a += Math.Min(0.1, end - start + 1e-3))
                    {
                        pointFXY.X = (float) (centres[2 * k] + r * Math.Cos(a));
                        pointFXY.Y = (float) ((centres[2 * k + 1] + r * Math.Sin(a)) * ks - face * height);
                        if (first) DrawPixel(partsGr);
                        else DrawLine(partsGr);
                        first = false;
                    }
                }
            }

            // Upright lines: the outline at the left and right, and where the front corner's
            // round meets the two front faces.
            double[] edges = {3, Math.PI, 1, 0.0, 0, Math.PI * 1.25, 0, Math.PI * 1.75};
            for (var i = 0; i < edges.Length; i += 2)
            {
                var k = (int) edges[i];
                pointFXY.X = (float) (centres[2 * k] + r * Math.Cos(edges[i + 1]));
                pointFXY.Y = (float) ((centres[2 * k + 1] + r * Math.Sin(edges[i + 1])) * ks);
                DrawPixel(partsGr);
                pointFXY.Y -= height;
                DrawLine(partsGr);
            }
        }
    }
}
