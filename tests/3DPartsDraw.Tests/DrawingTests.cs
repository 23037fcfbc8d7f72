/*
 * Drives the drawing window through the Sheet helper: each test picks a tool in the tree, sets its
 * boxes, clicks the sheet and checks the rectangle Sheet.Ink returns, which the assertions treat
 * as the area the ink covers. A fresh Sheet is made and disposed for every case, so no setting
 * carries from one test to the next. The assembly attribute runs all tests one after another,
 * since they share one UI message loop and its modal dialogs.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _3DPartsDraw.Tests
{
    public class DrawingTests
    {
        // Each part, selected in the tree, shows its preview at the mouse and, clicked on the
        // sheet, draws at the click and nowhere else.
        [Theory]
        [InlineData("ボルト(表)")]
        [InlineData("＋さら小ネジ(表)")]
        [InlineData("＋さら小ネジ(裏)")]
        [InlineData("－さら小ネジ(表)")]
        [InlineData("－さら小ネジ(裏)")]
        [InlineData("＋丸さら小ネジ(表)")]
        [InlineData("＋丸さら小ネジ(裏)")]
        [InlineData("－丸さら小ネジ(表)")]
        [InlineData("－丸さら小ネジ(裏)")]
        [InlineData("＋なべ小ネジ(表)")]
        [InlineData("＋なべ小ネジ(裏)")]
        [InlineData("－なべ小ネジ(表)")]
        [InlineData("－なべ小ネジ(裏)")]
        [InlineData("溝付ナット(表)")]
        [InlineData("溝付ナット(裏)")]
        [InlineData("歯付座金(内歯形)")]
        [InlineData("歯付座金(外歯形)")]
        [InlineData("E形止め輪")]
        [InlineData("軸用止め輪")]
        [InlineData("穴用止め輪")]
        [InlineData("圧縮コイルばね")]
        [InlineData("引張りコイルばね")]
        [InlineData("多角柱")]
        [InlineData("多角錐")]
        [InlineData("カラー・円柱")]
        [InlineData("段付シャフト")]
        [InlineData("球・真円")]
        [InlineData("半球(表)")]
        [InlineData("半球(裏)")]
        [InlineData("角穴")]
        [InlineData("角丸直方体")]
        [InlineData("台形・四角錐")]
        public void PartIsDrawnAtTheClick(string part)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select(part);
                // Inflating the zero-size rectangle at (400, 500) by 250 each way gives x 150 to
                // 650 and y 250 to 750, the bounds both the preview and the ink must fall inside.
                var near = Rectangle.Inflate(new Rectangle(400, 500, 0, 0), 250, 250);
                // The preview is checked before the click because the click places the part and
                // the later assertions need that drawn image.
                Rectangle preview = sheet.Preview(400, 500);
                Assert.False(preview.IsEmpty, part + " showed no preview");
                Assert.True(near.Contains(preview), part + " showed its preview at " + preview + ", away from the mouse");
                Rectangle ink = Sheet.Ink(sheet.Click(400, 500));
                Assert.False(ink.IsEmpty, part + " drew nothing");
                Assert.True(near.Contains(ink), part + " drew at " + ink + ", away from the click at 400,500");
            }
        }

        // 文字 with 縦書き runs the text downward from the click.
        [Fact]
        public void VerticalTextRunsDownFromTheClick()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("文字");
                sheet.Get<TextBox>("textBox").Text = "V12";
                sheet.Get<RadioButton>("vRadio").Checked = true;
                Rectangle ink = Sheet.Ink(sheet.Click(400, 500));
                // The box spans x 400 to 420 and y 485 to 525, so the text may start up to 15
                // pixels above the click but not to its left.
                Assert.True(new Rectangle(400, 485, 20, 40).Contains(ink), "the text was drawn at " + ink);
                // Three characters stacked downward make the ink more than twice as tall as it is
                // wide; set across, they would not.
                Assert.True(ink.Height > 2 * ink.Width, "the text runs across: " + ink);
            }
        }

        // 文字 draws the text box's text from the click, on its baseline, and nothing when the
        // box is empty.
        [Theory]
        [InlineData("ABC", true)]
        [InlineData("", false)]
        public void TextIsDrawnAtTheClick(string text, bool drawn)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("文字");
                sheet.Get<TextBox>("textBox").Text = text;
                Rectangle ink = Sheet.Ink(sheet.Click(400, 500));
                Assert.Equal(drawn, !ink.IsEmpty);
                // The bounds apply only when text is expected: x 399 to 459 and y 480 to 502 put
                // the text above the click with its baseline there.
                Assert.True(!drawn || new Rectangle(399, 480, 60, 22).Contains(ink), "the text was drawn at " + ink);
            }
        }

        // 立体記入寸法 with a direction draws the text sheared from the click: 右上 slants it down
        // to the right.
        [Fact]
        public void DimensionTextIsShearedAtTheClick()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("立体記入寸法");
                sheet.Get<TextBox>("textBox").Text = "HHHHHHHH";
                sheet.ClickOn("rightUpLabel");
                Bitmap image = sheet.Click(400, 500);
                Rectangle ink = Sheet.Ink(image);
                // Ink must start at or right of and below the click, as the shear runs down to the
                // right.
                Assert.True(ink.Left >= 400 && ink.Top >= 500, "the text was drawn at " + ink);
                // Both quarter strips start at ink.Top, so their Ink tops are offsets from the
                // same line and can be compared.
                Rectangle left = Sheet.Ink(image.Clone(new Rectangle(ink.Left, ink.Top, ink.Width / 4, ink.Height), image.PixelFormat));
                Rectangle right = Sheet.Ink(image.Clone(new Rectangle(ink.Right - ink.Width / 4, ink.Top, ink.Width / 4, ink.Height), image.PixelFormat));
                // With ink 80 wide, each strip is 20 wide and the right one must start more than
                // 20 pixels lower than the left.
                Assert.True(right.Top - left.Top > ink.Width / 4, "the text is not slanted: " + left + ", " + right);
            }
        }

        // 立体記入寸法 左下 turns the text a quarter; text longer than the preview box is high is
        // scaled to that height and drawn whole.
        [Fact]
        public void LongDimensionTextTurnedDownIsDrawnWhole()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("立体記入寸法");
                sheet.Get<TextBox>("textBox").Text = "HHHHHHHHHHHHHHHHHHHHHHHH";
                sheet.ClickOn("leftDownLabel");
                Rectangle ink = Sheet.Ink(sheet.Click(400, 500));
                int boxHeight = sheet.Get<PictureBox>("strImgBox").Height;
                // For a box 100 high the turned text must be more than 75 high, showing it was
                // scaled up to the box and not cut.
                Assert.True(ink.Top >= 500 && ink.Height > boxHeight * 3 / 4, "the text was drawn at " + ink);
            }
        }

        // 拡大・縮小 8 draws a part twice as large as the 4 it starts with; 回転角 90 turns it a
        // quarter about the click.
        [Fact]
        public void ScaleAndRotationChangeThePart()
        {
            // Each variant gets its own sheet, so scale and rotation are measured against one
            // unchanged part.
            Rectangle plain, scaled, turned;
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                plain = Sheet.Ink(sheet.Click(400, 500));
            }
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                sheet.Get<ComboBox>("scopeCombo").SelectedIndex = 3;
                scaled = Sheet.Ink(sheet.Click(400, 500));
            }
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                sheet.Value("rotaryNumeric", 90);
                turned = Sheet.Ink(sheet.Click(400, 500));
            }
            Assert.InRange((double)scaled.Height / plain.Height, 1.9, 2.1);
            // A quarter turn swaps width and height; 3 pixels of slack allow for rounding in the
            // rotation.
            Assert.InRange(turned.Width, plain.Height - 3, plain.Height + 3);
            Assert.InRange(turned.Height, plain.Width - 3, plain.Width + 3);
            // A square part would pass the swap checks without being turned, so the bolt must not
            // be square.
            Assert.NotEqual(plain.Width, plain.Height);
        }
    }
}
