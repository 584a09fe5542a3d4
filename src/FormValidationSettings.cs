/*
 * Lets the user edit how a sensor validation run is set up: a point count from one to five, an
 * interval in minutes and seconds, and for each point a reference percentage, an adjustment limit
 * and a tolerance limit. On the first focus or activation, the form restores these values from an
 * 18-line text file on the flash disk. It then subscribes to serial data that drives a battery
 * icon, translates its headings and applies the user's rights. Tapping a text box opens a modal
 * IntKB or NumericKB dialog, whose result is checked and written back into the box. The save icon
 * writes all 18 values in the same line order, and closing unsubscribes from the serial event and
 * hands control to another form through the shared mc object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
namespace GASmixingDEVICE
{
    /// <summary>
    /// Keeps no separate settings model: between loading and saving, the text boxes and the combo
    /// box are the only copy of the values, so whatever their Text holds at save time is what gets
    /// written.
    /// </summary>
    public class FormValidationSettings : Form
    //Composition
    {
        /// <summary>
        /// Shared object passed in by the constructor. The form reads language, user level and
        /// rights from it, calls its UserAction and UserMouseMoveExtension, and on close clears its
        /// Formvalidationsettings reference and shows the next form through it.
        /// </summary>
        MotherClass mc;
        /// <summary>
        /// Last serial line, stored by Incoming3 and read by DoUpdate2. Invoke is synchronous, so
        /// the calling thread waits while DoUpdate2 parses it.
        /// </summary>
        private string recieved_data2;

        private Label label6;
        private Label label14;
        private TextBox textBoxSeconds;
        private Label label13;
        private TextBox textBoxMinutes;
        private Label label12;
        private Label label2;
        /// <summary>
        /// Holds the items "1" to "5", so SelectedIndex equals the point count minus one. The
        /// index, not the item text, is the first line of the settings file.
        /// </summary>
        private ComboBox comboBox1;
        private Label labelPercent5;
        private Label labelPercent4;
        private Label labelPercent3;
        private Label labelPercent2;
        private Label labelPercent1;
        /// <summary>
        /// Reference values for points 5 down to 1. Together with the Adj and Tol boxes they form
        /// one row per point, and rows beyond the chosen count are only hidden, never cleared.
        /// </summary>
        private TextBox textBoxVal5;
        private TextBox textBoxVal4;
        private TextBox textBoxVal3;
        private TextBox textBoxVal2;
        private TextBox textBoxVal1;
        private PictureBox pictureBox5;
        private Label label3;
        private Label labelLine1;
        private Label label1;
        /// <summary>
        /// The four battery pictures and pictureBoxCharging all sit at (678, 0), so BatterySwitcher
        /// shows one of them by hiding the others.
        /// </summary>
        private PictureBox pictureBoxBatery4;
        private PictureBox pictureBoxBatery3;
        private PictureBox pictureBoxBatery2;
        private PictureBox pictureBoxBatery1;
        private PictureBox pictureBoxCharging;
        private Label label4;
        private Label labelPoint1;
        private Label labelPoint2;
        private Label labelPoint3;
        private Label labelPoint4;
        private Label labelPoint5;
        private Label label5;
        private Label label7;
        private Label labelpa5;
        private Label labelpa4;
        private Label labelpa3;
        private Label labelpa2;
        private Label labelpa1;
        private Label labelPercentA5;
        private Label labelPercentA4;
        private Label labelPercentA3;
        private Label labelPercentA2;
        private Label labelPercentA1;
        /// <summary>
        /// Adjustment limits per point. Below user level 3, Enablechanges disables all of them.
        /// </summary>
        private TextBox textBoxAdj5;
        private TextBox textBoxAdj4;
        private TextBox textBoxAdj3;
        private TextBox textBoxAdj2;
        private TextBox textBoxAdj1;
        private Label labelpT5;
        private Label labelpT4;
        private Label labelpT3;
        private Label labelpT2;
        private Label labelpT1;
        private Label labelPercentT5;
        private Label labelPercentT4;
        private Label labelPercentT3;
        private Label labelPercentT2;
        private Label labelPercentT1;
        /// <summary>
        /// Tolerance limits per point; like the adjustment limits, they are disabled below user
        /// level 3.
        /// </summary>
        private TextBox textBoxTol5;
        private TextBox textBoxTol4;
        private TextBox textBoxTol3;
        private TextBox textBoxTol2;
        private TextBox textBoxTol1;
        private Label label18;
        /// <summary>
        /// Save icon. It also receives focus whenever a text box is tapped, so that box can raise
        /// GotFocus again on the next tap.
        /// </summary>
        private PictureBox pictureBoxSave;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Set on the first GotFocus or Activated call and never reset. Loading, serial
        /// subscription and translation therefore run once per form instance, and later
        /// reactivations keep the values on screen instead of rereading the file.
        /// </summary>
        bool focus = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;// a list of components to dispose when the class is disposed

        /// <summary>
        /// The controls are built first so the fields exist before they are used. Making the save
        /// icon the ActiveControl stops any text box from starting with focus, which would open an
        /// entry dialog as soon as the form appears.
        /// </summary>
        public FormValidationSettings(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            ActiveControl = this.pictureBoxSave;//stelith ogledala
        }
        /// <summary>
        /// InitializeComponent wires this handler to both GotFocus and Activated, so it can run
        /// many times; the focus flag limits the work to the first call. The combo index is loaded
        /// before the other values, which triggers comboBox1_SelectedIndexChanged and sets row
        /// visibility. Enablechanges runs last.
        /// </summary>
        private void FormValidationSettings_GotFocus(object sender, EventArgs e)
        {

            if (!focus)
            {
                mc.ContiniueWhereLeft = "validation_sett";

                focus = true;
                // All battery icons start hidden. One becomes visible only after a serial line has
                // been parsed and BatterySwitcher receives a status from 1 to 5.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                try
                {
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\ValidationSettings.txt"))
                    {
                        // Any of these throws here, so no later line is read and the designer's
                        // "00.00" texts stay: a missing file, a non-numeric first line, or an
                        // index outside -1 to 4. Changing the index from its initial -1 raises
                        // comboBox1_SelectedIndexChanged. A stored -1 changes nothing and leaves
                        // every row visible.
                        comboBox1.SelectedIndex = int.Parse(sr.ReadLine());
                        textBoxMinutes.Text = sr.ReadLine();
                        textBoxSeconds.Text = sr.ReadLine();

                        // If the file ends early, ReadLine returns null for the missing lines
                        // without throwing, so these boxes are filled with no check at all.
                        textBoxVal1.Text = sr.ReadLine();
                        textBoxVal2.Text = sr.ReadLine();
                        textBoxVal3.Text = sr.ReadLine();
                        textBoxVal4.Text = sr.ReadLine();
                        textBoxVal5.Text = sr.ReadLine();

                        textBoxAdj1.Text = sr.ReadLine();
                        textBoxAdj2.Text = sr.ReadLine();
                        textBoxAdj3.Text = sr.ReadLine();
                        textBoxAdj4.Text = sr.ReadLine();
                        textBoxAdj5.Text = sr.ReadLine();

                        textBoxTol1.Text = sr.ReadLine();
                        textBoxTol2.Text = sr.ReadLine();
                        textBoxTol3.Text = sr.ReadLine();
                        textBoxTol4.Text = sr.ReadLine();
                        textBoxTol5.Text = sr.ReadLine();

                    }
                }
                catch (Exception exc)
                {
                    // A load failure is not fatal: the warning shows the exception text, then the
                    // method goes on to subscribe, translate and apply rights, and unread fields
                    // keep their defaults.
                    MessageBox.Show("Can't load default settings\n" + exc.Message, "Load parameters error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                //Start of recieving data from serial port
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                // "SLO" selects Slovenian headings and "GER" German; any other value falls through
                // to English. Only these six headings are translated, while point labels and units
                // keep their designer text.
                if (mc.Language == "SLO")
                {
                    this.label1.Text = "Nastavitve validacije sensorja";
                    this.label2.Text = "Št. točk :";
                    this.label12.Text = "Interval :";
                    this.label5.Text = "Referenčne koncentracije";
                    this.label6.Text = "Dovoljena meja umerjanja";
                    this.label4.Text = "Dovoljena meja tolerance";
                }
                else if (mc.Language == "GER")
                {
                    this.label1.Text = "Einstellungen für die Sensorprüfung";
                    this.label2.Text = "Anzahl Messpunkte :";
                    this.label12.Text = "Messzeit :";
                    this.label5.Text = "Referenz konzentrationen";
                    this.label6.Text = "Zulässige Einstellgrenze";
                    this.label4.Text = "Zulässige Toleranzgrenze";
                }
                else
                {
                    this.label1.Text = "Sensor validation settings";
                    this.label2.Text = "No. points :";
                    this.label12.Text = "Interval :";
                    this.label5.Text = "Reference concentrations";
                    this.label6.Text = "Allowed adjustment limit";
                    this.label4.Text = "Allowed tolerance limit";
                }
                Enablechanges();
            }
        }
        /// <summary>
        /// For user levels below 3, the five reference boxes take their Enabled state from
        /// mc.RightsChangeO2concetration, and the adjustment limits, tolerance limits, interval and
        /// point count are locked. At level 3 or above nothing changes, so the designer default
        /// (enabled) stays. A disabled box cannot gain focus, so its entry handler cannot run.
        /// </summary>
        void Enablechanges()
        {
            if (mc.UserLevel < 3)
            {
                this.textBoxVal1.Enabled = mc.RightsChangeO2concetration;
                this.textBoxVal2.Enabled = mc.RightsChangeO2concetration;
                this.textBoxVal3.Enabled = mc.RightsChangeO2concetration;
                this.textBoxVal4.Enabled = mc.RightsChangeO2concetration;
                this.textBoxVal5.Enabled = mc.RightsChangeO2concetration;

                this.textBoxAdj1.Enabled = false;
                this.textBoxAdj2.Enabled = false;
                this.textBoxAdj3.Enabled = false;
                this.textBoxAdj4.Enabled = false;
                this.textBoxAdj5.Enabled = false;

                this.textBoxTol1.Enabled = false;
                this.textBoxTol2.Enabled = false;
                this.textBoxTol3.Enabled = false;
                this.textBoxTol4.Enabled = false;
                this.textBoxTol5.Enabled = false;

                this.textBoxMinutes.Enabled = false;
                this.textBoxSeconds.Enabled = false;
                this.comboBox1.Enabled = false;


            }
        }



        /// <summary>
        /// Passes the pointer position, in form client coordinates, to mc.UserMouseMoveExtension.
        /// The event fires only over the form's own surface, not over child controls.
        /// </summary>
        private void FormValidationSettings_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }
        /// <summary>
        /// Removing the handler works with a fresh delegate because delegates to the same method on
        /// the same instance compare equal. The event is reached through the Serial3 type, so
        /// without this removal it would keep calling Incoming3 on a closed form. If
        /// NavigationFromValidationSettings is set, it is cleared and FormValidation is shown;
        /// otherwise FormSystem is shown. In both cases mc.Formvalidationsettings is set to null.
        /// </summary>
        private void FormValidationSettings_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            if (mc.NavigationFromValidationSettings)
            {
                mc.Formvalidationsettings = null;
                mc.NavigationFromValidationSettings = false;
                mc.FormValidation.Show();
            }
            else
            {
                mc.Formvalidationsettings = null;
                mc.FormSystem.Show();
            }

        }


        /// <summary>
        /// Close icon. It calls mc.UserAction and closes, which runs
        /// FormValidationSettings_Closing. Nothing is saved here, so edits not saved with
        /// pictureBoxSave are dropped.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            Close();
        }

        /// <summary>
        /// Runs on the thread that raises the serial event, so it only parks the line and moves the
        /// work to the UI thread. Every exception is swallowed, including one from Invoke after the
        /// form's handle is gone, so the caller is never interrupted.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)//when data is recieved
        {
            try
            {
                this.recieved_data2 = e.Data;
                base.Invoke(new EventHandler(DoUpdate2));//this code causes that since the sub tread getss created form cannot acces hear directly

            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Calls mc.sp3.DiscartIn3 and DiscartOut3, then parses the four characters at indices 8–11
        /// as a double. mc.BateryGrader turns that number into the status passed to
        /// BatterySwitcher. For example, a line whose characters 8–11 are "1234" passes 1234.0. A
        /// line shorter than 12 characters, or a slice that does not parse, throws, and the icons
        /// stay as they were.
        /// </summary>
        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                mc.sp3.DiscartIn3(); mc.sp3.DiscartOut3();
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Statuses 1 to 4 show the matching battery picture and 5 shows the charging picture; the
        /// other four icons are hidden, so exactly one is visible. Any other value, such as 0 or 6,
        /// matches no case and leaves the icons untouched.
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
        /// Also runs when loading sets the index, so mc.UserAction is called then too. Row 1 is
        /// never touched here; index n shows rows 2 to n+1 and hides the rest. For example, index 2
        /// shows rows 1–3 and hides rows 4 and 5. Index -1 matches no case. Hidden boxes keep their
        /// text and are still saved.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {//shranjene vrednosti se ohranijo dinamika je samo pri prikazu
            mc.UserAction();
            switch (comboBox1.SelectedIndex)
            {
                case 0://samo ena tocka
                    labelPoint2.Visible = false;
                    textBoxVal2.Visible = false;
                    labelPercent2.Visible = false;
                    labelpa2.Visible = false;
                    textBoxAdj2.Visible = false;
                    labelPercentA2.Visible = false;
                    labelpT2.Visible = false;
                    textBoxTol2.Visible = false;
                    labelPercentT2.Visible = false;

                    labelPoint3.Visible = false;
                    textBoxVal3.Visible = false;
                    labelPercent3.Visible = false;
                    labelpa3.Visible = false;
                    textBoxAdj3.Visible = false;
                    labelPercentA3.Visible = false;
                    labelpT3.Visible = false;
                    textBoxTol3.Visible = false;
                    labelPercentT3.Visible = false;

                    labelPoint4.Visible = false;
                    textBoxVal4.Visible = false;
                    labelPercent4.Visible = false;
                    labelpa4.Visible = false;
                    textBoxAdj4.Visible = false;
                    labelPercentA4.Visible = false;
                    labelpT4.Visible = false;
                    textBoxTol4.Visible = false;
                    labelPercentT4.Visible = false;

                    labelPoint5.Visible = false;
                    textBoxVal5.Visible = false;
                    labelPercent5.Visible = false;
                    labelpa5.Visible = false;
                    textBoxAdj5.Visible = false;
                    labelPercentA5.Visible = false;
                    labelpT5.Visible = false;
                    textBoxTol5.Visible = false;
                    labelPercentT5.Visible = false;


                    // Each case sets all four optional rows explicitly, nine controls per row, so
                    // moving between any two counts leaves no row in a stale state.
                    break;
                case 1://dve tocki
                    labelPoint2.Visible = true;
                    textBoxVal2.Visible = true;
                    labelPercent2.Visible = true;
                    labelpa2.Visible = true;
                    textBoxAdj2.Visible = true;
                    labelPercentA2.Visible = true;
                    labelpT2.Visible = true;
                    textBoxTol2.Visible = true;
                    labelPercentT2.Visible = true;

                    labelPoint3.Visible = false;
                    textBoxVal3.Visible = false;
                    labelPercent3.Visible = false;
                    labelpa3.Visible = false;
                    textBoxAdj3.Visible = false;
                    labelPercentA3.Visible = false;
                    labelpT3.Visible = false;
                    textBoxTol3.Visible = false;
                    labelPercentT3.Visible = false;

                    labelPoint4.Visible = false;
                    textBoxVal4.Visible = false;
                    labelPercent4.Visible = false;
                    labelpa4.Visible = false;
                    textBoxAdj4.Visible = false;
                    labelPercentA4.Visible = false;
                    labelpT4.Visible = false;
                    textBoxTol4.Visible = false;
                    labelPercentT4.Visible = false;

                    labelPoint5.Visible = false;
                    textBoxVal5.Visible = false;
                    labelPercent5.Visible = false;
                    labelpa5.Visible = false;
                    textBoxAdj5.Visible = false;
                    labelPercentA5.Visible = false;
                    labelpT5.Visible = false;
                    textBoxTol5.Visible = false;
                    labelPercentT5.Visible = false;

                    break;
                case 2:
                    labelPoint2.Visible = true;
                    textBoxVal2.Visible = true;
                    labelPercent2.Visible = true;
                    labelpa2.Visible = true;
                    textBoxAdj2.Visible = true;
                    labelPercentA2.Visible = true;
                    labelpT2.Visible = true;
                    textBoxTol2.Visible = true;
                    labelPercentT2.Visible = true;

                    labelPoint3.Visible = true;
                    textBoxVal3.Visible = true;
                    labelPercent3.Visible = true;
                    labelpa3.Visible = true;
                    textBoxAdj3.Visible = true;
                    labelPercentA3.Visible = true;
                    labelpT3.Visible = true;
                    textBoxTol3.Visible = true;
                    labelPercentT3.Visible = true;

                    labelPoint4.Visible = false;
                    textBoxVal4.Visible = false;
                    labelPercent4.Visible = false;
                    labelpa4.Visible = false;
                    textBoxAdj4.Visible = false;
                    labelPercentA4.Visible = false;
                    labelpT4.Visible = false;
                    textBoxTol4.Visible = false;
                    labelPercentT4.Visible = false;

                    labelPoint5.Visible = false;
                    textBoxVal5.Visible = false;
                    labelPercent5.Visible = false;
                    labelpa5.Visible = false;
                    textBoxAdj5.Visible = false;
                    labelPercentA5.Visible = false;
                    labelpT5.Visible = false;
                    textBoxTol5.Visible = false;
                    labelPercentT5.Visible = false;

                    break;
                case 3:
                    labelPoint2.Visible = true;
                    textBoxVal2.Visible = true;
                    labelPercent2.Visible = true;
                    labelpa2.Visible = true;
                    textBoxAdj2.Visible = true;
                    labelPercentA2.Visible = true;
                    labelpT2.Visible = true;
                    textBoxTol2.Visible = true;
                    labelPercentT2.Visible = true;

                    labelPoint3.Visible = true;
                    textBoxVal3.Visible = true;
                    labelPercent3.Visible = true;
                    labelpa3.Visible = true;
                    textBoxAdj3.Visible = true;
                    labelPercentA3.Visible = true;
                    labelpT3.Visible = true;
                    textBoxTol3.Visible = true;
                    labelPercentT3.Visible = true;

                    labelPoint4.Visible = true;
                    textBoxVal4.Visible = true;
                    labelPercent4.Visible = true;
                    labelpa4.Visible = true;
                    textBoxAdj4.Visible = true;
                    labelPercentA4.Visible = true;
                    labelpT4.Visible = true;
                    textBoxTol4.Visible = true;
                    labelPercentT4.Visible = true;

                    labelPoint5.Visible = false;
                    textBoxVal5.Visible = false;
                    labelPercent5.Visible = false;
                    labelpa5.Visible = false;
                    textBoxAdj5.Visible = false;
                    labelPercentA5.Visible = false;
                    labelpT5.Visible = false;
                    textBoxTol5.Visible = false;
                    labelPercentT5.Visible = false;

                    break;
                case 4:
                    labelPoint2.Visible = true;
                    textBoxVal2.Visible = true;
                    labelPercent2.Visible = true;
                    labelpa2.Visible = true;
                    textBoxAdj2.Visible = true;
                    labelPercentA2.Visible = true;
                    labelpT2.Visible = true;
                    textBoxTol2.Visible = true;
                    labelPercentT2.Visible = true;

                    labelPoint3.Visible = true;
                    textBoxVal3.Visible = true;
                    labelPercent3.Visible = true;
                    labelpa3.Visible = true;
                    textBoxAdj3.Visible = true;
                    labelPercentA3.Visible = true;
                    labelpT3.Visible = true;
                    textBoxTol3.Visible = true;
                    labelPercentT3.Visible = true;

                    labelPoint4.Visible = true;
                    textBoxVal4.Visible = true;
                    labelPercent4.Visible = true;
                    labelpa4.Visible = true;
                    textBoxAdj4.Visible = true;
                    labelPercentA4.Visible = true;
                    labelpT4.Visible = true;
                    textBoxTol4.Visible = true;
                    labelPercentT4.Visible = true;

                    labelPoint5.Visible = true;
                    textBoxVal5.Visible = true;
                    labelPercent5.Visible = true;
                    labelpa5.Visible = true;
                    textBoxAdj5.Visible = true;
                    labelPercentA5.Visible = true;
                    labelpT5.Visible = true;
                    textBoxTol5.Visible = true;
                    labelPercentT5.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Opens a modal IntKB dialog each time the box gains focus. Focus moves to the save icon
        /// first, so after the dialog closes a new tap raises GotFocus again. On OK, an empty
        /// result becomes "2"; any other text is taken as returned, with no range check. Cancel
        /// keeps the old value.
        /// </summary>
        private void textBoxMinutes_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB ikbTemp = new IntKB();
            ikbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (ikbTemp.ShowDialog() == DialogResult.OK)
            {

                if (!string.IsNullOrEmpty(ikbTemp.UserName))
                    textBoxMinutes.Text = ikbTemp.UserName;
                else
                    textBoxMinutes.Text = "2";


                ikbTemp.Close();
            } //checks if the user pressed ok
            else
            {

                ikbTemp.Close();
            }//if he didn't press ok
        }//ok
        /// <summary>
        /// Follows textBoxMinutes_GotFocus, but an empty OK result becomes "0". Two empty entries
        /// therefore give an interval of 2 m 0 s.
        /// </summary>
        private void textBoxSeconds_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB ikbTemp = new IntKB();
            ikbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (ikbTemp.ShowDialog() == DialogResult.OK)
            {

                if (!string.IsNullOrEmpty(ikbTemp.UserName))
                    textBoxSeconds.Text = ikbTemp.UserName;
                else
                    textBoxSeconds.Text = "0";


                ikbTemp.Close();
            } //checks if the user pressed ok
            else
            {

                ikbTemp.Close();
            }//if he didn't press ok
        }//ok
        /// <summary>
        /// NumericKB entry for reference point 1. A value below 100 is shown with two decimals,
        /// e.g. 3.5 becomes "3.50". Values of 100 or more are thrown on purpose to share the error
        /// path. Any error sets "00.00" and shows the exception message: 100 or above, unparsable
        /// text, or a null or empty result. Negative values pass. Cancel leaves the text alone.
        /// </summary>
        private void textBoxVal1_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Parsing and the "{0:0.00}" format both use the current culture, so the shown
                    // text uses the same decimal separator the input was read with.
                    double temp = double.Parse(nkbTemp.UserName);
                    // The comparison is strict: exactly 100.0 is rejected. 99.999 is accepted but
                    // displays as "100.00", because formatting rounds to two decimals.
                    if(temp<100.0)
                        this.textBoxVal1.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxVal1.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks and "00.00" fallback as textBoxVal1_GotFocus, for reference point 2.
        /// </summary>
        private void textBoxVal2_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxVal2.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxVal2.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks and fallback as textBoxVal1_GotFocus, for reference point 3.
        /// </summary>
        private void textBoxVal3_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxVal3.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxVal3.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks and fallback as textBoxVal1_GotFocus, for reference point 4.
        /// </summary>
        private void textBoxVal4_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxVal4.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxVal4.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks and fallback as textBoxVal1_GotFocus, for reference point 5.
        /// </summary>
        private void textBoxVal5_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxVal5.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxVal5.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Adjustment limit for point 1, checked like the reference values: below 100 it is kept
        /// with two decimals, otherwise it is reset to "00.00" with a warning. The box can only get
        /// focus when Enablechanges left it enabled, that is at user level 3 or higher.
        /// </summary>
        private void textBoxAdj1_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxAdj1.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxAdj1.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxAdj1_GotFocus, for the point 2 adjustment limit.
        /// </summary>
        private void textBoxAdj2_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxAdj2.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxAdj2.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxAdj1_GotFocus, for the point 3 adjustment limit.
        /// </summary>
        private void textBoxAdj3_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxAdj3.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxAdj3.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxAdj1_GotFocus, for the point 4 adjustment limit.
        /// </summary>
        private void textBoxAdj4_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxAdj4.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxAdj4.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxAdj1_GotFocus, for the point 5 adjustment limit.
        /// </summary>
        private void textBoxAdj5_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxAdj5.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxAdj5.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Tolerance limit for point 1, checked the same way: below 100 it is kept with two
        /// decimals, otherwise it is reset to "00.00" with a warning. Like the adjustment limits,
        /// it is locked below user level 3.
        /// </summary>
        private void textBoxTol1_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxTol1.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxTol1.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxTol1_GotFocus, for the point 2 tolerance limit.
        /// </summary>
        private void textBoxTol2_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxTol2.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxTol2.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxTol1_GotFocus, for the point 3 tolerance limit.
        /// </summary>
        private void textBoxTol3_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxTol3.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxTol3.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxTol1_GotFocus, for the point 4 tolerance limit.
        /// </summary>
        private void textBoxTol4_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxTol4.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxTol4.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Same checks as textBoxTol1_GotFocus, for the point 5 tolerance limit.
        /// </summary>
        private void textBoxTol5_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            NumericKB nkbTemp = new NumericKB();
            nkbTemp.MyParentForm = this;
            this.pictureBoxSave.Focus();//stelith ogledala
            if (nkbTemp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double temp = double.Parse(nkbTemp.UserName);
                    if (temp < 100.0)
                        this.textBoxTol5.Text = string.Format("{0:0.00}", temp);
                    else
                        throw new ArgumentOutOfRangeException();
                }
                catch (Exception ex)
                {
                    this.textBoxTol5.Text = "00.00";
                    MessageBox.Show(ex.Message, "Invalid input data", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                nkbTemp.Close();
            } //checks if the user pressed ok
            else nkbTemp.Close();//if he didn't press ok
        }//ok
        /// <summary>
        /// Overwrites the whole file with 18 lines in the order FormValidationSettings_GotFocus
        /// reads them. Moving or adding a line here without changing the reader shifts every later
        /// value into the wrong box. Values are written exactly as displayed, hidden rows included,
        /// with no further checks. Any error is shown with its message and no confirmation appears.
        /// </summary>
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            try
            {
                using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\ValidationSettings.txt"))
                {
                    // Writes the combo index (0–4, or -1 when nothing is selected), not the point
                    // count. The reader feeds it straight back into SelectedIndex.
                    sw.WriteLine(comboBox1.SelectedIndex);
                    sw.WriteLine(textBoxMinutes.Text);
                    sw.WriteLine(textBoxSeconds.Text);

                    sw.WriteLine(textBoxVal1.Text);
                    sw.WriteLine(textBoxVal2.Text);
                    sw.WriteLine(textBoxVal3.Text);
                    sw.WriteLine(textBoxVal4.Text);
                    sw.WriteLine(textBoxVal5.Text);

                    sw.WriteLine(textBoxAdj1.Text);
                    sw.WriteLine(textBoxAdj2.Text);
                    sw.WriteLine(textBoxAdj3.Text);
                    sw.WriteLine(textBoxAdj4.Text);
                    sw.WriteLine(textBoxAdj5.Text);

                    sw.WriteLine(textBoxTol1.Text);
                    sw.WriteLine(textBoxTol2.Text);
                    sw.WriteLine(textBoxTol3.Text);
                    sw.WriteLine(textBoxTol4.Text);
                    sw.WriteLine(textBoxTol5.Text);

                }
                // Chooses the confirmation language with the same codes as the headings: "SLO",
                // "GER", otherwise English.
                if (mc.Language == "SLO")
                    MessageBox.Show("Spremembe so bile uspešno shranjene", "Shranjeno", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Änderungen erfolgreich gespeichert", "Gerettet", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("Changes saved successfully", "Saved", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }//ok

        #region Windows Form Designer generated code


        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose(true); the base
        /// Form disposes the controls in its Controls collection.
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
        /// Designer layout for a 798×478 client area. Five point rows start at y=194 and are spaced
        /// 45 pixels apart, each with a point label, reference, adjustment and tolerance boxes and
        /// their unit labels. It wires each text box's GotFocus to its entry handler and hooks
        /// FormValidationSettings_GotFocus to both GotFocus and Activated. The form sits at y=-23
        /// with no control box, and its heading texts are replaced at first focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormValidationSettings));
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxSeconds = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxMinutes = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelPercent5 = new System.Windows.Forms.Label();
            this.labelPercent4 = new System.Windows.Forms.Label();
            this.labelPercent3 = new System.Windows.Forms.Label();
            this.labelPercent2 = new System.Windows.Forms.Label();
            this.labelPercent1 = new System.Windows.Forms.Label();
            this.textBoxVal5 = new System.Windows.Forms.TextBox();
            this.textBoxVal4 = new System.Windows.Forms.TextBox();
            this.textBoxVal3 = new System.Windows.Forms.TextBox();
            this.textBoxVal2 = new System.Windows.Forms.TextBox();
            this.textBoxVal1 = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelPoint1 = new System.Windows.Forms.Label();
            this.labelPoint2 = new System.Windows.Forms.Label();
            this.labelPoint3 = new System.Windows.Forms.Label();
            this.labelPoint4 = new System.Windows.Forms.Label();
            this.labelPoint5 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelpa5 = new System.Windows.Forms.Label();
            this.labelpa4 = new System.Windows.Forms.Label();
            this.labelpa3 = new System.Windows.Forms.Label();
            this.labelpa2 = new System.Windows.Forms.Label();
            this.labelpa1 = new System.Windows.Forms.Label();
            this.labelPercentA5 = new System.Windows.Forms.Label();
            this.labelPercentA4 = new System.Windows.Forms.Label();
            this.labelPercentA3 = new System.Windows.Forms.Label();
            this.labelPercentA2 = new System.Windows.Forms.Label();
            this.labelPercentA1 = new System.Windows.Forms.Label();
            this.textBoxAdj5 = new System.Windows.Forms.TextBox();
            this.textBoxAdj4 = new System.Windows.Forms.TextBox();
            this.textBoxAdj3 = new System.Windows.Forms.TextBox();
            this.textBoxAdj2 = new System.Windows.Forms.TextBox();
            this.textBoxAdj1 = new System.Windows.Forms.TextBox();
            this.labelpT5 = new System.Windows.Forms.Label();
            this.labelpT4 = new System.Windows.Forms.Label();
            this.labelpT3 = new System.Windows.Forms.Label();
            this.labelpT2 = new System.Windows.Forms.Label();
            this.labelpT1 = new System.Windows.Forms.Label();
            this.labelPercentT5 = new System.Windows.Forms.Label();
            this.labelPercentT4 = new System.Windows.Forms.Label();
            this.labelPercentT3 = new System.Windows.Forms.Label();
            this.labelPercentT2 = new System.Windows.Forms.Label();
            this.labelPercentT1 = new System.Windows.Forms.Label();
            this.textBoxTol5 = new System.Windows.Forms.TextBox();
            this.textBoxTol4 = new System.Windows.Forms.TextBox();
            this.textBoxTol3 = new System.Windows.Forms.TextBox();
            this.textBoxTol2 = new System.Windows.Forms.TextBox();
            this.textBoxTol1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(280, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(261, 70);
            this.label6.Text = "Dovoljena meja umerjanja";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(764, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 39);
            this.label14.Text = "s";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSeconds
            // 
            this.textBoxSeconds.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxSeconds.Location = new System.Drawing.Point(697, 70);
            this.textBoxSeconds.Name = "textBoxSeconds";
            this.textBoxSeconds.Size = new System.Drawing.Size(61, 39);
            this.textBoxSeconds.TabIndex = 117;
            this.textBoxSeconds.GotFocus += new System.EventHandler(this.textBoxSeconds_GotFocus);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(650, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 39);
            this.label13.Text = "m";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMinutes
            // 
            this.textBoxMinutes.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxMinutes.Location = new System.Drawing.Point(583, 70);
            this.textBoxMinutes.Name = "textBoxMinutes";
            this.textBoxMinutes.Size = new System.Drawing.Size(61, 39);
            this.textBoxMinutes.TabIndex = 116;
            this.textBoxMinutes.GotFocus += new System.EventHandler(this.textBoxMinutes_GotFocus);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(366, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(211, 39);
            this.label12.Text = "Interval :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 39);
            this.label2.Text = "Anzahl Messpunkte :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.comboBox1.Items.Add("1");
            this.comboBox1.Items.Add("2");
            this.comboBox1.Items.Add("3");
            this.comboBox1.Items.Add("4");
            this.comboBox1.Items.Add("5");
            this.comboBox1.Location = new System.Drawing.Point(280, 70);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(80, 39);
            this.comboBox1.TabIndex = 115;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // labelPercent5
            // 
            this.labelPercent5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercent5.Location = new System.Drawing.Point(225, 374);
            this.labelPercent5.Name = "labelPercent5";
            this.labelPercent5.Size = new System.Drawing.Size(39, 39);
            this.labelPercent5.Text = "%";
            // 
            // labelPercent4
            // 
            this.labelPercent4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercent4.Location = new System.Drawing.Point(225, 329);
            this.labelPercent4.Name = "labelPercent4";
            this.labelPercent4.Size = new System.Drawing.Size(39, 39);
            this.labelPercent4.Text = "%";
            // 
            // labelPercent3
            // 
            this.labelPercent3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercent3.Location = new System.Drawing.Point(225, 284);
            this.labelPercent3.Name = "labelPercent3";
            this.labelPercent3.Size = new System.Drawing.Size(39, 39);
            this.labelPercent3.Text = "%";
            // 
            // labelPercent2
            // 
            this.labelPercent2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercent2.Location = new System.Drawing.Point(225, 239);
            this.labelPercent2.Name = "labelPercent2";
            this.labelPercent2.Size = new System.Drawing.Size(39, 39);
            this.labelPercent2.Text = "%";
            // 
            // labelPercent1
            // 
            this.labelPercent1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercent1.Location = new System.Drawing.Point(225, 194);
            this.labelPercent1.Name = "labelPercent1";
            this.labelPercent1.Size = new System.Drawing.Size(39, 39);
            this.labelPercent1.Text = "%";
            // 
            // textBoxVal5
            // 
            this.textBoxVal5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxVal5.Location = new System.Drawing.Point(129, 374);
            this.textBoxVal5.Name = "textBoxVal5";
            this.textBoxVal5.Size = new System.Drawing.Size(90, 39);
            this.textBoxVal5.TabIndex = 133;
            this.textBoxVal5.Text = "00.00";
            this.textBoxVal5.GotFocus += new System.EventHandler(this.textBoxVal5_GotFocus);
            // 
            // textBoxVal4
            // 
            this.textBoxVal4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxVal4.Location = new System.Drawing.Point(129, 329);
            this.textBoxVal4.Name = "textBoxVal4";
            this.textBoxVal4.Size = new System.Drawing.Size(90, 39);
            this.textBoxVal4.TabIndex = 132;
            this.textBoxVal4.Text = "00.00";
            this.textBoxVal4.GotFocus += new System.EventHandler(this.textBoxVal4_GotFocus);
            // 
            // textBoxVal3
            // 
            this.textBoxVal3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxVal3.Location = new System.Drawing.Point(129, 284);
            this.textBoxVal3.Name = "textBoxVal3";
            this.textBoxVal3.Size = new System.Drawing.Size(90, 39);
            this.textBoxVal3.TabIndex = 131;
            this.textBoxVal3.Text = "00.00";
            this.textBoxVal3.GotFocus += new System.EventHandler(this.textBoxVal3_GotFocus);
            // 
            // textBoxVal2
            // 
            this.textBoxVal2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxVal2.Location = new System.Drawing.Point(129, 239);
            this.textBoxVal2.Name = "textBoxVal2";
            this.textBoxVal2.Size = new System.Drawing.Size(90, 39);
            this.textBoxVal2.TabIndex = 130;
            this.textBoxVal2.Text = "00.00";
            this.textBoxVal2.GotFocus += new System.EventHandler(this.textBoxVal2_GotFocus);
            // 
            // textBoxVal1
            // 
            this.textBoxVal1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxVal1.Location = new System.Drawing.Point(129, 194);
            this.textBoxVal1.Name = "textBoxVal1";
            this.textBoxVal1.Size = new System.Drawing.Size(90, 39);
            this.textBoxVal1.TabIndex = 129;
            this.textBoxVal1.Text = "00.00";
            this.textBoxVal1.GotFocus += new System.EventHandler(this.textBoxVal1_GotFocus);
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
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 4);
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
            this.label1.Text = "Sensor validation settings";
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(557, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(238, 70);
            this.label4.Text = "Allowed tolerance limit";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelPoint1
            // 
            this.labelPoint1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPoint1.Location = new System.Drawing.Point(3, 194);
            this.labelPoint1.Name = "labelPoint1";
            this.labelPoint1.Size = new System.Drawing.Size(120, 39);
            this.labelPoint1.Text = "Point 1 :";
            this.labelPoint1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPoint2
            // 
            this.labelPoint2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPoint2.Location = new System.Drawing.Point(3, 239);
            this.labelPoint2.Name = "labelPoint2";
            this.labelPoint2.Size = new System.Drawing.Size(120, 39);
            this.labelPoint2.Text = "Point 2 :";
            this.labelPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPoint3
            // 
            this.labelPoint3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPoint3.Location = new System.Drawing.Point(3, 284);
            this.labelPoint3.Name = "labelPoint3";
            this.labelPoint3.Size = new System.Drawing.Size(120, 39);
            this.labelPoint3.Text = "Point 3 :";
            this.labelPoint3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPoint4
            // 
            this.labelPoint4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPoint4.Location = new System.Drawing.Point(3, 329);
            this.labelPoint4.Name = "labelPoint4";
            this.labelPoint4.Size = new System.Drawing.Size(120, 39);
            this.labelPoint4.Text = "Point 4 :";
            this.labelPoint4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPoint5
            // 
            this.labelPoint5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPoint5.Location = new System.Drawing.Point(3, 374);
            this.labelPoint5.Name = "labelPoint5";
            this.labelPoint5.Size = new System.Drawing.Size(120, 39);
            this.labelPoint5.Text = "Point 5 :";
            this.labelPoint5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(4, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(261, 70);
            this.label5.Text = "Reference concentrations";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label7.Location = new System.Drawing.Point(3, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(792, 4);
            // 
            // labelpa5
            // 
            this.labelpa5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpa5.Location = new System.Drawing.Point(318, 374);
            this.labelpa5.Name = "labelpa5";
            this.labelpa5.Size = new System.Drawing.Size(72, 39);
            this.labelpa5.Text = "+/-";
            this.labelpa5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpa4
            // 
            this.labelpa4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpa4.Location = new System.Drawing.Point(318, 329);
            this.labelpa4.Name = "labelpa4";
            this.labelpa4.Size = new System.Drawing.Size(72, 39);
            this.labelpa4.Text = "+/-";
            this.labelpa4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpa3
            // 
            this.labelpa3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpa3.Location = new System.Drawing.Point(318, 284);
            this.labelpa3.Name = "labelpa3";
            this.labelpa3.Size = new System.Drawing.Size(72, 39);
            this.labelpa3.Text = "+/-";
            this.labelpa3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpa2
            // 
            this.labelpa2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpa2.Location = new System.Drawing.Point(318, 239);
            this.labelpa2.Name = "labelpa2";
            this.labelpa2.Size = new System.Drawing.Size(72, 39);
            this.labelpa2.Text = "+/-";
            this.labelpa2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpa1
            // 
            this.labelpa1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpa1.Location = new System.Drawing.Point(318, 194);
            this.labelpa1.Name = "labelpa1";
            this.labelpa1.Size = new System.Drawing.Size(72, 39);
            this.labelpa1.Text = "+/-";
            this.labelpa1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPercentA5
            // 
            this.labelPercentA5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentA5.Location = new System.Drawing.Point(492, 374);
            this.labelPercentA5.Name = "labelPercentA5";
            this.labelPercentA5.Size = new System.Drawing.Size(39, 39);
            this.labelPercentA5.Text = "%";
            // 
            // labelPercentA4
            // 
            this.labelPercentA4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentA4.Location = new System.Drawing.Point(492, 329);
            this.labelPercentA4.Name = "labelPercentA4";
            this.labelPercentA4.Size = new System.Drawing.Size(39, 39);
            this.labelPercentA4.Text = "%";
            // 
            // labelPercentA3
            // 
            this.labelPercentA3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentA3.Location = new System.Drawing.Point(492, 284);
            this.labelPercentA3.Name = "labelPercentA3";
            this.labelPercentA3.Size = new System.Drawing.Size(39, 39);
            this.labelPercentA3.Text = "%";
            // 
            // labelPercentA2
            // 
            this.labelPercentA2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentA2.Location = new System.Drawing.Point(492, 239);
            this.labelPercentA2.Name = "labelPercentA2";
            this.labelPercentA2.Size = new System.Drawing.Size(39, 39);
            this.labelPercentA2.Text = "%";
            // 
            // labelPercentA1
            // 
            this.labelPercentA1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentA1.Location = new System.Drawing.Point(492, 194);
            this.labelPercentA1.Name = "labelPercentA1";
            this.labelPercentA1.Size = new System.Drawing.Size(39, 39);
            this.labelPercentA1.Text = "%";
            // 
            // textBoxAdj5
            // 
            this.textBoxAdj5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxAdj5.Location = new System.Drawing.Point(396, 374);
            this.textBoxAdj5.Name = "textBoxAdj5";
            this.textBoxAdj5.Size = new System.Drawing.Size(90, 39);
            this.textBoxAdj5.TabIndex = 488;
            this.textBoxAdj5.Text = "00.00";
            this.textBoxAdj5.GotFocus += new System.EventHandler(this.textBoxAdj5_GotFocus);
            // 
            // textBoxAdj4
            // 
            this.textBoxAdj4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxAdj4.Location = new System.Drawing.Point(396, 329);
            this.textBoxAdj4.Name = "textBoxAdj4";
            this.textBoxAdj4.Size = new System.Drawing.Size(90, 39);
            this.textBoxAdj4.TabIndex = 487;
            this.textBoxAdj4.Text = "00.00";
            this.textBoxAdj4.GotFocus += new System.EventHandler(this.textBoxAdj4_GotFocus);
            // 
            // textBoxAdj3
            // 
            this.textBoxAdj3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxAdj3.Location = new System.Drawing.Point(396, 284);
            this.textBoxAdj3.Name = "textBoxAdj3";
            this.textBoxAdj3.Size = new System.Drawing.Size(90, 39);
            this.textBoxAdj3.TabIndex = 486;
            this.textBoxAdj3.Text = "00.00";
            this.textBoxAdj3.GotFocus += new System.EventHandler(this.textBoxAdj3_GotFocus);
            // 
            // textBoxAdj2
            // 
            this.textBoxAdj2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxAdj2.Location = new System.Drawing.Point(396, 239);
            this.textBoxAdj2.Name = "textBoxAdj2";
            this.textBoxAdj2.Size = new System.Drawing.Size(90, 39);
            this.textBoxAdj2.TabIndex = 485;
            this.textBoxAdj2.Text = "00.00";
            this.textBoxAdj2.GotFocus += new System.EventHandler(this.textBoxAdj2_GotFocus);
            // 
            // textBoxAdj1
            // 
            this.textBoxAdj1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxAdj1.Location = new System.Drawing.Point(396, 194);
            this.textBoxAdj1.Name = "textBoxAdj1";
            this.textBoxAdj1.Size = new System.Drawing.Size(90, 39);
            this.textBoxAdj1.TabIndex = 484;
            this.textBoxAdj1.Text = "00.00";
            this.textBoxAdj1.GotFocus += new System.EventHandler(this.textBoxAdj1_GotFocus);
            // 
            // labelpT5
            // 
            this.labelpT5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpT5.Location = new System.Drawing.Point(583, 374);
            this.labelpT5.Name = "labelpT5";
            this.labelpT5.Size = new System.Drawing.Size(74, 39);
            this.labelpT5.Text = "+/-";
            this.labelpT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpT4
            // 
            this.labelpT4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpT4.Location = new System.Drawing.Point(583, 329);
            this.labelpT4.Name = "labelpT4";
            this.labelpT4.Size = new System.Drawing.Size(72, 39);
            this.labelpT4.Text = "+/-";
            this.labelpT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpT3
            // 
            this.labelpT3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpT3.Location = new System.Drawing.Point(583, 284);
            this.labelpT3.Name = "labelpT3";
            this.labelpT3.Size = new System.Drawing.Size(74, 39);
            this.labelpT3.Text = "+/-";
            this.labelpT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpT2
            // 
            this.labelpT2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpT2.Location = new System.Drawing.Point(583, 239);
            this.labelpT2.Name = "labelpT2";
            this.labelpT2.Size = new System.Drawing.Size(72, 39);
            this.labelpT2.Text = "+/-";
            this.labelpT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelpT1
            // 
            this.labelpT1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelpT1.Location = new System.Drawing.Point(583, 194);
            this.labelpT1.Name = "labelpT1";
            this.labelpT1.Size = new System.Drawing.Size(72, 39);
            this.labelpT1.Text = "+/-";
            this.labelpT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPercentT5
            // 
            this.labelPercentT5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentT5.Location = new System.Drawing.Point(756, 374);
            this.labelPercentT5.Name = "labelPercentT5";
            this.labelPercentT5.Size = new System.Drawing.Size(39, 39);
            this.labelPercentT5.Text = "%";
            // 
            // labelPercentT4
            // 
            this.labelPercentT4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentT4.Location = new System.Drawing.Point(756, 329);
            this.labelPercentT4.Name = "labelPercentT4";
            this.labelPercentT4.Size = new System.Drawing.Size(39, 39);
            this.labelPercentT4.Text = "%";
            // 
            // labelPercentT3
            // 
            this.labelPercentT3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentT3.Location = new System.Drawing.Point(757, 284);
            this.labelPercentT3.Name = "labelPercentT3";
            this.labelPercentT3.Size = new System.Drawing.Size(39, 39);
            this.labelPercentT3.Text = "%";
            // 
            // labelPercentT2
            // 
            this.labelPercentT2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentT2.Location = new System.Drawing.Point(757, 239);
            this.labelPercentT2.Name = "labelPercentT2";
            this.labelPercentT2.Size = new System.Drawing.Size(39, 39);
            this.labelPercentT2.Text = "%";
            // 
            // labelPercentT1
            // 
            this.labelPercentT1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelPercentT1.Location = new System.Drawing.Point(757, 194);
            this.labelPercentT1.Name = "labelPercentT1";
            this.labelPercentT1.Size = new System.Drawing.Size(39, 39);
            this.labelPercentT1.Text = "%";
            // 
            // textBoxTol5
            // 
            this.textBoxTol5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxTol5.Location = new System.Drawing.Point(661, 374);
            this.textBoxTol5.Name = "textBoxTol5";
            this.textBoxTol5.Size = new System.Drawing.Size(90, 39);
            this.textBoxTol5.TabIndex = 513;
            this.textBoxTol5.Text = "00.00";
            this.textBoxTol5.GotFocus += new System.EventHandler(this.textBoxTol5_GotFocus);
            // 
            // textBoxTol4
            // 
            this.textBoxTol4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxTol4.Location = new System.Drawing.Point(661, 329);
            this.textBoxTol4.Name = "textBoxTol4";
            this.textBoxTol4.Size = new System.Drawing.Size(90, 39);
            this.textBoxTol4.TabIndex = 512;
            this.textBoxTol4.Text = "00.00";
            this.textBoxTol4.GotFocus += new System.EventHandler(this.textBoxTol4_GotFocus);
            // 
            // textBoxTol3
            // 
            this.textBoxTol3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxTol3.Location = new System.Drawing.Point(661, 284);
            this.textBoxTol3.Name = "textBoxTol3";
            this.textBoxTol3.Size = new System.Drawing.Size(90, 39);
            this.textBoxTol3.TabIndex = 511;
            this.textBoxTol3.Text = "00.00";
            this.textBoxTol3.GotFocus += new System.EventHandler(this.textBoxTol3_GotFocus);
            // 
            // textBoxTol2
            // 
            this.textBoxTol2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxTol2.Location = new System.Drawing.Point(661, 239);
            this.textBoxTol2.Name = "textBoxTol2";
            this.textBoxTol2.Size = new System.Drawing.Size(90, 39);
            this.textBoxTol2.TabIndex = 510;
            this.textBoxTol2.Text = "00.00";
            this.textBoxTol2.GotFocus += new System.EventHandler(this.textBoxTol2_GotFocus);
            // 
            // textBoxTol1
            // 
            this.textBoxTol1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.textBoxTol1.Location = new System.Drawing.Point(661, 194);
            this.textBoxTol1.Name = "textBoxTol1";
            this.textBoxTol1.Size = new System.Drawing.Size(90, 39);
            this.textBoxTol1.TabIndex = 509;
            this.textBoxTol1.Text = "00.00";
            this.textBoxTol1.GotFocus += new System.EventHandler(this.textBoxTol1_GotFocus);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label18.Location = new System.Drawing.Point(4, 189);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(792, 2);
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
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label8.Location = new System.Drawing.Point(3, 421);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(734, 4);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label9.Location = new System.Drawing.Point(3, 414);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(794, 4);
            // 
            // FormValidationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxSave);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.labelpT5);
            this.Controls.Add(this.labelpT4);
            this.Controls.Add(this.labelpT3);
            this.Controls.Add(this.labelpT2);
            this.Controls.Add(this.labelpT1);
            this.Controls.Add(this.labelPercentT5);
            this.Controls.Add(this.labelPercentT4);
            this.Controls.Add(this.labelPercentT3);
            this.Controls.Add(this.labelPercentT2);
            this.Controls.Add(this.labelPercentT1);
            this.Controls.Add(this.textBoxTol5);
            this.Controls.Add(this.textBoxTol4);
            this.Controls.Add(this.textBoxTol3);
            this.Controls.Add(this.textBoxTol2);
            this.Controls.Add(this.textBoxTol1);
            this.Controls.Add(this.labelpa5);
            this.Controls.Add(this.labelpa4);
            this.Controls.Add(this.labelpa3);
            this.Controls.Add(this.labelpa2);
            this.Controls.Add(this.labelpa1);
            this.Controls.Add(this.labelPercentA5);
            this.Controls.Add(this.labelPercentA4);
            this.Controls.Add(this.labelPercentA3);
            this.Controls.Add(this.labelPercentA2);
            this.Controls.Add(this.labelPercentA1);
            this.Controls.Add(this.textBoxAdj5);
            this.Controls.Add(this.textBoxAdj4);
            this.Controls.Add(this.textBoxAdj3);
            this.Controls.Add(this.textBoxAdj2);
            this.Controls.Add(this.textBoxAdj1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelPoint5);
            this.Controls.Add(this.labelPoint4);
            this.Controls.Add(this.labelPoint3);
            this.Controls.Add(this.labelPoint2);
            this.Controls.Add(this.labelPoint1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPercent5);
            this.Controls.Add(this.labelPercent4);
            this.Controls.Add(this.labelPercent3);
            this.Controls.Add(this.labelPercent2);
            this.Controls.Add(this.labelPercent1);
            this.Controls.Add(this.textBoxVal5);
            this.Controls.Add(this.textBoxVal4);
            this.Controls.Add(this.textBoxVal3);
            this.Controls.Add(this.textBoxVal2);
            this.Controls.Add(this.textBoxVal1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBoxSeconds);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxMinutes);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Location = new System.Drawing.Point(0, -23);
            this.Name = "FormValidationSettings";
            this.Text = "FormValidationSettings";
            this.GotFocus += new System.EventHandler(this.FormValidationSettings_GotFocus);
            this.Activated += new System.EventHandler(this.FormValidationSettings_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormValidationSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormValidationSettings_MouseMove);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
