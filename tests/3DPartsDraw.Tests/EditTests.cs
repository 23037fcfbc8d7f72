using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class EditTests
    {
        static int InkIn(Bitmap image, Rectangle area)
        {
            int count = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    if (image.GetPixel(x, y).A != 0)
                        count++;
            return count;
        }

        // 編集 → 詳細編集, then a click on a drawn part opens its 80x50 patch in the pixel editor;
        // a pixel erased there and OK write the patch back into the sheet at the same place.
        [Fact]
        public void DetailEditWritesTheErasedPatchBack()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                Bitmap drawn = sheet.Click(400, 500);
                // The patch around (372, 500) holds the bolt's right side near its right edge.
                var patch = new Rectangle(332, 475, 80, 50);
                int ink = InkIn(drawn, patch);
                Point inked = Point.Empty;
                for (int x = patch.Right - 1; x >= patch.Left && inked.IsEmpty; x--)
                    for (int y = patch.Top; y < patch.Bottom && inked.IsEmpty; y++)
                        if (drawn.GetPixel(x, y).A == 255)
                            inked = new Point(x, y);
                Assert.True(inked.X >= patch.Right - 10);

                sheet.Menu("詳細編集ToolStripMenuItem");
                Bitmap edited = null;
                // The editor zooms the patch to its box; its default pen erases one pixel, clicked
                // in the middle of where it is shown.
                Sheet.Answering(() =>
                {
                    var editor = (Form2)Sheet.Open("詳細編集");
                    if (editor == null)
                        return false;
                    PictureBox box = editor.erasePictureBox;
                    float zoom = Math.Min(box.Width / 80f, box.Height / 50f);
                    Sheet.Raise(box, "OnMouseDown", MouseButtons.Left, (int)((inked.X - patch.X + 0.5f) * zoom), (int)((inked.Y - patch.Y + 0.5f) * zoom));
                    ((Button)editor.Controls.Find("okButton", true)[0]).PerformClick();
                    return true;
                }, () => edited = sheet.Click(372, 500));
                Assert.Equal(0, edited.GetPixel(inked.X, inked.Y).A);
                Assert.Equal(ink - 1, InkIn(edited, patch));
            }
        }

        // In the pixel editor a large-pen stroke that runs past the patch's edge is one edit like
        // any other: やり直し takes it back and keeps the stroke before it.
        [Fact]
        public void DetailEditUndoTakesBackAStrokeAtTheEdge()
        {
            using (var sheet = new Sheet())
            {
                sheet.Menu("詳細編集ToolStripMenuItem");
                Bitmap edited = null;
                Sheet.Answering(() =>
                {
                    var editor = (Form2)Sheet.Open("詳細編集");
                    if (editor == null)
                        return false;
                    Func<string, Control> find = name => editor.Controls.Find(name, true)[0];
                    ((Button)find("thickButton")).PerformClick();
                    Sheet.ClickOn(find("size5Label"));
                    PictureBox box = editor.erasePictureBox;
                    float zoom = Math.Min(box.Width / 80f, box.Height / 50f);
                    // An 11x11 dot at the middle, then one at (78, 48) that runs past the edge.
                    foreach (var at in new[] { new PointF(40.5f, 25.5f), new PointF(78.5f, 48.5f) })
                        Sheet.Raise(box, "OnMouseDown", MouseButtons.Left, (int)(at.X * zoom), (int)(at.Y * zoom));
                    ((Button)find("undoButton")).PerformClick();
                    ((Button)find("okButton")).PerformClick();
                    return true;
                }, () => edited = sheet.Click(400, 500));
                // The patch spans (360, 475) to (440, 525).
                Assert.Equal(255, edited.GetPixel(400, 500).A);
                Assert.Equal(0, edited.GetPixel(433, 520).A);
            }
        }

        // 詳細編集 at a point near the sheet's corner opens the 80x50 patch at that corner.
        [Fact]
        public void DetailEditNearTheEdgeOpensThePatchAtTheEdge()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                Bitmap drawn = sheet.Click(30, 20);
                Rectangle corner = Sheet.Ink(drawn.Clone(new Rectangle(0, 0, 80, 50), drawn.PixelFormat));
                sheet.Menu("詳細編集ToolStripMenuItem");
                Rectangle shown = Rectangle.Empty;
                Sheet.Answering(() =>
                {
                    var editor = (Form2)Sheet.Open("詳細編集");
                    if (editor == null)
                        return false;
                    shown = Sheet.Ink((Bitmap)editor.erasePictureBox.Image);
                    editor.Close();
                    return true;
                }, () => sheet.Click(5, 5));
                Assert.False(corner.IsEmpty);
                Assert.Equal(corner, shown);
            }
        }

        // 挿入 → 部品読込 while the tree has the focus, as after picking a part: the loaded image
        // follows to the next click and is pasted centred there, although the tree gets the focus
        // back after the dialog.
        [Fact]
        public void LoadedPartIsPastedAtTheClick()
        {
            string file = Sheet.BluePng(20, 10);
            try
            {
                using (var sheet = new Sheet())
                {
                    var tree = sheet.Get<TreeView>("treeView1");
                    sheet.Select("ボルト(表)");
                    tree.Focus();
                    var dialog = sheet.Get<OpenFileDialog>("openFileDialog");
                    Sheet.Answering(() => Sheet.Answer(dialog, file), () => sheet.Menu("部品読込ToolStripMenuItem"));
                    // What the window manager does once the dialog has gone.
                    tree.Focus();
                    Application.DoEvents();
                    Assert.Equal(new Rectangle(390, 495, 20, 10), Sheet.Ink(sheet.Click(400, 500)));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // 編集 → やり直し takes back the last part placed and keeps the one before it.
        [Fact]
        public void UndoRemovesTheLastPartOnly()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                Rectangle first = Sheet.Ink(sheet.Click(300, 300));
                sheet.Click(600, 800);
                sheet.Menu("やり直しToolStripMenuItem");
                Assert.Equal(first, Sheet.Ink((Bitmap)sheet.Canvas.Image));
            }
        }

        // 選択 → 矩形選択, then two clicks save the area between them as a PNG of that size with
        // what was drawn there; the first click may be the lower right corner. A later region
        // whose save is cancelled, or whose clicks share an X, warns and leaves the PNG.
        [Fact]
        public void RegionBetweenTwoClicksIsSavedAsPng()
        {
            string file = Sheet.TempPng();
            var area = new Rectangle(360, 460, 80, 60);
            int ink;
            try
            {
                using (var sheet = new Sheet())
                {
                    sheet.Select("ボルト(表)");
                    ink = InkIn(sheet.Click(400, 500), area);
                    sheet.Menu("矩形選択ToolStripMenuItem");
                    sheet.Click(area.Right, area.Bottom);
                    var dialog = sheet.Get<SaveFileDialog>("saveFileDialog");
                    Sheet.Answering(() => Sheet.Answer(dialog, file), () => sheet.Click(area.Left, area.Top));
                    sheet.Menu("矩形選択ToolStripMenuItem");
                    var shown = new List<string>();
                    Func<bool> answer = Sheet.Warned(dialog, null, shown.Add);
                    sheet.Click(300, 300);
                    Sheet.Answering(answer, () => sheet.Click(350, 350));
                    sheet.Click(300, 300);
                    Sheet.Answering(answer, () => sheet.Click(300, 350));
                    Assert.Equal(new[] { "保存に失敗しました。", "保存に失敗しました。" }, shown);
                }
                using (var saved = new Bitmap(file))
                {
                    Assert.Equal(new Size(80, 60), saved.Size);
                    Assert.Equal(ink, InkIn(saved, new Rectangle(Point.Empty, saved.Size)));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
