using System.Drawing;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class SpringTests
    {
        const int Cx = 400, Cy = 550;

        // Draws a spring of mean diameter 10 and wire 1 and returns the ink right of the centre
        // line, from 2 pixels off the axis to the coil's edge (radius 5 * 4 = 20 pixels plus the
        // wire).
        static Bitmap Coil(string part, params object[] values)
        {
            using (var sheet = new Sheet())
            {
                sheet.Select(part);
                sheet.Value("heikinNumericUpDown", 10);
                sheet.Value("sosenNumericUpDown", 1);
                for (int i = 0; i < values.Length; i += 2)
                    sheet.Value((string)values[i], (decimal)(int)values[i + 1]);
                Bitmap image = sheet.Click(Cx, Cy);
                return image.Clone(new Rectangle(Cx + 2, 0, 22, image.Height), image.PixelFormat);
            }
        }

        // Lengths along the axis are drawn 0.82 times their size at the scale of 4: 30 mm more
        // free (or overall) length draws the coil 30 * 0.82 * 4 = 98 pixels longer.
        [Theory]
        [InlineData("圧縮コイルばね", "nagasa2NumericUpDown")]
        [InlineData("引張りコイルばね", "zentyouNumericUpDown")]
        public void LongerSpringIsDrawnLonger(string part, string length)
        {
            int shorter = Sheet.Ink(Coil(part, "yuukouNumericUpDown", 5, length, 30)).Height;
            int longer = Sheet.Ink(Coil(part, "yuukouNumericUpDown", 5, length, 60)).Height;
            Assert.InRange(longer - shorter, 92, 104);
        }

        // The active turns of a compression spring are spread over its free length: at the same
        // length, each of 5 more turns crosses a line down the coil with its two edges in front,
        // and with two more behind where the back of the turn shows between the front turns.
        [Fact]
        public void MoreActiveTurnsDrawMoreCoils()
        {
            Assert.InRange(Crossings(Coil("圧縮コイルばね", "yuukouNumericUpDown", 10, "nagasa2NumericUpDown", 60))
                - Crossings(Coil("圧縮コイルばね", "yuukouNumericUpDown", 5, "nagasa2NumericUpDown", 60)), 10, 20);
        }

        // The wire edges met going down the column 10 pixels right of the axis.
        static int Crossings(Bitmap column)
        {
            int n = 0;
            bool ink = false;
            for (int y = 0; y < column.Height; y++)
            {
                bool here = column.GetPixel(8, y).A != 0;
                if (here && !ink)
                    n++;
                ink = here;
            }
            return n;
        }
    }
}
