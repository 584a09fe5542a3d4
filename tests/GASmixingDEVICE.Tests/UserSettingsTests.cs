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

        /// <summary>Sets mc from the user's Users.txt record, as a login does.</summary>
        static MotherClass LogIn(MotherClass mc, string name)
        {
            string[] l = File.ReadAllLines(Users);
            int i = Array.IndexOf(l, name);
            Func<int, bool> r = k => bool.Parse(l[i + 5 + k]);
            mc.UserName = name; mc.Name = l[i + 1]; mc.Surname = l[i + 2]; mc.UserLevel = int.Parse(l[i + 4]);
            mc.RightsUserManagment = r(0); mc.RightsCaibration = r(1); mc.RightsPrint = r(2); mc.RightsAddProduct = r(3);
            mc.RightsSimpleO2 = r(4); mc.RightsSRB = r(5); mc.RightsBlister = r(6); mc.RightsVial = r(7); mc.RightsTube = r(8);
            mc.RightsSingleSRB = r(9); mc.RightsSensorCheck = r(10); mc.RightsCartridges = r(11); mc.RightsChangeO2concetration = r(12);
            mc.LogInStatus = true;
            return mc;
        }

        static string[] Record(string name)
        {
            string[] l = File.ReadAllLines(Users);
            return l.Skip(Array.IndexOf(l, name)).Take(19).ToArray();
        }

        static string[] Boxes(Form f, string prefix, int from, int to)
        {
            return Enumerable.Range(from, to - from + 1).Select(k => Ui.Get<CheckBox>(f, prefix + k).Checked.ToString()).ToArray();
        }

        /// <summary>Runs the step on the next shown form of type T (a modal browser or viewer)
        /// until it returns true.</summary>
        static void OnShown<T>(Func<T, bool> step) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(x => x.Visible);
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
                typeof(ListView).GetMethod("OnItemActivate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lv, new object[] { EventArgs.Empty });
                return true;
            });
        }

        static string Preview<T>(object form, string button) where T : Form
        {
            string text = null;
            OnShown<T>(v =>
            {
                text = Ui.Get<TextBox>(v, "textBox1").Text;
                if (text.Contains(Environment.NewLine)) v.Close(); else text = null;
                return text != null;
            });
            Ui.Click(form, button);
            return text;
        }

        [Fact]
        public void AdminSetsMatrixAddsUpdatesDeletesAndPrintsUsers()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            mc.f6 = Ui.Show(new FormRemoteControl(mc));
            Ui.Click(mc.f6, "buttonMatrix");
            FormMatrix m = Ui.Show(mc.f20);
            foreach (string box in new[] { "checkBox_1_9", "checkBox_2_6", "checkBox_2_11", "checkBox_3_7", "checkBox_3_12" })
                Ui.Click(m, box);
            Ui.Click(m, "pictureBoxSave");
            string[] matrix = File.ReadAllLines(Ui.AutoRun + "Matrix.txt");
            Assert.Equal(42, matrix.Length);
            Assert.Equal("True", matrix[1 + 4]);
            Assert.Equal(new[] { "technician", "False", "True" }, matrix.Skip(14).Take(3));
            Ui.Click(m, "pictureBox4");

            string[] names = { "oper1", "tech1", "techno1", "admin2" };
            for (int level = 1; level <= 4; level++)
            {
                Ui.Answers.Enqueue(names[level - 1]);
                Ui.Focus(mc.f6, "textBoxUsername");
                Ui.Click(mc.f6, "radioButton" + level);
                if (level < 4)
                    Assert.Equal(matrix.Skip(14 * (level - 1) + 1).Take(13), Boxes(mc.f6, "checkBox", 5, 17));
                Ui.Answers.Enqueue("Pass#2026" + level);
                Ui.Focus(mc.f6, "textBoxGeslo");
                string[] shown = Boxes(mc.f6, "checkBox", 5, 17);
                Ui.Click(mc.f6, "buttonSave");
                string[] rec = Record(names[level - 1]);
                Assert.Equal(new[] { "/", "/", "Pass#2026" + level, level.ToString() }, rec.Skip(1).Take(4));
                Assert.Equal(shown, rec.Skip(5).Take(13));
            }
            Assert.Equal(5 * 19, File.ReadAllLines(Users).Length);

            // update: the technician also gets simple O2 measurements
            Ui.Answers.Enqueue("tech1");
            Ui.Focus(mc.f6, "textBoxUsername");
            Ui.Click(mc.f6, "checkBox9");
            Ui.Click(mc.f6, "buttonSave");
            Assert.Equal("True", Record("tech1")[9]);
            Assert.Contains("User is now updated!", Ui.Messages);

            // delete
            Ui.Answers.Enqueue("oper1");
            Ui.Focus(mc.f6, "textBoxUsername");
            Ui.Click(mc.f6, "button1");
            Assert.Equal(-1, Array.IndexOf(File.ReadAllLines(Users), "oper1"));
            Assert.Equal(4 * 19, File.ReadAllLines(Users).Length);

            // print the list
            Ui.Click(mc.f6, "pictureBox1");
            Assert.Equal(Ui.AutoRun + "PrintUsers.txt", mc.Printfilename);
            Assert.NotNull(mc.f11);
            string print = Ui.Read(mc.Printfilename);
            Assert.Contains("Username : tech1", print);
            Assert.Contains(" Simple O2 measurements : True    |             Sensor check : False", print);
            Assert.DoesNotContain("oper1", print);

            // the technician's menu offers what the record allows
            mc.f6.Close();
            LogIn(mc, "tech1");
            mc.f2 = Ui.Show(new FormBasic(mc));
            Assert.True(Ui.Get<Button>(mc.f2, "button1").Enabled);
            Assert.True(Ui.Get<Button>(mc.f2, "buttonSingle").Enabled);
            Assert.True(Ui.Get<Button>(mc.f2, "button2").Enabled);
            Assert.False(Ui.Get<Button>(mc.f2, "buttonSingleVials").Enabled);
        }
    
        [Fact]
        public void LockedUsersAreUnlockedOneByOneOrAllAndPrinted()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            File.WriteAllLines(Ui.AutoRun + "BlockedUsers.txt", new[] { "anna", "bob", "carl" });
            mc.f6 = Ui.Show(new FormRemoteControl(mc));
            Ui.Click(mc.f6, "button2");
            FormBlockedUsers b = Ui.Show(mc.FromBlock);
            TextBox shown = Ui.Get<TextBox>(b, "textBoxBlocked");
            Assert.Equal("anna", shown.Text);
            Ui.Click(b, "buttonNext");
            Assert.Equal("bob", shown.Text);
            Ui.Click(b, "buttonUnblock");
            Assert.Equal(new[] { "anna", "carl" }, File.ReadAllLines(Ui.AutoRun + "BlockedUsers.txt"));
            Ui.Click(b, "pictureBoxPrint");
            Assert.Equal(Ui.AutoRun + "PrintBlockedUsers.txt", mc.Printfilename);
            Assert.NotNull(mc.f11);
            string print = Ui.Read(mc.Printfilename);
            Assert.Contains("anna" + Environment.NewLine + "carl", print);
            Assert.DoesNotContain("bob", print);
            Ui.Click(b, "buttonDelete");
            Assert.Equal("", Ui.Read(Ui.AutoRun + "BlockedUsers.txt"));
            Assert.Null(mc.FromBlock);
        }

        [Fact]
        public void PasswordChangeChecksOldAndRefusesWeakNew()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            mc.FormPasswordChange1 = Ui.Show(new FormPasswordChange1(mc));
            foreach (string typed in new[] { "wrong", "Admin#2026" })
            {
                Ui.Answers.Enqueue(typed);
                Ui.Focus(mc.FormPasswordChange1, "textBox2");
            }
            Assert.Equal(1, Ui.Messages.Count(m => m == "Wrong old password!"));
            Ui.Answers.Enqueue("abcdefgh");
            Ui.Focus(mc.FormPasswordChange1, "textBoxGeslo");
            Assert.Equal("", Ui.Get<TextBox>(mc.FormPasswordChange1, "textBoxGeslo").Text);
            Assert.Contains("Your new password is too weak!\nTry again", Ui.Messages);
            foreach (string box in new[] { "textBoxGeslo", "textBox1" })
            {
                Ui.Answers.Enqueue("abcdefg1");
                Ui.Focus(mc.FormPasswordChange1, box);
            }
            Ui.Click(mc.FormPasswordChange1, "buttonGeslo");
            Assert.Equal("abcdefg1", Record("admin")[3]);
            Assert.Equal(19, File.ReadAllLines(Users).Length);
            Assert.Null(mc.UserName);
            Assert.NotNull(mc.login);
        }

        [Fact]
        public void LoginSettingsAreSavedAndSetInMc()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            mc.FormSystem = new FormSystemSettings(mc);
            mc.FromLoginSettings = Ui.Show(new FormLoginSettings(mc));
            Assert.Equal("15", Ui.Get<TextBox>(mc.FromLoginSettings, "textBoxInterval").Text);
            Ui.Answers.Enqueue("5");
            Ui.Focus(mc.FromLoginSettings, "textBoxAtempts");
            Ui.Answers.Enqueue("2");
            Ui.Focus(mc.FromLoginSettings, "textBoxInterval");
            Ui.Click(mc.FromLoginSettings, "checkBox3");
            Ui.Click(mc.FromLoginSettings, "checkBox5");
            Ui.Click(mc.FromLoginSettings, "pictureBoxSave");
            Assert.Equal(new[] { "5", "120", "False", "True", "True" }, File.ReadAllLines(Ui.AutoRun + "LoginSettings.txt").Take(5));
            Assert.Equal(5, mc.Max_Login_Atempts);
            Assert.Equal(120, mc.Logout_timespan);
            Assert.True(mc.SRB_Measuremetns_NoLoginRequired && mc.Hide_Unavailable_Items && !mc.Auto_Login);
        }

        [Fact]
        public void DeviceSettingsListPrintCopyAndClearReports()
        {
            MotherClass mc = LogIn(Ui.Start(), "admin");
            const string sd = "\\Storage Card\\ECHO\\";
            File.WriteAllText(sd + "BlistO2data\\Txt\\rep1.txt", "blister report 1");
            File.WriteAllText(sd + "CalibrationReports\\cal1.txt", "calibration report 1");
            mc.ApxVials1 = "Vials header"; // the main screen loads DeviceInfo.txt into mc at start
            mc.f5 = Ui.Show(new FormDeviceSettins(mc));

            Ui.Click(mc.f5, "buttonOtherSettings");
            FormOtherSettings o = Ui.Show(mc.FormOther);
            Ui.Answers.Enqueue("ACME");
            Ui.Focus(o, "textBoxOwner");
            Ui.Answers.Enqueue("Blister line 1");
            Ui.Focus(o, "textBoxApx1");
            Ui.Click(o, "pictureBoxSave");
            string[] info = File.ReadAllLines(Ui.AutoRun + "DeviceInfo.txt");
            Assert.Equal(new[] { "ACME", "INV-0001", "Blister line 1", "/", "/", "Vials header" }, info.Skip(3).Take(6));
            Assert.Equal("ACME", mc.Owner);
            Ui.Click(o, "radioButton2");
            Assert.Equal("Vials header", Ui.Get<TextBox>(o, "textBoxApx1").Text);
            Ui.Click(o, "pictureBox4");

            Pick<ReportBrowser>("rep1");
            Ui.Click(mc.f5, "pictureBox1");
            Assert.Equal("rep1.txt", Ui.Get<TextBox>(mc.f5, "textBox1").Text);
            Assert.Contains("blister report 1", Preview<ReportViewer>(mc.f5, "buttonPrewiew"));
            Ui.Click(mc.f5, "pictureBox2");
            Assert.Equal("blister report 1", Ui.Read(mc.Printfilename));
            Assert.NotNull(mc.f11);
            Pick<ReportBrowser2>("cal1");
            Ui.Click(mc.f5, "pictureBox3");
            Assert.Contains("calibration report 1", Preview<ReportViewer2>(mc.f5, "buttonPrewiew2"));
            Ui.Click(mc.f5, "pictureBox4");
            Assert.Equal("calibration report 1", Ui.Read(mc.Printfilename));

            Ui.Click(mc.f5, "buttonCopyData");
            Ui.Click(mc.f5, "buttonCopyData2");
            Assert.Equal("blister report 1", Ui.Read("\\Hard Disk\\HandO2\\Txt\\rep1.txt"));
            Assert.Equal("calibration report 1", Ui.Read("\\Hard Disk\\CalibrationReports\\cal1.txt"));
            Ui.Click(mc.f5, "buttonClearSDCard");
            Assert.Empty(Directory.GetFileSystemEntries(sd + "BlistO2data\\Txt"));
            Assert.Empty(Directory.GetFileSystemEntries(sd + "CalibrationReports"));
        }

        [Fact]
        public void TechnologistGetsOnlyReportsAndMeasurementCopy()
        {
            MotherClass mc = Ui.Start();
            mc.UserName = "techno"; mc.UserLevel = 3;
            mc.f5 = Ui.Show(new FormDeviceSettins(mc));
            foreach (string b in new[] { "buttonOtherSettings", "buttonSystemSettings", "buttonClearSDCard" })
                Assert.False(Ui.Get<Button>(mc.f5, b).Enabled);
            Assert.True(Ui.Get<Button>(mc.f5, "buttonCopyData").Enabled);
        }
    }
}
