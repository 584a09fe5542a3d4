/*
 * Loads five login settings from a text file on the flash disk, lets the user edit them, and on
 * save copies them into the shared MotherClass object and writes them back to the same file. The
 * first time the form gains focus or is activated, it subscribes to Serial3 data, reads the file,
 * and relabels the controls in Slovenian, German or English according to mc.Language. Serial text
 * arrives in Incoming3, is kept in a field and passed by Invoke to DoUpdate2, which shows one
 * battery picture. Yes/No checkbox pairs are kept opposite by their change handlers. Closing
 * removes the serial handler and hands control back to mc.FormSystem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Font = System.Drawing.Font;

using System.Net.Mail;
using System.Diagnostics;
namespace GASmixingDEVICE
{
    public class FormLoginSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared application state: user actions are reported to it, the language is read from it,
        /// and saved settings are copied into it.
        /// </summary>
        MotherClass mc;
        /// <summary>
        /// Holds the last serial text between Incoming3 and DoUpdate2, because the EventHandler
        /// passed to Invoke cannot carry the string.
        /// </summary>
        string recieved_data2;
        /// <summary>
        /// GotFocus and Activated are both wired to the same handler, so this flag makes loading
        /// and subscribing happen once per form instance.
        /// </summary>
        private bool focus = false;
        public FormLoginSettings(MotherClass mctemp)
        {
            mc = mctemp;
            InitializeComponent();
            // Starting with focus on the save picture keeps the text boxes from gaining focus on
            // open, since their GotFocus handlers open a keypad dialog.
            ActiveControl = pictureBoxSave;
        }


        private void FormLoginSettings_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {
                mc.ContiniueWhereLeft = "login_sett";
                focus = true;
                // Every battery picture stays hidden until the first serial reading chooses one.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                // Because of the focus flag this subscription is added once, and it is matched by
                // the removal in the Closing handler.
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                pictureBoxSave.Focus();

                // Expected file layout is the attempt count, the session time in seconds, then the
                // three booleans for checkBox1, checkBox3 and checkBox5. A missing file or an
                // unparsable line throws out of this handler, since nothing here catches it.
                using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\LoginSettings.txt"))
                {
                    textBoxAtempts.Text = sr.ReadLine();
                    // Integer division turns seconds into whole minutes, so 900 gives 15 and 930
                    // also gives 15. A value saved from this form is always a multiple of 60.
                    int t = int.Parse(sr.ReadLine()) / 60;
                    textBoxInterval.Text = t.ToString();

                    checkBox1.Checked = bool.Parse(sr.ReadLine());
                    // Setting checkBox1 to false when it is already false raises no change event,
                    // so without this line both boxes of the pair could stay unchecked.
                    checkBox2.Checked = !checkBox1.Checked;

                    checkBox3.Checked = bool.Parse(sr.ReadLine());
                    checkBox4.Checked = !checkBox3.Checked;

                    checkBox5.Checked = bool.Parse(sr.ReadLine());
                    checkBox6.Checked = !checkBox5.Checked;

                }

                // Any language value other than "SLO" or "GER" gets the English texts.
                if (mc.Language == "SLO")
                {
                    label1.Text = "Nastavitve prijave";
                    label2.Text = "Dovoljeni poskusi prijave :";
                    label4.Text = "Interval poteka seje prijave :";
                    label6.Text = "Sam. prijava Operater-ja ob zagonu :";
                    label12.Text = "Posamezne meritve SRB brez logina :";
                    label15.Text = "Skrij neaktivne gumbe :";

                    checkBox1.Text = "Da";
                    checkBox3.Text = "Da";
                    checkBox5.Text = "Da";

                    checkBox2.Text = "Ne";
                    checkBox4.Text = "Ne";
                    checkBox6.Text = "Ne";
                }
                else if (mc.Language == "GER")
                {
                    label1.Text = "Login-Einstellungen";
                    label2.Text = "Maximale Anmeldeversuche :";
                    label4.Text = "Ablaufintervall der Anmeldesitzung :";
                    label6.Text = "Auto-Login Betreiber auf Start :";
                    label12.Text = "Einzelne SRB-Messungen ohne Login :";
                    label15.Text = "Inaktive Schaltflächen ausblenden :";

                    checkBox1.Text = "Ja";
                    checkBox3.Text = "Ja";
                    checkBox5.Text = "Ja";

                    checkBox2.Text = "Nein";
                    checkBox4.Text = "Nein";
                    checkBox6.Text = "Nein";
                }
                else
                {
                    label1.Text = "Login settings";
                    label2.Text = "Max login attempts :";
                    label4.Text = "Login session expiration interval :";
                    label6.Text = "Autologin operator on start :";
                    label12.Text = "Single SRB measurements without login :";
                    label15.Text = "Hide inactive buttons :";

                    checkBox1.Text = "Yes";
                    checkBox3.Text = "Yes";
                    checkBox5.Text = "Yes";

                    checkBox2.Text = "No";
                    checkBox4.Text = "No";
                    checkBox6.Text = "No";
                }

            }
        }

        private void FormLoginSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Removing the handler means Incoming3 is no longer called for this form after it
            // closes.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            mc.FormSystem.Show();
            mc.FromLoginSettings = null;
        }

        private void FormLoginSettings_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// The top-right picture closes the form, which runs the Closing handler above.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Checking a box unchecks its partner, and unchecking it checks the partner, so exactly
        /// one box of the pair stays checked. The partner's handler then sets this box to the value
        /// it already holds, which raises no further event and ends the chain. The same pattern
        /// repeats for the pairs 3/4 and 5/6.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox1.Checked) checkBox2.Checked = false;
            else checkBox2.Checked = true;
        }

        /// <summary>
        /// Mirror of checkBox1's handler for the same pair.
        /// </summary>
        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox2.Checked) checkBox1.Checked = false;
            else checkBox1.Checked = true;
        }

        private void checkBox3_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox3.Checked) checkBox4.Checked = false;
            else checkBox4.Checked = true;
        }

        /// <summary>
        /// Mirror of checkBox3's handler for the same pair.
        /// </summary>
        private void checkBox4_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox4.Checked) checkBox3.Checked = false;
            else checkBox3.Checked = true;
        }

        private void checkBox5_CheckStateChanged(object sender, EventArgs e)
        {

            mc.UserAction();
            if (checkBox5.Checked) checkBox6.Checked = false;
            else checkBox6.Checked = true;
        }

        /// <summary>
        /// Mirror of checkBox5's handler for the same pair.
        /// </summary>
        private void checkBox6_CheckStateChanged(object sender, EventArgs e)
        {

            mc.UserAction();
            if (checkBox6.Checked) checkBox5.Checked = false;
            else checkBox5.Checked = true;
        }

        /// <summary>
        /// Runs on the thread that raises the Serial3 event. Invoke marshals the update onto the UI
        /// thread, and any exception, for example when the form is being disposed, is swallowed.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception)
            { }
        }

        

        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                // Characters 8 to 11 of the received text are parsed as a double and graded by
                // mc.BateryGrader into a status. Text shorter than 12 characters or non-numeric
                // text throws and is ignored, leaving the current picture as it was.
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Statuses 1 to 4 show the matching battery picture, and 5 shows the charging picture,
        /// each hiding the other four. Any other value changes nothing.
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
        /// Focusing the box opens the IntKB keypad as a modal dialog. Focus is moved to the save
        /// picture first so the text box does not keep focus. On OK, an empty entry becomes "3",
        /// and on cancel the text is unchanged.
        /// </summary>
        private void textBoxAtempts_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB UserTxtFrm = new IntKB();
            UserTxtFrm.MyParentForm = this;
            pictureBoxSave.Focus();

            if (UserTxtFrm.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(UserTxtFrm.UserName))
                    textBoxAtempts.Text = UserTxtFrm.UserName;
                else
                    textBoxAtempts.Text = "3";
                UserTxtFrm.Close();
            }
            else
                UserTxtFrm.Close();
        }

        /// <summary>
        /// Same keypad flow as the attempts box, but an empty OK entry becomes "15", which is read
        /// as minutes.
        /// </summary>
        private void textBoxInterval_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            IntKB UserTxtFrm = new IntKB();
            UserTxtFrm.MyParentForm = this;
            pictureBoxSave.Focus();

            if (UserTxtFrm.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(UserTxtFrm.UserName))
                    textBoxInterval.Text = UserTxtFrm.UserName;
                else
                    textBoxInterval.Text = "15";
                UserTxtFrm.Close();
            }
            else
                UserTxtFrm.Close();
        }

        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            try
            {
                // The values are parsed before the file is opened, so a refused value leaves the
                // saved settings as they were.
                mc.Max_Login_Atempts = int.Parse(textBoxAtempts.Text);
                // Minutes are stored in seconds, so 15 becomes 900, matching the division by 60
                // when the file is loaded.
                mc.Logout_timespan = int.Parse(textBoxInterval.Text) * 60;
                mc.Auto_Login = checkBox1.Checked;
                mc.SRB_Measuremetns_NoLoginRequired = checkBox3.Checked;
                mc.Hide_Unavailable_Items = checkBox5.Checked;

                // The StreamWriter overwrites the file. The attempt line is written from the text
                // box as typed, so "03" is saved as "03", while the time is written from the
                // converted seconds.
                using (StreamWriter sw = new StreamWriter(@"\Flash Disk\AutoRun\LoginSettings.txt"))
                {
                    sw.WriteLine(textBoxAtempts.Text);
                    sw.WriteLine(mc.Logout_timespan.ToString());
                    sw.WriteLine(checkBox1.Checked.ToString());
                    sw.WriteLine(checkBox3.Checked.ToString());
                    sw.WriteLine(checkBox5.Checked.ToString());
                    // The separator follows the five values, and loading reads only the first five
                    // lines.
                    sw.WriteLine("------------------------------------");
                }
                
                if (mc.Language == "SLO")
                    MessageBox.Show("Nastavitve za prijavo so uspešno posodobljene", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Anmeldeeinstellungen erfolgreich aktualisiert", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("Login settings updated successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception zzz)
            {

                // The exception message is appended to a prefix in the current language, and the
                // file is not changed if parsing failed.
                if (mc.Language == "SLO")
                    MessageBox.Show("Napaka pri shranjevanju nastavitev za prijavo\n" + zzz.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Fehler beim Speichern der Anmeldeeinstellungen\n" + zzz.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("Error saving login settings\n" + zzz.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }


        #region
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// All five battery and charging pictures sit at the same location, so BatterySwitcher
        /// shows exactly one of them in that spot.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label10;
        /// <summary>
        /// Both text boxes accept at most 12 characters, but their contents are still parsed with
        /// int.Parse on save.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAtempts;
        private System.Windows.Forms.TextBox textBoxInterval;
        private Label label7;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Label label11;
        private Label label12;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Label label13;
        private Label label14;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private Label label15;
        private System.Windows.Forms.PictureBox pictureBoxSave;

            /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// calls the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoginSettings));
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxAtempts = new System.Windows.Forms.TextBox();
            this.textBoxInterval = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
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
            this.label3.Size = new System.Drawing.Size(794, 4);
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
            this.label1.Text = "Login settings";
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
            this.pictureBoxBatery3.Size = new System.Drawing.Size(60, 56);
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
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(586, 42);
            this.label2.Text = "Max login attempts : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(586, 42);
            this.label4.Text = "Session expiration interval :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(678, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 42);
            this.label5.Text = "min";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(586, 42);
            this.label6.Text = "Autologin operator on start :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label10.Location = new System.Drawing.Point(3, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(792, 2);
            // 
            // textBoxAtempts
            // 
            this.textBoxAtempts.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxAtempts.Location = new System.Drawing.Point(595, 72);
            this.textBoxAtempts.MaxLength = 12;
            this.textBoxAtempts.Name = "textBoxAtempts";
            this.textBoxAtempts.Size = new System.Drawing.Size(79, 42);
            this.textBoxAtempts.TabIndex = 416;
            this.textBoxAtempts.GotFocus += new System.EventHandler(this.textBoxAtempts_GotFocus);
            // 
            // textBoxInterval
            // 
            this.textBoxInterval.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxInterval.Location = new System.Drawing.Point(595, 120);
            this.textBoxInterval.MaxLength = 12;
            this.textBoxInterval.Name = "textBoxInterval";
            this.textBoxInterval.Size = new System.Drawing.Size(79, 42);
            this.textBoxInterval.TabIndex = 417;
            this.textBoxInterval.GotFocus += new System.EventHandler(this.textBoxInterval_GotFocus);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label7.Location = new System.Drawing.Point(3, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(792, 2);
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.checkBox1.Location = new System.Drawing.Point(595, 170);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 42);
            this.checkBox1.TabIndex = 420;
            this.checkBox1.Text = "Yes";
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.checkBox2.Location = new System.Drawing.Point(695, 170);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 42);
            this.checkBox2.TabIndex = 421;
            this.checkBox2.Text = "No";
            this.checkBox2.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label11.Location = new System.Drawing.Point(3, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(792, 2);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(3, 220);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(586, 42);
            this.label12.Text = "SRB meas. without login :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox3
            // 
            this.checkBox3.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.checkBox3.Location = new System.Drawing.Point(595, 220);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(100, 42);
            this.checkBox3.TabIndex = 427;
            this.checkBox3.Text = "Yes";
            this.checkBox3.CheckStateChanged += new System.EventHandler(this.checkBox3_CheckStateChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.checkBox4.Location = new System.Drawing.Point(695, 220);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(100, 42);
            this.checkBox4.TabIndex = 426;
            this.checkBox4.Text = "No";
            this.checkBox4.CheckStateChanged += new System.EventHandler(this.checkBox4_CheckStateChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label13.Location = new System.Drawing.Point(3, 265);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(792, 2);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label14.Location = new System.Drawing.Point(3, 315);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(792, 2);
            // 
            // checkBox5
            // 
            this.checkBox5.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.checkBox5.Location = new System.Drawing.Point(595, 270);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(100, 42);
            this.checkBox5.TabIndex = 450;
            this.checkBox5.Text = "Yes";
            this.checkBox5.CheckStateChanged += new System.EventHandler(this.checkBox5_CheckStateChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.checkBox6.Location = new System.Drawing.Point(695, 270);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(100, 42);
            this.checkBox6.TabIndex = 449;
            this.checkBox6.Text = "No";
            this.checkBox6.CheckStateChanged += new System.EventHandler(this.checkBox6_CheckStateChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(3, 270);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(586, 42);
            this.label15.Text = "Hide inactive buttons :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // FormLoginSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxSave);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxInterval);
            this.Controls.Add(this.textBoxAtempts);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.Name = "FormLoginSettings";
            this.Text = "FormLoginSettings";
            this.GotFocus += new System.EventHandler(this.FormLoginSettings_GotFocus);
            this.Activated += new System.EventHandler(this.FormLoginSettings_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormLoginSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormLoginSettings_MouseMove);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
