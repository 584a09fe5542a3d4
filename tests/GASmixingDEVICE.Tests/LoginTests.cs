/*
 * Checks settings loaded at start and the login flow from the main screen. It covers a full
 * administrator session, lockout after wrong passwords, idle logout, logout, an unknown name, and
 * the SRB measurement opened from login with no user. Names and passwords go in through the keypad
 * queue Ui.Answers. Each test then reads form visibility, MotherClass fields and the collected
 * messages.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    public class LoginTests
    {
        /// <summary>Starts as Main does (the main screen shown), which shows the login screen.</summary>
        static MotherClass StartAtLogin()
        {
            MotherClass mc = Ui.Start();
            Ui.Show(mc.mScreen);
            // The main screen hides itself and shows mc.login, so the wait checks both.
            Assert.True(Ui.Until(() => mc.login != null && mc.login.Visible && !mc.mScreen.Visible));
            return mc;
        }

        /// <summary>
        /// Each text is queued before its box is focused, since focusing opens the keypad that
        /// takes the next answer; Pump lets the login click finish.
        /// </summary>
        static void LogIn(MotherClass mc, string name, string password)
        {
            Ui.Answers.Enqueue(name);
            Ui.Focus(mc.login, "textBoxUser");
            Ui.Answers.Enqueue(password);
            Ui.Focus(mc.login, "textBoxPassword");
            Ui.Click(mc.login, "buttonLogin");
            Ui.Pump();
        }

        /// <summary>Waits until the main screen names the user: it sets itself up when it is activated.</summary>
        static bool Names(MotherClass mc, string name)
        {
            return Ui.Until(() => Ui.Get<Label>(mc.mScreen, "labelUser").Text == name);
        }

        [Fact]
        public void StartLoadsTheSavedSettings()
        {
            Ui.Start();
            // Files written after Ui.Start are read only by the new MotherClass that Ui.Restart
            // builds.
            File.WriteAllText(Ui.AutoRun + "LoginSettings.txt", "5\n60\nFalse\nTrue\nTrue\n---\n");
            File.WriteAllText(Ui.AutoRun + "TempOffset.txt", (-0.5).ToString() + "\n" + (2.5).ToString() + "\n");
            // The third line, 3, sets Decimal_places.
            File.WriteAllText(Ui.AutoRun + "LastAutoCal.txt", "21.0\n14/12/2026 12:00:00\n3\n");
            MotherClass mc = Ui.Restart();
            // Max_Login_Atempts and Logout_timespan come from the first two lines of
            // LoginSettings.txt.
            Assert.Equal(5, mc.Max_Login_Atempts);
            Assert.Equal(60, mc.Logout_timespan);
            Assert.True(mc.SRB_Measuremetns_NoLoginRequired && mc.Hide_Unavailable_Items);
            Assert.Equal(-0.5, mc.TemperatureOffset);
            Assert.Equal(2.5, mc.PressureOffset);
            Assert.Equal(3, mc.Decimal_places);
            Assert.Equal("Owner", mc.Owner);
            Assert.Equal("/", mc.ApxCartridges3);
            Assert.Equal("ANG", mc.Language);
        }

        [Fact]
        public void AdministratorLogsInAndReachesEachScreen()
        {
            MotherClass mc = StartAtLogin();
            LogIn(mc, "admin", "Admin#2026");
            // The administrator account gets level 4 and every right checked here.
            Assert.True(mc.LogInStatus && mc.RightsSensorCheck && mc.RightsChangeO2concetration);
            Assert.Equal(4, mc.UserLevel);
            Assert.True(Ui.Until(() => mc.mScreen.Visible && !mc.login.Visible));
            Assert.True(Names(mc, "admin"), Ui.Get<Label>(mc.mScreen, "labelUser").Text);

            // Each menu button hides the main screen behind its form; closing that form clears its
            // field and shows the main screen again.
            Ui.Click(mc.mScreen, "buttonMeasurements");
            Assert.True(mc.f2.Visible && !mc.mScreen.Visible);
            mc.f2.Close();
            Assert.True(Ui.Until(() => mc.mScreen.Visible && mc.f2 == null));

            Ui.Click(mc.mScreen, "buttonSettings");
            Assert.True(mc.f5.Visible);
            mc.f5.Close();
            Assert.True(Ui.Until(() => mc.mScreen.Visible && mc.f5 == null));

            Ui.Click(mc.mScreen, "buttonUser");
            Assert.True(mc.FormPasswordChange1.Visible);
            mc.FormPasswordChange1.Close();
            Assert.True(Ui.Until(() => mc.mScreen.Visible && mc.FormPasswordChange1 == null));

            Ui.Click(mc.mScreen, "buttonSensorCheck");
            Assert.True(mc.FormValidation.Visible);
            mc.FormValidation.Close();
            Assert.True(Ui.Until(() => mc.mScreen.Visible && mc.FormValidation == null));
        }

        [Fact]
        public void ThirdWrongPasswordLocksTheName()
        {
            MotherClass mc = StartAtLogin();
            LogIn(mc, "admin", "wrong");
            LogIn(mc, "admin", "wrong");
            // After the second failure one attempt remains, so three are allowed in all.
            Assert.Equal("Wrong password. Remaining attempts: 1", Ui.Messages[1]);
            LogIn(mc, "admin", "wrong");
            // The third failure writes the name to BlockedUsers.txt.
            Assert.Equal("admin", File.ReadAllText(Ui.AutoRun + "BlockedUsers.txt").Trim());
            LogIn(mc, "admin", "Admin#2026");
            // The right password is then refused; Messages[2] holds the text of the third failure.
            Assert.Equal("This user is locked", Ui.Messages[3]);
            Assert.False(mc.LogInStatus);
        }

        [Fact]
        public void IdleUserIsLoggedOut()
        {
            MotherClass mc = StartAtLogin();
            LogIn(mc, "admin", "Admin#2026");
            // The main screen starts its idle check as it names the user.
            Assert.True(Names(mc, "admin"));
            // Set only after Names, since the idle check starts when the user is named; a timespan
            // of 1 then runs out within the 5000 ms wait, even with f2 open.
            mc.Logout_timespan = 1;
            Ui.Click(mc.mScreen, "buttonMeasurements");
            Assert.True(Ui.Until(() => mc.UserName == null && mc.login.Visible, 5000));
            // Logout closes f2, hides the main screen and clears UserName and LogInStatus.
            Assert.True(mc.f2 == null && !mc.mScreen.Visible && !mc.LogInStatus);
        }

        [Fact]
        public void LogOutReturnsToLogin()
        {
            MotherClass mc = StartAtLogin();
            LogIn(mc, "admin", "Admin#2026");
            Ui.Click(mc.mScreen, "buttonLogOut");
            Assert.True(Ui.Until(() => mc.login.Visible && !mc.mScreen.Visible));
            Assert.Null(mc.UserName);
        }

        [Fact]
        public void UnknownNameIsRefused()
        {
            MotherClass mc = StartAtLogin();
            LogIn(mc, "nobody", "Admin#2026");
            Assert.Equal("Username Not Valid", Ui.Messages[0]);
            Assert.True(mc.login.Visible && !mc.LogInStatus);
        }

        [Fact]
        public void SingleSrbWithoutLoginReturnsToLogin()
        {
            MotherClass mc = Ui.Start();
            // The no-login flag is set before the main screen shows login, and buttonSRB then
            // opens FormSRBsingle.
            mc.SRB_Measuremetns_NoLoginRequired = true;
            Ui.Show(mc.mScreen);
            Assert.True(Ui.Until(() => mc.login != null && mc.login.Visible));
            Ui.Click(mc.login, "buttonSRB");
            Assert.True(mc.NavigationFromLOGIN && mc.FormSRBsingle.Visible && !mc.login.Visible);
            mc.FormSRBsingle.Close();
            // Closing the SRB form clears NavigationFromLOGIN and shows login again; the second
            // click shows the path can repeat.
            Assert.True(Ui.Until(() => mc.login.Visible && !mc.NavigationFromLOGIN));
            Ui.Click(mc.login, "buttonSRB");
            Assert.True(mc.FormSRBsingle.Visible && !mc.login.Visible);
        }
    }
}
