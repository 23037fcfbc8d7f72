using System;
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
    }
}
