/*
 * Measurement menu form that opens the measurement, product and calibration forms held in the
 * shared MotherClass instance and shows a battery indicator fed by serial data. When the form gets
 * focus or is activated with the focus flag false, FormBasic_GotFocus localizes the captions,
 * loads two counters from Counter.txt, applies the mc rights flags and subscribes Incoming3 to
 * Serial3.DataReceived3. Incoming3 stores each payload and marshals it to the UI thread, where
 * DoUpdate3 grades it through mc.BateryGrader and BatterySwitcher shows one icon. Each navigation
 * handler replaces any existing target form in mc, unsubscribes and clears the flag, so returning
 * to the menu runs setup again. Closing closes mc.f2, unsubscribes and shows mc.mScreen.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Media;

namespace GASmixingDEVICE
{
    public class FormBasic : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guard for FormBasic_GotFocus, which is wired to both GotFocus and Activated. While true,
        /// setup is skipped so Incoming3 is not added twice. It is set true at the end of setup and
        /// reset to false by Closing and by every navigation handler except print.
        /// </summary>
        bool focus = false;
        private MotherClass mc;
        /// <summary>
        /// Loaded from the first two lines of Counter.txt in FormBasic_GotFocus. If that read
        /// fails, a counter keeps its earlier value.
        /// </summary>
        long CounterSensor = 0;
        long CounterTotal = 0;
        /// <summary>
        /// Last serial payload. It is written by Incoming3 on the event's thread and read by
        /// DoUpdate3 on the UI thread.
        /// </summary>
        string recieved_data2;


        private Label label9;
        private Label labelStatus;
        private Button buttonSingle;
        private Button buttonTubes;
        private Button buttonADD;
        private Button button1;
        private Button button2;
        private PictureBox pictureBoxPrint;
        private Button buttonSRB_meas;
        private Button buttonSingleVials;
        private PictureBox pictureBox4;
        private PictureBox pictureBoxBatery4;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery1;
        private PictureBox pictureBoxCharging;
        private PictureBox pictureBox2;
        private Button buttonCartridges;
        private Button buttonSingleSRBMeas;
        private PictureBox pictureBoxPreview;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keeps the shared MotherClass reference. The serial subscription is not made here but on
        /// the first focus or activation.
        /// </summary>
        public FormBasic(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
        }

        /// <summary>
        /// Removing Incoming3 here stops the serial event from calling into the closed form, since
        /// the event keeps a reference to this form until the handler is removed.
        /// </summary>
        private void FormBasic_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            focus = false;
            mc.f2.Close();
            mc.f2 = null;
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            mc.mScreen.Show();
        }

        private void FormBasic_GotFocus(object sender, EventArgs e)
        {
            if (focus == false)
            {
                // Records "b_menu" in mc as the current screen.
                mc.ContiniueWhereLeft = "b_menu";
                // All five status icons are hidden until the first serial reading picks one in
                // BatterySwitcher.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                // Subscribed only while focus is false, so exactly one Incoming3 handler is
                // attached per visit to the menu.
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);

                // Any language value other than "SLO" or "GER" falls through to the English
                // captions.
                if (mc.Language == "SLO")
                {
                    buttonSingle.Text = "Meritve blistrov";
                    buttonTubes.Text = "Meritve tub";
                    buttonSingleVials.Text = "Meritve vial";
                    buttonCartridges.Text = "Meritve kartuš";
                    buttonSRB_meas.Text = "SRB meritve";
                    buttonSingleSRBMeas.Text = "Posamezne SRB meritve";
                    buttonADD.Text = "Dodajanje produktov";
                    button1.Text = "Umerjanje O2";
                    button2.Text = "Enostavne meritve O2";
                    labelStatus.Text = "Izberi merilno metodo";
                }
                else if (mc.Language == "GER")
                {
                    buttonSingle.Text = "Blister-Messung";
                    buttonTubes.Text = "Tuben-Messung";
                    buttonSingleVials.Text = "Viale-Messung";
                    buttonCartridges.Text = "Patrone-Messung";
                    buttonSRB_meas.Text = "SRB Messungen";
                    buttonSingleSRBMeas.Text = "Single SRB Messung";
                    buttonADD.Text = "Neues Produkt hinzufügen";
                    button1.Text = "O2-Einstellung";
                    button2.Text = "Einfache O2-Messung";
                    labelStatus.Text = "Wählen Sie eine Messmethode";
                }
                else
                {
                    buttonSingle.Text = "Blister measurements";
                    buttonTubes.Text = "Tube measurements";
                    buttonSingleVials.Text = "Vials measurements";
                    buttonCartridges.Text = "Cartridges measurements";
                    buttonSRB_meas.Text = "SRB measurements";
                    buttonSingleSRBMeas.Text = "Single SRB measurements";
                    buttonADD.Text = "Add new product";
                    button1.Text = "O2 adjustment";
                    button2.Text = "Simple O2 trace";
                    labelStatus.Text = "Select a measurement method";
                }


                // A missing file, a missing line or a non-numeric line is ignored. If the first
                // line parses but the second fails, only CounterSensor changes.
                try
                {
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\Counter.txt"))
                    {

                        //this line reads out immediately after creation.    

                        CounterSensor = long.Parse(sr.ReadLine());
                        CounterTotal = long.Parse(sr.ReadLine());
                    }
                }
                catch (Exception) { }

                focus = true;
                // Each control's Enabled state mirrors one mc rights flag. Print and preview share
                // the RightsPrint flag.
                buttonSingle.Enabled = mc.RightsBlister;
                buttonSingleVials.Enabled = mc.RightsVial;
                buttonTubes.Enabled = mc.RightsTube;
                button2.Enabled = mc.RightsSimpleO2;
                buttonSRB_meas.Enabled = mc.RightsSRB;
                buttonADD.Enabled = mc.RightsAddProduct;
                button1.Enabled = mc.RightsCaibration;
                pictureBoxPrint.Enabled = mc.RightsPrint;
                pictureBoxPreview.Enabled = mc.RightsPrint;
                buttonSingleSRBMeas.Enabled = mc.RightsSingleSRB;
                buttonCartridges.Enabled = mc.RightsCartridges;

                // Without this option, controls the user has no rights for stay visible but
                // disabled.
                if (mc.Hide_Unavailable_Items)
                {
                    buttonSingle.Visible = mc.RightsBlister;
                    buttonSingleVials.Visible = mc.RightsVial;
                    buttonTubes.Visible = mc.RightsTube;
                    button2.Visible = mc.RightsSimpleO2;
                    buttonSRB_meas.Visible = mc.RightsSRB;
                    buttonADD.Visible = mc.RightsAddProduct;
                    button1.Visible = mc.RightsCaibration;
                    pictureBoxPrint.Visible = mc.RightsPrint;
                    pictureBoxPreview.Visible = mc.RightsPrint;
                    buttonSingleSRBMeas.Visible = mc.RightsSingleSRB;
                    buttonCartridges.Visible = mc.RightsCartridges;
                }

                // The presence of this marker file overrides the rights and disables the seven
                // measurement buttons. Add product, calibration (button1), print and preview keep
                // their rights-based state, so calibration stays reachable. The warning appears
                // every time setup runs while the file exists.
                if (File.Exists("\\Flash Disk\\AutoRun\\DisableMeasurements.txt"))
                {
                    string dost = string.Empty;
                    if (mc.Language == "SLO") dost = "Zadnja kalibracija ni bila uspešna! Meritve so onemogočene! Prosimo, da ponovno izvedete kalibracijo ali zamenjajte senzor!";
                    else if (mc.Language == "GER") dost = "Letzte Einstellung war nicht erfolgreich! Messungen sind deaktiviert! Bitte stellen Sie den Sauerstoffsensor ein oder ändern Sie ihn!";
                    else dost = "Last adjustment was unsuccessful! Measurements are disabled! Please, adjust or change the Oxygen sensor!";
                    button2.Enabled = false;
                    buttonCartridges.Enabled = false;
                    buttonSingleSRBMeas.Enabled = false;
                    buttonSRB_meas.Enabled = false;
                    buttonTubes.Enabled = false;
                    buttonSingleVials.Enabled = false;
                    buttonSingle.Enabled = false;
                    MessageBox.Show(dost, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void FormBasic_MouseMove(object sender, MouseEventArgs e)
        {
            // Passes the cursor coordinates on to mc.
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Every navigation handler follows the same order. It closes and clears any existing
        /// instance of the target form in mc. It detaches Incoming3 so the hidden menu stops
        /// updating, and sets focus to false so the next activation runs setup again. Then it
        /// creates and shows a fresh form.
        /// </summary>
        private void buttonTubes_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f18 != null)
            {
                mc.f18.Close();
                mc.f18 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.f18 = new FormSingleTubes(mc);
            mc.f18.Show();
        }

        private void buttonSingle_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f10 != null)
            {
                mc.f10.Close();
                mc.f10 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.f10 = new FormBlistO2(mc);
            mc.f10.Show();
        }

        private void buttonSingleVials_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f16 != null)
            {
                mc.f16.Close();
                mc.f16 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.f16 = new FormSingleVials(mc);
            mc.f16.Show();
        }

        private void buttonCartridges_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f17 != null)
            {
                mc.f17.Close();
                mc.f17 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.f17 = new FormSingleCartridge(mc);
            mc.f17.Show();
        }

        private void buttonSRB_meas_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f19 != null)
            {
                mc.f19.Close();
                mc.f19 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.f19 = new SRB_O2(mc);
            mc.f19.Show();
        }

        private void buttonSingleSRBMeas_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormSRBsingle != null)
            {
                mc.FormSRBsingle.Close();
                mc.FormSRBsingle = null;
            }
            focus = false;

            mc.FormSRBsingle = new FormSRBO2Single(mc);
            mc.FormSRBsingle.Show();
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f15 != null)
            {
                mc.f15.Close();
                mc.f15 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.f15 = new FormSimpleO2(mc);
            mc.f15.Show();
        }

        private void buttonADD_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.FormAdd != null)
            {
                mc.FormAdd.Close();
                mc.FormAdd = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            mc.FormAdd = new FormAddProduct(mc);
            mc.FormAdd.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (mc.f4 != null)
            {
                mc.f4.Close();
                mc.f4 = null;
            }
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            focus = false;

            // Set before FormAutoCAL is constructed, so the flag is already in mc when that form
            // starts.
            mc.NavigationFromMeasurements = true;
            mc.f4 = new FormAutoCAL(mc);
            mc.f4.Show();
        }

        /// <summary>
        /// Unlike the navigation handlers, this one keeps the serial subscription and the focus
        /// flag, so setup does not run again when the print form closes. If Counter.txt cannot be
        /// opened, it returns without showing the print form.
        /// </summary>
        private void pictureBoxPrint_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            FileStream fs;
            try
            {
                fs = new FileStream("\\Flash Disk\\AutoRun\\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            }
            catch (Exception) { return; }
            StreamReader sr = new StreamReader(fs);
            //this line reads out immediately after creation.  
            try
            {
                // The first two lines are the counters. The third line is the base name of the
                // data file, for example "M123", which gives "\\Storage
                // Card\\ECHO\\BlistO2data\\Txt\\M123.txt". If the file has only two lines,
                // ReadLine returns null and the name becomes "...\\Txt\\.txt". If reading throws,
                // Printfilename keeps its previous value.
                sr.ReadLine();
                sr.ReadLine();
                mc.Printfilename = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\" + sr.ReadLine() + ".txt";
            }
            catch (Exception) { }
            sr.Close();
            fs.Close();

            if (mc.f11 != null)
            {
                mc.f11.Close();
                mc.f11 = null;
            }

            mc.f11 = new FormPrint(mc);
            mc.f11.Show();
        }

        /// <summary>
        /// Reads the same third line of Counter.txt as print and shows it modally in a
        /// ReportViewer. Here the path is only the base name plus ".txt", with no directory.
        /// </summary>
        private void pictureBoxPreview_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            string filePath = "";
            FileStream fs;
            try
            {
                fs = new FileStream("\\Flash Disk\\AutoRun\\Counter.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            }
            catch (Exception) { return; }
            StreamReader sr = new StreamReader(fs);
            //this line reads out immediately after creation.  
            try
            {
                sr.ReadLine();
                sr.ReadLine();
                filePath = sr.ReadLine() + ".txt";
            }
            catch (Exception) { }
            sr.Close();
            fs.Close();
            // Appending ".txt" makes filePath non-empty after any successful read, even a missing
            // third line, which gives ".txt". It stays "" only when reading threw, and then no
            // viewer opens.
            if (filePath != "")
            {
                ReportViewer rv = new ReportViewer();
                rv.MyParentForm7 = this;
                rv.FilePreview = filePath;
                pictureBoxPrint.Focus();
                if (rv.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Runs on the thread that raises DataReceived3. Invoke waits for DoUpdate3 to finish on
        /// the UI thread, so the stored payload is read before this handler returns. Exceptions
        /// from Invoke, such as those raised after the form is disposed, are swallowed.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                this.recieved_data2 = e.Data;
                Invoke(new EventHandler(DoUpdate3));
            }
            catch (Exception) { }
        }

        private void DoUpdate3(object s, System.EventArgs e)
        {
            try
            {
                // Takes the four characters at offsets 8 to 11, so the payload needs at least 12
                // characters. If those characters are "3.85", double.Parse gives 3.85 under a
                // culture that uses "." as the decimal separator, and the grade from
                // mc.BateryGrader picks the icon. A short or non-numeric payload throws, is
                // ignored, and leaves the icons as they were.
                BatterySwitcher(mc.BateryGrader(double.Parse(this.recieved_data2.Substring(8, 4))));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The five picture boxes share one location at (678, 0), so each case shows exactly one of
        /// them. Levels 1 to 4 show a battery icon and 5 shows the charging icon. Any other value
        /// changes nothing.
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
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            // Closing the form raises FormBasic_Closing, which detaches the serial handler and
            // shows mc.mScreen.
            Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Shows a localized note that limited choices come from the access rights, with the
            // same fallback to English as the captions.
            mc.UserAction();

            if (mc.Language == "SLO") { MessageBox.Show("Če je vaš izbor meritev ali ostalih funkcij omejen \nprosim kontaktirajte sistemskega administratorja.", " Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); }
            else if (mc.Language == "GER") { MessageBox.Show("Wenn Ihre Auswahl an Messtypen oder anderen Funktionen begrenzt ist,\nwenden Sie sich bitte an Ihren Systemadministrator.", " Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); }
            else { MessageBox.Show("If your choice of measurements types or other features is limited, \nplease contact your system administrator.", " Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then the base form.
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
        /// Designer layout for an 798×478 client area. The captions set here are replaced in
        /// FormBasic_GotFocus. Both GotFocus and Activated are wired to FormBasic_GotFocus, which
        /// is why that handler is guarded by the focus flag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBasic));
            this.label9 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonSingle = new System.Windows.Forms.Button();
            this.buttonTubes = new System.Windows.Forms.Button();
            this.buttonADD = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.buttonSRB_meas = new System.Windows.Forms.Button();
            this.buttonSingleVials = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonCartridges = new System.Windows.Forms.Button();
            this.buttonSingleSRBMeas = new System.Windows.Forms.Button();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 43);
            this.label9.Text = "Status : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(130, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(492, 43);
            this.labelStatus.Text = "select measuaurement type";
            // 
            // buttonSingle
            // 
            this.buttonSingle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSingle.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSingle.Location = new System.Drawing.Point(45, 60);
            this.buttonSingle.Name = "buttonSingle";
            this.buttonSingle.Size = new System.Drawing.Size(350, 100);
            this.buttonSingle.TabIndex = 44;
            this.buttonSingle.Text = "Blister single measurements";
            this.buttonSingle.Click += new System.EventHandler(this.buttonSingle_Click);
            // 
            // buttonTubes
            // 
            this.buttonTubes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonTubes.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTubes.Location = new System.Drawing.Point(401, 60);
            this.buttonTubes.Name = "buttonTubes";
            this.buttonTubes.Size = new System.Drawing.Size(350, 100);
            this.buttonTubes.TabIndex = 45;
            this.buttonTubes.Text = "Tubes single measurements";
            this.buttonTubes.Click += new System.EventHandler(this.buttonTubes_Click);
            // 
            // buttonADD
            // 
            this.buttonADD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonADD.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonADD.Location = new System.Drawing.Point(401, 272);
            this.buttonADD.Name = "buttonADD";
            this.buttonADD.Size = new System.Drawing.Size(350, 100);
            this.buttonADD.TabIndex = 72;
            this.buttonADD.Text = "Add new product";
            this.buttonADD.Click += new System.EventHandler(this.buttonADD_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.button1.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(401, 378);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(350, 100);
            this.button1.TabIndex = 79;
            this.button1.Text = "O2 calibration";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.button2.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(45, 219);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(350, 47);
            this.button2.TabIndex = 78;
            this.button2.Text = "Simple O2 trace";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrint.Image")));
            this.pictureBoxPrint.Location = new System.Drawing.Point(223, 375);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPrint.Click += new System.EventHandler(this.pictureBoxPrint_Click);
            // 
            // buttonSRB_meas
            // 
            this.buttonSRB_meas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSRB_meas.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSRB_meas.Location = new System.Drawing.Point(45, 272);
            this.buttonSRB_meas.Name = "buttonSRB_meas";
            this.buttonSRB_meas.Size = new System.Drawing.Size(350, 47);
            this.buttonSRB_meas.TabIndex = 83;
            this.buttonSRB_meas.Text = "SRB measuremets";
            this.buttonSRB_meas.Click += new System.EventHandler(this.buttonSRB_meas_Click);
            // 
            // buttonSingleVials
            // 
            this.buttonSingleVials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSingleVials.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSingleVials.Location = new System.Drawing.Point(401, 166);
            this.buttonSingleVials.Name = "buttonSingleVials";
            this.buttonSingleVials.Size = new System.Drawing.Size(350, 100);
            this.buttonSingleVials.TabIndex = 82;
            this.buttonSingleVials.Text = "Vials single measurements";
            this.buttonSingleVials.Click += new System.EventHandler(this.buttonSingleVials_Click);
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
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(617, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 60);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // buttonCartridges
            // 
            this.buttonCartridges.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonCartridges.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCartridges.Location = new System.Drawing.Point(45, 166);
            this.buttonCartridges.Name = "buttonCartridges";
            this.buttonCartridges.Size = new System.Drawing.Size(350, 47);
            this.buttonCartridges.TabIndex = 87;
            this.buttonCartridges.Text = "Cartridges single measurements";
            this.buttonCartridges.Click += new System.EventHandler(this.buttonCartridges_Click);
            // 
            // buttonSingleSRBMeas
            // 
            this.buttonSingleSRBMeas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSingleSRBMeas.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSingleSRBMeas.Location = new System.Drawing.Point(45, 325);
            this.buttonSingleSRBMeas.Name = "buttonSingleSRBMeas";
            this.buttonSingleSRBMeas.Size = new System.Drawing.Size(350, 47);
            this.buttonSingleSRBMeas.TabIndex = 98;
            this.buttonSingleSRBMeas.Text = "Single SRB measuremets";
            this.buttonSingleSRBMeas.Click += new System.EventHandler(this.buttonSingleSRBMeas_Click);
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPreview.Image")));
            this.pictureBoxPreview.Location = new System.Drawing.Point(117, 375);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPreview.Click += new System.EventHandler(this.pictureBoxPreview_Click);
            // 
            // FormBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBoxPreview);
            this.Controls.Add(this.buttonSingleSRBMeas);
            this.Controls.Add(this.buttonCartridges);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.buttonSRB_meas);
            this.Controls.Add(this.buttonSingleVials);
            this.Controls.Add(this.pictureBoxPrint);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.buttonADD);
            this.Controls.Add(this.buttonTubes);
            this.Controls.Add(this.buttonSingle);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label9);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBasic";
            this.Text = "HandO2 - Measurement menu";
            this.GotFocus += new System.EventHandler(this.FormBasic_GotFocus);
            this.Activated += new System.EventHandler(this.FormBasic_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormBasic_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormBasic_MouseMove);
            this.ResumeLayout(false);

        }
    }

}
