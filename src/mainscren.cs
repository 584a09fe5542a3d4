/*
 * Acts as the program's hub. The constructor fills the shared MotherClass from settings files. The
 * handler bound to GotFocus, Activated and Shown either sends the user to the login screen or
 * starts the idle timer and writes the menu texts from mc.Language and the user's rights. Each
 * button replaces the screen held in one mc field and hides this form. LogOut runs from its
 * button, or from the one-second timer when mc.IdleCheck returns true. It closes the other open
 * screens and brings the login screen back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE
{
    /// <summary>
    /// The application's main window for the whole run (Application.Run shows it). Built once with
    /// mc, it loads the saved settings into mc. While nobody is logged in it hides itself and shows
    /// the login screen; logging out hides it again, it is never closed. Each launcher hides it, and
    /// the screen opened shows it again when it closes.
    /// </summary>
    public class mainscren : System.Windows.Forms.Form
    {
        private MotherClass mc;
        private Label label1;
        private Label labelUser;
        private Button buttonMeasurements;
        private Button buttonSettings;
        private Button buttonUser;
        private Button buttonSensorCheck;
        private Button buttonLogOut;
        /// <summary>
        /// Ticks every 1000 ms; enabled only while someone is logged in and switched off first
        /// thing in LogOut.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public mainscren(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            // Needs mc assigned first, since every line of LoadSettings writes into it.
            LoadSettings();
        }

        /// <summary>
        /// Loads into mc what the settings screens saved, each file read in the order its screen
        /// writes it. A missing or unreadable file leaves MotherClass's defaults from that point on.
        /// </summary>
        private void LoadSettings()
        {
            // None of the files read below sets the language, so this English choice always stands
            // after construction.
            mc.Language = "ANG";
            gui.ChangeLanguage(LANGUAGE.ANG);

            // Attempts, idle logout in seconds, then the three flags (FormLoginSettings).
            try
            {
                using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\LoginSettings.txt"))
                {
                    // Fields are assigned line by line, so a bad line keeps the earlier ones. For
                    // a file of "3", "300", "yes", the two numbers are set, bool.Parse then
                    // throws, and the three flags keep their defaults.
                    mc.Max_Login_Atempts = int.Parse(sr.ReadLine());
                    mc.Logout_timespan = int.Parse(sr.ReadLine());
                    mc.Auto_Login = bool.Parse(sr.ReadLine());
                    mc.SRB_Measuremetns_NoLoginRequired = bool.Parse(sr.ReadLine());
                    mc.Hide_Unavailable_Items = bool.Parse(sr.ReadLine());
                }
            }
            catch (Exception) { }

            // The seventeen lines FormOtherSettings writes. A missing line reads as null.
            try
            {
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\DeviceInfo.txt"))
                {
                    // These fields take the lines unparsed, so here only a file that cannot be
                    // opened or read throws.
                    mc.Device = sr.ReadLine();
                    mc.Model = sr.ReadLine();
                    mc.SerialNo = sr.ReadLine();
                    mc.Owner = sr.ReadLine();
                    mc.InvetnaryNo = sr.ReadLine();
                    mc.ApxBlister1 = sr.ReadLine();
                    mc.ApxBlister2 = sr.ReadLine();
                    mc.ApxBlister3 = sr.ReadLine();
                    mc.ApxVials1 = sr.ReadLine();
                    mc.ApxVials2 = sr.ReadLine();
                    mc.ApxVials3 = sr.ReadLine();
                    mc.ApxTubes1 = sr.ReadLine();
                    mc.ApxTubes2 = sr.ReadLine();
                    mc.ApxTubes3 = sr.ReadLine();
                    mc.ApxCartridges1 = sr.ReadLine();
                    mc.ApxCartridges2 = sr.ReadLine();
                    mc.ApxCartridges3 = sr.ReadLine();
                }
            }
            catch (Exception) { }

            // Temperature offset, then pressure offset, written by the offset screens with the
            // current culture's ToString.
            try
            {
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\TempOffset.txt"))
                {
                    // double.Parse reads with the current culture as well, matching how the values
                    // were written. If only the second line fails, the temperature offset is
                    // already set.
                    mc.TemperatureOffset = double.Parse(sr.ReadLine());
                    mc.PressureOffset = double.Parse(sr.ReadLine());
                }
            }
            catch (Exception) { }

            // FormManualCAL writes 21.0, the date, then the decimal places.
            try
            {
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\LastAutoCal.txt"))
                {
                    // ReadLine is called twice only to step over the first two lines; just the
                    // third is kept.
                    sr.ReadLine();
                    sr.ReadLine();
                    mc.Decimal_places = int.Parse(sr.ReadLine());
                }
            }
            catch (Exception) { }
        }

        private void mainscren_GotFocus(object sender, EventArgs e)
        {
            // Shown runs this too: under Mono the first activation can be lost, and the login
            // screen must come up at every start.
            if (!mc.LogInStatus)
            {
                // The login screen held in mc.login is reused, so repeated activations do not
                // stack new instances.
                this.Hide();
                if (mc.login == null)
                    mc.login = new FormLogIn(mc);
                mc.login.Show();
                return;
            }
            // The idle check runs only while someone is logged in.
            timer1.Enabled = true;

            // The texts are rewritten on every activation, so a language chosen on another screen
            // shows here on return.
            if (mc.Language == "SLO")
            {
                label1.Text = "Prijavljen :";
                buttonMeasurements.Text = "Meritve";
                buttonSettings.Text = "Nastavitve";
                buttonUser.Text = "Uporabnik";
                buttonSensorCheck.Text = "Preverjanje senzorja";
                buttonLogOut.Text = "Odjava";
            }
            else if (mc.Language == "GER")
            {
                label1.Text = "Angemeldet :";
                buttonMeasurements.Text = "Messungen";
                buttonSettings.Text = "Einstellungen";
                buttonUser.Text = "Benutzer";
                buttonSensorCheck.Text = "Sensorprüfung";
                buttonLogOut.Text = "Abmelden";
            }
            else
            {
                label1.Text = "Logged in :";
                buttonMeasurements.Text = "Measurements";
                buttonSettings.Text = "Settings";
                buttonUser.Text = "User";
                buttonSensorCheck.Text = "Sensor check";
                buttonLogOut.Text = "Log out";
            }
            labelUser.Text = mc.UserName;

            // Enabled always follows the right; Visible follows it only when
            // Hide_Unavailable_Items is set. Without the right and with the flag false, the button
            // stays visible but disabled.
            buttonSensorCheck.Enabled = mc.RightsSensorCheck;
            if (mc.Hide_Unavailable_Items)
                buttonSensorCheck.Visible = mc.RightsSensorCheck;
            else
                buttonSensorCheck.Visible = true;
        }

        private void mainscren_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Each launcher closes the screen its mc field still holds, creates a fresh one, shows it,
        /// and only then hides this form.
        /// </summary>
        private void buttonMeasurements_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f2 != null)
            {
                mc.f2.Close();
                mc.f2 = null;
            }
            mc.f2 = new FormBasic(mc);
            mc.f2.Show();
            this.Hide();
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f5 != null)
            {
                mc.f5.Close();
                mc.f5 = null;
            }
            // mc.f5 is the screen FormSystemSettings shows again when it closes.
            mc.f5 = new FormDeviceSettins(mc);
            mc.f5.Show();
            this.Hide();
        }

        private void buttonUser_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormPasswordChange1 != null)
            {
                mc.FormPasswordChange1.Close();
                mc.FormPasswordChange1 = null;
            }
            mc.FormPasswordChange1 = new FormPasswordChange1(mc);
            mc.FormPasswordChange1.Show();
            this.Hide();
        }

        private void buttonSensorCheck_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormValidation != null)
            {
                mc.FormValidation.Close();
                mc.FormValidation = null;
            }
            mc.FormValidation = new FormValidation(mc);
            mc.FormValidation.Show();
            this.Hide();
        }

        private void buttonLogOut_Click(object sender, EventArgs e)
        {
            LogOut();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Checked once a second; LogOut turns the timer off, so a true result logs out only
            // once.
            if (mc.IdleCheck())
                LogOut();
        }

        /// <summary>
        /// Ends the session: every open screen but this one and the login screen is closed, the
        /// newest first, so each one's Closing still finds the screen it returns to. Then the login
        /// screen is shown.
        /// </summary>
        private void LogOut()
        {
            // mainscren_GotFocus enables the timer again only after a new login.
            timer1.Enabled = false;
            mc.UserName = null;
            mc.LogInStatus = false;
            // Application.OpenForms is copied first because closing a form removes it from that
            // collection, which would break a foreach over it.
            List<Form> open = new List<Form>();
            foreach (Form f in Application.OpenForms)
                open.Add(f);
            for (int i = open.Count - 1; i >= 0; i--)
            {
                // This form stays for the next session, and the login screen is shown again below.
                if (open[i] != this && open[i] != mc.login)
                    open[i].Close();
            }
            this.Hide();
            if (mc.login == null)
                mc.login = new FormLogIn(mc);
            mc.login.Show();
        }

        /// <summary>
        /// components holds timer1, so disposing the form also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ControlBox is false, so the form has no caption buttons to close it.
        /// GotFocus, Activated and Shown all call mainscren_GotFocus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.buttonMeasurements = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonUser = new System.Windows.Forms.Button();
            this.buttonSensorCheck = new System.Windows.Forms.Button();
            this.buttonLogOut = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 43);
            this.label1.Text = "Logged in :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUser
            // 
            this.labelUser.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelUser.Location = new System.Drawing.Point(220, 0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(578, 43);
            // 
            // buttonMeasurements
            // 
            this.buttonMeasurements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonMeasurements.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonMeasurements.Location = new System.Drawing.Point(45, 60);
            this.buttonMeasurements.Name = "buttonMeasurements";
            this.buttonMeasurements.Size = new System.Drawing.Size(350, 100);
            this.buttonMeasurements.TabIndex = 1;
            this.buttonMeasurements.Text = "Measurements";
            this.buttonMeasurements.Click += new System.EventHandler(this.buttonMeasurements_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSettings.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSettings.Location = new System.Drawing.Point(401, 60);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(350, 100);
            this.buttonSettings.TabIndex = 2;
            this.buttonSettings.Text = "Settings";
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonUser
            // 
            this.buttonUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonUser.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonUser.Location = new System.Drawing.Point(45, 166);
            this.buttonUser.Name = "buttonUser";
            this.buttonUser.Size = new System.Drawing.Size(350, 100);
            this.buttonUser.TabIndex = 3;
            this.buttonUser.Text = "User";
            this.buttonUser.Click += new System.EventHandler(this.buttonUser_Click);
            // 
            // buttonSensorCheck
            // 
            this.buttonSensorCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSensorCheck.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSensorCheck.Location = new System.Drawing.Point(401, 166);
            this.buttonSensorCheck.Name = "buttonSensorCheck";
            this.buttonSensorCheck.Size = new System.Drawing.Size(350, 100);
            this.buttonSensorCheck.TabIndex = 4;
            this.buttonSensorCheck.Text = "Sensor check";
            this.buttonSensorCheck.Click += new System.EventHandler(this.buttonSensorCheck_Click);
            // 
            // buttonLogOut
            // 
            this.buttonLogOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonLogOut.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonLogOut.Location = new System.Drawing.Point(401, 378);
            this.buttonLogOut.Name = "buttonLogOut";
            this.buttonLogOut.Size = new System.Drawing.Size(350, 100);
            this.buttonLogOut.TabIndex = 5;
            this.buttonLogOut.Text = "Log out";
            this.buttonLogOut.Click += new System.EventHandler(this.buttonLogOut_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // mainscren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.buttonLogOut);
            this.Controls.Add(this.buttonSensorCheck);
            this.Controls.Add(this.buttonUser);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.buttonMeasurements);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mainscren";
            this.Text = "HandO2";
            this.GotFocus += new System.EventHandler(this.mainscren_GotFocus);
            this.Activated += new System.EventHandler(this.mainscren_GotFocus);
            this.Shown += new System.EventHandler(this.mainscren_GotFocus);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mainscren_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
