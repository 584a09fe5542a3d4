/*
 * Login screen that checks a typed name first against BlockedUsers.txt and then against the
 * 19-line records of Users.txt, where the fourth line of a record is the password. Wrong passwords
 * are counted in memory per name. When a name reaches mc.Max_Login_Atempts, it is appended to the
 * blocked file. A successful login copies the record's fields and rights into mc, sets
 * mc.LogInStatus, hides this form and shows mc.mScreen. The text boxes are filled only through the
 * CharsKB and PasswordKB dialogs, which are opened after the focus change through BeginInvoke. The
 * optional SRB button opens single SRB measurements without a login.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Login screen (mc.login). A user name and password are checked against Users.txt; a name in
    /// BlockedUsers.txt is refused, and a name whose wrong passwords reach mc.Max_Login_Atempts is
    /// added to it. A successful login fills the user's data and rights into mc and shows the main
    /// screen.
    /// </summary>
    public class FormLogIn : System.Windows.Forms.Form
    {
        private MotherClass mc;
        /// <summary>
        /// Wrong passwords counted per user name since that name's last login or lock.
        /// </summary>
        private Dictionary<string, int> failedAttempts = new Dictionary<string, int>();
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBoxUser;
        private TextBox textBoxPassword;
        private Button buttonLogin;
        private Button buttonSRB;
        private System.ComponentModel.IContainer components = null;

        public FormLogIn(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            // Focus starts on the button so that a text box's GotFocus does not open a keypad as
            // soon as the form appears.
            buttonLogin.Focus();
        }

        private void FormLogIn_GotFocus(object sender, EventArgs e)
        {
            // Focus stays off the text boxes, so their keypads open only when tapped.
            buttonLogin.Focus();
            if (mc.Language == "SLO")
            {
                label1.Text = "Prijava";
                label2.Text = "Uporabniško ime :";
                label3.Text = "Geslo :";
                buttonLogin.Text = "Prijava";
                buttonSRB.Text = "Posamezne SRB meritve";
            }
            else if (mc.Language == "GER")
            {
                label1.Text = "Anmeldung";
                label2.Text = "Nutzername :";
                label3.Text = "Passwort :";
                buttonLogin.Text = "Anmelden";
                buttonSRB.Text = "Single SRB Messung";
            }
            else
            {
                label1.Text = "Login";
                label2.Text = "Username :";
                label3.Text = "Password :";
                buttonLogin.Text = "Login";
                buttonSRB.Text = "Single SRB measurements";
            }
            // Visibility is read again from mc on every focus or activation.
            buttonSRB.Visible = mc.SRB_Measuremetns_NoLoginRequired;
        }

        private void FormLogIn_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// The keypad opens once the tap's focus change has finished: opened inside it, the box
        /// gets the focus back when the keypad closes, and the keypad opens again.
        /// </summary>
        private void textBoxUser_GotFocus(object sender, EventArgs e)
        {
            this.BeginInvoke(new EventHandler(OpenCharsKB));
        }

        private void OpenCharsKB(object sender, EventArgs e)
        {
            mc.UserAction();
            CharsKB kb = new CharsKB();
            kb.MyParentForm2 = this;
            // Focus moves off the text box before the modal dialog, so closing the dialog returns
            // focus to the button rather than to the box.
            buttonLogin.Focus();
            // Only OK copies UserName2 into the box; any other result leaves its text unchanged.
            // Both paths close the dialog.
            if (kb.ShowDialog() == DialogResult.OK)
            {
                textBoxUser.Text = kb.UserName2;
                kb.Close();
            }
            else
                kb.Close();
        }

        /// <summary>
        /// The keypad opens once the tap's focus change has finished: opened inside it, the box
        /// gets the focus back when the keypad closes, and the keypad opens again.
        /// </summary>
        private void textBoxPassword_GotFocus(object sender, EventArgs e)
        {
            this.BeginInvoke(new EventHandler(OpenPasswordKB));
        }

        private void OpenPasswordKB(object sender, EventArgs e)
        {
            mc.UserAction();
            PasswordKB kb = new PasswordKB();
            kb.MyParentForm3 = this;
            buttonLogin.Focus();
            // Only OK copies UserName3 into the password box; any other result keeps its old text.
            if (kb.ShowDialog() == DialogResult.OK)
            {
                textBoxPassword.Text = kb.UserName3;
                kb.Close();
            }
            else
                kb.Close();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // The name is compared exactly as typed, with no trimming and case-sensitive, in both
            // files.
            string name = textBoxUser.Text;
            try
            {
                // The blocked file must exist: if it is missing, StreamReader throws, and the
                // catch below shows the message and no login happens.
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\BlockedUsers.txt"))
                {
                    while (!sr.EndOfStream)
                    {
                        if (sr.ReadLine() == name)
                        {
                            MessageBox.Show(gui.GetString("ThisUserIsLocked"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            textBoxPassword.Text = "";
                            return;
                        }
                    }
                }

                // Users.txt holds 19-line records; the first line of each is the user name.
                string[] user = null;
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\Users.txt"))
                {
                    // The scan stops at the first record whose name matches, so later duplicates
                    // are never used. A truncated last record gets null for the lines it lacks.
                    while (!sr.EndOfStream && user == null)
                    {
                        string[] record = new string[19];
                        for (int i = 0; i < 19; i++)
                            record[i] = sr.ReadLine();
                        if (record[0] == name)
                            user = record;
                    }
                }
                if (user == null)
                {
                    MessageBox.Show(gui.GetString("UsernameNotValid"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    textBoxPassword.Text = "";
                    return;
                }

                // The password is the record's fourth line, index 3, and is compared as plain
                // text.
                if (user[3] != textBoxPassword.Text)
                {
                    int failed;
                    // An unseen name yields 0. With Max_Login_Atempts 3, the first two misses
                    // report 2 and then 1 remaining attempts, and the third miss gives 3, which is
                    // not below 3, so the name is locked.
                    failedAttempts.TryGetValue(name, out failed);
                    failed++;
                    textBoxPassword.Text = "";
                    // With a limit of 1 or less, the first wrong password locks the name.
                    if (failed < mc.Max_Login_Atempts)
                    {
                        failedAttempts[name] = failed;
                        MessageBox.Show(gui.GetString("RemainingAttempts") + " " + (mc.Max_Login_Atempts - failed).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // The last allowed attempt locks the name until FormBlockedUsers unlocks it.
                        failedAttempts.Remove(name);
                        // The second argument is true, so the name is appended and earlier entries
                        // stay.
                        using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\BlockedUsers.txt", true))
                        {
                            sw.WriteLine(name);
                        }
                        MessageBox.Show(gui.GetString("ThisUserIsNowLocked"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    return;
                }

                // A correct password resets the name's count.
                failedAttempts.Remove(name);
                mc.UserName = user[0];
                mc.Name = user[1];
                mc.Surname = user[2];
                // Indices 4 to 18 are parsed in order. A parse failure jumps to the catch, so mc
                // keeps the fields assigned before it, and LogInStatus is not set.
                mc.UserLevel = int.Parse(user[4]);
                mc.RightsUserManagment = bool.Parse(user[5]);
                mc.RightsCaibration = bool.Parse(user[6]);
                mc.RightsPrint = bool.Parse(user[7]);
                mc.RightsAddProduct = bool.Parse(user[8]);
                mc.RightsSimpleO2 = bool.Parse(user[9]);
                mc.RightsSRB = bool.Parse(user[10]);
                mc.RightsBlister = bool.Parse(user[11]);
                mc.RightsVial = bool.Parse(user[12]);
                mc.RightsTube = bool.Parse(user[13]);
                mc.RightsSingleSRB = bool.Parse(user[14]);
                mc.RightsSensorCheck = bool.Parse(user[15]);
                mc.RightsCartridges = bool.Parse(user[16]);
                mc.RightsChangeO2concetration = bool.Parse(user[17]);
                // Written as "dd/MM/yyyy HH:mm:ss tt"; read as FormRemoteControl's user list does.
                mc.UserDate = DateTime.ParseExact(user[18], "dd/MM/yyyy HH:mm:ss tt", CultureInfo.InvariantCulture);
                // Set only after every field has parsed.
                mc.LogInStatus = true;
                mc.UserAction();
            }
            catch (Exception err)
            {
                // Any failure, including a missing Users.txt, shows its message and leaves both
                // text boxes as they are.
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Both boxes are cleared so the next user starts empty. The form is hidden, not
            // closed, so this instance is reused.
            textBoxUser.Text = "";
            textBoxPassword.Text = "";
            this.Hide();
            mc.mScreen.Show();
        }

        /// <summary>
        /// Single SRB measurements without a login; the screen returns here when it closes.
        /// </summary>
        private void buttonSRB_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Any earlier single SRB screen is closed before a new one is made, so only one
            // exists.
            if (mc.FormSRBsingle != null)
            {
                mc.FormSRBsingle.Close();
                mc.FormSRBsingle = null;
            }
            mc.NavigationFromLOGIN = true;
            mc.FormSRBsingle = new FormSRBO2Single(mc);
            mc.FormSRBsingle.Show();
            // The form is hidden, not closed, so the SRB screen can show this instance again.
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex 0 is on the login button. GotFocus and Activated share one handler, so the
        /// texts and the SRB button are refreshed on both events.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.buttonSRB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(798, 50);
            this.label1.Text = "Login";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 42);
            this.label2.Text = "Username :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(3, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(330, 42);
            this.label3.Text = "Password :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxUser
            // 
            this.textBoxUser.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxUser.Location = new System.Drawing.Point(340, 100);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(400, 42);
            this.textBoxUser.TabIndex = 2;
            this.textBoxUser.GotFocus += new System.EventHandler(this.textBoxUser_GotFocus);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxPassword.Location = new System.Drawing.Point(340, 170);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(400, 42);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.GotFocus += new System.EventHandler(this.textBoxPassword_GotFocus);
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonLogin.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonLogin.Location = new System.Drawing.Point(401, 250);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(350, 100);
            this.buttonLogin.TabIndex = 0;
            this.buttonLogin.Text = "Login";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonSRB
            // 
            this.buttonSRB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSRB.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSRB.Location = new System.Drawing.Point(45, 378);
            this.buttonSRB.Name = "buttonSRB";
            this.buttonSRB.Size = new System.Drawing.Size(350, 100);
            this.buttonSRB.TabIndex = 1;
            this.buttonSRB.Text = "Single SRB measurements";
            this.buttonSRB.Visible = false;
            this.buttonSRB.Click += new System.EventHandler(this.buttonSRB_Click);
            // 
            // FormLogIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.buttonSRB);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogIn";
            this.Text = "HandO2 - Login";
            this.GotFocus += new System.EventHandler(this.FormLogIn_GotFocus);
            this.Activated += new System.EventHandler(this.FormLogIn_GotFocus);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormLogIn_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
