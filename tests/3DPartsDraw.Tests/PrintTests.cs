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
                using (var timer = new Timer { Interval = 500 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms)
                            if (form.Text == "印刷プレビュー")
                            {
                                previewed = true;
                                form.DialogResult = DialogResult.Cancel;
                                break;
                            }
                    };
                    timer.Start();
                    sheet.Get<ToolStripMenuItem>("印刷プレビューToolStripMenuItem").PerformClick();
                }
                Assert.True(previewed);
                Assert.False(sheet.Get<PrintDocument>("printDocument").PrintController.IsPreview);
            }
        }
    }
}
