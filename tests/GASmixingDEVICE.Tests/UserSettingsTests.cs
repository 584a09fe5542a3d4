/*
 * Tests user administration on Users.txt, a file of 19-line records. Each record holds the name,
 * first name, surname, password, level, 13 rights in the order of Rights, and one last line. LogIn
 * copies a record into MotherClass the way a login would, and Record reads a record back. The
 * tests drive the user, matrix, blocked-user, password, login-settings and device-settings screens
 * and check the files they write. Modal screens are handled by OnShown, whose timer must be set up
 * before the click that shows the screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    public class UserSettingsTests
    {
        const string Users = Ui.AutoRun + "Users.txt";
        static readonly string[] Rights = { "RightsUserManagment", "RightsCaibration", "RightsPrint", "RightsAddProduct", "RightsSimpleO2",
            "RightsSRB", "RightsBlister", "RightsVial", "RightsTube", "RightsSingleSRB", "RightsSensorCheck", "RightsCartridges", "RightsChangeO2concetration" };

        static string[] Record(string name)
        {
            string[] l = File.ReadAllLines(Users);
            return l.Skip(19 * Array.IndexOf(l.Where((x, i) => i % 19 == 0).ToArray(), name)).Take(19).ToArray();
        }

        /// <summary>Sets mc from the user's Users.txt record, as a login does.</summary>
        static MotherClass LogIn(MotherClass mc, string name)
        {
            string[] r = Record(name);
            mc.UserName = name;
            mc.UserLevel = int.Parse(r[4]);
            // Each right is set by field name through reflection; bool.Parse reads "True" or
            // "False".
            for (int k = 0; k < 13; k++)
                typeof(MotherClass).GetField(Rights[k]).SetValue(mc, bool.Parse(r[5 + k]));
            return mc;
        }

        static string[] Boxes(Form f)
        {
            return Enumerable.Range(5, 13).Select(k => Ui.Get<CheckBox>(f, "checkBox" + k).Checked.ToString()).ToArray();
        }

        /// <summary>Does the step on the modal form of type T once it is shown (until it returns true).</summary>
        static void OnShown<T>(Func<T, bool> step) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread even while a modal form is open, so
            // step runs against the shown form.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // A false return from step keeps the timer polling; true disposes it.
                if (f != null && step(f))
                    timer.Dispose();
            };
            timer.Start();
        }

        static void Pick<T>(string report) where T : Form
        {
            OnShown<T>(b =>
            {
                ListView lv = Ui.Get<ListView>(b, "listView1");
                lv.FocusedItem = lv.Items.Cast<ListViewItem>().First(i => i.Text == report);
                // OnItemActivate is protected, so it is called through reflection. This acts as
                // activating the focused item, the one whose text is the report name.
                typeof(ListView).GetMethod("OnItemActivate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lv, new object[] { EventArgs.Empty });
                return true;
            });
        }

        static string Preview<T>(Form form, string button) where T : Form
        {
            string text = null;
            OnShown<T>(v =>
            {
                text = Ui.Get<TextBox>(v, "textBox1").Text;
                // The viewer can appear before its text is loaded, so a false return keeps polling
                // until the text arrives. Every report used here contains "report".
                if (!text.Contains("report"))
                    return false;
                v.Close();
                return true;
            });
            // OnShown is set up first because this click returns only when the viewer closes.
            Ui.Click(form, button);
            return text;
        }

        [Fact]
        public void AdminSetsMatrixAddsUpdatesDeletesAndPrintsUsers()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            // admin's first name and surname are user names added below: only a record's first line names its user
            string[] seed = File.ReadAllLines(Users);
            seed[1] = "tech1";
            seed[2] = "oper1";
            File.WriteAllLines(Users, seed);
            mc.f6 = Ui.Show(new FormRemoteControl(mc));
            Ui.Click(mc.f6, "buttonMatrix");
            FormMatrix m = Ui.Show(mc.f20);
            foreach (string box in new[] { "checkBox_1_9", "checkBox_2_6", "checkBox_2_11", "checkBox_3_7" })
                Ui.Click(m, box);
            Ui.Click(m, "pictureBoxSave");
            string[] matrix = File.ReadAllLines(Ui.AutoRun + "Matrix.txt");
            Assert.Equal(new[] { "technician", "False", "True" }, matrix.Skip(14).Take(3));
            Ui.Click(m, "pictureBox4");

            string[] names = { "oper1", "tech1", "techno1", "admin2" };
            for (int level = 1; level <= 4; level++)
            {
                Ui.Answers.Enqueue(names[level - 1]);
                Ui.Focus(mc.f6, "textBoxUsername");
                Ui.Click(mc.f6, "radioButton" + level);
                if (level < 4)
                    Assert.Equal(matrix.Skip(14 * level - 13).Take(13), Boxes(mc.f6));
                Ui.Answers.Enqueue("Pass#2026");
                Ui.Focus(mc.f6, "textBoxGeslo");
                Ui.Click(mc.f6, "buttonSave");
                Assert.Equal(new[] { "Pass#2026", level.ToString() }.Concat(Boxes(mc.f6)), Record(names[level - 1]).Skip(3).Take(15));
            }
            // update the technician (simple O2 too), delete the operator
            Ui.Answers.Enqueue("tech1");
            Ui.Focus(mc.f6, "textBoxUsername");
            Ui.Click(mc.f6, "checkBox9");
            Ui.Click(mc.f6, "buttonSave");
            Assert.Equal("True", Record("tech1")[9]);
            Ui.Answers.Enqueue("oper1");
            Ui.Focus(mc.f6, "textBoxUsername");
            Ui.Click(mc.f6, "button1");
            // Deleting oper1 removes its whole record, and the remaining names keep their order.
            Assert.Equal(new[] { "admin", "tech1", "techno1", "admin2" }, File.ReadAllLines(Users).Where((l, i) => i % 19 == 0));

            File.WriteAllLines(Ui.AutoRun + "BlockedUsers.txt", new[] { "techno1" });
            Ui.Click(mc.f6, "pictureBox1");
            Assert.NotNull(mc.f11);
            string print = Ui.Read(mc.Printfilename);
            Assert.Contains(" Simple O2 measurements : True    |             Sensor check : False", print);
            // "Locked" must appear between techno1's and admin2's entries, so it belongs to
            // techno1.
            Assert.InRange(print.IndexOf("User status : Locked"), print.IndexOf("Username : techno1"), print.IndexOf("Username : admin2"));

            mc.f6.Close();
            mc.f2 = Ui.Show(new FormBasic(LogIn(mc, "tech1")));
            // tech1's saved rights enable button1, buttonSingle and button2 on FormBasic, but not
            // buttonSingleVials.
            Assert.Equal(new[] { true, true, true, false }, new[] { "button1", "buttonSingle", "button2", "buttonSingleVials" }.Select(b => Ui.Get<Button>(mc.f2, b).Enabled));
        }

        [Fact]
        public void LockedUsersAreUnlockedOneByOneOrAllAndPrinted()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            File.WriteAllLines(Ui.AutoRun + "BlockedUsers.txt", new[] { "anna", "bob", "carl" });
            mc.f6 = Ui.Show(new FormRemoteControl(mc));
            Ui.Click(mc.f6, "button2");
            FormBlockedUsers b = Ui.Show(mc.FromBlock);
            // buttonNext moves from anna to the next locked user.
            Ui.Click(b, "buttonNext");
            Assert.Equal("bob", Ui.Get<TextBox>(b, "textBoxBlocked").Text);
            Ui.Click(b, "buttonUnblock");
            // Unblock removes only the name shown, and the rest keep their order.
            Assert.Equal(new[] { "anna", "carl" }, File.ReadAllLines(Ui.AutoRun + "BlockedUsers.txt"));
            Ui.Click(b, "pictureBoxPrint");
            Assert.NotNull(mc.f11);
            // The print file ends with the remaining locked users, one per line.
            Assert.EndsWith("anna" + Environment.NewLine + "carl" + Environment.NewLine, Ui.Read(mc.Printfilename));
            Ui.Click(b, "buttonDelete");
            // buttonDelete unlocks everyone and leaves the file empty.
            Assert.Equal("", Ui.Read(Ui.AutoRun + "BlockedUsers.txt"));
        }

        [Fact]
        public void PasswordChangeChecksOldAndRefusesWeakNew()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            mc.FormPasswordChange1 = Ui.Show(new FormPasswordChange1(mc));
            // Typed in this order: a wrong old password, then the right one, then abcdefgh in the
            // new-password box and the confirmation box with a click after each, then abcdefg1 in
            // both boxes.
            foreach (string[] typed in new[] { new[] { "textBox2", "wrong" }, new[] { "textBox2", "Admin#2026" },
                new[] { "textBoxGeslo", "abcdefgh" }, new[] { "textBox1", "abcdefgh" }, new[] { "textBoxGeslo", "abcdefg1" }, new[] { "textBox1", "abcdefg1" } })
            {
                Ui.Answers.Enqueue(typed[1]);
                Ui.Focus(mc.FormPasswordChange1, typed[0]);
                if (typed[1] == "abcdefgh")
                    Ui.Click(mc.FormPasswordChange1, "buttonGeslo");
            }
            // The three refusals, in the order they were given.
            Assert.Equal(new[] { "Wrong old password!", "Your new password is too weak!\nTry again", "Please check all passwords again!" }, Ui.Messages.Take(3));
            Ui.Click(mc.FormPasswordChange1, "buttonGeslo");
            // Only now is the password saved. The file still holds one 19-line record, so the
            // change rewrites that record rather than adding one.
            Assert.Equal("abcdefg1", Record("admin")[3]);
            Assert.Equal(19, File.ReadAllLines(Users).Length);
            // After the change the user is logged out, and a login screen is held in login.
            Assert.Null(mc.UserName);
            Assert.NotNull(mc.login);
        }

        [Fact]
        public void LoginSettingsAreSavedAndSetInMc()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            mc.FormSystem = new FormSystemSettings(mc);
            Form f = mc.FromLoginSettings = Ui.Show(new FormLoginSettings(mc));
            Ui.Answers.Enqueue("5");
            Ui.Focus(f, "textBoxAtempts");
            Ui.Answers.Enqueue("2");
            Ui.Focus(f, "textBoxInterval");
            Ui.Click(f, "checkBox3");
            Ui.Click(f, "checkBox5");
            Ui.Click(f, "pictureBoxSave");
            Assert.Equal(new[] { "5", "120", "False", "True", "True" }, File.ReadAllLines(Ui.AutoRun + "LoginSettings.txt").Take(5));
            Assert.True(mc.Max_Login_Atempts == 5 && mc.Logout_timespan == 120 && !mc.Auto_Login && mc.SRB_Measuremetns_NoLoginRequired && mc.Hide_Unavailable_Items);
            // A number too large is refused and the saved settings stay; the screen opens again.
            string saved = Ui.Read(Ui.AutoRun + "LoginSettings.txt");
            // 99999999999 is larger than int.MaxValue, which is 2147483647.
            Ui.Type(f, "textBoxAtempts", "99999999999");
            Ui.Click(f, "pictureBoxSave");
            Assert.StartsWith("Error saving login settings", Ui.Messages[Ui.Messages.Count - 1]);
            Assert.Equal(saved, Ui.Read(Ui.AutoRun + "LoginSettings.txt"));
            f.Close();
            f = mc.FromLoginSettings = Ui.Show(new FormLoginSettings(mc));
            // The reopened screen reads LoginSettings.txt, so it shows the 5 saved earlier.
            Assert.Equal("5", Ui.Get<TextBox>(f, "textBoxAtempts").Text);
        }

        [Fact]
        public void DeviceSettingsSaveInfoListPrintCopyAndClearReports()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            const string sd = "\\Storage Card\\ECHO\\";
            File.WriteAllText(sd + "BlistO2data\\Txt\\rep1.txt", "blister report");
            File.WriteAllText(sd + "CalibrationReports\\cal1.txt", "calibration report");
            mc.ApxVials1 = "Vials header"; // the main screen loads DeviceInfo.txt into mc at start
            mc.f5 = Ui.Show(new FormDeviceSettins(mc));

            Ui.Click(mc.f5, "buttonOtherSettings");
            FormOtherSettings o = Ui.Show(mc.FormOther);
            Ui.Answers.Enqueue("ACME");
            Ui.Focus(o, "textBoxOwner");
            Ui.Answers.Enqueue("Blister line 1");
            Ui.Focus(o, "textBoxApx1");
            Ui.Click(o, "pictureBoxSave");
            Assert.Equal(new[] { "ACME", "INV-0001", "Blister line 1", "/", "/", "Vials header" }, File.ReadAllLines(Ui.AutoRun + "DeviceInfo.txt").Skip(3).Take(6));
            Assert.Equal("ACME", mc.Owner);
            Ui.Click(o, "pictureBox4");

            // Set up before pictureBox1, whose click opens the browser and waits on it.
            Pick<ReportBrowser>("rep1");
            Ui.Click(mc.f5, "pictureBox1");
            Assert.Contains("blister report", Preview<ReportViewer>(mc.f5, "buttonPrewiew"));
            Ui.Click(mc.f5, "pictureBox2");
            Assert.Equal("blister report", Ui.Read(mc.Printfilename));
            Assert.NotNull(mc.f11);
            Pick<ReportBrowser2>("cal1");
            Ui.Click(mc.f5, "pictureBox3");
            Assert.Contains("calibration report", Preview<ReportViewer2>(mc.f5, "buttonPrewiew2"));
            Ui.Click(mc.f5, "pictureBox4");
            Assert.Equal("calibration report", Ui.Read(mc.Printfilename));

            // Copies both kinds of report to their folders on \Hard Disk.
            Ui.Click(mc.f5, "buttonCopyData");
            Ui.Click(mc.f5, "buttonCopyData2");
            Assert.Equal("blister report", Ui.Read("\\Hard Disk\\HandO2\\Txt\\rep1.txt"));
            Assert.Equal("calibration report", Ui.Read("\\Hard Disk\\CalibrationReports\\cal1.txt"));
            Ui.Click(mc.f5, "buttonClearSDCard");
            // Clearing the card must empty both report folders.
            Assert.Empty(Directory.GetFileSystemEntries(sd + "BlistO2data\\Txt").Concat(Directory.GetFileSystemEntries(sd + "CalibrationReports")));
        }

        [Fact]
        public void TechnologistSeesOnlyWhatLevelThreeAllows()
        {
            MotherClass mc = Ui.Start();
            // A level 3 record appended in the 19-line layout, with only RightsUserManagment set
            // to true.
            File.AppendAllLines(Users, new[] { "techno", "/", "/", "Techno#2026", "3", "True" }.Concat(Enumerable.Repeat("False", 12)).Concat(new[] { "14/12/2026 12:00:00 PM" }));
            mc.f5 = Ui.Show(new FormDeviceSettins(LogIn(mc, "techno")));
            // Of these four buttons, level 3 is allowed only buttonCopyData.
            Assert.Equal(new[] { false, false, false, true }, new[] { "buttonOtherSettings", "buttonSystemSettings", "buttonClearSDCard", "buttonCopyData" }.Select(b => Ui.Get<Button>(mc.f5, b).Enabled));

            mc.f6 = Ui.Show(new FormRemoteControl(mc));
            // The matrix button and the level 4 radio button are hidden from level 3.
            Assert.False(Ui.Get<Button>(mc.f6, "buttonMatrix").Visible || Ui.Get<RadioButton>(mc.f6, "radioButton4").Visible);
            Ui.Answers.Enqueue("admin");
            Ui.Focus(mc.f6, "textBoxUsername");
            // With admin entered as the user name, Save and Delete both stay disabled.
            Assert.False(Ui.Get<Button>(mc.f6, "buttonSave").Enabled || Ui.Get<Button>(mc.f6, "button1").Enabled);
        }
    }
}
