using System;
using System.Drawing;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class WasherAndRingTests
    {
        // Ink between the radii r0 and r1 (in d) of the washer's upper face, near its sides
        // (the ellipse is flattened by 0.577; near the sides the thickness hardly moves an edge
        // and no centre line runs).
        static int InkBetween(Bitmap image, double r0, double r1)
        {
            int n = 0;
            for (int deg = 0; deg < 360; deg++)
            {
                double a = deg * Math.PI / 180;
                if (Math.Abs(Math.Sin(a)) > 0.5)
                    continue;
                for (double r = r0; r <= r1; r += 0.002)
                {
                    int x = (int)Math.Round(Cx + r * D * Scope * Math.Cos(a));
                    int y = (int)Math.Round(Cy - 0.09 * D * 0.82 * Scope - r * D * Scope * Math.Sin(a) * 0.577);
                    if (image.GetPixel(x, y).A != 0)
                        n++;
                }
            }
            return n;
        }

        const int Cx = 400, Cy = 500, Scope = 8;
        const double D = 24;

        // 外歯形 has its teeth round the outside (0.7 d to 0.9 d) and a round hole (0.53 d);
        // 内歯形 a round outer edge (0.9 d) and its teeth inside (0.7 d to 0.53 d). Where a
        // washer is round, the band next to the edge is bare face.
        [Theory]
        [InlineData("歯付座金(外歯形)", true)]
        [InlineData("歯付座金(内歯形)", false)]
        public void TeethAreOnTheirSideOfTheRing(string part, bool outside)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select(part);
                sheet.Size(11);                          // 24
                sheet.Get<System.Windows.Forms.ComboBox>("scopeCombo").SelectedIndex = 3;   // 8
                Bitmap image = sheet.Click(Cx, Cy);
                Assert.Equal(outside, InkBetween(image, 0.78, 0.86) > 0);
                Assert.Equal(!outside, InkBetween(image, 0.58, 0.66) > 0);
            }
        }

        // Each ring is drawn in units of the size picked in the 呼び径 box: twice the size, twice
        // as wide.
        [Theory]
        [InlineData("E形止め輪", 6, 10)]         // 4 and 8
        [InlineData("軸用止め輪", 0, 7)]         // 10 and 20
        [InlineData("穴用止め輪", 0, 7)]         // 10 and 20
        public void RingWidthFollowsTheSize(string part, int small, int large)
        {
            Assert.InRange((double)Width(part, large) / Width(part, small), 1.9, 2.1);
        }

        static int Width(string part, int size)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select(part);
                sheet.Size(size);
                return Sheet.Ink(sheet.Click(400, 500)).Width;
            }
        }

        // LockNut2, which draws the body of the slotted nut's rear view, leaves out the centre
        // line below the nut when 溝付ナット(裏) is selected; the front view keeps it.
        [Theory]
        [InlineData("溝付ナット(表)", true)]
        [InlineData("溝付ナット(裏)", false)]
        public void SlottedNutCentreLineBelowOnlyInFront(string part, bool below)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select(part);
                sheet.Size(4);                           // 10
                Rectangle ink = Sheet.Ink(sheet.Click(400, 500));
                // The nut reaches about 0.6 d = 24 pixels below the click; the centre line runs
                // from d to 2 d below it.
                Assert.Equal(below, ink.Bottom > 500 + 50);
            }
        }
    }
}
