using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class FileTests
    {
        // ファイル → 保存 writes the sheet as a PNG with the strokes on it, and ファイル → 開く
        // reads that file onto a fresh sheet. A later save or open that is cancelled neither
        // writes nor reads the file again.
        [Fact]
        public void SavedSheetOpensOnAFreshSheet()
        {
            string file = Sheet.TempPng();
            try
            {
                Rectangle drawn;
                using (var sheet = new Sheet())
                {
                    sheet.Select("ボルト(表)");
                    drawn = Sheet.Ink(sheet.Click(400, 500));
                    var dialog = sheet.Get<SaveFileDialog>("saveFileDialog");
                    Sheet.Answering(() => Sheet.Answer(dialog, file), () => sheet.Menu("保存ToolStripMenuItem"));
                    sheet.Click(600, 800);
                    Sheet.Answering(() => Sheet.Answer(dialog, null), () => sheet.Menu("保存ToolStripMenuItem"));
                }
                using (var saved = new Bitmap(file))
                    Assert.Equal(drawn, Sheet.Ink(saved));
                using (var sheet = new Sheet())
                {
                    var dialog = sheet.Get<OpenFileDialog>("openFileDialog");
                    Sheet.Answering(() => Sheet.Answer(dialog, file), () => sheet.Menu("開くToolStripMenuItem"));
                    Assert.Equal(drawn, Sheet.Ink((Bitmap)sheet.Canvas.Image));
                    Bitmap changed = sheet.Click(600, 800);
                    string shown = null;
                    Sheet.Answering(Sheet.Warned(dialog, null, text => shown = text), () => sheet.Menu("開くToolStripMenuItem"));
                    Assert.Equal("読込に失敗しました。", shown);
                    Assert.Same(changed, sheet.Canvas.Image);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // 開く refuses an image smaller than the sheet with a warning and keeps the drawing.
        [Fact]
        public void OpenRefusesAnImageSmallerThanTheSheet()
        {
            string file = Sheet.BluePng(100, 100);
            try
            {
                using (var sheet = new Sheet())
                {
                    sheet.Select("ボルト(表)");
                    Bitmap drawn = sheet.Click(400, 500);
                    Rectangle ink = Sheet.Ink(drawn);
                    var dialog = sheet.Get<OpenFileDialog>("openFileDialog");
                    string shown = null;
                    Sheet.Answering(Sheet.Warned(dialog, file, text => shown = text), () => sheet.Menu("開くToolStripMenuItem"));
                    Assert.Equal("図面サイズが小さいです。", shown);
                    Assert.Same(drawn, sheet.Canvas.Image);
                    Assert.Equal(ink, Sheet.Ink(drawn));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // ファイル → 新規作成 on a changed sheet asks whether to save it; はい with the save
        // cancelled keeps the drawing, and いいえ clears it. A cancelled 保存 leaves it unsaved.
        [Fact]
        public void NewSheetAsksToSaveAndNoClearsTheDrawing()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                Bitmap drawn = sheet.Click(400, 500);
                var dialog = sheet.Get<SaveFileDialog>("saveFileDialog");
                Sheet.Answering(() => Sheet.Answer(dialog, null), () => sheet.Menu("保存ToolStripMenuItem"));
                Sheet.Answering(Sheet.SaveWhenAsked(dialog, null), () => sheet.Menu("新規作成ToolStripMenuItem"));
                Assert.Same(drawn, sheet.Canvas.Image);
                string shown = null;
                Sheet.Answering(() =>
                {
                    Form box = Sheet.Open("警告");
                    if (box == null)
                        return false;
                    shown = Sheet.Message(box);
                    box.DialogResult = DialogResult.No;
                    return true;
                }, () => sheet.Menu("新規作成ToolStripMenuItem"));
                Assert.Equal("図面が保存されていません。保存しますか。", shown);
                Assert.True(Sheet.Ink((Bitmap)sheet.Canvas.Image).IsEmpty);
            }
        }
    }
}
