using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    /// <summary>
    /// Manual adjustment, the temperature and pressure offsets and the sensor check against the
    /// sensor stand-in (stubs/devices.py).
    /// </summary>
    public class CalibrationTests
    {
        [Fact]
        public void ManualAdjustmentSendsTheValuesAndKeepsTheSensorsReport()
        {
            Ui.Gas("o2=20.95 temp=21.5");
            MotherClass mc = Ui.Start();
            mc.RightsPrint = true;
            // The test expects an existing DisableMeasurements.txt to be gone once the adjustment
            // completes.
            File.WriteAllText(Ui.AutoRun + "DisableMeasurements.txt", "");
            // The calibration screen is created here because, once manual adjustment closes, the
            // test expects mc.f4 to be visible.
            mc.f4 = new FormAutoCAL(mc);
            mc.f3 = Ui.Show(new FormManualCAL(mc));
            // Each Ui.Type queues the text and focuses the box, so Ui's dialog timer answers the
            // keypad the box opens with that text.
            Ui.Type(mc.f3, "textBoxPreassure", "980");
            Ui.Type(mc.f3, "textBox0Phase", "59.5");
            Ui.Type(mc.f3, "textBox0Temp", "20");
            Ui.Type(mc.f3, "textBox2Phase", "28.25");
            Ui.Type(mc.f3, "textBox2Temp", "21");
            // Manual temperature compensation at its default.
            Ui.Click(mc.f3, "checkBox2");
            Ui.Click(mc.f3, "button1");
            // The record lists the values in the order they were typed. The pressure is
            // zero-padded to four digits (980 becomes 0980), and phases and temperatures get two
            // decimals. H goes with the humid type in the report, and M goes with the checked
            // manual compensation, followed by its temperature.
            Assert.Equal("Manual\nH\n0980\n59.50\n20.00\n28.25\n21.00\nM\n21.00\n", Ui.Read(Ui.AutoRun + "ManualCal.txt"));

            FormManualCAL form = mc.f3;
            Ui.Click(form, "buttonCalibrate");
            // Calibrate closes the form when it finishes, and the wait allows up to 15 seconds for
            // that.
            Assert.True(Ui.Until(() => form.IsDisposed, 15000));
            Assert.Contains("Manual adjustment compleated!", Ui.Messages);
            string report = Ui.Read(Ui.AutoRun + "CalibrationReport.txt");
            // Each typed value must reappear in the report with the same formatting, and the date
            // line carries today's date as dd.MM.yyyy.
            foreach (string line in new[] { "Calibration type: humid", "Calibration pressure: 980 hPa",
                "Phase at 0%: 59.50 deg at 20.00 degC", "Phase at 100%: 28.25 deg at 21.00 degC",
                "Temperature compensation: manual 21.00 degC", "Calibrated: " + DateTime.Now.ToString("dd.MM.yyyy") })
                Assert.Contains(line, report);
            // Exactly one copy of the report must be on the card, and the copy is identified by
            // its pressure line.
            string[] copies = Directory.GetFiles("\\Storage Card\\ECHO\\CalibrationReports");
            Assert.Single(copies);
            Assert.Contains("Calibration pressure: 980 hPa", Ui.Read(copies[0]));
            // LastAutoCal.txt must begin with 21.0 and today's date as dd/MM/yyyy, which is a
            // different date format from the report's.
            Assert.StartsWith("21.0\n" + DateTime.Now.ToString("dd/MM/yyyy"), Ui.Read(Ui.AutoRun + "LastAutoCal.txt"));
            Assert.False(File.Exists(Ui.AutoRun + "DisableMeasurements.txt"));
            Assert.True(mc.f4.Visible);

            // The calibration screen opens manual adjustment again; its print icon prints the report.
            mc.f3 = Ui.Show(new FormManualCAL(mc));
            // A new manual form loads its fields back from ManualCal.txt, so the pressure appears
            // as it was saved, still padded.
            Assert.Equal("0980", Ui.Get<TextBox>(mc.f3, "textBoxPreassure").Text);
            Ui.Click(mc.f3, "pictureBoxPrint");
            // The print icon points Printfilename at the report and opens the print screen f11,
            // which shows that text.
            Assert.Equal(Ui.AutoRun + "CalibrationReport.txt", mc.Printfilename);
            Assert.Contains("Phase at 0%: 59.50 deg", Ui.Get<TextBox>(mc.f11, "textBox1").Text);
            mc.f11.Close();

            // A report that can't be written to the card is said, and the screen stays.
            Directory.Delete("\\Storage Card\\ECHO\\CalibrationReports", true);
            // A plain file with the folder's name takes the folder's place, so writing the copy
            // there fails.
            File.WriteAllText("\\Storage Card\\ECHO\\CalibrationReports", "");
            // Only messages shown after this count are searched, so the success text from the
            // first run is not counted.
            int shown = Ui.Messages.Count;
            Ui.Click(mc.f3, "buttonCalibrate");
            Assert.True(Ui.Until(() => Ui.Messages.Count > shown, 15000));
            Assert.DoesNotContain("Manual adjustment compleated!", Ui.Messages.GetRange(shown, Ui.Messages.Count - shown));
            // On failure the form must stay open, whereas it closed on success.
            Assert.False(mc.f3.IsDisposed);
            mc.f3.Close();
        }

        [Fact]
        public void OffsetsComeFromTheReferenceAndAreLoadedAtStart()
        {
            Ui.Gas("temp=23.4 pressure=1008");
            MotherClass mc = Ui.Start();
            mc.FormSystem = new FormSystemSettings(mc);
            mc.FormTemperature = Ui.Show(new FormTemperatureOffset(mc));
            Label t = Ui.Get<Label>(mc.FormTemperature, "labelT1");
            // labelT1 shows the raw reading once the form has read it. labelT2 shows the reading
            // with the offset that was in force when the form opened.
            Assert.True(Ui.Until(() => t.Text == "23.4 °C"), t.Text);
            Assert.Equal("22.4 °C", Ui.Get<Label>(mc.FormTemperature, "labelT2").Text);
            Ui.Type(mc.FormTemperature, "textBox1", "25");
            Ui.Click(mc.FormTemperature, "pictureBoxSave");
            // TempOffset.txt holds the temperature offset and then the pressure offset: 25 - 23.4
            // = 1.6, with the pressure offset still 0.
            Assert.Equal("1.6\n0\n", Ui.Read(Ui.AutoRun + "TempOffset.txt"));
            Label calculated = Ui.Get<Label>(mc.FormTemperature, "labelT2");
            // After saving, the calculated label becomes 23.4 + 1.6 = 25.0.
            Assert.True(Ui.Until(() => calculated.Text == "25.0 °C"), calculated.Text);
            mc.FormTemperature.Close();
            // mc.FormSystem was set before the offset screen opened, and it must be visible once
            // that screen closes.
            Assert.True(mc.FormSystem.Visible);

            mc.FormPreassure = Ui.Show(new FormPressureOffset(mc));
            Label p = Ui.Get<Label>(mc.FormPreassure, "labelT1");
            Assert.True(Ui.Until(() => p.Text == "1008.0 mBar"), p.Text);
            Ui.Type(mc.FormPreassure, "textBox1", "1013");
            Ui.Click(mc.FormPreassure, "pictureBoxSave");
            // Saving 1013 against 1008 writes 5 on the second line and keeps 1.6 on the first.
            Assert.Equal("1.6\n5\n", Ui.Read(Ui.AutoRun + "TempOffset.txt"));
            mc.FormPreassure.Close();

            // The next start reads both offsets back and the readings carry them.
            mc = Ui.Restart();
            // Ui.Restart builds a new MotherClass on the files as they stand, so both offsets can
            // come only from TempOffset.txt.
            Assert.Equal(1.6, mc.TemperatureOffset, 6);
            Assert.Equal(5, mc.PressureOffset);
            mc.FormValidation = Ui.Show(new FormValidation(mc));
            Label shownT = Ui.Get<Label>(mc.FormValidation, "labelCurrentT"), shownP = Ui.Get<Label>(mc.FormValidation, "labelCurrentP");
            // The validation screen adds both offsets: 23.4 + 1.6 = 25.00 degC and 1008 + 5 = 1013
            // mBar.
            Assert.True(Ui.Until(() => shownT.Text == "25.00 °C" && shownP.Text == "1013 mBar"), shownT.Text + " " + shownP.Text);
            mc.FormValidation.Close();
        }

        [Fact]
        public void SensorCheckFailsToTheCalibrationScreenAndPassesAfterIt()
        {
            // The sensor reads 19.5 % O2, below the 20.95 reference that the settings set, so the
            // first check must fail.
            Ui.Gas("o2=19.5");
            MotherClass mc = Ui.Start();
            mc.UserLevel = 3;
            mc.RightsCaibration = true;
            mc.FormValidation = Ui.Show(new FormValidation(mc));
            // No settings yet: the settings screen writes them.
            Assert.Contains(Ui.Messages, m => m.StartsWith("Can't load default settings"));
            Ui.Click(mc.FormValidation, "pictureBoxSettings");
            FormValidationSettings settings = mc.Formvalidationsettings;
            Ui.Get<ComboBox>(settings, "comboBox1").SelectedIndex = 1;
            Ui.Type(settings, "textBoxMinutes", "0");
            Ui.Type(settings, "textBoxSeconds", "2");
            Ui.Type(settings, "textBoxVal1", "20.95");
            Ui.Type(settings, "textBoxAdj1", "0.5");
            Ui.Type(settings, "textBoxTol1", "1");
            Ui.Type(settings, "textBoxVal2", "10");
            Ui.Click(settings, "pictureBoxSave");
            // The saved record begins with the combo box index, the minutes, the seconds and the
            // two reference values, with 10 written as 10.00.
            Assert.StartsWith("1\n0\n2\n20.95\n10.00\n", Ui.Read(Ui.AutoRun + "ValidationSettings.txt"));
            // Closing the settings returns to the validation screen. It then shows point 1 with
            // its two bands, 0.50 and 1.00, and makes point 2 visible.
            Ui.Click(settings, "pictureBox5");
            RadioButton point1 = Ui.Get<RadioButton>(mc.FormValidation, "radioButtonPoint1");
            Assert.True(Ui.Until(() => point1.Text == "O2:20.95% +/- 0.50% +/- 1.00%"), point1.Text);
            Assert.True(Ui.Get<RadioButton>(mc.FormValidation, "radioButtonPoint2").Visible);

            Label o2 = Ui.Get<Label>(mc.FormValidation, "labelCurrentO2");
            Assert.True(Ui.Until(() => o2.Text == "19.50 %"), o2.Text);
            Button start = Ui.Get<Button>(mc.FormValidation, "buttonStart");
            Ui.Click(mc.FormValidation, "buttonStart");
            Assert.True(Ui.Until(() => start.Text == "Adjustment"), start.Text);
            Assert.Contains(Ui.Messages, m => m.StartsWith("Verification of point 20.95 failed!"));
            // The result shows the reading and its deviation from the reference: 19.50 - 20.95 =
            // -1.45, which lies beyond both bands.
            Assert.Equal("19.50% +/--1.45", Ui.Get<Label>(mc.FormValidation, "labelResult1").Text);
            Assert.True(Ui.Get<Label>(mc.FormValidation, "labelDeviation").Visible);
            // In its Adjustment state the button sets NavigationFromValidation and brings mc.f4 to
            // the front.
            Ui.Click(mc.FormValidation, "buttonStart");
            Assert.True(mc.NavigationFromValidation && Ui.Until(() => Form.ActiveForm == mc.f4));

            // Back from the calibration screen with the sensor adjusted.
            Ui.Gas("o2=20.8");
            mc.f4.Close();
            Ui.Show(mc.FormValidation);
            // Mono, after some earlier tests, keeps this form marked active under the one on top and
            // so reports no new activation: raise it as the window manager would.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mc.FormValidation, new object[] { EventArgs.Empty });
            // Setting up again on activation moves the button to the second check.
            Assert.True(Ui.Until(() => start.Text == "2. Check start"), start.Text);
            Assert.True(Ui.Until(() => o2.Text == "20.80 %"), o2.Text);
            Ui.Click(mc.FormValidation, "buttonStart");
            Label progress = Ui.Get<Label>(mc.FormValidation, "labelProgress");
            // The check runs for the 2 seconds set in the settings, until the progress label shows
            // OK.
            Assert.True(Ui.Until(() => progress.Text == "OK"), progress.Text);
            Assert.Equal("End check", start.Text);
            Assert.Contains("Verification of reference point 20.95 was successful", Ui.Messages);
            Ui.Click(mc.FormValidation, "buttonStart");
            // End check closes the screen and clears mc.FormValidation.
            Assert.Null(mc.FormValidation);
        }
    }
}
