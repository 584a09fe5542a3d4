/*
 * Calibration menu form that fills its texts in the language in mc.Language and shows the date
 * from the second line of LastAutoCal.txt. It opens the manual, temperature and pressure screens
 * through the slots mc keeps for them. The focus flag makes the shared GotFocus/Activated handler
 * run its setup once per visit, and each launcher clears the flag so the date is read again on
 * return. Closing empties mc.f4, then shows the validation screen if mc.NavigationFromValidation
 * is set and the measurement screen (mc.f2) otherwise.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Calibration menu (mc.f4), opened from the measurement menu (mc.NavigationFromMeasurements)
    /// or from the validation screen (mc.NavigationFromValidation). It shows the date of the last
    /// adjustment and opens the manual adjustment and the temperature and pressure calibration
    /// screens, which all return here.
    /// </summary>
    public class FormAutoCAL : System.Windows.Forms.Form
    {
        MotherClass mc;
        /// <summary>
        /// False means the next GotFocus or Activated event runs the setup; the handler sets it,
        /// and Closing and every launcher clear it.
        /// </summary>
        private bool focus = false;

        private Label label1;
        private Label labelLine1;
        private Label label3;
        private Label label2;
        private Label labelLastCal;
        private Label labelDate;
        private PictureBox pictureBox5;
        private Button buttonManual;
        private Button buttonTemperature;
        private Button buttonPressure;
        private System.ComponentModel.IContainer components = null;

        public FormAutoCAL(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
        }

        /// <summary>
        /// Runs once per visit: every launcher below clears the flag, so the date is read again
        /// when a calibration screen returns here with a new one.
        /// </summary>
        private void FormAutoCAL_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                // Set on every visit, including each return from a launched screen.
                mc.ContiniueWhereLeft = "auto_cal";
                focus = true;

                // Any value other than "SLO" or "GER", null included, falls through to the English
                // texts.
                if (mc.Language == "SLO")
                {
                    label1.Text = "Umerjanje O2";
                    labelLastCal.Text = "Zadnje umerjanje :";
                    buttonManual.Text = "Ročno umerjanje";
                    buttonTemperature.Text = "Umerjanje temperature";
                    buttonPressure.Text = "Umerjanje tlaka";
                }
                else if (mc.Language == "GER")
                {
                    label1.Text = "O2-Einstellung";
                    labelLastCal.Text = "Letzte Einstellung :";
                    buttonManual.Text = "Manuelle Einstellung";
                    buttonTemperature.Text = "Temperaturkalibrierung";
                    buttonPressure.Text = "Druckkalibrierung";
                }
                else
                {
                    label1.Text = "O2 adjustment";
                    labelLastCal.Text = "Last adjustment :";
                    buttonManual.Text = "Manual adjustment";
                    buttonTemperature.Text = "Temperature calibration";
                    buttonPressure.Text = "Pressure calibration";
                }

                // LastAutoCal.txt as FormManualCAL writes it: "21.0", the date, the decimal
                // places. A missing file leaves the date empty.
                labelDate.Text = "";
                try
                {
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\LastAutoCal.txt"))
                    {
                        // The first line is skipped; if the file has only one line, this second
                        // ReadLine returns null.
                        sr.ReadLine();
                        labelDate.Text = sr.ReadLine();
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Returns to the screen that opened this one and clears its flag.
        /// </summary>
        private void FormAutoCAL_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            focus = false;
            // The slot is emptied so that the next visit builds a new instance instead of reusing
            // this closed one.
            mc.f4 = null;
            // Validation wins when both flags are set: only its flag is cleared, and only the
            // validation screen is shown.
            if (mc.NavigationFromValidation)
            {
                mc.NavigationFromValidation = false;
                mc.FormValidation.Show();
            }
            else
            {
                mc.NavigationFromMeasurements = false;
                mc.f2.Show();
            }
        }

        private void FormAutoCAL_MouseMove(object sender, MouseEventArgs e)
        {
            // Passes the pointer coordinates on to mc.
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Close raises Closing, and that handler does the navigation back.
            this.Close();
        }

        private void buttonManual_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // An earlier manual screen still held in mc.f3 is closed first, so only one exists at
            // a time.
            if (mc.f3 != null)
            {
                mc.f3.Close();
                mc.f3 = null;
            }
            // Cleared so the date is read again when this menu regains focus after the manual
            // screen.
            focus = false;
            mc.f3 = new FormManualCAL(mc);
            mc.f3.Show();
        }

        /// <summary>
        /// The offset screens return here only while mc.ExtNavigationFromAutoCal is set; they
        /// clear it on closing. It is set after an earlier instance is closed, as that clears it.
        /// </summary>
        private void buttonTemperature_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormTemperature != null)
            {
                mc.FormTemperature.Close();
                mc.FormTemperature = null;
            }
            mc.ExtNavigationFromAutoCal = true;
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
            // Same order as the temperature launcher: the old screen is closed first, then the
            // return flag is set.
            mc.ExtNavigationFromAutoCal = true;
            focus = false;
            mc.FormPreassure = new FormPressureOffset(mc);
            mc.FormPreassure.Show();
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
        /// GotFocus and Activated are both wired to one handler; the focus flag stops the second of
        /// the two events from repeating the setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoCAL));
            this.label1 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLastCal = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.buttonManual = new System.Windows.Forms.Button();
            this.buttonTemperature = new System.Windows.Forms.Button();
            this.buttonPressure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 52);
            this.label1.Text = "O2 adjustment";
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
            // labelLastCal
            // 
            this.labelLastCal.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelLastCal.Location = new System.Drawing.Point(3, 80);
            this.labelLastCal.Name = "labelLastCal";
            this.labelLastCal.Size = new System.Drawing.Size(380, 42);
            this.labelLastCal.Text = "Last adjustment :";
            this.labelLastCal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelDate.Location = new System.Drawing.Point(390, 80);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(405, 42);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label2.Location = new System.Drawing.Point(3, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(792, 4);
            // 
            // buttonManual
            // 
            this.buttonManual.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonManual.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonManual.Location = new System.Drawing.Point(45, 150);
            this.buttonManual.Name = "buttonManual";
            this.buttonManual.Size = new System.Drawing.Size(710, 90);
            this.buttonManual.TabIndex = 1;
            this.buttonManual.Text = "Manual adjustment";
            this.buttonManual.Click += new System.EventHandler(this.buttonManual_Click);
            // 
            // buttonTemperature
            // 
            this.buttonTemperature.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonTemperature.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTemperature.Location = new System.Drawing.Point(45, 260);
            this.buttonTemperature.Name = "buttonTemperature";
            this.buttonTemperature.Size = new System.Drawing.Size(350, 90);
            this.buttonTemperature.TabIndex = 2;
            this.buttonTemperature.Text = "Temperature calibration";
            this.buttonTemperature.Click += new System.EventHandler(this.buttonTemperature_Click);
            // 
            // buttonPressure
            // 
            this.buttonPressure.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonPressure.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPressure.Location = new System.Drawing.Point(405, 260);
            this.buttonPressure.Name = "buttonPressure";
            this.buttonPressure.Size = new System.Drawing.Size(350, 90);
            this.buttonPressure.TabIndex = 3;
            this.buttonPressure.Text = "Pressure calibration";
            this.buttonPressure.Click += new System.EventHandler(this.buttonPressure_Click);
            // 
            // FormAutoCAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.buttonPressure);
            this.Controls.Add(this.buttonTemperature);
            this.Controls.Add(this.buttonManual);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelLastCal);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAutoCAL";
            this.Text = "HandO2 - O2 adjustment";
            this.GotFocus += new System.EventHandler(this.FormAutoCAL_GotFocus);
            this.Activated += new System.EventHandler(this.FormAutoCAL_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormAutoCAL_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormAutoCAL_MouseMove);
            this.ResumeLayout(false);
        }
        #endregion designer
    }
}
