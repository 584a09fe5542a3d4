/*
 * Checks the SRB screens against the gas file. Menu sets the gas to 10 % O2 at 20 degC and starts
 * a fresh state. It writes an averaging window of 2 to SRBsetting.txt, grants both SRB rights at
 * user level 3, shows the menu and opens the screen with the given button. The first test follows
 * the average over that window. The second sets the single SRB criteria through the settings
 * screen, then reads the status label through valid runs, an error run and a run with unreadable
 * settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    /// <summary>SRB O2 and single SRB against the sensor stand-in.</summary>
    public class SrbTests
    {
        static MotherClass Menu(string button)
        {
            Ui.Gas("o2=10 temp=20");
            MotherClass mc = Ui.Start();
            // The file is written after Ui.Start has copied the seed files, so this value replaces
            // the seeded one.
            File.WriteAllText(Ui.AutoRun + "SRBsetting.txt", "2\n");
            mc.UserLevel = 3;
            mc.RightsSRB = mc.RightsSingleSRB = true;
            mc.f2 = Ui.Show(new FormBasic(mc));
            Ui.Click(mc.f2, button);
            return mc;
        }

        [Fact]
        public void SrbO2AveragesOverTheSavedWindow()
        {
            MotherClass mc = Menu("buttonSRB_meas");
            Label o2 = Ui.Get<Label>(mc.f19, "labelO2"), avg = Ui.Get<Label>(mc.f19, "labelO2avg");
            // With the gas steady at 10 %, the average settles at 10.00.
            Assert.True(Ui.Until(() => avg.Text == "10.00 %"), avg.Text);
            Ui.Gas("o2=20 temp=20");
            Assert.True(Ui.Until(() => o2.Text == "20.00 %"), o2.Text);
            // The first 20 % reading joins a window of two, giving (10 + 20) / 2 = 15.00 as soon
            // as the reading is shown.
            Assert.Equal("15.00 %", avg.Text);
            // Once both readings in the window are 20 %, the average is 20.00.
            Assert.True(Ui.Until(() => avg.Text == "20.00 %"), avg.Text);
            mc.f19.Close();
            mc.f2.Close();
        }

        [Fact]
        public void SingleSrbIsValidAfterX1StableReadingsAndFailsAfterT2()
        {
            MotherClass mc = Menu("buttonSingleSRBMeas");
            Form srb = mc.FormSRBsingle;
            Assert.True(Ui.Until(() => Ui.Get<PictureBox>(srb, "pictureBoxSettings").Visible));
            // The user takes a second over whatever the settings screen shows as it opens.
            Ui.ReadUntil = DateTime.Now.AddSeconds(1);
            Ui.Tap(srb, "pictureBoxSettings");
            Assert.True(Ui.Until(() => Form.ActiveForm == mc.FormSRBsettings));
            // Each entry names the suffix of the text box and the text typed on its keypad:
            // average 3, X1 2, Y1 0.05, T1 2, T2 6.
            foreach (var entry in new[] { "SRBaverage:3", "X1:2", "Y1:0.05", "T1:2", "T2:6" })
            {
                Ui.Answers.Enqueue(entry.Split(':')[1]);
                Ui.Focus(mc.FormSRBsettings, "textBox" + entry.Split(':')[0]);
            }
            Ui.Click(mc.FormSRBsettings, "pictureBoxSave");
            Assert.Equal("3", Ui.Read(Ui.AutoRun + "SRBsetting.txt").Trim());
            // The single SRB settings are saved as X1, Y1, T1 and T2, one per line. The \r
            // characters are removed so that either line ending passes.
            Assert.Equal("2\n0.05\n2\n6", Ui.Read(Ui.AutoRun + "SRBsettingSingle.txt").Trim().Replace("\r", ""));
            Ui.Tap(mc.FormSRBsettings, "pictureBox5");
            // The close icon clears mc.FormSRBsettings.
            Assert.True(Ui.Until(() => mc.FormSRBsettings == null));

            Label status = Ui.Get<Label>(srb, "labelStatus"), o2 = Ui.Get<Label>(srb, "labelO2");
            Ui.Gas("o2=20.95 temp=20");
            for (int run = 0; run < 2; run++)
            {
                // Start, then Repeat: each run counts its own stable readings.
                Ui.Click(srb, "buttonStart");
                Assert.True(Ui.Until(() => status.Text == "Measurement stabilization"), status.Text);
                // The status counts the stable readings, showing the first as - 1 OK, before the
                // run becomes valid at X1 = 2.
                Assert.True(Ui.Until(() => status.Text.EndsWith(" - 1 OK")), status.Text);
                Assert.True(Ui.Until(() => status.Text == "Measurement is valid"), status.Text);
                Assert.Equal("20.95 %", o2.Text);
                Assert.Equal("Repeat", Ui.Get<Button>(srb, "buttonStart").Text);
            }
            // Never X1 stable readings before T2 seconds: an error.
            File.WriteAllText(Ui.AutoRun + "SRBsettingSingle.txt", "20\n0.05\n1\n3\n");
            Ui.Click(srb, "buttonStart");
            Assert.True(Ui.Until(() => status.Text == "Measurement error"), status.Text);
            // A settings file that can't be read: Start says so and does not start.
            File.WriteAllText(Ui.AutoRun + "SRBsettingSingle.txt", "20\nabc\n1\n3\n");
            int shown = Ui.Messages.Count;
            Ui.Click(srb, "buttonStart");
            Assert.True(Ui.Until(() => Ui.Messages.Count > shown));
            // The button keeps its Repeat text from the last run, because Start began no new run.
            Assert.Equal("Repeat", Ui.Get<Button>(srb, "buttonStart").Text);
            srb.Close();
            mc.f2.Close();
        }
    }
}
