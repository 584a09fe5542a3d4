/*
 * Shows live oxygen, temperature and pressure readings from two serial event sources, plus a
 * moving average of oxygen. Setup happens in SRB_O2_GotFocus the first time the form gains focus
 * after a reset of the focus flag: it subscribes to Serial2 and Serial3, reads the averaging
 * window length from a file and starts a one-second timer. Each tick sends a "data" request
 * through mc.sp2. Serial2 replies carry the oxygen, temperature and raw pressure record parsed in
 * DoUpdate, and Serial3 replies carry pressure and a battery value parsed in DoUpdate2; both are
 * marshalled onto the UI thread with Invoke. Closing the form, or opening the settings screen,
 * detaches the handlers and clears the focus flag so the setup can run again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Security.Permissions;

namespace GASmixingDEVICE
{
    public class SRB_O2 : Form
    {
        private PictureBox pictureBox1;
        private Label labelLine1;
        private Label label2;
        private Label labelO2;
        private Label labelT;
        private Label labelO2avg;
        private System.Windows.Forms.Timer timer1;
        private Label labelP;
        private PictureBox pictureBox4;
        private PictureBox pictureBoxCharging;
        private PictureBox pictureBoxBatery1;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery4;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button buttonInvisible;
        private PictureBox pictureBoxSettings;
        private Label label9;

        private IContainer components = null;
        /// <summary>
        /// True once setup in SRB_O2_GotFocus has run; while set, repeated GotFocus or Activated
        /// events do not subscribe the serial handlers a second time.
        /// </summary>
        bool focus = false;

        MotherClass mc;
        double O2;
        double T;
        double p;
        /// <summary>
        /// Latest Serial2 payload, written on the event thread and read by DoUpdate; recieved_data2
        /// plays the same role for Serial3 and DoUpdate2.
        /// </summary>
        string recieved_data;
        string recieved_data2;

        /// <summary>
        /// Sliding window of recent O2 values used for the average label; its length is capped by
        /// L_O2_limit, which is 10 until the settings file replaces it.
        /// </summary>
        List<double> L_O2 = new List<double>();
        int L_O2_limit = 10;

        /// <summary>
        /// Counts timer ticks; at the 1000 ms interval, 6000 ticks is about 100 minutes before
        /// ResetTimer flushes the ports.
        /// </summary>
        int timer_counter = 0;

        public SRB_O2(MotherClass mcTemp)
        {
            try
            {
                // Any exception during layout is swallowed, so the form can come up partly built.
                InitializeComponent();
                mc = mcTemp;
                // Focus goes to the zero-size button so no visible control shows a focus state.
                ActiveControl = buttonInvisible;
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRB_O2));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelO2 = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.labelO2avg = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.labelP = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonInvisible = new System.Windows.Forms.Button();
            this.pictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(485, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new System.Drawing.Point(4, 65);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(790, 4);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(475, 4);
            // 
            // labelO2
            // 
            this.labelO2.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.labelO2.ForeColor = System.Drawing.Color.Blue;
            this.labelO2.Location = new System.Drawing.Point(379, 82);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new System.Drawing.Size(415, 92);
            this.labelO2.Text = "--.- %";
            // 
            // labelT
            // 
            this.labelT.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.labelT.Location = new System.Drawing.Point(379, 320);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(415, 79);
            this.labelT.Text = "--.- °C";
            // 
            // labelO2avg
            // 
            this.labelO2avg.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.labelO2avg.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2avg.Location = new System.Drawing.Point(379, 178);
            this.labelO2avg.Name = "labelO2avg";
            this.labelO2avg.Size = new System.Drawing.Size(415, 92);
            this.labelO2avg.Text = "--.- %";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelP
            // 
            this.labelP.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.labelP.Location = new System.Drawing.Point(379, 399);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(415, 79);
            this.labelP.Text = "--- mBar";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(738, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(60, 60);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBoxCharging
            // 
            this.pictureBoxCharging.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCharging.Image")));
            this.pictureBoxCharging.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxCharging.Name = "pictureBoxCharging";
            this.pictureBoxCharging.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxCharging.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery1
            // 
            this.pictureBoxBatery1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery1.Image")));
            this.pictureBoxBatery1.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery1.Name = "pictureBoxBatery1";
            this.pictureBoxBatery1.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery2
            // 
            this.pictureBoxBatery2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery2.Image")));
            this.pictureBoxBatery2.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery2.Name = "pictureBoxBatery2";
            this.pictureBoxBatery2.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery3
            // 
            this.pictureBoxBatery3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery3.Image")));
            this.pictureBoxBatery3.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery3.Name = "pictureBoxBatery3";
            this.pictureBoxBatery3.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBoxBatery4
            // 
            this.pictureBoxBatery4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery4.Image")));
            this.pictureBoxBatery4.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery4.Name = "pictureBoxBatery4";
            this.pictureBoxBatery4.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(4, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(369, 92);
            this.label3.Text = "O2 :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(4, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(369, 92);
            this.label4.Text = "O2[avg]:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label5.Location = new System.Drawing.Point(4, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(790, 4);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label6.Location = new System.Drawing.Point(4, 307);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(790, 4);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(249, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 79);
            this.label7.Text = "T:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(249, 399);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 79);
            this.label8.Text = "p:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonInvisible
            // 
            this.buttonInvisible.Location = new System.Drawing.Point(0, 0);
            this.buttonInvisible.Name = "buttonInvisible";
            this.buttonInvisible.Size = new System.Drawing.Size(0, 0);
            this.buttonInvisible.TabIndex = 217;
            this.buttonInvisible.Text = "button1";
            // 
            // pictureBoxSettings
            // 
            this.pictureBoxSettings.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSettings.Image")));
            this.pictureBoxSettings.Location = new System.Drawing.Point(3, 411);
            this.pictureBoxSettings.Name = "pictureBoxSettings";
            this.pictureBoxSettings.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxSettings.Visible = false;
            this.pictureBoxSettings.Click += new System.EventHandler(this.pictureBoxSettings_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(4, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(375, 52);
            this.label9.Text = "SRB O2 measurements";
            // 
            // SRB_O2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBoxSettings);
            this.Controls.Add(this.buttonInvisible);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.labelP);
            this.Controls.Add(this.labelO2avg);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.labelO2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRB_O2";
            this.Text = "HandO2 - SRB O2 Measurements";
            this.GotFocus += new System.EventHandler(this.SRB_O2_GotFocus);
            this.Activated += new System.EventHandler(this.SRB_O2_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SRB_O2_Closing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wired to GotFocus, Activated and the settings form's Closed event; the focus flag makes
        /// the body run only once per cycle.
        /// </summary>
        private void SRB_O2_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                mc.ContiniueWhereLeft = "ssrb";

                // All battery and charging icons share one spot and start hidden until DoUpdate2
                // chooses one to show.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                if (mc.UserLevel >= 3) pictureBoxSettings.Visible = true;

                focus = true;
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(this.Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(this.Incoming3);
                timer1.Enabled = true;

                // pridobi nastavljene vrednosti
                try
                {
                    // Only the first line is read and parsed as an integer; if the file is missing
                    // or the line does not parse, L_O2_limit keeps its previous value.
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\SRBsetting.txt"))
                        L_O2_limit = Int32.Parse(sr.ReadLine());
                }
                catch (Exception) { }

                if (mc.Language == "SLO") label9.Text = "SRB O2 meritve";
                else if (mc.Language == "GER") label9.Text = "SRB O2-Messungen";
                else label9.Text = "SRB O2 measurements";
            }
            // Runs on every call, even when setup is skipped, so the hidden button keeps focus.
            buttonInvisible.Focus();
        }

        private void SRB_O2_Closing(object sender, CancelEventArgs e)
        {
            timer1.Enabled = false;
            // Removing a freshly built delegate works because delegate equality compares target
            // and method, so this matches the one added during setup.
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(this.Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(this.Incoming3);
            focus = false;
            mc.f19 = null; // Necessary as the form has to be recreated each time!!!
            mc.f2.Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_counter++;
                if (timer_counter > 6000) ResetTimer();
                else
                {
                    // The reply to this request arrives later through Serial2.DataReceived2 and is
                    // handled by Incoming2.
                    mc.sp2.SerialCmdSend2("data");
                }
            }
            catch (Exception)
            {
                ResetTimer();
            }
        }

        /// <summary>
        /// Stops the timer, discards input and output buffers on all three ports, zeroes the
        /// counter and then restarts polling.
        /// </summary>
        private void ResetTimer()
        {
            timer1.Enabled = false;
            mc.sp.DiscartIn(); mc.sp2.DiscartIn2(); mc.sp3.DiscartIn3();
            mc.sp.DiscartOut(); mc.sp2.DiscartOut2(); mc.sp3.DiscartOut3();
            timer_counter = 0;
            timer1.Enabled = true;
        }

        //Define  event handlers

        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                // Invoke runs DoUpdate on the UI thread and blocks this event thread until it
                // returns.
                Invoke(new EventHandler(DoUpdate));
            }
            catch (Exception) { }
        }
        private void DoUpdate(Object s, EventArgs e)
        {
            try
            {
                int pos1 = recieved_data.IndexOf("A");
                int pos2 = recieved_data.IndexOf(";");
                int len = recieved_data.Length;
                // The record starts after "A" and holds semicolon-separated fields; each field
                // after the first begins with one character that is skipped by Substring(1, ...).
                // For "A123;x456;x2500;x10000;" the fields are 123, 456 and 2500, so T becomes
                // 25.00 before the offset is added, and 10000 becomes p_raw 100.00.
                string holder = recieved_data.Substring(pos1 + 1, pos2 - 1 - pos1); // O2 1
                string help1 = recieved_data.Substring(pos2 + 1, len - (pos2 + 1));
                pos2 = help1.IndexOf(";");
                len = help1.Length;
                string holder2 = help1.Substring(1, pos2 - 1); // O2 2
                string help2 = help1.Substring(pos2 + 1, len - (pos2 + 1));
                pos2 = help2.IndexOf(";");
                len = help2.Length;
                string holder3 = help2.Substring(1, pos2 - 1); // Temp
                T = double.Parse(holder3, CultureInfo.InvariantCulture) / 100;
                T = T + mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);
                string help3 = help2.Substring(pos2 + 1, len - (pos2 + 1));
                pos2 = help3.IndexOf(";");
                len = help3.Length;
                string holder4 = help3.Substring(1, pos2 - 1); // Pres
                double p_raw = double.Parse(holder4, CultureInfo.InvariantCulture) / 100;


                // These points define a line through (0, 0) and (100, 20.95), so O2 = 0.2095 ×
                // p_raw; p_raw 100.00 gives 20.95.
                double p_temp = 0.0;
                double p_final = 100.00;
                double q_temp = 0.0;
                double q_final = 20.95;
                O2 = Calculate(p_raw, p_temp, p_final, q_temp, q_final);


                // When the count reaches limit+1, the oldest value is dropped, keeping exactly
                // limit values. A larger count occurs only after the limit has been lowered on a
                // reload, and the window then restarts.
                L_O2.Add(O2);
                if (L_O2.Count == L_O2_limit + 1) L_O2.RemoveAt(0);
                else if (L_O2.Count > L_O2_limit + 1) L_O2.Clear();

                // The label shows the unrounded value. The out-of-range check below uses the value
                // rounded to Decimal_places. labelP shows p as set by DoUpdate2, not p_raw.
                labelO2.Text = O2.ToString("F" + mc.Decimal_places) + " %";
                O2 = Math.Round(O2, mc.Decimal_places);
                labelT.Text = String.Format("{0:0.00}", T) + " °C";
                labelP.Text = String.Format("{0:0}", p) + " mBar";
                labelO2avg.Text = L_O2.Average().ToString("F" + mc.Decimal_places)+ " %";

                // A reading above 100 stops polling, flushes sp2 and shows a message in the
                // current language. Close then triggers SRB_O2_Closing, which runs the rest of the
                // cleanup.
                if (O2 > 100)
                {
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();
                    if (mc.Language == "SLO") MessageBox.Show("Meritev O2 je izven veljavnega območja : " + O2.ToString("F" + mc.Decimal_places) + " %\nPriključite senzor ali izvedite umerjanje senzorja!"
                        , "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER") MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " + O2.ToString("F" + mc.Decimal_places) + " %\nBitte Sensor anschließen oder Sensor einstellen!"
                        , "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("O2 measurement is out of valid range : " + O2.ToString("F" + mc.Decimal_places) + " %\nPlease connect sensor or perform sensor adjustment!"
                        , "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
            }
            catch (Exception) {}
        }

        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception) { }
        }
        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                // Uses fixed positions: characters 3–6 are pressure and 8–11 are the battery value
                // passed to mc.BateryGrader. Parsing uses the current culture. For example, "1013"
                // at positions 3–6 gives p = 1013 plus PressureOffset.
                p = double.Parse(recieved_data2.Substring(3, 4));
                p = p + mc.PressureOffset;
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Linear map through (x0, y0) and (x1, y1): slope (y1−y0)/(x1−x0) and intercept y0 −
        /// slope·x0. If x1 equals x0, double division produces infinity or NaN instead of throwing.
        /// </summary>
        private double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            return (y1 - y0) / (x1 - x0) * income + (y0 - (y1 - y0) / (x1 - x0) * x0);
        }

        public void BatterySwitcher(int Status)
        {
            // Grades 1–4 show the matching battery icon and grade 5 shows the charging icon; any
            // other value leaves the icons unchanged.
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

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Close raises SRB_O2_Closing, which stops polling and shows mc.f2.
            mc.UserAction();
            this.Close();
        }

        private void pictureBoxSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            mc.NavigationFromSRBO2 = true;
            // Any open settings form is closed first, so only one is live. The timer keeps sending
            // requests while settings are open, but this form ignores the replies until it
            // resubscribes.
            if (mc.FormSRBsettings != null) { mc.FormSRBsettings.Close(); mc.FormSRBsettings = null; }
            // Detaching and clearing focus makes the setup run again once the settings form has
            // closed, which resubscribes and rereads the window length it saved. Under Mono this
            // screen gets neither GotFocus nor Activated then, so the form's Closed runs it.
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(this.Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(this.Incoming3);
            focus = false;
            mc.FormSRBsettings = new FormSRBSettings(mc);
            mc.FormSRBsettings.Closed += new EventHandler(this.SRB_O2_GotFocus);
            mc.FormSRBsettings.Show();
        }

    }
}
