using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        public void PanelFront(Graphics partsGr)
        {
            // Worked: dl 10 gives dl*0.82 = 8.2, widthX 7.134 and widthY = sqrt(67.24 - 50.89) =
            // 4.043. Since 0.87 is below 1 the root's argument is never negative. widthY is never
            // negative, so a negative dl flips only widthX.
            var widthX = dl * 0.82f * 0.87f;
            var widthY = Math.Sqrt(dl * 0.82f * dl * 0.82f - widthX * widthX);
            var lengthX = l * 0.82f * 0.87f;
            var lengthY = Math.Sqrt(l * 0.82f * l * 0.82f - lengthX * lengthX);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);

            pointFXY.X -= (float) widthX;
            pointFXY.Y += (float) widthY;
            DrawLine(partsGr);

            pointFXY.X += (float) lengthX;
            pointFXY.Y += (float) lengthY;
            DrawLine(partsGr);

            pointFXY.X += (float) widthX;
            pointFXY.Y -= (float) widthY;
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            // The four segments so far close a parallelogram back at the origin.
            DrawLine(partsGr);

            pointFXY.Y -= (float) (s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X -= (float) widthX;
            pointFXY.Y += (float) widthY;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);

            // This moves to the end of the s*0.82 edge through DrawPixel rather than DrawLine.
            pointFXY.X = 0.0f;
            pointFXY.Y = (float) (-s * 0.82f);
            DrawPixel(partsGr);

            pointFXY.X += (float) lengthX;
            pointFXY.Y += (float) lengthY;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);
        }

        public void SlopeLeft(Graphics partsGr)
        {
            var widthX = dl * 0.82f * 0.87f;
            var widthY = Math.Sqrt(dl * 0.82f * dl * 0.82f - widthX * widthX);
            var lengthX = l * 0.82f * 0.87f;
            var lengthY = Math.Sqrt(l * 0.82f * l * 0.82f - lengthX * lengthX);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);

            pointFXY.X -= (float) widthX;
            pointFXY.Y += (float) widthY;
            DrawLine(partsGr);

            pointFXY.X += (float) lengthX;
            // Adding s*0.82 to the l edge offsets the far side by the thickness; SlopeRight
            // subtracts it instead.
            pointFXY.Y += (float) (lengthY + s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X += (float) widthX;
            pointFXY.Y -= (float) widthY;
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawLine(partsGr);

            pointFXY.X += (float) lengthX;
            pointFXY.Y += (float) lengthY;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);
        }

        public void SlopeRight(Graphics partsGr)
        {
            var widthX = dl * 0.82f * 0.87f;
            var widthY = Math.Sqrt(dl * 0.82f * dl * 0.82f - widthX * widthX);
            var lengthX = l * 0.82f * 0.87f;
            var lengthY = Math.Sqrt(l * 0.82f * l * 0.82f - lengthX * lengthX);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);

            pointFXY.X -= (float) widthX;
            pointFXY.Y += (float) widthY;
            DrawLine(partsGr);

            pointFXY.X += (float) lengthX;
            pointFXY.Y += (float) (lengthY - s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X += (float) widthX;
            pointFXY.Y -= (float) widthY;
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawLine(partsGr);

            pointFXY.Y -= (float) (s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X -= (float) widthX;
            pointFXY.Y += (float) widthY;
            DrawLine(partsGr);

            pointFXY.Y += (float) (s * 0.82f);
            DrawLine(partsGr);

            pointFXY.X = 0.0f;
            pointFXY.Y = (float) (-s * 0.82f);
            DrawPixel(partsGr);

            pointFXY.X += (float) lengthX;
            pointFXY.Y += (float) lengthY;
            DrawLine(partsGr);
        }

        public void LongHole(Graphics partsGr)
        {
            double widthX = dl * 0.82f * 0.87f;
            double widthY = Math.Sqrt(dl * 0.82f * (dl * 0.82f) - widthX * widthX);
            double lengthX = l * 0.82f * 0.87f;
            double lengthY = Math.Sqrt(l * 0.82f * (l * 0.82f) - lengthX * lengthX);
            PointF halfWidth = new PointF();
            PointF halfLength = new PointF();
            halfWidth.X = (float) (widthX / 2.0);
            halfWidth.Y = (float) (widthY / 2.0);
            halfLength.X = (float) (lengthX / 2.0);
            halfLength.Y = (float) (lengthY / 2.0);
            // This moves pointFCentre back by half the l edge for the first En call only. The later
            // calls reset it from pointFStart, with Y taken from pointSize.Y.
            pointFCentre.X -= halfLength.X;
            pointFCentre.Y -= halfLength.Y;
            DrawPixel(partsGr);
            kst = 120.0;
            ken = 330.0;
            // Worked: 120 and 330 times 0.01745 give kh 2.094 and ke 5.759.
            kh = kst * 0.017449999f;
            ke = ken * 0.017449999f;
            float r = (float) dl * 0.5f;
            En(partsGr, r);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X -= halfWidth.X;
            pointFXY.Y += halfWidth.Y;
            DrawPixel(partsGr);
            pointFXY.X += (float) lengthX;
            pointFXY.Y += (float) lengthY;
            DrawLine(partsGr);
            pointFXY.X += halfWidth.X;
            pointFXY.Y -= halfWidth.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFCentre.X = pointFx0y0.X;
            // This must run before the next line, which overwrites pointFx0y0.Y. Swapped,
            // pointFCentre.Y would be pointSize.Y minus the flipped value, which is pointFStart's
            // own Y.
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            kst = -60.0;
            ken = 150.0;
            kh = kst * 0.017449999f;
            ke = ken * 0.017449999f;
            r = (float) dl * 0.5f;
            En(partsGr, r);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X += halfWidth.X;
            pointFXY.Y -= halfWidth.Y;
            DrawPixel(partsGr);
            pointFXY.X -= (float) lengthX;
            pointFXY.Y -= (float) lengthY;
            DrawLine(partsGr);
            pointFXY.X = 0.0f;
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X = 0.0f;
            pointFXY.Y = (float) (-s * 0.82f);
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            kst = 0.0;
            ken = 136.0;
            kh = kst * 0.017449999f;
            ke = ken * 0.017449999f;
            r = (float) dl * 0.5f;
            En(partsGr, r);
            pointFXY.X -= (float) lengthX;
            pointFXY.Y -= (float) lengthY;
            DrawLine(partsGr);
            pointFXY.X += halfWidth.X;
            pointFXY.Y -= halfWidth.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            kst = 120.0;
            ken = 178.0;
            kh = kst * 0.017449999f;
            ke = ken * 0.017449999f;
            r = (float) dl * 0.5f;
            En(partsGr, r);
        }

        public void Hole(Graphics partsGr)
        {
            double isoAngle = 0.6154090762138367;
            float r = (float) (dl * 0.5);
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, r);
            // cos of 0.6154 is 0.8165, so l 10 moves pointFCentre.Y by -8.165 from pointFx0y0.Y.
            // The second span, 0.2 to 2.95, is 2.75, less than π.
            pointFCentre.Y = (float) (pointFx0y0.Y - l * Math.Cos(isoAngle));
            kh = 0.20000000298023224;
            ke = 2.950000047683716;
            En(partsGr, r);
            GuideLine(partsGr, (float) (-1.0 * l));
        }

        public void Tap(Graphics partsGr)
        {
            kh = 0.0;
            ke = 6.283185307179586;
            ScrewHole(partsGr, 0);
            GuideLine(partsGr, (float) (-1.0 * l));
        }

        public void Plot(Graphics partsGr)
        {
            // Returning before the pen swap leaves linePen and smoothOff untouched when
            // plotDirection is 0.
            if (plotDirection == 0) return;
            linePen.Dispose();
            linePen = new Pen(Color.OrangeRed, lineSize);
            // diagonalX squared plus diagonalY squared equals (dl*0.82) squared, so cases 2, 3, 5
            // and 6 start dl*0.82 from the origin, as cases 1 and 4 do.
            float diagonalX = (float) (dl * 0.82f) * 0.87f;
            float diagonalY = (float) Math.Sqrt(dl * 0.82f * dl * 0.82f -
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
                    pointFXY.X += diagonalX;
                    pointFXY.Y += diagonalY + 1f;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2f;
                    DrawLine(partsGr);
                    break;
                case 3:
                    pointFXY.X += diagonalX;
                    pointFXY.Y -= diagonalY + 1f;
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
                    pointFXY.X -= diagonalX;
                    pointFXY.Y -= diagonalY + 1f;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2f;
                    DrawLine(partsGr);
                    break;
                case 6:
                    pointFXY.X -= diagonalX;
                    pointFXY.Y += diagonalY + 1f;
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

        public void FlatGear(Graphics partsGr)
        {
            bool reverse = false;
            // toothPitch is the angle per repeat: l 20 gives 0.314. With l zero, toothPitch is
            // infinite and each loop body runs once with infinite angles.
            double toothPitch = Math.PI * 2.0 / l;
            // Worked: dl 2, l 20 give tipRadius = 20 + 2 = 22 and rootRadius = 22 - 4.5 = 17.5.
            // Each repeat goes rootRadius, tipRadius, tipRadius, rootRadius.
            float tipRadius = (float) (dl * l * 0.5 + dl);
            float rootRadius = (float) (tipRadius - 2.25 * dl);
            float boreRadius = (float) (dn * 0.5);
            var isoAngle = 0.6154090762138367;
            // cos of 0.6154 is 0.8165, so faceHeight is 0.8165*s. Every Y below is scaled by the
            // sine of the same value, 0.5774.
            double faceHeight = s * Math.Cos(isoAngle);
            double pitchRadius = dl * l * 0.5;
            float cornerX;
            float cornerY;

            // This scales the field kn itself, so every call multiplies the stored value by
            // 0.01745 again. The sign tests below see the scaled value, which keeps its sign.
            kn *= 0.01745f;
            var twistAngle = s * (Math.Tan(kn) + 0.001f) / pitchRadius;
            pointFCentre.Y = (float) (pointFx0y0.Y + faceHeight);
            kh = Math.PI;
            // The first tooth loop reuses the kh and ke set for this En call. With kn above zero
            // it runs from π to 9.5, a span of 6.36, a little over one turn. With kn zero or below
            // it starts at π+twistAngle and spans 6.3.
            ke = 9.5;
            En(partsGr, boreRadius);
            if (kn <= 0.0)
            {
                kh = Math.PI + twistAngle;
                ke = kh + 6.3f;
            }

            for (var angle = kh; angle <= ke; angle += toothPitch)
            {
                pointFXY.X = (float) (rootRadius * Math.Cos(angle));
                pointFXY.Y = (float) (rootRadius * Math.Sin(angle) * Math.Sin(isoAngle));
                // angle equals kh exactly only before any toothPitch is added, so only the first
                // point goes to DrawPixel.
                if (angle == kh) DrawPixel(partsGr);
                else DrawLine(partsGr);
                var edgeAngle = angle + toothPitch / 6.0;
                pointFXY.X = (float) (tipRadius * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipRadius * Math.Sin(edgeAngle) * Math.Sin(isoAngle));
                DrawLine(partsGr);
                if (reverse)
                {
                    cornerX = pointFXY.X;
                    cornerY = pointFXY.Y;
                    pointFCentre.Y = (float) (pointFx0y0.Y + faceHeight);
                    for (var sweepAngle = edgeAngle + twistAngle * 1.01f; sweepAngle >= edgeAngle; sweepAngle -= twistAngle / 20.0)
                    {
                        pointFXY.X = (float) (tipRadius * Math.Cos(sweepAngle));
                        pointFXY.Y = (float) (tipRadius * Math.Sin(sweepAngle) * Math.Sin(isoAngle));
                        if (sweepAngle == edgeAngle + twistAngle * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (faceHeight / 20.0);
                    }

                    pointFCentre.Y = pointFx0y0.Y;
                    pointFXY.X = cornerX;
                    pointFXY.Y = cornerY;
                    DrawPixel(partsGr);
                }

                edgeAngle = angle + toothPitch * 0.5;
                pointFXY.X = (float) (tipRadius * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipRadius * Math.Sin(edgeAngle) * Math.Sin(isoAngle));
                DrawLine(partsGr);
                if (reverse)
                {
                    cornerX = pointFXY.X;
                    cornerY = pointFXY.Y;
                    pointFCentre.Y = (float) (pointFx0y0.Y + faceHeight);
                    for (var sweepAngle = edgeAngle + twistAngle * 1.01f; sweepAngle >= edgeAngle; sweepAngle -= twistAngle / 20.0)
                    {
                        pointFXY.X = (float) (tipRadius * Math.Cos(sweepAngle));
                        pointFXY.Y = (float) (tipRadius * Math.Sin(sweepAngle) * Math.Sin(isoAngle));
                        if (sweepAngle == edgeAngle + twistAngle * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (faceHeight / 20.0);
                    }

                    pointFCentre.Y = pointFx0y0.Y;
                    pointFXY.X = cornerX;
                    pointFXY.Y = cornerY;
                    DrawPixel(partsGr);
                }

                edgeAngle = angle + toothPitch * 0.667f;
                pointFXY.X = (float) (rootRadius * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (rootRadius * Math.Sin(edgeAngle) * Math.Sin(isoAngle));
                DrawLine(partsGr);
            }

            pointFCentre.Y = pointFx0y0.Y;
            // Only this second pass, at pointFx0y0.Y, has reverse set. It covers about half a turn,
            // from near π to 6.3, and twistAngle shifts the start or the end depending on the sign
            // of kn.
            reverse = true;
            if (kn > 0.0)
            {
                kh = Math.PI - twistAngle;
                ke = 6.3f;
            }
            else
            {
                kh = Math.PI;
                ke = 6.3f - twistAngle;
            }

            for (var angle = kh; angle <= ke; angle += toothPitch)
            {
                pointFXY.X = (float) (rootRadius * Math.Cos(angle));
                pointFXY.Y = (float) (rootRadius * Math.Sin(angle) * Math.Sin(isoAngle));
                if (angle == kh) DrawPixel(partsGr);
                else DrawLine(partsGr);
                var edgeAngle = angle + toothPitch / 6.0;
                pointFXY.X = (float) (tipRadius * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipRadius * Math.Sin(edgeAngle) * Math.Sin(isoAngle));
                DrawLine(partsGr);
                if (reverse)
                {
                    cornerX = pointFXY.X;
                    cornerY = pointFXY.Y;
                    pointFCentre.Y = (float) (pointFx0y0.Y + faceHeight);
                    // If twistAngle is zero, for example with s zero, the step twistAngle/20 is
                    // zero and this loop never ends; with twistAngle negative it does not run at
                    // all. Angles fall from edgeAngle+1.01*twistAngle in 20ths of twistAngle,
                    // giving 21 points, the last at edgeAngle+0.01*twistAngle. pointFCentre.Y drops
                    // by faceHeight/20 after each drawn point, so the last point lands at
                    // pointFx0y0.Y.
                    for (var sweepAngle = edgeAngle + twistAngle * 1.01f; sweepAngle >= edgeAngle; sweepAngle -= twistAngle / 20.0)
                    {
                        pointFXY.X = (float) (tipRadius * Math.Cos(sweepAngle));
                        pointFXY.Y = (float) (tipRadius * Math.Sin(sweepAngle) * Math.Sin(isoAngle));
                        if (sweepAngle == edgeAngle + twistAngle * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (faceHeight / 20.0);
                    }

                    // Restoring the height and the saved tip corner makes the profile continue
                    // from the corner, not from the arc's last point.
                    pointFCentre.Y = pointFx0y0.Y;
                    pointFXY.X = cornerX;
                    pointFXY.Y = cornerY;
                    DrawPixel(partsGr);
                }

                edgeAngle = angle + toothPitch * 0.5;
                pointFXY.X = (float) (tipRadius * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipRadius * Math.Sin(edgeAngle) * Math.Sin(isoAngle));
                DrawLine(partsGr);
                if (reverse)
                {
                    cornerX = pointFXY.X;
                    cornerY = pointFXY.Y;
                    pointFCentre.Y = (float) (pointFx0y0.Y + faceHeight);
                    // Same sweep as above, starting from the second tip corner at toothPitch*0.5.
                    for (var sweepAngle = edgeAngle + twistAngle * 1.01f; sweepAngle >= edgeAngle; sweepAngle -= twistAngle / 20.0)
                    {
                        pointFXY.X = (float) (tipRadius * Math.Cos(sweepAngle));
                        pointFXY.Y = (float) (tipRadius * Math.Sin(sweepAngle) * Math.Sin(isoAngle));
                        if (sweepAngle == edgeAngle + twistAngle * 1.01f) DrawPixel(partsGr);
                        DrawLine(partsGr);
                        pointFCentre.Y -= (float) (faceHeight / 20.0);
                    }

                    pointFCentre.Y = pointFx0y0.Y;
                    pointFXY.X = cornerX;
                    pointFXY.Y = cornerY;
                    DrawPixel(partsGr);
                }

                edgeAngle = angle + toothPitch * 0.667f;
                pointFXY.X = (float) (rootRadius * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (rootRadius * Math.Sin(edgeAngle) * Math.Sin(isoAngle));
                DrawLine(partsGr);
            }
        }

        public void BevelGear(Graphics partsGr)
        {
            double isoAngle = 0.6154090762138367;
            var sinIso = Math.Sin(isoAngle);
            var cosIso = Math.Cos(isoAngle);
            var coneAngle = s * 0.01745f;
            var sinCone = Math.Sin(coneAngle);
            var cosCone = Math.Cos(coneAngle);
            // s must be nonzero, because tanCone divides backRadius, pitchHeight and frontRadius.
            var tanCone = Math.Tan(coneAngle);
            float r;
            var pitchRadius = (float) (dl * l * 0.5);
            var tipRadius = (float) (pitchRadius + dl * cosCone);
            var rootRadius = (float) (pitchRadius - dl * 1.25 * cosCone);
            var backRadius = (float) (tipRadius - th / tanCone);
            var pitchHeight = (float) (-pitchRadius / tanCone);
            var tipHeight = (float) (pitchHeight + dl * sinCone);
            var rootHeight = (float) (pitchHeight - dl * 1.25 * sinCone);
            var backHeight = (float) (tipHeight - th);
            float tipY;
            float rootY;
            var coneDistance = pitchRadius / sinCone;
            // Worked: dl 2, l 20, s 45 give pitchRadius 20, sinCone 0.707 and coneDistance 28.28.
            // sl 5 then gives smallScale 0.823 and smallPitchRadius 16.46. sl equal to coneDistance
            // makes smallScale zero and collapses every value scaled by it.
            var smallScale = (coneDistance - sl) / coneDistance;
            var smallTipHeight = (float) (tipHeight * smallScale);
            var smallRootHeight = (float) (rootHeight * smallScale);
            var frontHeight = (float) (backHeight + dh);
            var smallPitchRadius = (float) (pitchRadius * smallScale);
            var smallTipRadius = (float) (tipRadius * smallScale);
            var smallRootRadius = (float) (rootRadius * smallScale);
            var frontRadius = (float) (smallTipRadius - (smallTipHeight - frontHeight) / tanCone);
            pointFXY.X = (float) (-5.0 / scope);
            DrawPixel(partsGr);
            pointFXY.X = (float) (5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float) (frontHeight * cosIso);
            DrawPixel(partsGr);
            pointFXY.X = (float) (-5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float) (backHeight * cosIso);
            pointFXY.X = -backRadius;
            DrawPixel(partsGr);
            pointFXY.X = backRadius;
            DrawLine(partsGr);
            pointFXY.X = 0.0f;
            DrawPixel(partsGr);
            pointFXY.Y = 0.0f;
            DrawLine(partsGr);
            pointFCentre.Y = (float) (pointFx0y0.Y + frontHeight * cosIso);
            r = frontRadius;
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, r);
            r = (float) (dn * 0.5);
            En(partsGr, r);
            pointFCentre.Y = (float) (pointFx0y0.Y + backHeight * cosIso);
            En(partsGr, r);
            r = backRadius;
            En(partsGr, r);
            float tipR;
            float rootR;
            // The 0.001 is added outside the tan term, so twist stays above zero at kn zero, even
            // when sl is zero.
            var twist = (sl * Math.Tan(kn * 0.01745f) + 0.001f) / ((pitchRadius + smallPitchRadius) * 0.5f);
            // The inner face comes first, at kh 0, so the twisted outer pass can end on its tips.
            kh = 0.0;
            tipR = smallTipRadius;
            rootR = smallRootRadius;
            tipY = (float) (pointFx0y0.Y + smallTipHeight * cosIso);
            rootY = (float) (pointFx0y0.Y + smallRootHeight * cosIso);
            var toothPitch = Math.PI * 2.0 / l;
            for (var angle = kh; angle <= kh + Math.PI * 2.0; angle += toothPitch)
            {
                pointFCentre.Y = rootY;
                pointFXY.X = (float) (rootR * Math.Cos(angle));
                pointFXY.Y = (float) (rootR * Math.Sin(angle) * sinIso);
                if (angle == kh) DrawPixel(partsGr);
                DrawLine(partsGr);
                pointFCentre.Y = tipY;
                var edgeAngle = angle + toothPitch * 0.167f * cosIso;
                pointFXY.X = (float) (tipR * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipR * Math.Sin(edgeAngle) * sinIso);
                DrawLine(partsGr);
                edgeAngle = angle + toothPitch * 0.5 * cosIso;
                pointFXY.X = (float) (tipR * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipR * Math.Sin(edgeAngle) * sinIso);
                DrawLine(partsGr);
                pointFCentre.Y = rootY;
                edgeAngle = angle + toothPitch * 0.667f;
                pointFXY.X = (float) (rootR * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (rootR * Math.Sin(edgeAngle) * sinIso);
                DrawLine(partsGr);
            }

            // Starting at -twist and adding the twist arc below returns to the tip angle that the
            // first loop drew at kh 0, so each arc ends on a tip of the inner face.
            kh = -twist;
            tipR = tipRadius;
            rootR = rootRadius;
            tipY = (float) (pointFx0y0.Y + tipHeight * cosIso);
            rootY = (float) (pointFx0y0.Y + rootHeight * cosIso);
            toothPitch = Math.PI * 2.0 / l;
            for (var angle = kh; angle <= kh + Math.PI * 2.0; angle += toothPitch)
            {
                pointFCentre.Y = rootY;
                pointFXY.X = (float) (rootR * Math.Cos(angle));
                pointFXY.Y = (float) (rootR * Math.Sin(angle) * sinIso);
                if (angle == kh) DrawPixel(partsGr);
                DrawLine(partsGr);
                pointFCentre.Y = tipY;
                var edgeAngle = angle + toothPitch * 0.167f * cosIso;
                pointFXY.X = (float) (tipR * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipR * Math.Sin(edgeAngle) * sinIso);
                DrawLine(partsGr);
                var cornerX = pointFXY.X;
                var cornerY = pointFXY.Y;
                var radius = tipR;
                pointFCentre.Y = (float) (pointFx0y0.Y + tipHeight * cosIso);
                // Angle, height and radius move in the same 20 steps, from tipHeight to
                // smallTipHeight and from tipRadius to smallTipRadius. The 21st point therefore
                // sits at tipY and radius smallTipRadius, the tip ring of the first loop. The 1.01
                // margin keeps the last step from being lost to rounding. A negative twist fails
                // the condition at once, so no arc is drawn.
                for (var sweepAngle = edgeAngle; sweepAngle <= edgeAngle + twist * 1.01f; sweepAngle += twist / 20.0)
                {
                    pointFXY.X = (float) (radius * Math.Cos(sweepAngle));
                    pointFXY.Y = (float) (radius * Math.Sin(sweepAngle) * sinIso);
                    if (sweepAngle == edgeAngle) DrawPixel(partsGr);
                    DrawLine(partsGr);
                    pointFCentre.Y += (float) ((smallTipHeight - tipHeight) * cosIso / 20.0);
                    radius -= (tipRadius - smallTipRadius) / 20f;
                }

                pointFCentre.Y = tipY;
                pointFXY.X = cornerX;
                pointFXY.Y = cornerY;
                DrawPixel(partsGr);
                edgeAngle = angle + toothPitch * 0.5 * cosIso;
                pointFXY.X = (float) (tipR * Math.Cos(edgeAngle));
                pointFXY.Y = (float) (tipR * Math.Sin(edgeAngle) * sinIso);
                DrawLine(partsGr);
                cornerX = pointFXY.X;
                cornerY = pointFXY.Y;
                radius = tipR;
                pointFCentre.Y = (float) (pointFx0y0.Y + tipHeight * cosIso);
                for (var sweepAngle = edgeAngle; sweepAngle <= edgeAngle + twist * 1.01f; sweepAngle += twist / 20.0)
                {
                    pointFXY.X = (float) (radius * Math.Cos(sweepAngle));
                    pointFXY.Y = (float) (radius * Math.Sin(sweepAngle) * sinIso);
                    if (sweepAngle == edgeAngle) DrawPixel(partsGr);
                    DrawLine(partsGr);
                    pointFCentre.Y += (float) ((smallTipHeight - tipHeight) * cosIso / 20.0);
                    radius -= (tipRadius - smallTipRadius) / 20f;
                }

                pointFCentre.Y = tipY;
                pointFXY.X = cornerX;
                pointFXY.Y = cornerY;
                DrawPixel(partsGr);
            }
        }

        public void WormWheel(Graphics partsGr)
        {
            double isoAngle = 35.267f;
            var wormPitchRadius = (float) (sl * 0.5);
            // halfApexAngle is half of th times 0.01745. The test th*0.5 > isoAngle below compares
            // the same half of th before conversion. Worked: th 90 gives halfApexAngle 0.785, and
            // 45 > 35.267 draws the extra arc.
            var halfApexAngle = th * 0.008724999614059925;
            var halfThickness = s * 0.5;
            var r = (float) (dn * 0.5);
            var sinIso = Math.Sin(isoAngle * 0.01745f);
            var cosIso = Math.Cos(isoAngle * 0.01745f);
            var tipArcRadius = (float) (wormPitchRadius - dl);
            var rootArcRadius = (float) (wormPitchRadius + 1.2f * dl);
            var centreDistance = wormPitchRadius + dl * l * 0.5;
            // Worked: dl 2, l 30, sl 20, th 90 give tipArcRadius 8, rootArcRadius 12.4,
            // centreDistance 40, tipRadius = 40 - 8*0.707 = 34.34, tipOffset = 5.66, rootRadius =
            // 31.23 and rootOffset = 8.77.
            var tipRadius =(float) (centreDistance - tipArcRadius * Math.Cos(halfApexAngle));
            var tipOffset = tipArcRadius * Math.Sin(halfApexAngle);
            var rootRadius = (float) (centreDistance - rootArcRadius * Math.Cos(halfApexAngle));
            var rootOffset = rootArcRadius * Math.Sin(halfApexAngle);
            // tan(halfApexAngle) is a divisor, so th zero makes faceRadius infinite.
            var faceRadius = (float) (centreDistance - halfThickness / Math.Tan(halfApexAngle));
            pointFXY.X = 0.0f;
            pointFXY.Y = tipRadius;
            DrawPixel(partsGr);
            pointFXY.Y = -tipRadius;
            DrawLine(partsGr);
            pointFXY.X = (float) (-10.0 / scope);
            pointFXY.Y = 0.0f;
            DrawPixel(partsGr);
            pointFXY.X = (float) (10.0 / scope);
            DrawLine(partsGr);
            pointFXY.X = -faceRadius;
            pointFXY.Y = (float) (halfThickness * cosIso);
            DrawPixel(partsGr);
            pointFXY.X = faceRadius;
            DrawLine(partsGr);
            pointFXY.X = (float) (-10.0 / scope);
            pointFXY.Y = (float) (-halfThickness * cosIso);
            DrawPixel(partsGr);
            pointFXY.X = (float) (10.0 / scope);
            DrawLine(partsGr);
            pointFCentre.Y = (float) (pointFx0y0.Y + halfThickness * cosIso);
            r = faceRadius;
            kh = 0.0;
            ke = 6.2831854820251465;
            En(partsGr, r);
            r = (float) (dn * 0.5);
            En(partsGr, r);
            if (th * 0.5 > isoAngle)
            {
                pointFCentre.Y = (float) (pointFx0y0.Y - halfThickness * cosIso);
                r = faceRadius;
                kh = 3.66f;
                ke = 5.76f;
                En(partsGr, r);
            }

            // faceTwist equals arcAngle*kn/l at arcAngle = halfApexAngle, the angle the rim arcs
            // add at their ends, so the tooth loops meet those arcs.
            var faceTwist = halfApexAngle * kn / l;
            kh = 2.62f + faceTwist;
            ke = 8.9f + faceTwist;
            for (var angle = kh; angle <= ke; angle += Math.PI * 2.0 / l)
            {
                pointFCentre.Y = (float) (pointFx0y0.Y + rootOffset * cosIso);
                // The 0.02 window admits only the first pass while 2π/l exceeds 0.02, which needs
                // l below 314.16. For larger l, later passes also go to DrawPixel.
                if (angle <= kh + 0.02f)
                {
                    pointFXY.X = (float) (rootRadius * Math.Cos(angle));
                    pointFXY.Y = (float) (rootRadius * Math.Sin(angle) * sinIso);
                    DrawPixel(partsGr);
                }

                pointFCentre.Y = (float) (pointFx0y0.Y + tipOffset * cosIso);
                pointFXY.X = (float) (tipRadius * Math.Cos(angle + 1.22f / l));
                pointFXY.Y = (float) (tipRadius * Math.Sin(angle + 1.22f / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float) (tipRadius * Math.Cos(angle + Math.PI / l));
                pointFXY.Y = (float) (tipRadius * Math.Sin(angle + Math.PI / l) * sinIso);
                DrawLine(partsGr);
                pointFCentre.Y = (float) (pointFx0y0.Y + rootOffset * cosIso);
                pointFXY.X = (float) (rootRadius * Math.Cos(angle + 4.36f / l));
                pointFXY.Y = (float) (rootRadius * Math.Sin(angle + 4.36f / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float) (rootRadius * Math.Cos(angle + Math.PI * 2.0 / l));
                pointFXY.Y = (float) (rootRadius * Math.Sin(angle + Math.PI * 2.0 / l) * sinIso);
                DrawLine(partsGr);
            }

            pointFCentre.Y = pointFx0y0.Y;
            kh = 2.62f - faceTwist;
            ke = 6.81f - faceTwist;
            // Negated heights with kh at 2.62-faceTwist match the rim arcs at -halfApexAngle.
            tipOffset = -tipOffset;
            rootOffset = -rootOffset;
            for (var angle = kh; angle <= ke; angle += Math.PI * 2.0 / l)
            {
                pointFCentre.Y = (float) (pointFx0y0.Y + rootOffset * cosIso);
                if (angle <= kh + 0.02f)
                {
                    pointFXY.X = (float) (rootRadius * Math.Cos(angle));
                    pointFXY.Y = (float) (rootRadius * Math.Sin(angle) * sinIso);
                    DrawPixel(partsGr);
                }

                pointFCentre.Y = (float) (pointFx0y0.Y + tipOffset * cosIso);
                pointFXY.X = (float) (tipRadius * Math.Cos(angle + 1.22f / l));
                pointFXY.Y = (float) (tipRadius * Math.Sin(angle + 1.22f / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float) (tipRadius * Math.Cos(angle + Math.PI / l));
                pointFXY.Y = (float) (tipRadius * Math.Sin(angle + Math.PI / l) * sinIso);
                DrawLine(partsGr);
                pointFCentre.Y = (float) (pointFx0y0.Y + rootOffset * cosIso);
                pointFXY.X = (float) (rootRadius * Math.Cos(angle + 4.36f / l));
                pointFXY.Y = (float) (rootRadius * Math.Sin(angle + 4.36f / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float) (rootRadius * Math.Cos(angle + Math.PI * 2.0 / l));
                pointFXY.Y = (float) (rootRadius * Math.Sin(angle + Math.PI * 2.0 / l) * sinIso);
                DrawLine(partsGr);
            }

            pointFCentre.Y = pointFx0y0.Y;
            r = rootArcRadius;
            kh = 2.62f;
            ke = 6.81f;
            // At arcAngle = halfApexAngle each arc starts at radius rootRadius, height
            // rootOffset*cosIso and angle toothAngle+faceTwist, the corner the first tooth loop
            // draws. At -halfApexAngle it reaches the mirrored corner of the second loop, which
            // subtracts faceTwist and uses negated heights.
            for (var toothAngle = kh; toothAngle <= ke; toothAngle += Math.PI * 2.0 / l)
            {
                // th must be positive here. With th zero, halfApexAngle and the step
                // 0.1*halfApexAngle are zero and this loop never ends; with th negative the body
                // never runs. The sweep goes from halfApexAngle down to about -1.1*halfApexAngle in
                // tenths, 21 or 22 points depending on rounding.
                for (var arcAngle = halfApexAngle; arcAngle >= -1.1 * halfApexAngle; arcAngle -= 0.1f * halfApexAngle)
                {
                    var radius = (float) (centreDistance - r * Math.Cos(arcAngle));
                    var twist = arcAngle * kn / l;
                    pointFCentre.Y = (float) (pointFx0y0.Y + r * Math.Sin(arcAngle) * cosIso);
                    pointFXY.X = (float) (radius * Math.Cos(toothAngle + twist));
                    pointFXY.Y = (float) (radius * Math.Sin(toothAngle + twist) * sinIso);
                    if (arcAngle == halfApexAngle) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }

            pointFCentre.Y = pointFx0y0.Y;
            r = tipArcRadius;
            kh = 2.62f + 1.22f / l;
            ke = 6.81f + 1.22f / l;
            // At arcAngle = halfApexAngle these arcs start at radius tipRadius and height
            // tipOffset*cosIso, with the same +1.22/l angle offset as the tooth loops.
            for (var toothAngle = kh; toothAngle <= ke; toothAngle += Math.PI * 2.0 / l)
            {
                for (var arcAngle = halfApexAngle; arcAngle >= -1.1f * halfApexAngle; arcAngle -= 0.1f * halfApexAngle)
                {
                    var radius = (float) (centreDistance - r * Math.Cos(arcAngle));
                    var twist = arcAngle * kn / l;
                    pointFCentre.Y = (float) (pointFx0y0.Y + r * Math.Sin(arcAngle) * cosIso);
                    pointFXY.X = (float) (radius * Math.Cos(toothAngle + twist));
                    pointFXY.Y = (float) (radius * Math.Sin(toothAngle + twist) * sinIso);
                    if (arcAngle == halfApexAngle) DrawPixel(partsGr);
                    else DrawLine(partsGr);
                }
            }
        }

        // 多角柱: dl is the corner radius of the base, l the height and s the number of sides.
        // The base's centre is at the origin and a corner points to the front.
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
        public void SquareHole(Graphics partsGr)
        {
            var widthX = (float) (dl * 0.82f * 0.87f);
            var widthY = (float) Math.Sqrt(dl * 0.82f * dl * 0.82f - widthX * widthX);
            var lengthX = (float) (l * 0.82f * 0.87f);
            var lengthY = (float) Math.Sqrt(l * 0.82f * l * 0.82f - lengthX * lengthX);
            var corners = new[]
            {
                new PointF(0.0f, 0.0f), new PointF(-widthX, widthY), new PointF(lengthX - widthX, lengthY + widthY),
                new PointF(lengthX, lengthY)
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
