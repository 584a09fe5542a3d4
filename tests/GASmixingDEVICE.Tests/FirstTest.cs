/*
 * Gives an operator only simple O2 rights and checks that the menu enables and labels that button
 * but disables the single-measurement one.
 */
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    public class MeasurementMenuTests
    {
        [Fact]
        public void MenuOffersOnlyWhatTheUserMayDo()
        {
            MotherClass mc = Ui.Start();
            mc.UserName = "op";
            mc.RightsSimpleO2 = true;
            mc.f2 = Ui.Show(new FormBasic(mc));
            Assert.True(Ui.Get<Button>(mc.f2, "button2").Enabled);
            Assert.False(Ui.Get<Button>(mc.f2, "buttonSingle").Enabled);
            Assert.Equal("Simple O2 trace", Ui.Get<Button>(mc.f2, "button2").Text);
        }
    }
}
