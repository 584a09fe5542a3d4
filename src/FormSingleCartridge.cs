/*
 * Runs a single-cartridge oxygen measurement screen. The operator looks up a product code in
 * CartridgeBase.txt and enters a control number, then steps through up to 25 cartridges, tapping
 * the liquid area on each to record an O2 value. A one-second timer polls the sensor. Serial2
 * lines reach DoUpdate through Incoming2, and Serial3 lines carrying pressure and battery reach
 * DoUpdate2 through Incoming3, both by Invoke on the UI thread. DoUpdate converts each line,
 * decides when a cartridge is finished, averages the cartridges and starts the counter save and
 * the report writer on background threads.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace GASmixingDEVICE
{
    public partial class FormSingleCartridge : Form
    {
        /// <summary>
        /// Guards the one-time setup in FormSingleCartridge_GotFocus, which the designer wires to
        /// both GotFocus and Activated. It is cleared again in the Closing handler and in the Exit
        /// branch of Back, so a later showing subscribes to the serial events and reloads its files
        /// afresh.
        /// </summary>
        private bool focus = false;
        /// <summary>
        /// Mean of ConcO2DOWN[0..counter], recomputed each time a cartridge finishes. The live
        /// average label and both report writers show this value.
        /// </summary>
        private double AverageO2DOWN = 0;
     
        private MotherClass mc;
        private string filename;
        private string KontrolnaST;
        /// <summary>
        /// Latest Serial2 line, stored by Incoming2 and parsed by DoUpdate through Invoke.
        /// </summary>
        private string recieved_data;
        /// <summary>
        /// Latest Serial3 line. DoUpdate2 reads pressure from characters 3–6 and a voltage from
        /// characters 8–11.
        /// </summary>
        private string recieved_data2;
        /// <summary>
        /// Units text from the product record. "%" makes DoUpdate store the percent value and
        /// format it with one decimal. Any other text stores the mg/l value and formats it with
        /// three decimals.
        /// </summary>
        private string units2;
        private double O2;
        private double T;
        /// <summary>
        /// Pressure in mbar. Setup sets it to 1013, and each Serial3 line replaces it with its own
        /// reading plus mc.PressureOffset. Only the non-liquid mg/l formula in DoUpdate uses it.
        /// </summary>
        private double p; // TLAK
        /// <summary>
        /// Dissolved oxygen in mg/l, recomputed on every sensor line and rounded to three decimals
        /// before display and storage.
        /// </summary>
        private double O2mgl;
        
        private double[] ConcO2 = new double[50];
        /// <summary>
        /// Ring of the four most recent stored readings, written at index averagecont, which cycles
        /// 0,1,2,3,0. When all four equal the current reading, DoUpdate treats the cartridge value
        /// as settled.
        /// </summary>
        private double[] averageO2 = new double[4];
        /// <summary>
        /// Red and yellow limits from the product record. A value at or above CritDownR is coloured
        /// red; below that, a value at or above CritDownY is coloured orange; anything lower is
        /// green. For example, with R = 1.0 and Y = 0.5, a value of 0.7 shows orange.
        /// </summary>
        private double CritDownR;
        private double CritDownY;
        /// <summary>
        /// Salinity from the product record. It is multiplied by valB and subtracted inside the
        /// exponent of the liquid mg/l formula, so a value of 0 leaves only the temperature term.
        /// </summary>
        private double Salinity;
        /// <summary>
        /// Snapshot of the code taken when Start begins a series. The report writers print this
        /// field and the name field, not the text boxes.
        /// </summary>
        private string Sifra;
        private string naziv;
        private Rectangle[] kapsule = new Rectangle[50];
        private RectangleF[] concentration = new RectangleF[50]; 

        
        private Label[] labelConcO2 = new Label[50];
        /// <summary>
        /// Label laid over the lower picture in panel1. It shows the current cartridge value and
        /// colour, and its rectangle (location plus 131 × 224) is the tap target tested in
        /// panel1_Click.
        /// </summary>
        private Label labelO2DOWN = new Label();
        private PictureBox pictureBoxUP = new PictureBox();
        private PictureBox pictureBoxDOWN = new PictureBox();

        private int stevecPOnaTakt = 0;
        private int stkapsul = 0;
        /// <summary>
        /// Zero-based index of the current cartridge. Start sets it to 0 and Next adds 1. Start is
        /// hidden once it reaches 24, so the button path uses at most 25 cartridges (indices 0–24).
        /// </summary>
        private int counter;
        private bool StartMEASUP = false;
        /// <summary>
        /// Set by a tap inside the liquid label and cleared when the cartridge value is stored.
        /// While it is set, readings are stored and mg/l uses the salinity formula instead of the
        /// pressure formula.
        /// </summary>
        private bool StartMEASDOWN = false;
        /// <summary>
        /// Set together with StartMEASDOWN by the tap. Only while it is true are readings written
        /// to ConcO2DOWN, ConcT and the ring. It is cleared when the cartridge completes.
        /// </summary>
        private bool AverageCheck = false;
        /// <summary>
        /// Measurement counters loaded from the first two lines of Counter.txt during setup. Each
        /// is incremented by one when a cartridge completes, then both are written back by
        /// SaveCounter.
        /// </summary>
        private long CounterSensor = 0;
        private long CounterTotal = 0;
        /// <summary>
        /// Readings counted since the tap. A cartridge completes on the reading that makes this 26,
        /// unless four equal readings complete it first.
        /// </summary>
        private int MeasCount = 0;
        /// <summary>
        /// Last adjustment time, already reformatted for the UI language. It stays empty if
        /// LastAutoCal.txt cannot be read or parsed.
        /// </summary>
        private string LastCalibration = String.Empty;
        private double[,] ValuesO21 = new double[30, 30];
        /// <summary>
        /// Makes panel1_Paint build the panel's child controls only on the first paint. Later
        /// paints only refresh the label.
        /// </summary>
        private bool repaint = false;
        /// <summary>
        /// Row buffer for the report table. Each writer clears slots 0–29, fills slots 0–5 and
        /// prints every non-empty slot among 0–29.
        /// </summary>
        private string[] dt1 = new string[50];
        /// <summary>
        /// Value per cartridge in the product's units. While measuring, the slot for counter is
        /// overwritten on every reading, so the last reading before completion is the one kept.
        /// </summary>
        private double[] ConcO2DOWN = new double[50]; 
        /// <summary>
        /// Temperature in °C per cartridge, written alongside ConcO2DOWN and printed as the T[°C]
        /// row of the report.
        /// </summary>
        private double[] ConcT = new double[50];
        /// <summary>
        /// Next write position in averageO2. It is not reset between cartridges, so the ring simply
        /// continues.
        /// </summary>
        private int averagecont = 0;
        /// <summary>
        /// Result of the four-equal-readings test on the latest reading. It is cleared again when
        /// the cartridge completes.
        /// </summary>
        private bool AverageOK = false;
        private double minValueO2 = 25;
        /// <summary>
        /// True only when the record's seventh line is exactly "ON". In that case both reports add
        /// the criteria paragraph and the batch adequacy line.
        /// </summary>
        private bool Criteria_ON_OFF = false;


        /// <summary>
        /// Builds the form for the shared MotherClass instance. All serial wiring and file loading
        /// happen later, in FormSingleCartridge_GotFocus.
        /// </summary>
        public FormSingleCartridge(MotherClass mcTemp)
        {
            InitializeComponent();
            this.mc = mcTemp;
            // Starts with focus on Start rather than on a text box, because the code and control
            // number boxes open keyboard dialogs from their GotFocus handlers.
            ActiveControl = this.buttonStart;
        }


        /// <summary>
        /// Undoes the GotFocus setup. The timer stops polling, and both serial handlers are removed
        /// so no reading is marshalled to a closing form. Clearing focus lets a new showing run
        /// setup again. Finally, mc.f17 is cleared and mc.f2 is shown.
        /// </summary>
        private void FormSingleCartridge_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            timer1.Enabled = false;
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;
            mc.f17 = null;
            mc.f2.Show();
        }

        private void FormSingleCartridge_MouseMove(object sender, MouseEventArgs e)
        {
            // Passes the pointer position on to mc.UserMouseMoveExtension.
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Runs its body once per showing, guarded by focus. It hides all battery icons until
        /// DoUpdate2 reports a grade, subscribes both serial handlers, and loads the counters and
        /// the last adjustment time. It then sets the labels for the UI language, shows the entry
        /// form, sets a default pressure and starts polling.
        /// </summary>
        private void FormSingleCartridge_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                mc.ContiniueWhereLeft = "cartridges";

                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;

                focus = true;
                // Subscribing here and unsubscribing on close pairs the handlers exactly once per
                // showing, because this block runs only while focus is false.
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                try
                {
                    // A missing Counter.txt or LastAutoCal.txt throws from the constructor and is
                    // caught by the outer catch. The second file is skipped if the first one fails
                    // to open.
                    FileStream file = new FileStream("\\Flash Disk\\AutoRun\\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    StreamReader reader = new StreamReader(file);
                    try
                    {
                        // A missing or non-numeric line leaves the counters at their earlier
                        // values, which are 0 on a new form.
                        CounterSensor = Int64.Parse(reader.ReadLine());
                        CounterTotal = Int64.Parse(reader.ReadLine());
                    }
                    catch (Exception) { }
                    reader.Close();
                    file.Close();

                    FileStream file1 = new FileStream("\\Flash Disk\\AutoRun\\LastAutoCal.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    StreamReader reader1 = new StreamReader(file1);
                    try
                    {
                        // The first line of LastAutoCal.txt is read only to move past it. The
                        // timestamp is taken from the second line.
                        string lineD = reader1.ReadLine();
                        // The second line must match dd/MM/yyyy HH:mm:ss. Otherwise the exception
                        // is swallowed and LastCalibration keeps its earlier value.
                        DateTime lineT = DateTime.ParseExact(reader1.ReadLine(), "dd/MM/yyyy HH:mm:ss", CultureInfo.CurrentCulture);                    
                        // SLO and GER show day.month.year with dots, USA shows month/day/year, and
                        // any other language keeps day/month/year with slashes.
                        if (mc.Language == "SLO" || mc.Language == "GER")LastCalibration = lineT.ToString("dd.MM.yyyy HH:mm:ss");                    
                        else if (mc.Language == "USA")LastCalibration = lineT.ToString("MM/dd/yyyy HH:mm:ss");
                        else LastCalibration = lineT.ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    catch (Exception) { }
                    reader1.Close();
                    file1.Close();
                   
                }
                catch (Exception) { }

                // Language is chosen from mc.Language. SLO and GER get their own texts, and every
                // other value falls back to English.
                if (mc.Language == "SLO")
                {
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    // When the owner text contains one particular name, in one of three fixed
                    // casings, the two criteria captions become neutral numbered ones. The same
                    // test is repeated in each language branch.
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterij 1 :";
                        labelKrit4.Text = "Kriterij 2 :";
                    } else
                    {
                        labelKrit3.Text = "Kriterij kartuše :";
                        labelKrit4.Text = "Kriterij serije :";
                    }
                    labelSub.Text = "Medij";
                    
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    labelKontrolnaSt.Text = "Kontrolna številka KI :";
                    labelSavei.Text = "Ime datoteke :";
                    labelViali.Text = "Cartridge :";
                    labelViali.Text = "Cartridge :";
                    labelO2Avgi.Text = "O2[Car.]";
                    labelValuei.Text = " Trenutna";
                    labelAveragei.Text = " Povprečje";
                    labelSub2.Text = "Snov : ";
                    labelSalinity.Text = "KI Slanost :";
                    buttonBack.Text = "Nazaj";
                }
                else if (mc.Language == "GER")
                {
                    labelSifra.Text = "Code :";
                    labelNaziv.Text = "Name :";
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterien 1 :";
                        labelKrit4.Text = "Kriterien 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Kartuschenkriterien :";
                        labelKrit4.Text = "Kriterien für die Kartuschenpackung :";
                    }
                    labelSub.Text = "Flüssigkeit";

                    labelStatus.Text = "Warten auf die Eingabe des Produktcodes";
                    labelKontrolnaSt.Text = "Kontrollnummer :";
                    labelSavei.Text = "Dateiname :";
                    labelViali.Text = "Patrone :";
                    labelViali.Text = "Patrone :";
                    labelO2Avgi.Text = "O2[Car.]";
                    labelValuei.Text = " Aktuell";
                    labelAveragei.Text = " Durchschnitt";
                    labelSub2.Text = "Flüssigkeit : ";
                    labelSalinity.Text = "Salzgehalt :";
                    buttonBack.Text = "Zurück";
                }
                else
                {
                    labelSifra.Text = "FP Code :";
                    labelNaziv.Text = "FP Name :";
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Criteria 1 :";
                        labelKrit4.Text = "Criteria 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Cartridge criteria :";
                        labelKrit4.Text = "Cartridge pack criteria :";
                    }
                    labelSub.Text = "Liquid";

                    labelStatus.Text = "Waiting for Final Product code entry";
                    labelKontrolnaSt.Text = "Contol number FP :";
                    labelSavei.Text = "File name :";
                    labelViali.Text = "Cartridge :";
                    labelO2Avgi.Text = "O2[Car.]";
                    labelValuei.Text = " Current";
                    labelAveragei.Text = " Average";
                    labelSub2.Text = "Liquid :";
                    labelSalinity.Text = "FP Salinity :";
                    buttonBack.Text = "Back";
                }
                // Opens in entry mode: the product fields are shown, and the measuring panel and
                // live readings are hidden.
                ShowFormular();
                // Default pressure used by the mg/l formula until the first Serial3 line arrives.
                p = 1013;
                // Each tick sends "data" to the sensor through mc.sp2.
                if (!timer1.Enabled) timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the serial event's thread. It stores the line and uses the blocking Invoke so
        /// that DoUpdate parses it on the UI thread. Any exception, including one from Invoke, is
        /// swallowed.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                this.Invoke(new EventHandler(DoUpdate));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Parses one sensor line into temperature and O2 and converts O2 to percent and to mg/l.
        /// While a cartridge is being measured, it stores readings, tests for four equal values,
        /// and at completion saves the counters, queues the report, averages the cartridges and
        /// colours the results. Any parse or format failure abandons that line silently.
        /// </summary>
        private void DoUpdate(object s, EventArgs e)
        {
            try
            {
                int indT1 = 0, indT2 = 0, Len = 0;
                string StrtT, StrtTemp;
                string Aa; string Tep2; string Temper;
                string Oo2; string oOxygen; // O2
                

                // After the first ';', each field begins with one character that Substring(1, …)
                // drops. For an illustrative line "A12;x5;t2345;o9876;", Temper is "2345" and
                // oOxygen is "9876". The O2 field must be followed by a ';', or Substring throws
                // and the line is skipped.
                indT1 = recieved_data.IndexOf("A");
                indT2 = recieved_data.IndexOf(";");
                Len = recieved_data.Length;
                StrtT = recieved_data.Substring(indT1 + 1, indT2 - 1 - indT1);
                StrtTemp = recieved_data.Substring(indT2 + 1, Len - (indT2 + 1));

                indT2 = StrtTemp.IndexOf(";");
                Len = StrtTemp.Length;
                Aa = StrtTemp.Substring(1, indT2 - 1);

                Tep2 = StrtTemp.Substring(indT2 + 1, Len - (indT2 + 1));
                indT2 = Tep2.IndexOf(";");
                Len = Tep2.Length;

                Temper = Tep2.Substring(1, indT2 - 1);
                T = double.Parse(Temper, CultureInfo.InvariantCulture);
                // Scaled by 1/100, so the example's "2345" becomes 23.45 °C. The offset is applied
                // before the running average in mc.
                T = T / 100;
                T += mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);

                Oo2 = Tep2.Substring(indT2 + 1, Len - (indT2 + 1));
                indT2 = Oo2.IndexOf(";");
                Len = Oo2.Length;
                oOxygen = Oo2.Substring(1, indT2 - 1);

                
                // Raw reading in hundredths of a percent of the calibration span, so "9876"
                // becomes 98.76.
                double O2raw = double.Parse(oOxygen, CultureInfo.InvariantCulture);
                O2raw = O2raw/100;

                // Maps 0–100 raw onto 0–20.95 % O2. With these points, Calculate reduces to raw ×
                // 0.2095.
                double x0 = 0;
                double x1 = 100;
                double y0 = 0;
                double y1 = 20.95;

                // In the example, 98.76 × 0.2095 = 20.69 % O2.
                O2 = Calculate(O2raw, x0, x1, y0, y1);

                if (StartMEASDOWN)
                {


                    // Liquid branch. x1000 is the reciprocal of the absolute temperature. valA is
                    // a quartic in x1000, and valB a quadratic that is scaled by Salinity. Co =
                    // 0.01·exp(valA − Salinity·valB), so at a raw reading of 100 the result is
                    // exactly exp(valA − Salinity·valB) mg/l.
                    double x1000 = 1 / (T + 273.15);

                    double valA = -862194900000 * Math.Pow(x1000, 4) + 12438000000 * Math.Pow(x1000, 3) - 66423080 * Math.Pow(x1000, 2) + 157570.1 * x1000 - 139.344;
                    double valB = 2140.7 * Math.Pow(x1000, 2) - 10.754 * x1000 + 0.017674;
                    double Co = 0.01 * Math.Exp(valA - Salinity * valB);
                    O2mgl = (O2raw * Co);
                }
                else
                {
                    // Non-liquid branch. A temperature-dependent vapour term is subtracted from p
                    // and the result is divided by 1013. This is then multiplied by raw/100, by
                    // 0.2095, by a quartic in T, and by 32/22.414. At p = 1013 the pressure factor
                    // is just below 1.
                    O2mgl = (p - Math.Exp(52.57 - (6690.9 / (273.15 + T)) - 4.681 * Math.Log(273.15 + T))) / 1013 * O2raw / 100 * 0.2095 * (48.998 - 1.335 * T + 0.02755 * Math.Pow(T, 2) - 0.000322 * Math.Pow(T, 3) + 0.000001598 * Math.Pow(T, 4)) * 32 / 22.414;
                }

                // Percent O2 is rounded to mc.Decimal_places before the range test, the display
                // and storage.
                O2 = Math.Round(O2, mc.Decimal_places);
                // Above 100 % means a raw value above about 477.3 (100 / 0.2095). Polling stops,
                // both serial buffers are discarded, a message is shown and the form closes.
                if (O2 > 100)
                {
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();
                    if (mc.Language == "SLO") MessageBox.Show("Meritev O2 je izven veljavnega območja : " + O2.ToString("F" + mc.Decimal_places) + " %\nPriključite senzor ali izvedite umerjanje senzorja!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER") MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " + O2.ToString("F" + mc.Decimal_places) + " %\nBitte Sensor anschließen oder Sensor einstellen!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("O2 measurement is out of valid range : " + O2.ToString("F" + mc.Decimal_places) + " %\nPlease connect sensor or perform sensor adjustment!", "O2 conentration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);                   
                    this.Close();
                }

                // mg/l is rounded to three decimals, so the equality test on mg/l readings
                // compares at that precision.
                O2mgl = Math.Round(O2mgl, 3);
                // Live readout of the current reading, independent of whether a cartridge is being
                // measured.
                labelO2.Text = "O2:" + O2.ToString("F" + mc.Decimal_places) + " % O2:" + string.Format("{0:0.000}", O2mgl) + " mg/l";
                labelT.Text = "T:" + String.Format("{0:0.0}", T) + "°C  p:" + String.Format("{0:0}", p) + "mBar";
                
                // The rest of this method runs only while a measurement flag is set.
                if (StartMEASUP == true || StartMEASDOWN == true)
                {
                

                    MeasCount++;
                    if (AverageCheck)
                    {
                        if (StartMEASDOWN == true)
                        {

                            // Stores the reading in the product's units: rounded percent for "%",
                            // rounded mg/l otherwise.
                            if (units2 == "%")
                            {
                                ConcO2DOWN[counter] = O2;
                         
                            }
                            else
                            {
                                ConcO2DOWN[counter] = O2mgl;

                            }


                            // Writes the same value into the ring slot for averagecont, so a slot
                            // compared on the next reading holds an earlier reading.
                            averageO2[averagecont] = ConcO2DOWN[counter];

                            ConcT[counter] = T;

                            // Tracks the lowest stored value. It starts at 25 and is never reset.
                            if (ConcO2DOWN[counter] < minValueO2)
                            {
                                minValueO2 = ConcO2DOWN[counter];

                            }

                            // True only when all four ring slots equal the value just stored, that
                            // is, four consecutive stored readings were identical at their
                            // rounding precision.
                            if ((averageO2[0] == ConcO2DOWN[counter]) && (averageO2[1] == ConcO2DOWN[counter]) && (averageO2[2] == ConcO2DOWN[counter]) && averageO2[3] == ConcO2DOWN[counter])
                            {
                                AverageOK = true;
                            }
                            else
                            {
                                AverageOK = false;
                            }
                            if (mc.Language == "SLO") labelStatus.Text = "Meritve v cartridge " + (counter + 1).ToString() + " se izvajajo v snovi";
                            else if (mc.Language == "GER") labelStatus.Text = "Messungen in der Patrone " + (counter + 1).ToString() + " werden in Flüssigkeit durchgeführt";
                            else labelStatus.Text = "Measurements in cartridge " + (counter + 1).ToString() + " are performed in liquid";

                        }
                        // Advances the ring position 0→1→2→3→0 after each stored reading.
                        if (averagecont == 3)
                        {
                            averagecont = 0;
                        }
                        else
                        {
                            averagecont++;
                        }
                    }

                    // While the value is not yet settled, the live value and its colour are
                    // refreshed. The cartridge label background is left light grey until
                    // completion.
                    if (!AverageOK)
                    {
                        if (StartMEASDOWN == true)
                        {
                            if (units2 == "%")
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                            }
                            else
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = string.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                            }

                            // Uses the same thresholds as completion: at or above CritDownR is
                            // dark red, at or above CritDownY is dark orange, and anything lower
                            // is green.
                            if (ConcO2DOWN[counter] >= CritDownR)
                            {
                                labelO2sub.ForeColor = Color.DarkRed;
                            }
                            else if (ConcO2DOWN[counter] >= CritDownY)
                            {
                                labelO2sub.ForeColor = Color.DarkOrange;
                            }
                            else
                            {
                                labelO2sub.ForeColor = Color.Green;
                            }
                        }
                    }
                    // The cartridge completes after four equal readings or on the 26th counted
                    // reading, whichever comes first. Everything below then runs once per tap,
                    // because StartMEASDOWN is cleared at the end.
                    if (MeasCount > 25 || AverageOK == true)
                    {
                        // The counters are incremented before SaveCounter is started, so the file
                        // receives the new totals.
                        CounterSensor++;
                        CounterTotal++;

  
                        // The counter write runs on a background thread so file I/O does not block
                        // the UI thread.
                        Thread t1 = new Thread(new ThreadStart(this.SaveCounter));
                        t1.IsBackground = true;
                        t1.Start();
                        // Slovenian also writes the English report; only GER has its own layout.
                        // The report starts once this update has computed the average.
                        if (mc.Language == "SLO")
                        {
                            Thread t2 = new Thread(new ThreadStart(this.SaveToFileANG));
                            t2.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(t2.Start));
                        }
                        else if (mc.Language == "GER")
                        {
                            Thread t2 = new Thread(new ThreadStart(this.SaveToFileGER));
                            t2.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(t2.Start));
                        }
                        else
                        {
                            Thread t2 = new Thread(new ThreadStart(this.SaveToFileANG));
                            t2.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(t2.Start));
                        }

                        // Writes three different values into the first three ring slots. At most
                        // one of them can equal a new reading, so the next cartridge cannot pass
                        // the equality test until its own readings replace them.
                        averageO2[0] = 14;
                        averageO2[1] = 127;
                        averageO2[2] = 155;
                        AverageCheck = false;
                        AverageOK = false;
                        this.UIThread(delegate { panel1.Enabled = true; });
                        // Start and Back were disabled by the tap and are enabled again only here,
                        // so the operator cannot move on while a value is being taken.
                        this.buttonStart.Enabled = true;
                        this.buttonBack.Enabled = true;

                        double SumDOWN = 0;

                        if (StartMEASDOWN)
                        {
                            // Sums the stored value of every cartridge from index 0 to counter,
                            // whether or not it was measured in this series.
                            for (int i = 0; i < counter + 1; i++)
                            {
                                SumDOWN = SumDOWN + ConcO2DOWN[i];
                                
                            }


                            // Divides by the number of cartridges, not by the number of readings.
                            // For example, values 0.5, 0.7 and 0.9 with counter 2 give 2.1 / 3 =
                            // 0.7.
                            AverageO2DOWN = SumDOWN / (counter + 1);

                            if (units2 == "%")
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2Avg2.Text = string.Format("{0,5:0.0}", AverageO2DOWN) + " " + units2; 
                            }
                            else
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = string.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2Avg2.Text = string.Format("{0,5:0.000}", AverageO2DOWN) + " " + units2;    
                            }

                            
                            // The final colour is also painted onto the panel label's background,
                            // which replaces the light grey set by the tap.
                            if (ConcO2DOWN[counter] >= CritDownR)
                            {
                                labelO2sub.ForeColor = Color.DarkRed;
                                labelO2DOWN.BackColor = Color.DarkRed;
                            }
                            else if (ConcO2DOWN[counter] >= CritDownY)
                            {
                                labelO2sub.ForeColor = Color.DarkOrange;
                                labelO2DOWN.BackColor = Color.DarkOrange;
                            }
                            else
                            {
                                labelO2sub.ForeColor = Color.Green;
                                labelO2DOWN.BackColor = Color.Green;
                            }

                            // The average uses lighter shades of the same three colours, with the
                            // same thresholds.
                            if (AverageO2DOWN >= CritDownR)
                            {
                                labelO2Avg2.ForeColor = Color.Red;
                            }
                            else if (AverageO2DOWN >= CritDownY)
                            {
                                labelO2Avg2.ForeColor = Color.Orange;
                            }
                            else
                            {
                                labelO2Avg2.ForeColor = Color.LightGreen;
                            }

                            if (mc.Language == "SLO") labelStatus.Text = "Meritve v cartridge " + (counter + 1).ToString() + " v snovi so končane";
                            else if (mc.Language == "GER") labelStatus.Text = "Messungen in der Patrone " + (counter + 1).ToString() + " in Flüssigkeit sind fertig";
                            else labelStatus.Text = "Measurements in cartridge " + (counter + 1).ToString() + " in liquid are finished";

                        }
                        // Stops storing, so further sensor lines only update the live readout
                        // until the next tap.
                        StartMEASDOWN = false;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern as Incoming2, for the pressure and battery line. It stores the line and
        /// invokes DoUpdate2 on the UI thread, swallowing any exception.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception) { }
        }

        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                // Fixed-position fields. If characters 3–6 are "1013", p becomes 1013 plus
                // mc.PressureOffset. A short or non-numeric line throws, which is caught, and p
                // keeps its last value.
                p = double.Parse(recieved_data2.Substring(3, 4)); // pressure in mBar
                p += mc.PressureOffset;
                // The voltage in characters 8–11 is graded by mc.BateryGrader, and the result
                // picks the battery icon.
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4)))); // V
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Straight line through (x0, y0) and (x1, y1). With points (0, 0) and (100, 20.95), an
        /// input of 50 gives 10.475. Equal x0 and x1 divide by zero.
        /// </summary>
        private double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            return (((y1 - y0) / (x1 - x0)) * income + (y0 - (((y1 - y0) / (x1 - x0))) * x0));
        }

        /// <summary>
        /// Shows exactly one of the five icons for grades 1–5. The icons share one screen position,
        /// so the visible one replaces the others. Any other value leaves the icons as they were.
        /// </summary>
        public void BatterySwitcher(int Status)
        {

            switch (Status)
            {
                case 1: pictureBoxBatery1.Visible = true;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 2: pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = true;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 3: pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = true;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 4: pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = true;
                    pictureBoxCharging.Visible = false;
                    break;
                case 5: pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = true;
                    break;
            }
        }


        /// <summary>
        /// Opens the numeric keyboard for the product code and looks the code up in
        /// CartridgeBase.txt. A match fills name, limits, units, salinity and the criteria flag. No
        /// match clears the fields and shows a message.
        /// </summary>
        private void textBoxSifra_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB KB = new IntKB();
            KB.MyParentForm = this;
            // Focus moves to the Start button first, so the text box does not keep focus while the
            // dialog is open.
            this.buttonStart.Focus();
            if (KB.ShowDialog() == DialogResult.OK)
            {
                // Codes of 12 or more characters are ignored without a message, and the previous
                // entry stays.
                if (KB.UserName.Length < 12)
                {
                    textBoxSifra.Text = KB.UserName;
                    try
                    {
                        // CartridgeBase.txt holds one record per product: code, name, "red;yellow"
                        // limits, units, one line not used here, salinity, then "ON" or anything
                        // else for the report criteria. Each code line is compared whole and
                        // case-sensitively with the entered code.
                        FileStream file = new FileStream("\\Flash Disk\\AutoRun\\CartridgeBase.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                        StreamReader reader = new StreamReader(file);
                        if (mc.Language == "SLO") labelStatus.Text = "Iščem šifro v Bazi";
                        else if (mc.Language == "GER") labelStatus.Text = "Suche nach Code in der Datenbank";
                        else labelStatus.Text = "Searching code in the database";
                        // This local name only signals whether a match was found. The name field
                        // used by the reports is set later, from the text box, when Start begins a
                        // series.
                        string naziv = null;
                        int n = 0;
                        while (!reader.EndOfStream)
                        {
                            string line1 = reader.ReadLine();
                            // n counts lines read. Only lines at positions 0, 7, 14, … are
                            // compared as codes, so a name or limit line equal to the code is
                            // never taken as a match.
                            if (n++ % 7 == 0 && line1 == textBoxSifra.Text)
                            {
                                // Adds the six lines read below, so n stays aligned with the
                                // seven-line records. The scan continues after a match, so a later
                                // record with the same code overrides the earlier one.
                                n += 6;
                                string line2 = reader.ReadLine();
                                naziv = line2;
                                textBoxNaziv.Text = naziv;
                                line2 = reader.ReadLine();
                                int ind = line2.IndexOf(';');
                                int _len = line2.Length;
                                // The limit line is "red;yellow", for example "1.0;0.5", which
                                // gives CritDownR 1.0 and CritDownY 0.5. A line without ';' makes
                                // Substring throw, and the error message in the catch is shown.
                                CritDownR = double.Parse(line2.Substring(0, ind), CultureInfo.InvariantCulture);
                                textBoxKritVialSub1.Text = line2.Substring(0, ind);
                                CritDownY = double.Parse(line2.Substring(ind + 1, _len - ind - 1), CultureInfo.InvariantCulture);
                                textBoxKritVialSub2.Text = line2.Substring(ind + 1, _len - ind - 1);

                                line2 = reader.ReadLine();
                                _len = line2.Length;
                                // The whole units line is taken, and its text decides the
                                // formatting used everywhere else.
                                units2 = line2.Substring(0, _len);
                                labelUnits21.Text = units2;
                                labelUnits22.Text = units2;

                                // This record line is read to keep the position in step, and its
                                // value is not used.
                                line2 = reader.ReadLine();
                                ind = line2.IndexOf(';');
                                _len = line2.Length;
                                line2 = reader.ReadLine();
                                textBoxSalinity.Text = line2;
                                // Parsed with the invariant culture, so the file must use a dot as
                                // the decimal separator.
                                Salinity = double.Parse(line2, CultureInfo.InvariantCulture);

                                line2 = reader.ReadLine();
                                if (line2 == "ON")
                                {
                                    Criteria_ON_OFF = true;
                                }
                                else
                                {
                                    Criteria_ON_OFF = false;
                                }
  

                                if (mc.Language == "SLO") labelStatus.Text = "Končni Izdelek najden!";
                                else if (mc.Language == "GER") labelStatus.Text = "Endgültige Produktsuche abgeschlossen";
                                else labelStatus.Text = "Final product search completed";
                                // The report name combines the control number and the code. Before
                                // a control number is entered this gives "-CODE", and
                                // textBoxKontrolnaSt_GotFocus rebuilds it later.
                                textBoxFileName.Text = KontrolnaST + "-" + textBoxSifra.Text + ".txt";
                                filename = KontrolnaST + "-" + textBoxSifra.Text;

                                if (mc.Language == "SLO") buttonStart.Text = "Start";
                                else if (mc.Language == "GER") buttonStart.Text = "Start";
                                else buttonStart.Text = "Start";
                            }
                        }
                        reader.Close();
                        file.Close();
                        // Nothing matched, so all looked-up fields are blanked. Start's
                        // empty-field check then blocks a series until a valid code is found.
                        if (naziv == null)
                        {
                            buttonStart.Focus();
                            if (mc.Language == "SLO")
                            {
                                labelStatus.Text = "Vnseite novo šifro!";
                                MessageBox.Show("Pod to šifro ni izdelka!\n Prosimo vnesi novo šifro končnega produkta", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else if (mc.Language == "GER")
                            {
                                labelStatus.Text = "Insert a new Final Product code!";
                                MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nBitte geben Sie den neuen Endproduktcode ein", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                labelStatus.Text = "Insert a new Final Product code!";
                                MessageBox.Show("Under this code can not find the product!\nPlease enter the new Final Product code", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            textBoxSifra.Text = "";
                            textBoxNaziv.Text = "";
                            textBoxKritVialSub1.Text = "";
                            textBoxKritVialSub2.Text = "";
                            textBoxSalinity.Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure opening or reading the database is shown to the user. Fields
                        // filled before the failure keep their values.
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                KB.Close();
            }
        }

        /// <summary>
        /// Opens the character keyboard for the control number, then rebuilds the report name. If a
        /// report with that name already exists, a timestamp suffix is added and the user is told.
        /// </summary>
        private void textBoxKontrolnaSt_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            CharsKB KB = new CharsKB();
            KB.MyParentForm2 = this;
            this.buttonStart.Focus();
            if (KB.ShowDialog() == DialogResult.OK)
            {
                // Empty control numbers or those of 38 characters or more are refused with a message, and the
                // previous value is kept.
                if (KB.UserName2.Length < 38 && KB.UserName2 != "")
                {

                    // The accepted value is stored in KontrolnaST and shown in the box. That box
                    // has MaxLength 12, but the value is assigned in code here.
                    KontrolnaST = KB.UserName2;
                    textBoxKontrolnaSt.Text = KontrolnaST;

                }
                else 
                {
                    if (mc.Language == "SLO")MessageBox.Show("Poikusite ponovno", "Napaka vnosa", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")MessageBox.Show("Versuch es noch einmal", "Eingabe Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("Try again", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // Runs even when the dialog was cancelled, so the name is always rebuilt from the
            // current control number and code.
            textBoxFileName.Text = KontrolnaST + "-" + textBoxSifra.Text + ".txt";

            filename = KontrolnaST + "-" + textBoxSifra.Text;
            // The suffix has the form -dd-MM-yyyy-HH-mm, or -MM-dd-yyyy-HH-mm for USA. Two names
            // made within the same minute get the same suffix.
            if (FileExist(filename + ".txt"))
            {
                String ts = String.Empty;
                if (mc.Language == "USA")
                {
                    ts = System.DateTime.Now.ToString("-MM-dd-yyyy-HH-mm");
                }
                else
                {
                    ///evropska oblika datuma
                    ts = System.DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");
                }
                textBoxFileName.Text = filename + ts + ".txt";
                filename = filename + ts;
                if (mc.Language == "SLO") MessageBox.Show("Te meritve so bile zaključne!\nNovo ime datoteke je: " + filename + ".txt", "Zaključene meritve", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Diese Messungen wurden beendet!\nNeuer Dateiname ist: " + filename + ".txt", "Abgeschlossene Messungen", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("These measurements were finished!\nNew file name is: " + filename + ".txt", "Completed measurements", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// True when a report file with this name already exists in the Txt folder on the storage
        /// card.
        /// </summary>
        public bool FileExist(string FileName)
        {

            FileInfo fi = new FileInfo("\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + FileName);
            if (!fi.Exists) return false;

            return true;
        }


        /// <summary>
        /// Polling is driven by the timer: each tick asks the sensor for data, and answers arrive
        /// through Incoming2.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mc.sp2.SerialCmdSend2("data");
        }

        #region Serial

        /// <summary>
        /// Runs on a background thread. It writes the two counters and the current report name as
        /// three lines from the start of Counter.txt. FileMode.Open requires the file to exist, and
        /// every failure is swallowed.
        /// </summary>
        private void SaveCounter()
        {
            try
            {
                FileStream file = new FileStream("\\Flash Disk\\AutoRun\\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter writer = new StreamWriter(file);

                try
                {
                    writer.WriteLine(CounterSensor);
                    writer.WriteLine(CounterTotal);
                    writer.WriteLine(filename);
                }
                catch (Exception) { }
                finally
                {
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();
                    }
                }
                file.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the English report, which SLO also uses. The header comes first, then the
        /// cartridge table, wrapped at five cartridges per block, then the average, the operator,
        /// the dates, the optional criteria and the signature line. OpenOrCreate writes from the
        /// start of the file.
        /// </summary>
        private void SaveToFileANG()
        {
            try
            {
                FileStream file = new FileStream("\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + filename + ".txt", FileMode.OpenOrCreate);
                StreamReader reader = new StreamReader(file);
                StreamWriter fileActivity = new StreamWriter(file);
                // Clears every slot the print loops read, so rows from an earlier report are not
                // printed again.
                for (int s = 0; s < 30; s++)
                {
                    dt1[s] = String.Empty;
                }

                try
                {
                    fileActivity.WriteLine("                   " + mc.Device + " analysis report");
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("Instrument : " + mc.Device + "       Model : " + mc.Model + "       Serial No. : " + mc.SerialNo);
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine(mc.Owner);
                    fileActivity.WriteLine("");
                    // Each of the three appendix lines is printed unless it is exactly "/".
                    if (mc.ApxCartridges1 != "/")
                    {
                        fileActivity.WriteLine(mc.ApxCartridges1);
                    }
                    if (mc.ApxCartridges2 != "/")
                    {
                        fileActivity.WriteLine(mc.ApxCartridges2);
                    }
                    if (mc.ApxCartridges3 != "/")
                    {
                        fileActivity.WriteLine(mc.ApxCartridges3);
                    }
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("TYPE OF MEASUREMENT: Cartridge measurements");
                    fileActivity.WriteLine(" ");
                    fileActivity.WriteLine("FP CODE AND NAME: " + Sifra.ToString() + " " + naziv.ToString());
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("FP CONTROL NUMBER: " + KontrolnaST.ToString());
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("");

                    String pt1 = "|";         // Pozicija 
                    String pt2 = "|";         // Meril.
                    String pt3 = "|";         // Liq or
                    String pt5 = "|";         // O2 value
                    String pt6 = "|";         // Temperatura
                    String pt7 = "|";

                    // Every cartridge adds a 16-character column ending in '|' to each row, so
                    // each row is 1 + 16 × (counter + 1) characters long. For example, 7
                    // cartridges give 113.
                    for (int s = 0; s < counter + 1; s++)
                    {
                        pt1 = pt1 + " Cartridge " + String.Format("{0,2:0}", s + 1) + "  " + "|"; 
                        pt2 = pt2 + "---------------|";
                        // The columns stay 16 wide only while the units are at most four
                        // characters and each value fits the eight-character field.
                        pt3 = pt3 + "Liq. | O2[" + units2.PadLeft(4) + "]|" ;
                        if (units2 == "%")
                        {
                            pt5 = pt5 + "-----|" + String.Format("{0,8:0.0}", ConcO2DOWN[s]) + " |";
                        }
                        else
                        {
                            pt5 = pt5 + "-----|" + String.Format("{0,8:0.000}", ConcO2DOWN[s]) + " |";
                        }
                        pt6 = pt6 + "T[°C]|" + String.Format("{0,8:0.0}", ConcT[s]) + " |";
                        pt7 = pt7 + "---------------|";
                    }

                    // The thresholds fall between 5 and 6, 10 and 11, 15 and 16, and 20 and 21
                    // columns (rows of 81/97, 161/177, 241/257 and 321/337 characters). So y, y1,
                    // y2 and y3 switch on at 6, 11, 16 and 21 cartridges.
                    Boolean y = false, y1 = false, y2 = false, y3 = false;
                    if (pt1.Length > 82)
                    {
                        y = true;
                    }
                    if (pt1.Length > 163)
                    {
                        y1 = true;
                    }
                    if (pt1.Length > 244)
                    {
                        y2 = true;
                    }
                    if (pt1.Length > 325)
                    {
                        y3 = true;
                    }
                    dt1[0] = pt1;
                    dt1[1] = pt2;
                    dt1[2] = pt3;
                    dt1[3] = pt5;
                    dt1[4] = pt6;
                    dt1[5] = pt7;


                    for (int s = 0; s < 30; s++)
                    {
                        if (dt1[s] != string.Empty)
                        {
                            if (y)
                            {
                                // A wrapped table first prints characters 0–80: the leading bar
                                // and cartridges 1–5.
                                fileActivity.WriteLine(dt1[s].Substring(0, 81));
                            }
                            else
                            {
                                fileActivity.WriteLine(dt1[s]);
                            }
                        }
                    }

                    // Later blocks start at 80, 160 and 240. That is the bar closing the previous
                    // block, so each block starts with its own left edge. For 7 cartridges, this
                    // block is Substring(80, 33), covering cartridges 6 and 7.
                    if (y)
                    {
                        fileActivity.WriteLine("");

                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                if (!y1)
                                    fileActivity.WriteLine(dt1[s].Substring(80, dt1[s].Length - 80));
                                else
                                {
                                    // Full blocks are 81 characters, five columns plus the shared
                                    // bar. Only the last block uses the remaining length.
                                    fileActivity.WriteLine(dt1[s].Substring(80, 81));
                                }
                            }
                        }
                    }
                    if (y1)
                    {
                        fileActivity.WriteLine("");

                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                if (!y2)
                                    fileActivity.WriteLine(dt1[s].Substring(160, dt1[s].Length - 160));
                                else
                                {
                                    fileActivity.WriteLine(dt1[s].Substring(160, 81));
                                }
                            }
                        }
                    }
                    if (y2)
                    {
                        fileActivity.WriteLine("");

                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                if (!y3)
                                    fileActivity.WriteLine(dt1[s].Substring(240, dt1[s].Length - 240));
                                else
                                {
                                    fileActivity.WriteLine(dt1[s].Substring(240, 81));
                                }
                            }
                        }
                    }
                    // The fifth block holds cartridges 21 up to 25. With 25 cartridges a row is
                    // 401 characters, so Substring(320) is exactly 81.
                    if (y3)
                    {
                        fileActivity.WriteLine("");
                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                fileActivity.WriteLine(dt1[s].Substring(320, dt1[s].Length - 320));
                            }
                        }
                    }
                    fileActivity.WriteLine("");

                    // The average uses the same decimals as the cartridge values: one for "%",
                    // three otherwise.
                    if (units2 == "%")
                    {
                        fileActivity.WriteLine("Liquid Average    : " + string.Format("{0,4:0.0}", AverageO2DOWN) + " " + units2);
                    }
                    else
                    {
                        fileActivity.WriteLine("Liquid Average    : " + string.Format("{0,4:0.000}", AverageO2DOWN) + " " + units2);
                    }
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("");

                    fileActivity.WriteLine("Analyzed : " + mc.UserName);
                    // USA prints month first, and every other language prints day first.
                    if (mc.Language == "USA") fileActivity.WriteLine("Analysis date : " + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm"));
                    else fileActivity.WriteLine("Analysis date : " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    fileActivity.WriteLine("Last Calibration date : " + LastCalibration);
                    fileActivity.WriteLine("");

                    // The yellow and red limits are printed with ToString in the current culture.
                    if (Criteria_ON_OFF)
                    {
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine("CRITERIA: ");
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine("Average oxygen concentration in defined measured LIQUID in Cartridges may be ");
                        fileActivity.WriteLine("up to " + CritDownY.ToString() + " " + units2 + " and shall never exceed " + CritDownR.ToString() + " " + units2 + ".");
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine("Batch adequacy:     YES        NO");
                    }
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("Signature: _________________________         Date: _________________________");

                }
                catch (FileNotFoundException) { }
                finally
                {
                    if (fileActivity != null)
                    {
                        fileActivity.Flush();
                        fileActivity.Close();
                    }
                }
                reader.Close();
                file.Close();
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// German version of SaveToFileANG, with the same table widths and wrapping. The analysis
        /// date always uses the dotted day.month.year format.
        /// </summary>
        private void SaveToFileGER()
        {
            try
            {
                FileStream file = new FileStream("\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + filename + ".txt", FileMode.OpenOrCreate);
                StreamReader reader = new StreamReader(file);
                StreamWriter fileActivity = new StreamWriter(file);

                for (int s = 0; s < 30; s++)
                {
                    dt1[s] = String.Empty;
                }

                try
                {
                    fileActivity.WriteLine("                   " + mc.Device + " Analysebericht");
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("Gerät : " + mc.Device + "      Modell : " + mc.Model + "       Serial Nr. : " + mc.SerialNo);
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine(mc.Owner);
                    fileActivity.WriteLine("");
                    if (mc.ApxCartridges1 != "/")
                    {
                        fileActivity.WriteLine(mc.ApxCartridges1);
                    }
                    if (mc.ApxCartridges2 != "/")
                    {
                        fileActivity.WriteLine(mc.ApxCartridges2);
                    }
                    if (mc.ApxCartridges3 != "/")
                    {
                        fileActivity.WriteLine(mc.ApxCartridges3);
                    }
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("Art der Messung: Patrone-Messung");
                    fileActivity.WriteLine(" ");
                    fileActivity.WriteLine("Produktcode und Name : " + Sifra.ToString() + " " + naziv.ToString());
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("      Kontrollnummer : " + KontrolnaST.ToString());
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("");

                    String pt1 = "|";         // Pozicija 
                    String pt2 = "|";         // Meril.
                    String pt3 = "|";         // Liq or
                    String pt5 = "|";         // O2 value
                    String pt6 = "|";         // Temperatura
                    String pt7 = "|";

                    for (int s = 0; s < counter + 1; s++)
                    {
                        // "  Patrone  " is 11 characters, the same as " Cartridge ", so the column
                        // width stays 16.
                        pt1 = pt1 + "  Patrone  " + String.Format("{0,2:0}", s + 1) + "  " + "|";
                        pt2 = pt2 + "---------------|";
                        // "Flü. | O2[" keeps the 10-character prefix of the English row.
                        pt3 = pt3 + "Flü. | O2[" + units2.PadLeft(4) + "]|";
                        if (units2 == "%")
                        {
                            pt5 = pt5 + "-----|" + String.Format("{0,8:0.0}", ConcO2DOWN[s]) + " |";
                        }
                        else
                        {
                            pt5 = pt5 + "-----|" + String.Format("{0,8:0.000}", ConcO2DOWN[s]) + " |";
                        }

                        pt6 = pt6 + "T[°C]|" + String.Format("{0,8:0.0}", ConcT[s]) + " |";
                        pt7 = pt7 + "---------------|";
                    }

                    Boolean y = false, y1 = false, y2 = false, y3 = false;
                    if (pt1.Length > 82)
                    {
                        y = true;
                    }
                    if (pt1.Length > 163)
                    {
                        y1 = true;
                    }
                    if (pt1.Length > 244)
                    {
                        y2 = true;
                    }
                    if (pt1.Length > 325)
                    {
                        y3 = true;
                    }
                    dt1[0] = pt1;
                    dt1[1] = pt2;
                    dt1[2] = pt3;
                    dt1[3] = pt5;
                    dt1[4] = pt6;
                    dt1[5] = pt7;


                    for (int s = 0; s < 30; s++)
                    {
                        if (dt1[s] != string.Empty)
                        {
                            if (y)
                            {
                                fileActivity.WriteLine(dt1[s].Substring(0, 81));
                            }
                            else
                            {
                                fileActivity.WriteLine(dt1[s]);
                            }
                        }
                    }

                    if (y)
                    {
                        fileActivity.WriteLine("");

                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                if (!y1)
                                    fileActivity.WriteLine(dt1[s].Substring(80, dt1[s].Length - 80));
                                else
                                {
                                    fileActivity.WriteLine(dt1[s].Substring(80, 81));
                                }
                            }
                        }
                    }
                    if (y1)
                    {
                        fileActivity.WriteLine("");

                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                if (!y2)
                                    fileActivity.WriteLine(dt1[s].Substring(160, dt1[s].Length - 160));
                                else
                                {
                                    fileActivity.WriteLine(dt1[s].Substring(160, 81));
                                }
                            }
                        }
                    }
                    if (y2)
                    {
                        fileActivity.WriteLine("");

                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                if (!y3)
                                    fileActivity.WriteLine(dt1[s].Substring(240, dt1[s].Length - 240));
                                else
                                {
                                    fileActivity.WriteLine(dt1[s].Substring(240, 81));
                                }
                            }
                        }
                    }
                    if (y3)
                    {
                        fileActivity.WriteLine("");
                        for (int s = 0; s < 30; s++)
                        {
                            if (dt1[s] != string.Empty)
                            {
                                fileActivity.WriteLine(dt1[s].Substring(320, dt1[s].Length - 320));
                            }
                        }
                    }
                    fileActivity.WriteLine("");
                    if (units2 == "%") fileActivity.WriteLine(" Flüssiger Durchschnitt : " + string.Format("{0,4:0.0}", AverageO2DOWN) + " " + units2);
                    else fileActivity.WriteLine(" Flüssiger Durchschnitt : " + string.Format("{0,4:0.000}", AverageO2DOWN) + " " + units2);
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("             Analysiert : " + mc.UserName);
                    fileActivity.WriteLine("           Analysedatum : " + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
                    fileActivity.WriteLine("Letztes Anpassungsdatum : " + LastCalibration);
                    fileActivity.WriteLine("");

                    if (Criteria_ON_OFF)
                    {
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine("KRITERIEN :");
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine("Die durchschnittliche Sauerstoffkonzentration in der definierten gemessenen Flüssigkeit in Kartuschen kann sein ");
                        fileActivity.WriteLine("bis zu " + CritDownY.ToString() + " " + units2 + " und soll niemals überschreiten " + CritDownR.ToString() + " " + units2 + ".");
                        fileActivity.WriteLine("");
                        fileActivity.WriteLine(" Chargenadäquanz :      JA         NEIN");
                    }
                    fileActivity.WriteLine("");
                    fileActivity.WriteLine("Unterschrift: _________________________         Datum: _________________________");
                    
                   
                }
                catch (FileNotFoundException) { }
                finally
                {
                    if (fileActivity != null)
                    {
                        fileActivity.Flush();
                        fileActivity.Close();
                    }
                }
                reader.Close();
                file.Close();
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion Serial

        /// <summary>
        /// Acts on the button's current caption in the three languages. Back returns to the entry
        /// form, Finish shows the print icon if the user has print rights, and Exit tears down like
        /// the Closing handler.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (buttonBack.Text == "Back" || buttonBack.Text == "Nazaj" || buttonBack.Text == "Zurück")
            {
                // Back hides itself, and Start goes back to its first step, which begins a new
                // series with counter 0.
                buttonBack.Visible = false;
                ShowFormular();
               if(mc.Language == "SLO") buttonStart.Text = "Start";
               else if(mc.Language =="GER") buttonStart.Text = "Start";
                else buttonStart.Text = "Start";
            }
            else if (buttonBack.Text == "Finish" || buttonBack.Text == "Končaj" || buttonBack.Text == "Fertig")
            {
                // Print is offered only after Finish and only when mc.RightsPrint is true.
                pictureBoxPrint.Visible = mc.RightsPrint;
            }
            else if (buttonBack.Text == "Exit" || buttonBack.Text == "Izhod" || buttonBack.Text == "Ausgang")
            {
                // Unsubscribes before closing, so the Closing handler's second removal has nothing
                // left to remove.
                timer1.Enabled = false;
                Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
                focus = false;
                this.Close();
                mc.f16 = null;
                mc.f2.Show();
            }
        }

        /// <summary>
        /// Drives the series in two steps keyed on its caption. Start checks the report name and
        /// begins a series. Next moves on to the next cartridge.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Every TextBox placed directly on the form must be non-empty, including the disabled
            // ones filled by the database lookup. So a series needs a found code and a control
            // number.
            foreach (Control c in this.Controls)
            {
                if (c is TextBox)
                {
                    TextBox t = c as TextBox;
                    if (t.Text == string.Empty)
                    {
                        if (mc.Language == "SLO") MessageBox.Show("Zapolnite vsa vnosna polja!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER") MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else MessageBox.Show("Please fill all input fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            if (buttonStart.Text == "Start")
            {
                // If the report already exists, a timestamp is added and the series does not
                // start. A second press checks the new name.
                if (FileExist(filename + ".txt"))
                {
                    String ts = String.Empty;
                    if (mc.Language == "USA") ts = System.DateTime.Now.ToString("-MM-dd-yyyy-HH-mm");
                    else ts = System.DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");
                    textBoxFileName.Text = filename + ts + ".txt";
                    filename = filename + ts;
                    if (mc.Language == "SLO") MessageBox.Show("Te meritve so bile zaključne!\nNovo ime datoteke je: " + filename + ".txt", "Zaključene meritve", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else if ( mc.Language == "GER")MessageBox.Show("Diese Messungen wurden beendet!\nNeuer Dateiname ist: " + filename + ".txt", "Abgeschlossene Messungen", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("These measurements were finished!\nNew file name is: " + filename + ".txt", "Completed measurements", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    
                }
                else
                {
                    HideFormular();
                    buttonBack.Visible = true;

                    // Takes the product values for the report from the text boxes at this moment,
                    // so later edits do not change this series.
                    Sifra = textBoxSifra.Text;
                    naziv = textBoxNaziv.Text;
                    KontrolnaST = textBoxKontrolnaSt.Text;


                    counter = 0;

                    if (mc.Language == "SLO")
                    {
                        labelStatus.Text = "Izberi merilno mesto na cartridge " + (counter + 1).ToString();
                        buttonStart.Text = "Naprej";
                    }
                    else if (mc.Language == "GER")
                    {
                        labelStatus.Text = "Wählen Sie den Messpunkt auf der Patrone " + (counter + 1).ToString();
                        buttonStart.Text = "Nächster";
                    }
                    else
                    {
                        labelStatus.Text = "Select the measuring point on cartridge " + (counter + 1).ToString();
                        buttonStart.Text = "Next";
                    }
                    pictureBoxPrint.Visible = false;

                }
            }
            else if (buttonStart.Text == "Next" || buttonStart.Text == "Naprej" || buttonStart.Text == "Nächster")
            {
                // A new cartridge begins: the tap target is enabled again and Back now offers
                // Finish.
                counter = counter + 1;
                panel1.Enabled = true;


                if (mc.Language == "SLO")
                {
                    labelStatus.Text = "Izberi merilno mesto na cartridge " + (counter + 1).ToString();
                    buttonBack.Text = "Končaj";
                }
                else if (mc.Language == "GER")
                {
                    labelStatus.Text = "Wählen Sie den Messpunkt auf der Patrone " + (counter + 1).ToString();
                    buttonBack.Text = "Fertig";
                }
                else
                {
                    labelStatus.Text = "Select the measuring point on cartridge " + (counter + 1).ToString();
                    buttonBack.Text = "Finish";
                }

                // At index 24 (the 25th cartridge) Start is hidden, which ends the Next path.
                if (counter == 24)
                {
                    buttonStart.Visible = false;
                }


                pictureBoxPrint.Visible = false;
                // Resets the panel label to light blue and shows the slot for the new index, which
                // holds whatever value was stored there before.
                PaintAgain();
            }

        }

        /// <summary>
        /// Switches to measuring mode: hides every entry field and shows the cartridge panel and
        /// the live readouts. ShowFormular is its exact inverse.
        /// </summary>
        private void HideFormular()
        {
            labelSifra.Visible = false;
            labelNaziv.Visible = false;
            labelKrit3.Visible = false;
            labelKrit4.Visible = false;
            labelSavei.Visible = false;
            labelKontrolnaSt.Visible = false;
            labelSub.Visible = false;
            labelLine2.Visible = false;
            labelLine3.Visible = false;
            labelLine4.Visible = false;
            labelLine5.Visible = false;
            labelUnits21.Visible = false;
            labelUnits22.Visible = false;
            textBoxSifra.Visible = false;
            textBoxNaziv.Visible = false;
            textBoxKritVialSub1.Visible = false;
            textBoxKritVialSub2.Visible = false;
            textBoxKontrolnaSt.Visible = false;
            textBoxFileName.Visible = false;
            labelSalinity.Visible = false;
            labelSalinity2.Visible = false;
            textBoxSalinity.Visible = false;
         
            panel1.Visible = true;
            labelViali.Visible = true;
            labelO2i.Visible = true;
            labelO2sub.Visible = true;
            labelO2Avgi.Visible = true;
            labelO2Avg2.Visible = true;
            labelValuei.Visible = true;
            labelAveragei.Visible = true;
            labelSub2.Visible = true;
            labelO2.Visible = true;
            labelT.Visible = true;
            panel1.Refresh();
        }

        /// <summary>
        /// Switches back to entry mode and hides the print icon, which only the Finish branch of
        /// Back can show again.
        /// </summary>
        private void ShowFormular()
        {
            labelSifra.Visible = true;
            labelNaziv.Visible = true;
            labelKrit3.Visible = true;
            labelKrit4.Visible = true;
            labelSavei.Visible = true;
            labelKontrolnaSt.Visible = true;
            labelSub.Visible = true;
            labelLine2.Visible = true;
            labelLine3.Visible = true;
            labelLine4.Visible = true;
            labelLine5.Visible = true;
            labelUnits21.Visible = true;
            labelUnits22.Visible = true;
            textBoxSifra.Visible = true;
            textBoxNaziv.Visible = true;
            textBoxKritVialSub1.Visible = true;
            textBoxKritVialSub2.Visible = true;
            textBoxKontrolnaSt.Visible = true;
            textBoxFileName.Visible = true;

            labelSalinity.Visible = true;
            labelSalinity2.Visible = true;
            textBoxSalinity.Visible = true;
      
            panel1.Visible = false;
            labelViali.Visible = false;
            labelO2i.Visible = false;
            labelO2sub.Visible = false;
            labelO2Avgi.Visible = false;
            labelO2Avg2.Visible = false;
            labelValuei.Visible = false;
            labelAveragei.Visible = false;
            labelSub2.Visible = false;
            labelO2.Visible = false;
            labelT.Visible = false;

            pictureBoxPrint.Visible = false;
        }


        /// <summary>
        /// Any tap on the panel or its children ends here. Only a tap inside the liquid label
        /// starts a measurement, but every tap changes Back to Finish.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // The pointer position is converted to panel coordinates, so the test is the same
            // whichever child raised the click.
            Point mousePoint = panel1.PointToClient(Control.MousePosition);
            Point bottomright2 = new Point();
            bottomright2.X = labelO2DOWN.Location.X + 131;
            bottomright2.Y = labelO2DOWN.Location.Y + 224;


            // The label spans (10, 69) to (141, 293), with the edges excluded. A tap at (50, 100)
            // starts a measurement, and one at (50, 30), on the upper picture, does not.
            if ((mousePoint.X > (labelO2DOWN.Location.X) && mousePoint.Y > (labelO2DOWN.Location.Y) && (mousePoint.X < bottomright2.X)
                        && (mousePoint.Y < bottomright2.Y)))
            {

                StartMEASDOWN = true;
                MeasCount = 0;
                AverageCheck = true;
                // The panel, Start and Back stay disabled until DoUpdate completes the cartridge.
                panel1.Enabled = false;
                buttonStart.Enabled = false;
                buttonBack.Enabled = false;

                // Light grey marks a cartridge being measured. The completion colour replaces it.
                labelO2DOWN.BackColor = Color.LightGray;
                
            }

            if (mc.Language == "SLO") buttonBack.Text = "Končaj";
            else if (mc.Language == "GER") buttonBack.Text = "Fertig";
            else buttonBack.Text = "Finish";
        }

        /// <summary>
        /// Shows the slot for the current cartridge with one decimal and a light blue background,
        /// the look of a cartridge not yet measured.
        /// </summary>
        private void PaintAgain()
        {
            labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
            labelO2DOWN.BackColor = Color.LightBlue;
          
        }

        /// <summary>
        /// The first paint builds the panel's content: two 150 × 150 pictures from imageList1,
        /// stacked top and bottom, and the value label over them. Later paints only rewrite the
        /// label text with one decimal and set its background to light blue.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

            if (!repaint)
            {
                repaint = true;
                panel1.Width = 150;
                panel1.Height = 300;

                pictureBoxUP.Name = "pictureBoxUP";
                pictureBoxDOWN.Name = "pictureBoxDOWN";
                labelO2DOWN.Name = "labelO2DOWN";

                pictureBoxUP.Location = new Point(0, 0);
                pictureBoxUP.Size = new System.Drawing.Size(150, 150);
                // Image 0 fills the upper half and image 1 the lower half of the 150 × 300 panel.
                pictureBoxUP.Image = imageList1.Images[0];

                //PrikaZanieDole
                pictureBoxDOWN.Location = new Point(0, 150);
                pictureBoxDOWN.Size = new System.Drawing.Size(150, 150);
                pictureBoxDOWN.Image = imageList1.Images[1];

                panel1.Controls.Add(pictureBoxUP);
                panel1.Controls.Add(pictureBoxDOWN);

                labelO2DOWN.Location = new System.Drawing.Point(10, 69);
                labelO2DOWN.Font = new Font("Comic Sans MS", 10, FontStyle.Bold);
                labelO2DOWN.TextAlign = ContentAlignment.TopCenter;
                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                labelO2DOWN.Width = 131;
                labelO2DOWN.Height = 224;
                labelO2DOWN.BackColor = Color.LightBlue;
                panel1.Controls.Add(labelO2DOWN);
                // The label is brought to the front so it stays above the lower picture it
                // overlaps.
                labelO2DOWN.BringToFront();
                // A tap on a picture or the label is a tap on the panel at that point.
                foreach (Control c in panel1.Controls)
                    c.Click += panel1_Click;
            }
            else
            {
                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                labelO2DOWN.BackColor = Color.LightBlue;
            }

        }

        /// <summary>
        /// Hands the current report path to the shared print form. The form is created on first use
        /// and reused afterwards.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            mc.Printfilename = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + filename + ".txt";
            if (mc.f11 == null)
            {
                mc.f11 = new FormPrint(mc);
            }
            mc.f11.Show();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Closing here runs FormSingleCartridge_Closing, which stops polling and shows mc.f2.
            this.Close();
        }
    }
}
