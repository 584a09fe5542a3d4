/*
 * Shows live pressure readings from a serial source, lets the user enter a reference pressure to
 * derive a pressure offset, and saves that offset. Load subscribes Incoming3 to
 * Serial3.DataReceived3; each event stores the raw string and marshals DoUpdate2 onto the UI
 * thread. DoUpdate2 parses the pressure and battery fields, updates the labels and picks a battery
 * icon. Entering a reference through textBox1 sets offset from the latest currentP, and the save
 * button writes the offsets to a file. Closing unsubscribes and shows another form held by mc.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;


namespace GASmixingDEVICE
{
    public partial class FormPressureOffset : Form
    {
        private MotherClass mc;
        /// <summary>
        /// Raw text of the latest serial message, handed from Incoming3 to DoUpdate2.
        /// </summary>
        private string recieved_data2;
        /// <summary>
        /// -100.0 means no new offset has been entered; DoUpdate2 and pictureBoxSave_Click then
        /// fall back to mc.PressureOffset.
        /// </summary>
        private double offset = -100.0;
        /// <summary>
        /// Latest parsed pressure, written by DoUpdate2; it stays 0.0 until the first reading
        /// arrives.
        /// </summary>
        double currentP = 0.0;
        
        public FormPressureOffset(MotherClass mcTemp)
        {
            InitializeComponent();

            mc = mcTemp; ActiveControl = this.pictureBoxSave;   
        }
        #region GUI
        private void FormPressureOffset_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Pairs with the subscription in Load, so a closed form stops receiving serial events.
            Serial3.DataReceived3 -= Incoming3;

            mc.FormPreassure = null;
            // When opened from auto calibration, the flag is cleared and f4 is shown, so a later
            // close returns to FormSystem.
            if (mc.ExtNavigationFromAutoCal == true)
            {
                mc.ExtNavigationFromAutoCal = false;
                mc.f4.Show();
            }
            else mc.FormSystem.Show();
        }

        private void FormPressureOffset_Load(object sender, EventArgs e)
        {
            ActiveControl = this.pictureBoxSave;
            // Every icon sits at the same spot, so all start hidden until BatterySwitcher shows
            // one.
            this.pictureBoxCharging.Visible = false;
            this.pictureBoxBatery1.Visible = false;
            this.pictureBoxBatery2.Visible = false;
            this.pictureBoxBatery3.Visible = false;
            this.pictureBoxBatery4.Visible = false;
            
            Serial3.DataReceived3 += Incoming3;

            // The box starts with the saved offset; after keypad entry it holds the reference
            // pressure instead.
            textBox1.Text = mc.PressureOffset.ToString();

            mc.ContiniueWhereLeft = "preassure_cal";
            
            // Any language value other than SLO or GER gets the English texts.
            if (mc.Language == "SLO")
            {
                label1.Text = "Tlačna kalibracija :"; 
                label7.Text = "Trenutna p :";
                label9.Text = "Preračunana p :";
                label2.Text = "Referenčna p :";
                label11.Text = "Trenutni odmik :";

            }
            else if (mc.Language == "GER")
            {
                label1.Text = "Druckkalibrierung :";
                label7.Text = "Aktuell P :";
                label9.Text = "Berechnet P :";
                label2.Text = "Referenz P :";
                label11.Text = "Aktueller Offset :";

            }
            else
            {
                label1.Text ="Pressure calibration : ";
                label7.Text ="Current p :";
                label9.Text ="Calculated p :";
                label2.Text ="Reference p : ";
                label11.Text ="Current offset :";

            }
        }

        private void FormPressureOffset_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }
       
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }
        
        #endregion

        #region My Methods

        /*
         * change textbox text
         */
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB kb = new NumericKB();
            kb.MyParentForm = this;
            // Moving focus off the text box lets a later tap on it raise GotFocus again.
            this.pictureBoxSave.Focus();
            if (kb.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Example: reference 1013.0 with currentP 1010.5 gives offset 2.5, and
                    // DoUpdate2 then shows currentP + 2.5. The currentP at the moment of entry is
                    // used; with no reading yet it is 0, so offset equals the reference.
                    double offsetRef = Double.Parse(kb.UserName);
                    textBox1.Text = offsetRef.ToString();
                    offset = offsetRef - currentP;
                }
                catch (Exception)
                {
                    // A parse failure restores the sentinel, so the display and save fall back to
                    // mc.PressureOffset.
                    textBox1.Text = "0";
                    offset = -100.0;
                }
            }
        }

        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            // Runs on the serial event's thread; Invoke blocks until DoUpdate2 finishes on the UI
            // thread, and any exception is dropped.
            try
            {
                this.recieved_data2 = e.Data;
                this.Invoke(new EventHandler(this.DoUpdate2));
            }
            catch (Exception)
            {
            }
        }

        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {

                // Characters 3 to 6 are the pressure; a shorter or non-numeric message throws and
                // the catch skips the rest of this update.
                currentP = Double.Parse(this.recieved_data2.Substring(3, 4)); //change here for another recieved char number
                this.UIThread(() => labelT1.Text = string.Format("{0:0.0}", currentP) + " mBar");
                // A newly entered offset is previewed; otherwise the saved offset is applied.
                if (offset != -100.0)
                {
                    double calcP = currentP + offset;
                    this.UIThread(() => labelT2.Text = string.Format("{0:0.0}", calcP) + " mBar");
                    this.UIThread(() => labelOffset.Text = string.Format("{0:0.0}", offset) + " mBar");
                }
                else
                {
                    double calcP = currentP + mc.PressureOffset;
                    this.UIThread(() => labelT2.Text = string.Format("{0:0.0}", calcP) + " mBar");
                    this.UIThread(() => labelOffset.Text = string.Format("{0:0.0}", mc.PressureOffset) + " mBar");
                }
                // Characters 8 to 11 are graded by mc.BateryGrader; a failure here comes after the
                // pressure labels are already updated.
                BatterySwitcher(mc.BateryGrader(Double.Parse(this.recieved_data2.Substring(8, 4)))); 
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Values 1 to 4 show one battery icon and 5 shows the charging icon; any other value
        /// leaves the icons as they are.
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
        /*
         * Save Offset for later use
         */
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            try
            {
                // Write the string to a file.
                using (System.IO.StreamWriter file =
                    new System.IO.StreamWriter(@"\Flash Disk\AutoRun\TempOffset.txt"))
                {
                    // mc.PressureOffset is set before the writes, so it keeps the new value even
                    // if writing fails. The file is overwritten with the temperature offset and
                    // then the pressure offset, one per line.
                    if (offset != -100.0)
                    {
                        mc.PressureOffset = offset;
                    }
                    file.WriteLine(mc.TemperatureOffset.ToString());
                    file.WriteLine(mc.PressureOffset.ToString());
                }
                // The confirmation appears only when the file was written; any failure is dropped
                // without a message.
                if (mc.Language == "SLO") MessageBox.Show("Tlačni senzor kalibriran!", "Umerjeno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Drucksensor kalibriert!", "Kalibriert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Pressure sensor calibrated!", "Calibrated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception)
            {
                
            }
        }

        #endregion
    }
}
