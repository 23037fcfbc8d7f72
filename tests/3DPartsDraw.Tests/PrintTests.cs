using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class PrintTests
    {
        // ファイル → 印刷プレビュー draws the sheet through a preview controller; once the preview
        // is closed, printing must go to the printer again, not to another preview.
        [Fact]
        public void PrintingAfterThePreviewGoesToThePrinter()
        {
            using (var sheet = new Sheet())
            {
                bool previewed = false;
                Sheet.Answering(() =>
                {
                    Form preview = Sheet.Open("印刷プレビュー");
                    if (preview != null)
                    {
                        previewed = true;
                        preview.DialogResult = DialogResult.Cancel;
                    }
                    return false;
                }, () => sheet.Menu("印刷プレビューToolStripMenuItem"));
                Assert.True(previewed);
                Assert.False(sheet.Get<PrintDocument>("printDocument").PrintController.IsPreview);
            }
        }
    }
}
