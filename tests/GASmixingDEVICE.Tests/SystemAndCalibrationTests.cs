/*
 * Checks navigation among the settings and calibration screens as a level 4 admin. Each screen
 * opened from a menu must be stored in its MotherClass field, must clear that field when it
 * closes, and must leave the screen that opened it visible. The tests also check that choosing
 * Slovenian relabels the screens, that the calibration date follows LastAutoCal.txt, and that a
 * failed validation leads to adjustment and back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    public class SystemAndCalibrationTests
    {
        static MotherClass Admin()
        {
            MotherClass mc = Ui.Start();
            mc.UserName = "admin";
            mc.LogInStatus = true;
            mc.UserLevel = 4;
            mc.RightsCaibration = true;
            mc.RightsUserManagment = true;
            return mc;
        }

        /// <summary>Clicks the button, checks the screen it opened, closes it and checks that it
        /// came back to the given screen. Some screens open a keypad on their first text box as
        /// they show: it gets an answer.</summary>
        static void OpenAndReturn(Form from, string button, Func<Form> opened)
        {
            // Cleared after the click, so an answer the screen did not use cannot reach a later
            // keypad.
            Ui.Answers.Enqueue("1");
            Ui.Click(from, button);
            Ui.Pump();
            Ui.Answers.Clear();
            Form screen = opened();
            Assert.True(screen != null && screen.Visible, button);
            screen.Close();
            Ui.Pump();
            // Closing the screen must set its field back to null.
            Assert.Null(opened());
            Assert.True(from.Visible && !from.IsDisposed, button);
        }

        [Fact]
        public void SystemSettingsOpensEachScreenAndComesBack()
        {
            MotherClass mc = Admin();
            mc.f5 = Ui.Show(new FormDeviceSettins(mc));
            Ui.Click(mc.f5, "buttonSystemSettings");
            Ui.Pump();
            Form system = mc.FormSystem;
            OpenAndReturn(system, "buttonLoginSettings", () => mc.FromLoginSettings);
            OpenAndReturn(system, "buttonTemperature", () => mc.FormTemperature);
            OpenAndReturn(system, "buttonPressure", () => mc.FormPreassure);
            OpenAndReturn(system, "buttonValidationSettings", () => mc.Formvalidationsettings);
            OpenAndReturn(system, "buttonSRBSettings", () => mc.FormSRBsettings);
            // The system screen is reused, not rebuilt, after each return.
            Assert.Same(system, mc.FormSystem);
            Ui.Click(system, "pictureBox5");
            Assert.Null(mc.FormSystem);
            Assert.True(mc.f5.Visible);
        }

        [Fact]
        public void ChoosingSloShowsTheMeasurementMenuInSlovenian()
        {
            MotherClass mc = Admin();
            mc.f5 = Ui.Show(new FormDeviceSettins(mc));
            Ui.Click(mc.f5, "buttonSystemSettings");
            Ui.Pump();
            Ui.Click(mc.FormSystem, "radioButtonSLO");
            // The choice takes effect at once: Language becomes SLO and the open screen's title is
            // already in Slovenian.
            Assert.Equal("SLO", mc.Language);
            Assert.Equal("Sistemske nastavitve", Ui.Get<Label>(mc.FormSystem, "label1").Text);
            mc.FormSystem.Close();
            mc.f5.Close();
            Ui.Pump();
            Ui.Click(mc.mScreen, "buttonMeasurements");
            Button adjustment = Ui.Get<Button>(mc.f2, "button1");
            // The menu opened afterwards also shows its buttons in Slovenian.
            Assert.True(Ui.Until(() => adjustment.Text == "Umerjanje O2"), adjustment.Text);
        }

        [Fact]
        public void CalibrationMenuOpensEachScreenAndReturnsToTheMeasurementMenu()
        {
            MotherClass mc = Admin();
            mc.f2 = Ui.Show(new FormBasic(mc));
            Ui.Click(mc.f2, "button1");
            Form cal = mc.f4;
            Label date = Ui.Get<Label>(cal, "labelDate");
            Assert.True(Ui.Until(() => date.Text == "14/12/2026 12:00:00"), date.Text);

            // Manual calibration opens f3, and its keypad is given an answer.
            Ui.Answers.Enqueue("1");
            Ui.Click(cal, "buttonManual");
            Ui.Pump();
            Ui.Answers.Clear();
            // Written before f3 closes, because closing f3 makes the calibration screen show the
            // date from the second line of this file.
            File.WriteAllText(Ui.AutoRun + "LastAutoCal.txt", "21.0\r\n15/12/2026 08:30:00\r\n2\r\n");
            mc.f3.Close();
            Assert.Null(mc.f3);
            Assert.True(Ui.Until(() => date.Text == "15/12/2026 08:30:00"), date.Text);

            OpenAndReturn(cal, "buttonTemperature", () => mc.FormTemperature);
            OpenAndReturn(cal, "buttonPressure", () => mc.FormPreassure);
            // Returning from the temperature and pressure screens must leave
            // ExtNavigationFromAutoCal false.
            Assert.False(mc.ExtNavigationFromAutoCal);
            Assert.Same(cal, mc.f4);
            Ui.Click(cal, "pictureBox5");
            Assert.Null(mc.f4);
            // Leaving the calibration screen clears f4 and NavigationFromMeasurements, and shows
            // the menu again.
            Assert.False(mc.NavigationFromMeasurements);
            Assert.True(mc.f2.Visible);
        }

        [Fact]
        public void AdjustmentAfterAFailedValidationReturnsToValidation()
        {
            MotherClass mc = Admin();
            mc.FormValidation = Ui.Show(new FormValidation(mc));
            // A failed check leaves the start button Tomato; the next click goes to adjustment.
            Ui.Get<Button>(mc.FormValidation, "buttonStart").BackColor = System.Drawing.Color.Tomato;
            Ui.Click(mc.FormValidation, "buttonStart");
            Ui.Pump();
            Assert.True(mc.f4 != null && mc.f4.Visible);
            Ui.Click(mc.f4, "pictureBox5");
            Assert.Null(mc.f4);
            // Leaving adjustment clears NavigationFromValidation and shows the validation screen
            // again.
            Assert.False(mc.NavigationFromValidation);
            Assert.True(mc.FormValidation.Visible);
        }
    }
}
