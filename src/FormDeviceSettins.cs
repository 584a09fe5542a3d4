/*
 * Provides a settings and data screen that opens the system and other settings forms, copies
 * measurement and calibration report folders from the storage card to \Hard Disk, clears those
 * folders, and lets the user pick, preview and print single reports. Each click handler first
 * calls mc.UserAction, and each form it opens gets the shared MotherClass object that was handed
 * to the constructor. On first focus the screen sets its texts from mc.Language, enables buttons
 * by mc.UserLevel and subscribes to Serial3.DataReceived3. Incoming serial lines are marshalled to
 * the UI thread and turned into one visible battery icon. Closing removes that subscription and
 * shows mScreen again.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

////////////////////////
///     Device settings screen
/////////////////////////
namespace GASmixingDEVICE
{
    /// <summary>
    /// Form whose state lives in the focus flag, the last serial line in recieved_data2 and four
    /// fixed directory paths. The two report kinds use parallel controls: textBox1, pictureBox1/2
    /// and buttonPrewiew for measurement reports, and textBox2, pictureBox3/4 and buttonPrewiew2
    /// for calibration reports.
    /// </summary>
    public class FormDeviceSettins : Form
    {

        #region controls
        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private Label labelLine1;
        private Label label1;
        private Button buttonSystemSettings;
        private Button buttonOtherSettings;
        private Label label2;
        private Label label4;
        private Label label5;
        private Button buttonCopyData;
        private Button buttonClearSDCard;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox textBox1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Button buttonPrewiew;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Button buttonPrewiew2;
        private TextBox textBox2;
        private Button buttonCopyData2;
        private PictureBox pictureBox5;
        private PictureBox pictureBoxBatery4;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery1;
        private ProgressBar progressBar1;
        #endregion controls

        #region variables
        /// <summary>
        /// Declared outside the controls region but created and added in InitializeComponent like
        /// the battery icons, so it is not null once the constructor returns.
        /// </summary>
        PictureBox pictureBoxCharging;
        /// <summary>
        /// Set after the first GotFocus/Activated pass has run, so later activations skip
        /// relabelling and do not add a second Serial3 subscription; it is reset only in the
        /// Closing handler.
        /// </summary>
        bool focus = false;
        /// <summary>
        /// Static, so the last language copied by any instance of this form is shared by all
        /// instances.
        /// </summary>
        static string language;
        MotherClass mc;
        /// <summary>
        /// Written by Incoming3 on the event's thread and read by DoUpdate2 on the UI thread
        /// through Invoke.
        /// </summary>
        string recieved_data2;
        /// <summary>
        /// Source tree for measurement reports; its Txt subfolder holds the files named in
        /// textBox1, and buttonClearSDCard_Click recreates that subfolder after deleting the tree.
        /// </summary>
        DirectoryInfo src = new DirectoryInfo("\\Storage Card\\ECHO\\BlistO2data");
        /// <summary>
        /// Source folder for calibration reports; names in textBox2 are resolved directly inside
        /// it.
        /// </summary>
        DirectoryInfo src2 = new DirectoryInfo("\\Storage Card\\ECHO\\CalibrationReports");
        /// <summary>
        /// Copy targets under \Hard Disk; the copy handlers test that root before starting, and
        /// DirectoryCopy creates these folders when missing.
        /// </summary>
        DirectoryInfo dest = new DirectoryInfo("\\Hard Disk\\HandO2");
        DirectoryInfo dest2 = new DirectoryInfo("\\Hard Disk\\CalibrationReports");
        #endregion variables

        /// <summary>
        /// Builds the controls before storing the shared object; event handlers that read mc only
        /// fire once the form is shown, after this returns.
        /// </summary>
        public FormDeviceSettins(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
        }

        #region designer
        /// <summary>
        /// Disposes components only on an explicit Dispose, not from finalization.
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
        /// Battery and charging icons all sit at (678,0) with the same size, so they overlap and
        /// BatterySwitcher shows one at a time. progressBar1 starts hidden, and the copy handlers
        /// move it over the row being copied. GotFocus and Activated both run the same handler,
        /// which is why the focus flag guards it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceSettins));
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSystemSettings = new System.Windows.Forms.Button();
            this.buttonOtherSettings = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonCopyData = new System.Windows.Forms.Button();
            this.buttonClearSDCard = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonPrewiew = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.buttonPrewiew2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonCopyData2 = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new System.Drawing.Point(3, 56);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 52);
            this.label1.Text = "Settings and data logging :";
            // 
            // buttonSystemSettings
            // 
            this.buttonSystemSettings.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonSystemSettings.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSystemSettings.Location = new System.Drawing.Point(3, 124);
            this.buttonSystemSettings.Name = "buttonSystemSettings";
            this.buttonSystemSettings.Size = new System.Drawing.Size(270, 50);
            this.buttonSystemSettings.TabIndex = 114;
            this.buttonSystemSettings.Text = "System settings";
            this.buttonSystemSettings.Click += new System.EventHandler(this.buttonSystemSettings_Click);
            // 
            // buttonOtherSettings
            // 
            this.buttonOtherSettings.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonOtherSettings.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOtherSettings.Location = new System.Drawing.Point(279, 124);
            this.buttonOtherSettings.Name = "buttonOtherSettings";
            this.buttonOtherSettings.Size = new System.Drawing.Size(270, 50);
            this.buttonOtherSettings.TabIndex = 115;
            this.buttonOtherSettings.Text = "Other settings";
            this.buttonOtherSettings.Click += new System.EventHandler(this.buttonOtherSettings_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label2.Location = new System.Drawing.Point(3, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(792, 4);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(792, 36);
            this.label4.Text = "System settings :";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label5.Location = new System.Drawing.Point(3, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(792, 4);
            // 
            // buttonCopyData
            // 
            this.buttonCopyData.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonCopyData.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCopyData.Location = new System.Drawing.Point(419, 425);
            this.buttonCopyData.Name = "buttonCopyData";
            this.buttonCopyData.Size = new System.Drawing.Size(270, 50);
            this.buttonCopyData.TabIndex = 125;
            this.buttonCopyData.Text = "Kopiraj podatke na USB";
            this.buttonCopyData.Click += new System.EventHandler(this.buttonCopyData_Click);
            // 
            // buttonClearSDCard
            // 
            this.buttonClearSDCard.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonClearSDCard.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonClearSDCard.Location = new System.Drawing.Point(555, 124);
            this.buttonClearSDCard.Name = "buttonClearSDCard";
            this.buttonClearSDCard.Size = new System.Drawing.Size(240, 50);
            this.buttonClearSDCard.TabIndex = 126;
            this.buttonClearSDCard.Text = "Clear SD card";
            this.buttonClearSDCard.Click += new System.EventHandler(this.buttonClearSDCard_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label6.Location = new System.Drawing.Point(3, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(792, 4);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(792, 36);
            this.label7.Text = "Calibration reports :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label8.Location = new System.Drawing.Point(3, 328);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(792, 4);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(3, 332);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(792, 36);
            this.label9.Text = "Preview and printing reports :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label10.Location = new System.Drawing.Point(3, 368);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(792, 4);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(109, 375);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(580, 45);
            this.textBox1.TabIndex = 137;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 375);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(695, 375);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 100);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // buttonPrewiew
            // 
            this.buttonPrewiew.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonPrewiew.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPrewiew.Location = new System.Drawing.Point(109, 425);
            this.buttonPrewiew.Name = "buttonPrewiew";
            this.buttonPrewiew.Size = new System.Drawing.Size(304, 50);
            this.buttonPrewiew.TabIndex = 152;
            this.buttonPrewiew.Text = "preview measurement reports";
            this.buttonPrewiew.Click += new System.EventHandler(this.buttonPrewiew_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 225);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 100);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(695, 225);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 100);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // buttonPrewiew2
            // 
            this.buttonPrewiew2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonPrewiew2.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPrewiew2.Location = new System.Drawing.Point(109, 275);
            this.buttonPrewiew2.Name = "buttonPrewiew2";
            this.buttonPrewiew2.Size = new System.Drawing.Size(304, 50);
            this.buttonPrewiew2.TabIndex = 172;
            this.buttonPrewiew2.Text = "preview calibration report";
            this.buttonPrewiew2.Click += new System.EventHandler(this.buttonPrewiew2_Click);
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.textBox2.Location = new System.Drawing.Point(109, 224);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(580, 45);
            this.textBox2.TabIndex = 171;
            // 
            // buttonCopyData2
            // 
            this.buttonCopyData2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonCopyData2.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCopyData2.Location = new System.Drawing.Point(419, 275);
            this.buttonCopyData2.Name = "buttonCopyData2";
            this.buttonCopyData2.Size = new System.Drawing.Size(270, 50);
            this.buttonCopyData2.TabIndex = 170;
            this.buttonCopyData2.Text = "Daten auf USB kopieren";
            this.buttonCopyData2.Click += new System.EventHandler(this.buttonCopyData2_Click);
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
            // pictureBoxBatery4
            // 
            this.pictureBoxBatery4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery4.Image")));
            this.pictureBoxBatery4.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery4.Name = "pictureBoxBatery4";
            this.pictureBoxBatery4.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery3
            // 
            this.pictureBoxBatery3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery3.Image")));
            this.pictureBoxBatery3.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery3.Name = "pictureBoxBatery3";
            this.pictureBoxBatery3.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery2
            // 
            this.pictureBoxBatery2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery2.Image")));
            this.pictureBoxBatery2.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery2.Name = "pictureBoxBatery2";
            this.pictureBoxBatery2.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery1
            // 
            this.pictureBoxBatery1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery1.Image")));
            this.pictureBoxBatery1.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery1.Name = "pictureBoxBatery1";
            this.pictureBoxBatery1.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxCharging
            // 
            this.pictureBoxCharging.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCharging.Image")));
            this.pictureBoxCharging.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxCharging.Name = "pictureBoxCharging";
            this.pictureBoxCharging.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxCharging.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(109, 225);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(580, 45);
            this.progressBar1.Visible = false;
            // 
            // FormDeviceSettins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.buttonPrewiew2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.buttonCopyData2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.buttonPrewiew);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonClearSDCard);
            this.Controls.Add(this.buttonCopyData);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonOtherSettings);
            this.Controls.Add(this.buttonSystemSettings);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceSettins";
            this.Text = "HandO2 - Device settings";
            this.GotFocus += new System.EventHandler(this.FormDeviceSettins_GotFocus);
            this.Activated += new System.EventHandler(this.FormDeviceSettins_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormDeviceSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormDeviceSettins_MouseMove);
            this.ResumeLayout(false);
        }
        #endregion designer

        #region basic
        private void FormDeviceSettings_Closing(object sender, CancelEventArgs e)
        {
            // A new delegate instance is used for removal; delegate equality compares target and
            // method, so this removes the handler added on focus and stops serial lines from
            // invoking into this form.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            // Cleared so the focus setup runs again if this instance is activated later.
            focus = false;
            mc.f5 = null;
            mc.mScreen.Show();
        }        
        private void FormDeviceSettins_GotFocus(object sender, EventArgs e)
        {
            // Runs the setup only once per open, because both GotFocus and Activated lead here.
            if (!focus)
            {
                mc.ContiniueWhereLeft = "dev_settings";
                #region serial port read 2
                // Every icon starts hidden until a serial line selects one through
                // BatterySwitcher; with no data, none is shown.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                #endregion
                #region LABELs
                // label language implementation
                if (mc.Language == "SLO")
                {
                    // Language codes are compared exactly, case included.
                    label1.Text = "Nastavitve in shranjevanje podatkov";
                    label4.Text = "Sistemske nastavitve";
                    label7.Text = "Shranjevanje podatkov";
                    buttonSystemSettings.Text = "Sistemske nastavitve";
                    buttonOtherSettings.Text = "Ostale nastavitve";
                    buttonCopyData.Text = "Kopiraj na USB";
                    buttonCopyData2.Text = "Kopiraj na USB";
                    buttonClearSDCard.Text = "Počisti SD kartico";
                    label9.Text = "Predogled in tiskanje poročil :";
                    buttonPrewiew.Text = "Predogled MER. poročila";
                    buttonPrewiew2.Text = "Predogled KAL. poročila";
                }
                else if (mc.Language == "GER")
                {
                    label1.Text = "Einstellungen und Datenspeicherung";
                    label4.Text = "Systemeinstellungen :";
                    label7.Text = "Vorschau und Drucken von Einstellungsberichten";                    
                    buttonSystemSettings.Text = "System";
                    buttonOtherSettings.Text = "Andere";
                    buttonCopyData.Text = "Daten auf USB kopieren";
                    buttonCopyData2.Text = "Daten auf USB kopieren";
                    buttonClearSDCard.Text = "SD-Karte löschen";
                    label9.Text = "Vorschau und Drucken von Messberichten";
                    buttonPrewiew.Text = "Vorschau-Bericht";
                    buttonPrewiew2.Text = "Vorschau-Bericht";
                }
                else
                {
                    // Reached for any code other than exactly SLO or GER, null included.
                    label1.Text = "Settings and data storage";
                    label4.Text = "System Settings";
                    label7.Text = "Preview and printing adjustment reports";
                    buttonSystemSettings.Text = "System Settings";
                    buttonOtherSettings.Text = "Other settings";
                    buttonCopyData.Text = "Copy data to USB";
                    buttonCopyData2.Text = "Copy data to USB";
                    buttonClearSDCard.Text = "Clear SD card";
                    label9.Text = "Preview and printing measurement reports";
                    buttonPrewiew.Text = "Preview MEAS. report";
                    buttonPrewiew2.Text = "Preview ADJ. report";
                }
                #endregion
                #region user access levels
                // Level 3 may only copy measurement data; levels 4 and 5 also get both settings
                // screens and SD clearing. Any other level leaves Enabled as it stands, which on a
                // first open is the designer state: buttons enabled, text boxes disabled.
                // buttonCopyData2 is not changed here.
                if (mc.UserLevel == 3)
                {
                    buttonOtherSettings.Enabled = false;
                    buttonSystemSettings.Enabled = false;
                    buttonClearSDCard.Enabled = false;
                    buttonCopyData.Enabled = true;
                    // The text boxes stay disabled, so report names only arrive through the
                    // browser dialogs.
                    textBox1.Enabled = false;
                    textBox2.Enabled = false;
                }
                else if (mc.UserLevel == 4 | mc.UserLevel == 5)
                {
                    // The non-short-circuit | on two bools gives the same result as ||, so level 4
                    // or 5 lands here.
                    buttonOtherSettings.Enabled = true;
                    buttonSystemSettings.Enabled = true;
                    buttonClearSDCard.Enabled = true;
                    buttonCopyData.Enabled = true;
                    textBox1.Enabled = false;
                    textBox2.Enabled = false;
                }
                #endregion
                // Copies the language into the static field before setup is marked done.
                language = mc.Language;
                focus = true;
            }
        }
        private void FormDeviceSettins_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards pointer coordinates to the shared object on each move over the form's own
            // surface.
            mc.UserMouseMoveExtension(e.X, e.Y);
        }
        #endregion basic
        #region button clicks
        private void buttonSystemSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Stops battery updates here while the system settings form is up; focus stays true,
            // so returning to this form does not subscribe again.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            // Any previous instance is closed and replaced, so mc holds at most one FormSystem
            // from this screen.
            if (mc.FormSystem != null)
            {
                mc.FormSystem.Close();
                mc.FormSystem = null;
            }
            mc.FormSystem = new FormSystemSettings(mc);
            mc.FormSystem.Show();
        }
        private void buttonOtherSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            // Same single-instance pattern, applied to FormOther.
            if (mc.FormOther != null)
            {
                mc.FormOther.Close();
                mc.FormOther = null;
            }
            mc.FormOther = new FormOtherSettings(mc);
            mc.FormOther.Show();
        }
        #region copy
        /// <summary>
        /// Copies every file from sourceDirName to destDirName, overwriting existing files, and
        /// steps progressBar1 by one per file, so the caller must set Maximum to the total file
        /// count first. With copySubDirs true it walks the tree depth-first, mapping each subfolder
        /// to the same name under the destination.
        /// </summary>
        private void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            // A missing source directory raises DirectoryNotFoundException, which the copy click
            // handlers catch and report as a USB error.
            DirectoryInfo[] dirs = dir.GetDirectories();
            // If the source directory does not exist, throw an exception.
            if (!dir.Exists)
            {

                throw new DirectoryNotFoundException(
                    GASmixingDEVICE.Classes.gui.GetString("SourceDirectoryDoesntExist") + " " + sourceDirName);
            }
            // If the destination directory does not exist, create it.
            if (!Directory.Exists(destDirName))
            {
                // CreateDirectory also builds any missing parent folders in the path.
                Directory.CreateDirectory(destDirName);
            }
            // Get the file contents of the directory to copy.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                // Create the path to the new copy of the file.
                string temppath = Path.Combine(destDirName, file.Name);
                // Copy the file.
                file.CopyTo(temppath, true);
                // For example, 5 files in total give Maximum 5, so the bar reads full after the
                // fifth copy.
                progressBar1.Value += +1;
            }
            // If copySubDirs is true, copy the subdirectories.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    // Create the subdirectory.
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Copy the subdirectories.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
        /// <summary>
        /// Copies the measurement tree src to dest once \Hard Disk exists and the user answers Yes.
        /// Any exception during counting or copying shows the same error text as a missing drive.
        /// </summary>
        private void buttonCopyData_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            DialogResult dr;
            // The existence of \Hard Disk is the only check that a drive is attached; if it fails,
            // the handler returns before asking for confirmation.
            if (!Directory.Exists("\\Hard Disk"))
            {
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("CopyingUSBError")+"\n"+
                                GASmixingDEVICE.Classes.gui.GetString("IsUSBinserted")+"\n"+
                                GASmixingDEVICE.Classes.gui.GetString("TryAgain"), "", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            dr = MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("WannaCopyToUSB"),
                GASmixingDEVICE.Classes.gui.GetString("CopyToUSB")+'?', MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Any answer other than Yes cancels the copy with a message.
            if (dr != DialogResult.Yes)
            {
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("CopyingCanceled"));
                return;
            }
            try
            {
                progressBar1.Visible = true;
                // Moves the bar over the textBox1 row so it covers the measurement report field
                // while copying.
                progressBar1.Location = new System.Drawing.Point(109, 375);
                progressBar1.Value = 0;
                DirectoryInfo dirInfo = new DirectoryInfo(src.ToString());
                DirectoryInfo[] directories = dirInfo.GetDirectories();
                // Counts the files first so Maximum matches the increments that DirectoryCopy will
                // make.
                progressBar1.Maximum = GetNumberOfFilesInSubDirectories(src.ToString(), 0);
                DirectoryCopy(src.ToString(), dest.ToString(), true);
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("DataCopiedSuccessful"));
            }
            catch (Exception)
            {
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("CopyingUSBError")+"\n"+
                                GASmixingDEVICE.Classes.gui.GetString("IsUSBinserted")+"\n"+
                                GASmixingDEVICE.Classes.gui.GetString("TryAgain"));
            }
            // Reached on both success and failure, so the bar is hidden after every confirmed copy
            // attempt.
            progressBar1.Refresh();
            progressBar1.Visible = false;
        }
        /// <summary>
        /// Same flow as buttonCopyData_Click but copies the calibration folder src2 to dest2, with
        /// the bar placed over the textBox2 row at y 225.
        /// </summary>
        private void buttonCopyData2_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            DialogResult dr;
            if (!Directory.Exists("\\Hard Disk"))
            {
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("CopyingUSBError")+"\n" +
                                GASmixingDEVICE.Classes.gui.GetString("IsUSBinserted")+"\n" +
                                GASmixingDEVICE.Classes.gui.GetString("TryAgain"), "", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            dr = MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("WannaCopyToUSB"),
                GASmixingDEVICE.Classes.gui.GetString("CopyToUSB") + '?', MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
            {
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("CopyingCanceled"));
                return;
            }
            try
            {
                progressBar1.Visible = true;
                progressBar1.Location = new System.Drawing.Point(109, 225);
                progressBar1.Value = 0;
                DirectoryInfo dirInfo = new DirectoryInfo(src2.ToString());
                DirectoryInfo[] directories = dirInfo.GetDirectories();
                progressBar1.Maximum = GetNumberOfFilesInSubDirectories(src2.ToString(), 0);
                DirectoryCopy(src2.ToString(), dest2.ToString(), true);
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("DataCopiedSuccessful"));
            }
            catch (Exception)
            {
                MessageBox.Show(GASmixingDEVICE.Classes.gui.GetString("CopyingUSBError") + "\n" +
                                GASmixingDEVICE.Classes.gui.GetString("IsUSBinserted") + "\n" +
                                GASmixingDEVICE.Classes.gui.GetString("TryAgain"));
            }
            progressBar1.Refresh();
            progressBar1.Visible = false;
        }
        /// <summary>
        /// Returns the recursive total of files under path, passing the running count through each
        /// call. For example, a root with 2 files and one subfolder with 3 gives 0+2=2, and the
        /// call for the subfolder then returns 2+3=5. Folders themselves are not counted.
        /// </summary>
        private static int GetNumberOfFilesInSubDirectories(string path, int count)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(path);
            DirectoryInfo[] directories = dirInfo.GetDirectories();
            count += dirInfo.GetFiles().Length;
            foreach (DirectoryInfo dir in directories)
            {
                count = GetNumberOfFilesInSubDirectories(dir.FullName, count);
            }
            return count;
        }
        #endregion copy
        /// <summary>
        /// Asks in the current language, then deletes both report trees and recreates src\Txt and
        /// src2, so the print path built in pictureBox2_Click and the calibration lookups find
        /// their folders again.
        /// </summary>
        private void buttonClearSDCard_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            DialogResult dr;
			if (mc.Language=="SLO")
	            dr = MessageBox.Show("Ali želite počistiti SD kartico?", "Počistim SD kartico?", MessageBoxButtons.YesNo,
	                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			else if (mc.Language=="GER")
				dr = MessageBox.Show("Möchten Sie die interne SD-Karte löschen?", "SD-Karte löschen?", MessageBoxButtons.YesNo,
	                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			else
				dr = MessageBox.Show("Do you want to clear internal SD card?", "Clear SD card?", MessageBoxButtons.YesNo,
	                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
	        if (dr == DialogResult.Yes)
	        {
	            try
	            {
	                // A failure partway through, such as a locked file, leaves some content
	                // deleted and jumps to the failure message without recreating the folders.
	                DeleteFileSystemInfo(src);
	                DeleteFileSystemInfo(src2);
	                // src converts to the path string it was built from, so this yields \Storage
	                // Card\ECHO\BlistO2data\Txt; creating Txt also recreates its parent folder.
	                Directory.CreateDirectory(src + "\\Txt");
	                Directory.CreateDirectory(src2.ToString());
					if (mc.Language=="SLO")
	                	MessageBox.Show("Čiščenje SD kartice končano!", "", MessageBoxButtons.OK,
	                	    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					else if (mc.Language=="GER")
						MessageBox.Show("Die Reinigung der internen SD-Karte ist abgeschlossen!", "", MessageBoxButtons.OK,
						    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					else
						MessageBox.Show("Cleaning internal SD card is completed!", "", MessageBoxButtons.OK,
						    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
	            }
	            catch (Exception)
	            {
					if (mc.Language=="SLO")
	                	MessageBox.Show("Čiščenje SD kartice neuspešno!", "Error", MessageBoxButtons.OK,
	                	    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					else if (mc.Language=="GER")
						MessageBox.Show("Löschen der SD-Karte fehlgeschlagen!", "Error", MessageBoxButtons.OK,
						    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					else
						MessageBox.Show("SD card clearing failed!", "Error", MessageBoxButtons.OK,
						    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
	            }
	        }
        }
        /// <summary>
        /// Deletes a file or a whole directory tree depth-first, removing children first so each
        /// directory is empty when its own Delete runs.
        /// </summary>
        private static void DeleteFileSystemInfo(FileSystemInfo fsi)
        {
            // Resetting the attributes clears read-only and similar flags that would make Delete
            // fail.
            fsi.Attributes = FileAttributes.Normal;
            // if it's a directory, recursively call this method
            DirectoryInfo di = fsi as DirectoryInfo;
            if (di != null)
            {
                foreach (var dirInfo in di.GetFileSystemInfos())
                    DeleteFileSystemInfo(dirInfo);
            }
            fsi.Delete();
        }
        /// <summary>
        /// Opens the measurement report browser modally; only an OK result copies its
        /// ReportFileName into the disabled textBox1, which is the only way that box gets text
        /// here.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            ReportBrowser f8 = new ReportBrowser();
            f8.MyParentForm3 = this;
            pictureBox2.Focus();
            if (f8.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    textBox1.Text = f8.ReportFileName;
                }
                catch (Exception ) { }
            }
        }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // open print window
            mc.Printfilename = src + "\\" + "Txt\\" + textBox1.Text;
            // Closes any open print form first, so only one FormPrint from this screen is open at
            // a time.
            if (mc.f11 != null)
            {
                mc.f11.Close();
                mc.f11 = null;
            }
            // Printfilename is set on the shared object before FormPrint is created with it.
            mc.f11 = new FormPrint(mc);
            mc.f11.Show();
        }
        private void buttonPrewiew_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Previews only when a report has been chosen; the viewer gets the bare file name, not
            // the full path used for printing.
            if (textBox1.Text != "")
            {
                ReportViewer f8 = new ReportViewer();
                f8.MyParentForm7 = this;
                // pass filename
                f8.FilePreview = textBox1.Text;
                pictureBox2.Focus();
                if (f8.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                    }
                    catch (Exception ) { }
                }
            }
        }

        /// <summary>
        /// Calibration counterpart of pictureBox1_Click, which fills textBox2 from ReportBrowser2.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            ReportBrowser2 f8 = new ReportBrowser2();
            f8.MyParentForm3 = this;
            pictureBox2.Focus();
            if (f8.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    textBox2.Text = f8.ReportFileName;
                }
                catch (Exception) { }
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // open print window
            mc.Printfilename = src2 +"\\" + textBox2.Text;
            if (mc.f11 != null)
            {
                mc.f11.Close();
                mc.f11 = null;
            }
            mc.f11 = new FormPrint(mc);
            mc.f11.Show();
        }

        private void buttonPrewiew2_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Uses the same guard as buttonPrewiew_Click and passes the bare name to
            // ReportViewer2.
            if (textBox2.Text != "")
            {
                ReportViewer2 f8 = new ReportViewer2();
                f8.MyParentForm7 = this;
                // pass filename
                f8.FilePreview = textBox2.Text;
                pictureBox2.Focus();
                if (f8.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion button clicks

        #region serial port read 2

        /// <summary>
        /// Serial3 event handler: it stores the line and uses Invoke so DoUpdate2 runs on the
        /// thread that owns the form's controls. Invoke waits for DoUpdate2 to finish, and any
        /// exception, such as one raised once the form's handle is gone, is swallowed.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception)
            {
            }
        }
        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                // Takes the four characters starting at index 8, parses them as a double in the
                // current culture's number format, and lets BateryGrader map the value to a
                // status. For example, a line whose characters 8 to 11 are "12.5" passes 12.5. A
                // line shorter than 12 characters or a non-numeric slice throws, the catch ignores
                // it, and the icons keep their last state.
                BatterySwitcher(mc.BateryGrader(Double.Parse( recieved_data2.Substring(8,4))));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Status 1 to 4 shows the matching battery icon and 5 shows the charging icon, and each
        /// case hides the other four. Any other value changes nothing. Because all five icons share
        /// one spot, exactly one is visible after a matching status.
        /// </summary>
        public void BatterySwitcher(int Status)
        {
            switch (Status)
            {
                #region case grader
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
                #endregion
            }

        }
        #endregion

        /// <summary>
        /// Close icon; closing runs FormDeviceSettings_Closing, which unsubscribes and shows
        /// mScreen.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }
    }
}
