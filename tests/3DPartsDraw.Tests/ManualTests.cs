/*
 * Checks Form1's help menu through Sheet, as a user would reach it. The manual test puts a
 * recording shell script named xdg-open first on PATH and moves to the assembly's folder. It then
 * clicks the menu item, waits for the record, and checks the handed file's name and PDF header.
 * PATH, the working folder and the temporary folder are put back in finally. The version test
 * reads the modal dialog's labels from a timer while the menu click blocks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class ManualTests
    {
        // ヘルプ → 取扱説明書 hands the manual, which the build puts beside the program, to the
        // desktop's opener. A recording xdg-open first on the PATH notes what it was handed.
        [Fact]
        public void ManualMenuOpensTheManual()
        {
            string bin = Path.Combine(Path.GetTempPath(), "xdg-open-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            string record = Path.Combine(bin, "handed");
            string opener = Path.Combine(bin, "xdg-open");
            // The script changes to the argument's folder before writing $PWD, so a relative name
            // is recorded as an absolute path.
            File.WriteAllText(opener, "#!/bin/sh\ncd \"$(dirname \"$1\")\" && echo \"$PWD/$(basename \"$1\")\" > '" + record + "'\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();

            string path = Environment.GetEnvironmentVariable("PATH");
            string folder = Environment.CurrentDirectory;
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            // The program is started from its own folder.
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
            try
            {
                using (var sheet = new Sheet())
                {
                    sheet.Get<ToolStripMenuItem>("取扱説明書ToolStripMenuItem").PerformClick();
                    // The opener runs apart from the test, so this polls up to 100 * 50 ms = 5
                    // seconds for the record.
                    for (int i = 0; i < 100 && !File.Exists(record); i++)
                        Thread.Sleep(50);
                }
                string handed = File.ReadAllText(record).Trim();
                Assert.Equal("テクニカルイラストレーション説明書.pdf", Path.GetFileName(handed));
                // A PDF file begins with the four characters %PDF.
                Assert.StartsWith("%PDF", File.ReadAllText(handed).Substring(0, 4));
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        // ヘルプ → バージョン情報 shows the product's name and version.
        [Fact]
        public void VersionDialogShowsTheProductAndVersion()
        {
            using (var sheet = new Sheet())
            {
                string shown = null;
                // Returning false keeps the timer polling until the dialog has opened.
                Sheet.Answering(() =>
                {
                    Form box = Sheet.Open("3DPartsDraw のバージョン情報");
                    if (box == null)
                        return false;
                    shown = box.Controls["productLabel"].Text + " " + box.Controls["versionLabel"].Text;
                    box.Close();
                    return true;
                }, () => sheet.Menu("バージョン情報ToolStripMenuItem"));
                Assert.Equal("3DPartsDraw バージョン 1.0.0.0", shown);
            }
        }
    }
}
