using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    /// <summary>
    /// Measurement jobs of the measurement menu against the sensor stand-in.
    /// </summary>
    public class MeasurementTests
    {
        /// <summary>
        /// This is the folder of the text reports. The third line of Counter.txt names a report
        /// file in it.
        /// </summary>
        const string Txt = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\";

        static MotherClass Menu()
        {
            MotherClass mc = Ui.Start();
            mc.TemperatureOffset = 0;
            mc.UserName = "op";
            mc.LogInStatus = true;
            mc.RightsBlister = mc.RightsSimpleO2 = mc.RightsAddProduct = mc.RightsPrint = true;
            mc.f2 = Ui.Show(new FormBasic(mc));
            return mc;
        }

        /// <summary>Taps the O2 value on pocket i of the blister drawing and waits until its measurement ends.</summary>
        static void MeasurePocket(Form blister, int i)
        {
            // The pocket values are labels drawn in panel1. The tap goes to the centre of label
            // i's bounds, taken as panel1 coordinates.
            Rectangle value = Ui.Get<Label[]>(blister, "labelConcO2")[i].Bounds;
            Ui.Tap(Ui.Get<Panel>(blister, "panel1"), new Point(value.X + value.Width / 2, value.Y + value.Height / 2));
            // The start button is disabled while a pocket is measured. Waiting first for it to
            // disable, then for it to enable again (up to 40 s), covers the whole measurement.
            Assert.True(Ui.Until(() => !Ui.Get<Button>(blister, "buttonStart").Enabled));
            Assert.True(Ui.Until(() => Ui.Get<Button>(blister, "buttonStart").Enabled, 40000));
        }

        [Fact]
        public void BlisterAnalysisWritesTxtAndPdfReports()
        {
            Ui.Gas("o2=2.0 temp=21.5");
            MotherClass mc = Menu();
            File.WriteAllText(Ui.AutoRun + "MedicalBase.txt", "B1\nTablet\n5;3\n2;1\nON\n");
            string[] info = File.ReadAllLines(Ui.AutoRun + "DeviceInfo.txt");
            // The two DeviceInfo.txt entries are set to known texts, which the PDF must show as
            // labels.
            info[6] = "Apx2";
            info[7] = "Apx3";
            File.WriteAllLines(Ui.AutoRun + "DeviceInfo.txt", info);
            Ui.Click(mc.f2, "buttonSingle");
            Form f = mc.f10;
            ComboBox codes = Ui.Get<ComboBox>(f, "sifraComboBox");
            Assert.True(Ui.Until(() => codes.Items.Count > 0));
            codes.SelectedIndex = 0;
            // An empty control number is refused with Try again, and the next Focus opens the
            // keypad again for K7.
            Ui.Answers.Enqueue("");
            Ui.Focus(f, "textBoxKontrolnaSt");
            Assert.Equal("Try again", Ui.Messages[Ui.Messages.Count - 1]);
            Ui.Answers.Enqueue("K7");
            Ui.Focus(f, "textBoxKontrolnaSt");
            // Start begins the first series, where pockets 0 and 1 read 2.0 and 1.5. The second
            // Start begins a series that reads 4.0 and 3.0.
            Ui.Click(f, "buttonStart");
            MeasurePocket(f, 0);
            Ui.Gas("o2=1.5 temp=21.5");
            MeasurePocket(f, 1);
            Ui.Click(f, "buttonStart");
            Ui.Gas("o2=4.0 temp=21.5");
            MeasurePocket(f, 0);
            Ui.Gas("o2=3.0 temp=21.5");
            MeasurePocket(f, 1);
            // The PDF's progress bar, seen while the report is written. The abort icon is tapped
            // on the first report: it closes, and the analysis stays open to be saved again.
            int bar = 0;
            bool aborted = false;
            // The timer ticks inside the message loop that runs while Back writes the report, so
            // it can see the progress form while the report is in progress.
            var watch = new Timer { Interval = 20 };
            watch.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is FormProgressReport && o.Visible)
                    {
                        bar = Ui.Get<Label>(o, "progressLabel").Width;
                        // is_active is Mono's flag that the form has been activated, and the tap
                        // waits for it so that it reaches a live window.
                        if (!aborted && Ui.Get<bool>(o, "is_active"))
                        {
                            aborted = true;
                            Ui.Tap(o, "pictureBox5");
                        }
                    }
            };
            watch.Start();
            Ui.Click(f, "buttonBack");
            Assert.True(aborted);
            Assert.True(Ui.Until(() => !Application.OpenForms.Cast<Form>().Any(o => o is FormProgressReport && o.Visible)));
            Ui.Pump(3000);
            // After the abort, mc.f10 still holds the same analysis form.
            Assert.Same(f, mc.f10);
            Ui.Click(f, "buttonBack");
            // The second Back finishes the reports, clears mc.f10 and returns to the menu. The
            // collected messages become the failure text.
            Assert.True(Ui.Until(() => mc.f10 == null && mc.f2.Visible, 30000), string.Join("|", Ui.Messages));
            watch.Dispose();
            Assert.Equal(8 * 35, bar);
            string[] counter = File.ReadAllLines(Ui.AutoRun + "Counter.txt");
            // Four pockets were measured, and the first two lines of Counter.txt must both read 4.
            Assert.Equal(new[] { "4", "4" }, new[] { counter[0], counter[1] });
            string txt = Ui.Read(Txt + counter[2] + ".txt");
            Assert.Contains("|   1    | 2.00   ||   1    | 4.00   |", txt);
            Assert.Contains("|   2    | 1.50   ||   2    | 3.00   |", txt);
            // Each series averages its pockets: (2.00 + 1.50) / 2 = 1.75 and (4.00 + 3.00) / 2 =
            // 3.50. The overall value, (1.75 + 3.50) / 2 = 2.625, is shown as 2.63.
            Assert.Contains("|  AVG   | 1.75   ||  AVG   | 3.50   |", txt);
            Assert.Contains("Average Value: 2.63%", txt);
            // pdftotext must be on the path. -layout keeps the columns, and the trailing - sends
            // the text to standard output, which Run returns.
            string pdf = Run("pdftotext", "-layout \"/Storage Card/ECHO/BlistO2data/Pdf/" + counter[2] + ".pdf\" -");
            Assert.Contains("1.75", pdf);
            Assert.Contains("Apx2:\nApx3:", pdf);
            Assert.Contains("Average Value: 2.63 %", pdf);
        }

        [Fact]
        public void MenuPreviewsAndPrintsTheLastReportAndReturnsToTheMainScreen()
        {
            MotherClass mc = Menu();
            File.WriteAllText(Txt + "K1-B1.txt", "O2 pocket 1: 1.50%\n");
            // The third line, K1-B1, selects the report that the preview and print icons show.
            File.WriteAllText(Ui.AutoRun + "Counter.txt", "2\n2\nK1-B1\n");
            string preview = null;
            // Click does not return until the preview closes, so the timer reads the preview's
            // text and taps its close icon from within the message loop.
            var watch = new Timer { Interval = 50 };
            watch.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is ReportViewer && o.Visible)
                    {
                        preview = Ui.Get<TextBox>(o, "textBox1").Text;
                        Ui.Click(o, "pictureBox4");
                        return;
                    }
            };
            watch.Start();
            Ui.Click(mc.f2, "pictureBoxPreview");
            watch.Dispose();
            // The preview indents each line by two spaces, while the print screen below shows the
            // file unchanged.
            Assert.Contains("  O2 pocket 1: 1.50%", preview);
            Ui.Click(mc.f2, "pictureBoxPrint");
            Assert.True(mc.f11.Visible);
            Assert.Equal("O2 pocket 1: 1.50%\n", Ui.Get<TextBox>(mc.f11, "textBox1").Text);
            Ui.Click(mc.f11, "buttonBack");
            int closing = 0;
            // The test counts Closing to check that the exit icon closes the menu exactly once.
            mc.f2.Closing += (s, e) => closing++;
            Ui.Click(mc.f2, "pictureBox4");
            // The exit icon clears mc.f2 and brings back the main screen.
            Assert.True(mc.f2 == null && Ui.Until(() => mc.mScreen.Visible));
            Assert.Equal(1, closing);
        }

        [Fact]
        public void ProductsOfEachKindAreAddedUpdatedPrintedAndDeleted()
        {
            MotherClass mc = Menu();
            Ui.Click(mc.f2, "buttonADD");
            Form f = mc.FormAdd;
            // radio button, base file, print file, criteria boxes, the record the form writes
            var kinds = new[]
            {
                new[] { "radioButton1", "MedicalBase", "PrintMedical", "11\nNew\n1.5;2.5\n3;2\nON\n", "textBoxKrit1", "textBoxKrit2" },
                new[] { "radioButton2", "VialsBase", "PrintVials", "11\nNew\n1.5;2.5\n3.5;4.5\n%;%\n3;2\n5.5\nON\n", "textBoxKritVialAir1", "textBoxKritVialAir2", "textBoxKritVialSub1", "textBoxKritVialSub2", "textBoxSalinity" },
                new[] { "radioButton3", "TubesBase", "PrintTubes", "11\nNew\n1.5;2.5\n3;2\nON\n", "textBoxKrit1", "textBoxKrit2" },
                new[] { "radioButton4", "CartridgeBase", "PrintCartridge", "11\nNew\n1.5;2.5\n%\n3;2\n3.5\nON\n", "textBoxKritVialSub1", "textBoxKritVialSub2", "textBoxSalinity" },
            };
            foreach (string[] kind in kinds)
            {
                string file = Ui.AutoRun + kind[1] + ".txt";
                // a record before it whose name is the code: only a record's first line is its code
                string before = kind[3].Replace("11\nNew", "9\n11");
                File.WriteAllText(file, before);
                Ui.Click(f, kind[0]);
                Ui.Type(f, "textBoxSifra", "11");
                Ui.Type(f, "textBoxNaziv", "Old");
                // The criteria boxes get 1.5, 2.5, 3.5 and so on from i - 2.5 for i = 4, 5, 6,
                // which matches the numbers in the expected record.
                for (int i = 4; i < kind.Length; i++)
                    Ui.Type(f, kind[i], (i - 2.5).ToString());
                Ui.Type(f, "textBoxHorizontalno", "3");
                Ui.Type(f, "textBoxVertikalno", "2");
                Ui.Click(f, "buttonSave");
                // A new code appends a record with the name Old.
                Assert.Equal(before + kind[3].Replace("New", "Old"), Ui.Read(file));
                Ui.Type(f, "textBoxSifra", "11");
                Ui.Type(f, "textBoxNaziv", "New");
                Ui.Click(f, "buttonSave");
                // Saving code 11 again replaces its record in place instead of adding a second
                // one.
                Assert.Equal(before + kind[3], Ui.Read(file));
                Ui.Click(f, "pictureBoxPrint");
                // Each kind prints its own print file, and that file holds the code.
                Assert.Equal(Ui.AutoRun + kind[2] + ".txt", mc.Printfilename);
                Assert.True(mc.f11.Visible);
                Assert.Contains("11", Ui.Read(mc.Printfilename));
                Assert.Contains("New", Ui.Get<TextBox>(mc.f11, "textBox1").Text);
                Ui.Type(f, "textBoxSifra", "11");
                Ui.Click(f, "button1");
                // button1 deletes the record with code 11 and leaves the seed record as it was.
                Assert.Equal(before, Ui.Read(file));
            }
            // Each of the four deletions shows Product deleted once.
            Assert.Equal(4, Ui.Messages.FindAll(m => m == "Product deleted").Count);
        }

        [Fact]
        public void SimpleO2ShowsHpaAndTheAverageAndLogsToTheUsbStick()
        {
            Ui.Gas("o2=21.0 temp=21.5 pressure=1013");
            MotherClass mc = Menu();
            Ui.Click(mc.f2, "button2");
            Form f = mc.f15;
            // An empty averaging count falls back to 1.
            Ui.Type(f, "textBoxAVG", "");
            Assert.Equal("1", Ui.Get<TextBox>(f, "textBoxAVG").Text);
            Ui.Type(f, "textBoxAVG", "2");
            Label o22 = Ui.Get<Label>(f, "labelO22"), avg = Ui.Get<Label>(f, "labelO2avg");
            Assert.True(Ui.Until(() => o22.Text == "O2: 8.816 mg/l"), o22.Text);
            Ui.Click(f, "checkBoxUnits2");
            // Clicking checkBoxUnits2 switches the second value from mg/l to hPa.
            Assert.True(Ui.Until(() => o22.Text == "O2: 207.33 hPa"), o22.Text);
            Assert.True(Ui.Until(() => avg.Text == "O2[avg]: 21.00 %"), avg.Text);
            Ui.Gas("o2=5.0 temp=21.5 pressure=1013");
            // With an averaging count of 2, the average becomes (21.00 + 5.00) / 2 = 13.00.
            Assert.True(Ui.Until(() => avg.Text == "O2[avg]: 13.00 %"), avg.Text);
            Assert.True(Ui.Until(() => o22.Text == "O2: 49.37 hPa"), o22.Text);
            // Log every second to the USB stick.
            Ui.Click(f, "checkBox4");
            Ui.Click(f, "radioButton1");
            // The log file name is today's date as ddMMyyyy followed by Log.txt.
            string log = "\\Hard Disk\\" + DateTime.Now.ToString("ddMMyyyy") + "Log.txt";
            // The line carries the O2 value twice in % and twice in hPa, then the temperature and
            // the pressure, each padded to a fixed width.
            Assert.True(Ui.Until(() => File.Exists(log) && Ui.Read(log).Contains(";  5.00;     %;    5.00;     %; 49.37;    hPa;   49.37;    hPa;   21.5;   1013.0;")), log);
            Assert.Contains("TYPE OF MEASUREMENT: Simple O2 trace", Ui.Read(log));
            // A log that cannot be written (here a folder that is not on the stick) is reported
            // and logging stops.
            Ui.Click(f, "radioButton2");
            Ui.Type(f, "textBoxFilename", "no/log");
            Ui.Click(f, "radioButton1");
            // On failure the form turns logging off by checking radioButton2 again.
            Assert.True(Ui.Until(() => Ui.Get<RadioButton>(f, "radioButton2").Checked));
            Assert.True(Ui.Until(() => Ui.Messages.Contains(" USB key not found!\n Please insert the USB key and\n re-activate data logging!")));
            Ui.Pump(1500);
            Ui.Click(f, "pictureBox4");
            // The close icon clears mc.f15 and shows the menu again.
            Assert.True(mc.f15 == null && mc.f2.Visible);
        }

        static string Run(string exe, string args)
        {
            // Standard output is read to the end before WaitForExit, so a large output cannot fill
            // the pipe and stall both processes.
            var p = Process.Start(new ProcessStartInfo(exe, args) { RedirectStandardOutput = true, UseShellExecute = false });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }
}
