using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class LineTests
    {
        // The runs of ink met at 0 .. n - 1.
        static int Runs(int n, Func<int, bool> ink)
        {
            int runs = 0;
            for (int i = 0; i < n; i++)
                if (ink(i) && (i == 0 || !ink(i - 1)))
                    runs++;
            return runs;
        }

        static void Near(Rectangle expected, Rectangle actual)
        {
            Assert.True(Math.Abs(expected.Left - actual.Left) <= 2 && Math.Abs(expected.Top - actual.Top) <= 2
                && Math.Abs(expected.Right - actual.Right) <= 2 && Math.Abs(expected.Bottom - actual.Bottom) <= 2,
                "expected about " + expected + ", drawn " + actual);
        }

        // 直線(位置指定) draws nothing at the first click and a line to the second.
        [Fact]
        public void StraightLineRunsBetweenTheTwoClicks()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("直線(位置指定)");
                Assert.True(Sheet.Ink(sheet.Click(300, 400)).IsEmpty);
                Near(Rectangle.FromLTRB(300, 400, 500, 600), Sheet.Ink(sheet.Click(500, 600)));
            }
        }

        // 直線(値指定) draws its length, 0.82 times its size along the sheet, from the click in
        // the direction picked: 右上 at 30° above the horizontal.
        [Fact]
        public void LineOfAGivenLengthRunsInTheChosenDirection()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("直線(値指定)");
                sheet.Value("nagasa1NumericUpDown", 50);
                sheet.ClickOn("rightUpLabel");
                // 50 * 0.82 * 4 = 164 pixels: 0.87 of it across, the rest of it up.
                Near(Rectangle.FromLTRB(400, 500 - 81, 400 + 143, 500), Sheet.Ink(sheet.Click(400, 500)));
            }
        }

        // 曲線 draws the arc of the 外径 radius from the start to the end angle, flattened by 0.577.
        [Fact]
        public void ArcRunsFromTheStartToTheEndAngle()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("曲線");
                sheet.Value("gaikeiNumericUpDown", 20);
                sheet.Value("arcStartNumeric", 0);
                sheet.Value("arcEndNumeric", 90);
                Near(Rectangle.FromLTRB(400, 500 - 46, 480, 500), Sheet.Ink(sheet.Click(400, 500)));
            }
        }

        // 枠線 takes its two corners in any order.
        [Theory]
        [InlineData(300, 400, 500, 600)]
        [InlineData(500, 600, 300, 400)]
        [InlineData(500, 400, 300, 600)]
        [InlineData(300, 600, 500, 400)]
        public void FrameTakesItsCornersInAnyOrder(int x0, int y0, int x1, int y1)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("枠線");
                sheet.Click(x0, y0);
                Near(Rectangle.FromLTRB(300, 400, 500, 600), Sheet.Ink(sheet.Click(x1, y1)));
            }
        }

        // 表 罫線 draws a table of 外径 by 内径 with its lower right corner at the click, split
        // into 長さ rows and with a column line 太さ in from the left.
        [Fact]
        public void TableHasItsRowsAndColumn()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("表\u3000罫線");
                sheet.Value("gaikeiNumericUpDown", 40);
                sheet.Value("naikeiNumericUpDown", 20);
                sheet.Value("nagasa3NumericUpDown", 4);
                sheet.Value("hutosaNumericUpDown", 10);
                Bitmap image = sheet.Click(400, 500);
                Near(Rectangle.FromLTRB(240, 420, 400, 500), Sheet.Ink(image));
                Assert.Equal(5, Runs(100, i => image.GetPixel(350, 410 + i).A != 0));
                Assert.Equal(3, Runs(180, i => image.GetPixel(230 + i, 450).A != 0));
            }
        }

        // 寸法矢印 draws an arrow head with its tip at the click, pointing the way picked.
        [Theory]
        [InlineData("upLabel", 1)]
        [InlineData("downLabel", -1)]
        public void DimensionArrowPointsTheChosenWay(string direction, int up)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("寸法矢印");
                sheet.ClickOn(direction);
                Rectangle ink = Sheet.Ink(sheet.Click(400, 500));
                Assert.True(Math.Abs(ink.Left + ink.Right - 800) <= 2, "not centred: " + ink);
                // The head's sides run about 10 pixels back from the tip.
                Assert.InRange(up > 0 ? ink.Top : ink.Bottom, 498, 502);
                Assert.InRange(up > 0 ? ink.Bottom - 500 : 500 - ink.Top, 8, 12);
            }
        }

        // 加工 → プロット draws its mark 0.82 times the length from the click in the direction
        // picked: 右上, a short upright stroke.
        [Fact]
        public void PlotMarkIsDrawnInTheChosenDirection()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("プロット");
                sheet.Value("nagasa1NumericUpDown", 10);
                sheet.ClickOn("rightUpLabel");
                Near(Rectangle.FromLTRB(428, 480, 429, 488), Sheet.Ink(sheet.Click(400, 500)));
            }
        }

        // With グリッド吸着 on, as at the start, a click lands on the nearest line of the 1 mm (4
        // pixel) grid, rounding up from 0.3 mm; off, where it is.
        [Theory]
        [InlineData(false, 401, 400)]
        [InlineData(false, 403, 404)]
        [InlineData(true, 401, 401)]
        public void GridSnapMovesTheClickOntoTheGrid(bool turnOff, int click, int x)
        {
            using (var sheet = new Sheet())
            {
                if (turnOff)
                    sheet.Get<ToolStrip>("toolStrip1").Items["sticksToolStripButton"].PerformClick();
                sheet.Select("直線(位置指定)");
                sheet.Click(click, 400);
                Assert.Equal(x, Sheet.Ink(sheet.Click(click, 480)).Left);
            }
        }

        // 設定 → 線色, 線幅 and 線種 change the strokes that follow: a red, thick, dashed line.
        [Fact]
        public void LineSettingsChangeTheStrokesThatFollow()
        {
            using (var sheet = new Sheet())
            {
                var dialog = sheet.Get<ColorDialog>("colorDialog1");
                Sheet.Answering(() =>
                {
                    Form box = Sheet.Open("Color");
                    if (box == null)
                        return false;
                    dialog.Color = Color.Red;
                    box.DialogResult = DialogResult.OK;
                    return true;
                }, () => sheet.Menu("線色設定ToolStripMenuItem"));
                sheet.Menu("太線ToolStripMenuItem");
                sheet.Menu("破線ToolStripMenuItem");
                sheet.Select("直線(位置指定)");
                sheet.Click(200, 400);
                Bitmap image = sheet.Click(600, 400);
                Assert.Equal(3, Sheet.Ink(image).Height);
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(201, 400).ToArgb());
                Assert.InRange(Runs(400, i => image.GetPixel(200 + i, 400).A != 0), 5, 20);
            }
        }
    }
}
