/*
 * Runs the simple O2 screen. When the form first gains focus it subscribes to two serial-port
 * events, and a one-second timer sends "data" over mc.sp2 on each tick. Text from the Serial2
 * event is parsed on the UI thread into temperature, percent O2 and one chosen secondary unit,
 * with a ring-buffer average kept for both. Text from the Serial3 event supplies pressure and a
 * battery level. While logging is on, every saveinterval ticks a worker thread appends a
 * semicolon-separated line to a text file. Closing the form unsubscribes the handlers, stops the
 * timer and shows mc.f2 again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GASmixingDEVICE;
using System.IO;
using System.Threading;
using System.Globalization;

namespace GASmixingDEVICE
{
    public partial class FormSimpleO2 : Form
    {
        /// <summary>
        /// Shared application object. It supplies language, offsets, the serial ports and the other
        /// forms.
        /// </summary>
        private MotherClass mc;
        /// <summary>
        /// Percent O2, rounded to mc.Decimal_places after each update. This rounded value feeds
        /// both the average and the log line.
        /// </summary>
        private double O2;
        /// <summary>
        /// Temperature in °C, after the /100 scaling, the offset and mc.RunningAverageTemperature.
        /// </summary>
        private double T;
        /// <summary>
        /// Value in the secondary unit currently named by units2. It keeps its previous value if
        /// units2 matches no branch.
        /// </summary>
        private double O22;
        /// <summary>
        /// Pressure in mBar. It is 1013 from form setup until DoUpdate2 parses a value, and the hPa
        /// and mg/l formulas read it.
        /// </summary>
        private double p;
        /// <summary>
        /// Last Serial2 text, parsed by DoUpdate after Incoming2 marshals the call to the UI
        /// thread.
        /// </summary>
        private string recieved_data;
        /// <summary>
        /// Last Serial3 text, parsed by DoUpdate2.
        /// </summary>
        private string recieved_data2;
        /// <summary>
        /// Folder prefix chosen when logging is switched on. It is concatenated directly with
        /// filename, so it ends in a backslash.
        /// </summary>
        private string filepath;
        private string filename;
        /// <summary>
        /// Timestamp taken on each timer tick. SaveToFile writes it as the first column.
        /// </summary>
        private string clock;

        /// <summary>
        /// Makes the setup in FormSimpleO2_GotFocus run once per opening. GotFocus and Activated
        /// both call that handler, and Closing clears the flag.
        /// </summary>
        private bool focus = false;

        // average measurements intiation
        double[] O2avg = new double[500];
        /// <summary>
        /// Average of the first totalaverage slots of O2avg, as of the last update. SaveToFile
        /// reads it.
        /// </summary>
        double averageO2 = 0;

        /// <summary>
        /// Ring buffer for secondary-unit values. It runs in step with O2avg and uses the same
        /// index.
        /// </summary>
        double[] O2avg2 = new double[500];
        double averageO22 = 0;

        /// <summary>
        /// Number of slots averaged, read from textBoxAVG on every update. The text box handler
        /// holds it between 1 and 499, which keeps it inside the 500-slot arrays.
        /// </summary>
        int totalaverage = 0;
        /// <summary>
        /// Next ring-buffer slot to write. It wraps to 0 when it reaches totalaverage.
        /// </summary>
        int avrgcounter = 0;

        /// <summary>
        /// Logging period counted in timer ticks (one second each). Minutes are multiplied by 60
        /// when logging starts.
        /// </summary>
        int saveinterval = 0;
        /// <summary>
        /// Set by radioButton1 and cleared by radioButton2. The timer saves only while it is true.
        /// </summary>
        bool StartSave = false;
        /// <summary>
        /// Ticks since the last save. It resets to 0 each time a save thread starts.
        /// </summary>
        int SaveCounter = 0;

        /// <summary>
        /// Suffix text for the secondary unit. DoUpdate and SaveToFile compare against these exact
        /// strings, including the leading space.
        /// </summary>
        string units2 = string.Empty;
        /// <summary>
        /// Formatted date of the last automatic calibration. It stays empty if the file is missing
        /// or unreadable, and it is written into the log header.
        /// </summary>
        string LastCalibration = string.Empty;

        /// <summary>
        /// Ticks since the last serial reset. ResetTimer runs after 6000 ticks, which is about 100
        /// minutes at the 1000 ms interval.
        /// </summary>
        int timer_counter = 0;


        /// <summary>
        /// Builds the controls and stores the shared object. Any exception here is swallowed, so
        /// the form may come up partly built.
        /// </summary>
        public FormSimpleO2(MotherClass mcTemp)
        {
            try
            {
                InitializeComponent();
                mc = mcTemp;
                // Removes the highlight from the text boxes
                ActiveControl = radioButton2;
            }
            catch (Exception) { }
        }
        #region Focus
        /// <summary>
        /// One-time setup for each opening. It subscribes to the port events, loads the calibration
        /// date, localises texts, applies defaults and starts the timer. The timer starts last, so
        /// the first "data" request is sent only after the handlers are attached and p has its
        /// default.
        /// </summary>
        private void FormSimpleO2_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                // Records this screen in mc.ContiniueWhereLeft.
                mc.ContiniueWhereLeft = "simple_o2";
                // Disable battety indicator
                pictureBoxCharging.Visible = false;
                // The battery icons all share one position, so they stay hidden until DoUpdate2
                // picks one through BatterySwitcher.
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;

                // Set before subscribing. Without it, the next GotFocus or Activated would add the
                // handlers a second time and each sample would be processed twice.
                focus = true;

                // Subscribe to Delegates of serial ports
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);

                // Reading last automatic calibration date and time
                try
                {
                    // The file's first line is a title and its second holds the date as dd/MM/yyyy
                    // HH:mm:ss. A parse failure leaves LastCalibration empty but still closes the
                    // reader and stream.
                    FileStream fs2 = new FileStream(@"\Flash Disk\AutoRun\LastAutoCal.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    StreamReader sr2 = new StreamReader(fs2);
                    try
                    {
                        // Read only to skip past the title line.
                        string titleLine = sr2.ReadLine();
                        DateTime last_date = DateTime.ParseExact(sr2.ReadLine(), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                        // Re-formats the date for the display language: dots for SLO and GER,
                        // month first for USA, day first otherwise.
                        if (mc.Language == "SLO" || mc.Language == "GER") LastCalibration = last_date.ToString("dd.MM.yyyy HH:mm:ss");
                        else if (mc.Language == "USA") LastCalibration = last_date.ToString("MM/dd/yyyy HH:mm:ss");
                        else LastCalibration = last_date.ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    catch (Exception) { }
                    sr2.Close();
                    fs2.Close();
                }
                catch (Exception) { }



                // Language setting
                if (mc.Language == "SLO")
                {
                    label1.Text = "Meritve :";
                    label6.Text = "Shranjevanje:";
                    labelLocat.Text = "Lokacija :";
                    labelInterval.Text = "Interval :";
                    labelFile.Text = "Ime datoteke :";
                    label16.Text = " : povprečje meritev";
                    label4.Text = "Sekundarne enote:";

                    radioButton1.Text = "vklop";
                    radioButton2.Text = "izklop";
                    checkBox2.Text = "SD kartica";
                    checkBoxUnits1.Text = "Nasičenost zraka";
                    checkBoxSalinity.Text = "Slanost :";

                }
                else if (mc.Language == "GER")
                {
                    label1.Text = "Messungen :";
                    label6.Text = "Daten speichern:";
                    labelLocat.Text = " Speicherort :";
                    labelInterval.Text = "Intervall:";
                    labelFile.Text = "Dateiname:";
                    label16.Text = " : Messungen durchschnittlich";
                    label4.Text = "sekundäre Einheiten:";

                    radioButton1.Text = "Ja";
                    radioButton2.Text = "Nein";
                    checkBox2.Text = "SD Karte";
                    checkBoxUnits1.Text = " Luftsättigung %";
                    checkBoxSalinity.Text = "Salinität :";
                }
                else
                {
                    label1.Text = "Measurements :";
                    label6.Text = "Data logging:";
                    labelLocat.Text = "Location :";
                    labelInterval.Text = "Interval :";
                    labelFile.Text = "File name :";
                    label16.Text = " : measurements average";
                    label4.Text = "Secondary units:";

                    radioButton1.Text = "ON";
                    radioButton2.Text = "OFF";
                    checkBox2.Text = "SD card";
                    checkBoxUnits1.Text = "Air saturation %";
                    checkBoxSalinity.Text = "Salinity :";

                }

                // Placeholder pressure in mBar, used by the hPa and mg/l formulas until the first
                // Serial3 update.
                p = 1013;
                // Makes sure logging starts off and its inputs are unlocked, through
                // radioButton2_CheckedChanged.
                radioButton2.Checked = true;
                // This overrides the designer default of hPa. The mg/l handler unchecks the other
                // unit boxes and zeros the averaging buffers. CheckState is set, because Mono's
                // Checked setter raises no CheckStateChanged.
                checkBoxUnits4.CheckState = CheckState.Checked;


                // prepare filename
                if (textBoxFilename.Text == string.Empty)
                {
                    // Default log name is the date plus "Log", for example 05032024Log. USA gets
                    // month first. The name is kept if the box already has text.
                    textBoxFilename.Text = DateTime.Now.ToString("ddMMyyyy") + "Log";
                    if (mc.Language == "USA") textBoxFilename.Text = DateTime.Now.ToString("MMddyyyy") + "Log";
                }
                
                // Start receiveing data from sensor
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Undoes the setup from GotFocus and hands control back to mc.f2. Clearing focus lets the
        /// next opening subscribe again.
        /// </summary>
        private void FormSimpleO2_Closing(object sender, CancelEventArgs e)
        {
            // Stopped first so that no further requests go out while the handlers are removed.
            timer1.Enabled = false;

            // Unsubscribe from Delegates of serial ports
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            // Removing a newly created delegate works because delegate equality compares the
            // target object and the method, so the instance added in GotFocus is found.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);

            focus = false;
            // Drops the shared reference to this form.
            mc.f15 = null;

            mc.f2.Show();
        }
        #endregion


        #region 01. Incomming data

        /// <summary>
        /// Stores the text in a field and runs DoUpdate through Invoke on the form's thread, which
        /// owns the labels. Exceptions, including any from DoUpdate, are swallowed.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                // Assisn a variable the recieved data
                recieved_data = e.Data;

                // Call the delegate
                this.Invoke(new EventHandler(DoUpdate));
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Parses one Serial2 record and refreshes every O2 display. The text before the first ';'
        /// starts at "A". Each later field has one leading character that the Substring(1, …) calls
        /// skip. The third field is temperature ×100 and the fourth is saturation ×100. Example:
        /// fields x2150 and x9870 give T = 21.50 °C and O2sat = 98.70. Any malformed record throws,
        /// and the catch leaves every display as it was.
        /// </summary>
        private void DoUpdate(Object s, EventArgs e)
        {
            try
            {
                // Calculate data
                int indexA = recieved_data.IndexOf("A");
                int indexA1 = recieved_data.IndexOf(";");
                int lengthA = recieved_data.Length;

                // The first two fields are extracted here. Only the temperature and saturation
                // fields below go into the results.
                string O2aktTemp = recieved_data.Substring(indexA + 1, indexA1 - 1 - indexA);
                string rest = recieved_data.Substring(indexA1 + 1, lengthA - (indexA1 + 1));


                indexA1 = rest.IndexOf(";");
                lengthA = rest.Length;
                string secondValue = rest.Substring(1, indexA1 - 1);
                string rest2 = rest.Substring(indexA1 + 1, lengthA - (indexA1 + 1));

                indexA1 = rest2.IndexOf(";");
                lengthA = rest2.Length;
                string T = rest2.Substring(1, indexA1 - 1);

                // Temperature
                this.T = double.Parse(T, CultureInfo.InvariantCulture);
                // The record carries hundredths of a degree, for example 2150 becomes 21.50.
                this.T /= 100;

                // Temperature offset
                this.T += mc.TemperatureOffset;
                // The offset is added before smoothing, so the running average works on corrected
                // values.
                this.T = mc.RunningAverageTemperature(mc.L_T, this.T);

                string rest3 = rest2.Substring(indexA1 + 1, lengthA - (indexA1 + 1));
                indexA1 = rest3.IndexOf(";");
                lengthA = rest3.Length;
                string O2satTemp = rest3.Substring(1, indexA1 - 1);

                // O2 saturation
                double O2sat = double.Parse(O2satTemp, CultureInfo.InvariantCulture);
                // Hundredths of a percent. For example, 9870 becomes 98.70 % saturation.
                O2sat /= 100;


                // Linear map from saturation 0–100 % onto 0–20.95 % O2. For example, 98.70 gives
                // 98.70 × 0.2095 ≈ 20.68 %.
                O2 = Calculate(O2sat, 0.0, 100.0, 0.0, 20.95);

                // O2 concentration in hPa
                double O2hPa = ((p - Math.Exp(52.57 - (6690.9 / (273.15 + this.T)) - 4.681 * Math.Log((273.15 + this.T)))) * O2sat / 100 * 0.2095);
                // O2 concentration in Torr
                double O2Torr = O2hPa / 1.33322;


                // O2 concentration in mg/l and ppm
                double O2mg;
                // With salinity on, the value comes from a polynomial in 1/TK and the salinity
                // entry. The 0.01 scales the percent saturation. The text box is parsed on every
                // update, so a non-numeric entry throws and the whole update is skipped.
                if (checkBoxSalinity.Checked)
                {
                    // Salinity mg/l calc
                    double TC = 1 / (this.T + 273.15);
                    double Ares = (-8.621949e+11) * Math.Pow(TC, 4) + (1.2438e+10) * Math.Pow(TC, 3) + (-6.642308e+07) * Math.Pow(TC, 2) + (157570.1 * TC) - 139.344;
                    double B1 = (2140.7) * Math.Pow(TC, 2) + (-10.754) * TC + (0.017674);
                    double Cs_t = (0.01) * Math.Exp(Ares - (double.Parse(textBoxSalinity.Text, CultureInfo.InvariantCulture) * B1));

                    O2mg = O2sat * Cs_t;
                }
                else
                {
                    // Without salinity, the value uses the same pressure term, normalised to 1013.
                    // A fourth-order polynomial in T is then converted by 32/22.414, the molar
                    // mass of O2 over the molar volume of an ideal gas, turning a gas volume into
                    // milligrams.
                    O2mg = (p - Math.Exp(52.57 - (6690.9 / (273.15 + this.T)) - 4.681 * Math.Log((273.15 + this.T)))) / 1013 * O2sat / 100 * 0.2095 * (48.998 - 1.335 * this.T + 0.02755 * Math.Pow(this.T, 2) - 0.000322 * Math.Pow(this.T, 3) + 0.000001598 * Math.Pow(this.T, 4)) * 32 / 22.414;
                }

                // O2 concentration in µmol/l
                double O2umol = O2mg * 31.25;


                // O2 concentration
                labelO2.Text = "O2: " + O2.ToString("F" + mc.Decimal_places) + " %";
                // The label above shows the unrounded value with the same number of decimals.
                // Everything after this line uses the rounded value.
                O2 = Math.Round(O2, mc.Decimal_places);

                // Detect incorrect measurement
                if (O2 > 100)
                {
                    // A reading above 100 % stops polling and clears both port buffers. The
                    // message box then blocks until acknowledged, and the form closes.
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();

                    if (mc.Language == "SLO") MessageBox.Show("Meritev O2 je izven veljavnega območja : " + O2.ToString("F" + mc.Decimal_places) + " %" + "\nPriključite senzor ali izvedite umerjanje senzorja!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER") MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " + O2.ToString("F" + mc.Decimal_places) + " %" + "\nBitte Sensor anschließen oder Sensor einstellen!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("O2 measurement is out of valid range : " + O2.ToString("F" + mc.Decimal_places) + " %" + "\nPlease connect sensor or perform sensor adjustment!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.Close();
                }


                labelT.Text = "T: " + string.Format("{0:0.00}", this.T) + " °C";
                labelP.Text = "p: " + string.Format("{0:0}", p) + " mBar";
                

                //////////////////////secondary units//////////////////////////
                if (units2 == " % as")
                {
                    // Air-saturation mode shows the raw percent saturation, not the 20.95-scaled
                    // O2.
                    O22 = O2sat;
                    labelO22.Text = "O2: " + string.Format("{0:0.00}", O22) + units2;
                }
                else if (units2 == " hPa")
                {
                    O22 = O2hPa;
                    labelO22.Text = "O2: " + string.Format("{0:0.00}", O22) + units2;
                }
                else if (units2 == " Torr")
                {
                    O22 = O2Torr;
                    labelO22.Text = "O2: " + string.Format("{0:0.00}", O22) + units2;
                }
                else if (units2 == " mg/l" || units2 == " ppm")
                {
                    // ppm shares the mg/l value and its three decimals. Only the suffix differs.
                    O22 = O2mg;
                    labelO22.Text = "O2: " + string.Format("{0:0.000}", O22) + units2;
                }
                else if (units2 == " μmol/l")
                {
                    O22 = O2umol;
                    labelO22.Text = "O2: " + string.Format("{0:0.00}", O22) + units2;
                }



                ///////////////////////average///////////////////////
                totalaverage = int.Parse(textBoxAVG.Text);


                // Writes the newest pair into the ring and advances. With 10 slots, the 11th
                // sample overwrites slot 0.
                O2avg[avrgcounter] = O2;
                O2avg2[avrgcounter] = O22;
                avrgcounter++;
                if (avrgcounter >= totalaverage) { avrgcounter = 0; }


                double totalO2 = 0;
                double totalO22 = 0;

                // All totalaverage slots are summed even before they are filled, so early averages
                // are low. Three samples of 20.9 in a 10-slot buffer average 62.7 / 10 = 6.27 %.
                for (int i = 0; i < totalaverage; i++)
                {
                    totalO2 = totalO2 + O2avg[i];
                    totalO22 = totalO22 + O2avg2[i];
                }

                averageO2 = totalO2 / totalaverage;
                labelO2avg.Text = "O2[avg]: " + string.Format("{0:0.00}", averageO2) + " %";

                averageO22 = totalO22 / totalaverage;
                labelO2avg2.Text = "O2[avg]: " + string.Format("{0:0.00}", averageO22) + units2;
            }
            catch (Exception) { }
            
        }
        /// <summary>
        /// Same pattern as Incoming2, but for the Serial3 text and DoUpdate2.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                // Assisn a variable the recieved data
                recieved_data2 = e.Data;

                // Call the delegate
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Reads fixed columns: four characters from index 3 as pressure, and four from index 8 as
        /// the battery value. mc.BateryGrader grades the battery value, and its result selects the
        /// icon. A short or non-numeric record throws and leaves both unchanged.
        /// </summary>
        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                // Calculate data
                p = (double.Parse(recieved_data2.Substring(3, 4)));
                p += mc.PressureOffset;

                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception) { }
        }


        #endregion

        #region 02. Some math magic

        /// <summary>
        /// Straight line through (x0, y0) and (x1, y1), evaluated at income. With x0 = 0 and y0 = 0
        /// it reduces to income × y1 / x1. Equal x0 and x1 would divide by zero.
        /// </summary>
        double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            return (((y1 - y0) / (x1 - x0)) * income + (y0 - (((y1 - y0) / (x1 - x0)) * x0)));
        }
        #endregion

        #region 03. Battery switcher
        /// <summary>
        /// Shows exactly one of the five overlapping icons for a status from 1 to 5, with 5 being
        /// the charging picture. Any other status leaves the current icons as they are.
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
        #endregion

        #region 04. Sampling time
        /// <summary>
        /// Runs once per second (Interval = 1000). It requests a new Serial2 record and, while
        /// logging, counts ticks toward the next save. An exception anywhere in the tick resets the
        /// ports instead of ending the polling.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                mc.UserAction();
                timer_counter++;
                // Every 6001st tick sends no request and resets instead, which clears all serial
                // buffers about every 100 minutes.
                if (timer_counter > 6000)
                {
                    ResetTimer();
                }
                else
                {
                    mc.sp2.SerialCmdSend2("data");
                    // The clock value is taken on the UI thread before the save thread starts, so
                    // the save thread writes this tick's time.
                    clock = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt");

                    // Save data
                    if (StartSave)
                    {
                        SaveCounter++;
                        // The save runs when the count reaches saveinterval. An interval of 1
                        // second saves on every tick, and 5 minutes (300 ticks) saves every 300th
                        // tick.
                        if (SaveCounter >= saveinterval)
                        {
                            SaveCounter = 0;

                            // second thread for time data storage
                            Thread t = new Thread(SaveToFile);
                            t.Start();
                        }
                    }
                }
            }
            catch (Exception)
            {
                ResetTimer();
            }
        }
        /// <summary>
        /// Timer stays off while the buffers on all three ports are discarded. Polling then
        /// restarts with the tick count at zero.
        /// </summary>
        private void ResetTimer()
        {
            timer1.Enabled = false;
            mc.sp.DiscartIn(); mc.sp2.DiscartIn2(); mc.sp3.DiscartIn3();
            mc.sp.DiscartOut(); mc.sp2.DiscartOut2(); mc.sp3.DiscartOut3();
            timer_counter = 0;
            timer1.Enabled = true;
        }
        #endregion

        #region 05. Data storage
        /// <summary>
        /// Appends one line for the current values. If the file does not exist yet, it first
        /// creates it with a localised header: device, model, serial number, owner, last
        /// calibration and column titles. It runs on a worker thread, so it reaches controls only
        /// through UIThread.
        /// </summary>
        private void SaveToFile()
        {
            // filepath already ends in a backslash, so this gives, for example, \Hard
            // Disk\05032024Log.txt.
            string FilePath = filepath + filename + ".txt";
            try
            {
                if (!File.Exists(FilePath))
                {
                    using (StreamWriter sw = File.CreateText(FilePath))
                    {
                        if (mc.Language == "SLO")
                        {
                            sw.WriteLine("                   " + mc.Device + " poročilo analize");
                            sw.WriteLine("");
                            sw.WriteLine("Inštrument : " + mc.Device + "       Model : " + mc.Model + "       Serijska Št. : " + mc.SerialNo);
                            sw.WriteLine("");
                            sw.WriteLine(mc.Owner);
                            sw.WriteLine("");
                            sw.WriteLine("Datum zadnje kalibracije : " + LastCalibration);
                            sw.WriteLine("");
                            sw.WriteLine("Metoda analize : Enostavne meritve O2");
                            sw.WriteLine(" ");
                            sw.WriteLine("           datum - ura;    O2; Enote; O2[avg]; Enote;    O2;  Units; O2[avg];  Units; T (°C); p (mBar);");
                        }
                        else if (mc.Language == "GER")
                        {
                            sw.WriteLine("                   " + mc.Device + " Analysebericht ");
                            sw.WriteLine("");
                            sw.WriteLine("Gerät : " + mc.Device + "       Modell : " + mc.Model + "       Serien-Nr. : " + mc.SerialNo);
                            sw.WriteLine("");
                            sw.WriteLine(mc.Owner);
                            sw.WriteLine("");
                            sw.WriteLine("Datum der letzten Kalibrierung: " + LastCalibration);
                            sw.WriteLine("");
                            sw.WriteLine("Messtyp: Einfache O2-Messung");
                            sw.WriteLine(" ");
                            sw.WriteLine("           Datum - Zeit;    O2; Units; O2[avg]; Units;    O2;  Units; O2[avg];  Units; T (°C); p (mBar);");
                        }
                        else
                        {
                            sw.WriteLine("                   " + mc.Device + " analysis report");
                            sw.WriteLine("");
                            sw.WriteLine("Instrument : " + mc.Device + "       Model : " + mc.Model + "       Serial No. : " + mc.SerialNo);
                            sw.WriteLine("");
                            sw.WriteLine(mc.Owner);
                            sw.WriteLine("");
                            sw.WriteLine("Last Calibration date : " + LastCalibration);
                            sw.WriteLine("");
                            sw.WriteLine("TYPE OF MEASUREMENT: Simple O2 trace");
                            sw.WriteLine(" ");
                            sw.WriteLine("           date - time;    O2; Units; O2[avg]; Units;    O2;  Units; O2[avg];  Units; T (°C); p (mBar);");
                        }
                    }
                }

                // Fixed-width columns padded with string.Format alignment. mg/l and ppm use three
                // decimals for the secondary columns and the others use two. T and p are the
                // fields holding the latest temperature and pressure.
                using (StreamWriter sw = File.AppendText(FilePath))
                {
                    if (units2 == " mg/l" || units2 == " ppm")
                        sw.WriteLine(clock + ";" + string.Format("{0,6:0.00}", O2) + ";     %;" + string.Format("{0,8:0.00}", averageO2) + ";     %;" + string.Format("{0,6:0.000}", O22) + ";" + units2.PadLeft(7) + ";" + string.Format("{0,8:0.000}", averageO22) + ";" + units2.PadLeft(7) + ";" + string.Format("{0,7:0.0}", T) + ";" + string.Format("{0,9:0.0}", p) + ";");

                    else
                        sw.WriteLine(clock + ";" + string.Format("{0,6:0.00}", O2) + ";     %;" + string.Format("{0,8:0.00}", averageO2) + ";     %;" + string.Format("{0,6:0.00}", O22) + ";" + units2.PadLeft(7) + ";" + string.Format("{0,8:0.00}", averageO22) + ";" + units2.PadLeft(7) + ";" + string.Format("{0,7:0.0}", T) + ";" + string.Format("{0,9:0.0}", p) + ";");
                }
            }
            catch (DirectoryNotFoundException)
            {
                // Checking radioButton2 turns logging off through its handler, so the failed save
                // is not retried on the next interval.
                this.UIThread(() => radioButton2.Checked = true);
                this.UIThread(() => radioButton2.Focus());

                if (mc.Language == "SLO") MessageBox.Show(" USB ključek ni najden!\n Prosim vstavite USB ključek in\n ponovno vključite shranjevanje!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show(" USB nicht gefunden!\n Fügen Sie bitte USB ein \n Data logging reaktivieren!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else MessageBox.Show(" USB key not found!\n Please insert the USB key and\n re-activate data logging!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                this.UIThread(() => radioButton2.Focus());
            }
            catch (Exception ex)
            {
                // Any other write error also switches logging off before reporting the message.
                this.UIThread(() => radioButton2.Checked = true);
                this.UIThread(() => radioButton2.Focus());

                // Data storage interrupted
                MessageBox.Show("Data storage interrupted!" + DateTime.Now.ToString() + "\n" + ex.Message, "Erorr", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            }
        }
        #endregion

        #region 06. Save parameters

        /// <summary>
        /// checkBox1 and checkBox2 act as a pair where exactly one stays checked. Checking one
        /// unchecks the other. That handler then sees its box unchecked and sets this box to true,
        /// which is no change, so the chain stops.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox1.Checked)
            {
                checkBox2.Checked = false;
            }
            else
            {
                checkBox2.Checked = true;
            }
        }
        /// <summary>
        /// Mirror of checkBox1_CheckStateChanged for the same pair.
        /// </summary>
        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox2.Checked)
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;
            }   
        }

        /// <summary>
        /// checkBox3 (minutes) and checkBox4 (seconds) form the same kind of pair, and the choice
        /// decides how the interval is converted.
        /// </summary>
        private void checkBox3_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox3.Checked)
            {
                checkBox4.Checked = false;
            }
            else
            {
                checkBox4.Checked = true;
            }
        }
        private void checkBox4_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox4.Checked)
            {
                checkBox3.Checked = false;
            }
            else
            {
                checkBox3.Checked = true;
            }
        }

        /// <summary>
        /// Starting to log locks the settings so they match what was captured. It fixes the folder,
        /// file name and interval in ticks here, and later edits have no effect until logging is
        /// restarted.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton1.Checked)
            {
                textBoxInterval.Enabled = false;
                textBoxFilename.Enabled = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                checkBox4.Enabled = false;

                if (checkBox1.Checked)
                {
                    // Checking checkBox1 selects the "\Hard Disk\" root for the log file.
                    filepath = @"\Hard Disk\";
                }
                else
                {
                    string folder = @"\Storage Card\ECHO\BlistO2data\Txt";

                    if (!Directory.Exists(folder))
                    {
                        // Only the storage card path gets its folder created here. A missing
                        // folder on the other path shows up later as DirectoryNotFoundException in
                        // SaveToFile.
                        Directory.CreateDirectory(folder);
                    }

                    filepath = @"\Storage Card\ECHO\BlistO2data\Txt\";
                }

                filename = textBoxFilename.Text;
                // Parsed with the invariant culture. A non-numeric entry throws before StartSave
                // is set, so logging does not start.
                saveinterval = int.Parse(textBoxInterval.Text, CultureInfo.InvariantCulture);

                if (checkBox3.Checked)
                {
                    // Minutes become ticks of one second. For example, 2 min becomes 120.
                    saveinterval = saveinterval * 60;
                }

                StartSave = true;
            }

        }
        /// <summary>
        /// Both radio buttons are children of the form, so checking one unchecks the other. This
        /// handler unlocks the settings and stops saving.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton2.Checked)
            {
                textBoxInterval.Enabled = true;
                textBoxFilename.Enabled = true;
                checkBox1.Enabled = true;
                checkBox2.Enabled = true;
                checkBox3.Enabled = true;
                checkBox4.Enabled = true;

                StartSave = false;
            }
        }

        private void checkBoxSalinity_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            // The salinity value is only editable while salinity correction is on. DoUpdate reads
            // it only in that case.
            if (checkBoxSalinity.Checked) textBoxSalinity.Enabled = true;
            else textBoxSalinity.Enabled = false;
        }


        /// <summary>
        /// Opens the on-screen text keyboard instead of typing in the box. Focus moves to the
        /// checked radio button first, so that focus returning after the dialog does not land here
        /// and open the keyboard again.
        /// </summary>
        private void textBoxFilename_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            CharsKB frmCKB = new CharsKB();
            frmCKB.MyParentForm2 = this;
            if (radioButton1.Checked)
            {
                radioButton1.Focus();
            }
            else
            {
                radioButton2.Focus();
            }

            if (frmCKB.ShowDialog() == DialogResult.OK)
            {
                textBoxFilename.Text = frmCKB.UserName2;
                frmCKB.Close();
            }
            else
            {
                frmCKB.Close();
            }
        }
        /// <summary>
        /// Same pattern as textBoxFilename_GotFocus, using the integer keyboard for the logging
        /// interval.
        /// </summary>
        private void textBoxInterval_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB frmIKB = new IntKB();
            frmIKB.MyParentForm = this;
            if (radioButton1.Checked)
            {
                radioButton1.Focus();
            }
            else
            {
                radioButton2.Focus();
            }

            if (frmIKB.ShowDialog() == DialogResult.OK)
            {
                textBoxInterval.Text = frmIKB.UserName;
                frmIKB.Close();
            }
            else
            {
                frmIKB.Close();
            }
        }

        /// <summary>
        /// Same pattern, but it limits the averaging length to what the 500-slot ring buffers can
        /// hold.
        /// </summary>
        private void textBoxAVG_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB frmIKB = new IntKB();
            frmIKB.MyParentForm = this;
            if (radioButton1.Checked)
            {
                radioButton1.Focus();
            }
            else
            {
                radioButton2.Focus();
            }

            if (frmIKB.ShowDialog() == DialogResult.OK)
            {
                // Only 1 to 499 fits the 500-slot buffers. Any other entry, an empty one too, is stored as 1.
                int avgEntry = 0;
                try { avgEntry = int.Parse(frmIKB.UserName); }
                catch (Exception) { }
                if ((avgEntry > 0) && (avgEntry < 500))
                {
                    textBoxAVG.Text = frmIKB.UserName;
                    frmIKB.Close();
                    
                }
                else
                {
                    textBoxAVG.Text = "1";
                    frmIKB.Close();
                }
            }
            else
            {
                frmIKB.Close();
            }
        }

        /// <summary>
        /// Same pattern with the numeric keyboard. Accepting an empty entry stores "1".
        /// </summary>
        private void textBoxSalinity_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB frmNKB = new NumericKB();
            frmNKB.MyParentForm = this;
            if (radioButton1.Checked) radioButton1.Focus(); 
            else radioButton2.Focus();


            if (frmNKB.ShowDialog() == DialogResult.OK)
            {
                // An empty entry is replaced by "1".
                if (frmNKB.UserName != string.Empty)textBoxSalinity.Text = frmNKB.UserName; 
                else textBoxSalinity.Text = "1";
                frmNKB.Close();

            }
            else
            {
                frmNKB.Close();
            }
        }
        #endregion

        #region 07. Secondary units

        /// <summary>
        /// Each unit handler selects its suffix, clears the other five boxes and zeroes the
        /// averaged slots, so old values in a different unit do not mix into the new average.
        /// Unchecking a box does nothing, so units2 keeps the last choice.
        /// </summary>
        private void checkBoxUnits2_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxUnits2.Checked)
            {
                units2 = " hPa";
                checkBoxUnits1.Checked = false;
                checkBoxUnits3.Checked = false;
                checkBoxUnits4.Checked = false;
                checkBoxUnits5.Checked = false;
                checkBoxUnits6.Checked = false;
                // Only the first totalaverage slots are cleared, because only those are summed in
                // DoUpdate.
                totalaverage = int.Parse(textBoxAVG.Text);
                //reset averaging arrays
                for (int i = 0; i < totalaverage; i++)
                {
                    O2avg[i] = 0;
                    O2avg2[i] = 0;
                }
            }
        }
        /// <summary>
        /// Same as checkBoxUnits2_CheckStateChanged, for Torr.
        /// </summary>
        private void checkBoxUnits3_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxUnits3.Checked)
            {
                units2 = " Torr";
                checkBoxUnits2.Checked = false;
                checkBoxUnits1.Checked = false;
                checkBoxUnits4.Checked = false;
                checkBoxUnits5.Checked = false;
                checkBoxUnits6.Checked = false;
                totalaverage = int.Parse(textBoxAVG.Text);
                //reset averaging arrays
                for (int i = 0; i < totalaverage; i++)
                {
                    O2avg[i] = 0;
                    O2avg2[i] = 0;
                }
            }
        }
        /// <summary>
        /// Same, for air saturation. DoUpdate then shows raw saturation.
        /// </summary>
        private void checkBoxUnits1_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxUnits1.Checked)
            {
                units2 = " % as";
                checkBoxUnits2.Checked = false;
                checkBoxUnits3.Checked = false;
                checkBoxUnits4.Checked = false;
                checkBoxUnits5.Checked = false;
                checkBoxUnits6.Checked = false;
                totalaverage = int.Parse(textBoxAVG.Text);
                //reset averaging arrays
                for (int i = 0; i < totalaverage; i++)
                {
                    O2avg[i] = 0;
                    O2avg2[i] = 0;
                }
            }
        }
        /// <summary>
        /// Same, for mg/l. The form setup selects this box by default.
        /// </summary>
        private void checkBoxUnits4_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxUnits4.Checked)
            {
                units2 = " mg/l";
                checkBoxUnits2.Checked = false;
                checkBoxUnits3.Checked = false;
                checkBoxUnits1.Checked = false;
                checkBoxUnits5.Checked = false;
                checkBoxUnits6.Checked = false;
                totalaverage = int.Parse(textBoxAVG.Text);
                //reset averaging arrays
                for (int i = 0; i < totalaverage; i++)
                {
                    O2avg[i] = 0;
                    O2avg2[i] = 0;
                }
            }
        }
        /// <summary>
        /// Same, for ppm, which shares the mg/l value.
        /// </summary>
        private void checkBoxUnits5_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxUnits5.Checked)
            {
                units2 = " ppm";
                checkBoxUnits2.Checked = false;
                checkBoxUnits3.Checked = false;
                checkBoxUnits4.Checked = false;
                checkBoxUnits1.Checked = false;
                checkBoxUnits6.Checked = false;
                totalaverage = int.Parse(textBoxAVG.Text);
                //reset averaging arrays
                for (int i = 0; i < totalaverage; i++)
                {
                    O2avg[i] = 0;
                    O2avg2[i] = 0;
                }
            }
        }
        /// <summary>
        /// Same, for µmol/l, which is the mg/l value × 31.25.
        /// </summary>
        private void checkBoxUnits6_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxUnits6.Checked)
            {
                units2 = " μmol/l";
                checkBoxUnits2.Checked = false;
                checkBoxUnits3.Checked = false;
                checkBoxUnits4.Checked = false;
                checkBoxUnits5.Checked = false;
                checkBoxUnits1.Checked = false;
                totalaverage = int.Parse(textBoxAVG.Text);
                //reset averaging arrays
                for (int i = 0; i < totalaverage; i++)
                {
                    O2avg[i] = 0;
                    O2avg2[i] = 0;
                }
            }
        }
        #endregion

        #region 08. Menu
        /// <summary>
        /// Back button. Closing runs FormSimpleO2_Closing, which stops polling and shows mc.f2.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }
        #endregion

    }
}
