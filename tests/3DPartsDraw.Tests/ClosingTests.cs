using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class ClosingTests
    {
        // Closing the main window calls Application.Exit, which raises the closing once more;
        // that must end the program, not call Exit again until the stack overflows.
        [Fact]
        public void ClosingTheWindowEndsWithoutRecursion()
        {
            var sheet = new Sheet();
            var handler = (FormClosingEventHandler)Delegate.CreateDelegate(
                typeof(FormClosingEventHandler), sheet.Form, "Form1_FormClosing");
            int raised = 0;
            // Counted before the form's own handler, so a closing that keeps raising itself
            // stops here with an exception instead of overflowing the stack.
            sheet.Form.FormClosing -= handler;
            sheet.Form.FormClosing += (s, e) =>
            {
                if (++raised > 5)
                    throw new InvalidOperationException("the closing keeps raising itself");
            };
            sheet.Form.FormClosing += handler;
            sheet.Form.Close();
            Assert.True(sheet.Form.IsDisposed);
            // Exit leaves a quit message that would end the next test's modal dialog at once.
            Application.DoEvents();
        }

        // Closing the window with unsaved work, answered はい with the save cancelled, keeps it open.
        [Fact]
        public void ClosingWithACancelledSaveKeepsTheWindow()
        {
            using (var sheet = new Sheet())
            {
                sheet.Select("ボルト(表)");
                sheet.Click(400, 500);
                var dialog = sheet.Get<SaveFileDialog>("saveFileDialog");
                Sheet.Answering(Sheet.SaveWhenAsked(dialog, null), () => sheet.Form.Close());
                Application.DoEvents();
                Assert.True(sheet.Form.Visible);
            }
        }

        // ファイル → 終了 on a changed sheet, answered はい, saves the drawing and ends the program.
        [Fact]
        public void ExitAfterSavingEndsTheProgram()
        {
            string file = Sheet.TempPng();
            var sheet = new Sheet();
            sheet.Select("ボルト(表)");
            sheet.Click(400, 500);
            var dialog = sheet.Get<SaveFileDialog>("saveFileDialog");
            Sheet.Answering(Sheet.SaveWhenAsked(dialog, file), () => sheet.Menu("終了ToolStripMenuItem"));
            Assert.True(File.Exists(file));
            File.Delete(file);
            Assert.True(sheet.Form.IsDisposed);
            Application.DoEvents();
        }
    }
}
