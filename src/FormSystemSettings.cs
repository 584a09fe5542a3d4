/*
 * Shows a menu whose buttons each open one settings screen through a field of the shared
 * MotherClass object mc, and whose radio buttons set mc.Language and the gui strings. SetTexts
 * picks the screen texts from mc.Language. The handler wired to both GotFocus and Activated
 * redraws those texts and the radio buttons only once per visit, guarded by the focus flag. Each
 * launcher clears that flag, so the first activation after a settings screen comes back repaints
 * the menu. Closing releases mc.FormSystem and shows mc.f5 again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE
{
    /// <summary>
    /// System settings menu, opened from FormDeviceSettins as mc.FormSystem. It opens the login,
    /// temperature, pressure, validation and SRB settings screens, which all return here, and
    /// sets the language of the program.
    /// </summary>
    public class FormSystemSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// The shared MotherClass object given to the constructor; every handler reads and writes
        /// program state through it, and it is passed on to each screen opened from here.
        /// </summary>
        MotherClass mc;
        /// <summary>
        /// Both GotFocus and Activated call the same handler, so without this flag the setup would
        /// run twice on one activation; it is cleared by the launchers and by Closing.
        /// </summary>
        private bool focus = false;

        private Label label1;
        private Label labelLine1;
        private Label label3;
        private Label label2;
        private Label labelLanguage;
        private PictureBox pictureBox5;
        private Button buttonLoginSettings;
        private Button buttonValidationSettings;
        private Button buttonTemperature;
        private Button buttonPressure;
        private Button buttonSRBSettings;
        private RadioButton radioButtonSLO;
        private RadioButton radioButtonGER;
        private RadioButton radioButtonPOL;
        private RadioButton radioButtonANG;
        private RadioButton radioButtonUSA;
        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose only reaches base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormSystemSettings(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
        }

        /// <summary>
        /// Runs once per visit: every launcher below clears the flag, so the texts and the
        /// language choice are set again when a settings screen returns here.
        /// </summary>
        private void FormSystemSettings_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                mc.ContiniueWhereLeft = "sys_settings";
                focus = true;
                // Exactly one button is checked when mc.Language holds one of the five codes; for
                // any other value, null included, all five end up cleared.
                radioButtonSLO.Checked = mc.Language == "SLO";
                radioButtonGER.Checked = mc.Language == "GER";
                radioButtonPOL.Checked = mc.Language == "POL";
                radioButtonANG.Checked = mc.Language == "ANG";
                radioButtonUSA.Checked = mc.Language == "USA";
                SetTexts();
            }
        }

        /// <summary>
        /// Called from the focus handler and after every language click, so the screen changes
        /// language at once without reopening. The radio button texts are left alone because
        /// radioButtonLanguage_Click reads them as language codes.
        /// </summary>
        private void SetTexts()
        {
            // Any language other than SLO or GER gets English.
            if (mc.Language == "SLO")
            {
                label1.Text = "Sistemske nastavitve";
                buttonLoginSettings.Text = "Nastavitve prijave";
                buttonValidationSettings.Text = "Nastavitve validacije";
                buttonTemperature.Text = "Umerjanje temperature";
                buttonPressure.Text = "Umerjanje tlaka";
                buttonSRBSettings.Text = "Nastavitve SRB";
                labelLanguage.Text = "Jezik :";
            }
            else if (mc.Language == "GER")
            {
                label1.Text = "Systemeinstellungen";
                buttonLoginSettings.Text = "Login-Einstellungen";
                buttonValidationSettings.Text = "Sensorprüfung";
                buttonTemperature.Text = "Temperaturkalibrierung";
                buttonPressure.Text = "Druckkalibrierung";
                buttonSRBSettings.Text = "SRB-Einstellungen";
                labelLanguage.Text = "Sprache :";
            }
            else
            {
                label1.Text = "System settings";
                buttonLoginSettings.Text = "Login settings";
                buttonValidationSettings.Text = "Validation settings";
                buttonTemperature.Text = "Temperature calibration";
                buttonPressure.Text = "Pressure calibration";
                buttonSRBSettings.Text = "SRB settings";
                labelLanguage.Text = "Language :";
            }
        }

        /// <summary>
        /// Releasing mc.FormSystem makes the next visit build a new menu; mc.f5, the device
        /// settings screen, must still be set when this closes, since it is shown again here.
        /// </summary>
        private void FormSystemSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            focus = false;
            mc.FormSystem = null;
            mc.f5.Show();
        }

        /// <summary>
        /// MouseEventArgs gives client coordinates, so mc receives positions relative to this form.
        /// </summary>
        private void FormSystemSettings_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// pictureBox5 is the image at the top right of the form; the click counts as user activity
        /// before closing, and Closing handles the return.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Each launcher closes any earlier instance of its screen, clears the navigation flag
        /// that would send the screen back elsewhere, and clears focus so that returning here
        /// runs the GotFocus setup again.
        /// </summary>
        private void buttonLoginSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FromLoginSettings != null)
            {
                mc.FromLoginSettings.Close();
                mc.FromLoginSettings = null;
            }
            focus = false;
            // This menu is not hidden; the new screen is only shown.
            mc.FromLoginSettings = new FormLoginSettings(mc);
            mc.FromLoginSettings.Show();
        }

        private void buttonTemperature_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormTemperature != null)
            {
                mc.FormTemperature.Close();
                mc.FormTemperature = null;
            }
            mc.ExtNavigationFromAutoCal = false;
            focus = false;
            mc.FormTemperature = new FormTemperatureOffset(mc);
            mc.FormTemperature.Show();
        }

        private void buttonPressure_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormPreassure != null)
            {
                mc.FormPreassure.Close();
                mc.FormPreassure = null;
            }
            mc.ExtNavigationFromAutoCal = false;
            focus = false;
            mc.FormPreassure = new FormPressureOffset(mc);
            mc.FormPreassure.Show();
        }

        private void buttonValidationSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.Formvalidationsettings != null)
            {
                mc.Formvalidationsettings.Close();
                mc.Formvalidationsettings = null;
            }
            mc.NavigationFromValidationSettings = false;
            focus = false;
            mc.Formvalidationsettings = new FormValidationSettings(mc);
            mc.Formvalidationsettings.Show();
        }

        private void buttonSRBSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormSRBsettings != null)
            {
                mc.FormSRBsettings.Close();
                mc.FormSRBsettings = null;
            }
            // The SRB screen has two such flags, and both are cleared.
            mc.NavigationFromSRBO2 = false;
            mc.NavigationFromSRBO2Single = false;
            focus = false;
            mc.FormSRBsettings = new FormSRBSettings(mc);
            mc.FormSRBsettings.Show();
        }

        /// <summary>
        /// The radio button's text is the language code. The gui strings follow as in
        /// FormBlistO2: any code without its own resources falls back to English.
        /// </summary>
        private void radioButtonLanguage_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // The sender's Text is stored as is. For "USA", mc.Language becomes "USA", the switch
            // falls to the default and sets LANGUAGE.ANG, SetTexts shows English, and the next
            // visit checks the USA button again. "POL" maps to LANGUAGE.POL, but this screen's own
            // labels still come out in English.
            mc.Language = ((RadioButton)sender).Text;
            LANGUAGE language;
            switch (mc.Language)
            {
                case "SLO": language = LANGUAGE.SLO; break;
                case "ANG": language = LANGUAGE.ANG; break;
                case "POL": language = LANGUAGE.POL; break;
                case "GER": language = LANGUAGE.GER; break;
                default: language = LANGUAGE.ANG; break;
            }
            gui.ChangeLanguage(language);
            SetTexts();
        }

        #region designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all five radio buttons share radioButtonLanguage_Click. The form's
        /// GotFocus and Activated both call FormSystemSettings_GotFocus. The English button texts
        /// set here are overwritten by SetTexts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemSettings));
            this.label1 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.buttonLoginSettings = new System.Windows.Forms.Button();
            this.buttonValidationSettings = new System.Windows.Forms.Button();
            this.buttonTemperature = new System.Windows.Forms.Button();
            this.buttonPressure = new System.Windows.Forms.Button();
            this.buttonSRBSettings = new System.Windows.Forms.Button();
            this.radioButtonSLO = new System.Windows.Forms.RadioButton();
            this.radioButtonGER = new System.Windows.Forms.RadioButton();
            this.radioButtonPOL = new System.Windows.Forms.RadioButton();
            this.radioButtonANG = new System.Windows.Forms.RadioButton();
            this.radioButtonUSA = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 52);
            this.label1.Text = "System settings";
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new System.Drawing.Point(3, 56);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(729, 4);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 4);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(738, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(60, 60);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // buttonLoginSettings
            // 
            this.buttonLoginSettings.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonLoginSettings.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonLoginSettings.Location = new System.Drawing.Point(45, 85);
            this.buttonLoginSettings.Name = "buttonLoginSettings";
            this.buttonLoginSettings.Size = new System.Drawing.Size(350, 60);
            this.buttonLoginSettings.TabIndex = 1;
            this.buttonLoginSettings.Text = "Login settings";
            this.buttonLoginSettings.Click += new System.EventHandler(this.buttonLoginSettings_Click);
            // 
            // buttonValidationSettings
            // 
            this.buttonValidationSettings.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonValidationSettings.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonValidationSettings.Location = new System.Drawing.Point(405, 85);
            this.buttonValidationSettings.Name = "buttonValidationSettings";
            this.buttonValidationSettings.Size = new System.Drawing.Size(350, 60);
            this.buttonValidationSettings.TabIndex = 2;
            this.buttonValidationSettings.Text = "Validation settings";
            this.buttonValidationSettings.Click += new System.EventHandler(this.buttonValidationSettings_Click);
            // 
            // buttonTemperature
            // 
            this.buttonTemperature.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonTemperature.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTemperature.Location = new System.Drawing.Point(45, 155);
            this.buttonTemperature.Name = "buttonTemperature";
            this.buttonTemperature.Size = new System.Drawing.Size(350, 60);
            this.buttonTemperature.TabIndex = 3;
            this.buttonTemperature.Text = "Temperature calibration";
            this.buttonTemperature.Click += new System.EventHandler(this.buttonTemperature_Click);
            // 
            // buttonPressure
            // 
            this.buttonPressure.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonPressure.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPressure.Location = new System.Drawing.Point(405, 155);
            this.buttonPressure.Name = "buttonPressure";
            this.buttonPressure.Size = new System.Drawing.Size(350, 60);
            this.buttonPressure.TabIndex = 4;
            this.buttonPressure.Text = "Pressure calibration";
            this.buttonPressure.Click += new System.EventHandler(this.buttonPressure_Click);
            // 
            // buttonSRBSettings
            // 
            this.buttonSRBSettings.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonSRBSettings.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSRBSettings.Location = new System.Drawing.Point(45, 225);
            this.buttonSRBSettings.Name = "buttonSRBSettings";
            this.buttonSRBSettings.Size = new System.Drawing.Size(350, 60);
            this.buttonSRBSettings.TabIndex = 5;
            this.buttonSRBSettings.Text = "SRB settings";
            this.buttonSRBSettings.Click += new System.EventHandler(this.buttonSRBSettings_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label2.Location = new System.Drawing.Point(3, 300);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLanguage
            // 
            this.labelLanguage.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelLanguage.Location = new System.Drawing.Point(3, 315);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(792, 42);
            this.labelLanguage.Text = "Language :";
            // 
            // radioButtonSLO
            // 
            this.radioButtonSLO.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.radioButtonSLO.Location = new System.Drawing.Point(45, 370);
            this.radioButtonSLO.Name = "radioButtonSLO";
            this.radioButtonSLO.Size = new System.Drawing.Size(140, 50);
            this.radioButtonSLO.TabIndex = 6;
            this.radioButtonSLO.Text = "SLO";
            this.radioButtonSLO.Click += new System.EventHandler(this.radioButtonLanguage_Click);
            // 
            // radioButtonGER
            // 
            this.radioButtonGER.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.radioButtonGER.Location = new System.Drawing.Point(190, 370);
            this.radioButtonGER.Name = "radioButtonGER";
            this.radioButtonGER.Size = new System.Drawing.Size(140, 50);
            this.radioButtonGER.TabIndex = 7;
            this.radioButtonGER.Text = "GER";
            this.radioButtonGER.Click += new System.EventHandler(this.radioButtonLanguage_Click);
            // 
            // radioButtonPOL
            // 
            this.radioButtonPOL.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.radioButtonPOL.Location = new System.Drawing.Point(335, 370);
            this.radioButtonPOL.Name = "radioButtonPOL";
            this.radioButtonPOL.Size = new System.Drawing.Size(140, 50);
            this.radioButtonPOL.TabIndex = 8;
            this.radioButtonPOL.Text = "POL";
            this.radioButtonPOL.Click += new System.EventHandler(this.radioButtonLanguage_Click);
            // 
            // radioButtonANG
            // 
            this.radioButtonANG.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.radioButtonANG.Location = new System.Drawing.Point(480, 370);
            this.radioButtonANG.Name = "radioButtonANG";
            this.radioButtonANG.Size = new System.Drawing.Size(140, 50);
            this.radioButtonANG.TabIndex = 9;
            this.radioButtonANG.Text = "ANG";
            this.radioButtonANG.Click += new System.EventHandler(this.radioButtonLanguage_Click);
            // 
            // radioButtonUSA
            // 
            this.radioButtonUSA.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.radioButtonUSA.Location = new System.Drawing.Point(625, 370);
            this.radioButtonUSA.Name = "radioButtonUSA";
            this.radioButtonUSA.Size = new System.Drawing.Size(140, 50);
            this.radioButtonUSA.TabIndex = 10;
            this.radioButtonUSA.Text = "USA";
            this.radioButtonUSA.Click += new System.EventHandler(this.radioButtonLanguage_Click);
            // 
            // FormSystemSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.radioButtonUSA);
            this.Controls.Add(this.radioButtonANG);
            this.Controls.Add(this.radioButtonPOL);
            this.Controls.Add(this.radioButtonGER);
            this.Controls.Add(this.radioButtonSLO);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonSRBSettings);
            this.Controls.Add(this.buttonPressure);
            this.Controls.Add(this.buttonTemperature);
            this.Controls.Add(this.buttonValidationSettings);
            this.Controls.Add(this.buttonLoginSettings);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSystemSettings";
            this.Text = "HandO2 - System settings";
            this.GotFocus += new System.EventHandler(this.FormSystemSettings_GotFocus);
            this.Activated += new System.EventHandler(this.FormSystemSettings_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSystemSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSystemSettings_MouseMove);
            this.ResumeLayout(false);
        }
        #endregion designer
    }
}
