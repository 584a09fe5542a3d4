/*
 * Checks that what the devices report reaches the screens: the simple O2 label follows the O2
 * given, with two decimals, and the battery value selects which battery picture FormBasic shows.
 */
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    /// <summary>
    /// The program against the device stand-ins (stubs/devices.py), whose gas comes from the state
    /// file that tests/run.sh names in DEVICE_STATE.
    /// </summary>
    public class SerialTests
    {
        [Fact]
        public void SimpleO2ShowsTheSensorsGasAndFollowsIt()
        {
            Ui.Gas("o2=20.95 temp=21.5");
            MotherClass mc = Ui.Start();
            mc.TemperatureOffset = 0;
            mc.RightsSimpleO2 = true;
            mc.f2 = Ui.Show(new FormBasic(mc));
            Ui.Click(mc.f2, "button2");
            Label o2 = Ui.Get<Label>(mc.f15, "labelO2");
            // The label is rewritten on each reading, so it moves from 20.95 to "O2: 5.50 %" once
            // the O2 changes.
            Assert.True(Ui.Until(() => o2.Text == "O2: 20.95 %"), o2.Text);
            Ui.Gas("o2=5.5 temp=21.5");
            Assert.True(Ui.Until(() => o2.Text == "O2: 5.50 %"), o2.Text);
            mc.f15.Close();
            mc.f2.Close();
        }

        [Fact]
        public void BatteryIconFollowsTheBatteryUnit()
        {
            Ui.Gas("battery=2800");
            MotherClass mc = Ui.Start();
            mc.f2 = Ui.Show(new FormBasic(mc));
            // With battery=2800 the second battery picture shows, and the charging picture stays
            // hidden.
            Assert.True(Ui.Until(() => Ui.Get<PictureBox>(mc.f2, "pictureBoxBatery2").Visible));
            Assert.False(Ui.Get<PictureBox>(mc.f2, "pictureBoxCharging").Visible);
            mc.f2.Close();
        }
    }
}
