using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class SolidTests
    {
        // An eight-sided prism with a corner to the front shows five of its upright edges, at
        // 0, ±0.71 and ±1 times its corner radius from the axis; the three at the back are
        // hidden.
        [Fact]
        public void PrismShowsItsFrontUprightEdges()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("多角柱");
                sheet.Value("gaikeiNumericUpDown", 10);
                sheet.Value("naikeiNumericUpDown", 40);
                sheet.Value("nagasa3NumericUpDown", 8);
                Bitmap image = sheet.Click(400, 600);
                // Half way up: 20 * 0.82 * 4 pixels above the base's centre.
                var edges = new List<int>();
                bool ink = false;
                for (int x = 300; x < 500; x++)
                {
                    bool here = image.GetPixel(x, 600 - 66).A != 0;
                    if (here && !ink)
                        edges.Add(x - 400);
                    ink = here;
                }
                Assert.Equal(5, edges.Count);
                Assert.InRange(edges[0], -42, -38);
                Assert.InRange(edges[2], -2, 2);
                Assert.InRange(edges[4], 38, 42);
            }
        }

        // The stepped shaft is refused, with a message, when its small diameter is larger than
        // the large one or its large part longer than the whole; the click then draws nothing.
        [Theory]
        [InlineData(20, 10, 50, 20, "小径が大径よりも大きいです。")]
        [InlineData(10, 20, 30, 40, "大径部長さが全長よりも長いです。")]
        public void RefusedShaftDrawsNothing(int small, int large, int total, int largeLength, string message)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("段付シャフト");
                sheet.Value("gaikeiNumericUpDown", small);
                sheet.Value("naikeiNumericUpDown", large);
                sheet.Value("nagasa3NumericUpDown", total);
                sheet.Value("hutosaNumericUpDown", largeLength);
                var shown = new List<string>();
                Bitmap image = null;
                // The message box is modal; its loop runs the timer, which reads and closes each
                // one.
                Sheet.Answering(() =>
                {
                    Form box = Sheet.Open("注意メッセージ");
                    if (box != null)
                    {
                        shown.Add(box.Text + ":" + Sheet.Message(box));
                        box.Close();
                    }
                    return false;
                }, () => image = sheet.Press(400, 500));
                Assert.Equal(new[] { "注意メッセージ:" + message }, shown);
                Assert.True(Sheet.Ink(image).IsEmpty);
            }
        }
    }
}
