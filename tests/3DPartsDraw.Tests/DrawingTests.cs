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
                var near = Rectangle.Inflate(new Rectangle(400, 500, 0, 0), 250, 250);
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
                Assert.True(new Rectangle(400, 485, 20, 40).Contains(ink), "the text was drawn at " + ink);
                Assert.True(ink.Height > 2 * ink.Width, "the text runs across: " + ink);
            }
        }
    }
}
