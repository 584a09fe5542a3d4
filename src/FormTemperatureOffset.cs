/*
 * Calibrates the temperature reading: the user enters a reference temperature, and its difference
 * from the live sensor value becomes the offset. When the form is first focused or activated, it
 * starts a one-second timer that sends a data request over the second serial port, and it
 * subscribes to replies from ports two and three. Port-two replies are parsed into the current
 * temperature, which is shown both raw and with the pending or stored offset added. Port-three
 * replies choose the battery icon. Saving writes the offsets to a file, and closing stops the
 * timer, unsubscribes and shows the previous screen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Globalization;


namespace GASmixingDEVICE
{
    public class FormTemperatureOffset : Form
    {
        private Label label3;
        private Label labelLine1;
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private Label label4;
        private Label label7;
        private Label labelT1;
        private Label labelT2;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label labelOffset;
        private Label label13;
        private System.Windows.Forms.Timer timer1;
        private PictureBox pictureBox4;
        private PictureBox pictureBoxBatery4;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery1;
        private PictureBox pictureBoxCharging;
        private PictureBox pictureBoxSave;
        private Label label8;
        private Label label12;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only on an explicit Dispose, not from the finalizer
        /// path.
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
        /// Builds the fixed layout. The four battery pictures and the charging picture share the
        /// spot at (678,0), so BatterySwitcher shows one of them at a time. The timer is created
        /// disabled and is started by the focus handler. GotFocus and Activated both go to that
        /// handler, which relies on its focus flag to run its setup once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTemperatureOffset));
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelT1 = new System.Windows.Forms.Label();
            this.labelT2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelOffset = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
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
            this.label1.Size = new System.Drawing.Size(475, 52);
            this.label1.Text = "Temperature calibration :";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(466, 43);
            this.label2.Text = "reference T : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(475, 165);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 42);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "-10.1";
            this.textBox1.GotFocus += new System.EventHandler(this.textBox1_GotFocus);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label4.Location = new System.Drawing.Point(3, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(669, 4);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(466, 43);
            this.label7.Text = "Trenutna T : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelT1
            // 
            this.labelT1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelT1.Location = new System.Drawing.Point(475, 70);
            this.labelT1.Name = "labelT1";
            this.labelT1.Size = new System.Drawing.Size(197, 43);
            this.labelT1.Text = "0 °C";
            // 
            // labelT2
            // 
            this.labelT2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelT2.Location = new System.Drawing.Point(475, 113);
            this.labelT2.Name = "labelT2";
            this.labelT2.Size = new System.Drawing.Size(197, 43);
            this.labelT2.Text = "0 °C";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(3, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(466, 43);
            this.label9.Text = "Preračunana T : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(581, 164);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 43);
            this.label10.Text = "°C ";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(3, 209);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(466, 43);
            this.label11.Text = "Trenutni odmik : ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelOffset
            // 
            this.labelOffset.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelOffset.Location = new System.Drawing.Point(475, 210);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(197, 43);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label13.Location = new System.Drawing.Point(3, 253);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(669, 4);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            // pictureBoxSave
            // 
            this.pictureBoxSave.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSave.Image")));
            this.pictureBoxSave.Location = new System.Drawing.Point(738, 418);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSave.Click += new System.EventHandler(this.pictureBoxSave_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label8.Location = new System.Drawing.Point(3, 418);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(734, 4);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label12.Location = new System.Drawing.Point(4, 411);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(794, 4);
            // 
            // FormTemperatureOffset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBoxSave);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelT2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelT1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTemperatureOffset";
            this.Text = "HandO2 - Temperature calibration";
            this.GotFocus += new System.EventHandler(this.FormTemperatureOffset_GotFocus);
            this.Activated += new System.EventHandler(this.FormTemperatureOffset_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TemperatureOffset_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormTemperatureOffset_MouseMove);
            this.ResumeLayout(false);
        }


        //---------------------------------------------

        MotherClass mc;
        string recieved_data;
        string recieved_data2;
        /// <summary>
        /// A value of -100 means no reference has been entered on this form. While it holds, the
        /// preview and the save both fall back to mc.TemperatureOffset.
        /// </summary>
        private double offset = -100;
        /// <summary>
        /// Last sensor temperature in °C, already divided by 100 in DoUpdate. It is the base the
        /// offset is taken from, so a reference entered before the first reply is compared against
        /// zero.
        /// </summary>
        private double currentT = 0;

        /// <summary>
        /// Set on first focus, so the timer start and the serial subscriptions are not repeated
        /// each time the form is activated again.
        /// </summary>
        private bool focus=false;

        //---------------------------------------------
        public FormTemperatureOffset(MotherClass mcTemp)
        {
            InitializeComponent();

            this.mc = mcTemp;
            ActiveControl = this.pictureBoxSave;                        //Ker je prej bil fokus na edit boxu se je knjavtura takoj pojavila
        }

        /// <summary>
        /// Undoes the focus handler's setup; without unsubscribing, serial events would keep
        /// invoking on this closed form. Control then returns to mc.f4 when the form was reached
        /// from auto calibration, otherwise to the system form, and that flag is cleared so it does
        /// not carry over.
        /// </summary>
        private void TemperatureOffset_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            timer1.Enabled = false;
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);

            mc.FormTemperature = null;
            if (mc.ExtNavigationFromAutoCal)
            {
                mc.ExtNavigationFromAutoCal = false;
                mc.f4.Show();
            }
            else
                mc.FormSystem.Show();
        }

        private void FormTemperatureOffset_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                mc.ContiniueWhereLeft = "temeprature_cal";
                focus = true;
                pictureBoxSave.Focus();
                // The battery icons stay hidden until the first port-three reply selects one.
                this.pictureBoxCharging.Visible = false;
                this.pictureBoxBatery1.Visible = false;
                this.pictureBoxBatery2.Visible = false;
                this.pictureBoxBatery3.Visible = false;
                this.pictureBoxBatery4.Visible = false;

                if (!timer1.Enabled) timer1.Enabled = true;
                
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);

                // The box starts out showing the stored offset, not a reference temperature.
                this.textBox1.Text = mc.TemperatureOffset.ToString();

                // Language codes other than SLO and GER fall back to English.
                if (this.mc.Language == "SLO")
                {
                    this.label1.Text = "Temperaturna kalibracija :";
                    this.label7.Text = "Trenutna T :";
                    this.label9.Text = "Preračunana T :";
                    this.label2.Text = "Referenčna T :";
                    this.label11.Text = "Trenutni odmik :";
                }
                else if (this.mc.Language == "GER")
                {
                    this.label1.Text = "Temperaturkalibrierung :";
                    this.label7.Text = "Aktuell T :";
                    this.label9.Text = "Berechnet T :";
                    this.label2.Text = "Referenz T :";
                    this.label11.Text = "Aktueller Offset :";
                }
                else
                {
                    this.label1.Text = "Temperature calibration : ";
                    this.label7.Text = "Current T :";
                    this.label9.Text = "Calculated T :";
                    this.label2.Text = "Reference T : ";
                     this.label11.Text = "Current offset :";
                }
            }

    }

        private void FormTemperatureOffset_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X,e.Y);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Each tick requests one reading; the reply arrives through Incoming2 and is shown by
        /// DoUpdate.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mc.sp2.SerialCmdSend2("data");          //Dobi T,p
        }

        /// <summary>
        /// Focusing the box opens the numeric keypad modally instead of allowing direct typing.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB f = new NumericKB();
            f.MyParentForm = this;
            pictureBoxSave.Focus();                                //Ker je prej bil fokus na edit boxu se je knjavtura takoj pojavila

            if (f.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Parsed with the current culture, unlike the sensor value, which uses the
                    // invariant culture. Example: reference 22.0 with currentT 20.5 gives offset
                    // 1.5. If parsing fails, the box reads 0 and offset returns to -100, so the
                    // stored offset applies again.
                    double referenceT = Double.Parse(f.UserName);
                    this.textBox1.Text = referenceT.ToString();
                    offset = referenceT - this.currentT;                                     //calculate T offset
                }
                catch (Exception)
                {
                    this.textBox1.Text = "0";
                    offset = -100;                                  
                }
            }
        }

        /// <summary>
        /// Runs on the serial event's thread. Invoke blocks until DoUpdate has run on the UI
        /// thread, so recieved_data is read before the next reply overwrites it. Any failure, such
        /// as a closed form, is ignored.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                this.Invoke(new EventHandler(DoUpdate));//Ppošlji na UI i/o procesiranje-----------------
            }
            catch (Exception)
            {
            }
        }

        private void DoUpdate(Object s, EventArgs e)
        {
            
            try
            {

                //Get temp,pressure and battery info
                int start = recieved_data.IndexOf("A");
                int end1 = recieved_data.IndexOf(";");
                int length = recieved_data.Length;
                // The text between the first "A" and the first ";" is cut off first; the remaining
                // fields are then taken one ";"-terminated field at a time.
                string addrPresure = recieved_data.Substring(start + 1, (end1 - 1) - start);             //"A35;T1:93;T2:23;p:1000;Batt:13231;"
                string temperatureData = recieved_data.Substring(end1 + 1, (length - (end1 + 1)));                    //  "T1:93;T2:23;p:1000;Batt:13231;"
                //From 3ph p
                end1 = temperatureData.IndexOf(";");
                length = temperatureData.Length;
                string temperature1 = temperatureData.Substring(1, end1 - 1);                       // "T1:93;T2:23;p:1000;Batt:13231;"     //3ph p
                string pressureData = temperatureData.Substring(end1 + 1, (length - (end1 + 1)));     // "T2:23;p:1000;Batt:13231;"
                //From T2
                end1 = pressureData.IndexOf(";");
                length = pressureData.Length;
                // The second field after the address, without its first character, is the
                // temperature in hundredths of a degree. For example, a field whose remaining text
                // is 2150 gives currentT 21.5.
                string temperature2 = pressureData.Substring(1, end1 - 1);                          // "T2:23;p:1000;Batt:13231;"      //temperature in tridos

                // If a field is missing or not numeric, the exception ends the update silently and
                // the labels keep their last text.
                currentT = Double.Parse(temperature2, System.Globalization.CultureInfo.InvariantCulture);
                currentT /= 100.0;
                
               
                ControlExtensions.UIThread(this, new Action(() =>
                {
                    this.labelT1.Text = String.Format("{0:0.0}", currentT) + " °C";
                }));

                
                // While a new reference is pending, the preview uses the computed offset;
                // otherwise it uses the stored one. Example: currentT 20.5 with offset 1.5 shows
                // 22.0 °C.
                if (offset != -100)                                                      //offest lahko spremenimo samo ce je focus name box in je we aktiviran
                {
                    double calcT = currentT + offset;

                    ControlExtensions.UIThread(this, new Action(() =>
                    {
                        this.labelT2.Text = String.Format("{0:0.0}", calcT) + " °C";
                        this.labelOffset.Text = String.Format("{0:0.0}", offset) + " °C";
                    }));
                }
                else
                {
                     double calcT = currentT + mc.TemperatureOffset;

                    ControlExtensions.UIThread(this, new Action(() =>
                    {
                        this.labelT2.Text = String.Format("{0:0.0}", calcT) + " °C";
                        this.labelOffset.Text = String.Format("{0:0.0}", mc.TemperatureOffset) + " °C";
                    }));
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Follows the same pattern as Incoming2 for port three, handing recieved_data2 to
        /// DoUpdate2 on the UI thread.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                this.Invoke(new EventHandler(DoUpdate2));//Ppošlji na UI i/o procesiranje-----------------
            }
            catch (Exception)
            {
            }
        }

        private void DoUpdate2(Object s, EventArgs e)
        {

            try
            {
                // The four characters starting at index 8 of the reply are read as the battery
                // value, which mc.BateryGrader turns into a status. Short or non-numeric replies
                // are ignored.
                BatterySwitcher(mc.BateryGrader(Double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Statuses 1 to 4 show the matching battery picture and 5 shows the charging one. Any
        /// other value leaves the icons as they are.
        /// </summary>
        public void BatterySwitcher(int Status)
        {
            switch (Status)
            {
                case 1:
                    this.pictureBoxBatery1.Visible = true;
                    this.pictureBoxBatery2.Visible = false;
                    this.pictureBoxBatery3.Visible = false;
                    this.pictureBoxBatery4.Visible = false;
                    this.pictureBoxCharging.Visible = false;
                    break;
                case 2:
                    this.pictureBoxBatery1.Visible = false;
                    this.pictureBoxBatery2.Visible = true;
                    this.pictureBoxBatery3.Visible = false;
                    this.pictureBoxBatery4.Visible = false;
                    this.pictureBoxCharging.Visible = false;
                    break;
                case 3:
                    this.pictureBoxBatery1.Visible = false;
                    this.pictureBoxBatery2.Visible = false;
                    this.pictureBoxBatery3.Visible = true;
                    this.pictureBoxBatery4.Visible = false;
                    this.pictureBoxCharging.Visible = false;
                    break;
                case 4:
                    this.pictureBoxBatery1.Visible = false;
                    this.pictureBoxBatery2.Visible = false;
                    this.pictureBoxBatery3.Visible = false;
                    this.pictureBoxBatery4.Visible = true;
                    this.pictureBoxCharging.Visible = false;
                    break;
                case 5:
                    this.pictureBoxBatery1.Visible = false;
                    this.pictureBoxBatery2.Visible = false;
                    this.pictureBoxBatery3.Visible = false;
                    this.pictureBoxBatery4.Visible = false;
                    this.pictureBoxCharging.Visible = true;
                    break;

            }
        }

        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            try
            {
                // The file is rewritten with two lines: temperature offset, then pressure offset.
                // The pending offset is adopted only after the file has opened, so if opening
                // fails, mc.TemperatureOffset is unchanged and no message appears.
                using (StreamWriter outputFile = new StreamWriter("\\Flash Disk\\AutoRun\\TempOffset.txt"))
                {
                    if ( offset != -100)                        //offest lahko spremenimo samo ce je focus name box in je we aktiviran
                    {
                        mc.TemperatureOffset = offset;
                    }

                    // With no new reference entered, the stored offset is written back unchanged.
                    outputFile.WriteLine(mc.TemperatureOffset.ToString());
                    outputFile.WriteLine(mc.PressureOffset.ToString());
                }

                if (mc.Language == "SLO")MessageBox.Show("Temperaturni senzor kalibriran!", "Umerjeno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")MessageBox.Show("Temperatursensor kalibriert!", "Kalibriert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Temperature sensor calibrated!", "Calibrated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception)
            {
            }
        }

        
    }
}
