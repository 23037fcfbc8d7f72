using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class ScrewTests
    {
        // The lowest (表) or highest (裏) ink in the column of the shank's right edge.
        static int ShankEnd(string part, decimal length, bool front)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select(part);
                sheet.Size(5);                      // M5
                sheet.Value("nagasa1NumericUpDown", length);
                Bitmap image = sheet.Click(400, 400);
                // At the default scale of 4 the shank's edges are 0.5 d * 4 = 10 pixels off the axis.
                Rectangle ink = Sheet.Ink(image.Clone(new Rectangle(408, 0, 5, image.Height), image.PixelFormat));
                return front ? ink.Bottom : ink.Top;
            }
        }

        // Lengths along the axis are drawn 0.82 times their size: 20 mm more length moves the end
        // of the shank 20 * 0.82 * 4 = 66 pixels, down from the head in the front view and up in
        // the rear view.
        [Theory]
        [InlineData("＋なべ小ネジ(表)", true)]
        [InlineData("－さら小ネジ(表)", true)]
        [InlineData("＋なべ小ネジ(裏)", false)]
        [InlineData("－丸さら小ネジ(裏)", false)]
        public void LongerScrewDrawsLongerShank(string part, bool front)
        {
            int shortEnd = ShankEnd(part, 10, front);
            int longEnd = ShankEnd(part, 30, front);
            int moved = front ? longEnd - shortEnd : shortEnd - longEnd;
            Assert.InRange(moved, 63, 69);
        }

        // The rear view of －丸平 has its own 0.45 d head, not －平's 0.64 d: at M5 and the scale
        // of 4 its head ends 0.19 * 5 * 4 = 4 pixels nearer the click.
        [Fact]
        public void RoundCheeseRearHasItsOwnHeadHeight()
        {
            var ends = new List<int>();
            foreach (string part in new[] { "－平小ネジ(裏)", "－丸平小ネジ(裏)" })
                using (var sheet = new Sheet())
                {
                    sheet.Select(part);
                    sheet.Size(5);
                    ends.Add(Sheet.Ink(sheet.Click(400, 400)).Bottom);
                }
            Assert.InRange(ends[0] - ends[1], 3, 5);
        }

        // スタッドボルト draws the same shape wherever it is placed on the sheet.
        [Fact]
        public void StudIsTheSameAcrossTheSheet()
        {
            var inks = new List<Rectangle>();
            foreach (int x in new[] { 400, 600 })
                using (var sheet = new Sheet())
                {
                    sheet.Select("スタッドボルト");
                    sheet.Size(5);
                    sheet.Value("nagasa1NumericUpDown", 30);
                    Rectangle ink = Sheet.Ink(sheet.Click(x, 500));
                    ink.Offset(-x, 0);
                    inks.Add(ink);
                }
            Assert.Equal(inks[0], inks[1]);
        }

        // The slot of a countersunk head ends on the head's cone, inside the outline: left of
        // where the cone leaves the rim (0.71 d from the axis) nothing shows below the rim.
        [Fact]
        public void CountersunkSlotEndsInsideTheHead()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("－さら小ネジ(表)");
                sheet.Size(8);                      // M10: d is 40 pixels at the scale of 4
                Bitmap image = sheet.Click(400, 400);
                // At 0.75 d left of the axis the rim is 0.577 * 0.66 d = 15 pixels below the click.
                Rectangle ink = Sheet.Ink(image.Clone(new Rectangle(369, 0, 3, image.Height), image.PixelFormat));
                Assert.InRange(ink.Bottom, 414, 419);
            }
        }
    }
}
