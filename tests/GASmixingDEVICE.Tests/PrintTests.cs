/*
 * Checks that print jobs reach the printer. Each test opens the print form on a file, clicks Print
 * and waits for a new PDF in PdfDir whose text, compared as words line by line, matches the file.
 * PDFs that existed before the click are skipped, and a matched PDF is deleted, so one job cannot
 * satisfy a later test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    public class PrintTests
    {
        // cups-pdf (stubs/printer.sh) writes each job of root into ~/PDF.
        static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>Clicks Print on the open print form and waits for a new PDF whose text is the
        /// file's text (words compared line by line, blank lines left out); returns its pages.</summary>
        static int PrintAndFindPdf(MotherClass mc, string file)
        {
            Directory.CreateDirectory(PdfDir);
            var before = Directory.GetFiles(PdfDir);
            Ui.Click(mc.f11, "buttonPrint");
            string want = Words(File.ReadAllText(file));
            int pages = 0;
            Assert.True(Ui.Until(() => Directory.GetFiles(PdfDir).Except(before).Any(p =>
            {
                string text = Run("pdftotext", "-layout \"" + p + "\" -");
                // pdftotext ends each page with a form feed, so the count of \f characters is the
                // page count. Any stops at the first match, so pages holds the value from the
                // matching PDF.
                pages = text.Count(c => c == '\f');
                if (Words(text) != want)
                    return false;
                File.Delete(p);
                return true;
            }), 60000), "no PDF with the text of " + file);
            return pages;
        }

        // The PDF's font sets "fi" and "fl" as ligature glyphs.
        static string Words(string text)
        {
            return string.Join("\n", text.Replace("\uFB01", "fi").Replace("\uFB02", "fl").Split('\n', '\f').Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l != ""));
        }

        static string Run(string exe, string args)
        {
            var p = Process.Start(new ProcessStartInfo(exe, args) { RedirectStandardOutput = true, UseShellExecute = false });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        [Fact]
        public void UserListPrintsToThePrinter()
        {
            MotherClass mc = Ui.Start();
            mc.f6 = Ui.Show(new FormRemoteControl(mc));
            Ui.Click(mc.f6, "pictureBox1");
            Assert.True(Ui.Until(() => mc.f11 != null && mc.f11.Visible));
            Assert.Contains("admin", Ui.Get<System.Windows.Forms.TextBox>(mc.f11, "textBox1").Text);
            PrintAndFindPdf(mc, Ui.AutoRun + "PrintUsers.txt");
            // FormAddProduct shows the kept print form again with another file.
            mc.Printfilename = Ui.AutoRun + "Users.txt";
            mc.f11.Show();
            Assert.StartsWith("admin", Ui.Get<System.Windows.Forms.TextBox>(mc.f11, "textBox1").Text);
            Ui.Click(mc.f11, "buttonBack");
            // buttonBack clears f11.
            Assert.Null(mc.f11);
        }

        [Fact]
        public void LongReportPrintsOnSeveralPages()
        {
            MotherClass mc = Ui.Start();
            string report = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\R1.txt";
            File.WriteAllLines(report, Enumerable.Range(1, 150).Select(i => "O2 line " + i + " : " + (i * 0.1).ToString("0.0") + "%"));
            mc.f5 = Ui.Show(new FormDeviceSettins(mc));
            Ui.Get<System.Windows.Forms.TextBox>(mc.f5, "textBox1").Text = "R1.txt";
            // textBox1 names the report in the text folder, and pictureBox2 opens the print form
            // on it.
            Ui.Click(mc.f5, "pictureBox2");
            Ui.Pump();
            Assert.True(PrintAndFindPdf(mc, report) > 1);
            File.Delete(report);
            // Printing after the file is deleted gives "No files found", so Print reads the file
            // when it is clicked, not when the form opens.
            Ui.Click(mc.f11, "buttonPrint");
            Assert.Contains(Ui.Messages, m => m.StartsWith("No files found"));
        }
    }
}
