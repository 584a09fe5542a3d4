/*
 * Runs an O2 sensor check screen. It shows live O2, temperature and pressure readings decoded from
 * two serial event streams, and lets the operator run up to three timed checks of the averaged O2
 * reading against a reference point read from a settings file. FormValidation_GotFocus does the
 * setup each time the form gains focus while the focus flag is cleared: it localizes the labels,
 * reads the file, subscribes Incoming2 and Incoming3 and starts timer1. The serial handlers pass
 * raw strings through fields into DoUpdate and DoUpdate2, which fill L_O2 and p. Each one-second
 * tick requests data and counts down Check_Counter, judging the O2 average of up to five readings
 * against the selected point's adjustment and tolerance. AplicationState, moved by
 * buttonStart_Click and read by Set_Visibility and the tick, tracks the current check, and the
 * button's text and back color decide what the next click does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Keeps its own check state in fields, while the shared MotherClass instance supplies
    /// language, rights, offsets, serial ports and the references to the other screens.
    /// </summary>
    public class FormValidation : Form
    {
        /// <summary>
        /// Five icons placed at the same position. BatterySwitcher makes exactly one of them
        /// visible for grades 1 to 5 and leaves them untouched for any other grade.
        /// </summary>
        private PictureBox pictureBoxBatery4;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery1;
        private PictureBox pictureBoxCharging;
        /// <summary>
        /// Close button; its click handler calls Close, which raises Closing, where the cleanup
        /// happens.
        /// </summary>
        private PictureBox pictureBox5;
        private Label labelLine2;
        private Label labelLine1;
        private Label label1;
        private Label labelLine4;
        /// <summary>
        /// Zero-size button made the active control in the constructor, so focus rests on a control
        /// that cannot be seen.
        /// </summary>
        private Button buttonInvisible;
        private RadioButton radioButtonPoint1;
        private RadioButton radioButtonPoint2;
        private RadioButton radioButtonPoint3;
        private RadioButton radioButtonPoint4;
        private RadioButton radioButtonPoint5;
        private Button buttonStart;
        private Label label5;
        private Label labelProgress;
        private Label labelCurrentO2;
        private Label labelCurrentP;
        private Label labelCurrentT;
        private PictureBox pictureBoxSettings;
        /// <summary>
        /// Ticks every 1000 ms. Each tick sends a data request and advances the running check, so
        /// check durations are counted in ticks.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label labelLine3;
        private Label label6;
        private Label label7;
        private Label labelCheck1;
        private Label labelCheck2;
        private Label labelCheck3;
        private Label labelResult1;
        private Label labelResult2;
        private Label labelResult3;
        private Label labelDeviation;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared application object supplying language, user rights, sensor offsets, averaging,
        /// serial ports and references to the other forms.
        /// </summary>
        private MotherClass mc;
        /// <summary>
        /// Guards the setup in FormValidation_GotFocus, which is wired to both GotFocus and
        /// Activated. While it stays set, a second subscription of the serial handlers cannot
        /// happen. It is cleared on closing and before moving to settings or calibration, so the
        /// next activation subscribes again and restarts the timer.
        /// </summary>
        private bool focus = false;

        /// <summary>
        /// Sliding window of unrounded O2 readings, kept to at most five entries by DoUpdate. Its
        /// average, not a single reading, feeds the O2 label and every check.
        /// </summary>
        private List<double> L_O2 = new List<double>();
        /// <summary>
        /// Ticks since the last ResetTimer. Only ResetTimer sets it back to zero in this class, so
        /// without exceptions a reset happens on every 601st tick while the timer runs.
        /// </summary>
        private int timer_counter = 0;
        private int Check_Interval = 0;
        /// <summary>
        /// Ticks left in the running check. Zero means no check is counting down, and the tick
        /// gives the final verdict on the tick that brings it to zero.
        /// </summary>
        private int Check_Counter = 0;


        /// <summary>
        /// Per-point reference O2 values, allowed adjustment band and tolerance band. They are
        /// indexed 0 to 4 for radio buttons 1 to 5 and filled by ReadParameters.
        /// </summary>
        private double[] Values = new double[5];
        private double[] Adjustment = new double[5];
        private double[] Tollerances = new double[5];
        private double[] Results = new double[3];
        

        /// <summary>
        /// Set when the first check ends outside the tolerance band. It is shown by labelDeviation
        /// and kept across reactivations of this form instance.
        /// </summary>
        private bool Deviation = false;
        /// <summary>
        /// Current check stage: 0 before any check, and 1 to 3 for the first, second and third
        /// checks. It is incremented when a check starts and decremented when one is stopped.
        /// </summary>
        private int AplicationState = 0;
        /// <summary>
        /// When true, the next setup pass skips Set_Visibility once and clears the flag, leaving
        /// the stage display as it was.
        /// </summary>
        private bool Re_login = false;

        /// <summary>
        /// Latest decoded readings: O2 after linear scaling and rounding, T after offset and
        /// running average, and p after offset. p is written by DoUpdate2 but displayed by
        /// DoUpdate.
        /// </summary>
        private double O2;
        private double T;
        private double p;

        /// <summary>
        /// Raw strings handed from the serial handlers to DoUpdate and DoUpdate2 through Invoke;
        /// each event overwrites the previous value.
        /// </summary>
        private string recieved_data;
        private string recieved_data2;

        // constructor of the class
        public FormValidation(MotherClass mcTemp)
        {    
            InitializeComponent();

            mc = mcTemp;
            ActiveControl = buttonInvisible;

        }

        /// <summary>
        /// Frees the designer components only when disposing, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // on question window gotfocus perform these operations
        private void FormValidation_GotFocus(object sender, EventArgs e)
        {
            // Runs once per activation cycle; the flag stays set until Closing or a navigation
            // away clears it.
            if (!focus)
            {
                focus = true;

               
                // Records this screen in the shared object as the one to resume.
                mc.ContiniueWhereLeft = "validation";
                
                // The settings icon is shown to users with the O2 concentration right, and always
                // to user level 3.
                pictureBoxSettings.Visible = mc.RightsChangeO2concetration;
                if (mc.UserLevel == 3)
                    pictureBoxSettings.Visible = true;

                //izpiši tekst
                if (mc.Language == "SLO")
                {
                    label1.Text = "Validacija senzorja";
                    label5.Text = "Testna točka";
                    label6.Text = "Umerjanje";
                    label7.Text = "Toleranca";
                    labelCheck1.Text = "1. Preverjanje :";
                    labelCheck2.Text = "2. Preverjanje po umerjanju :";
                    labelCheck3.Text = "3. Preverjanje po menjavi senzorja :";
                    labelDeviation.Text = "Odstopanje / odstopanje od tolerance pred umerjanjem";
                }
                else if (mc.Language == "GER")
                {
                    label1.Text = "Sensorprüfung";
                    label5.Text = "Testpunkt";
                    label6.Text = "Einstellung";
                    label7.Text = "Toleranz";
                    labelCheck1.Text = "1. Überprüfung :";
                    labelCheck2.Text = "2. Überprüfung nach Einstellung :";
                    labelCheck3.Text = "3. Überprüfung nach Sensorwechsel :";
                    labelDeviation.Text = "Abweichung / außerhalb der Toleranz vor der Einstellung";
                }
                else
                {
                    label1.Text = "Sensor check";
                    label5.Text = "Test point";
                    label6.Text = "Adjustment";
                    label7.Text = "Tolerance";
                    labelCheck1.Text = "1. Check :";
                    labelCheck2.Text = "2. Check after adjustment :";
                    labelCheck3.Text = "3. Check after sensor change :";
                    labelDeviation.Text = "Deviation /out of tolerance before adjustment";
                }

                // Reloads the settings file on every activation, so changes saved in the settings
                // screen appear on return. A read failure only shows a warning.
                ReadParameters();
                // Deviation persists in this form instance, so the banner reappears after
                // returning from calibration.
                labelDeviation.Visible = Deviation;
                // Set_Visibility also resets the start button to green with the stage text. This
                // re-arms the button after a failed check once the operator returns from
                // calibration or settings.
                if(!Re_login)
                    Set_Visibility(AplicationState);
                else
                    Re_login = false;

                // These subscriptions pair with the removals in Closing, pictureBoxSettings_Click
                // and Navigate_To_Calibration; the focus flag keeps the same handler from being
                // added twice.
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3); 

                // Starts the one-second polling; every tick sends the data command over sp2.
                timer1.Enabled = true;
              
            }
        }

        /// <summary>
        /// Shows result rows for completed stages and sets the button to start the next stage.
        /// Stage 3 turns it into the end-check button, on which buttonStart_Click closes the form.
        /// Any other state changes only the back color.
        /// </summary>
        private void Set_Visibility(int state)
        {
            // Resetting to green matters because buttonStart_Click treats Tomato as the request to
            // go to calibration.
            buttonStart.BackColor = Color.FromArgb(50, 109, 3);
            switch (state)
            {
                case 0:
                    labelCheck1.Visible = false;
                    labelResult1.Visible = false;

                    labelCheck2.Visible = false;
                    labelResult2.Visible = false;

                    labelCheck3.Visible = false;
                    labelResult3.Visible = false;

                    if (mc.Language == "SLO")
                        buttonStart.Text = "Začni 1 preverjanje";
                    else if (mc.Language == "GER")
                        buttonStart.Text = "1. Start überprüfen";
                    else
                        buttonStart.Text = "1. Check start";
                    break;
                case 1:
                    labelCheck1.Visible = true;
                    labelResult1.Visible = true;

                    labelCheck2.Visible = false;
                    labelResult2.Visible = false;

                    labelCheck3.Visible = false;
                    labelResult3.Visible = false;

                    if (mc.Language == "SLO")
                        buttonStart.Text = "Začni 2 preverjanje";
                    else if (mc.Language == "GER")
                        buttonStart.Text = "2. Start überprüfen";
                    else
                        buttonStart.Text = "2. Check start";
                    break;
                case 2:
                    labelCheck1.Visible = true;
                    labelResult1.Visible = true;

                    labelCheck2.Visible = true;
                    labelResult2.Visible = true;

                    labelCheck3.Visible = false;
                    labelResult3.Visible = false;

                    if (mc.Language == "SLO")
                        buttonStart.Text = "Začni 3 preverjanje";
                    else if (mc.Language == "GER")
                        buttonStart.Text = "3. Start überprüfen";
                    else
                        buttonStart.Text = "3. Check start";
                    break;
                case 3:
                    labelCheck1.Visible = true;
                    labelResult1.Visible = true;

                    labelCheck2.Visible = true;
                    labelResult2.Visible = true;

                    labelCheck3.Visible = true;
                    labelResult3.Visible = true;

                    if (mc.Language == "SLO")
                        buttonStart.Text = "Končaj preverjanje";
                    else if (mc.Language == "GER")
                        buttonStart.Text = "Überprüfung beenden";
                    else
                        buttonStart.Text = "End check";
                    break;
            }

        }

        /// <summary>
        /// Reads the settings file line by line in a fixed order: number of extra points, minutes,
        /// seconds, then five reference values, five adjustments and five tolerances, with decimals
        /// in invariant culture.
        /// </summary>
        private void ReadParameters()
        {
            try
            {
                using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\ValidationSettings.txt"))
                {
                    // The first line counts extra test points beyond point 1: 0 shows only point 1
                    // and 4 shows all five. Any other number leaves visibility unchanged, and
                    // point 1 is never hidden here.
                    switch (int.Parse(sr.ReadLine()))
                    {
                        case 0:
                            radioButtonPoint2.Visible = false;
                            radioButtonPoint3.Visible = false;
                            radioButtonPoint4.Visible = false;
                            radioButtonPoint5.Visible = false;
                            break;
                        case 1:
                            radioButtonPoint2.Visible = true;
                            radioButtonPoint3.Visible = false;
                            radioButtonPoint4.Visible = false;
                            radioButtonPoint5.Visible = false;
                            break;
                        case 2:
                            radioButtonPoint2.Visible = true;
                            radioButtonPoint3.Visible = true;
                            radioButtonPoint4.Visible = false;
                            radioButtonPoint5.Visible = false;
                            break;
                        case 3:
                            radioButtonPoint2.Visible = true;
                            radioButtonPoint3.Visible = true;
                            radioButtonPoint4.Visible = true;
                            radioButtonPoint5.Visible = false;
                            break;
                        case 4:
                            radioButtonPoint2.Visible = true;
                            radioButtonPoint3.Visible = true;
                            radioButtonPoint4.Visible = true;
                            radioButtonPoint5.Visible = true;
                            break;
                    }

                    // Minutes and seconds combine into ticks of the one-second timer.
                    Check_Interval = int.Parse(sr.ReadLine())*60;
                    Check_Interval += int.Parse(sr.ReadLine());

                    // A missing line makes ReadLine return null, so double.Parse throws and the
                    // catch below runs. Array entries parsed before that line keep their new
                    // values.
                    for (int i = 0; i < 5; i++)
                        Values[i] = double.Parse(sr.ReadLine(), CultureInfo.InvariantCulture);

                    for (int i = 0; i < 5; i++)
                        Adjustment[i] = double.Parse(sr.ReadLine(), CultureInfo.InvariantCulture);

                    for (int i = 0; i < 5; i++)
                        Tollerances[i] = double.Parse(sr.ReadLine(), CultureInfo.InvariantCulture);

                  

                }

                // Each part pads the two-decimal text to width 5, so 2 becomes " 2.00" and 20.95
                // stays "20.95". This keeps the columns aligned in the monospace font.
                radioButtonPoint1.Text = "O2:" + String.Format("{0,5}", String.Format("{0:0.00}", Values[0])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Adjustment[0])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Tollerances[0])) + "%";
                radioButtonPoint2.Text = "O2:" + String.Format("{0,5}", String.Format("{0:0.00}", Values[1])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Adjustment[1])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Tollerances[1])) + "%";
                radioButtonPoint3.Text = "O2:" + String.Format("{0,5}", String.Format("{0:0.00}", Values[2])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Adjustment[2])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Tollerances[2])) + "%";
                radioButtonPoint4.Text = "O2:" + String.Format("{0,5}", String.Format("{0:0.00}", Values[3])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Adjustment[3])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Tollerances[3])) + "%";
                radioButtonPoint5.Text = "O2:" + String.Format("{0,5}", String.Format("{0:0.00}", Values[4])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Adjustment[4])) +
                                            "% +/-" + String.Format("{0,5}", String.Format("{0:0.00}", Tollerances[4])) + "%";
            }
            catch (Exception err)
            {
                // Only a warning is shown; values already parsed stay in the arrays, and the radio
                // labels keep their previous text.
                MessageBox.Show("Can't load default settings\n" + err.Message, "Load parameters error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // dipose the form
        private void FormValidation_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing focus lets a later activation redo the setup. Stopping the timer and
            // removing the handlers stop ticks and serial updates for the closing form.
            focus = false;

            timer1.Enabled = false;

            // remove the incoming event to avoid reincounters
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            // Removal with a new delegate works because delegates compare equal when their target
            // and method match.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);

            // Shows the main screen and drops the shared reference to this form.
            mc.mScreen.Show();
            mc.FormValidation = null;
        }

        // if we want to move the window we should take away any existing window in order to have clear look
        private void FormValidation_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        // PICTURE BOX 5 - CLOSE
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // Reports activity to the shared object before closing.
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Stores the payload in a field and runs DoUpdate on the form's thread through Invoke,
        /// which waits for DoUpdate to finish. Any exception, including one from a closed form, is
        /// swallowed.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                this.Invoke(new EventHandler(DoUpdate));
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Decodes one semicolon-separated message into temperature and O2. For example,
        /// A12;x345;y2150;z5000; gives T = 21.50 plus offset before averaging, and a raw O2 of
        /// 50.00 that maps to 10.475.
        /// </summary>
        private void DoUpdate(object s, EventArgs e)
        {
            try
            {
                // A message with no ';' gives a negative length, so Substring throws. The catch at
                // the end then drops the rest of the message, and the labels are not updated.
                int phrase1_start = recieved_data.IndexOf("A");
                int phrase1_end = recieved_data.IndexOf(";");
                int length = recieved_data.Length;
                // phrase1 is the text between A and the first ';', and temp is everything after
                // that ';'.
                string phrase1 = recieved_data.Substring(phrase1_start + 1, phrase1_end - 1 - phrase1_start);
                string temp = recieved_data.Substring(phrase1_end + 1, length - (phrase1_end + 1));

                phrase1_end = temp.IndexOf(";");
                length = temp.Length;
                // Each later field is read from its second character up to the next ';', so one
                // leading character per field is dropped, like x in x345.
                string name = temp.Substring(1, phrase1_end - 1);
                string temp1 = temp.Substring(phrase1_end + 1, length - (phrase1_end + 1));

                phrase1_end = temp1.IndexOf(";");
                length = temp1.Length;
                // The third field holds the raw temperature.
                string value = temp1.Substring(1, phrase1_end - 1);

                //racunanje vrednosti
                T = double.Parse(value, CultureInfo.InvariantCulture);
                // The raw temperature is in hundredths. Dividing by 100 and adding the shared
                // offset gives degrees, which then go through the shared running average over
                // mc.L_T.
                T /= 100;
                T += mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);
                // temp3 holds the text after the temperature field; its first field is the raw O2
                // reading.
                string temp3 = temp1.Substring(phrase1_end + 1, length - (phrase1_end + 1));

                phrase1_end = temp3.IndexOf(";");
                length = temp3.Length;
                string name2 = temp3.Substring(1, phrase1_end - 1);

                // The raw O2 field is also in hundredths: 5000 becomes 50.00 before scaling.
                double temp_val = double.Parse(name2, CultureInfo.InvariantCulture);
                temp_val /= 100;

                //VREDNOSTI AD PRETVORNIKA
                double x0 = 0; double x1 = 100; double y0 = 0; double y1 = 20.95;
                // Linear map from 0..100 onto 0..20.95, so 50.00 gives 10.475.
                O2 = Calculate(temp_val, x0, x1, y0, y1);
               // The unrounded value is added; rounding below affects only the out-of-range test
               // and O2 itself.
               L_O2.Add(O2);

               // Once the list reaches six, the oldest entry is dropped, so the average covers at
               // most the last five readings. Clear runs only if the list holds more than six.
               if (L_O2.Count > 6) L_O2.Clear();
               else if (L_O2.Count == 6) L_O2.RemoveAt(0);
               
                //zaokrozitev na enako stevilo decimalk kot vhod
                O2 = Math.Round(O2, mc.Decimal_places);

                //V PRIMERU DA JE IZPAD SENZORJA
                if (O2 > 100)
                {
                    
                    // When the rounded O2 exceeds 100, polling stops and sp2's buffers are emptied
                    // before the localized message appears and the form closes.
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();
                    
                    
                    //obvesti operaterja
                    if(mc.Language == "SLO")
                        MessageBox.Show("Meritev O2 je izven veljavnega območja : " + O2.ToString("F" + mc.Decimal_places) + " %\nPriključite senzor ali izvedite umerjanje senzorja!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " + O2.ToString("F" + mc.Decimal_places) + " %\nBitte Sensor anschließen oder Sensor einstellen!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                        MessageBox.Show("O2 measurement is out of valid range : " + O2.ToString("F" + mc.Decimal_places) + " %\nPlease connect sensor or perform sensor adjustment!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // After Close returns, execution continues to the label updates below.
                    this.Close();
                }

                //zapolni vrednosti
                labelCurrentT.Text = String.Format("{0:0.00}", T) + " °C";
                // Pressure comes from DoUpdate2, so this shows the last pressure received, or 0
                // before the first one.
                labelCurrentP.Text = String.Format("{0:0}", p) + " mBar";
                // The O2 label shows the average of up to five readings, not the rounded single
                // value in O2.
                labelCurrentO2.Text = L_O2.Average().ToString("F" + mc.Decimal_places) + " %";

            }
            catch (Exception err)
            {
            }
        }

        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                // Same hand-off as Incoming2, for the second stream, into DoUpdate2.
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception err)
            {
            }
        }
        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                //x1 Zaporedna stevilka vzorca
                string p_raw = recieved_data2.Substring(3, 4);
                // Characters 3 to 6 hold the pressure and characters 8 to 11 the battery value;
                // parsing here uses the current culture. For example, a message whose characters 3
                // to 6 read 1013 gives p = 1013 plus the offset.
                p = Double.Parse(p_raw);
                p += mc.PressureOffset;
                //x2: Tlak, x3: Baterija
                string B_raw = recieved_data2.Substring(8, 4);
                double B = Double.Parse(B_raw);
                // BateryGrader turns the raw value into a grade for BatterySwitcher. A message of
                // 7 to 11 characters updates p, and then the battery Substring throws and the
                // catch drops the rest.
                BatterySwitcher(mc.BateryGrader(B));
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Straight line through (x0, y0) and (x1, y1): the slope is (y1 - y0)/(x1 - x0) and the
        /// intercept is y0 - slope*x0. With 0, 100, 0 and 20.95 the slope is 0.2095 and the
        /// intercept 0. x1 must differ from x0, because the slope divides by their difference.
        /// </summary>
        private double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            double rez = ((y1 - y0) / (x1 - x0)) * (income) + (y0 - ((y1 - y0) / (x1 - x0)) * x0);
            return rez;
        }

        /// <summary>
        /// Grades 1 to 4 show one battery level icon and 5 shows the charging icon; any other value
        /// leaves the icons as they were.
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

        // PICTURE BOX SETTINGS
        private void pictureBoxSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            // Tells the shared object that settings was opened from here and replaces any open
            // settings form. First it detaches this form from serial data and the timer, so it
            // gets no updates while settings is shown.
            mc.NavigationFromValidationSettings = true;
            if (mc.Formvalidationsettings != null)
            {
                mc.Formvalidationsettings.Close();
                mc.Formvalidationsettings = null;
            }

            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            timer1.Enabled = false;

            mc.Formvalidationsettings = new FormValidationSettings(mc);
            mc.Formvalidationsettings.Show();
            // With focus cleared, the next activation of this form reloads the settings file and
            // reattaches, picking up any edits.
            focus = false;
        }

        /// <summary>
        /// Only with the calibration right does it flag the shared object, replace any open
        /// FormAutoCAL, detach this form from serial data and the timer, and open calibration.
        /// Otherwise it shows a localized message and nothing else changes, so the button stays
        /// Tomato.
        /// </summary>
        private void Navigate_To_Calibration()
        {
            mc.UserAction();
            if (mc.RightsCaibration)
            {
                mc.NavigationFromValidation = true;
                if (mc.f4 != null)
                {
                    mc.f4.Close();
                    mc.f4 = null;
                }

                Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
                timer1.Enabled = false;
                focus = false;

                mc.f4 = new FormAutoCAL(mc);
                mc.f4.Show();
            }
            else
            {
                if (mc.Language == "SLO")
                    MessageBox.Show("V vašem uporabniškem računu manjka kalibracijska pravica,\nprosimo obrnite se na skrbnika", "Mankajoča pravica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if (mc.Language == "GER")
                    MessageBox.Show("In Ihrem Benutzerkonto fehlt das Kalibrierungsrecht.\nBitte wenden Sie sich an den administrator", "Fehlende Rechte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Your user account is missing calibration right.\nplease contact system administrator", "Missing rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// The button's text and color act as its state. End-check text closes the form, Tomato
        /// goes to calibration, Stop or Abbrechen cancels the running check, and anything else
        /// starts the next check. The compared strings must match exactly those set in
        /// Set_Visibility and timer1_Tick.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            if (buttonStart.Text == "End check"|| buttonStart.Text == "Končaj preverjanje" || buttonStart.Text == "Überprüfung beenden")
                this.Close();
            else
            {
                // Tomato is set only by timer1_Tick after a failed check and cleared by
                // Set_Visibility.
                if (buttonStart.BackColor == Color.Tomato)
                {
                    Navigate_To_Calibration();
                }
                else
                {
                    if (buttonStart.Text == "Stop" || buttonStart.Text == "Abbrechen")
                    {
                        // Cancelling zeroes the countdown so ticks stop judging. It steps the
                        // stage back so the same check can restart, and re-enables point
                        // selection.
                        Check_Counter = 0;
                        AplicationState--;
                        Set_Visibility(AplicationState);
                        radioButtonPoint1.Enabled = true;
                        radioButtonPoint2.Enabled = true;
                        radioButtonPoint3.Enabled = true;
                        radioButtonPoint4.Enabled = true;
                        radioButtonPoint5.Enabled = true;
                    }
                    else
                    {
                        // Starting loads the full interval and advances the stage, so the first
                        // start moves 0 to 1 and the tick writes into labelResult1. With an
                        // interval of 0 the tick never judges, and the button keeps its Stop text
                        // until pressed.
                        Check_Counter = Check_Interval;
                        AplicationState++;

                        if (mc.Language == "SLO")
                            buttonStart.Text = "Stop";
                        else if (mc.Language == "GER")
                            buttonStart.Text = "Abbrechen";
                        else
                            buttonStart.Text = "Stop";

                        // Point selection is locked while counting, so the tick compares against
                        // one reference throughout.
                        radioButtonPoint1.Enabled = false;
                        radioButtonPoint2.Enabled = false;
                        radioButtonPoint3.Enabled = false;
                        radioButtonPoint4.Enabled = false;
                        radioButtonPoint5.Enabled = false;
                    }
                }
            }
        }


        /// <summary>
        /// Each tick requests data. While a check is counting, it also shows the remaining time and
        /// the live difference, and gives the final verdict on the tick that reaches zero. Any
        /// exception goes to ResetTimer, including Average on an empty L_O2 before the first
        /// reading.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                

                timer_counter++;
                // Once the counter passes 600, this tick flushes the ports instead of sending a
                // request.
                if (timer_counter > 600)
                {
                    //data sending timeout
                    ResetTimer();
                }
                else
                {
                    // The request goes out on every normal tick, whether or not a check is
                    // running.
                    mc.sp2.SerialCmdSend2("data");
                    if (Check_Counter != 0)
                    {
                        Check_Counter--;
                        // The point follows the checked radio button, defaulting to 1, and indexes
                        // Values, Adjustment and Tollerances at point - 1.
                        int point = 1;
                        if (radioButtonPoint2.Checked)
                            point = 2;
                        else if (radioButtonPoint3.Checked)
                            point = 3;
                        else if (radioButtonPoint4.Checked)
                            point = 4;
                        else if (radioButtonPoint5.Checked)
                            point = 5;


                        // The remaining time uses only the minutes and seconds parts: 125 shows 2m
                        // 5s, and whole hours are not shown.
                        TimeSpan t = new TimeSpan(0,0, Check_Counter);
                        labelProgress.ForeColor = Color.Black;

                        if(mc.Language =="SLO")
                            labelProgress.Text = "Preverjanje točke " + Values[point-1].ToString("F2") + "% končano v : " + t.Minutes.ToString() + "m " + t.Seconds.ToString() + "s";
                        else if (mc.Language == "GER")
                            labelProgress.Text = "Überprüfung von Punkt " + Values[point - 1].ToString("F2") + "% abgeschlossen in: " + t.Minutes.ToString() + "m " + t.Seconds.ToString() + "s";
                        else
                            labelProgress.Text = "Verification of point " + Values[point - 1].ToString("F2") + "% completed in: " + t.Minutes.ToString() + "m " + t.Seconds.ToString() + "s";


                        // Signed difference of the current average from the reference: an average
                        // of 2.45 against 2.00 gives +0.45.
                        double Difference = L_O2.Average() - Values[point-1];

                        // The stage picks the result row; a stage outside 1 to 3 updates no row.
                        switch (AplicationState)
                        {
                            case 1:
                                labelCheck1.Visible = true;
                                labelResult1.Visible = true;
                                labelResult1.Text = L_O2.Average().ToString("F" + mc.Decimal_places) + "% +/-" + Difference.ToString("F" + mc.Decimal_places);
                                break;
                            case 2:
                                labelCheck2.Visible = true;
                                labelResult2.Visible = true;
                                labelResult2.Text = L_O2.Average().ToString("F" + mc.Decimal_places) + "% +/-" + Difference.ToString("F" + mc.Decimal_places);
                                break;
                            case 3:
                                labelCheck3.Visible = true;
                                labelResult3.Visible = true;
                                labelResult3.Text = L_O2.Average().ToString("F" + mc.Decimal_places) + "% +/-" + Difference.ToString("F" + mc.Decimal_places);
                                break;
                        }


                        //****bad result
                        if (Difference > Adjustment[point - 1] || Difference < 0 - Adjustment[point - 1])
                        {
                            // Outside the adjustment band the row turns red on every tick, not
                            // only at the end; for example, +0.45 against an adjustment of 0.30. A
                            // difference exactly at a band edge counts as inside.
                            switch (AplicationState)
                            {
                                case 1:
                                    labelResult1.ForeColor = Color.Red;
                                    break;
                                case 2:
                                    labelResult2.ForeColor = Color.Red;
                                    break;
                                case 3:
                                    labelResult3.ForeColor = Color.Red;
                                    break;
                            }

                            // Only the tick that reaches zero gives the final failure.
                            if(Check_Counter == 0)
                            {
                                // In the first stage, a difference that is also outside the
                                // tolerance band raises the deviation banner. With a tolerance of
                                // 0.50, +0.45 does not raise it and +0.60 does.
                                if (Difference > Tollerances[point - 1] || Difference < 0 - Tollerances[point - 1])
                                {
                                    if (AplicationState == 1)
                                    {
                                        Deviation = true;
                                        labelDeviation.Visible = Deviation;
                                    }
                                }

                                // Tomato sends the next click to calibration. In stage 3 the
                                // end-check text is tested first, so that click closes the form
                                // instead.
                                labelProgress.ForeColor = Color.Red;
                                buttonStart.BackColor = Color.Tomato;

                                // The stage decides the advice and button text: 1 asks for
                                // adjustment, 2 for sensor replacement and a new adjustment, and 3
                                // reports a system error and offers to end the check.
                                // labelProgress is set before the message box, which repeats its
                                // text.
                                if (mc.Language == "SLO")
                                {
                                    switch (AplicationState)
                                    {
                                        case 1:
                                            labelProgress.Text = "Prosim izvedite umerjanje senzorja!";
                                            buttonStart.Text = "*Umerjanje";
                                            break;
                                        case 2:
                                            labelProgress.Text = "Prosim zamenjajte senzor in ponovno izvedite umerjanje senzorja!";
                                            buttonStart.Text = "Menjava senzorja";
                                            break;
                                        case 3:
                                            labelProgress.Text = "Napaka na merilnem sistemu!";
                                            buttonStart.Text = "Končaj preverjanje";
                                            break;
                                    }
                                    MessageBox.Show("Preverjanje točke " + Values[point - 1].ToString("F2") + " ni uspelo!\nRazlika med referenčno preskusno točko :" + Values[point - 1].ToString("F2") + " in odčitkom O2 :" + L_O2.Average().ToString("F" + mc.Decimal_places) + " je prevelika : " + Difference.ToString("F2") + "\nMaximalna dovoljena razilka je (+/-)" + Adjustment[point - 1].ToString("F2") + "\n" + labelProgress.Text, "Preverjanje ni uspelo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else if (mc.Language == "GER")
                                {
                                    switch (AplicationState)
                                    {
                                        case 1:
                                            labelProgress.Text = "Bitte führen Sie die Sensoreinstellung durch!";
                                            buttonStart.Text = "Einstellung";
                                            break;
                                        case 2:
                                            labelProgress.Text = "Bitte tauschen Sie den Sensor aus und führen Sie die Sensoreinstellung durch!";
                                            buttonStart.Text = "Sensor tauschen";
                                            break;
                                        case 3:
                                            labelProgress.Text = "Messsystemfehler!";
                                            buttonStart.Text = "Überprüfung beenden";
                                            break;
                                    }
                                    MessageBox.Show("Überprüfung von Punkt " + Values[point - 1].ToString("F2") + " fehlgeschlagen!\nUnterschied zwischen Referenztestpunkt " + Values[point - 1].ToString("F2") + "und O2-Messwert:" + L_O2.Average().ToString("F" + mc.Decimal_places) + " ist zu groß: " + Difference.ToString("F2") + "\nMaximal zulässige Differenz ist(+/-)" + Adjustment[point - 1].ToString("F2") + "\n" + labelProgress.Text, "Verifizierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    switch (AplicationState)
                                    {
                                        case 1:
                                            labelProgress.Text = "Please perform sensor adjustment!";
                                            buttonStart.Text = "Adjustment";
                                            break;
                                        case 2:
                                            labelProgress.Text = "Please replace the sensor and perform sensor adjustment!";
                                            buttonStart.Text = "Sensor change";
                                            break;
                                        case 3:
                                            labelProgress.Text = "Measurement system error!";
                                            buttonStart.Text = "End check";
                                            break;
                                    }
                                    MessageBox.Show("Verification of point " + Values[point - 1].ToString("F2") + " failed!\nDifference between reference test point " + Values[point - 1].ToString("F2") + " and O2 reading :" + L_O2.Average().ToString("F" + mc.Decimal_places) + " is to big: " + Difference.ToString("F2") + "\nMaximum allowable difference is (+/-)" + Adjustment[point - 1].ToString("F2") + "\n" + labelProgress.Text, "Verification failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            switch (AplicationState)
                            {
                                case 1:
                                    labelResult1.ForeColor = Color.FromArgb(50, 109, 3);
                                    break;
                                case 2:
                                    labelResult2.ForeColor = Color.FromArgb(50, 109, 3);
                                    break;
                                case 3:
                                    labelResult3.ForeColor = Color.FromArgb(50, 109, 3);
                                    break;
                            }

                            // A pass at the end turns the button into a green end-check button, so
                            // the next click closes the form whatever stage was reached.
                            if (Check_Counter == 0)
                            {
                                labelProgress.Text = "OK";
                                labelProgress.ForeColor = Color.White;
                                labelProgress.BackColor = Color.FromArgb(50, 109, 3);
                                buttonStart.BackColor = Color.FromArgb(50, 109, 3);
                                if (mc.Language == "SLO")
                                {
                                    buttonStart.Text = "Končaj preverjanje";
                                    buttonStart.BackColor = Color.FromArgb(50, 109, 3);
                                    MessageBox.Show("Preverjanje referenčne točke " + Values[point - 1].ToString("F2") + " je uspelo", "Preverjanje uspešno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (mc.Language == "GER")
                                {
                                    buttonStart.Text = "Überprüfung beenden";
                                    MessageBox.Show("Die Überprüfung von Referenzpunkt " + Values[point - 1].ToString("F2") + " war erfolgreich", "Überprüfung erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    buttonStart.Text = "End check";
                                    MessageBox.Show("Verification of reference point " + Values[point - 1].ToString("F2") + " was successful", "Verification successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                //timer timeouted
                ResetTimer();
            }
        }

        //if the timer is timed out for some reason the timer reset happens
        private void ResetTimer()
        {
            // Stops ticking while the input and output buffers of all three ports are discarded,
            // then zeroes the tick counter and restarts, so the next tick sends a fresh request.
            timer1.Enabled = false;

            mc.sp.DiscartIn();
            mc.sp2.DiscartIn2();
            mc.sp3.DiscartIn3();
            mc.sp.DiscartOut();
            mc.sp2.DiscartOut2();
            mc.sp3.DiscartOut3();

            timer_counter = 0;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Designer layout. The five battery-state images share one position, pictureBoxSettings
        /// starts hidden, radioButtonPoint1 starts checked and buttonInvisible has zero size.
        /// timer1 ticks every 1000 ms, and FormValidation_GotFocus is wired to both GotFocus and
        /// Activated.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormValidation));
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.labelLine2 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelLine4 = new System.Windows.Forms.Label();
            this.buttonInvisible = new System.Windows.Forms.Button();
            this.radioButtonPoint1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPoint2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPoint3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPoint4 = new System.Windows.Forms.RadioButton();
            this.radioButtonPoint5 = new System.Windows.Forms.RadioButton();
            this.buttonStart = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.labelProgress = new System.Windows.Forms.Label();
            this.labelCurrentO2 = new System.Windows.Forms.Label();
            this.labelCurrentP = new System.Windows.Forms.Label();
            this.labelCurrentT = new System.Windows.Forms.Label();
            this.pictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer();
            this.labelLine3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelCheck1 = new System.Windows.Forms.Label();
            this.labelCheck2 = new System.Windows.Forms.Label();
            this.labelCheck3 = new System.Windows.Forms.Label();
            this.labelResult1 = new System.Windows.Forms.Label();
            this.labelResult2 = new System.Windows.Forms.Label();
            this.labelResult3 = new System.Windows.Forms.Label();
            this.labelDeviation = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(738, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(60, 60);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine2.Location = new System.Drawing.Point(3, 63);
            this.labelLine2.Name = "labelLine2";
            this.labelLine2.Size = new System.Drawing.Size(792, 4);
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
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(669, 52);
            this.label1.Text = "Sensor validation";
            // 
            // labelLine4
            // 
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine4.Location = new System.Drawing.Point(3, 272);
            this.labelLine4.Name = "labelLine4";
            this.labelLine4.Size = new System.Drawing.Size(792, 4);
            // 
            // buttonInvisible
            // 
            this.buttonInvisible.Location = new System.Drawing.Point(0, 0);
            this.buttonInvisible.Name = "buttonInvisible";
            this.buttonInvisible.Size = new System.Drawing.Size(0, 0);
            this.buttonInvisible.TabIndex = 144;
            this.buttonInvisible.Text = "button5";
            // 
            // radioButtonPoint1
            // 
            this.radioButtonPoint1.Checked = true;
            this.radioButtonPoint1.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.radioButtonPoint1.Location = new System.Drawing.Point(329, 99);
            this.radioButtonPoint1.Name = "radioButtonPoint1";
            this.radioButtonPoint1.Size = new System.Drawing.Size(466, 34);
            this.radioButtonPoint1.TabIndex = 227;
            this.radioButtonPoint1.Text = "O2: 2.00% +/-0.30";
            // 
            // radioButtonPoint2
            // 
            this.radioButtonPoint2.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.radioButtonPoint2.Location = new System.Drawing.Point(329, 133);
            this.radioButtonPoint2.Name = "radioButtonPoint2";
            this.radioButtonPoint2.Size = new System.Drawing.Size(466, 34);
            this.radioButtonPoint2.TabIndex = 265;
            this.radioButtonPoint2.TabStop = false;
            this.radioButtonPoint2.Text = "Point 2";
            // 
            // radioButtonPoint3
            // 
            this.radioButtonPoint3.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.radioButtonPoint3.Location = new System.Drawing.Point(329, 167);
            this.radioButtonPoint3.Name = "radioButtonPoint3";
            this.radioButtonPoint3.Size = new System.Drawing.Size(466, 34);
            this.radioButtonPoint3.TabIndex = 266;
            this.radioButtonPoint3.TabStop = false;
            this.radioButtonPoint3.Text = "Point 3";
            // 
            // radioButtonPoint4
            // 
            this.radioButtonPoint4.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.radioButtonPoint4.Location = new System.Drawing.Point(329, 201);
            this.radioButtonPoint4.Name = "radioButtonPoint4";
            this.radioButtonPoint4.Size = new System.Drawing.Size(466, 34);
            this.radioButtonPoint4.TabIndex = 267;
            this.radioButtonPoint4.TabStop = false;
            this.radioButtonPoint4.Text = "Point 4";
            // 
            // radioButtonPoint5
            // 
            this.radioButtonPoint5.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.radioButtonPoint5.Location = new System.Drawing.Point(329, 235);
            this.radioButtonPoint5.Name = "radioButtonPoint5";
            this.radioButtonPoint5.Size = new System.Drawing.Size(466, 34);
            this.radioButtonPoint5.TabIndex = 268;
            this.radioButtonPoint5.TabStop = false;
            this.radioButtonPoint5.Text = "Point 5";
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonStart.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonStart.Location = new System.Drawing.Point(3, 217);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(310, 52);
            this.buttonStart.TabIndex = 273;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(329, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 26);
            this.label5.Text = "Testpunkt";      
            // 
            // labelProgress
            // 
            this.labelProgress.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.labelProgress.Location = new System.Drawing.Point(3, 397);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(792, 30);
            this.labelProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelCurrentO2
            // 
            this.labelCurrentO2.Font = new System.Drawing.Font("Tahoma", 42F, System.Drawing.FontStyle.Regular);
            this.labelCurrentO2.ForeColor = System.Drawing.Color.Blue;
            this.labelCurrentO2.Location = new System.Drawing.Point(3, 67);
            this.labelCurrentO2.Name = "labelCurrentO2";
            this.labelCurrentO2.Size = new System.Drawing.Size(310, 67);
            this.labelCurrentO2.Text = "22.22 %";
            this.labelCurrentO2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelCurrentP
            // 
            this.labelCurrentP.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.labelCurrentP.ForeColor = System.Drawing.Color.Black;
            this.labelCurrentP.Location = new System.Drawing.Point(3, 172);
            this.labelCurrentP.Name = "labelCurrentP";
            this.labelCurrentP.Size = new System.Drawing.Size(310, 38);
            this.labelCurrentP.Text = "p: -.- mBar";
            this.labelCurrentP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelCurrentT
            // 
            this.labelCurrentT.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.labelCurrentT.ForeColor = System.Drawing.Color.Black;
            this.labelCurrentT.Location = new System.Drawing.Point(3, 134);
            this.labelCurrentT.Name = "labelCurrentT";
            this.labelCurrentT.Size = new System.Drawing.Size(310, 38);
            this.labelCurrentT.Text = "T: --.- °C";
            this.labelCurrentT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxSettings
            // 
            this.pictureBoxSettings.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSettings.Image")));
            this.pictureBoxSettings.Location = new System.Drawing.Point(618, 0);
            this.pictureBoxSettings.Name = "pictureBoxSettings";
            this.pictureBoxSettings.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxSettings.Visible = false;
            this.pictureBoxSettings.Click += new System.EventHandler(this.pictureBoxSettings_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelLine3
            // 
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine3.Location = new System.Drawing.Point(319, 71);
            this.labelLine3.Name = "labelLine3";
            this.labelLine3.Size = new System.Drawing.Size(4, 198);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(493, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 26);
            this.label6.Text = "Adjustment";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(647, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 26);
            this.label7.Text = "Tolerance";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelCheck1
            // 
            this.labelCheck1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Underline);
            this.labelCheck1.Location = new System.Drawing.Point(3, 277);
            this.labelCheck1.Name = "labelCheck1";
            this.labelCheck1.Size = new System.Drawing.Size(448, 40);
            this.labelCheck1.Text = "1. Check : ";
            this.labelCheck1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCheck2
            // 
            this.labelCheck2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Underline);
            this.labelCheck2.Location = new System.Drawing.Point(3, 317);
            this.labelCheck2.Name = "labelCheck2";
            this.labelCheck2.Size = new System.Drawing.Size(448, 40);
            this.labelCheck2.Text = "2. check after adjustment : ";
            this.labelCheck2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCheck3
            // 
            this.labelCheck3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Underline);
            this.labelCheck3.Location = new System.Drawing.Point(3, 357);
            this.labelCheck3.Name = "labelCheck3";
            this.labelCheck3.Size = new System.Drawing.Size(448, 40);
            this.labelCheck3.Text = "3. check after sensor change :";
            this.labelCheck3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelResult1
            // 
            this.labelResult1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelResult1.ForeColor = System.Drawing.Color.Blue;
            this.labelResult1.Location = new System.Drawing.Point(457, 277);
            this.labelResult1.Name = "labelResult1";
            this.labelResult1.Size = new System.Drawing.Size(338, 40);
            this.labelResult1.Text = "O2 : --.-- %";
            // 
            // labelResult2
            // 
            this.labelResult2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelResult2.ForeColor = System.Drawing.Color.Blue;
            this.labelResult2.Location = new System.Drawing.Point(457, 317);
            this.labelResult2.Name = "labelResult2";
            this.labelResult2.Size = new System.Drawing.Size(338, 40);
            this.labelResult2.Text = "O2 : --.-- %";
            // 
            // labelResult3
            // 
            this.labelResult3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelResult3.ForeColor = System.Drawing.Color.Blue;
            this.labelResult3.Location = new System.Drawing.Point(457, 357);
            this.labelResult3.Name = "labelResult3";
            this.labelResult3.Size = new System.Drawing.Size(338, 40);
            this.labelResult3.Text = "O2 : --.-- %";
            // 
            // labelDeviation
            // 
            this.labelDeviation.BackColor = System.Drawing.Color.Tomato;
            this.labelDeviation.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelDeviation.Location = new System.Drawing.Point(3, 443);
            this.labelDeviation.Name = "labelDeviation";
            this.labelDeviation.Size = new System.Drawing.Size(792, 32);
            this.labelDeviation.Text = "Abweichung / außerhalb der Toleranz vor der Einstellung";
            this.labelDeviation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormValidation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.labelDeviation);
            this.Controls.Add(this.labelResult3);
            this.Controls.Add(this.labelResult2);
            this.Controls.Add(this.labelResult1);
            this.Controls.Add(this.labelCheck3);
            this.Controls.Add(this.labelCheck2);
            this.Controls.Add(this.labelCheck1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelLine3);
            this.Controls.Add(this.pictureBoxSettings);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.radioButtonPoint5);
            this.Controls.Add(this.radioButtonPoint4);
            this.Controls.Add(this.radioButtonPoint3);
            this.Controls.Add(this.radioButtonPoint2);
            this.Controls.Add(this.radioButtonPoint1);
            this.Controls.Add(this.buttonInvisible);
            this.Controls.Add(this.labelLine4);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.labelLine2);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelCurrentO2);
            this.Controls.Add(this.labelCurrentT);
            this.Controls.Add(this.labelCurrentP);
            this.Controls.Add(this.labelProgress);
            this.ForeColor = System.Drawing.Color.Blue;
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormValidation";
            this.GotFocus += new System.EventHandler(this.FormValidation_GotFocus);
            this.Activated += new System.EventHandler(this.FormValidation_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormValidation_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormValidation_MouseMove);
            this.ResumeLayout(false);

        }

    }
}
