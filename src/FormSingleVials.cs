/*
 * Runs a single-vial oxygen measurement screen. The operator enters a product code and a control
 * number. The code is looked up in an eight-lines-per-record text database, which fills in the
 * criteria, units and salinity. The control number and the code together name the report file.
 * While the form has focus, a one-second timer asks the serial link for data. Incoming2 and
 * Incoming3 pass each reply to the UI thread, where DoUpdate turns it into temperature and oxygen
 * and DoUpdate2 into pressure and a battery icon. Tapping the upper or lower vial area starts a
 * headspace or liquid measurement, which ends when the four-slot ring of recent readings all equal
 * the newest one, or on the 26th reading; the result is stored per vial, averaged, coloured
 * against the criteria and written to a text report. The button captions double as the screen's
 * state.
 */
using System;
using System.IO;
using System.IO.Ports; // Serial ports

using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Globalization;


namespace GASmixingDEVICE
{
    /// <summary>
    /// Keeps all measurement state in fields shared by the UI handlers and the threads it starts.
    /// Closing clears mc.f16 and shows mc.f2 again.
    /// </summary>
    public class FormSingleVials : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guards the setup in FormSingleVials_GotFocus, which is wired to both GotFocus and
        /// Activated, so the setup runs once per showing. The Closing handler and the Exit branch
        /// set it back to false.
        /// </summary>
        bool focus = false;
        /// <summary>
        /// Mean of the stored headspace (UP) or liquid (DOWN) values over vials 0 to counter. It is
        /// recomputed when a measurement ends and is printed in the report.
        /// </summary>
        double AverageO2UP = 0.0;
        double AverageO2DOWN = 0.0;
        double[] ConcO2 = new double[50];
        /// <summary>
        /// Ring holding the latest readings of the running measurement, written at slot
        /// averagecont. When all four slots equal the newest reading, the measurement counts as
        /// stable.
        /// </summary>
        double[] averageO2 = new double[4];
        Rectangle[] kapsule = new Rectangle[50];
        RectangleF[] concentration = new RectangleF[50];
        Label[] labelConcO2 = new Label[50];
        int stevecPOnaTakt = 0;
        int stkapsul = 0;
        /// <summary>
        /// Set by a tap on the upper or lower vial area in panel1_Click and cleared when the
        /// measurement ends. panel1 is disabled while one measurement runs, so the other flag
        /// cannot be set until it ends.
        /// </summary>
        bool StartMEASUP = false;
        bool StartMEASDOWN = false;
        /// <summary>
        /// Arms the storing of readings. It is set together with a start flag and cleared when the
        /// measurement ends.
        /// </summary>
        bool AverageCheck = false;
        /// <summary>
        /// Measurement counts read from the counter file on focus. Each is raised once per finished
        /// measurement and written back by SaveCounter. If the file cannot be read, they keep their
        /// previous values, zero at first.
        /// </summary>
        long CounterSensor = 0;
        long CounterTotal = 0;
        /// <summary>
        /// Readings taken in the current measurement. Each tap resets it to 0, and the measurement
        /// ends once it passes 25, i.e. on the 26th reading, if no stable run came first.
        /// </summary>
        int MeasCount = 0;
        double[,] ValuesO21 = new double[30, 30];
        /// <summary>
        /// False until panel1_Paint has built the vial picture and its labels once.
        /// </summary>
        bool repaint = false;
        /// <summary>
        /// Rows of the report table. Slots 0 to 29 are cleared and slots 0 to 7 are filled before
        /// each report, and only non-empty rows are written.
        /// </summary>
        string[] dt1 = new string[50];

        /// <summary>
        /// Per-vial results indexed by counter: the headspace value and the liquid value at the
        /// last stored reading, and the temperature of whichever of the two was stored last. Slots
        /// never written stay 0.0.
        /// </summary>
        double[] ConcO2UP = new double[50];
        double[] ConcO2DOWN = new double[50];
        double[] ConcT = new double[50];
        /// <summary>
        /// Next slot of averageO2 to overwrite, cycling 0, 1, 2, 3, 0.
        /// </summary>
        int averagecont = 0;
        /// <summary>
        /// True when the latest reading matched all four ring slots; this ends the measurement
        /// before the 26-reading limit.
        /// </summary>
        bool AverageOK = false;
        double minValueO2 = 25;

        /// <summary>
        /// Created here rather than in InitializeComponent. panel1_Paint sizes them, places them
        /// and adds them to panel1 on its first paint.
        /// </summary>
        System.Windows.Forms.Label labelO2UP = new System.Windows.Forms.Label();
        System.Windows.Forms.Label labelO2DOWN = new System.Windows.Forms.Label();
        PictureBox pictureBoxUP = new PictureBox();
        PictureBox pictureBoxDOWN = new PictureBox();
        /// <summary>
        /// Formatted date of the last sensor calibration, read on focus. It stays empty if that
        /// file is missing or its date line does not parse, and the report prints it as it is.
        /// </summary>
        string LastCalibration = string.Empty;
        ////////////////////////////////////////////////////////////////////////

        private TextBox textBoxFileName;
        private Label labelSavei;
        private Label labelLine6;
        private TextBox textBoxKontrolnaSt;
        private Label labelKontrolnaSt;
        private Label labelLine5;
        private Label labelLine4;
        private TextBox textBoxNaziv;
        private Label labelLine3;
        private Label labelLine2;
        private Label labelSifra;
        private TextBox textBoxSifra;
        private Label labelLine1;
        private Label labelStatus;
        private Label label9;
        private Label labelNaziv;
        private Button buttonBack;
        private Button buttonStart;
        private Panel panel1;
        private Label labelSub;
        private Label labelAir;
        /// <summary>
        /// Set from the last line of the product record: exactly "ON" makes it true. When true, the
        /// report ends with the criteria text and the batch adequacy line.
        /// </summary>
        private bool Criteria_ON_OFF = false;          

        private TextBox textBoxKritVialSub2;
        private TextBox textBoxKritVialSub1;
        private TextBox textBoxKritVialAir2;
        private TextBox textBoxKritVialAir1;
        private Label labelKrit4;
        private Label labelKrit3;
        private Label labelUnits11;
        private Label labelUnits12;
        private Label labelUnits21;
        private Label labelUnits22;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private Label labelO2A;
        private Label labelO2i;
        private Label labelO2sub;
        private Label labelViali;
        private Label labelO2Avgi;
        private Label labelO2Avg2;
        private Label labelO2Avg1;
        private Label labelValuei;
        private Label labelAveragei;
        private Label labelAir2;
        private Label labelSub2;
        private Label labelT;
        private Label labelO2;
        private Label labelSalinity2;
        private TextBox textBoxSalinity;
        private Label labelSalinity;
        private PictureBox pictureBox4;
        private PictureBox pictureBoxBatery4;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery1;
        private PictureBox pictureBoxCharging;
        private PictureBox pictureBoxPrint;
        private System.ComponentModel.IContainer components = null;
      

        /// <summary>
        /// Shared application object. It supplies the language, owner and device texts, the
        /// temperature and pressure offsets, the serial port sp2, the print rights and the other
        /// forms.
        /// </summary>
        MotherClass mc;



        /// <summary>
        /// Report file name without its extension: the control number, a dash and the product code,
        /// plus a date and time suffix when that file already exists.
        /// </summary>
        string filename;
        string KontrolnaST;
        /// <summary>
        /// Last line from Serial2, set by Incoming2 just before DoUpdate runs on the UI thread.
        /// </summary>
        string recieved_data;
        /// <summary>
        /// Last line from Serial3, set by Incoming3 just before DoUpdate2 runs on the UI thread.
        /// </summary>
        string recieved_data2;
        /// <summary>
        /// Units for headspace (units1) and liquid (units2), taken from the product record. "%"
        /// selects the percent reading shown with one decimal; any other text selects the mg/l
        /// reading shown with three decimals.
        /// </summary>
        string units1;
        string units2;
        /// <summary>
        /// Latest readings: O2 in percent and T in °C after the offset and the running average.
        /// </summary>
        double O2;
        double T;
        /// <summary>
        /// Pressure, which is 1013 until the first Serial3 reply. O2mgl is the oxygen value in mg/l
        /// computed from it.
        /// </summary>
        double p;
        double O2mgl;
        /// <summary>
        /// Colour thresholds from the product record. Values at or above the R limit show red,
        /// values at or above the Y limit orange, and values below both green. Up is headspace,
        /// Down is liquid.
        /// </summary>
        double CritUpR;
        double CritUpY;
        double CritDownR;
        double CritDownY;
        /// <summary>
        /// Salinity from the product record, used only in the liquid mg/l formula.
        /// </summary>
        double Salinity;
        /// <summary>
        /// Code, name and control number, copied from the text boxes when Start begins a run; the
        /// reports use these copies.
        /// </summary>
        string Sifra;
        string naziv;
        /// <summary>
        /// Index of the current vial. It is 0 on Start and Next raises it; at 24 the Next button
        /// hides, so a run holds at most 25 vials.
        /// </summary>
        int counter;



        /// <summary>
        /// Gives buttonStart the focus so that neither of the keyboard-opening text boxes receives
        /// it first and pops up its dialog.
        /// </summary>
        public FormSingleVials(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            ActiveControl = buttonStart;

        }

        /// <summary>
        /// Runs on every close, including the close icon and Exit. It removes both serial handlers
        /// so no reply reaches the closed form, stops polling and returns to mc.f2. Removing a
        /// handler with a new delegate works because delegates compare equal by target and method.
        /// </summary>
        private void FormSingleVials_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            timer1.Enabled = false;
            focus = false;
            mc.f16 = null;
            mc.f2.Show();
        }

        /// <summary>
        /// Forwards pointer movement to the shared object.
        /// </summary>
        private void FormSingleVials_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Hides all battery icons until the first Serial3 reply picks one. It then loads the
        /// counters and the calibration date and sets the captions for the language. Last, it
        /// subscribes to both serial events, shows the entry form and starts the one-second poll.
        /// </summary>
        private void FormSingleVials_GotFocus(object sender, System.EventArgs e)
        {

            if (focus == false)
            {
                mc.ContiniueWhereLeft = "vials";
                focus = true;
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                try
                {
                    // The counter file holds the sensor count and then the total count, one long
                    // per line. A bad line keeps the old values through the inner catch. A missing
                    // file also skips the calibration read, since both reads sit in the same outer
                    // try.
                    FileStream fsRead = new FileStream(@"\Flash Disk\AutoRun\Counter.txt", System.IO.FileMode.Open,
                         System.IO.FileAccess.ReadWrite, FileShare.Read);
                    StreamReader srRead = new StreamReader(fsRead);
                    try
                    {
                        CounterSensor = long.Parse(srRead.ReadLine());
                        CounterTotal = long.Parse(srRead.ReadLine());
                    }
                    catch (Exception)
                    { }
                    srRead.Close();
                    fsRead.Close();

                    // The first line of this file is read and not used. The second line holds the
                    // calibration time in the form dd/MM/yyyy HH:mm:ss.
                    FileStream fsRead2 = new FileStream(@"\Flash Disk\AutoRun\LastAutoCal.txt", System.IO.FileMode.Open,
                          System.IO.FileAccess.ReadWrite, FileShare.Read);
                    StreamReader srRead2 = new StreamReader(fsRead2);

                    try
                    {
                        string SensorType = srRead2.ReadLine();
                        // In a custom .NET format, "/" stands for the current culture's date
                        // separator, so the line must use that separator to parse. The date is
                        // then rewritten with dots for SLO and GER, month first for USA, and
                        // unchanged otherwise.
                        DateTime Date2 = DateTime.ParseExact(srRead2.ReadLine(), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                        if (mc.Language == "SLO" || mc.Language == "GER")
                            LastCalibration = Date2.ToString("dd.MM.yyyy HH:mm:ss");
                        else if (mc.Language == "USA")
                            LastCalibration = Date2.ToString("MM/dd/yyyy HH:mm:ss");
                        else
                            LastCalibration = Date2.ToString("dd/MM/yyyy HH:mm:ss");
                    }

                    catch (Exception)
                    { }
                    srRead2.Close();
                    fsRead2.Close();
                }
                catch (Exception)
                { }


                // Captions are set only here, once per showing. Other methods compare button
                // captions with these exact strings, so a new or changed caption must be added to
                // those comparisons too.
                if (mc.Language == "SLO")
                {
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    // When the owner text contains one particular name in any of three casings,
                    // the criteria captions become numbered ones.
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterij 1 :";
                        labelKrit4.Text = "Kriterij 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Kriterij viale :";
                        labelKrit4.Text = "Kriterij serije :";
                    }
                    labelAir.Text = "Zrak";
                    labelSub.Text = "Medij";
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    labelKontrolnaSt.Text = "Kontrolna številka KI :";
                    labelSavei.Text = "Ime datoteke :";
                    labelViali.Text = "Viala";
                    labelViali.Text = "Viala";
                    labelO2Avgi.Text = "O2[viala]";
                    labelValuei.Text = " Trenutna";
                    labelAveragei.Text = " Povprečje";
                    labelSub2.Text = "Snov : ";
                    labelAir2.Text = "Zrak : ";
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
                        labelKrit3.Text = "Vial kriterien:";
                        labelKrit4.Text = "Kriterienpaket :";
                    }
                    labelAir.Text = "Headspace";
                    labelSub.Text = "Flüssigkeit";
                    labelStatus.Text = "Warten auf die Eingabe des Produktcodes";
                    labelKontrolnaSt.Text = "Kontrollnummer :";
                    labelSavei.Text = "Dateiname :";
                    labelViali.Text = "Vial";
                    labelO2Avgi.Text = "O2[vial]";
                    labelValuei.Text = " Aktuell";
                    labelAveragei.Text = " Durchschnitt";
                    labelSub2.Text = "Flüssigkeit :";
                    labelAir2.Text = "Headspace :";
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
                        labelKrit3.Text = "Vial criteria :";
                        labelKrit4.Text = "Vial pack criteria :";
                    }
                    labelAir.Text = "Headspace";
                    labelSub.Text = "Liquid";
                    labelStatus.Text = "Waiting for Final Product code entry";
                    labelKontrolnaSt.Text = "Contol number FP :";
                    labelSavei.Text = "File name :";
                    labelViali.Text = "Vial";
                    labelO2Avgi.Text = "O2[vial]";
                    labelValuei.Text = " Current";
                    labelAveragei.Text = " Average";
                    labelSub2.Text = "Liquid :";
                    labelAir2.Text = "Headspace :";
                    labelSalinity.Text = "FP Salinity :";
                    buttonBack.Text = "Back";
                }

                // Paired with the removals in the Closing handler and in the Exit branch of
                // buttonBack_Click.
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);

                ShowFormular();

                // Starting pressure in mBar, used until DoUpdate2 parses the first reading.
                p = 1013.0;
                if (!timer1.Enabled) { timer1.Enabled = true; }
            }
        }
        /// <summary>
        /// Called by Serial2 outside the UI thread. Invoke blocks until DoUpdate has run on the UI
        /// thread, so recieved_data is used up before this returns. Any failure, such as invoking
        /// on a disposed form, is swallowed.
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
        /// Parses one sensor line and converts it, then checks the range and updates the live
        /// labels. When a measurement is running, it also stores the reading and decides whether
        /// the measurement is finished. Every exception, including one from a malformed line, is
        /// swallowed, and that reply is dropped.
        /// </summary>
        private void DoUpdate(object s, System.EventArgs e)
        {


            try
            {

                // Fields are split at ';'. The first field starts after the first 'A', and each
                // later field skips its first character. Example: "A1;x2;t2150;u5000;" yields
                // temperature text 2150 and oxygen text 5000. A ';' must follow the fourth field,
                // otherwise Substring throws.
                int aa1 = recieved_data.IndexOf("A");
                int bb1 = recieved_data.IndexOf(";");
                int cc1 = recieved_data.Length;
                string S1 = recieved_data.Substring(aa1 + 1, (bb1 - 1) - aa1);
                string S2 = recieved_data.Substring(bb1 + 1, cc1 - (bb1 + 1));

                bb1 = S2.IndexOf(";");
                cc1 = S2.Length;
                string S3 = S2.Substring(1, bb1 - 1);
                string S4 = S2.Substring(bb1 + 1, cc1 - (bb1 + 1));

                bb1 = S4.IndexOf(";");
                cc1 = S4.Length;
                string S5 = S4.Substring(1, bb1 - 1);
                // Temperature arrives in hundredths of a degree, so 2150 becomes 21.50. The offset
                // is added before the running average in the shared object.
                T = double.Parse(S5, CultureInfo.InvariantCulture);
                T = T / 100.0;
                T += mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);


                string S7 = S4.Substring(bb1 + 1, cc1 - (bb1 + 1));
                bb1 = S7.IndexOf(";");
                cc1 = S7.Length;
                string S8 = S7.Substring(1, bb1 - 1);
                // The raw oxygen value is also in hundredths: 5000 becomes 50.00.
                double U2 = double.Parse(S8, CultureInfo.InvariantCulture);
                U2 = U2 / 100;

                double P_min = 0.0;
                double P_max = 100.0;
                double O2_min = 0.0;
                double O2_max = 20.95;


                // Maps 0..100 linearly onto 0..20.95, so U2 = 50.00 gives 10.475 %.
                O2 = Calculate(U2, P_min, P_max, O2_min, O2_max);

                // A liquid measurement uses a factor that depends on temperature and salinity;
                // everything else uses a formula in temperature and pressure. Both formulas scale
                // U2, not the percent value O2.
                if (StartMEASDOWN)
                {
                    // T_vd is the reciprocal of the absolute temperature. A_vd and B_vd are
                    // polynomials in T_vd, and Salinity enters the exponent multiplied by B_vd.
                    double T_vd = 1.0 / (T + 273.15);
                    double A_vd = -8.6219495E+11 * Math.Pow(T_vd, 4.0) + 1.2438E+10 * Math.Pow(T_vd, 3.0) - 6.6423077E+7 * Math.Pow(T_vd, 2.0) + 157570.1 * T_vd - 139.344;
                    double B_vd = 2140.7 * Math.Pow(T_vd, 2.0) - 10.754 * T_vd + 0.017674;
                    double vd = 0.01 * Math.Exp(A_vd - Salinity * B_vd);
                    O2mgl = U2 * vd;
                }
                else
                {
                    // Pressure p is reduced by a term that depends only on temperature and is then
                    // divided by 1013, so each pressure update from DoUpdate2 shifts this value.
                    O2mgl = (p - Math.Exp(52.57 - 6690.9 / (273.15 + T) - 4.681 * Math.Log(273.15 + T))) / 1013.0 * U2 / 100.0 * 0.2095 * (48.998 - 1.335 * T + 0.02755 * Math.Pow(T, 2.0) - 0.000322 * Math.Pow(T, 3.0) + 1.598E-06 * Math.Pow(T, 4.0)) * 32.0 / 22.414;
                }

                // Rounding comes before the range check and before storing, so the stability test
                // compares rounded values. With 2 decimals, 10.474 and 10.471 both become 10.47
                // and count as equal.
                O2 = Math.Round(O2, mc.Decimal_places);

                //preverja connnection senzorja
                if (O2 > 100)
                {
                    // A percent value above 100 stops polling, discards the port buffers, tells
                    // the user and closes the form. The Closing handler then unsubscribes and
                    // returns to mc.f2.
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();
                    if (mc.Language == "SLO")
                        MessageBox.Show("Meritev O2 je izven veljavnega območja : " + O2.ToString("F" + mc.Decimal_places) + " %\nPriključite senzor ali izvedite umerjanje senzorja!", "O2 conentration",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " + O2.ToString("F" + mc.Decimal_places) + " %\nBitte Sensor anschließen oder Sensor einstellen!", "O2 conentration",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("O2 measurement is out of valid range : " + O2.ToString("F" + mc.Decimal_places) + " %\nPlease connect sensor or perform sensor adjustment!", "O2 conentration",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.Close();
                }

                O2mgl = Math.Round(O2mgl, 3);

                // The live line shows both units whatever units1 and units2 are. The pressure is
                // shown without decimals.
                labelO2.Text = "O2:" + (O2).ToString("F" + mc.Decimal_places) + " % O2:" + string.Format(CultureInfo.CurrentCulture, "{0:0.000}", O2mgl) + " mg/l";
                labelT.Text = "T:" + string.Format(CultureInfo.CurrentCulture, "{0:0.0}", T) + "°C  p:" + string.Format("{0:0}", p) + "mBar";


                // Zaježitev meritev ob pritistku gumba         
                if (StartMEASUP == true || StartMEASDOWN == true)
                {
                    // Counts every reading of the running measurement, for the 26-reading limit
                    // below.
                    MeasCount++;
                    if (AverageCheck == true)
                    {
                        if (StartMEASUP)
                        {
                            // The stored value follows the product's headspace units: percent when
                            // units1 is "%", mg/l otherwise. The same slot is overwritten on every
                            // reading, so the vial keeps the last one.
                            if (units1 == "%")
                            {
                                ConcO2UP[counter] = O2;
                            }
                            else
                            {
                                ConcO2UP[counter] = O2mgl;
                            }
                            // Puts the value into the ring and compares all four slots with it.
                            // AverageOK is true only while the last four writes are equal.
                            averageO2[averagecont] = ConcO2UP[counter];
                            ConcT[counter] = T;

                            if (ConcO2UP[counter] < minValueO2)
                            {
                                minValueO2 = ConcO2UP[counter];
                            }
                            if (averageO2[0] == ConcO2UP[counter] && averageO2[1] == ConcO2UP[counter] &&
                                averageO2[2] == ConcO2UP[counter] && averageO2[3] == ConcO2UP[counter])
                            {
                                AverageOK = true;
                            }
                            else AverageOK = false;
                            if (mc.Language == "SLO")
                                labelStatus.Text = "Meritve v viali " + (counter + 1).ToString() + " se izvajajo v zraku";
                            else if (mc.Language == "GER")
                                labelStatus.Text = "Messungen in der vial " + (counter + 1).ToString() + " werden im Headspace durchgeführt";
                            else
                                labelStatus.Text = "Measurements in vial " + (counter + 1).ToString() + " are performed in headspace";
                        }

                        else if (StartMEASDOWN)
                        {
                            // Mirrors the headspace branch using units2 and ConcO2DOWN. It shares
                            // averageO2, averagecont and ConcT with the headspace branch.
                            if (units2 == "%")
                            {
                                ConcO2DOWN[counter] = O2;
                            }
                            else
                            {
                                ConcO2DOWN[counter] = O2mgl;
                            }
                            averageO2[averagecont] = ConcO2DOWN[counter];
                            ConcT[counter] = T;

                            if (ConcO2DOWN[counter] < minValueO2)
                            {
                                minValueO2 = ConcO2DOWN[counter];
                            }
                            if (averageO2[0] == ConcO2DOWN[counter] && averageO2[1] == ConcO2DOWN[counter] &&
                                averageO2[2] == ConcO2DOWN[counter] && averageO2[3] == ConcO2DOWN[counter])
                            {
                                AverageOK = true;
                            }
                            else AverageOK = false;
                            if (mc.Language == "SLO")
                                labelStatus.Text = "Meritve v viali " + (counter + 1).ToString() + "  se izvajajo v snovi";
                            else if (mc.Language == "GER")
                                labelStatus.Text = "Messungen in der vial " + (counter + 1).ToString() + " werden in Flüssigkeit durchgeführt";
                            else
                                labelStatus.Text = "Measurements in vial " + (counter + 1).ToString() + "  are performed in liquid";
                        }
                        // Advances the ring index in the order 0, 1, 2, 3, 0.
                        if (averagecont == 3)
                        {
                            averagecont = 0;
                        }
                        else averagecont++;
                    }
                    // While the reading is not yet stable, the current value is shown live in its
                    // criteria colour. The final display is set in the end block below.
                    if (AverageOK == false)
                    {
                        if (StartMEASUP)
                        {
                            if (units1 == "%")
                            {
                                // One decimal for percent and three otherwise, right-aligned in
                                // five characters, so 3.14159 shows as "  3.1".
                                labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                                labelO2A.Text = String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                            }
                            else
                            {
                                labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;
                                labelO2A.Text = String.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;
                            }
                            //barvanje meritev pod in nad kriterijem MEŘENÍ
                            if (ConcO2UP[counter] >= CritUpR)
                            {
                                // The red limit is checked first. With R 5 and Y 3, a value of 4.0
                                // shows orange and 5.0 shows red.
                                labelO2A.ForeColor = System.Drawing.Color.Red;
                            }
                            else if (ConcO2UP[counter] >= CritUpY)
                            {
                                labelO2A.ForeColor = System.Drawing.Color.Orange;
                            }
                            else
                            {
                                labelO2A.ForeColor = System.Drawing.Color.Green;
                            }


                        }
                        else if (StartMEASDOWN)
                        {
                            if (units2 == "%")
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                            }
                            else
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = String.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                            }
                            //barvanje meritev pod in nad kriterijem MEŘENÍ
                            if (ConcO2DOWN[counter] >= CritDownR)
                            {
                                // Liquid values use dark red and dark orange, with the same order
                                // of checks against CritDownR and CritDownY.
                                labelO2sub.ForeColor = System.Drawing.Color.DarkRed;
                            }
                            else if (ConcO2DOWN[counter] >= CritDownY)
                            {
                                labelO2sub.ForeColor = System.Drawing.Color.DarkOrange;
                            }
                            else
                            {
                                labelO2sub.ForeColor = System.Drawing.Color.Green;
                            }
                        }
                    }
                    // Ends the measurement on a stable run or on the 26th reading.
                    if (MeasCount > 25 || AverageOK)
                    {
                        // The counters rise once per finished measurement, headspace or liquid. A
                        // new background thread saves them and reads the fields when it runs.
                        CounterSensor++;
                        CounterTotal++;
                        Thread SaveCount = new Thread(new ThreadStart(SaveCounter));
                        SaveCount.IsBackground = true;
                        SaveCount.Start();


                        // Slovenian and English both write the English report; only German has its
                        // own layout. The report starts once this update has computed the averages.
                        if (mc.Language == "SLO")
                        {
                            // Thread.Start is posted with BeginInvoke, so it runs after this
                            // handler returns. IsBackground lets the process end without waiting
                            // for the thread.
                            Thread Save = new Thread(new ThreadStart(SaveToFileANG));
                            Save.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(Save.Start));
                        }
                        else if (mc.Language == "GER")
                        {
                            Thread Save = new Thread(new ThreadStart(SaveToFileGER));
                            Save.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(Save.Start));
                        }
                        else
                        {
                            Thread Save = new Thread(new ThreadStart(SaveToFileANG));
                            Save.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(Save.Start));
                        }

                        // Sets three ring slots to values that differ from one another. Readings
                        // from this measurement then cannot complete a run of four equal values by
                        // themselves at the start of the next measurement.
                        averageO2[0] = 14.0;
                        averageO2[1] = 127.0;
                        averageO2[2] = 155.0;
                        AverageCheck = false;
                        AverageOK = false;
                        // Re-enables the vial picture and both buttons so the user can pick the
                        // other area or the next vial.
                        this.UIThread(() => { panel1.Enabled = true; });
                        buttonStart.Enabled = true;
                        buttonBack.Enabled = true;


                        // Averages all vials 0 to counter, so vials not yet measured in this area
                        // count as 0.0. With values 1.0, 2.0 and 3.0 at counter 2, the average is
                        // 2.0.
                        double AverageO2 = 0.0;
                        if (StartMEASUP)
                        {

                            for (int i = 0; i < counter + 1; i++)
                            {
                                AverageO2 = AverageO2 + ConcO2UP[i];
                            }

                            AverageO2UP = AverageO2 / (counter + 1);

                            // Final display of the stored value and the average. The background of
                            // the tapped area takes the colour of the value's criteria band.
                            if (units1 == "%")
                            {
                                labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                                labelO2A.Text = String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                                labelO2Avg1.Text = String.Format("{0,5:0.0}", AverageO2UP) + " " + units1;
                            }
                            else
                            {
                                labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;
                                labelO2A.Text = String.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;
                                labelO2Avg1.Text = String.Format("{0,5:0.000}", AverageO2UP) + " " + units1;
                            }
                            //barvanje meritev pod in nad kriterijem MEŘENÍ
                            if (ConcO2UP[counter] >= CritUpR)
                            {
                                labelO2A.ForeColor = System.Drawing.Color.Red;
                                labelO2UP.BackColor = Color.Red;
                            }
                            else if (ConcO2UP[counter] >= CritUpY)
                            {
                                labelO2A.ForeColor = System.Drawing.Color.Orange;
                                labelO2UP.BackColor = Color.Orange;
                            }
                            else
                            {
                                // A passing headspace value shows light green here, while the
                                // liquid end block uses green.
                                labelO2A.ForeColor = System.Drawing.Color.LightGreen;
                                labelO2UP.BackColor = Color.LightGreen;

                            }
                            // The average is coloured separately against the same headspace
                            // limits.
                            if (AverageO2UP >= CritUpR)
                            {
                                labelO2Avg1.ForeColor = System.Drawing.Color.Red;
                            }
                            else if (AverageO2UP >= CritUpY)
                            {
                                labelO2Avg1.ForeColor = System.Drawing.Color.Orange;
                            }
                            else
                            {
                                labelO2Avg1.ForeColor = System.Drawing.Color.LightGreen;
                            }

                            if (mc.Language == "SLO")
                            {
                                labelStatus.Text = "Meritve v viali " + (counter + 1).ToString() + " v zraku so končane";
                            }
                            else if (mc.Language == "GER")
                            {
                                labelStatus.Text = "Messungen in der vial " + (counter + 1).ToString() + " im Headspace sind fertig";
                            }
                            else
                            {
                                labelStatus.Text = "Measurements in vial " + (counter + 1).ToString() + " in headspace are finished";
                            }

                        }



                        else if (StartMEASDOWN)
                        {
                            // Same averaging over ConcO2DOWN for the liquid side.
                            for (int i = 0; i < counter + 1; i++)
                            {
                                AverageO2 = AverageO2 + ConcO2DOWN[i];
                            }
                            AverageO2DOWN = AverageO2 / (counter + 1);

                            if (units2 == "%")
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2Avg2.Text = String.Format("{0,5:0.0}", AverageO2DOWN) + " " + units2;
                            }
                            else
                            {
                                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2sub.Text = String.Format("{0,5:0.000}", ConcO2DOWN[counter]) + " " + units2;
                                labelO2Avg2.Text = String.Format("{0,5:0.000}", AverageO2DOWN) + " " + units2;
                            }
                            //barvanje meritev pod in nad kriterijem MEŘENÍ
                            if (ConcO2DOWN[counter] >= CritDownR)
                            {
                                labelO2sub.ForeColor = System.Drawing.Color.DarkRed;
                                labelO2DOWN.BackColor = Color.DarkRed;
                            }
                            else if (ConcO2DOWN[counter] >= CritDownY)
                            {
                                labelO2sub.ForeColor = System.Drawing.Color.DarkOrange;
                                labelO2DOWN.BackColor = Color.DarkOrange;
                            }
                            else
                            {
                                labelO2sub.ForeColor = System.Drawing.Color.Green;
                                labelO2DOWN.BackColor = Color.Green;
                            }
                            if (AverageO2DOWN >= CritDownR)
                            {
                                labelO2Avg2.ForeColor = System.Drawing.Color.Red;
                            }
                            else if (AverageO2DOWN >= CritDownY)
                            {
                                labelO2Avg2.ForeColor = System.Drawing.Color.Orange;
                            }
                            else
                            {
                                labelO2Avg2.ForeColor = System.Drawing.Color.LightGreen;
                            }


                            if (mc.Language == "SLO")
                            {
                                labelStatus.Text = "Meritve v viali " + (counter + 1).ToString() + " v snovi so končane";
                            }
                            else if (mc.Language == "GER")
                            {
                                labelStatus.Text = "Messungen in der vial " + (counter + 1).ToString() + " in Flüssigkeit sind fertig";
                            }
                            else
                            {
                                labelStatus.Text = "Measurements in vial " + (counter + 1).ToString() + " in liquid are finished";
                            }

                        }
                        // Clearing both flags stops readings from being stored until the next tap.
                        // AverageCheck was already cleared above.
                        StartMEASUP = false;
                        StartMEASDOWN = false;
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Same hand-off as Incoming2, for the Serial3 line, which DoUpdate2 processes.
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
        /// <summary>
        /// Reads the pressure from characters 3 to 6 of the line and a battery value from
        /// characters 8 to 11, both parsed in the current culture. A short or malformed line throws
        /// and is ignored. The previous pressure stays unless only the battery part fails.
        /// </summary>
        private void DoUpdate2(object s, System.EventArgs e)
        {
            try
            {
                p = double.Parse(recieved_data2.Substring(3, 4));
                p += mc.PressureOffset;
                // BateryGrader turns the number into an icon index for BatterySwitcher.
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Straight line through (x0, y0) and (x1, y1), evaluated at income: slope (y1 − y0)/(x1 −
        /// x0) times income, plus the intercept y0 − slope·x0. Equal x0 and x1 give infinity or
        /// NaN, not an exception, because the arithmetic is double.
        /// </summary>
        private double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            return (((y1 - y0) / (x1 - x0)) * income) + (y0 - ((y1 - y0) / (x1 - x0) * x0));

        }
        /// <summary>
        /// For Status 1 to 5, shows exactly one of the four level icons or the charging icon. Any
        /// other value leaves the icons unchanged.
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


        /// <summary>
        /// Opens the numeric keyboard and, for a code shorter than 12 characters, looks it up in
        /// the vials database. Focus moves to buttonStart before the dialog, so the box does not
        /// keep focus and a later tap raises GotFocus again. A longer code or a cancelled dialog
        /// changes nothing.
        /// </summary>
        private void textBoxSifra_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            IntKB intKB1 = new IntKB();
            intKB1.MyParentForm = this;
            buttonStart.Focus();
            if (intKB1.ShowDialog() == DialogResult.OK)//pritisnil je OK iz Input keyboard-a
            {
                if (intKB1.UserName.Length < 12)
                {
                    textBoxSifra.Text = intKB1.UserName;
                    try
                    {
                        FileStream fsRead = new FileStream(@"\Flash Disk\AutoRun\VialsBase.txt", System.IO.FileMode.Open,
                               System.IO.FileAccess.ReadWrite, FileShare.Read);
                        StreamReader srRead = new StreamReader(fsRead);
                        if (mc.Language == "SLO")
                            labelStatus.Text = "Iščem šifro v Bazi";
                        else if (mc.Language == "GER")
                            labelStatus.Text = "Suche nach Code in der Datenbank";
                        else
                            labelStatus.Text = "Searching code in the database";
                        string lbl3 = null;
                        int n = 0;
                        // Records are eight lines long, and a code is matched only on lines whose
                        // index n is a multiple of 8. n++ counts every line this loop reads, and n
                        // += 7 covers the seven lines read inside a match. If a code occurs twice,
                        // the later record overwrites the earlier one.
                        while (!srRead.EndOfStream)
                        {
                            string lbl = srRead.ReadLine();
                            if (n++ % 8 == 0 && lbl == textBoxSifra.Text)
                            {
                                n += 7;
                                string lbl2 = srRead.ReadLine();
                                lbl3 = lbl2;
                                textBoxNaziv.Text = lbl3;
                                //kriteriji za viale
                                lbl2 = srRead.ReadLine();
                                // Criteria lines have the form "red;yellow" with a decimal point,
                                // so "5.0;3.0" gives CritUpR 5.0 and CritUpY 3.0. A line without
                                // ';' makes Substring throw, which ends in the not-found message
                                // below.
                                int ii = lbl2.IndexOf(';');
                                int jj = lbl2.Length;
                                this.CritUpR = double.Parse(lbl2.Substring(0, ii), CultureInfo.InvariantCulture);
                                textBoxKritVialAir1.Text = lbl2.Substring(0, ii);
                                this.CritUpY = double.Parse(lbl2.Substring(ii + 1, jj - ii - 1), CultureInfo.InvariantCulture);
                                textBoxKritVialAir2.Text = lbl2.Substring(ii + 1, jj - ii - 1);
                                //kriteriji za serije
                                lbl2 = srRead.ReadLine();
                                ii = lbl2.IndexOf(';');
                                jj = lbl2.Length;
                                this.CritDownR = double.Parse(lbl2.Substring(0, ii), CultureInfo.InvariantCulture);
                                textBoxKritVialSub1.Text = lbl2.Substring(0, ii);
                                this.CritDownY = double.Parse(lbl2.Substring(ii + 1, jj - ii - 1), CultureInfo.InvariantCulture);
                                textBoxKritVialSub2.Text = lbl2.Substring(ii + 1, jj - ii - 1);
                                //enote unit-ov
                                lbl2 = srRead.ReadLine();
                                ii = lbl2.IndexOf(';');
                                jj = lbl2.Length;
                                // The units line has the form "headspace;liquid", e.g. "%;mg/l".
                                // Each unit also fills two caption labels.
                                this.units1 = lbl2.Substring(0, ii);
                                labelUnits11.Text = units1;
                                labelUnits12.Text = units1;
                                this.units2 = lbl2.Substring(ii + 1, jj - ii - 1);
                                labelUnits21.Text = units2;
                                labelUnits22.Text = units2;

                                lbl2 = srRead.ReadLine();
                                ii = lbl2.IndexOf(';');
                                jj = lbl2.Length;

                                //Salinity
                                lbl2 = srRead.ReadLine();
                                // Salinity is a plain number with a decimal point.
                                textBoxSalinity.Text = lbl2;
                                Salinity = double.Parse(lbl2, CultureInfo.InvariantCulture);

                                lbl2 = srRead.ReadLine();
                                // Only the exact text ON switches on the criteria section of the
                                // report.
                                if (lbl2 == "ON")
                                {
                                    Criteria_ON_OFF = true;
                                }
                                else
                                {
                                    Criteria_ON_OFF = false;
                                }
                                if (mc.Language == "SLO")
                                    labelStatus.Text = "Končni Izdelek najden!";
                                else if (mc.Language == "GER")
                                    labelStatus.Text = "Endgültige Produktsuche abgeschlossen";
                                else
                                    labelStatus.Text = "Final product search completed";
                                // Combines the control number entered so far with the code. Before
                                // a control number exists, the name starts with a bare dash,
                                // because a null string concatenates as empty.
                                textBoxFileName.Text = KontrolnaST + "-" + textBoxSifra.Text + ".txt";
                                filename = KontrolnaST + "-" + textBoxSifra.Text;

                                if (mc.Language == "SLO")
                                    buttonStart.Text = "Start";
                                else if (mc.Language == "GER")
                                    buttonStart.Text = "Start";
                                else
                                    buttonStart.Text = "Start";
                            }
                        }
                        srRead.Close();
                        fsRead.Close();
                        // No matching record: clear the fields and throw, so the catch shows the
                        // same message as for a read or parse failure. A failure partway through a
                        // record can leave some fields filled.
                        if (lbl3 == null)
                        {
                            buttonStart.Focus();
                            textBoxSifra.Text = "";
                            textBoxNaziv.Text = "";
                            textBoxKritVialAir1.Text = "";
                            textBoxKritVialAir2.Text = "";
                            textBoxKritVialSub1.Text = "";
                            textBoxKritVialSub2.Text = "";
                            textBoxSalinity.Text = "";
                            throw new ArgumentOutOfRangeException();
                        }
                    }
                    catch (Exception)
                    {
                        if (mc.Language == "SLO")
                        {
                            labelStatus.Text = "Vnseite novo šifro!";
                            MessageBox.Show("Pod to šifro ni izdelka!\n Prosimo vnesi novo šifro končnega produkta", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                        else if (mc.Language == "GER")
                        {
                            labelStatus.Text = "Insert a new Final Product code!";
                            MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nBitte geben Sie den neuen Endproduktcode ein", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            labelStatus.Text = "Insert a new Final Product code!";
                            MessageBox.Show("Under this code can not find the product!\nPlease enter the new Final Product code", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }

                    }
                }
            }
            else
            {
                intKB1.Close();
            }

        }

        /// <summary>
        /// Opens the text keyboard for the control number. Afterwards it rebuilds the file name
        /// from the control number and the current code, even when the dialog is cancelled.
        /// </summary>
        private void textBoxKontrolnaSt_GotFocus(object sender, System.EventArgs e)
        {

            mc.UserAction();
            CharsKB charsKB = new CharsKB();
            charsKB.MyParentForm2 = this;
            buttonStart.Focus();
            if (charsKB.ShowDialog() == DialogResult.OK)//pritisnil je OK iz Input keyboard-a
            {
                // 1 to 37 characters are accepted; anything else shows the retry message and keeps
                // the previous control number.
                if (charsKB.UserName2.Length < 38 && charsKB.UserName2 != "")
                {
                    KontrolnaST = charsKB.UserName2;
                    textBoxKontrolnaSt.Text = KontrolnaST;
                }
                else
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Poikusite ponovno", "Napaka vnosa", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Versuch es noch einmal", "Eingabe Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Try again", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            // Example: control number L7 and code 123 give L7-123.txt.
            textBoxFileName.Text = KontrolnaST + "-" + textBoxSifra.Text + ".txt";
            filename = KontrolnaST + "-" + textBoxSifra.Text;

            // If that report already exists, a -dd-MM-yyyy-HH-mm stamp is appended (month first
            // for USA) so the run writes to a different file. Two stamps within the same minute
            // produce the same name.
            if (FileExist(filename + ".txt"))
            {
                string DateAndTime = string.Empty;
                if (mc.Language == "USA")
                    DateAndTime = DateTime.Now.ToString("-MM-dd-yyyy-HH-mm");
                else
                    DateAndTime = DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");
                textBoxFileName.Text = filename + DateAndTime + ".txt";
                filename = filename + DateAndTime;
                if (mc.Language == "SLO")
                    MessageBox.Show("Te meritve so bile zaključne!\nNovo ime datoteke je: " + filename + ".txt",
                        "Zaključene meritve!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Diese Messungen wurden beendet!\nNeuer Dateiname ist: " + filename + ".txt",
                        "Abgeschlossene Messungen!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("These measurements were finished!\nNew file name is: " + filename + ".txt",
                        "Completed measurements!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Looks only in the report folder on the storage card; FileName must include the
        /// extension.
        /// </summary>
        public bool FileExist(string FileName)
        {

            FileInfo fileInf = new FileInfo(@"\Storage Card\ECHO\BlistO2data\Txt\" + FileName);

            if (fileInf.Exists == false)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// On each tick (1000 ms, set in InitializeComponent) it sends the data request on sp2;
        /// replies come back through the serial events.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mc.sp2.SerialCmdSend2("data");
        }

        /// <summary>
        /// Runs on a background thread after each finished measurement. It writes the sensor count,
        /// the total count and the report file name, one per line, from the start of the existing
        /// counter file. FileMode.Open does not create a missing file, and that failure is
        /// swallowed.
        /// </summary>
        private void SaveCounter()
        {

            try
            {
                FileStream fsWrite = new FileStream(@"\Flash Disk\AutoRun\Counter.txt", System.IO.FileMode.Open,
                       System.IO.FileAccess.ReadWrite, FileShare.ReadWrite);
                using (StreamWriter writer = new StreamWriter(fsWrite))
                {
                    try
                    {
                        writer.WriteLine(CounterSensor);
                        writer.WriteLine(CounterTotal);
                        // The third line records the report file of the latest measurement.
                        writer.WriteLine(filename);
                    }
                    catch (Exception)
                    { }

                }
                fsWrite.Close();

            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Builds the English report, used for SLO as well as English, in the report folder. It
        /// writes the header and product lines, then a table of vials 0 to counter, then the
        /// averages, user and dates, and the optional criteria. Sifra, naziv and KontrolnaST are
        /// the copies taken at Start, and any failure ends in the message box below.
        /// </summary>
        private void SaveToFileANG()
        {
            try
            {

                // OpenOrCreate writes from the start of the file. Each finished measurement writes
                // the file again with all vials measured so far.
                FileStream fs2 = new FileStream(@"\Storage Card\ECHO\BlistO2data\Txt\" +
                filename + ".txt", System.IO.FileMode.OpenOrCreate);
                StreamReader sr = new StreamReader(fs2);
                StreamWriter sw2 = new StreamWriter(fs2);
                // Clears the first 30 rows so only the eight rows set below are written.
                for (int j = 0; j < 30; j++)
                {
                    dt1[j] = string.Empty;
                }
                try
                {
                    sw2.WriteLine("                   " + mc.Device + " analysis report");
                    sw2.WriteLine("");
                    sw2.WriteLine("Instrument : " + mc.Device + "       Model : " +
                         mc.Model + "       Serial No. : " + mc.SerialNo);
                    sw2.WriteLine("");
                    sw2.WriteLine(mc.Owner);
                    sw2.WriteLine("");

                    // An appendix line that is exactly "/" is skipped.
                    if (mc.ApxVials1 != "/")
                    {
                        sw2.WriteLine(mc.ApxVials1);
                    }
                    if (mc.ApxVials2 != "/")
                    {
                        sw2.WriteLine(mc.ApxVials2);
                    }
                    if (mc.ApxVials3 != "/")
                    {
                        sw2.WriteLine(mc.ApxVials3);
                    }

                    sw2.WriteLine("");
                    sw2.WriteLine("");
                    sw2.WriteLine("TYPE OF MEASUREMENT: Vial measurements");
                    sw2.WriteLine(" ");
                    sw2.WriteLine("FP CODE AND NAME: " + Sifra.ToString() + " " + naziv.ToString());
                    sw2.WriteLine("");
                    sw2.WriteLine("FP CONTROL NUMBER: " + KontrolnaST.ToString());
                    sw2.WriteLine("");
                    sw2.WriteLine("");

                    // Eight table rows, each opened by a bar: vial titles, rule, headspace
                    // caption, headspace value, liquid caption, liquid value, temperature, rule.
                    string pomLn1 = "|";
                    string pomLn2 = "|";
                    string pomLn3 = "|";
                    string pomLn4 = "|";
                    string pomLn5 = "|";
                    string pomLn6 = "|";
                    string pomLn7 = "|";
                    string pomLn8 = "|";

                    // Each vial adds one 16-character column to every row, so a row is 1 + 16 ×
                    // vials long. This holds while each unit string is at most four characters and
                    // each number fits in eight.
                    for (int i = 0; i < counter + 1; i++)
                    {
                        pomLn1 = pomLn1 + " Vial " + string.Format("{0,2:0}", i + 1) + "       |";
                        pomLn2 = pomLn2 + "---------------|";
                        pomLn3 = pomLn3 + "Head.| O2[" + units1.PadLeft(4) + "]|";
                        if (units1 == "%")
                            pomLn4 = pomLn4 + "-----|" + String.Format("{0,8:0.0}", ConcO2UP[i]) + " |";
                        else
                            pomLn4 = pomLn4 + "-----|" + String.Format("{0,8:0.000}", ConcO2UP[i]) + " |";
                        pomLn5 = pomLn5 + "Liq. | O2[" + units2.PadLeft(4) + "]|";
                        if (units2 == "%")
                            pomLn6 = pomLn6 + "-----|" + String.Format("{0,8:0.0}", ConcO2DOWN[i]) + " |";
                        else
                            pomLn6 = pomLn6 + "-----|" + String.Format("{0,8:0.000}", ConcO2DOWN[i]) + " |";
                        pomLn7 = pomLn7 + "T[°C]|" + String.Format("{0,8:0.0}", ConcT[i]) + " |";
                        pomLn8 = pomLn8 + "---------------|";
                    }
                    bool a = false;
                    bool b = false;
                    bool c = false;
                    bool d = false;
                    // Split points: more than 5 vials needs a second block (length > 82; 6 vials
                    // give 97), more than 10 a third, more than 15 a fourth and more than 20 a
                    // fifth. Since a run holds at most 25 vials, five blocks are enough.
                    if (pomLn1.Length > 82)
                    {
                        a = true;
                    }
                    if (pomLn1.Length > 163)
                    {
                        b = true;
                    }
                    if (pomLn1.Length > 244)
                    {
                        c = true;
                    }
                    if (pomLn1.Length > 325)
                    {
                        d = true;
                    }
                    dt1[0] = pomLn1;
                    dt1[1] = pomLn2;
                    dt1[2] = pomLn3;
                    dt1[3] = pomLn4;
                    dt1[4] = pomLn5;
                    dt1[5] = pomLn6;
                    dt1[6] = pomLn7;
                    dt1[7] = pomLn8;
                    // The first block takes characters 0 to 80: the opening bar and five vial
                    // columns.
                    for (int j = 0; j < 30; j++)
                    {
                        if (dt1[j] != string.Empty)
                        {
                            if (a)
                            {
                                sw2.WriteLine(dt1[j].Substring(0, 81));
                            }
                            else
                            {
                                sw2.WriteLine(dt1[j]);
                            }
                        }
                    }
                    if (a)
                    {
                        sw2.WriteLine("");
                        // Later blocks start at 80, 160, 240 and 320, each the closing bar of the
                        // previous block's last column, so every block again begins with a bar. A
                        // block takes 81 characters when another follows it, otherwise the rest of
                        // the row.
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                if (!b)
                                {
                                    sw2.WriteLine(dt1[j].Substring(80, dt1[j].Length - 80));
                                }
                                else
                                {
                                    sw2.WriteLine(dt1[j].Substring(80, 81));
                                }
                            }
                        }
                    }
                    if (b)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                if (!c)
                                {
                                    sw2.WriteLine(dt1[j].Substring(160, dt1[j].Length - 160));
                                }
                                else
                                {
                                    sw2.WriteLine(dt1[j].Substring(160, 81));
                                }
                            }
                        }
                    }
                    if (c)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                if (!d)
                                {
                                    sw2.WriteLine(dt1[j].Substring(240, dt1[j].Length - 240));
                                }
                                else
                                {
                                    sw2.WriteLine(dt1[j].Substring(240, 81));
                                }
                            }
                        }
                    }
                    if (d)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                sw2.WriteLine(dt1[j].Substring(320, dt1[j].Length - 320));
                            }
                        }
                    }
                    sw2.WriteLine("");
                    // Averages use the same decimal rule as the display: one decimal for percent,
                    // three otherwise.
                    if (units1 == "%")
                        sw2.WriteLine("Headspace Average : " + String.Format("{0,4:0.0}", (AverageO2UP)).ToString() + " " + units1);
                    else
                        sw2.WriteLine("Headspace Average : " + String.Format("{0,4:0.000}", (AverageO2UP)).ToString() + " " + units1);
                    if (units2 == "%")
                        sw2.WriteLine("Liquid Average    : " + String.Format("{0,4:0.0}", (AverageO2DOWN)) + " " + units2);
                    else
                        sw2.WriteLine("Liquid Average    : " + String.Format("{0,4:0.000}", (AverageO2DOWN)) + " " + units2);
                    sw2.WriteLine("");
                    sw2.WriteLine("");
                    sw2.WriteLine("Analyzed : " + mc.UserName);
                    // USA gets month-first dates; every other language gets day-first dates.
                    if (mc.Language == "USA")
                        sw2.WriteLine("Analysis date : " + DateTime.Now.ToString("MM/dd/yyyy HH:mm"));
                    else
                        sw2.WriteLine("Analysis date : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    // LastCalibration is empty when the calibration file could not be read.
                    sw2.WriteLine("Last Calibration date : " + LastCalibration);
                    sw2.WriteLine("");
                    // The criteria text gives the yellow value as the allowed level and the red
                    // value as the limit never to be exceeded.
                    if (Criteria_ON_OFF)
                    {
                        sw2.WriteLine("");
                        sw2.WriteLine("CRITERIA: ");
                        sw2.WriteLine("");
                        sw2.WriteLine("Average oxygen concentration in defined measured HEADSPACE in vial may be up to " + CritUpY.ToString() + " " + units1);
                        sw2.WriteLine("and shall never exceed " + CritUpR.ToString() + " " + units1 + ".");
                        sw2.WriteLine("Also average oxygen concentration in defined measured LIQUID in vial may be ");
                        sw2.WriteLine("up to " + CritDownY.ToString() + " " + units2 + " and shall never exceed " + CritDownR.ToString() + " " + units2 + ".");
                        sw2.WriteLine("");
                        sw2.WriteLine("");
                        sw2.WriteLine("Batch adequacy:     YES        NO");
                    }
                    sw2.WriteLine("");
                    // The signature line is written with or without the criteria section.
                    sw2.WriteLine("Signature: _________________________         Date: _________________________");

                }
                catch (FileNotFoundException)
                { }
                finally
                {
                    // The writer is flushed and closed even after an error, and closing it also
                    // closes fs2 underneath.
                    sw2.Flush();
                    sw2.Close();
                }

                sr.Close();
                fs2.Close();

            }
            catch (Exception e1)
            {
                // Shows the exception text from the report thread.
                MessageBox.Show(e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }           
        }
        /// <summary>
        /// German counterpart of SaveToFileANG with German captions. The table layout, block
        /// splitting and averages work the same way, and the analysis date always uses the dotted
        /// day-first form.
        /// </summary>
        private void SaveToFileGER()
        {
            try
            {

                FileStream fs2 = new FileStream(@"\Storage Card\ECHO\BlistO2data\Txt\" +
                filename + ".txt", System.IO.FileMode.OpenOrCreate);
                StreamReader sr = new StreamReader(fs2);
                StreamWriter sw2 = new StreamWriter(fs2);
                for (int j = 0; j < 30; j++)
                {
                    dt1[j] = string.Empty;
                }
                try
                {
                    sw2.WriteLine("                   " + mc.Device + " Analysebericht");
                    sw2.WriteLine("");
                    sw2.WriteLine("Gerät : " + mc.Device + "      Modell : " +
                         mc.Model + "       Serial Nr. : " + mc.SerialNo);
                    sw2.WriteLine("");
                    sw2.WriteLine(mc.Owner);
                    sw2.WriteLine("");
                    if (mc.ApxVials1 != "/")
                    {
                        sw2.WriteLine(mc.ApxVials1);
                    }
                    if (mc.ApxVials2 != "/")
                    {
                        sw2.WriteLine(mc.ApxVials2);
                    }
                    if (mc.ApxVials3 != "/")
                    {
                        sw2.WriteLine(mc.ApxVials3);
                    }

                    sw2.WriteLine("");
                    sw2.WriteLine("");
                    sw2.WriteLine("     Art der Messung : Viale-Messung");
                    sw2.WriteLine(" ");
                    sw2.WriteLine("Produktcode und Name : " + Sifra.ToString() + " " + naziv.ToString());
                    sw2.WriteLine("");
                    sw2.WriteLine("      Kontrollnummer : " + KontrolnaST.ToString());
                    sw2.WriteLine("");
                    sw2.WriteLine("");

                    string pomLn1 = "|";
                    string pomLn2 = "|";
                    string pomLn3 = "|";
                    string pomLn4 = "|";
                    string pomLn5 = "|";
                    string pomLn6 = "|";
                    string pomLn7 = "|";
                    string pomLn8 = "|";

                    for (int i = 0; i < counter + 1; i++)
                    {
                        pomLn1 = pomLn1 + " Vial " + string.Format("{0,2:0}", i + 1) + "       |";
                        pomLn2 = pomLn2 + "---------------|";
                        pomLn3 = pomLn3 + "Head.| O2[" + units1.PadLeft(4) + "]|";
                        if (units1 == "%")
                            pomLn4 = pomLn4 + "-----|" + String.Format("{0,8:0.0}", ConcO2UP[i]) + " |";
                        else
                            pomLn4 = pomLn4 + "-----|" + String.Format("{0,8:0.000}", ConcO2UP[i]) + " |";
                        // "Flü. " keeps the 16-character column, because like "Liq. " it is four
                        // characters plus a space.
                        pomLn5 = pomLn5 + "Flü. | O2[" + units2.PadLeft(4) + "]|";
                        if (units2 == "%")
                            pomLn6 = pomLn6 + "-----|" + String.Format("{0,8:0.0}", ConcO2DOWN[i]) + " |";
                        else
                            pomLn6 = pomLn6 + "-----|" + String.Format("{0,8:0.000}", ConcO2DOWN[i]) + " |";
                        pomLn7 = pomLn7 + "T[°C]|" + String.Format("{0,8:0.0}", ConcT[i]) + " |";
                        pomLn8 = pomLn8 + "---------------|";
                    }
                    bool a = false;
                    bool b = false;
                    bool c = false;
                    bool d = false;
                    if (pomLn1.Length > 82)
                    {
                        a = true;
                    }
                    if (pomLn1.Length > 163)
                    {
                        b = true;
                    }
                    if (pomLn1.Length > 244)
                    {
                        c = true;
                    }
                    if (pomLn1.Length > 325)
                    {
                        d = true;
                    }
                    dt1[0] = pomLn1;
                    dt1[1] = pomLn2;
                    dt1[2] = pomLn3;
                    dt1[3] = pomLn4;
                    dt1[4] = pomLn5;
                    dt1[5] = pomLn6;
                    dt1[6] = pomLn7;
                    dt1[7] = pomLn8;
                    for (int j = 0; j < 30; j++)
                    {
                        if (dt1[j] != string.Empty)
                        {
                            if (a)
                            {
                                sw2.WriteLine(dt1[j].Substring(0, 81));
                            }
                            else
                            {
                                sw2.WriteLine(dt1[j]);
                            }
                        }
                    }
                    if (a)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                if (!b)
                                {
                                    sw2.WriteLine(dt1[j].Substring(80, dt1[j].Length - 80));
                                }
                                else
                                {
                                    sw2.WriteLine(dt1[j].Substring(80, 81));
                                }
                            }
                        }
                    }
                    if (b)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                if (!c)
                                {
                                    sw2.WriteLine(dt1[j].Substring(160, dt1[j].Length - 160));
                                }
                                else
                                {
                                    sw2.WriteLine(dt1[j].Substring(160, 81));
                                }
                            }
                        }
                    }
                    if (c)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                if (!d)
                                {
                                    sw2.WriteLine(dt1[j].Substring(240, dt1[j].Length - 240));
                                }
                                else
                                {
                                    sw2.WriteLine(dt1[j].Substring(240, 81));
                                }
                            }
                        }
                    }
                    if (d)
                    {
                        sw2.WriteLine("");
                        for (int j = 0; j < 30; j++)
                        {
                            if (dt1[j] != string.Empty)
                            {
                                sw2.WriteLine(dt1[j].Substring(320, dt1[j].Length - 320));
                            }
                        }
                    }
                    sw2.WriteLine("");
                    if (units1 == "%")
                    sw2.WriteLine("Headspace-Durchschnitt : " + String.Format("{0,4:0.0}", (AverageO2UP)).ToString() + " " + units1);
                    else
                    sw2.WriteLine("Headspace-Durchschnitt : " + String.Format("{0,4:0.000}", (AverageO2UP)).ToString() + " " + units1);
                    if (units2 == "%")
                        sw2.WriteLine("Flüssiger Durchschnitt : " + String.Format("{0,4:0.0}", (AverageO2DOWN)) + " " + units2);
                    else
                        sw2.WriteLine("Flüssiger Durchschnitt : " + String.Format("{0,4:0.000}", (AverageO2DOWN)) + " " + units2);
                    sw2.WriteLine("");
                    sw2.WriteLine("");
                    sw2.WriteLine("             Analysiert : " + mc.UserName);
                    sw2.WriteLine("           Analysedatum : " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
                    sw2.WriteLine("Letztes Anpassungsdatum : " + LastCalibration);
                    sw2.WriteLine("");
                    if (Criteria_ON_OFF)
                    {
                        sw2.WriteLine("");
                        sw2.WriteLine("KRITERIEN :");
                        sw2.WriteLine("");
                        sw2.WriteLine("Durchschnittliche Sauerstoffkonzentration in definierten Messgasraum in Vial sein kann zu " + CritUpY.ToString() + " " + units1);
                        sw2.WriteLine("und soll niemals überschreiten" + CritUpR.ToString() + " " + units1 + ".");
                        sw2.WriteLine("Auch die durchschnittliche Sauerstoffkonzentration in der definierten gemessenen FLÜSSIGKEIT");
                        sw2.WriteLine("in Vial kann bis zu betragen " + CritDownY.ToString() + " " + units2 + " und soll niemals überschreiten " + CritDownR.ToString() + " " + units2 + ".");
                        sw2.WriteLine("");
                        sw2.WriteLine("");
                        sw2.WriteLine("Batch adequacy:     YES        NO");
                    }
                    sw2.WriteLine("");
                    sw2.WriteLine("Signature: _________________________         Date: _________________________");

                }
                catch (FileNotFoundException)
                { }
                finally
                {
                    sw2.Flush();
                    sw2.Close();
                }

                sr.Close();
                fs2.Close();

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Releases the designer components, then the base form.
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
        /// Acts on the button's current caption, not on a state field. Back returns to the entry
        /// form, Finish shows the print icon if the user may print, and Exit stops polling,
        /// unsubscribes, closes and returns to mc.f2. Any other caption does nothing.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (buttonBack.Text == "Back" || buttonBack.Text == "Nazaj" || buttonBack.Text == "Zurück")
            {
                buttonBack.Visible = false;
                ShowFormular();

                if (mc.Language == "SLO")
                    buttonStart.Text = "Start";
                else if (mc.Language == "GER")
                    buttonStart.Text = "Start";
                else
                    buttonStart.Text = "Start";
            }
            else if (buttonBack.Text == "Finish" || buttonBack.Text == "Končaj" || buttonBack.Text == "Fertig")
            {
                // mc.RightsPrint decides whether the print icon appears.
                pictureBoxPrint.Visible = mc.RightsPrint;
            }
            else if (buttonBack.Text == "Exit" || buttonBack.Text == "Izhod" || buttonBack.Text == "Ausgang")
            {
                timer1.Enabled = false;
                Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
                focus = false;
                // Close raises the Closing handler, which repeats the unsubscription; removing a
                // handler that is not subscribed has no effect.
                this.Close();
                mc.f16 = null;
                mc.f2.Show();
            }
        }

        /// <summary>
        /// First, every TextBox placed directly on the form must be non-empty, including the
        /// disabled ones the product lookup fills. The first empty one shows a message and returns.
        /// Then the caption selects Start or Next.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                {
                    TextBox textbox = control as TextBox;
                    if (textbox.Text == string.Empty)
                    {
                        if (mc.Language == "SLO")
                            MessageBox.Show("Zapolnite vsa vnosna polja!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("Please fill all input fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            if (buttonStart.Text == "Start")
            {
                // If a report with the current name exists, a date and time suffix and a message
                // replace the start; the next press of Start begins with the new name.
                if (FileExist(filename + ".txt"))
                {
                    string DateAndTime = string.Empty;
                    if (mc.Language == "USA")
                        DateAndTime = DateTime.Now.ToString("-MM-dd-yyyy-HH-mm");
                    else
                        DateAndTime = DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");
                    textBoxFileName.Text = filename + DateAndTime + ".txt";
                    filename = filename + DateAndTime;
                    if (mc.Language == "SLO")
                        MessageBox.Show("Te meritve so bile zaključne!\nNovo ime datoteke je: " + filename + ".txt",
                            "Zaključene meritve", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Diese Messungen wurden beendet!\nNeuer Dateiname ist: " + filename + ".txt",
                            "Abgeschlossene Messungen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("These measurements were finished!\nNew file name is: " + filename + ".txt",
                            "Completed measurements", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                }
                else/////_________________merjenje_________
                {
                    // Starting a run switches to the vial view and copies the code, name and
                    // control number for the reports. It then begins at vial 0 and relabels the
                    // button as Next.
                    HideFormular();
                    buttonBack.Visible = true;
                    Sifra = textBoxSifra.Text;
                    naziv = textBoxNaziv.Text;
                    KontrolnaST = textBoxKontrolnaSt.Text;


                    counter = 0;

                    if (mc.Language == "SLO")
                    {
                        labelStatus.Text = "Izberi merilno mesto na viali " + (counter + 1).ToString();
                        buttonStart.Text = "Naprej";
                    }
                    else if (mc.Language == "GER")
                    {
                        labelStatus.Text = "Wählt den Messpunkt auf dem Vial " + (counter + 1).ToString();
                        buttonStart.Text = "Nächster";
                    }
                    else
                    {
                        labelStatus.Text = "Select the measuring point on vial " + (counter + 1).ToString();
                        buttonStart.Text = "Next";
                    }
                    // The print icon stays hidden until Finish is pressed.
                    pictureBoxPrint.Visible = false;

                }

            }
            else if (buttonStart.Text == "Next" || buttonStart.Text == "Naprej" || buttonStart.Text == "Nächster")
            {
                // Moves to the next vial, which PaintAgain shows with its stored values and idle
                // colours. At counter 24 the Next button hides, capping a run at 25 vials, exactly
                // what the report's five blocks can hold.
                counter++;
                panel1.Enabled = true;
                if (mc.Language == "SLO")
                {
                    labelStatus.Text = "Izberi merilno mesto na viali " + (counter + 1).ToString();
                    buttonBack.Text = "Končaj";
                }
                else if (mc.Language == "GER")
                {
                    labelStatus.Text = "Wählt den Messpunkt auf dem Vial " + (counter + 1).ToString();
                    buttonBack.Text = "Fertig";
                }
                else
                {
                    labelStatus.Text = "Select the measuring point on vial " + (counter + 1).ToString();
                    buttonBack.Text = "Finish";
                }
                if (counter == 24)
                {
                    buttonStart.Visible = false;
                }
                pictureBoxPrint.Visible = false;
                PaintAgain();
            }
        }
        /// <summary>
        /// Switches from the entry form to the measurement view. panel1.Refresh forces a paint so
        /// the vial picture is built or refreshed at once.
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
            labelAir.Visible = false;
            labelLine2.Visible = false;
            labelLine3.Visible = false;
            labelLine4.Visible = false;
            labelLine5.Visible = false;
            labelUnits11.Visible = false;
            labelUnits12.Visible = false;
            labelUnits21.Visible = false;
            labelUnits22.Visible = false;
            textBoxSifra.Visible = false;
            textBoxNaziv.Visible = false;
            textBoxKritVialAir1.Visible = false;
            textBoxKritVialAir2.Visible = false;
            textBoxKritVialSub1.Visible = false;
            textBoxKritVialSub2.Visible = false;
            textBoxKontrolnaSt.Visible = false;
            textBoxFileName.Visible = false;
            labelSalinity.Visible = false;
            labelSalinity2.Visible = false;
            textBoxSalinity.Visible = false;

            // panel1 becomes visible here, and its first paint builds the vial picture.
            panel1.Visible = true;
            labelViali.Visible = true;
            labelO2i.Visible = true;
            labelO2A.Visible = true;
            labelO2sub.Visible = true;
            labelO2Avgi.Visible = true;
            labelO2Avg1.Visible = true;
            labelO2Avg2.Visible = true;
            labelValuei.Visible = true;
            labelAveragei.Visible = true;
            labelAir2.Visible = true;
            labelSub2.Visible = true;
            labelO2.Visible = true;
            labelT.Visible = true;
            panel1.Refresh();
        }

        /// <summary>
        /// Reverse of HideFormular; it also hides the print icon.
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
            labelAir.Visible = true;
            labelLine2.Visible = true;
            labelLine3.Visible = true;
            labelLine4.Visible = true;
            labelLine5.Visible = true;
            labelUnits11.Visible = true;
            labelUnits12.Visible = true;
            labelUnits21.Visible = true;
            labelUnits22.Visible = true;
            textBoxSifra.Visible = true;
            textBoxNaziv.Visible = true;
            textBoxKritVialAir1.Visible = true;
            textBoxKritVialAir2.Visible = true;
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
            labelO2A.Visible = false;
            labelO2sub.Visible = false;
            labelO2Avgi.Visible = false;
            labelO2Avg1.Visible = false;
            labelO2Avg2.Visible = false;
            labelValuei.Visible = false;
            labelAveragei.Visible = false;
            labelAir2.Visible = false;
            labelSub2.Visible = false;
            labelO2.Visible = false;
            labelT.Visible = false;
            pictureBoxPrint.Visible = false;
        }

       
        

        /// <summary>
        /// Handles taps on the panel and, through panel1_Paint, on every picture and label inside
        /// it. The mouse position is converted to panel coordinates and tested strictly inside the
        /// label rectangles: headspace covers x 10–141, y 69–150; liquid covers x 10–141, y
        /// 150–293. A tap at (50, 100) starts headspace and one at (50, 200) starts liquid.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // This local p is a Point and hides the pressure field p inside this method.
            Point p = panel1.PointToClient(Control.MousePosition);
            Point d1 = new Point();
            d1.X = labelO2DOWN.Location.X + 131;
            d1.Y = labelO2DOWN.Location.Y + 143;
            Point u1 = new Point();
            u1.X = labelO2UP.Location.X + 131;
            u1.Y = labelO2UP.Location.Y + 81;
            if (p.X > labelO2UP.Location.X && p.Y > labelO2UP.Location.Y && p.X < u1.X && p.Y < u1.Y)
            {
                StartMEASUP = true;
                MeasCount = 0;
                // Zeroes MeasCount, arms storing and disables the panel and both buttons until
                // DoUpdate ends the measurement. The tapped area stays light gray until the result
                // colour replaces it.
                AverageCheck = true;
                panel1.Enabled = false;
                buttonStart.Enabled = false;
                buttonBack.Enabled = false;
                labelO2UP.BackColor = System.Drawing.Color.LightGray;
             }
            else if (p.X > labelO2DOWN.Location.X && p.Y > labelO2DOWN.Location.Y && p.X < d1.X && p.Y < d1.Y)
            {
                StartMEASDOWN = true;
                MeasCount = 0;
                AverageCheck = true;
              
                    panel1.Enabled = false;
                buttonStart.Enabled = false;
                buttonBack.Enabled = false;
                labelO2DOWN.BackColor = System.Drawing.Color.LightGray;
                

            }
            // Any tap, including one outside both areas, turns Back into Finish.
            if (mc.Language == "SLO")
                buttonBack.Text = "Končaj";
            else if (mc.Language == "GER")
                buttonBack.Text = "Fertig";
            else
                buttonBack.Text = "Finish";
        }
        /// <summary>
        /// Resets both area labels for the new vial from its stored values, with one decimal
        /// whatever the units. It also restores the idle white and light blue backgrounds.
        /// </summary>
        private void PaintAgain()
        {
            labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
            labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
            labelO2UP.BackColor = Color.White;
            labelO2DOWN.BackColor = Color.LightBlue;
            
        }
        /// <summary>
        /// The first paint builds the panel. It stacks two 150 × 150 pictures from the image list,
        /// puts the two area labels on top and hooks every child's Click to panel1_Click. Later
        /// paints only rewrite the label texts from the current vial and restore the idle
        /// backgrounds.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (!repaint)
            {
                repaint = true;
                // Fixed to fit the two stacked 150-pixel pictures.
                panel1.Width = 150;
                panel1.Height = 300;
                /// zaznama lokacije merilnih tock
                pictureBoxUP.Name = "pictureBoxUP";
                pictureBoxDOWN.Name = "pictureBoxDOWN";
                labelO2UP.Name = "labelO2UP";
                labelO2DOWN.Name = "labelO2DOWN";
                /// sestavi grafiko za meritev pri zraku
                pictureBoxUP.Location = new Point(0, 0);
                pictureBoxUP.Size = new System.Drawing.Size(150, 150);
                // Image 0 fills the upper (headspace) area and image 1 the lower (liquid) area.
                pictureBoxUP.Image = imageList1.Images[0];// zrak
                pictureBoxDOWN.Location = new System.Drawing.Point(0, 150);
                pictureBoxDOWN.Size = new System.Drawing.Size(150, 150);
                pictureBoxDOWN.Image = imageList1.Images[1]; // medij

                panel1.Controls.Add(pictureBoxUP);
                panel1.Controls.Add(pictureBoxDOWN);

                // X, zrak
                labelO2UP.Location = new Point(10, 69);
                labelO2UP.Font = new System.Drawing.Font("Comic Sans MS", 10, FontStyle.Bold);
                labelO2UP.TextAlign = ContentAlignment.TopCenter;
                labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                labelO2UP.Width = 131;
                labelO2UP.Height = 81;
                labelO2UP.BackColor = Color.White;
                //sestavi tekst za drugo točko Y  (medij) // 150
                labelO2DOWN.Location = new Point(10, 150);
                labelO2DOWN.Font = new System.Drawing.Font("Comic Sans MS", 10, FontStyle.Bold);
                labelO2DOWN.TextAlign = ContentAlignment.TopCenter;
                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                labelO2DOWN.Width = 131;
                labelO2DOWN.Height = 143;
                labelO2DOWN.BackColor = Color.LightBlue;

                panel1.Controls.Add(labelO2UP);
                // BringToFront keeps the labels above the pictures, which were added first.
                labelO2UP.BringToFront();
                panel1.Controls.Add(labelO2DOWN);
                labelO2DOWN.BringToFront();
                // A tap on a picture or label is a tap on the panel at that point.
                foreach (Control c in panel1.Controls)
                    c.Click += panel1_Click;

            }
            else
            {
                labelO2UP.Text = Environment.NewLine + labelAir.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                labelO2DOWN.Text = Environment.NewLine + labelSub.Text + Environment.NewLine + "O2:" + Environment.NewLine + String.Format("{0,5:0.0}", ConcO2DOWN[counter]) + " " + units2;
                labelO2UP.BackColor = Color.White;
                labelO2DOWN.BackColor = Color.LightBlue;
            }
        }

        /// <summary>
        /// Points the shared print file name at the current report, replaces any open print form
        /// with a new one and shows it.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            mc.Printfilename = @"\Storage Card\ECHO\BlistO2data\Txt\" + filename + ".txt";
            if (mc.f11 != null)
            {
                mc.f11.Close();
                mc.f11 = null; 
            }
            mc.f11 = new FormPrint(mc);
            mc.f11.Show();
        }

        /// <summary>
        /// Closing runs the Closing handler, which does the cleanup and shows mc.f2.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            Close();
        }
        /// <summary>
        /// Designer layout for the 798 × 478 client area. Entry fields and measurement labels
        /// overlap, and HideFormular and ShowFormular switch between them. Code alone fills the
        /// disabled name, criteria, salinity and file name boxes. One handler serves both GotFocus
        /// and Activated, and the timer ticks every 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSingleVials));
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.labelSavei = new System.Windows.Forms.Label();
            this.labelLine6 = new System.Windows.Forms.Label();
            this.textBoxKontrolnaSt = new System.Windows.Forms.TextBox();
            this.labelKontrolnaSt = new System.Windows.Forms.Label();
            this.labelLine5 = new System.Windows.Forms.Label();
            this.labelLine4 = new System.Windows.Forms.Label();
            this.textBoxNaziv = new System.Windows.Forms.TextBox();
            this.labelLine3 = new System.Windows.Forms.Label();
            this.labelLine2 = new System.Windows.Forms.Label();
            this.labelSifra = new System.Windows.Forms.Label();
            this.textBoxSifra = new System.Windows.Forms.TextBox();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSub = new System.Windows.Forms.Label();
            this.labelAir = new System.Windows.Forms.Label();
            this.textBoxKritVialSub2 = new System.Windows.Forms.TextBox();
            this.textBoxKritVialSub1 = new System.Windows.Forms.TextBox();
            this.textBoxKritVialAir2 = new System.Windows.Forms.TextBox();
            this.textBoxKritVialAir1 = new System.Windows.Forms.TextBox();
            this.labelKrit4 = new System.Windows.Forms.Label();
            this.labelKrit3 = new System.Windows.Forms.Label();
            this.labelUnits11 = new System.Windows.Forms.Label();
            this.labelUnits12 = new System.Windows.Forms.Label();
            this.labelUnits21 = new System.Windows.Forms.Label();
            this.labelUnits22 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.labelO2A = new System.Windows.Forms.Label();
            this.labelO2i = new System.Windows.Forms.Label();
            this.labelO2sub = new System.Windows.Forms.Label();
            this.labelViali = new System.Windows.Forms.Label();
            this.labelO2Avgi = new System.Windows.Forms.Label();
            this.labelO2Avg2 = new System.Windows.Forms.Label();
            this.labelO2Avg1 = new System.Windows.Forms.Label();
            this.labelValuei = new System.Windows.Forms.Label();
            this.labelAveragei = new System.Windows.Forms.Label();
            this.labelAir2 = new System.Windows.Forms.Label();
            this.labelSub2 = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.labelO2 = new System.Windows.Forms.Label();
            this.labelSalinity2 = new System.Windows.Forms.Label();
            this.textBoxSalinity = new System.Windows.Forms.TextBox();
            this.labelSalinity = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Enabled = false;
            this.textBoxFileName.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxFileName.Location = new System.Drawing.Point(346, 313);
            this.textBoxFileName.MaxLength = 12;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(449, 42);
            this.textBoxFileName.TabIndex = 149;
            // 
            // labelSavei
            // 
            this.labelSavei.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSavei.Location = new System.Drawing.Point(6, 313);
            this.labelSavei.Name = "labelSavei";
            this.labelSavei.Size = new System.Drawing.Size(334, 42);
            this.labelSavei.Text = "Ime datoteke :";
            this.labelSavei.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine6
            // 
            this.labelLine6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine6.Location = new System.Drawing.Point(3, 358);
            this.labelLine6.Name = "labelLine6";
            this.labelLine6.Size = new System.Drawing.Size(792, 4);
            // 
            // textBoxKontrolnaSt
            // 
            this.textBoxKontrolnaSt.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKontrolnaSt.Location = new System.Drawing.Point(346, 261);
            this.textBoxKontrolnaSt.MaxLength = 12;
            this.textBoxKontrolnaSt.Name = "textBoxKontrolnaSt";
            this.textBoxKontrolnaSt.Size = new System.Drawing.Size(202, 42);
            this.textBoxKontrolnaSt.TabIndex = 148;
            this.textBoxKontrolnaSt.GotFocus += new System.EventHandler(this.textBoxKontrolnaSt_GotFocus);
            // 
            // labelKontrolnaSt
            // 
            this.labelKontrolnaSt.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKontrolnaSt.Location = new System.Drawing.Point(6, 261);
            this.labelKontrolnaSt.Name = "labelKontrolnaSt";
            this.labelKontrolnaSt.Size = new System.Drawing.Size(334, 42);
            this.labelKontrolnaSt.Text = "Kontrolna številka KI : ";
            this.labelKontrolnaSt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine5
            // 
            this.labelLine5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine5.Location = new System.Drawing.Point(3, 306);
            this.labelLine5.Name = "labelLine5";
            this.labelLine5.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine4
            // 
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine4.Location = new System.Drawing.Point(3, 254);
            this.labelLine4.Name = "labelLine4";
            this.labelLine4.Size = new System.Drawing.Size(792, 4);
            // 
            // textBoxNaziv
            // 
            this.textBoxNaziv.Enabled = false;
            this.textBoxNaziv.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxNaziv.Location = new System.Drawing.Point(166, 109);
            this.textBoxNaziv.MaxLength = 38;
            this.textBoxNaziv.Name = "textBoxNaziv";
            this.textBoxNaziv.Size = new System.Drawing.Size(617, 42);
            this.textBoxNaziv.TabIndex = 145;
            // 
            // labelLine3
            // 
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine3.Location = new System.Drawing.Point(3, 154);
            this.labelLine3.Name = "labelLine3";
            this.labelLine3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine2.Location = new System.Drawing.Point(3, 102);
            this.labelLine2.Name = "labelLine2";
            this.labelLine2.Size = new System.Drawing.Size(792, 4);
            // 
            // labelSifra
            // 
            this.labelSifra.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSifra.Location = new System.Drawing.Point(3, 57);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(157, 42);
            this.labelSifra.Text = "Šifra KI : ";
            this.labelSifra.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxSifra
            // 
            this.textBoxSifra.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSifra.Location = new System.Drawing.Point(166, 57);
            this.textBoxSifra.MaxLength = 12;
            this.textBoxSifra.Name = "textBoxSifra";
            this.textBoxSifra.Size = new System.Drawing.Size(202, 42);
            this.textBoxSifra.TabIndex = 144;
            this.textBoxSifra.GotFocus += new System.EventHandler(this.textBoxSifra_GotFocus);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine1.Location = new System.Drawing.Point(3, 50);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(111, 14);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(561, 36);
            this.labelStatus.Text = "select measuaurement type";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(0, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 36);
            this.label9.Text = "Status : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.Location = new System.Drawing.Point(3, 109);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(157, 42);
            this.labelNaziv.Text = "Naziv KI : ";
            this.labelNaziv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonBack.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonBack.Location = new System.Drawing.Point(596, 423);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(199, 52);
            this.buttonBack.TabIndex = 197;
            this.buttonBack.Text = "Back";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            //
            // buttonStart
            //
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonStart.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonStart.Location = new System.Drawing.Point(596, 365);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(199, 52);
            this.buttonStart.TabIndex = 196;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(3, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 300);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // labelSub
            // 
            this.labelSub.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelSub.Location = new System.Drawing.Point(492, 158);
            this.labelSub.Name = "labelSub";
            this.labelSub.Size = new System.Drawing.Size(111, 26);
            this.labelSub.Text = "Substance";
            this.labelSub.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelAir
            // 
            this.labelAir.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelAir.Location = new System.Drawing.Point(209, 158);
            this.labelAir.Name = "labelAir";
            this.labelAir.Size = new System.Drawing.Size(114, 26);
            this.labelAir.Text = "Headspace";
            this.labelAir.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxKritVialSub2
            // 
            this.textBoxKritVialSub2.Enabled = false;
            this.textBoxKritVialSub2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialSub2.Location = new System.Drawing.Point(609, 209);
            this.textBoxKritVialSub2.MaxLength = 20;
            this.textBoxKritVialSub2.Name = "textBoxKritVialSub2";
            this.textBoxKritVialSub2.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialSub2.TabIndex = 256;
            // 
            // textBoxKritVialSub1
            // 
            this.textBoxKritVialSub1.Enabled = false;
            this.textBoxKritVialSub1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialSub1.Location = new System.Drawing.Point(609, 161);
            this.textBoxKritVialSub1.MaxLength = 20;
            this.textBoxKritVialSub1.Name = "textBoxKritVialSub1";
            this.textBoxKritVialSub1.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialSub1.TabIndex = 255;
            // 
            // textBoxKritVialAir2
            // 
            this.textBoxKritVialAir2.Enabled = false;
            this.textBoxKritVialAir2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialAir2.Location = new System.Drawing.Point(329, 209);
            this.textBoxKritVialAir2.MaxLength = 20;
            this.textBoxKritVialAir2.Name = "textBoxKritVialAir2";
            this.textBoxKritVialAir2.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialAir2.TabIndex = 254;
            // 
            // textBoxKritVialAir1
            // 
            this.textBoxKritVialAir1.Enabled = false;
            this.textBoxKritVialAir1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialAir1.Location = new System.Drawing.Point(329, 162);
            this.textBoxKritVialAir1.MaxLength = 20;
            this.textBoxKritVialAir1.Name = "textBoxKritVialAir1";
            this.textBoxKritVialAir1.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialAir1.TabIndex = 253;
            // 
            // labelKrit4
            // 
            this.labelKrit4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit4.Location = new System.Drawing.Point(3, 209);
            this.labelKrit4.Name = "labelKrit4";
            this.labelKrit4.Size = new System.Drawing.Size(320, 42);
            this.labelKrit4.Text = "Kriterij rumen :";
            this.labelKrit4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelKrit3
            // 
            this.labelKrit3.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit3.Location = new System.Drawing.Point(3, 161);
            this.labelKrit3.Name = "labelKrit3";
            this.labelKrit3.Size = new System.Drawing.Size(202, 42);
            this.labelKrit3.Text = "Kriterij rdeč : ";
            this.labelKrit3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUnits11
            // 
            this.labelUnits11.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelUnits11.Location = new System.Drawing.Point(442, 177);
            this.labelUnits11.Name = "labelUnits11";
            this.labelUnits11.Size = new System.Drawing.Size(74, 26);
            this.labelUnits11.Text = "Mg/l";
            // 
            // labelUnits12
            // 
            this.labelUnits12.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelUnits12.Location = new System.Drawing.Point(442, 225);
            this.labelUnits12.Name = "labelUnits12";
            this.labelUnits12.Size = new System.Drawing.Size(74, 26);
            this.labelUnits12.Text = "Mg/l";
            // 
            // labelUnits21
            // 
            this.labelUnits21.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelUnits21.Location = new System.Drawing.Point(722, 177);
            this.labelUnits21.Name = "labelUnits21";
            this.labelUnits21.Size = new System.Drawing.Size(73, 26);
            this.labelUnits21.Text = "Mg/l";
            // 
            // labelUnits22
            // 
            this.labelUnits22.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelUnits22.Location = new System.Drawing.Point(722, 225);
            this.labelUnits22.Name = "labelUnits22";
            this.labelUnits22.Size = new System.Drawing.Size(73, 26);
            this.labelUnits22.Text = "Mg/l";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(150, 150);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            // 
            // labelO2A
            // 
            this.labelO2A.Font = new System.Drawing.Font("Tahoma", 35F, System.Drawing.FontStyle.Regular);
            this.labelO2A.ForeColor = System.Drawing.Color.Blue;
            this.labelO2A.Location = new System.Drawing.Point(316, 176);
            this.labelO2A.Name = "labelO2A";
            this.labelO2A.Size = new System.Drawing.Size(245, 59);
            this.labelO2A.Text = "-.-- %";
            // 
            // labelO2i
            // 
            this.labelO2i.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2i.ForeColor = System.Drawing.Color.Blue;
            this.labelO2i.Location = new System.Drawing.Point(316, 56);
            this.labelO2i.Name = "labelO2i";
            this.labelO2i.Size = new System.Drawing.Size(245, 68);
            this.labelO2i.Text = "O2";
            // 
            // labelO2sub
            // 
            this.labelO2sub.Font = new System.Drawing.Font("Tahoma", 35F, System.Drawing.FontStyle.Regular);
            this.labelO2sub.ForeColor = System.Drawing.Color.Blue;
            this.labelO2sub.Location = new System.Drawing.Point(316, 238);
            this.labelO2sub.Name = "labelO2sub";
            this.labelO2sub.Size = new System.Drawing.Size(245, 59);
            this.labelO2sub.Text = "-.-- %";
            // 
            // labelViali
            // 
            this.labelViali.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelViali.ForeColor = System.Drawing.Color.Black;
            this.labelViali.Location = new System.Drawing.Point(173, 56);
            this.labelViali.Name = "labelViali";
            this.labelViali.Size = new System.Drawing.Size(143, 68);
            this.labelViali.Text = "Vial :";
            // 
            // labelO2Avgi
            // 
            this.labelO2Avgi.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2Avgi.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2Avgi.Location = new System.Drawing.Point(559, 56);
            this.labelO2Avgi.Name = "labelO2Avgi";
            this.labelO2Avgi.Size = new System.Drawing.Size(238, 68);
            this.labelO2Avgi.Text = "O2[vial]";
            // 
            // labelO2Avg2
            // 
            this.labelO2Avg2.Font = new System.Drawing.Font("Tahoma", 35F, System.Drawing.FontStyle.Regular);
            this.labelO2Avg2.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2Avg2.Location = new System.Drawing.Point(559, 240);
            this.labelO2Avg2.Name = "labelO2Avg2";
            this.labelO2Avg2.Size = new System.Drawing.Size(239, 59);
            this.labelO2Avg2.Text = "-.-- %";
            // 
            // labelO2Avg1
            // 
            this.labelO2Avg1.Font = new System.Drawing.Font("Tahoma", 35F, System.Drawing.FontStyle.Regular);
            this.labelO2Avg1.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2Avg1.Location = new System.Drawing.Point(559, 176);
            this.labelO2Avg1.Name = "labelO2Avg1";
            this.labelO2Avg1.Size = new System.Drawing.Size(238, 59);
            this.labelO2Avg1.Text = "-.-- %";
            // 
            // labelValuei
            // 
            this.labelValuei.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular);
            this.labelValuei.ForeColor = System.Drawing.Color.Blue;
            this.labelValuei.Location = new System.Drawing.Point(316, 126);
            this.labelValuei.Name = "labelValuei";
            this.labelValuei.Size = new System.Drawing.Size(245, 47);
            this.labelValuei.Text = " Current";
            // 
            // labelAveragei
            // 
            this.labelAveragei.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular);
            this.labelAveragei.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelAveragei.Location = new System.Drawing.Point(559, 126);
            this.labelAveragei.Name = "labelAveragei";
            this.labelAveragei.Size = new System.Drawing.Size(238, 47);
            this.labelAveragei.Text = " Povprečje";
            // 
            // labelAir2
            // 
            this.labelAir2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelAir2.ForeColor = System.Drawing.Color.Black;
            this.labelAir2.Location = new System.Drawing.Point(156, 193);
            this.labelAir2.Name = "labelAir2";
            this.labelAir2.Size = new System.Drawing.Size(160, 42);
            this.labelAir2.Text = "Headspace :";
            this.labelAir2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSub2
            // 
            this.labelSub2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelSub2.ForeColor = System.Drawing.Color.Black;
            this.labelSub2.Location = new System.Drawing.Point(156, 257);
            this.labelSub2.Name = "labelSub2";
            this.labelSub2.Size = new System.Drawing.Size(160, 42);
            this.labelSub2.Text = "substance :";
            this.labelSub2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelT
            // 
            this.labelT.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.labelT.Location = new System.Drawing.Point(6, 423);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(373, 34);
            this.labelT.Text = "T: --.-- °C  p :---.- mBar";
            // 
            // labelO2
            // 
            this.labelO2.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.labelO2.ForeColor = System.Drawing.Color.Blue;
            this.labelO2.Location = new System.Drawing.Point(6, 365);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new System.Drawing.Size(575, 52);
            this.labelO2.Text = "O2 : --.-- % -.--- mg/l";
            // 
            // labelSalinity2
            // 
            this.labelSalinity2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSalinity2.Location = new System.Drawing.Point(652, 57);
            this.labelSalinity2.Name = "labelSalinity2";
            this.labelSalinity2.Size = new System.Drawing.Size(66, 42);
            this.labelSalinity2.Text = "ppt";
            this.labelSalinity2.Visible = false;
            // 
            // textBoxSalinity
            // 
            this.textBoxSalinity.Enabled = false;
            this.textBoxSalinity.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSalinity.Location = new System.Drawing.Point(567, 57);
            this.textBoxSalinity.MaxLength = 20;
            this.textBoxSalinity.Name = "textBoxSalinity";
            this.textBoxSalinity.Size = new System.Drawing.Size(79, 42);
            this.textBoxSalinity.TabIndex = 303;
            this.textBoxSalinity.Visible = false;
            // 
            // labelSalinity
            // 
            this.labelSalinity.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSalinity.Location = new System.Drawing.Point(374, 57);
            this.labelSalinity.Name = "labelSalinity";
            this.labelSalinity.Size = new System.Drawing.Size(187, 42);
            this.labelSalinity.Text = "KI Salinity :";
            this.labelSalinity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSalinity.Visible = false;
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
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrint.Image")));
            this.pictureBoxPrint.Location = new System.Drawing.Point(538, 423);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(52, 52);
            this.pictureBoxPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // FormSingleVials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBoxPrint);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.labelO2);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.labelSub2);
            this.Controls.Add(this.labelAir2);
            this.Controls.Add(this.labelO2Avgi);
            this.Controls.Add(this.labelViali);
            this.Controls.Add(this.labelO2sub);
            this.Controls.Add(this.labelO2i);
            this.Controls.Add(this.labelUnits22);
            this.Controls.Add(this.labelUnits21);
            this.Controls.Add(this.labelUnits12);
            this.Controls.Add(this.labelUnits11);
            this.Controls.Add(this.labelSub);
            this.Controls.Add(this.labelAir);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBoxKritVialSub2);
            this.Controls.Add(this.textBoxKritVialSub1);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.textBoxKritVialAir2);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.textBoxKritVialAir1);
            this.Controls.Add(this.labelNaziv);
            this.Controls.Add(this.labelKrit4);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.labelKrit3);
            this.Controls.Add(this.labelSavei);
            this.Controls.Add(this.labelLine6);
            this.Controls.Add(this.textBoxKontrolnaSt);
            this.Controls.Add(this.labelKontrolnaSt);
            this.Controls.Add(this.labelLine5);
            this.Controls.Add(this.labelLine4);
            this.Controls.Add(this.textBoxNaziv);
            this.Controls.Add(this.labelLine3);
            this.Controls.Add(this.labelLine2);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.textBoxSifra);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelSalinity);
            this.Controls.Add(this.textBoxSalinity);
            this.Controls.Add(this.labelSalinity2);
            this.Controls.Add(this.labelValuei);
            this.Controls.Add(this.labelAveragei);
            this.Controls.Add(this.labelO2A);
            this.Controls.Add(this.labelO2Avg1);
            this.Controls.Add(this.labelO2Avg2);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSingleVials";
            this.Text = "HandO2 - Single Vials";
            this.GotFocus += new System.EventHandler(this.FormSingleVials_GotFocus);
            this.Activated += new System.EventHandler(this.FormSingleVials_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSingleVials_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSingleVials_MouseMove);
            this.ResumeLayout(false);

        }
    }
}
