/*
 * Runs a blister oxygen test: the operator picks a product from a text database, enters a control
 * number, then taps pockets on a drawn blister map to measure each pocket from a serial O2 sensor.
 * A one-second timer sends a data command through mc.sp2. Serial events deliver text lines, which
 * Invoke hands to DoUpdate on the UI thread; DoUpdate converts air saturation to O2 percent and
 * stores readings into the pocket chosen in panel1_Click. panel1_Paint redraws the last blister of
 * CurrentAnalysis and colours each pocket against the product's two limits. Most screen state is
 * carried by the captions of buttonStart and buttonBack, so the handlers compare against the
 * literal text in each language. A text report is written after every pocket and again on finish,
 * followed by an optional second report through FormProgressReport.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GASmixingDEVICE.Classes;
using GASmixingDEVICE.ReportBuilders;
using System.Globalization;

namespace GASmixingDEVICE
{
    /// <summary>
    /// A single form covers the whole blister session, so its fields hold both the entry form's
    /// controls and the measurement state that the serial, click and paint handlers share.
    /// </summary>
    public class FormBlistO2 : Form
    {
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.Label labelTi;
        private System.Windows.Forms.Label labelO2;
        private System.Windows.Forms.Label labelO2i;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Label labelSavei;
        private System.Windows.Forms.Label labelLine6;
        private System.Windows.Forms.TextBox textBoxKontrolnaSt;
        private System.Windows.Forms.Label labelKontrolnaSt;
        private System.Windows.Forms.Label labelLine5;
        private System.Windows.Forms.Label labelLine4;
        private System.Windows.Forms.TextBox textBoxKrit2;
        private System.Windows.Forms.TextBox textBoxKrit1;
        private System.Windows.Forms.Label labelKrit2;
        private System.Windows.Forms.Label labelKrit1;
        private System.Windows.Forms.TextBox textBoxNaziv;
        private System.Windows.Forms.Label labelLine3;
        private System.Windows.Forms.Label labelLine2;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox stPo2TextBox;
        private System.Windows.Forms.TextBox stPo1TextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.ComboBox sifraComboBox;
        private System.Windows.Forms.RadioButton stPo1RadioButton;
        private System.Windows.Forms.RadioButton stPo2RadioButton;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nominal blister size. panel1_Paint scales both values by 5.25, and after Math.Round 146
        /// and 51 give a 766 by 268 drawing area, since 766.5 rounds to the even 766.
        /// </summary>
        private int BlisterWitdth = 146;
        private int BlisterHeight = 51;

        /// <summary>
        /// Shared object through which language, user name, offsets, decimal places and the serial
        /// port sp2 are read.
        /// </summary>
        private MotherClass mc;
        /// <summary>
        /// Holds the last three O2 readings for the stability check. DoUpdate writes it at index
        /// averagecont and refills it with three distinct numbers when a pocket completes, so the
        /// next pocket cannot match until three fresh readings replace them.
        /// </summary>
        private double[] averageO2 = new double[3];
        /// <summary>
        /// Hit-test rectangles of the pockets, written by panel1_Paint and read by panel1_Click.
        /// Indexes follow pocket order, so at most 50 pockets fit.
        /// </summary>
        private Rectangle[] kapsule = new Rectangle[50];
        private RectangleF[] concentration = new RectangleF[50];
        /// <summary>
        /// One value label per pocket, created on first paint and kept for the life of the form so
        /// that repeated paints reuse them instead of recreating them.
        /// </summary>
        private Label[] labelConcO2 = new Label[50];

        /// <summary>
        /// Guards FormBlistO2_GotFocus, which is wired to both GotFocus and Activated, so setup and
        /// event subscription run once until the form is closed or exited.
        /// </summary>
        private bool focus;
        private bool timer = false;
        /// <summary>
        /// True while a pocket is being measured. panel1_Click ignores taps while it is set, and
        /// DoUpdate stores readings only while it is set.
        /// </summary>
        private bool StartMEAS = false;
        /// <summary>
        /// Turns on the three-reading stability check in DoUpdate for the current pocket; it is
        /// cleared together with StartMEAS when the pocket completes.
        /// </summary>
        private bool AverageCheck = false;

        private string filename = String.Empty;
        /// <summary>
        /// Usage counters loaded from Counter.txt on focus and written back, together with the file
        /// name, by SaveCounter after each finished pocket.
        /// </summary>
        private long CounterSensor = 0;
        private long CounterTotal = 0;

        /// <summary>
        /// Index of the pocket under measurement within the last blister, and the number of
        /// readings taken for it. panel1_Click resets the count to 0, and DoUpdate finishes the
        /// pocket on the 26th reading at the latest.
        /// </summary>
        private int MeasPosition = 0;
        private int MeasCount = 0;
        /// <summary>
        /// One-based number of the current blister, passed to each new Blister. It is 1 at Start
        /// and rises by one on each next-blister click.
        /// </summary>
        private int stevecPOnaTakt = 0;

        private double[,] ValuesO21 = new double[30, 30];
        private int counterAverage1 = 0;//meritev skozi cas

        private string[] dt1 = new string[50];

        /// <summary>
        /// Only the literal "circle" selects square bounding boxes in panel1_Paint; any other
        /// value, including this one, gives boxes sized from both spacings.
        /// </summary>
        private string Shape = "elipse";

        /// <summary>
        /// Next write slot in averageO2, cycling 0, 1, 2. Nothing resets it between pockets.
        /// </summary>
        private int averagecont = 0;
        /// <summary>
        /// Set when the three slots all equal the current reading. The next reading then finishes
        /// the pocket without overwriting the stored value.
        /// </summary>
        private bool AverageOK = false;

        private double minValueO2 = 25.0; //izpis konc v meritvi do 25%

        /// <summary>
        /// Latest raw text from each serial event, stored before Invoke so that DoUpdate and
        /// DoUpdate2 can read it on the UI thread.
        /// </summary>
        string recieved_data;
        string recieved_data2;

        /// <summary>
        /// Latest converted oxygen percent, temperature and pressure. The field p is hidden by
        /// Pocket locals named p in other methods.
        /// </summary>
        private double O2;
        private double T;
        private double p;

        /// <summary>
        /// Pocket count of the selected product, horizontal times vertical, set at Start. It bounds
        /// the loops in panel1_Paint and panel1_Click.
        /// </summary>
        private int stkapsul;
        int blistersPerPhase = 0;

        /// <summary>
        /// Null until Start, and null again after the report dialog returns OK. pictureBox4_Click
        /// asks about saving only while it is set.
        /// </summary>
        private Analysis CurrentAnalysis;
        private Product SelectedProduct;
        private List<Product> ProductStore;

        private DeviceInfo Info;

        private LANGUAGE language;

        string LastCalibration = string.Empty;

        /// <summary>
        /// Progress dialog of the last report run. SaveMeasurements closes any leftover instance
        /// before asking again.
        /// </summary>
        FormProgressReport _prf;

        /// <summary>
        /// Only stores mc. Language, serial subscriptions, files and the product list are set up
        /// later in FormBlistO2_GotFocus.
        /// </summary>
        public FormBlistO2(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;

            ActiveControl = buttonStart;
        }

        /// <summary>
        /// One-time setup when the form first gets focus or is activated: language, serial
        /// handlers, counter and calibration files, captions, timer, product list and device info.
        /// </summary>
        private void FormBlistO2_GotFocus(object sender, EventArgs e)
        {
            if (focus == true)
                return;

            focus = true;

            mc.ContiniueWhereLeft = "blisters";

            // Unknown codes, USA included, fall back to English for gui strings. The caption
            // blocks below likewise treat anything but SLO and GER as English.
            switch (mc.Language)
            {
                case "SLO": language = LANGUAGE.SLO; break;
                case "ANG": language = LANGUAGE.ANG; break;
                case "POL": language = LANGUAGE.POL; break;
                case "GER": language = LANGUAGE.GER; break;
                default: language = LANGUAGE.ANG; break;
            }

            gui.ChangeLanguage(language);

            pictureBoxCharging.Visible = false;
            pictureBoxBatery1.Visible = false;
            pictureBoxBatery2.Visible = false;
            pictureBoxBatery3.Visible = false;
            pictureBoxBatery4.Visible = false;

            // Subscribed here and removed in FormBlistO2_Closing. The focus flag keeps Activated
            // from adding a second copy of each handler.
            Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);

            // One try covers both files: if Counter.txt cannot be opened, the calibration file is
            // skipped as well and both counters keep their current values.
            try
            {
                FileStream fs1 = new FileStream("\\Flash Disk\\AutoRun\\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                StreamReader sr1 = new StreamReader(fs1);

                // Counter.txt holds the sensor and total counts on its first two lines. A bad line
                // leaves the counters as far as they were parsed.
                try
                {
                    CounterSensor = Int64.Parse(sr1.ReadLine());
                    CounterTotal = Int64.Parse(sr1.ReadLine());
                }
                catch (Exception)
                { }

                sr1.Close();
                fs1.Close();

                FileStream fs2 = new FileStream("\\Flash Disk\\AutoRun\\LastAutoCal.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                StreamReader sr2 = new StreamReader(fs2);

                try
                {
                    // The first line is read only to reach the time on the second line. That time
                    // must match dd/MM/yyyy HH:mm:ss exactly, or LastCalibration is left
                    // unchanged.
                    string bias_readed = sr2.ReadLine();

                    DateTime readed_time =
                        DateTime.ParseExact(sr2.ReadLine(), "dd/MM/yyyy HH:mm:ss", CultureInfo.CurrentCulture);

                    // Reformats the time for display: dotted day-first for SLO and GER,
                    // month-first for USA, and the stored day-first form otherwise.
                    if (mc.Language == "SLO" || mc.Language == "GER")
                        LastCalibration = readed_time.ToString("dd.MM.yyyy HH:mm:ss");
                    else if (mc.Language == "USA")
                        LastCalibration = readed_time.ToString("MM/dd/yyyy HH:mm:ss");
                    else
                        LastCalibration = readed_time.ToString("dd/MM/yyyy HH:mm:ss");
                }
                catch (Exception)
                { }

                sr2.Close();
                fs2.Close();
            }
            catch (Exception)
            { }

            // Captions are set in code per language. The button handlers compare against exact
            // caption strings, so a changed text must also be changed where it is matched.
            if (mc.Language == "SLO")
            {
                labelSifra.Text = "Šifra KI :";
                labelNaziv.Text = "Naziv KI :";
                labelKrit1.Text = "Kriterij ležišča :";
                labelKrit2.Text = "Kriterij takta :";
                labelKontrolnaSt.Text = "Kontrolna številka :";
                labelSavei.Text = "Ime datoteke :";
                labelStatus.Text = "Čakam na vnos podatkov";
                label2.Text = "Št. blistrov v fazi:";
                buttonStart.Text = "Start";
            }
            else if (mc.Language == "GER")
            {
                labelSifra.Text = "Code :";
                labelNaziv.Text = "Name :";
                labelKrit1.Text = "Taschenkriterien :";
                labelKrit2.Text = "Blisterkriterien :";
                labelKontrolnaSt.Text = "Kontrollnummer :";
                labelSavei.Text = "Dateiname :";
                labelStatus.Text = "Warten auf Dateneingabe";
                label2.Text = "Kapsel vertikal :";
                buttonStart.Text = "Start";
            }
            else
            {
                labelSifra.Text = "FP Code :";
                labelNaziv.Text = "FP Name :";
                labelKrit1.Text = "Pocket criteria :";
                labelKrit2.Text = "Blister criteria :";
                labelKontrolnaSt.Text = "Control number :";
                labelSavei.Text = "File name :";
                labelStatus.Text = "Waiting for data entry";
                label2.Text = "Blisters Per Phase:";
                buttonStart.Text = "Start";
            }

            ShowFormular(true);

            buttonBack.Visible = false;
            pictureBoxPrint.Visible = false;

            // Started once for the life of the form. Only Closing, the exit branch and an
            // out-of-range O2 reading disable it.
            if (timer == false)
            {
                timer = true;
                timer1.Enabled = true;
            }

            // The combo box gets the codes in file order. If LoadProductInfo fails, it still lists
            // the products parsed before the error.
            LoadProductInfo();
            foreach (var p in ProductStore)
            {
                sifraComboBox.Items.Add(p.Code);
            }

            // Device details loaded here are passed to the report builders in SaveTxtReport and
            // SaveMeasurements.
            Info = new DeviceInfo("\\Flash Disk\\AutoRun\\DeviceInfo.txt");
        }

        /// <summary>
        /// Undoes the GotFocus setup: stops the timer, removes both serial handlers and resets
        /// focus, then drops the mc.f10 reference and shows mc.f2.
        /// </summary>
        private void FormBlistO2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            timer1.Enabled = false;
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;
            mc.f10 = null;
            mc.f2.Show();
        }

        private void FormBlistO2_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Reads MedicalBase.txt as five-line records: code, name, pocket and blister limits split
        /// by ';', horizontal and vertical counts split by ';', then ON to show criteria. Convert
        /// uses the current culture's decimal separator. A short or malformed record throws, the
        /// message box reports it, and the records read before it stay in ProductStore.
        /// </summary>
        private void LoadProductInfo()
        {
            try
            {
                ProductStore = new List<Product>();
                Product p = new Product();

                using (var sr = new System.IO.StreamReader("\\Flash Disk\\AutoRun\\MedicalBase.txt"))
                {
                    while (!sr.EndOfStream)
                    {
                        p = new Product();

                        p.Code = sr.ReadLine();
                        p.Name = sr.ReadLine();
                        var crits = sr.ReadLine().Split(';');
                        p.AlarmPocket = Convert.ToDouble(crits[0]);
                        p.AlarmBlister = Convert.ToDouble(crits[1]);
                        var records = sr.ReadLine().Split(';');
                        p.HorizontalCount = Convert.ToInt32(records[0]);
                        p.VerticalCount = Convert.ToInt32(records[1]);
                        // Any text other than exactly ON turns the flag off.
                        p.ShowCriteria = sr.ReadLine() == "ON" ? true : false;

                        ProductStore.Add(p);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error reading product data!\n" + e.Message, "Error");
            }
        }

        /// <summary>
        /// Close icon. With an analysis open, Yes saves and returns without closing, Cancel keeps
        /// the form and No closes without saving. After a successful report, SaveMeasurements calls
        /// this handler again with CurrentAnalysis already null, so that call reaches Close.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            if (CurrentAnalysis != null)
            {
                DialogResult dialogResult = MessageBox.Show(
                    gui.GetString("WannaSavePdfReport"),
                    gui.GetString("Save"),
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                if (dialogResult == DialogResult.Yes)
                {
                    SaveMeasurements();
                    return;
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    // do absolutely nothing...
                    return;
                }
            }

            Close();
        }

        /// <summary>
        /// Acts on the button's current caption. "Start" validates the form and opens the first
        /// blister, and the next-blister captions in the three languages open another; any other
        /// caption does nothing here.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            if (buttonStart.Text == "Start")
            {
                // All seven fields must be non-empty. The product fields are filled by the code
                // selection, the control number by its on-screen keyboard.
                if (textBoxKontrolnaSt.Text == String.Empty
                    || textBoxKrit1.Text == String.Empty
                    || textBoxKrit2.Text == String.Empty
                    || textBoxNaziv.Text == String.Empty
                    || sifraComboBox.Text == String.Empty
                    || stPo2TextBox.Text == String.Empty
                    || stPo1TextBox.Text == String.Empty)
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Zapolnite vsa vnosna polja!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Please fill all input fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The checked radio button decides which per-phase box is read.
                    // sifraComboBox_SelectedValueChanged checks the first one.
                    if (stPo1RadioButton.Checked == true)
                    {
                        blistersPerPhase = Convert.ToInt16(stPo1TextBox.Text);
                    }
                    else
                    {
                        blistersPerPhase = Convert.ToInt16(stPo2TextBox.Text);
                    }

                    ShowFormular(false);
                    buttonBack.Visible = true;
                    stevecPOnaTakt = 1;

                    // Pocket indexes 0 to stkapsul-1 are appended to mc.ActiveStates, which
                    // panel1_Paint searches as text to decide which pockets to draw. A 5 by 2
                    // product appends "0;" through "9;".
                    stkapsul = SelectedProduct.VerticalCount * SelectedProduct.HorizontalCount;
                    for (int i = 0; i < stkapsul; i++)
                        mc.ActiveStates += i.ToString() + ";";

                    // The analysis starts with blister 1. Later blisters are appended, and paint,
                    // click and DoUpdate always work on the last one.
                    CurrentAnalysis = new Analysis(SelectedProduct, textBoxKontrolnaSt.Text,
                        mc.UserName, LANGUAGE.SLO, mc.Decimal_places);
                    CurrentAnalysis.Blisters.Add(new Blister(SelectedProduct, stevecPOnaTakt, mc.Decimal_places));

                    if (mc.Language == "SLO")
                    {
                        labelStatus.Text = "Izberi merilno mesto!";
                        buttonBack.Text = "Nazaj";
                    }
                    else if (mc.Language == "GER")
                    {
                        labelStatus.Text = "Messposition auswählen!";
                        buttonBack.Text = "Zurück";
                    }
                    else
                    {
                        labelStatus.Text = "Select measuring position!";
                        buttonBack.Text = "Back";
                    }
                    // Refresh forces panel1_Paint, which now has an analysis to draw.
                    panel1.Refresh();
                }
            }
            else if (buttonStart.Text == "Next blister"
                || buttonStart.Text == "Naslednji blister"
                || buttonStart.Text == "Nächste Blase")
            {
                // Earlier blisters keep their values because every later step reads only
                // Blisters.Last(). Back now carries the finish caption, so its next tap saves.
                stevecPOnaTakt++;
                CurrentAnalysis.Blisters.Add(new Blister(SelectedProduct, stevecPOnaTakt, mc.Decimal_places));
                panel1.Refresh();

                pictureBoxPrint.Visible = false;
                buttonBack.Visible = true;

                if (mc.Language == "SLO")
                {
                    labelStatus.Text = "Izberi merilno mesto!";
                    buttonBack.Text = "Končaj";
                }
                else if (mc.Language == "GER")
                {
                    labelStatus.Text = "Messposition auswählen!";
                    buttonBack.Text = "Fertig";
                }
                else
                {
                    labelStatus.Text = "Select measuring position!";
                    buttonBack.Text = "Finish";
                }
                this.ShowFormular(false);
            }
        }

        /// <summary>
        /// Back, finish and exit share one button and are told apart by its caption in each
        /// language. Back only returns to the entry form and keeps CurrentAnalysis. Finish saves
        /// when an analysis exists. Exit stops the timer, removes handlers and resets focus before
        /// closing.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            if ((buttonBack.Text == "Nazaj")
                || (buttonBack.Text == "Back")
                || (buttonBack.Text == "Zurück"))
            {
                ShowFormular(true);
            }
            else if ((buttonBack.Text == "Končaj")
                || (buttonBack.Text == "Finish")
                || (buttonBack.Text == "Fertig"))
            {
                if (CurrentAnalysis != null)
                {
                    SaveMeasurements();
                }
            }
            else if ((buttonBack.Text == "Izhod")
                || (buttonBack.Text == "Exit")
                || (buttonBack.Text == "Ausgang"))
            {
                timer1.Enabled = false;
                Serial.DataReceived -= new Serial.DataReceivedEventHandler(Incoming2);
                Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
                focus = false;
                Close();
                mc.f2.Show();
            }
        }

        /// <summary>
        /// Points the print form at the text report for the current file name, replacing any print
        /// form that is already open.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            mc.Printfilename = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + filename + ".txt";
            if (mc.f11 != null)
            {
                mc.f11.Close();
                mc.f11 = null;
            }
            mc.f11 = new FormPrint(mc);
            mc.f11.Show();
        }

        /// <summary>
        /// Straight line through (x0, y0) and (x1, y1), evaluated at income as slope times income
        /// plus intercept. With the values DoUpdate passes, 100 maps to 20.95 and 50 maps to
        /// 10.475. x0 must differ from x1, or the slope is infinite or NaN.
        /// </summary>
        private double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            return (y1 - y0) / (x1 - x0) * income + (y0 - ((y1 - y0) / (x1 - x0)) * x0);
        }

        /// <summary>
        /// Shows exactly one of the four level images or the charging image for status 1 to 5. Any
        /// other status leaves the icons as they were.
        /// </summary>
        public void BatterySwitcher(int Status)
        {
            switch (Status)
            {
                case 1:
                    {
                        pictureBoxBatery1.Visible = true;
                        pictureBoxBatery2.Visible = false;
                        pictureBoxBatery3.Visible = false;
                        pictureBoxBatery4.Visible = false;
                        pictureBoxCharging.Visible = false;
                        break;
                    }
                case 2:
                    {
                        pictureBoxBatery1.Visible = false;
                        pictureBoxBatery2.Visible = true;
                        pictureBoxBatery3.Visible = false;
                        pictureBoxBatery4.Visible = false;
                        pictureBoxCharging.Visible = false;
                        break;
                    }
                case 3:
                    {
                        pictureBoxBatery1.Visible = false;
                        pictureBoxBatery2.Visible = false;
                        pictureBoxBatery3.Visible = true;
                        pictureBoxBatery4.Visible = false;
                        pictureBoxCharging.Visible = false;
                        break;
                    }
                case 4:
                    {
                        pictureBoxBatery1.Visible = false;
                        pictureBoxBatery2.Visible = false;
                        pictureBoxBatery3.Visible = false;
                        pictureBoxBatery4.Visible = true;
                        pictureBoxCharging.Visible = false;
                        break;
                    }
                case 5:
                    {
                        pictureBoxBatery1.Visible = false;
                        pictureBoxBatery2.Visible = false;
                        pictureBoxBatery3.Visible = false;
                        pictureBoxBatery4.Visible = false;
                        pictureBoxCharging.Visible = true;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Redraws the current blister from scratch on every paint: a gray box, the date-stamp
        /// caption, then one ellipse and value label per active pocket, coloured by state. It also
        /// writes each pocket's rectangle into kapsule, so hit testing in panel1_Click depends on a
        /// previous paint.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (CurrentAnalysis == null)
                return;

            //Grafika sprite
            Graphics formGraphics = e.Graphics;
            Pen blackPen = new Pen(Color.Black);
            Pen bluePen = new Pen(Color.Blue);

            //Risanje predloge

            double vel_x = Math.Round(BlisterWitdth * 5.25, 0);
            double vel_y = Math.Round(BlisterHeight * 5.25, 0);

            int lenght_x = Convert.ToInt32(vel_x);
            int lenght_y = Convert.ToInt32(vel_y);

            // The panel is sized from the scaled blister: 278 high and 756 wide for the 268 by 766
            // area.
            panel1.Height = lenght_y + 10;
            panel1.Width = lenght_x - 10;

            // Both operands are int, so the spacing is truncated before it becomes a double. A 5
            // by 2 product gives 766/5 = 153 and 268/2 = 134, and pocket sizes of 143 and 124
            // after the 10-pixel gap.
            double razmik_x = lenght_x / SelectedProduct.HorizontalCount;
            double razmik_y = lenght_y / SelectedProduct.VerticalCount;

            int dolzina_x = Convert.ToInt32(razmik_x) - 10;
            int dolzina_y = Convert.ToInt32(razmik_y) - 10;

            int[] abciss = new int[stkapsul];
            int[] ordinat = new int[stkapsul];

            SolidBrush myBrush = new SolidBrush(Color.Black);
            //lepilo na sredini -> blister se obrise
            Rectangle skatla = new Rectangle(10, 10, lenght_x - 34, lenght_y - 10);

            SolidBrush grayBrush = new SolidBrush(Color.LightGray);
            SolidBrush redBrush = new SolidBrush(Color.Red);

            // The gray box spans the area minus its margins, 732 by 258 for the sizes above. It is
            // filled before the pockets so that they draw over it.
            formGraphics.FillRectangle(grayBrush, skatla);
            formGraphics.DrawRectangle(blackPen, skatla);

            FontStyle style = FontStyle.Bold;
            Font unFuente = new Font("Arial Black", 10, style);

            // The caption sits in the bottom-right corner, 104 and 20 pixels in from the scaled
            // edges.
            RectangleF posicija = new RectangleF(lenght_x - 104, lenght_y - 20, 75, 20);

            if (mc.Language == "SLO")
                formGraphics.DrawString("Datiranje", unFuente, redBrush, posicija);
            else if (mc.Language == "GER")
                formGraphics.DrawString("Datumsstempel", unFuente, redBrush, posicija);
            else
                formGraphics.DrawString("Date stamp", unFuente, redBrush, posicija);

            int x = 0;
            int y = 0;

            bool trigger2 = false;
            // Multi-row products are laid out column by column from the bottom. With two rows of
            // 124 pixels, index 0 is at (20, 144), index 1 at (20, 20) and index 2 at (163, 144).
            // trigger2 marks a filled column top, so the next index moves right one pocket width
            // and back to the bottom.
            for (int i = 0; i < stkapsul; i++)
            {
                // Single-row products run left to right along y = 20.
                if (SelectedProduct.VerticalCount == 1)
                {
                    if (i == 0)
                    {
                        x = 20;
                        y = 20;
                    }
                    else
                    {
                        x = x + dolzina_x;
                    }
                }
                else
                {
                    if (i == 0)
                    {
                        x = 20;
                        y = (dolzina_y * (SelectedProduct.VerticalCount - 1) + 20);
                    }
                    else
                    {
                        if (trigger2 == true)
                        {
                            x = x + dolzina_x;
                            y = (dolzina_y * (SelectedProduct.VerticalCount - 1) + 20);
                            trigger2 = false;
                        }
                        else
                        {
                            if (((i + 1) % SelectedProduct.VerticalCount) == 0)
                            {
                                y = y - dolzina_y;
                                trigger2 = true;
                            }
                            else
                            {
                                y = y - dolzina_y;
                            }
                        }
                    }
                }

                //Glede na to katere so aktivne izriši sprite
                if (mc.ActiveStates.Contains(i.ToString()))
                {
                    // Pocket i of the last blister supplies the selection state and the value
                    // shown for this index.
                    Pocket p = CurrentAnalysis.Blisters.Last().Pockets.ElementAt(i);

                    abciss[i] = x;
                    ordinat[i] = y;

                    // With the default Shape, the box is the pocket spacing minus 20 pixels each
                    // way: 123 by 104 in the 5 by 2 example.
                    if (Shape == "circle")
                    {
                        if (SelectedProduct.VerticalCount == 1)
                        {
                            kapsule[i] = new Rectangle(x, y + (SelectedProduct.HorizontalCount * 10), dolzina_x - 20, dolzina_x - 20);
                        }
                        else
                        {
                            kapsule[i] = new Rectangle(x, y, dolzina_y - 10, dolzina_y - 10);
                        }
                    }
                    else
                    {
                        kapsule[i] = new Rectangle(x, y, dolzina_x - 20, dolzina_y - 20);
                    }
                    formGraphics.DrawEllipse(bluePen, kapsule[i]);
                    // Created once per index and reused on later paints. panel1_Click reads the
                    // pointer position rather than the sender, which is why the same handler
                    // serves a label.
                    if (labelConcO2[i] == null)
                    {
                        labelConcO2[i] = new Label();
                        // A tap on the value is a tap on its pocket.
                        labelConcO2[i].Click += panel1_Click;
                    }

                    labelConcO2[i].Text = "O2:" + p.O2String + "%";
                    labelConcO2[i].Width = 80;
                    // Centred on the pocket cell: 45 pixels left of the cell's horizontal middle
                    // and 10 above its vertical middle.
                    labelConcO2[i].Location = new Point(x + dolzina_x / 2 - 45, y + dolzina_y / 2 - 10);
                    labelConcO2[i].Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
                    panel1.Controls.Add(labelConcO2[i]);
                    labelConcO2[i].BringToFront();

                    // Blue while selected but not yet measured; after measuring, coloured by the
                    // stored O2 against the product limits; light blue when not selected.
                    if (p.Selected == true && p.Measured == false)
                    {
                        SolidBrush fontBrush = new SolidBrush(Color.White);
                        SolidBrush blueBrush = new SolidBrush(Color.Blue);
                        formGraphics.FillEllipse(blueBrush, kapsule[i]);


                        labelConcO2[i].BackColor = Color.Blue;
                        labelConcO2[i].ForeColor = Color.White;

                        RectangleF pp = new RectangleF(x + dolzina_x / 2 - 20, y + dolzina_y / 2 - 30, 40, 15);
                        if (mc.Language == "SLO")
                            formGraphics.DrawString("Št." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        else if (mc.Language == "GER")
                            formGraphics.DrawString("Nr." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        else
                            formGraphics.DrawString("No." + (i + 1).ToString(), unFuente, fontBrush, pp);
                    }
                    else if (p.Selected == true && p.Measured == true)
                    {
                        // Green at or below the blister limit, orange above it up to the pocket
                        // limit, red otherwise. With limits 1.0 and 2.0, a value of 1.5 is orange
                        // and 2.5 is red.
                        if (p.O2 <= SelectedProduct.AlarmBlister)
                        {
                            SolidBrush fontBrush = new SolidBrush(Color.Black);
                            SolidBrush greenBrush = new SolidBrush(Color.FromArgb(50, 109, 3));
                            formGraphics.FillEllipse(greenBrush, kapsule[i]);
                            labelConcO2[i].BackColor = Color.FromArgb(50, 109, 3);
                            labelConcO2[i].ForeColor = Color.Black;

                            RectangleF pp = new RectangleF(x + dolzina_x / 2 - 20, y + dolzina_y / 2 - 30, 40, 15);
                            if (mc.Language == "SLO")
                                formGraphics.DrawString("Št." + (i + 1).ToString(), unFuente, fontBrush, pp);
                            else if (mc.Language == "GER")
                                formGraphics.DrawString("Nr." + (i + 1).ToString(), unFuente, fontBrush, pp);
                            else
                                formGraphics.DrawString("No." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        }
                        else if ((p.O2 > SelectedProduct.AlarmBlister)
                            && (p.O2 <= SelectedProduct.AlarmPocket))
                        {
                            SolidBrush fontBrush = new SolidBrush(Color.Black);
                            SolidBrush orangeBrush = new SolidBrush(Color.DarkOrange);
                            formGraphics.FillEllipse(orangeBrush, kapsule[i]);
                            labelConcO2[i].BackColor = Color.DarkOrange;
                            labelConcO2[i].ForeColor = Color.Black;

                            RectangleF pp = new RectangleF(x + dolzina_x / 2 - 20, y + dolzina_y / 2 - 30, 40, 15);
                            if (mc.Language == "SLO")
                                formGraphics.DrawString("Št." + (i + 1).ToString(), unFuente, fontBrush, pp);
                            else if (mc.Language == "GER")
                                formGraphics.DrawString("Nr." + (i + 1).ToString(), unFuente, fontBrush, pp);
                            else
                                formGraphics.DrawString("No." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        }
                        else
                        {
                            SolidBrush fontBrush = new SolidBrush(Color.Black);
                            SolidBrush myBrush2 = new SolidBrush(Color.Red);
                            formGraphics.FillEllipse(myBrush2, kapsule[i]);
                            labelConcO2[i].BackColor = Color.Red;
                            labelConcO2[i].ForeColor = Color.Black;

                            RectangleF pp = new RectangleF(x + dolzina_x / 2 - 20, y + dolzina_y / 2 - 30, 40, 15);
                            if (mc.Language == "SLO")
                                formGraphics.DrawString("Št." + (i + 1).ToString(), unFuente, fontBrush, pp);
                            else if (mc.Language == "GER")
                                formGraphics.DrawString("Nr." + (i + 1).ToString(), unFuente, fontBrush, pp);
                            else
                                formGraphics.DrawString("No." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        }
                    }
                    else
                    {
                        // Pockets that are not selected are light blue whatever value they hold,
                        // including measured pockets that were tapped again.
                        SolidBrush fontBrush = new SolidBrush(Color.Black);
                        SolidBrush myBrush1 = new SolidBrush(Color.LightBlue);
                        formGraphics.FillEllipse(myBrush1, kapsule[i]);
                        labelConcO2[i].BackColor = Color.LightBlue;
                        labelConcO2[i].ForeColor = Color.Black;

                        RectangleF pp = new RectangleF(x + dolzina_x / 2 - 20, y + dolzina_y / 2 - 30, 40, 15);
                        if (mc.Language == "SLO")
                            formGraphics.DrawString("Št." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        else if (mc.Language == "GER")
                            formGraphics.DrawString("Nr." + (i + 1).ToString(), unFuente, fontBrush, pp);
                        else
                            formGraphics.DrawString("No." + (i + 1).ToString(), unFuente, fontBrush, pp);
                    }
                }
            }
        }

        /// <summary>
        /// Ignores taps while a pocket is measuring. The pointer is converted to panel coordinates
        /// and tested against every pocket rectangle. Tapping an unselected pocket starts its
        /// measurement; tapping a selected one deselects it, so a later tap can measure it again
        /// and overwrite its value.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (StartMEAS == true)
                return;
            Point point = panel1.PointToClient(Control.MousePosition);

            for (int i = 0; i < stkapsul; i++)
            {
                if (kapsule[i].Contains(point))
                {
                    Pocket p = CurrentAnalysis.Blisters.Last().Pockets.ElementAt(i);

                    if (p.Selected == false)
                    {
                        // Focus moves to the start button before the button is disabled. Start and
                        // Back stay disabled until DoUpdate finishes the pocket.
                        buttonStart.Focus();
                        p.Selected = true;
                        StartMEAS = true;
                        AverageCheck = true;
                        MeasPosition = i;
                        MeasCount = 0;
                        buttonStart.Enabled = false;
                        // The running minimum restarts at 30, so a pocket whose readings never
                        // fall below 30 is stored as 30.
                        minValueO2 = 30.0;
                        buttonBack.Enabled = false;

                        if (mc.Language == "SLO")
                        {
                            // From now on Back shows the finish caption, so after the pocket
                            // completes it saves instead of returning to the form.
                            buttonBack.Text = "Končaj";
                            labelStatus.Text = "Izvajam meritve v poziciji " + (MeasPosition + 1).ToString();
                        }
                        else if (mc.Language == "GER")
                        {
                            buttonBack.Text = "Fertig";
                            labelStatus.Text = "Messungen in Position durchführen " + (MeasPosition + 1).ToString();
                        }
                        else
                        {
                            buttonBack.Text = "Finish";
                            labelStatus.Text = "Executing measurements in position " + (MeasPosition + 1).ToString();
                        }
                    }
                    else
                    {
                        p.Selected = false;
                    }
                }
            }

            panel1.Refresh();
        }

        /// <summary>
        /// SingleOrDefault returns null for an unknown code, which ends the handler here, and
        /// throws if the product file lists the same code twice. Every selection overwrites the
        /// per-phase values with 1 and 4 and checks the first option.
        /// </summary>
        private void sifraComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            SelectedProduct = ProductStore.SingleOrDefault(p => p.Code == sifraComboBox.Text);

            if (SelectedProduct == null)
                return;

            SelectedProduct.BlistersPerPhase1 = 1;
            SelectedProduct.BlistersPerPhase2 = 4;

            textBoxNaziv.Text = SelectedProduct.Name;
            textBoxKrit1.Text = SelectedProduct.AlarmPocket.ToString();
            textBoxKrit2.Text = SelectedProduct.AlarmBlister.ToString();
            stPo1TextBox.Text = SelectedProduct.BlistersPerPhase1.ToString();
            stPo2TextBox.Text = SelectedProduct.BlistersPerPhase2.ToString();
            stPo1RadioButton.Checked = true;
            stPo1TextBox.Enabled = false;
            stPo2TextBox.Enabled = false;
        }

        /// <summary>
        /// Opens the on-screen character keyboard. Focus moves to the start button first, so this
        /// box can raise GotFocus again on the next tap. The file name is rebuilt afterwards even
        /// when the keyboard is cancelled.
        /// </summary>
        private void textBoxKontrolnaSt_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            CharsKB ChsKB = new CharsKB();
            ChsKB.MyParentForm2 = this;
            buttonStart.Focus();

            if (ChsKB.ShowDialog() == DialogResult.OK)
            {
                if (ChsKB.UserName2 != null && ChsKB.UserName2 != String.Empty)
                    textBoxKontrolnaSt.Text = ChsKB.UserName2;
                else
                    MessageBox.Show(gui.GetString("TryAgain"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            ChsKB.Close();

            // The name has the form control-code-dd-MM-yyyy-HH-mm. The existence check looks for
            // that name under Storage Card with no extension, and it only warns and keeps the
            // name.
            filename = textBoxKontrolnaSt.Text + "-" + sifraComboBox.Text;
            filename += DateTime.Now.ToString("-dd-MM-yyyy-HH-mm");

            if (System.IO.File.Exists("\\Storage Card\\" + filename))
            {
                MessageBox.Show("Datoteka že obstaja pod imenom " + filename, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

            textBoxFileName.Text = filename;
        }

        /// <summary>
        /// Returns filename unchanged when no .pdf of that name exists in Storage Card. Otherwise
        /// it tries control-code-1, control-code-2 and so on, recursing until a free name is found.
        /// The numbered names drop the timestamp.
        /// </summary>
        private string GetOverwriteSafeFilename(string filename, int index)
        {
            if (!System.IO.File.Exists("\\Storage Card\\" + filename + ".pdf"))
            {
                return filename;
            }

            index++;
            filename = textBoxKontrolnaSt.Text + "-" + sifraComboBox.Text + "-" + index.ToString();
            return GetOverwriteSafeFilename(filename, index);
        }

        /// <summary>
        /// Looks for the name exactly as given, extension included, in the text-report folder.
        /// </summary>
        public bool FileExist(string FileName)
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo("\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + FileName);

            if (!fileInfo.Exists)
            {
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Switches between the entry form (show true) and the measurement view, where the panel
        /// and the O2 and temperature readouts are visible. The per-phase boxes, their radio
        /// buttons and caption are hidden in both states.
        /// </summary>
        private void ShowFormular(bool show)
        {
            labelLine1.Visible = show;
            labelLine2.Visible = show;
            labelLine3.Visible = show;
            labelLine4.Visible = show;
            labelLine5.Visible = show;
            labelLine6.Visible = show;
            labelSifra.Visible = show;
            labelNaziv.Visible = show;
            labelKrit1.Visible = show;
            labelKrit2.Visible = show;
            labelKontrolnaSt.Visible = show;
            sifraComboBox.Visible = show;
            textBoxNaziv.Visible = show;

            stPo1TextBox.Visible = false;
            stPo2TextBox.Visible = false;
            label2.Visible = false;
            textBoxKrit1.Visible = show;
            textBoxKrit2.Visible = show;
            textBoxKontrolnaSt.Visible = show;
            labelSavei.Visible = show;
            textBoxFileName.Visible = show;
            stPo1RadioButton.Visible = false;
            stPo2RadioButton.Visible = false;
            panel1.Visible = !show;
            labelO2.Visible = !show;
            labelO2i.Visible = !show;
            labelT.Visible = !show;
            labelTi.Visible = !show;
        }

        /// <summary>
        /// Fires every 1000 ms while enabled and sends the data command through mc.sp2.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mc.sp2.SerialCmdSend2("data");
        }
        /// <summary>
        /// Writes the complete text report, closes any leftover progress dialog, then offers the
        /// second report. When that dialog returns OK, the analysis is cleared and
        /// pictureBox4_Click runs again, which now closes the form. Any other result keeps the
        /// analysis so it can be saved again. Errors are shown in a message box.
        /// </summary>
        public void SaveMeasurements()
        {
            try
            {
                this.SaveTxtReport(true);

                if (_prf != null)
                {
                    this.UIThread(() => _prf.CloseMessageBox());
                    this.UIThread(() => _prf.DialogResult = DialogResult.Abort);
                    this.UIThread(() => _prf.Close());
                    this.UIThread(() => _prf = null);
                }

                DialogResult dialogResult = MessageBox.Show(
                    gui.GetString("WannaSavePdfReport"),
                    gui.GetString("Save"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                if (dialogResult == DialogResult.Yes)
                {
                    _prf = new FormProgressReport(filename, SelectedProduct, CurrentAnalysis, Info, language);

                    if (_prf.ShowDialog() == DialogResult.OK)
                    {
                        CurrentAnalysis = null;
                        this.UIThread(() => _prf.Close());
                        this.UIThread(() => _prf = null);
                        this.UIThread(() => this.pictureBox4_Click(this, EventArgs.Empty));
                        return;
                    }

                    this.UIThread(() => _prf.Close());
                    this.UIThread(() => _prf = null);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Save Measurements", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// complete is false for the interim report after each pocket and true when called from
        /// SaveMeasurements; the same filename is used each time.
        /// </summary>
        private void SaveTxtReport(bool complete)
        {
            TxtBuilder builder = new TxtBuilder();

            builder.GenerateCompleteTxtReport(filename, SelectedProduct, CurrentAnalysis, Info, language,
                complete);
        }

        /// <summary>
        /// Runs on a background thread started by DoUpdate. It writes the sensor count, total count
        /// and file name; FormBlistO2_GotFocus reads back only the first two lines.
        /// </summary>
        private void SaveCounter()
        {
            try
            {
                using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\Counter.txt"))
                {
                    sw.WriteLine(CounterSensor);
                    sw.WriteLine(CounterTotal);
                    sw.WriteLine(filename);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The second per-phase box is editable only while its radio button is checked.
        /// </summary>
        private void stPo2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (stPo2RadioButton.Checked == true)
            {
                stPo2TextBox.Enabled = true;
            }
            else
            {
                stPo2TextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Integer keyboard for the second per-phase count. Values above 10 are stored as 10, and
        /// text that does not parse clears the box.
        /// </summary>
        private void stPo2TextBox_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            IntKB ChsKB = new IntKB();
            ChsKB.MyParentForm = this;
            buttonStart.Focus();

            if (ChsKB.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    int x = Int32.Parse(ChsKB.UserName);

                    if (x < 11)
                        stPo2TextBox.Text = ChsKB.UserName;
                    else
                        stPo2TextBox.Text = "10";
                }
                catch (Exception)
                {
                    stPo2TextBox.Text = string.Empty;
                }
            }
            ChsKB.Close();
        }

        /// <summary>
        /// Serial callback that keeps the raw text in recieved_data and runs DoUpdate on the UI
        /// thread through Invoke, which waits for it to finish. Any exception is swallowed.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                Invoke(new EventHandler(DoUpdate));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Parses one line of ';'-separated fields: the text after A up to the first ';', then
        /// fields whose first character is skipped. For A0;B0;C2534;D10000; the third field gives
        /// 25.34 plus mc.TemperatureOffset before averaging, and the fourth gives saturation
        /// 100.00, which becomes 20.95 % O2. A line that does not split this way throws, and the
        /// catch leaves the values as they were.
        /// </summary>
        private void DoUpdate(Object s, EventArgs e)
        {
            try
            {
                int start = recieved_data.IndexOf("A");
                int end = recieved_data.IndexOf(";");
                int length = recieved_data.Length;

                string input1 = recieved_data.Substring(start + 1, end - 1 - start);
                string input2 = recieved_data.Substring(end + 1, length - (end + 1));

                end = input2.IndexOf(";");
                length = input2.Length;

                string output1 = input2.Substring(1, end - 1);
                string output2 = input2.Substring(end + 1, length - (end + 1));

                end = output2.IndexOf(";");
                length = output2.Length;

                string temp1 = output2.Substring(1, end - 1);
                // InvariantCulture makes the parse independent of the device's regional settings.
                T = double.Parse(temp1, CultureInfo.InvariantCulture);
                T = T / 100;
                T = T + mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);

                this.UIThread(() =>
                {
                    labelT.Text = String.Format("{0:0.0}", T) + "°C";
                });

                string rdp1 = output2.Substring(end + 1, length - (end + 1));
                end = rdp1.IndexOf(";");
                length = rdp1.Length;

                string rdp2 = rdp1.Substring(1, end - 1);
                double airSaturation = double.Parse(rdp2, CultureInfo.InvariantCulture);
                airSaturation = airSaturation / 100;

                double x0 = 0;
                double x1 = 100;
                double y0 = 0;
                double y1 = 20.95;
                // The value is rounded to mc.Decimal_places before the range check and before it
                // is stored in a pocket.
                O2 = Math.Round(Calculate(airSaturation, x0, x1, y0, y1), mc.Decimal_places);

                // A value over 100 stops polling, discards both serial buffers, reports the value
                // and closes the form.
                if (O2 > 100.0)
                {
                    timer1.Enabled = false;
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();

                    if (mc.Language == "SLO")
                        MessageBox.Show("Meritev O2 je izven veljavnega območja : " +
                            O2.ToString("F" + mc.Decimal_places.ToString()) + " %\n" +
                            "Priključite senzor ali izvedite umerjanje senzorja!", "O2 conentration",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " +
                            O2.ToString("F" + mc.Decimal_places.ToString()) + " %\n" +
                            "Bitte Sensor anschließen oder Sensor einstellen!", "O2 conentration", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("O2 measurement is out of valid range : " +
                            O2.ToString("F" + mc.Decimal_places.ToString()) + " %\n" +
                            "Please connect sensor or perform sensor adjustment!", "O2 conentration", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    Close();
                }

                this.UIThread(() =>
                {
                    labelO2.Text = O2.ToString("F" + mc.Decimal_places.ToString()) + "%";
                });

                // While a pocket is active, every reading updates its label and count. Until the
                // stability check passes, the pocket holds the latest reading and minValueO2
                // tracks the lowest. The pocket ends on the 26th reading, or on the first reading
                // after stability, and stores the minimum.
                if (StartMEAS == true)
                {
                    Pocket p = CurrentAnalysis.Blisters.Last().Pockets.ElementAt(MeasPosition);

                    this.UIThread(() =>
                    {
                        labelConcO2[MeasPosition].Text = "O2:" + O2.ToString("F" + mc.Decimal_places.ToString()) + "%";
                    });

                    MeasCount++;

                    if (!AverageOK)
                    {
                        p.O2 = O2;

                        if (O2 < minValueO2)
                        {
                            minValueO2 = O2;
                        }
                    }

                    if ((MeasCount > 25) || AverageOK)
                    {
                        // Finishing a pocket: both counters rise and are saved off the UI thread,
                        // the minimum is stored, the pocket is marked measured, the measuring
                        // flags clear and an interim text report is written before the buttons are
                        // re-enabled.
                        CounterSensor++;
                        CounterTotal++;

                        new Thread(new ThreadStart(SaveCounter)) { IsBackground = true }.Start();

                        p.O2 = minValueO2;

                        // Three distinct values make a match impossible until three new readings
                        // have overwritten every slot.
                        averageO2[0] = 14;
                        averageO2[1] = 127;
                        averageO2[2] = 155;

                        counterAverage1++;
                        p.Measured = true;

                        StartMEAS = false;
                        AverageCheck = false;
                        AverageOK = false;



                        SaveTxtReport(false);

                        buttonStart.Enabled = true;
                        buttonBack.Enabled = true;

                        if (mc.Language == "SLO")
                        {
                            this.UIThread(() =>
                            {
                                labelStatus.Text = "Izberi naslednjo pozicijo";
                            });
                            // At the 24th blister, Start shows the finish caption. Otherwise it
                            // shows the next-blister caption that buttonStart_Click matches.
                            if (stevecPOnaTakt == 24)
                            {
                                this.UIThread(() =>
                                {
                                    buttonStart.Text = "Končaj";
                                });
                            }
                            else
                            {
                                this.UIThread(() =>
                                {
                                    buttonStart.Text = "Naslednji blister";
                                });
                            }
                        }
                        else if (mc.Language == "GER")
                        {
                            this.UIThread(() =>
                            {
                                labelStatus.Text = "Wählen Sie die nächste Position";
                            });
                            if (stevecPOnaTakt == 24)
                            {
                                this.UIThread(() =>
                                {
                                    buttonStart.Text = "Fertig";
                                });
                            }
                            else
                            {
                                this.UIThread(() =>
                                {
                                    buttonStart.Text = "Nächste Blase";
                                });
                            }
                        }
                        else
                        {
                            this.UIThread(() =>
                            {
                                labelStatus.Text = "Select next position";
                            });
                            if (stevecPOnaTakt == 24)
                            {
                                this.UIThread(() =>
                                {
                                    buttonStart.Text = "Finish";
                                });
                            }
                            else
                            {
                                this.UIThread(() =>
                                {
                                    buttonStart.Text = "Next blister";
                                });
                            }
                        }
                        this.UIThread(() =>
                        {
                            panel1.Refresh();
                        });
                    }
                    else if (AverageCheck == true)
                    {
                        // The 26th-reading check runs first, so this slot is filled only while the
                        // pocket is still open. Three equal readings in a row fill all three slots
                        // whatever averagecont is: for 20.1, 20.2, 20.2, 20.2 the fourth reading
                        // sets AverageOK and the fifth finishes the pocket.
                        averageO2[averagecont] = O2;
                        averagecont++;

                        if (averagecont >= 3)
                            averagecont = 0;

                        if (((averageO2[0] == O2) && (averageO2[1] == O2) && (averageO2[2] == O2)))
                        {
                            AverageOK = true;
                        }
                        else
                        {
                            AverageOK = false;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Second serial callback, handled like Incoming2 but parsed by DoUpdate2.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Fixed-position fields: four characters from index 3 give the value that
        /// mc.PressureOffset is added to, and four from index 8 go through mc.BateryGrader to pick
        /// the battery icon. These double.Parse calls use the current culture. A short line throws
        /// and is ignored.
        /// </summary>
        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                p = double.Parse(recieved_data2.Substring(3, 4));
                p += mc.PressureOffset;
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception)
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 798 by 478 client area. FormBlistO2_GotFocus is attached to both
        /// GotFocus and Activated, the timer interval of 1000 ms sets the polling rate, and panel1
        /// starts at 16 by 13 until panel1_Paint resizes it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBlistO2));
            this.labelNaziv = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.labelTi = new System.Windows.Forms.Label();
            this.labelO2 = new System.Windows.Forms.Label();
            this.labelO2i = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.labelSavei = new System.Windows.Forms.Label();
            this.labelLine6 = new System.Windows.Forms.Label();
            this.textBoxKontrolnaSt = new System.Windows.Forms.TextBox();
            this.labelKontrolnaSt = new System.Windows.Forms.Label();
            this.labelLine5 = new System.Windows.Forms.Label();
            this.labelLine4 = new System.Windows.Forms.Label();
            this.textBoxKrit2 = new System.Windows.Forms.TextBox();
            this.textBoxKrit1 = new System.Windows.Forms.TextBox();
            this.labelKrit2 = new System.Windows.Forms.Label();
            this.labelKrit1 = new System.Windows.Forms.Label();
            this.textBoxNaziv = new System.Windows.Forms.TextBox();
            this.labelLine3 = new System.Windows.Forms.Label();
            this.labelLine2 = new System.Windows.Forms.Label();
            this.labelSifra = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.stPo2TextBox = new System.Windows.Forms.TextBox();
            this.stPo1TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer();
            this.buttonBack = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.sifraComboBox = new System.Windows.Forms.ComboBox();
            this.stPo1RadioButton = new System.Windows.Forms.RadioButton();
            this.stPo2RadioButton = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.Location = new System.Drawing.Point(6, 110);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(154, 42);
            this.labelNaziv.Text = "Naziv KI : ";
            this.labelNaziv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelT
            // 
            this.labelT.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.labelT.ForeColor = System.Drawing.Color.Black;
            this.labelT.Location = new System.Drawing.Point(131, 424);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(241, 47);
            this.labelT.Text = "-.-- °C";
            // 
            // labelTi
            // 
            this.labelTi.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.labelTi.ForeColor = System.Drawing.Color.Black;
            this.labelTi.Location = new System.Drawing.Point(44, 424);
            this.labelTi.Name = "labelTi";
            this.labelTi.Size = new System.Drawing.Size(81, 47);
            this.labelTi.Text = "T :";
            this.labelTi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelO2
            // 
            this.labelO2.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2.ForeColor = System.Drawing.Color.Blue;
            this.labelO2.Location = new System.Drawing.Point(136, 365);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new System.Drawing.Size(236, 59);
            this.labelO2.Text = "-.-- %";
            // 
            // labelO2i
            // 
            this.labelO2i.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2i.ForeColor = System.Drawing.Color.Blue;
            this.labelO2i.Location = new System.Drawing.Point(6, 365);
            this.labelO2i.Name = "labelO2i";
            this.labelO2i.Size = new System.Drawing.Size(124, 59);
            this.labelO2i.Text = "O2 :";
            this.labelO2i.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Enabled = false;
            this.textBoxFileName.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxFileName.Location = new System.Drawing.Point(342, 314);
            this.textBoxFileName.MaxLength = 12;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(453, 42);
            this.textBoxFileName.TabIndex = 130;
            // 
            // labelSavei
            // 
            this.labelSavei.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSavei.Location = new System.Drawing.Point(2, 314);
            this.labelSavei.Name = "labelSavei";
            this.labelSavei.Size = new System.Drawing.Size(334, 42);
            this.labelSavei.Text = "Ime datoteke :";
            this.labelSavei.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine6
            // 
            this.labelLine6.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine6.Location = new System.Drawing.Point(3, 358);
            this.labelLine6.Name = "labelLine6";
            this.labelLine6.Size = new System.Drawing.Size(792, 4);
            // 
            // textBoxKontrolnaSt
            // 
            this.textBoxKontrolnaSt.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKontrolnaSt.Location = new System.Drawing.Point(342, 262);
            this.textBoxKontrolnaSt.MaxLength = 12;
            this.textBoxKontrolnaSt.Name = "textBoxKontrolnaSt";
            this.textBoxKontrolnaSt.Size = new System.Drawing.Size(202, 42);
            this.textBoxKontrolnaSt.TabIndex = 129;
            this.textBoxKontrolnaSt.GotFocus += new System.EventHandler(this.textBoxKontrolnaSt_GotFocus);
            // 
            // labelKontrolnaSt
            // 
            this.labelKontrolnaSt.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKontrolnaSt.Location = new System.Drawing.Point(2, 262);
            this.labelKontrolnaSt.Name = "labelKontrolnaSt";
            this.labelKontrolnaSt.Size = new System.Drawing.Size(334, 42);
            this.labelKontrolnaSt.Text = "Kontrolna številka KI : ";
            this.labelKontrolnaSt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine5
            // 
            this.labelLine5.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine5.Location = new System.Drawing.Point(3, 307);
            this.labelLine5.Name = "labelLine5";
            this.labelLine5.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine4
            // 
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine4.Location = new System.Drawing.Point(3, 255);
            this.labelLine4.Name = "labelLine4";
            this.labelLine4.Size = new System.Drawing.Size(792, 4);
            // 
            // textBoxKrit2
            // 
            this.textBoxKrit2.Enabled = false;
            this.textBoxKrit2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKrit2.Location = new System.Drawing.Point(289, 210);
            this.textBoxKrit2.MaxLength = 20;
            this.textBoxKrit2.Name = "textBoxKrit2";
            this.textBoxKrit2.Size = new System.Drawing.Size(58, 42);
            this.textBoxKrit2.TabIndex = 128;
            // 
            // textBoxKrit1
            // 
            this.textBoxKrit1.Enabled = false;
            this.textBoxKrit1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKrit1.Location = new System.Drawing.Point(289, 162);
            this.textBoxKrit1.MaxLength = 20;
            this.textBoxKrit1.Name = "textBoxKrit1";
            this.textBoxKrit1.Size = new System.Drawing.Size(58, 42);
            this.textBoxKrit1.TabIndex = 127;
            // 
            // labelKrit2
            // 
            this.labelKrit2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit2.Location = new System.Drawing.Point(6, 210);
            this.labelKrit2.Name = "labelKrit2";
            this.labelKrit2.Size = new System.Drawing.Size(277, 42);
            this.labelKrit2.Text = "Kriterij za takt :";
            this.labelKrit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelKrit1
            // 
            this.labelKrit1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit1.Location = new System.Drawing.Point(6, 162);
            this.labelKrit1.Name = "labelKrit1";
            this.labelKrit1.Size = new System.Drawing.Size(277, 42);
            this.labelKrit1.Text = "Kriterij za ležišče : ";
            this.labelKrit1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNaziv
            // 
            this.textBoxNaziv.Enabled = false;
            this.textBoxNaziv.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxNaziv.Location = new System.Drawing.Point(166, 110);
            this.textBoxNaziv.MaxLength = 38;
            this.textBoxNaziv.Name = "textBoxNaziv";
            this.textBoxNaziv.Size = new System.Drawing.Size(629, 42);
            this.textBoxNaziv.TabIndex = 126;
            // 
            // labelLine3
            // 
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine3.Location = new System.Drawing.Point(3, 155);
            this.labelLine3.Name = "labelLine3";
            this.labelLine3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine2.Location = new System.Drawing.Point(3, 103);
            this.labelLine2.Name = "labelLine2";
            this.labelLine2.Size = new System.Drawing.Size(792, 4);
            // 
            // labelSifra
            // 
            this.labelSifra.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSifra.Location = new System.Drawing.Point(6, 58);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(154, 42);
            this.labelSifra.Text = "Šifra KI : ";
            this.labelSifra.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new System.Drawing.Point(3, 51);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(114, 6);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(553, 45);
            this.labelStatus.Text = "select measuaurement type";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 45);
            this.label9.Text = "Status : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // stPo2TextBox
            // 
            this.stPo2TextBox.Enabled = false;
            this.stPo2TextBox.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.stPo2TextBox.Location = new System.Drawing.Point(723, 210);
            this.stPo2TextBox.MaxLength = 20;
            this.stPo2TextBox.Name = "stPo2TextBox";
            this.stPo2TextBox.Size = new System.Drawing.Size(72, 42);
            this.stPo2TextBox.TabIndex = 147;
            this.stPo2TextBox.GotFocus += new System.EventHandler(this.stPo2TextBox_GotFocus);
            // 
            // stPo1TextBox
            // 
            this.stPo1TextBox.Enabled = false;
            this.stPo1TextBox.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.stPo1TextBox.Location = new System.Drawing.Point(723, 162);
            this.stPo1TextBox.MaxLength = 20;
            this.stPo1TextBox.Name = "stPo1TextBox";
            this.stPo1TextBox.Size = new System.Drawing.Size(72, 42);
            this.stPo1TextBox.TabIndex = 146;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(383, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(289, 42);
            this.label2.Text = "Število PO na takt:";
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonStart.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonStart.Location = new System.Drawing.Point(596, 365);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(199, 52);
            this.buttonStart.TabIndex = 151;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(3, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(16, 13);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonBack.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonBack.Location = new System.Drawing.Point(596, 423);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(199, 52);
            this.buttonBack.TabIndex = 194;
            this.buttonBack.Text = "Back";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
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
            // sifraComboBox
            // 
            this.sifraComboBox.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.sifraComboBox.Location = new System.Drawing.Point(166, 58);
            this.sifraComboBox.Name = "sifraComboBox";
            this.sifraComboBox.Size = new System.Drawing.Size(202, 42);
            this.sifraComboBox.TabIndex = 216;
            this.sifraComboBox.SelectedValueChanged += new System.EventHandler(this.sifraComboBox_SelectedValueChanged);
            // 
            // stPo1RadioButton
            // 
            this.stPo1RadioButton.Location = new System.Drawing.Point(678, 166);
            this.stPo1RadioButton.Name = "stPo1RadioButton";
            this.stPo1RadioButton.Size = new System.Drawing.Size(35, 38);
            this.stPo1RadioButton.TabIndex = 217;
            // 
            // stPo2RadioButton
            // 
            this.stPo2RadioButton.Location = new System.Drawing.Point(678, 210);
            this.stPo2RadioButton.Name = "stPo2RadioButton";
            this.stPo2RadioButton.Size = new System.Drawing.Size(35, 38);
            this.stPo2RadioButton.TabIndex = 218;
            this.stPo2RadioButton.CheckedChanged += new System.EventHandler(this.stPo2RadioButton_CheckedChanged);
            // 
            // FormBlistO2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.stPo2RadioButton);
            this.Controls.Add(this.stPo1RadioButton);
            this.Controls.Add(this.sifraComboBox);
            this.Controls.Add(this.pictureBoxPrint);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.stPo2TextBox);
            this.Controls.Add(this.stPo1TextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelNaziv);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.labelTi);
            this.Controls.Add(this.labelO2);
            this.Controls.Add(this.labelO2i);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.labelSavei);
            this.Controls.Add(this.labelLine6);
            this.Controls.Add(this.textBoxKontrolnaSt);
            this.Controls.Add(this.labelKontrolnaSt);
            this.Controls.Add(this.labelLine5);
            this.Controls.Add(this.labelLine4);
            this.Controls.Add(this.textBoxKrit2);
            this.Controls.Add(this.textBoxKrit1);
            this.Controls.Add(this.labelKrit2);
            this.Controls.Add(this.labelKrit1);
            this.Controls.Add(this.textBoxNaziv);
            this.Controls.Add(this.labelLine3);
            this.Controls.Add(this.labelLine2);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label9);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBlistO2";
            this.Text = "HandO2 - Blister analyzes";
            this.GotFocus += new System.EventHandler(this.FormBlistO2_GotFocus);
            this.Activated += new System.EventHandler(this.FormBlistO2_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormBlistO2_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormBlistO2_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
