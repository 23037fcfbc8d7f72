using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class GearAndBearingTests
    {
        // 斜歯(平)歯車 with the module 50, which has no size of its own, goes back to the first
        // module, 1, and draws that gear.
        [Fact]
        public void GearWithAnUnlistedModuleDrawsTheFirst()
        {
            var inks = new Rectangle[2];
            for (int i = 0; i < 2; i++)
                using (var sheet = new Sheet())
                {
                    sheet.Select("斜歯(平)歯車");
                    var module = sheet.Get<ComboBox>("mojyuruComboBox");
                    module.SelectedIndex = i == 0 ? 0 : module.Items.Count - 1;
                    sheet.Value("hakazuNumericUpDown", 20);
                    sheet.Value("atusa4NumericUpDown", 10);
                    inks[i] = Sheet.Ink(sheet.Click(400, 500));
                    Assert.Equal(0, module.SelectedIndex);
                }
            Assert.Equal(inks[0], inks[1]);
        }

        // 針状ころ軸受 with the inner diameter as large as the outer leaves no room for rollers;
        // drawing it still comes to an end.
        [Fact]
        public void NeedleBearingWithNoRoomForRollersEnds()
        {
            using (var sheet = new Sheet())
            using (var image = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(image))
            {
                sheet.Select("針状ころ軸受");
                // What the click sets from the boxes (gaikei, naikei, nagasa3) before drawing.
                foreach (var field in new[] { Tuple.Create("dl", 30.0), Tuple.Create("l", 30.0), Tuple.Create("s", 20.0) })
                    typeof(Form1).GetField(field.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sheet.Form, field.Item2);
                MethodInfo draw = typeof(Form1).GetMethod("NeedleBearing");
                // Run aside, so that a drawing that never ends fails the test instead of holding it.
                var thread = new Thread(() => draw.Invoke(sheet.Form, new object[] { g })) { IsBackground = true };
                thread.Start();
                Assert.True(thread.Join(10000));
            }
        }
    }
}
