/*
 * Lets the logged-in user replace their password on a touch-screen form. Each password box opens a
 * modal on-screen keyboard when it gets focus, and its result is checked as soon as it is entered.
 * The old password is checked against the user's record in a line-based users file. The new one is
 * rated for strength and must be typed twice, and the oldpass and newpass flags together gate the
 * save. Saving rewrites the whole file through a temporary copy, logs the user out and opens the
 * login form. While open, the form also listens on Serial3 and turns incoming messages into a
 * battery icon on the UI thread.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public class FormPasswordChange1 : Form
    {
        /// <summary>
        /// Shared application object, used for language, current user details, rights, other open
        /// forms and activity reporting.
        /// </summary>
        private MotherClass mc;
        /// <summary>
        /// One-time setup guard. Activation can fire many times while the form is open, but the
        /// setup block runs only while this is false. Closing resets it so the next opening sets up
        /// again.
        /// </summary>
        private bool focus = false;
        /// <summary>
        /// Latest Serial3 payload. Incoming3 writes it and DoUpdate2 reads it on the UI thread.
        /// </summary>
        private string recieved_data2;
        /// <summary>
        /// True only after the entered old password matched the stored one for mc.UserName. It is
        /// needed, together with newpass, before a save.
        /// </summary>
        private bool oldpass = false;
        /// <summary>
        /// True when the confirmation box matched the new password box at the moment the
        /// confirmation was entered.
        /// </summary>
        private bool newpass = false;
        /// <summary>
        /// Designer component container, disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The caller supplies the shared object. Language-dependent text and user details are
        /// filled in later, on activation, not here.
        /// </summary>
        public FormPasswordChange1(MotherClass mcTemp)
        {
            InitializeComponent();
            this.mc = mcTemp;
            // Gives the button the initial focus, so none of the password boxes starts focused and
            // opens the keyboard as the form appears.
            ActiveControl = buttonGeslo;
        }

        /// <summary>
        /// Runs on every close path (the close icon, a successful save, user management). It
        /// reverses the activation setup: it drops the Serial3 subscription, shows the main screen
        /// again and clears the shared reference to this form.
        /// </summary>
        private void FormPasswordChange_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            focus = false;
            // A new delegate for the same method still removes the earlier subscription, because
            // delegate equality compares target and method.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            mc.mScreen.Show();
            // Clearing the reference lets other code tell that the form is gone and create a fresh
            // one next time.
            mc.FormPasswordChange1 = null;
        }

        /// <summary>
        /// Wired to both GotFocus and Activated. The guarded block runs once per opening. It
        /// subscribes to Serial3, applies the language and loads the user's details. Without the
        /// guard, every reactivation would add another Serial3 subscription and wipe what had been
        /// typed. The rights check below is outside the guard, so it is reapplied on every
        /// activation.
        /// </summary>
        private void FormPasswordChange_GotFocus(object sender, System.EventArgs e)
        {
            if (focus == false)
            {
                // Records this screen as the place to return to.
                mc.ContiniueWhereLeft = "user_pass_change";
                // Battery icons start hidden until the first Serial3 message picks one.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                focus = true;
                // Any language value other than SLO or GER falls through to English.
                if (mc.Language == "SLO")
                {
                    label1.Text = "Zamenjava gesla!";
                    buttonGeslo.Text = "Spremeni geslo";
                    label8.Text = "Uporabniško ime :";
                    label12.Text = "Priimek :";
                    labelIme.Text = "Ime :";
                    label7.Text = "Novo geslo :";
                    label15.Text = "Staro geslo :";
                    label13.Text = "Ponovi novo geslo :";
                    label6.Text = "Moč glesa :";
                    buttonUser.Text = "Upravljanje uporabnikov";
                }
                else if (mc.Language == "GER")
                {
                    label1.Text = "Passwort ersetzen!";
                    buttonGeslo.Text = "Ändere das Passwort";
                    label8.Text = "Nutzername :";
                    label12.Text = "Nachname :";
                    labelIme.Text = "Name :";
                    label15.Text = "Altes Passwort :";
                    label7.Text = "Neues Passwort :";
                    label13.Text = "Wiederholen Sie das neue Passwort:";
                    label6.Text = "Passwortstärke :";
                    buttonUser.Text = "Benutzerverwaltung";
                }
                else
                {
                    label1.Text = "Password replacement!";
                    buttonGeslo.Text = "Change password";
                    label8.Text = "Username :";
                    label12.Text = "Surname :";
                    labelIme.Text = "Name :";
                    label15.Text = "Old Password :";
                    label7.Text = "New Password :";
                    label13.Text = "Repeat new password :";
                    label6.Text = "Password strength :";
                    buttonUser.Text = "User management";
                }
                // The login name goes into textBoxSifra, the surname into textBoxUsername and the
                // first name into textBoxIme. All three are disabled because they are
                // display-only.
                textBoxSifra.Text = mc.UserName;
                textBoxUsername.Text = mc.Surname;
                textBoxIme.Text = mc.Name;
                textBoxSifra.Enabled = false;
                textBoxUsername.Enabled = false;
                textBoxIme.Enabled = false;
                // Clears the new password and its confirmation. Pink marks them as not yet
                // confirmed, and textBox1_GotFocus turns both green on a match.
                textBoxGeslo.Text = "";
                textBox1.Text = "";
                textBoxGeslo.BackColor = Color.LightPink;
                textBox1.BackColor = Color.LightPink;
            }
            // The user-management button is shown only to users who hold that right.
            if (mc.RightsUserManagment == true)
            {
                if (mc.Language == "SLO") buttonUser.Text = "Upravljanje uporabnikov";
                else if (mc.Language == "GER") buttonUser.Text = "Benutzerverwaltung";
                else buttonUser.Text = "Users management";
                buttonUser.Visible = true;
            }
            else buttonUser.Visible = false;
        }

        /// <summary>
        /// Passes pointer coordinates on to the shared object.
        /// </summary>
        private void FormPasswordChange1_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Entry for the new password. Focus on the box opens the keyboard. A result equal to the
        /// old-password box is rejected and cleared. Otherwise the result is rated, and the bar
        /// shows 0 to 5. A Blank, VeryWeak or Weak result is cleared with a warning, while Medium
        /// and stronger is kept.
        /// </summary>
        private void textBoxGeslo_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            PasswordKB kb = new PasswordKB();
            kb.MyParentForm3 = this;
            // Moves focus off the text box before the modal keyboard opens. When the dialog
            // closes, focus comes back to the button instead of re-entering this handler and
            // reopening the keyboard.
            buttonGeslo.Focus();
            DialogResult result = kb.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The keyboard hands back its text through UserName3.
                textBoxGeslo.Text = kb.UserName3;
                kb.Close();
                // Compared with textBox2, which holds the old password typed on this form, not the
                // stored one.
                if (textBoxGeslo.Text == textBox2.Text)
                {
                    if (mc.Language == "SLO") MessageBox.Show("Staro in novo geslo ne sme biti enako!", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER") MessageBox.Show("Altes und neues Passwort können nicht gleich sein!", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("Old and New password cannot be the same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    textBoxGeslo.Text = "";
                }
                else
                {
                    // The progress bar's Maximum is 5, so VeryStrong and VeryStrong2 both fill it.
                    // For example, a Weak rating sets 2, shows the warning and empties the box.
                    switch (PasswordAdvisor.CheckStrength(textBoxGeslo.Text))
                    {
                        case PasswordScore.Blank:
                            progressBar1.Value = 0;
                            if (mc.Language == "SLO") MessageBox.Show("Tvoje geslo je prešibko\nPoizkusi ponovno", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else if (mc.Language == "GER") MessageBox.Show("Ihr neues Passwort ist zu schwach!\n und erneut versuchen", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else MessageBox.Show("Your new password is too weak!\nTry again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            textBoxGeslo.Text = "";
                            break;
                        case PasswordScore.VeryWeak:
                            progressBar1.Value = 1;
                            if (mc.Language == "SLO") MessageBox.Show("Tvoje geslo je prešibko\nPoizkusi ponovno", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else if (mc.Language == "GER") MessageBox.Show("Ihr neues Passwort ist zu schwach!\n und erneut versuchen", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else MessageBox.Show("Your new password is too weak!\nTry again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            textBoxGeslo.Text = "";
                            break;
                        case PasswordScore.Weak:
                            progressBar1.Value = 2;
                            if (mc.Language == "SLO") MessageBox.Show("Tvoje geslo je prešibko\nPoizkusi ponovno", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else if (mc.Language == "GER") MessageBox.Show("Ihr neues Passwort ist zu schwach!\n und erneut versuchen", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else MessageBox.Show("Your new password is too weak!\nTry again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            textBoxGeslo.Text = "";
                            break;
                        case PasswordScore.Medium:
                            progressBar1.Value = 3;
                            break;
                        case PasswordScore.Strong:
                            progressBar1.Value = 4;
                            break;
                        case PasswordScore.VeryStrong:
                            progressBar1.Value = 5;
                            break;
                        case PasswordScore.VeryStrong2:
                            progressBar1.Value = 5;
                            break;
                    }
                    // Forces a redraw so the new bar value shows right away, even while message
                    // boxes are being shown.
                    progressBar1.Refresh();
                }

            }
            else
            {
                kb.Close();
            }
        }

        /// <summary>
        /// Entry for the confirmation. It sets newpass and colours both new-password boxes: green
        /// when the texts are equal, pink otherwise. Cancelling the keyboard leaves the flag and
        /// colours as they were.
        /// </summary>
        private void textBox1_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            PasswordKB kb = new PasswordKB();
            kb.MyParentForm3 = this;
            buttonGeslo.Focus();
            DialogResult result = kb.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox1.Text = kb.UserName3;
                kb.Close();
                if (textBox1.Text == textBoxGeslo.Text)
                {
                    textBoxGeslo.BackColor = Color.LightGreen;
                    textBox1.BackColor = Color.LightGreen;
                    newpass = true;
                }
                else
                {
                    textBoxGeslo.BackColor = Color.LightPink;
                    textBox1.BackColor = Color.LightPink;
                    newpass = false;
                }
            }
            else
            {
                kb.Close();
            }
        }

        /// <summary>
        /// Entry for the old password. It scans the users file for the record whose first line
        /// equals mc.UserName and compares the fourth line of that record. It then warns if there
        /// was no match, and enables the save button once both flags are true.
        /// </summary>
        private void textBox2_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            PasswordKB kb = new PasswordKB();
            kb.MyParentForm3 = this;
            buttonGeslo.Focus();
            DialogResult result = kb.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox2.Text = kb.UserName3;
                kb.Close();
                try
                {
                    // The file is read as fixed records of 19 lines each. Every loop pass consumes
                    // exactly one whole record, so the next pass starts again on a record's first
                    // line.
                    using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\Users.txt"))
                    {
                        while (!sr.EndOfStream)
                        {
                            string beri;
                            if (mc.UserName == sr.ReadLine())
                            {
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                // Only a matching record changes oldpass or the box colour. If no
                                // record matches, oldpass keeps its earlier value.
                                if (textBox2.Text == beri)
                                {
                                    oldpass = true;
                                    textBox2.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    oldpass = false;
                                    textBox2.BackColor = Color.LightPink;
                                }
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                            }
                            else
                            {
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                                beri = sr.ReadLine();
                            }
                        }
                    }
                }
                catch (System.Exception err)
                {
                    // Any read failure, such as a missing file, is only shown to the user. oldpass
                    // then keeps its earlier value.
                    System.Windows.Forms.MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                if (!oldpass)
                {
                if (mc.Language == "SLO") MessageBox.Show("Nepravilno staro geslo!", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Falsches altes Passwort!", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Wrong old password!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                // This is the only place shown that enables the save button. The old password
                // therefore has to be entered after the new password is confirmed for the button
                // to be enabled here.
                if (newpass && oldpass)
                {
                    buttonGeslo.Enabled = true;
                }
            }
            else
            {
                kb.Close();
            }
            // Runs even when the keyboard was cancelled. If the new password equals the old one
            // just typed, the new password is cleared.
            if (textBoxGeslo.Text == textBox2.Text)
            {
                if (mc.Language == "SLO") MessageBox.Show("Gesla naj nebi bila enaka!", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER") MessageBox.Show("Altes und neues Passwort können nicht gleich sein!", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else MessageBox.Show("Old and New password cannot be the same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        textBoxGeslo.Text = "";
            }
        }

        private void buttonGeslo_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            if (newpass && oldpass && textBoxGeslo.Text == textBox1.Text)
            {
                // Writing to a temporary file first leaves the original untouched until the copy
                // is complete.
                string tempFile = Path.GetTempFileName();
                using (StreamReader sr1 = new StreamReader(@"\Flash Disk\AutoRun\Users.txt"))
                {
                    using (StreamWriter sw = new StreamWriter(tempFile))
                    {
                        while (!sr1.EndOfStream)
                        {
                            string beri = sr1.ReadLine();
                            // Matching works as in textBox2_GotFocus: a record is matched when its
                            // first line equals mc.UserName, and the record is copied line by line
                            // in the same 19-line layout.
                            if (mc.UserName == beri)
                            {
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(textBoxGeslo.Text);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                // A record for any other user is copied unchanged, all 19 lines.
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                                beri = sr1.ReadLine();
                                sw.WriteLine(beri);
                            }
                        }
                    }
                }
                // Both using blocks have closed the reader and the writer by now, so the original
                // file can be deleted and the temporary file moved into its place.
                File.Delete(@"\Flash Disk\AutoRun\Users.txt");
                File.Move(tempFile, @"\Flash Disk\AutoRun\Users.txt");
                if (mc.Language == "SLO") MessageBox.Show("Geslo uspešno spremenjeno", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Kontopasswort erfolgreich geändert", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Account password successfully changed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // The session is ended after a password change, so the new password has to be used
                // to log in again.
                mc.UserName = null;
                mc.LogInStatus = false;
                // Close runs the Closing handler, which shows the main screen and clears
                // mc.FormPasswordChange1. The login form is shown after that, so it appears last.
                Close();
                // An existing login form is reused. A new one is created only if none exists.
                if (mc.login == null)
                    mc.login = new FormLogIn(mc);
                mc.login.Show();
            }
            else
            {
                // Reached when a flag is false or the two new-password boxes no longer match.
                // Nothing is written.
                if (mc.Language == "SLO") MessageBox.Show("Ponovno preveri gesla!", "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Bitte überprüfen Sie alle Passwörter erneut!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Please check all passwords again!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Serial3 handler. It stores the payload and uses Invoke to run DoUpdate2 on the form's UI
        /// thread, because the controls may only be changed there. Invoke waits until DoUpdate2 has
        /// finished. Any exception, for example from a form that is already closed, is swallowed.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Takes the four characters at indices 8 to 11 of the payload, parses them as a number and
        /// lets mc.BateryGrader turn it into a status for BatterySwitcher. For example, if those
        /// characters are "3.70", the value passed on is 3.7. A payload shorter than 12 characters,
        /// or a non-numeric slice, throws, and the exception is silently ignored.
        /// </summary>
        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                BatterySwitcher(mc.BateryGrader(Double.Parse(recieved_data2.Substring(8, 4)))); //prvih 8 znaku odrezemo da dobimo numericne vrednosti
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// All five icons sit at the same spot, so each case shows exactly one. Statuses 1 to 4 are
        /// the battery levels and 5 is the charging icon. Any other value changes nothing.
        /// </summary>
        public void BatterySwitcher(int Status)
        {
            switch (Status)
            {
                case 1:
                    pictureBoxBatery1.Visible = true;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 2:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = true;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 3:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = true;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 4:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = true;
                    pictureBoxCharging.Visible = false;
                    break;
                case 5:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = true;
                    break;
            }

        }

        /// <summary>
        /// The close icon. Closing goes through FormPasswordChange_Closing, which restores the main
        /// screen.
        /// </summary>
        private void pictureBox4_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Switches to the user-management screen. It closes the form held in
        /// mc.FormPasswordChange1, whose Closing handler also shows the main screen. Any existing
        /// FormRemoteControl in mc.f6 is closed and replaced with a fresh one, so only one stays
        /// open.
        /// </summary>
        private void buttonUser_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            mc.FormPasswordChange1.Close();
            mc.FormPasswordChange1 = null;
            if (mc.f6 != null)
            {
                mc.f6.Close();
                mc.f6 = null;
            }
            mc.f6 = new FormRemoteControl(mc);
            mc.f6.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The child controls are disposed by the
            // base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPasswordChange1));
            this.buttonGeslo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxIme = new System.Windows.Forms.TextBox();
            this.labelIme = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSifra = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxGeslo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.buttonUser = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonGeslo
            // 
            this.buttonGeslo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonGeslo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonGeslo.Location = new System.Drawing.Point(557, 369);
            this.buttonGeslo.Name = "buttonGeslo";
            this.buttonGeslo.Size = new System.Drawing.Size(238, 42);
            this.buttonGeslo.TabIndex = 199;
            this.buttonGeslo.Text = "Spremeni geslo";
            this.buttonGeslo.Click += new System.EventHandler(this.buttonGeslo_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine1.Location = new System.Drawing.Point(3, 56);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(548, 52);
            this.label1.Text = "Change password :";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label9.Location = new System.Drawing.Point(140, 314);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(655, 2);
            // 
            // textBoxIme
            // 
            this.textBoxIme.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxIme.Location = new System.Drawing.Point(485, 169);
            this.textBoxIme.MaxLength = 20;
            this.textBoxIme.Name = "textBoxIme";
            this.textBoxIme.Size = new System.Drawing.Size(310, 42);
            this.textBoxIme.TabIndex = 226;
            // 
            // labelIme
            // 
            this.labelIme.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.labelIme.Location = new System.Drawing.Point(3, 176);
            this.labelIme.Name = "labelIme";
            this.labelIme.Size = new System.Drawing.Size(476, 35);
            this.labelIme.Text = "Ime :";
            this.labelIme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label2.Location = new System.Drawing.Point(140, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(655, 2);
            // 
            // textBoxSifra
            // 
            this.textBoxSifra.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSifra.Location = new System.Drawing.Point(485, 69);
            this.textBoxSifra.MaxLength = 20;
            this.textBoxSifra.Name = "textBoxSifra";
            this.textBoxSifra.Size = new System.Drawing.Size(310, 42);
            this.textBoxSifra.TabIndex = 224;
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxUsername.Location = new System.Drawing.Point(485, 119);
            this.textBoxUsername.MaxLength = 20;
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(310, 42);
            this.textBoxUsername.TabIndex = 223;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 276);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(476, 35);
            this.label7.Text = "novo Geslo : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGeslo
            // 
            this.textBoxGeslo.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxGeslo.Location = new System.Drawing.Point(485, 269);
            this.textBoxGeslo.MaxLength = 20;
            this.textBoxGeslo.Name = "textBoxGeslo";
            this.textBoxGeslo.PasswordChar = '*';
            this.textBoxGeslo.Size = new System.Drawing.Size(310, 42);
            this.textBoxGeslo.TabIndex = 222;
            this.textBoxGeslo.GotFocus += new System.EventHandler(this.textBoxGeslo_GotFocus);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label11.Location = new System.Drawing.Point(140, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(655, 2);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(3, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(476, 35);
            this.label12.Text = "Priimek :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(476, 35);
            this.label8.Text = "Uporabniško ime:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label10.Location = new System.Drawing.Point(140, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(655, 2);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label4.Location = new System.Drawing.Point(3, 415);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(794, 4);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(3, 326);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(476, 35);
            this.label13.Text = "ponovi novo Geslo : ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(485, 319);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(310, 42);
            this.textBox1.TabIndex = 239;
            this.textBox1.GotFocus += new System.EventHandler(this.textBox1_GotFocus);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(241, 369);
            this.progressBar1.Maximum = 5;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(310, 42);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label5.Location = new System.Drawing.Point(140, 364);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(655, 2);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 376);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(232, 35);
            this.label6.Text = "moc gesla : ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label14.Location = new System.Drawing.Point(140, 214);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(655, 2);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(3, 226);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(476, 35);
            this.label15.Text = "staro Geslo : ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox2.Location = new System.Drawing.Point(485, 219);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(310, 42);
            this.textBox2.TabIndex = 259;
            this.textBox2.GotFocus += new System.EventHandler(this.textBox2_GotFocus);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(738, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(60, 60);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBoxBatery4
            // 
            this.pictureBoxBatery4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery4.Image")));
            this.pictureBoxBatery4.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery4.Name = "pictureBoxBatery4";
            this.pictureBoxBatery4.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxBatery3
            // 
            this.pictureBoxBatery3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery3.Image")));
            this.pictureBoxBatery3.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery3.Name = "pictureBoxBatery3";
            this.pictureBoxBatery3.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxBatery2
            // 
            this.pictureBoxBatery2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery2.Image")));
            this.pictureBoxBatery2.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery2.Name = "pictureBoxBatery2";
            this.pictureBoxBatery2.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxBatery1
            // 
            this.pictureBoxBatery1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery1.Image")));
            this.pictureBoxBatery1.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery1.Name = "pictureBoxBatery1";
            this.pictureBoxBatery1.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxCharging
            // 
            this.pictureBoxCharging.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCharging.Image")));
            this.pictureBoxCharging.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxCharging.Name = "pictureBoxCharging";
            this.pictureBoxCharging.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxCharging.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // buttonUser
            // 
            this.buttonUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonUser.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonUser.Location = new System.Drawing.Point(485, 422);
            this.buttonUser.Name = "buttonUser";
            this.buttonUser.Size = new System.Drawing.Size(310, 53);
            this.buttonUser.TabIndex = 276;
            this.buttonUser.Text = "User managment";
            this.buttonUser.Click += new System.EventHandler(this.buttonUser_Click);
            // 
            // FormPasswordChange1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.buttonUser);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxIme);
            this.Controls.Add(this.labelIme);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSifra);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxGeslo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonGeslo);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordChange1";
            this.Text = "HandO2 - Change password";
            this.GotFocus += new System.EventHandler(this.FormPasswordChange_GotFocus);
            this.Activated += new System.EventHandler(this.FormPasswordChange_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormPasswordChange_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPasswordChange1_MouseMove);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Saves the new password. It starts with the initial focus, and each keyboard handler
        /// moves focus back to it.
        /// </summary>
        private System.Windows.Forms.Button buttonGeslo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxIme;
        private System.Windows.Forms.Label labelIme;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Shows mc.UserName, read-only.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSifra;
        /// <summary>
        /// Shows mc.Surname, read-only.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The new password, masked and checked for strength on entry.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxGeslo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Repeats the new password, and sets newpass.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Strength bar from 0 to 5. It is set only by textBoxGeslo_GotFocus.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The old password, checked against the users file, and sets oldpass.
        /// </summary>
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Close icon.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// The four battery icons and the charging icon share one location, and BatterySwitcher
        /// keeps at most one of them visible.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        /// <summary>
        /// Opens user management. It is visible only with mc.RightsUserManagment.
        /// </summary>
        private System.Windows.Forms.Button buttonUser;
    }
}
