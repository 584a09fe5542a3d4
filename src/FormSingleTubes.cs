/*
 * Runs one screen of a handheld oxygen meter that measures tubes one at a time and writes a text
 * report. The operator first enters a product code, which is looked up in a five-line-per-record
 * text database, and a control number; together they form the report file name. Once GotFocus has
 * subscribed to the two serial ports and started the timer, each tick requests a reading on port
 * 2, and DoUpdate parses the reply into O2 %, O2 mg/l and temperature. Port 3 replies supply
 * pressure and battery level. Tapping the tube picture in panel1 starts a measurement for tube
 * index counter; DoUpdate completes it when readings repeat or after 26 readings, then stores and
 * averages the values, colours them by the product criteria, and writes the counter and report
 * files on background threads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Threading;

namespace GASmixingDEVICE
{
    public partial class FormSingleTubes : Form
    {
        /// <summary>
        /// Shared application object; it supplies language, offsets, the port-2 serial object, user
        /// rights and the other forms this screen hides, shows or replaces.
        /// </summary>
        MotherClass mc;
        /// <summary>
        /// Guards the one-time setup in FormSingleTubes_GotFocus. It is reset by Closing and by the
        /// Exit branch of buttonBack_Click.
        /// </summary>
        private bool focus = false;
        /// <summary>
        /// Report name without ".txt", built as control number, "-", product code, and sometimes a
        /// time suffix. SaveCounter, both SaveToFile methods and buttonPrint_Click all use it.
        /// </summary>
        string filename;
        string KontrolnaST;
        /// <summary>
        /// Raw port-2 reply passed from Incoming2 to DoUpdate.
        /// </summary>
        string recieved_data=String.Empty;
        /// <summary>
        /// Raw port-3 reply passed from Incoming3 to DoUpdate2.
        /// </summary>
        string recieved_data2=String.Empty;
        /// <summary>
        /// Set to "%" in GotFocus. Every format and report branch tests it against "%"; any other
        /// value selects three-decimal formatting and the mg/l value.
        /// </summary>
        private string units1;
        private double O2;
        private double T;
        /// <summary>
        /// Pressure used in the mg/l formula. It is 1013 until the first port-3 reply is parsed.
        /// </summary>
        private double p;
        double O2mgl;
        /// <summary>
        /// Red threshold from the database. A value at or above it is shown red.
        /// </summary>
        double CritUpR;
        /// <summary>
        /// Orange threshold. A value below CritUpR but at or above this is orange; anything lower
        /// is green.
        /// </summary>
        double CritUpY;
        string Sifra;
        string naziv;
        /// <summary>
        /// Mean of ConcO2UP[0..counter], recomputed each time a tube completes and printed in the
        /// report.
        /// </summary>
        private double AverageO2UP = 0;

        private double[] ConcO2 = new double[50]; //Aray for storing max 50 measured values
        /// <summary>
        /// Lowest stored tube value seen so far, starting from 25.
        /// </summary>
        double minValueO2 = 25;
        double[] averageO2 = new double[4]; //Array for storing last 4 measured values
        private Rectangle[] kapsule = new Rectangle[50]; //array for storing rectangles if single measurements
        private RectangleF[] concentration = new RectangleF[50]; //if results by blisters used
        private Label[] labelConcO2 = new Label[50];
        /// <summary>
        /// Zero-based index of the tube being measured; it is shown to the user as counter + 1.
        /// </summary>
        int counter;
        int stevecPOnaTakt = 0;
        int stkapsul = 0;
        /// <summary>
        /// Set by a hit on the tube label in panel1_Click and cleared when DoUpdate records the
        /// tube's result.
        /// </summary>
        private bool StartMEASUP = false;
        private bool StartMEASDOWN = false;
        /// <summary>
        /// While true, DoUpdate writes each reading into the four-slot averageO2 ring.
        /// </summary>
        private bool AverageCheck=false;
        /// <summary>
        /// Loaded from the first line of Counter.txt, incremented once per completed tube and
        /// written back by SaveCounter.
        /// </summary>
        private long CounterSensor=0;
        /// <summary>
        /// Loaded from the second line of Counter.txt and handled the same way as CounterSensor.
        /// </summary>
        private long CounterTotal = 0;
        /// <summary>
        /// Number of readings since the tube was tapped. Once it passes 25, the tube is completed
        /// even if readings never settle.
        /// </summary>
        private int MeasCount = 0;

        /// <summary>
        /// Tube value label. panel1_Paint creates it and places it on panel1 over pictureBoxUP the
        /// first time the panel is painted.
        /// </summary>
        private Label labelO2UP = new Label();
        private Label labelO2DOWN = new Label();
        private PictureBox pictureBoxUP = new PictureBox();
        private double[,] ValuesO21 = new double[30, 30];
        private bool repaint = false;
        /// <summary>
        /// Report table rows. The save methods fill only the first four and print every non-empty
        /// one of the first 30.
        /// </summary>
        private String[] dt1 = new String[50];
        /// <summary>
        /// Final value per tube, indexed by counter. Start is hidden at counter 24, so at most 25
        /// slots are used.
        /// </summary>
        private double[] ConcO2UP = new double[50];
        /// <summary>
        /// Write position in the averageO2 ring; it cycles 0, 1, 2, 3, 0.
        /// </summary>
        private int averagecont = 0;
        /// <summary>
        /// True when the last four ring entries match the current reading, which marks the tube as
        /// settled.
        /// </summary>
        private bool AverageOK = false;
        /// <summary>
        /// Date of the last automatic calibration, already formatted for the current language.
        /// </summary>
        private string LastCalibration = String.Empty;
        /// <summary>
        /// Taken from the fifth line of the product record ("ON" gives true). It decides whether
        /// the criteria section is printed.
        /// </summary>
        private bool Criteria_ON_OFF = false;
        public FormSingleTubes(MotherClass mcTemp)
        {
            InitializeComponent();

            this.mc = mcTemp;

            // Focus starts on the Start button; if a text box got it, that box's GotFocus handler
            // would open an on-screen keyboard dialog.
            ActiveControl = buttonStart;
        }

        private void FormSingleTubes_Closing(object sender, CancelEventArgs e)
        {
            // Stops polling and detaches from the static port events so that later serial data no
            // longer reaches this form.
            timer1.Enabled = false;

            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            // Clears the shared reference to this form and shows the screen held in mc.f2 again.
            mc.f18 = null;
            mc.f2.Show();
        }

        /// <summary>
        /// Wired to both GotFocus and Activated. The focus flag makes the body run once per
        /// opening, so the port handlers are added only once and each reply is not processed twice.
        /// </summary>
        private void FormSingleTubes_GotFocus(object sender, EventArgs e)
        {
            if (focus == false)
            {
                 // Records this screen as the one to return to.
                 mc.ContiniueWhereLeft = "tubes";
                //disable batery
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                try
                {
                    // Counter.txt holds the sensor count on its first line and the total count on
                    // its second. A parse failure leaves the previous values (0 on first open). A
                    // missing file jumps to the outer catch, which also skips the calibration
                    // read.
                    FileStream fs = new FileStream(@"\Flash Disk\AutoRun\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    StreamReader sr = new StreamReader(fs);
                    try
                    {
                        CounterSensor = Int64.Parse(sr.ReadLine());
                        CounterTotal = Int64.Parse(sr.ReadLine());

                      
                    }
                    catch (Exception ex)
                    {
                    }
                    sr.Close();
                    fs.Close();



                    FileStream fs1 = new FileStream(@"\Flash Disk\AutoRun\LastAutoCal.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);

                    StreamReader sr1 = new StreamReader(fs1);
                    try
                    {
                        String temp1 = sr1.ReadLine();
                        // The first line of LastAutoCal.txt is skipped; the second must match
                        // "dd/MM/yyyy HH:mm:ss" exactly. It is re-rendered with dots for SLO and
                        // GER, month first for USA, and unchanged otherwise. A failure leaves
                        // LastCalibration empty in the report.
                        DateTime lastcal = DateTime.ParseExact(sr1.ReadLine(), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                        if (mc.Language == "SLO" || mc.Language == "GER")
                            LastCalibration = lastcal.ToString("dd.MM.yyyy HH:mm:ss");
                        else if (mc.Language == "USA")
                            LastCalibration = lastcal.ToString("MM/dd/yyyy HH:mm:ss");
                        else LastCalibration = lastcal.ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    catch (Exception ex) { }
                    sr1.Close();
                    fs1.Close();

                    
                }
                catch (Exception ex) { }

                // Set before the rest of the setup, so any later focus or activation event skips
                // the whole block.
                focus = true;

                // Labels are localised here rather than in the designer. Any language other than
                // SLO or GER gets English.
                if (mc.Language == "SLO")
                {
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    labelKrit1.Text = "Kriterij tube :";
                    labelKrit2.Text = "Kriterij seta tub :";
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    labelKontrolnaSt.Text = "Kontrolna številka KI :";
                    labelSavei.Text = "Ime datoteke :";
                    buttonBack.Text = "Nazaj";
                    labelValuei.Text = " Trenutna";
                    labelAveragei.Text = " Povprečje";
                }
                else if (mc.Language == "GER")
                {
                    labelSifra.Text = "Code :";
                    labelNaziv.Text = "Name :";
                    labelKrit1.Text = "Rohrkriterien :";
                    labelKrit2.Text = "Tube Pack Kriterien  :";
                    labelStatus.Text = "Warten auf die Eingabe des Produktcodes";
                    labelKontrolnaSt.Text = "Kontrollnummer :";
                    labelSavei.Text = "Dateiname :";
                    buttonBack.Text = "Zurück";
                    labelValuei.Text = " Aktuell";
                    labelAveragei.Text = " Durchschnitt";
                }
                else
                {
                    labelSifra.Text = "FP Code :";
                    labelNaziv.Text = "FP Name :";
                    labelKrit1.Text = "Tube criteria :";
                    labelKrit2.Text = "Tube pack criteria :";
                    labelStatus.Text = "Waiting for Final Product code entry";
                    labelKontrolnaSt.Text = "Contol number FP :";
                    labelSavei.Text = "File name :";
                    buttonBack.Text = "Back";
                    labelValuei.Text = " Current";
                    labelAveragei.Text = " Average";
                }
                // These subscriptions are paired with the removals in Closing and in the Exit
                // branch of buttonBack_Click.
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                units1 = "%";
               
                // Shows the data-entry fields and hides the measurement view until Start is
                // pressed.
                ShowFormular();
                p = 1013;

                
                // Each tick triggers one port-2 request, and DoUpdate handles the reply. Polling
                // runs while the entry form is shown as well, so the live O2 and T labels are
                // already current.
                if (timer1.Enabled == false)
                {
                    timer1.Enabled = true;
                }
            }
        }
        private void FormSingleTubes_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards pointer movement to mc.
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Opens the numeric keyboard for the product code. Focus is moved to Start first, so it
        /// does not stay on this text box while the dialog is up.
        /// </summary>
        private void textBoxSifra_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB intkb = new IntKB();
            intkb.MyParentForm = this;
            buttonStart.Focus();

            if (intkb.ShowDialog() == DialogResult.OK)
            {
                // Codes of 12 or more characters are discarded and the box is cleared. A cancelled
                // dialog changes nothing.
                if (intkb.UserName.Length < 12)
                {
                    // TubesBase.txt is read in records of five lines: code, name, "red;orange"
                    // percent criteria, a line that is read and skipped, and an ON/OFF criteria
                    // flag.
                    FileStream fs = new FileStream(@"\Flash Disk\AutoRun\TubesBase.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    StreamReader sr = new StreamReader(fs);

                    try
                    {
                        Sifra = intkb.UserName;
                        textBoxSifra.Text = Sifra;
                        if (mc.Language == "SLO")
                            labelStatus.Text = "Iščem šifro v Bazi";
                        else if (mc.Language == "GER")
                            labelStatus.Text = "Suche nach Code in der Datenbank";
                        else labelStatus.Text = "Searching code in the database";

                        naziv = null;
                        textBoxNaziv.Text = "";
                        
                        int n = 0;
                        while (!sr.EndOfStream)
                        {
                            String line1 = sr.ReadLine();
                            // The scan does not stop at a match. If a code occurs in several
                            // records, the last record read sets the fields.
                            if (n++ % 5 == 0 && line1 == Sifra)
                            {//naslednja vrstica je naziv izdelka
                                n += 4;
                                String line1a = sr.ReadLine();
                                naziv = line1a;
                                //naslednja vrstica pa so kriteriji O2 v %
                                String line2 = sr.ReadLine();
                                // Splits at the first ';'. For example "5;3" gives CritUpR = 5 and
                                // CritUpY = 3. A line without ';' makes Substring throw, which the
                                // catch below reports as "product not found".
                                int index = line2.IndexOf(';');
                                int dolz = line2.Length;
                                CritUpR = Double.Parse(line2.Substring(0, index));

                                CritUpY = Double.Parse(line2.Substring(index + 1, dolz - index - 1));

                                //druga line so kriteriji O2 v mg/l
                               String line3 = sr.ReadLine();
                                
                               String line4 = sr.ReadLine();
                               if (line4 == "ON")
                               {
                                   Criteria_ON_OFF = true;
                               }
                               else
                               {
                                   Criteria_ON_OFF = false;
                               }
                                textBoxNaziv.Text = naziv;
                                textBoxKrit1.Text = CritUpR.ToString() + "%";
                                textBoxKrit2.Text = CritUpY.ToString() + "%";

                                textBoxNaziv.Enabled = false;
                                textBoxKrit2.Enabled = false;
                                textBoxKrit1.Enabled = false;

                                // The file name is rebuilt from whatever control number the box
                                // holds now, for example "1-123" and "1-123.txt" with the default
                                // "1".
                                KontrolnaST = textBoxKontrolnaSt.Text;
                                textBoxFileName.Text = KontrolnaST + "-" + Sifra + ".txt";
                                filename = KontrolnaST + "-" + Sifra;
                                if (mc.Language == "SLO")
                                    buttonStart.Text = "Start";
                                else if (mc.Language == "GER")
                                    buttonStart.Text = "Start";
                                else buttonStart.Text = "Start";
                                if (mc.Language == "SLO")
                                    labelStatus.Text = "Končni Izdelek najden!";
                                else if (mc.Language == "GER")
                                    labelStatus.Text = "Endgültige Produktsuche abgeschlossen";
                                else labelStatus.Text = "Final product search completed";
                            }
                        }
                        sr.Close();
                        fs.Close();
                        // A code counts as not found when no record set a non-empty name,
                        // including a matched record whose name line is blank.
                        if (textBoxNaziv.Text == String.Empty) //ni tega produkta v bazi
                        {
                            if (mc.Language == "SLO")
                            {
                                labelStatus.Text = "Vnseite novo šifro!";
                                MessageBox.Show("Pod to šifro ni izdelka!\n Prosimo vnesi novo šifro končnega produkta", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else if (mc.Language == "GER")
                            {
                                labelStatus.Text = "Insert a new Final Product code!";
                                MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nBitte geben Sie den neuen Endproduktcode ein", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                labelStatus.Text = "Insert a new Final Product code!";
                                MessageBox.Show("Under this code can not find the product!\nPlease enter the new Final Product code", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            textBoxSifra.Text = "";
                            textBoxNaziv.Text = "";
                            textBoxKrit1.Text = "";
                            textBoxKrit2.Text = "";
                            

                            KontrolnaST = textBoxKontrolnaSt.Text;
                            textBoxFileName.Text = KontrolnaST + "-" + Sifra + ".txt";
                            filename = KontrolnaST + "-" + Sifra;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (mc.Language == "SLO")
                        {
                            labelStatus.Text = "Vnseite novo šifro!";
                            MessageBox.Show("Pod to šifro ni izdelka!\n Prosimo vnesi novo šifro končnega produkta", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else if (mc.Language == "GER")
                        {
                            labelStatus.Text = "Insert a new Final Product code!";
                            MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nBitte geben Sie den neuen Endproduktcode ein", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            labelStatus.Text = "Insert a new Final Product code!";
                            MessageBox.Show("Under this code can not find the product!\nPlease enter the new Final Product code", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        textBoxSifra.Text = "";
                        textBoxNaziv.Text = "";
                        textBoxKrit1.Text = "";
                        textBoxKrit2.Text = "";

                        KontrolnaST = textBoxKontrolnaSt.Text;
                        textBoxFileName.Text = KontrolnaST + "-" + Sifra + ".txt";
                        filename = KontrolnaST + "-" + Sifra;
                    }
                    // Closes the streams on the exception path; on the success path they are
                    // already closed, and closing again has no further effect.
                    sr.Close();
                    fs.Close();
                }
                else
                {
                    intkb.Close();
                    textBoxSifra.Text = "";
                }
            }
            else
            {
                intkb.Close();
            }
        }

        /// <summary>
        /// Enters the control number through the character keyboard and then rebuilds the report
        /// name from it and the current code. The rebuild also happens after a cancelled dialog.
        /// </summary>
        private void textBoxKontrolnaSt_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            CharsKB intKB = new CharsKB();
            intKB.MyParentForm2 = this;
            buttonStart.Focus();

            if (intKB.ShowDialog() == DialogResult.OK)
            {
                // Empty control numbers or those of 38 or more characters are refused with a retry message, and
                // the previous value stays.
                if (intKB.UserName2.Length < 38 && intKB.UserName2 != "")
                {
                    KontrolnaST = intKB.UserName2;
                    textBoxKontrolnaSt.Text = KontrolnaST;
                }
                else
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Poikusite ponovno", "Napaka vnosa", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Versuch es noch einmal", "Eingabe Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                   else MessageBox.Show("Try again", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

            // A cancel or a rejected entry leaves KontrolnaST unchanged, so the name keeps the
            // previous number.
            textBoxFileName.Text = KontrolnaST + "-" + Sifra + ".txt";
            filename = KontrolnaST + "-" + Sifra;

            // If a report with this name already exists, a minute-resolution time suffix is
            // appended. For example "1-123" becomes "1-123-MM-dd-yyyy-HH-mm" for USA and
            // "1-123-dd-MM-yyyy-HH-mm" otherwise, filled with the current time.
            if (FileExist(filename + ".txt"))
            {
                String datum=String.Empty;
                if(mc.Language=="USA")
                {
                    datum = DateTime.Now.ToString("-MM-dd-yyyy-HH-mm");
                }
                else
                {
                    datum = DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");
                }
                textBoxFileName.Text = filename+ datum+ ".txt";
                filename = filename+ datum;
                if (mc.Language == "SLO")
                    MessageBox.Show("Te meritve so bile zaključne!\n" +
                        "Novo ime datoteke je: " + filename + ".txt", "Zaključene meritve!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Diese Messungen wurden beendet!\n" +
                        "Neuer Dateiname ist: " + filename + ".txt", "Abgeschlossene Messungen!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("These measurements were finished!\n" +
                    "New file name is: " + filename + ".txt", "Completed measurements!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Requests one reading from the port-2 device; the reply comes back through Incoming2.
            mc.sp2.SerialCmdSend2("data");
        }
        /// <summary>
        /// Runs on the serial side. Invoke marshals DoUpdate onto the UI thread and waits for it to
        /// finish. Exceptions, for example after the form is gone, are swallowed.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                base.Invoke((EventHandler)(DoUpdate));
            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Splits the reply at ';'. The third field, minus its first character, is temperature in
        /// hundredths, and the fourth, minus its first character, is the raw O2 value in
        /// hundredths. For "A1;X1;T2215;O2087;" that gives T = 22.15 and dO2Percent = 20.87. A
        /// reply with too few ';' makes Substring throw, and the catch drops the whole update.
        /// </summary>
        private void DoUpdate(Object s, EventArgs e)
        {
            try
            {
                //A3395.4;T+1008;RH:492.5;DO;02079
                // pričakujem nek tak string
                // A1018.4000?!000?! same ničle
                // ; vedno pride zadnja
                //AO2;K;Tcnt;600000;T-2440;RH11578;DO05003;
                int indexA1 = recieved_data.IndexOf("A");
                int indexPODp = recieved_data.IndexOf(";");
                int dolz = recieved_data.Length;

                String recieved_data21 = recieved_data.Substring(indexA1 + 1, indexPODp - 1 - indexA1);
                String recieved_data22 = recieved_data.Substring(indexPODp + 1, dolz - (indexPODp + 1));

                indexPODp = recieved_data22.IndexOf(";");
                dolz = recieved_data22.Length;

                String recieved_data23 = recieved_data22.Substring(1, indexPODp - 1);
                String recieved_data24 = recieved_data22.Substring(indexPODp + 1, dolz - (indexPODp + 1));

                indexPODp = recieved_data24.IndexOf(";");
                dolz = recieved_data24.Length;

                String recieved_data25 = recieved_data24.Substring(1, indexPODp - 1);
                // Parsed with invariant culture so '.' is always the decimal point. The offset is
                // added before smoothing, and mc.RunningAverageTemperature combines the value with
                // history kept in mc.L_T.
                T = Double.Parse(recieved_data25, System.Globalization.CultureInfo.InvariantCulture);
                T /= 100;

                T += mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);

                String recieved_data26 = recieved_data24.Substring(indexPODp + 1, dolz - (indexPODp + 1));
                indexPODp = recieved_data26.IndexOf(";");
                dolz = recieved_data26.Length;

                String recieved_data27 = recieved_data26.Substring(1, indexPODp - 1);

                double dO2Percent = Double.Parse(recieved_data27, System.Globalization.CultureInfo.InvariantCulture);
                // The raw field is in hundredths; for example 2087 becomes 20.87.
                dO2Percent /= 100;
                

                double Val1_A = 0;
                double Val1_B = 100;
                double Val2_A = 0;
                double Val2_B = 20.95;
                                    
                // Calculate with the points (0, 0) and (100, 20.95) reduces to O2 = dO2Percent ×
                // 0.2095. For example 20.87 gives about 4.372, and 100 gives 20.95.
                O2 = Calculate(dO2Percent, Val1_A, Val1_B, Val2_A, Val2_B);
                // mg/l is computed from the pressure p, the smoothed T and the unscaled
                // dO2Percent, not from O2. Until port 3 answers, p is 1013.
                O2mgl = ((p-Math.Exp(52.57-(6690.9/(273.15+T))-(4.681*Math.Log(273.15+T))))/1013*dO2Percent/100*0.2095*(48.998-1.335*T+(0.02755*Math.Pow(T, 2))-(0.000322*Math.Pow(T, 3))+(0.000001598*Math.Pow(T, 4))))*32/22.414;

                // Rounding happens before any comparison, so the settle check below compares
                // rounded values.
                O2 = Math.Round(O2, mc.Decimal_places);

                // A value over 100 stops polling, discards both serial buffers, reports the
                // out-of-range value and closes the screen; Closing then detaches the port
                // handlers.
                if (O2 > 100)
                {
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();
                    if (mc.Language == "SLO")
                        
                        MessageBox.Show("Meritev O2 je izven veljavnega območja : " +
                          O2.ToString("F" + mc.Decimal_places) + " %\nPriključite senzor ali izvedite umerjanje senzorja!", "O2 conentration",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " +
                           O2.ToString("F" + mc.Decimal_places) + " %\nBitte Sensor anschließen oder Sensor einstellen!", "O2 conentration",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("O2 measurement is out of valid range : " +
                           O2.ToString("F" + mc.Decimal_places) + " %\nPlease connect sensor or perform sensor adjustment!", "O2 conentration",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    Close();
                }
                O2mgl = Math.Round(O2mgl, 3);
                // Live readouts are updated on every reply, whether or not a tube is being
                // measured.
                labelO2.Text = "O2:" + O2.ToString("F" + mc.Decimal_places) + " %" + " O2:" + string.Format("{0:0.000}", O2mgl) + " mg/l";

                labelT.Text = "T:" + string.Format("{0:0.0}", T) + "°C  p:" + string.Format("{0:0}", p) + "mBar";




                // Only while a tube measurement is running does a reading count toward completion.
                if (StartMEASUP == true || StartMEASDOWN == true)
                {
                    MeasCount++;
                    if (AverageCheck == true)
                    {
                        if (StartMEASUP == true)
                        {
                            if (units1 == "%")
                            {
                                // The current tube's slot is overwritten on every reading, so the
                                // value kept is the one read when the tube completes.
                                ConcO2UP[counter] = O2;
                            }
                            else
                            {
                                ConcO2UP[counter] = O2mgl;
                            }


                            // Fills the four-slot ring in order 0, 1, 2, 3, 0, and so on.
                            averageO2[averagecont] = ConcO2UP[counter];
                            if (ConcO2UP[counter] < minValueO2)  // Algoritm za avreage
                            {
                                minValueO2 = ConcO2UP[counter];
                            }
                            // With "%" the stored value equals O2, so this holds when all four
                            // slots equal the current reading. For example four successive 4.4
                            // readings set AverageOK on the fourth.
                            if (averageO2[0] == O2 && averageO2[1] == O2 && averageO2[2] == O2 && averageO2[3] == ConcO2UP[counter])
                            {
                                AverageOK = true;
                            }
                            else
                            {
                                AverageOK = false;
                            }
                            if (mc.Language == "SLO")
                                labelStatus.Text = "Meritve v tubi " + (counter + 1).ToString() + " se izvajajo";
                            else if (mc.Language == "GER")
                                labelStatus.Text = "Messungen im Rohr " + (counter + 1).ToString() + " durchgeführt werden";
                            else labelStatus.Text = "Measurements in tube " + (counter + 1).ToString() + " are performed ";

                        }
                        if (averagecont == 3)
                        {
                            averagecont = 0;
                        }
                        else
                        {
                            averagecont++;
                        }
                    }


                    // While not settled, the live value is shown on the tube and coloured against
                    // the criteria. For example, with CritUpR 5 and CritUpY 3, a reading of 4.0 is
                    // orange.
                    if (AverageOK == false)
                    {
                        if (StartMEASUP == true)
                        {
                            
                            if (units1 == "%")
                                 labelO2UP.Text = Environment.NewLine+ Environment.NewLine + "O2:" +Environment.NewLine+ string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1 ;
                            else labelO2UP.Text = Environment.NewLine + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1 ;

                            if (units1 == "%")
                                labelO2A.Text = string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                            else labelO2A.Text = string.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;

                            if (ConcO2UP[counter] >= CritUpR)
                            {
                                labelO2A.ForeColor = Color.Red;

                            }
                            else if (ConcO2UP[counter] >= CritUpY)
                            {
                                labelO2A.ForeColor = Color.Orange;
                            }
                            else
                            {
                                labelO2A.ForeColor = Color.Green;
                            }
                            

                        }
                        
                    }
                    // The tube completes on the 26th reading (MeasCount 26) or as soon as the
                    // readings settle, whichever comes first.
                    if (MeasCount > 25 || AverageOK == true)
                    {
                        // Counts are bumped before SaveCounter starts, so the file receives the
                        // new values together with the current file name.
                        CounterSensor++;
                        CounterTotal++;
                        // The counter file and the report are written on background threads, off
                        // the UI thread that DoUpdate runs on. Each reads the form's fields as they
                        // are when it starts.
                        Thread tcouner = new Thread(SaveCounter);
                        tcouner.IsBackground = true;
                        tcouner.Start();
                        // The report language follows mc.Language; any value other than SLO or GER
                        // gets the English report. It starts once this update has computed the average.
                        if (mc.Language == "SLO")
                        {
                            Thread tsave = new Thread(SaveToFileANG);
                            tsave.IsBackground = true;
                            // BeginInvoke only queues the thread start on the UI thread, so it
                            // runs after the average below has been computed.
                            this.BeginInvoke(new ThreadStart(tsave.Start));
                        }
                        else if (mc.Language == "GER")
                        {
                            Thread tsave = new Thread(SaveToFileGER);
                            tsave.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(tsave.Start));
                        }
                        else
                        {
                            Thread tsave = new Thread(SaveToFileANG);
                            tsave.IsBackground = true;
                            this.BeginInvoke(new ThreadStart(tsave.Start));
                        }


                        // Three slots get values that differ from each other, so leftovers from
                        // this tube cannot satisfy the settle check for the next one.
                        averageO2[0] = 14;
                        averageO2[1] = 127;
                        averageO2[2] = 155;

                        AverageCheck = false;
                        AverageOK = false;
                        this.UIThread(() =>
                        {
                            panel1.Enabled = true;
                            
                        });
                        // Re-enables the buttons that panel1_Click disabled when the tube was
                        // tapped.
                        buttonStart.Enabled = true;
                        buttonBack.Enabled = true;

                        //izračun povprečja
                        double sumO2 = 0;
                        // Averages every slot from 0 to counter. A tube passed with Next without
                        // being measured adds whatever its slot holds (0 on a fresh form). For
                        // example 4.0, 5.0 and 6.0 with counter 2 give 5.0.
                        if (StartMEASUP == true)
                        {
                            for (int jj = 0; jj < counter + 1; jj++)
                            {
                                sumO2 = sumO2 + ConcO2UP[jj];
                            }
                            AverageO2UP = (sumO2) / (counter + 1);

                            if (units1 == "%")
                            {
                                
                                labelO2UP.Text = Environment.NewLine + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                                labelO2A.Text = string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                                labelO2Avg1.Text = string.Format("{0,5:0.0}", AverageO2UP) + " " + units1;
                            }
                            else
                            {
                                
                                labelO2UP.Text = Environment.NewLine + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;
                                labelO2A.Text = string.Format("{0,5:0.000}", ConcO2UP[counter]) + " " + units1;
                                labelO2Avg1.Text = string.Format("{0,5:0.000}", AverageO2UP) + " " + units1;
                            }
                            // The final value also colours the tube label's background. Its green
                            // is LightGreen, whereas the live readout uses Green.
                            if (ConcO2UP[counter] >= CritUpR)
                            {
                                labelO2A.ForeColor = Color.Red;
                                labelO2UP.BackColor = Color.Red;
                            }
                            else if (ConcO2UP[counter] >= CritUpY)
                            {
                                labelO2A.ForeColor = Color.Orange;
                                labelO2UP.BackColor = Color.Orange;
                            }
                            else
                            {
                                labelO2A.ForeColor = Color.LightGreen;
                                labelO2UP.BackColor = Color.LightGreen;
                            }

                            //Colours for average
                            if (AverageO2UP >= CritUpR)
                            {
                                labelO2Avg1.ForeColor = Color.Red;


                            }
                            else if (AverageO2UP >= CritUpY) //oranzna vmes
                            {
                                labelO2Avg1.ForeColor = Color.Orange;
                            }
                            else
                            {
                                labelO2Avg1.ForeColor = Color.LightGreen;
                            }

                            if (mc.Language == "SLO")
                            {
                                labelStatus.Text = "Meritve v tubi " + (counter + 1).ToString() + " so končane";

                            }
                            else if (mc.Language == "GER")
                            {
                                labelStatus.Text = "Messungen im Rohr " + (counter + 1).ToString() + " sind fertig";

                            }
                            else labelStatus.Text = "Measurements in tube " + (counter + 1).ToString() + " are finished";

                        }


                        // Ends this tube. Later readings only refresh the live labels until the
                        // next tap.
                        StartMEASUP = false;


                    }

                }

            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same hand-off as Incoming2, for port 3: store the reply, run DoUpdate2 on the UI thread
        /// and swallow errors.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                base.Invoke((EventHandler)(DoUpdate2));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads fixed positions: four characters from index 3 are the pressure, and four from
        /// index 8 are passed to mc.BateryGrader. For "abc1013d3700", p = 1013 plus the offset and
        /// BateryGrader receives 3700. Shorter replies throw and leave p unchanged. The pressure is
        /// parsed with the current culture.
        /// </summary>
        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                //0000.0001008.8000.0?!7
                p = Double.Parse(recieved_data2.Substring(3, 4));
                p += mc.PressureOffset;
                //battery GAUGE IN TO AUTO CAL


                BatterySwitcher((mc.BateryGrader(Double.Parse(recieved_data2.Substring(8, 4)))));





            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Return the calibrated value.
        /// </summary>
        /// <param name="income">iPresek.</param>
        /// <param name="x0">Pozicija 3 mV: 500 MV.</param>
        /// <param name="x1">Pozicija 320 mV:3000 MV .</param>
        /// <param name="y0">y0.</param>
        /// <param name="y1">y1.</param>
        /// <returns></returns>
        private double Calculate(double income, double x0, double x1, double y0, double y1) // 3,320,0,20.1
        {

            // Straight line through (x0, y0) and (x1, y1): slope (y1 − y0)/(x1 − x0), intercept y0
            // − slope·x0. If x0 equals x1, the double division yields Infinity or NaN instead of
            // throwing.
            return ((y1 - y0) / (x1 - x0)) * income + (y0 - ((y1 - y0) / (x1 - x0)) * x0);
        }

        /// <summary>
        /// Grades 1 to 4 show the matching battery icon and 5 shows the charging icon; each case
        /// hides the other four. Any other value leaves the icons as they were.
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
        /// Runs on a background thread started by DoUpdate. It writes the two counters and the
        /// current report name over the start of Counter.txt. The file is opened, not created, so
        /// if it is missing nothing is written and the error is swallowed.
        /// </summary>
        private void SaveCounter()
        {
            try
            {
                FileStream fs = new FileStream(@"\Flash Disk\AutoRun\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs);
                try
                {
                    sw.WriteLine(CounterSensor);
                    sw.WriteLine(CounterTotal);
                    // GotFocus reads only the first two lines, so this third line is not read
                    // back.
                    sw.WriteLine(filename);



                }
                catch (Exception ex)
                {
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Flush();
                        sw.Close();
                    }
                }
                fs.Close();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Writes the English report on a background thread from the form fields as they stand:
        /// header, device and owner lines, up to three appendix lines, product data, the tube
        /// table, the average, analyst and dates, optional criteria and a signature line.
        /// OpenOrCreate writes from the start of an existing file.
        /// </summary>
        private void SaveToFileANG()
        {
            try
            {
                FileStream fs = new FileStream(@"\Storage Card\ECHO\BlistO2data\Txt\" + @filename + @".txt", FileMode.OpenOrCreate);
                StreamReader sr = new StreamReader(fs);
                StreamWriter sw = new StreamWriter(fs);


                // Clears the row buffer so that the printing loops below see only the four rows
                // set in this call.
                for (int ii = 0; ii < 30; ii++)
                {
                    dt1[ii] = String.Empty;
                }


                try
                {
                    sw.WriteLine("                   " + mc.Device + " analysis report");
                    sw.WriteLine("");
                    sw.WriteLine("Instrument : " + mc.Device + "       Model : " + mc.Model + "       Serial No. : " + mc.SerialNo);


                    sw.WriteLine("");
                    sw.WriteLine(mc.Owner);
                    sw.WriteLine("");
                    // An appendix value of "/" means that line is left out.
                    if (mc.ApxTubes1 != "/")
                    {
                        sw.WriteLine(mc.ApxTubes1);
                    }
                    if (mc.ApxTubes2 != "/")
                    {
                        sw.WriteLine(mc.ApxTubes2);
                    }
                    if (mc.ApxTubes3 != "/")
                    {
                        sw.WriteLine(mc.ApxTubes3);
                    }



                    sw.WriteLine("");
                    sw.WriteLine("");

                    sw.WriteLine("TYPE OF MEASUREMENT: Tube measurements");
                    sw.WriteLine(" ");
                    sw.WriteLine("FP CODE AND NAME: " + Sifra + " " + naziv);
                    sw.WriteLine("");
                    sw.WriteLine("FP CONTROL NUMBER: " + KontrolnaST);
                    sw.WriteLine("");
                    sw.WriteLine("");


                    string vrsta1 = "|";
                    string vrsta2 = "|";
                    string vrsta3 = "|";
                    string vrsta4 = "|";


                    // Each tube adds exactly 16 characters to each of the four rows. Row lengths
                    // are therefore 1 + 16 × tubes, for example 81 for 5 tubes and 113 for 7.
                    for (int iii = 0; iii <= counter; iii++)
                    {
                        vrsta1 = vrsta1 + " Tube " + string.Format("{0,2:0}", (iii + 1)) + "       |";
                        vrsta2 = vrsta2 + "---------------|";
                        // PadLeft(4) turns "%" into "   %", which keeps this cell 16 characters
                        // wide.
                        vrsta3 = vrsta3 + "Conc.| O2[" + units1.PadLeft(4) + "]|";

                        if (units1 == "%")
                        {
                            // Width 8 right-aligns the value, for example 4.4 becomes "     4.4".
                            vrsta4 = vrsta4 + "-----|" + string.Format("{0,8:0.0}", ConcO2UP[iii]) + " |";
                        }
                        else
                        {
                            vrsta4 = vrsta4 + "-----|" + string.Format("{0,8:0.000}", ConcO2UP[iii]) + " |";
                        }


                    }

                    bool VelikiNamizu = false;
                    bool VelikiNamizu1 = false;
                    bool VelikiNamizu2 = false;
                    bool VelikiNamizu3 = false;

                    // The thresholds split the table into blocks of five tube columns: more than 5
                    // tubes need a second block, more than 10 a third, more than 15 a fourth and
                    // more than 20 a fifth. With at most 25 tubes, five blocks are enough.
                    if (vrsta1.Length > 82)
                    {
                        VelikiNamizu = true;
                    }
                    if (vrsta1.Length > 163)
                    {
                        VelikiNamizu1 = true;
                    }
                    if (vrsta1.Length > 244)
                    {
                        VelikiNamizu2 = true;
                    }
                    if (vrsta1.Length > 325)
                    {
                        VelikiNamizu3 = true;
                    }

                    dt1[0] = vrsta1;
                    dt1[1] = vrsta2;
                    dt1[2] = vrsta3;
                    dt1[3] = vrsta4;





                    for (int ii = 0; ii < 30; ii++)
                    {
                        if (dt1[ii] != String.Empty)
                        {
                            if (VelikiNamizu == true)
                            {
                                // The first 81 characters are the leading '|' plus five columns.
                                sw.WriteLine(dt1[ii].Substring(0, 81));
                            }
                            else
                                sw.WriteLine(dt1[ii]);
                        }

                    }

                    if (VelikiNamizu == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                if (VelikiNamizu1 == false)
                                {
                                    // Each later block starts at 80, 160, 240 or 320, which is the
                                    // '|' closing the previous block's last column, so every block
                                    // begins with a bar. With 7 tubes, this prints the 33
                                    // characters from 80: a bar and two columns.
                                    sw.WriteLine(dt1[ii].Substring(80, dt1[ii].Length - 80));
                                }
                                else
                                {
                                    sw.WriteLine(dt1[ii].Substring(80, 81));
                                }
                            }
                        }
                    }
                    if (VelikiNamizu1 == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                if (VelikiNamizu2 == false)
                                {
                                    sw.WriteLine(dt1[ii].Substring(160, dt1[ii].Length - 160));
                                }
                                else
                                {
                                    sw.WriteLine(dt1[ii].Substring(160, 81));

                                }
                            }
                        }
                    }

                    if (VelikiNamizu2 == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                if (VelikiNamizu3 == false)
                                {
                                    sw.WriteLine(dt1[ii].Substring(240, dt1[ii].Length - 240));
                                }
                                else
                                {
                                    sw.WriteLine(dt1[ii].Substring(240, 81));

                                }
                            }


                        }
                    }
                    if (VelikiNamizu3 == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                sw.WriteLine(dt1[ii].Substring(320, dt1[ii].Length - 320));
                            }
                        }
                    }
                    sw.WriteLine("");
                    // The average line is written only in "%" mode.
                    if (units1 == "%")
                    {
                        sw.WriteLine("Average       : " + string.Format("{0,4:0.0}", (AverageO2UP)) + " " + units1);
                    }

                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("Analyzed: " + mc.UserName);
                    // USA reports put the month first; every other language uses day first.
                    if (mc.Language == "USA")
                        sw.WriteLine("Analysis date : " + DateTime.Now.ToString("MM/dd/yyyy HH:mm"));
                    else sw.WriteLine("Analysis date : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));

                    sw.WriteLine("Last Calibration date : " + LastCalibration);
                    sw.WriteLine("");
                    // Printed only when the product record's fifth line was "ON". The orange
                    // threshold is quoted as the allowed level and the red one as the limit.
                    if (Criteria_ON_OFF == true)
                    {
                        sw.WriteLine("CRITERIA: ");
                        sw.WriteLine("");
                        sw.WriteLine("Average oxygen concentration in defined measured tube may be up to " + CritUpY.ToString()+" "+units1);
                        sw.WriteLine("and shall never exceed " + CritUpR.ToString() + " "+units1 + ".");
                        sw.WriteLine("");
                        sw.WriteLine("");
                        sw.WriteLine("Batch adequacy:     YES        NO");
                        sw.WriteLine("");
                    }


                    sw.WriteLine("");
                    sw.WriteLine("Signature: _________________________         Date: _________________________");

                }

                catch (FileNotFoundException ex1)
                {
                }
                finally
                {
                    // Flushing here gets whatever was written into the file even if a later
                    // WriteLine threw.
                    if (sw != null)
                    {
                        sw.Flush();
                        sw.Close();
                    }
                }
                sr.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // Any I/O error, such as a missing storage path, is shown in a message box.
                MessageBox.Show(ex.Message, "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }

        /// <summary>
        /// German report with the same layout, table splitting and conditions as SaveToFileANG. The
        /// analysis date is always written day-first with dots.
        /// </summary>
        private void SaveToFileGER()
        {
            try
            {
                FileStream fs = new FileStream(@"\Storage Card\ECHO\BlistO2data\Txt\" + @filename + @".txt", FileMode.OpenOrCreate);
                StreamReader sr = new StreamReader(fs);
                StreamWriter sw = new StreamWriter(fs);

                // Cleared for the same reason as in SaveToFileANG.
                for (int ii = 0; ii < 30; ii++)
                {
                    dt1[ii] = String.Empty;
                }

                try
                {
                    sw.WriteLine("                   " + mc.Device + " Analysebericht");
                    sw.WriteLine("");
                    sw.WriteLine("Gerät : " + mc.Device + "      Modell : " + mc.Model + "       Serial Nr. : " + mc.SerialNo);


                    sw.WriteLine("");
                    sw.WriteLine(mc.Owner);
                    sw.WriteLine("");
                    if (mc.ApxTubes1 != "/")
                    {
                        sw.WriteLine(mc.ApxTubes1);
                    }
                    if (mc.ApxTubes2 != "/")
                    {
                        sw.WriteLine(mc.ApxTubes2);
                    }
                    if (mc.ApxTubes3 != "/")
                    {
                        sw.WriteLine(mc.ApxTubes3);
                    }


                    sw.WriteLine("");
                    sw.WriteLine("");

                    sw.WriteLine("     Art der Messung : Tuben-Messung");
                    sw.WriteLine(" ");
                    sw.WriteLine("Produktcode und Name : " + Sifra + " " + naziv);
                    sw.WriteLine("");
                    sw.WriteLine("      Kontrollnummer : " + KontrolnaST);
                    sw.WriteLine("");
                    sw.WriteLine("");


                    string vrsta1 = "|";
                    string vrsta2 = "|";
                    string vrsta3 = "|";
                    string vrsta4 = "|";


                    // Builds the same 16-character columns with German headings.
                    for (int iii = 0; iii <= counter; iii++)
                    {
                        vrsta1 = vrsta1 + " Rohr " + string.Format("{0,2:0}", (iii + 1)) + "       |";
                        vrsta2 = vrsta2 + "---------------|";
                        vrsta3 = vrsta3 + "Konz.| O2[" + units1.PadLeft(4) + "]|";

                        if (units1 == "%")
                        {
                            vrsta4 = vrsta4 + "-----|" + string.Format("{0,8:0.0}", ConcO2UP[iii]) + " |";
                        }
                        else
                        {
                            vrsta4 = vrsta4 + "-----|" + string.Format("{0,8:0.000}", ConcO2UP[iii]) + " |";
                        }


                    }

                    bool VelikiNamizu = false;
                    bool VelikiNamizu1 = false;
                    bool VelikiNamizu2 = false;
                    bool VelikiNamizu3 = false;

                    // Same five-column blocks as the English report.
                    if (vrsta1.Length > 82)
                    {
                        VelikiNamizu = true;
                    }
                    if (vrsta1.Length > 163)
                    {
                        VelikiNamizu1 = true;
                    }
                    if (vrsta1.Length > 244)
                    {
                        VelikiNamizu2 = true;
                    }
                    if (vrsta1.Length > 325)
                    {
                        VelikiNamizu3 = true;
                    }

                    dt1[0] = vrsta1;
                    dt1[1] = vrsta2;
                    dt1[2] = vrsta3;
                    dt1[3] = vrsta4;
                    for (int ii = 0; ii < 30; ii++)
                    {
                        if (dt1[ii] != String.Empty)
                        {
                            if (VelikiNamizu == true)
                            {
                                sw.WriteLine(dt1[ii].Substring(0, 81));
                            }
                            else
                                sw.WriteLine(dt1[ii]);
                        }

                    }

                    if (VelikiNamizu == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                if (VelikiNamizu1 == false)
                                {
                                    sw.WriteLine(dt1[ii].Substring(80, dt1[ii].Length - 80));
                                }
                                else
                                {
                                    sw.WriteLine(dt1[ii].Substring(80, 81));
                                }
                            }
                        }

                    }
                    if (VelikiNamizu1 == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                if (VelikiNamizu2 == false)
                                {
                                    sw.WriteLine(dt1[ii].Substring(160, dt1[ii].Length - 160));
                                }
                                else
                                {
                                    sw.WriteLine(dt1[ii].Substring(160, 81));

                                }
                            }
                        }

                    }

                    if (VelikiNamizu2 == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                if (VelikiNamizu3 == false)
                                {
                                    sw.WriteLine(dt1[ii].Substring(240, dt1[ii].Length - 240));
                                }
                                else
                                {
                                    sw.WriteLine(dt1[ii].Substring(240, 81));

                                }
                            }


                        }


                    }
                    if (VelikiNamizu3 == true)
                    {
                        sw.WriteLine("");
                        for (int ii = 0; ii < 30; ii++)
                        {
                            if (dt1[ii] != String.Empty)
                            {
                                sw.WriteLine(dt1[ii].Substring(320, dt1[ii].Length - 320));
                            }
                        }


                    }
                    sw.WriteLine("");
                    // As in English, the average appears only in "%" mode.
                    if (units1 == "%")
                    {
                        sw.WriteLine("       Durchschnittlich : " + string.Format("{0,4:0.0}", (AverageO2UP)) + " " + units1);
                    }


                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("             Analysiert : " + mc.UserName);
                    sw.WriteLine("           Analysedatum : " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
                    sw.WriteLine("Letztes Anpassungsdatum : " + LastCalibration);
                    sw.WriteLine("");
                    // Criteria text is printed only when the product's criteria flag is ON.
                    if (Criteria_ON_OFF == true)
                    {
                        sw.WriteLine("KRITERIEN :");
                        sw.WriteLine("");
                        sw.WriteLine("Die durchschnittliche Sauerstoffkonzentration im definierten gemessenen Röhrchen kann bis zu betragen" + CritUpY.ToString() + " " + units1);
                        sw.WriteLine("und soll niemals überschreiten"+CritUpR.ToString()+" "+units1+".");
                        sw.WriteLine("");
                        sw.WriteLine("");
                        sw.WriteLine(" Chargenadäquanz :      JA         NEIN");
                        sw.WriteLine("");
                    }
                    sw.WriteLine("");
                    sw.WriteLine("Unterschrift: _________________________         Datum: _________________________");

                }

                catch (FileNotFoundException ex1)
                {
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Flush();
                        sw.Close();
                    }
                }
                sr.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in SaveToFileANG.
                MessageBox.Show(ex.Message, "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }

        public bool FileExist(string FileName)
        {

            // FileName must include the extension; it is checked only in the report folder.
            FileInfo fi = new FileInfo(@"\Storage Card\ECHO\BlistO2data\Txt\" + FileName);
            if (fi.Exists == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        private void buttonBack_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Actions depend on the button's current text in any of the three languages. Back
            // hides itself and returns to the entry form without clearing measured values.
            if (buttonBack.Text == "Back" || buttonBack.Text == "Nazaj" || buttonBack.Text == "Zurück")
            {
                buttonBack.Visible = false;
                ShowFormular();
                if (mc.Language == "SLO")
                    buttonStart.Text = "Start";
                else if(mc.Language=="GER")
                    buttonStart.Text = "Start";
                else buttonStart.Text = "Start";
            }
            else if (buttonBack.Text == "Finish" || buttonBack.Text == "Končaj" || buttonBack.Text == "Fertig")
            {
                // Finish shows the print icon only if the user has print rights.
                pictureBoxPrint.Visible = mc.RightsPrint;
            }
            else if (buttonBack.Text == "Exit" || buttonBack.Text == "Izhod" || buttonBack.Text == "Ausgang")
            {
                // Exit does the same teardown as the Closing handler before closing.
                timer1.Enabled = false;
                Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
                focus = false;
                this.Close();
                mc.f18 = null;
                mc.f2.Show();
            }

        }
        private void buttonStart_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Every TextBox placed directly on the form must be non-empty, including the disabled
            // name and criteria boxes. Those are filled only by a successful code lookup, so
            // measuring cannot start without a known product.
            foreach (Control a in this.Controls)
            {
                if (a is TextBox)
                {
                    TextBox t = a as TextBox;
                    if (t.Text == string.Empty)
                    {
                        if (mc.Language == "SLO")
                            MessageBox.Show("Zapolnite vsa vnosna polja!", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else MessageBox.Show("Please fill all input fields!", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // All three languages use the same "Start" text, so one test covers them.
            if (buttonStart.Text == "Start" || buttonStart.Text == "Start")
            {
                // An existing report gets a time-suffixed name and a warning instead of starting.
                // A second press of Start then proceeds with the new name, unless that name exists
                // too.
                if (FileExist(filename + ".txt"))
                {
                    string datum = string.Empty;
                    if (mc.Language == "USA")
                        datum = DateTime.Now.ToString("-MM-dd-yyyy-HH-mm");
                    else datum = DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");

                    textBoxFileName.Text = filename + datum + ".txt";
                    filename = filename + datum;

                    if (mc.Language == "SLO")
                        MessageBox.Show("Te meritve so bile zaključne!\n" +
                            "Novo ime datoteke je: " + filename + ".txt", "Zaključene meritve",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Diese Messungen wurden beendet!\n" +
                           "Neuer Dateiname ist: " + filename + ".txt", "Abgeschlossene Messungen",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("These measurements were finished!\n" +
                               "New file name is: " + filename + ".txt", "Completed measurements",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                }
                else
                {

                    // Switches to the measurement view; HideFormular's refresh of panel1 builds
                    // the tube controls on the first start.
                    HideFormular();
                    buttonBack.Visible = true;
                    Sifra = textBoxSifra.Text;
                    naziv = textBoxNaziv.Text;
                    KontrolnaST = textBoxKontrolnaSt.Text;
                    // Each run begins at tube index 0, but the ConcO2UP slots are not cleared
                    // between runs on the same form.
                    counter = 0;
                    if (mc.Language == "SLO")
                    {
                        labelStatus.Text = "Pritisni tubo za začetek meritev na tubi " + (counter + 1).ToString();
                        buttonStart.Text = "Naprej";
                    }
                    else if (mc.Language == "GER")
                    {
                        labelStatus.Text = "Drücken Rohr die Messung auf dem Rohr zu starten " + (counter + 1).ToString();
                        buttonStart.Text = "Nächster";
                    }
                    else
                    {
                        labelStatus.Text = "Press tube to start the measurement on tube " + (counter + 1).ToString();
                        buttonStart.Text = "Next";
                    }

                  pictureBoxPrint.Visible = false;
                }

            }

            else if (buttonStart.Text == "Next" || buttonStart.Text == "Naprej" || buttonStart.Text == "Nächster")
            {
                // Moves to the next tube and lets it be tapped, without requiring the current tube
                // to have been measured.
                counter++;
                panel1.Enabled = true;
                if (mc.Language == "SLO")
                {
                    labelStatus.Text = "Pritisni tubo za začetek meritev na tubi " + (counter + 1).ToString();
                    buttonBack.Text = "Končaj";
                }
                else if (mc.Language == "GER")
                {
                    labelStatus.Text = "Drücken Rohr die Messung auf dem Rohr zu starten " + (counter + 1).ToString();
                    buttonBack.Text = "Fertig";
                }
                else
                {
                    labelStatus.Text = "Press tube to start the measurement on tube " + (counter + 1).ToString();
                    buttonBack.Text = "Finish";
                }

                // Hiding Start at index 24 caps a run at 25 tubes, which matches the five report
                // blocks.
                if (counter == 24)
                {
                    buttonStart.Visible = false;
                }
                pictureBoxPrint.Visible = false;
                // Shows the new slot's stored value on a light-blue background, which marks a tube
                // that has not been measured yet.
                PaintAgain();
            }


        }



        /// <summary>
        /// Also receives clicks on the tube picture and label. Because the pointer is converted
        /// with panel1.PointToClient, coordinates are panel-relative whichever control was hit.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            Point mouse = panel1.PointToClient(Control.MousePosition);

            // The hit area is 131 × 81 pixels from the label's top-left corner, with all edges
            // excluded. With the label at (11, 88), that is x 12 to 141 and y 89 to 168.
            Point p = new Point();
            p.X = labelO2UP.Location.X + 131;
            p.Y = labelO2UP.Location.Y + 81;

            if (mouse.X > labelO2UP.Location.X && mouse.Y > labelO2UP.Location.Y && mouse.X < p.X && mouse.Y < p.Y)
            {
                StartMEASUP = true;
                MeasCount = 0;
                AverageCheck = true;

                // Disables the panel and both buttons until DoUpdate completes the tube, so the
                // operator cannot move on mid-measurement.
                panel1.Enabled = false;
                buttonStart.Enabled = false;
                buttonBack.Enabled = false;
                labelO2UP.BackColor = Color.LightGray;
            }
            // Back turns into Finish on any tap on the panel, including taps outside the hit area.
            if (mc.Language == "SLO")
                buttonBack.Text = "Končaj";
            else if (mc.Language == "GER")
                buttonBack.Text = "Fertig";
            else buttonBack.Text = "Finish";
        }

        private void PaintAgain()
        {
            // Uses one-decimal format regardless of units1 and resets the background to light
            // blue.
            labelO2UP.Text = Environment.NewLine + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
            labelO2UP.BackColor = Color.LightBlue;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The repaint flag ensures the picture, the label and their click handlers are added
            // only once; without it, every paint would add them again.
            if (repaint == false)
            {
                repaint = true;
                panel1.Width = 150;
                panel1.Height = 300;
                pictureBoxUP.Name = "pictureBoxUP";
                labelO2UP.Name = "labelO2UP";
                pictureBoxUP.Location = new Point(0, 0);
                pictureBoxUP.Size = new Size(150, 300);
                // The tube picture is the only image in imageList1.
                pictureBoxUP.Image = imageList1.Images[0];
                panel1.Controls.Add(pictureBoxUP);

                labelO2UP.Location = new Point(11, 88);
                labelO2UP.Font = new Font("Comic Sans MS", 10, FontStyle.Bold);
                labelO2UP.TextAlign = ContentAlignment.TopCenter;
                labelO2UP.Text = Environment.NewLine + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                labelO2UP.Width = 128;
                labelO2UP.Height = 147;
                labelO2UP.BackColor = Color.LightBlue;
                panel1.Controls.Add(labelO2UP);
                labelO2UP.BringToFront();
                // A tap on the picture or label is a tap on the panel at that point.
                foreach (Control c in panel1.Controls)
                    c.Click += panel1_Click;
            }
            else
            {
                // Each later paint rewrites the label from ConcO2UP[counter] and sets the
                // light-blue background again.
                labelO2UP.Text = Environment.NewLine + Environment.NewLine + "O2:" + Environment.NewLine + string.Format("{0,5:0.0}", ConcO2UP[counter]) + " " + units1;
                labelO2UP.BackColor = Color.LightBlue;
            }

        }

        private void HideFormular()
        {
            // Hides the entry fields and shows the measurement view; labelLine1 and labelLine6
            // stay visible in both views.
            labelSifra.Visible = false;
            labelNaziv.Visible = false;
            labelKrit1.Visible = false;
            labelKrit2.Visible = false;
            labelSavei.Visible = false;

            labelKontrolnaSt.Visible = false;

            labelLine2.Visible = false;
            labelLine3.Visible = false;
            labelLine4.Visible = false;
            labelLine5.Visible = false;

            textBoxSifra.Visible = false;
            textBoxNaziv.Visible = false;
            textBoxKontrolnaSt.Visible = false;
            textBoxFileName.Visible = false;

            textBoxKrit1.Visible = false;
            textBoxKrit2.Visible = false;


            panel1.Visible = true;
            labelViali.Visible = true;
            labelO2i.Visible = true;
            labelO2A.Visible = true;
            labelO2Avgi.Visible = true;
            labelO2Avg1.Visible = true;
            labelValuei.Visible = true;
            labelAveragei.Visible = true;
            labelO2.Visible = true;
            labelT.Visible = true;

            //INICIALIZIRAJ PANELE
            panel1.Refresh();
        }
        private void ShowFormular()
        {

            // Reverses HideFormular and also hides the print icon, so printing is available only
            // after Finish.
            labelSifra.Visible = true;
            labelNaziv.Visible = true;
            labelKrit1.Visible = true;
            labelKrit2.Visible = true;
            labelSavei.Visible = true;

            labelKontrolnaSt.Visible = true;

            labelLine2.Visible = true;
            labelLine3.Visible = true;
            labelLine4.Visible = true;
            labelLine5.Visible = true;

            textBoxSifra.Visible = true;
            textBoxNaziv.Visible = true;
            textBoxKrit1.Visible = true;
            textBoxKrit2.Visible = true;
            textBoxKontrolnaSt.Visible = true;
            textBoxFileName.Visible = true;

            panel1.Visible = false;
            labelViali.Visible = false;
            labelO2i.Visible = false;
            labelO2A.Visible = false;
            labelO2Avgi.Visible = false;
            labelO2Avg1.Visible = false;
            labelValuei.Visible = false;
            labelAveragei.Visible = false;
            labelO2.Visible = false;
            labelT.Visible = false;
            pictureBoxPrint.Visible = false;

        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Points printing at the report for the current file name; the file itself was written
            // by SaveToFileANG or SaveToFileGER.
            mc.Printfilename = @"\Storage Card\ECHO\BlistO2data\Txt\" + @filename + @".txt";
            // An already open print form is closed and replaced, so only one exists at a time.
            if (mc.f11 != null)
            {
                mc.f11.Close();
                mc.f11 = null;
            }
            mc.f11 = new FormPrint(mc);
            mc.f11.Show();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Closing this form runs FormSingleTubes_Closing, which stops polling, detaches the
            // port handlers and shows mc.f2.
            this.Close();

        }
    }
}
