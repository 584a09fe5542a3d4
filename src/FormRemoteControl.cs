/*
 * Lets the user view, add, edit and delete accounts stored in Users.txt on the flash disk. Each
 * account is a fixed 19-line block: user name, name, surname, password, a level from 1 to 4,
 * thirteen True/False rights in checkBox5 to checkBox17 order, and a modification timestamp.
 * Loading, saving, deleting and printing all walk the file in 19-line steps. Saving and deleting
 * rebuild the file through a temporary copy that then replaces it. Choosing a level loads default
 * rights from Matrix.txt. The first focus after opening translates the texts, loads the logged-in
 * user and subscribes to Serial3 battery data until the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Summary description for FormRemoteControl.
    /// </summary>
    public class FormRemoteControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Its Text doubles as the mode flag. buttonSave_Click treats the three "add new user"
        /// captions as add mode and any other caption as update mode, so any change to these
        /// captions changes what saving does.
        /// </summary>
        private System.Windows.Forms.Button buttonSave;
        
        /// <summary>
        /// Released in Dispose when not null; InitializeComponent as shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Masked with '*' unless checkBoxAscii is checked. Fills the fourth line of a user block.
        /// An empty value makes buttonSave_Click refuse to save.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxGeslo;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Third line of a user block; saved as "/" when left empty.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSruname;
        /// <summary>
        /// Its text is the key matched against the first line of each 19-line block when loading,
        /// saving and deleting.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelIme;
        /// <summary>
        /// Second line of a user block; saved as "/" when left empty.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxIme;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Shown only when mc.UserLevel is 5; toggles whether textBoxGeslo is masked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAscii;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// The four battery pictures and pictureBoxCharging share one position at (678, 0).
        /// BatterySwitcher makes at most one of them visible at a time.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Button buttonMatrix;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Shared application object passed in by the constructor. This form reads language, user
        /// name and level from it and stores references to the other forms it opens.
        /// </summary>
        private MotherClass mc;
        /// <summary>
        /// Last Serial3 payload. Incoming3 writes it and DoUpdate2 reads it once the call has been
        /// marshalled to the form's thread.
        /// </summary>
        private string recieved_data2;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // True when called through Dispose() rather than from a finalizer, the only case where
            // managed components may be released.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRemoteControl));
            this.buttonSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxGeslo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxSruname = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labelIme = new System.Windows.Forms.Label();
            this.textBoxIme = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBoxAscii = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.buttonMatrix = new System.Windows.Forms.Button();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSave.Location = new System.Drawing.Point(223, 425);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(293, 50);
            this.buttonSave.TabIndex = 63;
            this.buttonSave.Text = "Neuen Benutzer hinzufügen";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label3.Location = new System.Drawing.Point(3, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(794, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.labelLine1.Location = new System.Drawing.Point(3, 55);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(548, 52);
            this.label1.Text = "Upravljanje uporabnikov :";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label10.Location = new System.Drawing.Point(3, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(727, 2);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(208, 35);
            this.label8.Text = "Uporabniško ime : ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(341, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(152, 35);
            this.label12.Text = "Nachname :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(208, 35);
            this.label7.Text = "Geslo : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxGeslo
            // 
            this.textBoxGeslo.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxGeslo.Location = new System.Drawing.Point(223, 169);
            this.textBoxGeslo.MaxLength = 20;
            this.textBoxGeslo.Name = "textBoxGeslo";
            this.textBoxGeslo.PasswordChar = '*';
            this.textBoxGeslo.Size = new System.Drawing.Size(397, 42);
            this.textBoxGeslo.TabIndex = 177;
            this.textBoxGeslo.GotFocus += new System.EventHandler(this.textBoxGeslo_GotFocus);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label11.Location = new System.Drawing.Point(3, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(727, 2);
            // 
            // textBoxSruname
            // 
            this.textBoxSruname.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSruname.Location = new System.Drawing.Point(494, 119);
            this.textBoxSruname.MaxLength = 20;
            this.textBoxSruname.Name = "textBoxSruname";
            this.textBoxSruname.Size = new System.Drawing.Size(236, 42);
            this.textBoxSruname.TabIndex = 190;
            this.textBoxSruname.GotFocus += new System.EventHandler(this.textBoxSurname_GotFocus);
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxUsername.Location = new System.Drawing.Point(217, 69);
            this.textBoxUsername.MaxLength = 20;
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(397, 42);
            this.textBoxUsername.TabIndex = 191;
            this.textBoxUsername.GotFocus += new System.EventHandler(this.textBoxUsername_GotFocus);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(4, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 35);
            this.label5.Text = "Level : ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelIme
            // 
            this.labelIme.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.labelIme.Location = new System.Drawing.Point(3, 126);
            this.labelIme.Name = "labelIme";
            this.labelIme.Size = new System.Drawing.Size(100, 35);
            this.labelIme.Text = "Name :";
            this.labelIme.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxIme
            // 
            this.textBoxIme.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxIme.Location = new System.Drawing.Point(104, 119);
            this.textBoxIme.MaxLength = 20;
            this.textBoxIme.Name = "textBoxIme";
            this.textBoxIme.Size = new System.Drawing.Size(236, 42);
            this.textBoxIme.TabIndex = 214;
            this.textBoxIme.GotFocus += new System.EventHandler(this.textBoxIme_GotFocus);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label9.Location = new System.Drawing.Point(3, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(794, 2);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(4, 259);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 35);
            this.label4.Text = "User Rights : ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox5
            // 
            this.checkBox5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox5.Location = new System.Drawing.Point(172, 262);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(223, 25);
            this.checkBox5.TabIndex = 257;
            this.checkBox5.Text = "User managment";
            // 
            // checkBox6
            // 
            this.checkBox6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox6.Location = new System.Drawing.Point(172, 318);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(225, 25);
            this.checkBox6.TabIndex = 256;
            this.checkBox6.Text = "Umerjanje sensorja";
            // 
            // checkBox7
            // 
            this.checkBox7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox7.Location = new System.Drawing.Point(400, 346);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(225, 25);
            this.checkBox7.TabIndex = 255;
            this.checkBox7.Text = "Tiskanje porocila";
            // 
            // checkBox9
            // 
            this.checkBox9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox9.Location = new System.Drawing.Point(400, 262);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(214, 25);
            this.checkBox9.TabIndex = 296;
            this.checkBox9.Text = "Simple O2 meas.";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label6.Location = new System.Drawing.Point(3, 418);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(794, 4);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label13.Location = new System.Drawing.Point(3, 411);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(794, 4);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(3, 425);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(214, 50);
            this.button1.TabIndex = 318;
            this.button1.Text = "Izbrisi uporabnika";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBoxAscii
            // 
            this.checkBoxAscii.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.checkBoxAscii.Location = new System.Drawing.Point(626, 169);
            this.checkBoxAscii.Name = "checkBoxAscii";
            this.checkBoxAscii.Size = new System.Drawing.Size(160, 42);
            this.checkBoxAscii.TabIndex = 336;
            this.checkBoxAscii.Text = "Show ASCII";
            this.checkBoxAscii.CheckStateChanged += new System.EventHandler(this.checkBoxAscii_CheckStateChanged);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.button2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(522, 425);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(273, 50);
            this.button2.TabIndex = 354;
            this.button2.Text = "Blokirani uporabniki";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(738, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
            // checkBox13
            // 
            this.checkBox13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox13.Location = new System.Drawing.Point(626, 290);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(171, 25);
            this.checkBox13.TabIndex = 372;
            this.checkBox13.Text = "Tube meas.";
            // 
            // checkBox12
            // 
            this.checkBox12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox12.Location = new System.Drawing.Point(626, 318);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(171, 25);
            this.checkBox12.TabIndex = 373;
            this.checkBox12.Text = "Vial meas.";
            // 
            // checkBox11
            // 
            this.checkBox11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox11.Location = new System.Drawing.Point(626, 262);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(171, 25);
            this.checkBox11.TabIndex = 374;
            this.checkBox11.Text = "Blister meritve";
            // 
            // checkBox10
            // 
            this.checkBox10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox10.Location = new System.Drawing.Point(400, 290);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(171, 25);
            this.checkBox10.TabIndex = 375;
            this.checkBox10.Text = "SRB meas.";
            // 
            // buttonMatrix
            // 
            this.buttonMatrix.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.buttonMatrix.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonMatrix.Location = new System.Drawing.Point(4, 297);
            this.buttonMatrix.Name = "buttonMatrix";
            this.buttonMatrix.Size = new System.Drawing.Size(163, 45);
            this.buttonMatrix.TabIndex = 400;
            this.buttonMatrix.Text = "Matrix";
            this.buttonMatrix.Click += new System.EventHandler(this.buttonMatrix_Click);
            // 
            // checkBox14
            // 
            this.checkBox14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox14.Location = new System.Drawing.Point(400, 318);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(214, 25);
            this.checkBox14.TabIndex = 423;
            this.checkBox14.Text = "Single SRB Messung";
            // 
            // checkBox15
            // 
            this.checkBox15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox15.Location = new System.Drawing.Point(172, 346);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(224, 25);
            this.checkBox15.TabIndex = 424;
            this.checkBox15.Text = "Sensor check";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label2.Location = new System.Drawing.Point(3, 214);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(794, 2);
            // 
            // checkBox16
            // 
            this.checkBox16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox16.Location = new System.Drawing.Point(626, 346);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(171, 25);
            this.checkBox16.TabIndex = 447;
            this.checkBox16.Text = "Vial meas.";
            // 
            // checkBox8
            // 
            this.checkBox8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox8.Location = new System.Drawing.Point(172, 290);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(224, 25);
            this.checkBox8.TabIndex = 254;
            this.checkBox8.Text = "Dodajanje recepture";
            // 
            // checkBox17
            // 
            this.checkBox17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox17.Location = new System.Drawing.Point(172, 373);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(225, 25);
            this.checkBox17.TabIndex = 470;
            this.checkBox17.Text = "Tiskanje porocila";
            // 
            // radioButton4
            // 
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton4.Location = new System.Drawing.Point(624, 219);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(174, 35);
            this.radioButton4.TabIndex = 496;
            this.radioButton4.Text = "Administrator";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButtonLevel_CheckStateChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton3.Location = new System.Drawing.Point(461, 219);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(154, 35);
            this.radioButton3.TabIndex = 495;
            this.radioButton3.Text = "Technologist";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButtonLevel_CheckStateChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton2.Location = new System.Drawing.Point(308, 219);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(147, 35);
            this.radioButton2.TabIndex = 494;
            this.radioButton2.Text = "Technician";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButtonLevel_CheckStateChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton1.Location = new System.Drawing.Point(173, 219);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(129, 35);
            this.radioButton1.TabIndex = 493;
            this.radioButton1.Text = "Operator";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButtonLevel_CheckStateChanged);
            // 
            // FormRemoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.checkBox17);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.checkBox14);
            this.Controls.Add(this.buttonMatrix);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBoxAscii);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxIme);
            this.Controls.Add(this.labelIme);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.textBoxSruname);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxGeslo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemoteControl";
            this.Text = "HandO2 - User management";
            this.GotFocus += new System.EventHandler(this.FormRemoteControl_GotFocus);
            this.Activated += new System.EventHandler(this.FormRemoteControl_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormDeviceSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormRemoteControl_MouseMove);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Set by the first GotFocus or Activated and cleared when the form closes. The setup in
        /// FormRemoteControl_GotFocus, including the Serial3 subscription, therefore runs once per
        /// opening, not on every reactivation.
        /// </summary>
        bool focus = false;
        public FormRemoteControl(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            // Starts focus on a button, so no text box, whose GotFocus handler opens a keyboard
            // dialog, is focused when the form appears.
            ActiveControl = buttonSave;
        }

        /// <summary>
        /// Wired to this form's Closing event. Removing a freshly created delegate works because
        /// delegate equality compares target and method, so it matches the one added on first
        /// focus.
        /// </summary>
        private void FormDeviceSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing the flag lets the next opening run the one-time setup again.
            focus = false;
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            // Drops mc's reference to this form and brings the main screen back.
            mc.f6 = null;
            mc.mScreen.Show();
        }

        /// <summary>
        /// Passes pointer coordinates on to mc for every mouse move over the form.
        /// </summary>
        private void FormRemoteControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }
    
        /// <summary>
        /// Handles both GotFocus and Activated. Because of the focus flag, only the first of them
        /// after opening does any work.
        /// </summary>
        private void FormRemoteControl_GotFocus(object sender, System.EventArgs e)
        {
            if (!focus)
            {
                // Records this screen in mc as the one to return to.
                mc.ContiniueWhereLeft = "user_managment";
                // Battery icons stay hidden until DoUpdate2 receives the first reading.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                // Subscribed once per opening; the Closing handler and button2_Click remove it
                // again.
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                focus = true;
                buttonSave.Focus();
                //-- Set different language
                if (mc.Language == "SLO")
                {
                    label1.Text = ("Upravljanje uporabnikov");
                    label8.Text = ("Uporabniško ime :");
                    label12.Text = ("Priimek :");
                    labelIme.Text = ("Ime :");
                    label7.Text = ("Geslo :");
                    checkBoxAscii.Text = ("Pokaži znake");
                    // Each language branch unchecks the ASCII toggle, so the password is masked
                    // every time the form opens.
                    checkBoxAscii.Checked = false;
                    radioButton1.Text = ("Operater");
                    radioButton2.Text = ("Tehnik");
                    radioButton3.Text = ("Tehnolog");
                    radioButton4.Text = ("Administrator");
                    label4.Text = ("Pravice :");
                    checkBox5.Text = ("Upravljanje upor.");
                    checkBox6.Text = ("Umerjanje senzorja");
                    checkBox7.Text = ("Tiskanje poročil");
                    checkBox8.Text = ("Dodajanje produktov");
                    checkBox9.Text = ("Enostavne meritve O2");
                    checkBox10.Text = ("SRB meritve");
                    checkBox11.Text = ("Blister meritve");
                    checkBox12.Text = ("Viale meritve");
                    checkBox13.Text = ("Tube meritve");
                    checkBox14.Text = ("Single SRB meritve");
                    checkBox15.Text = ("Validacija sensorja");
                    checkBox16.Text = ("Kartuše meritve");
                    checkBox17.Text = ("Spreminjanje O2 param.");
                    button1.Text = ("Izbriši uporabnika");
                    buttonSave.Text = ("Shrani spremembe");
                    button2.Text = ("Blokirani uporabniki");
                }
                else if (mc.Language == "GER")
                {
                    label1.Text = ("Benutzerverwaltung");
                    label8.Text = ("Nutzername :");
                    label12.Text = ("Nachname :");
                    labelIme.Text = ("Name :");
                    label7.Text = ("Passwort :");
                    checkBoxAscii.Text = ("ASCII anzeigen");
                    checkBoxAscii.Checked = false;
                    radioButton1.Text = ("Operator");
                    radioButton2.Text = ("Techniker");
                    radioButton3.Text = ("Technologe");
                    radioButton4.Text = ("Administrator");
                    label4.Text = ("Nutzerrechte :");
                    checkBox5.Text = ("Benutzerverwaltung");
                    checkBox6.Text = ("O2 einstellen");
                    checkBox7.Text = ("Berichte drucken");
                    checkBox8.Text = ("Neues Produkt");
                    checkBox9.Text = ("Einfache O2-Messung");
                    checkBox10.Text = ("SRB Messung");
                    checkBox11.Text = ("Blister-Messung");
                    checkBox12.Text = ("Viale-Messung");
                    checkBox13.Text = ("Tuben-Messung");
                    checkBox14.Text = ("Single SRB Messung");
                    checkBox15.Text = ("Sensorprüfung");
                    checkBox16.Text = ("Patrone-Messung");
                    checkBox17.Text = ("O2-Konzentration ändern");
                    button1.Text = ("Benutzer löschen");
                    buttonSave.Text = ("Änderungen speichern");
                    button2.Text = ("Gesperrte Benutzer");
                }
                else
                {
                    // Any language other than SLO or GER gets English texts.
                    label1.Text = ("User management");
                    label8.Text = ("User name :");
                    label12.Text = ("Surname :");
                    labelIme.Text = ("Name :");
                    label7.Text = ("Password :");
                    checkBoxAscii.Text = ("Show ASCII");
                    checkBoxAscii.Checked = false;
                    radioButton1.Text = ("Operator");
                    radioButton2.Text = ("Technician");
                    radioButton3.Text = ("Technologist");
                    radioButton4.Text = ("Administrator");
                    label4.Text = ("User rights :");
                    checkBox5.Text = ("User management");
                    checkBox6.Text = ("Adjusting O2");
                    checkBox7.Text = ("Printing reports");
                    checkBox8.Text = ("Add new product");
                    checkBox9.Text = ("Simple O2 meas.");
                    checkBox10.Text = ("SRB meas.");
                    checkBox11.Text = ("Blister meas.");
                    checkBox12.Text = ("Viale meas.");
                    checkBox13.Text = ("Tube meas.");
                    checkBox14.Text = ("Single SRB meas.");
                    checkBox15.Text = ("Sensor check");
                    checkBox16.Text = ("Cartridge meas.");
                    checkBox17.Text = ("Change O2 concentration");
                    button1.Text = ("Delete user");
                    buttonSave.Text = ("Save changes");
                    button2.Text = ("Locked users");
                }
                //-- Disable / Enable buttons depending on user level
                if (mc.UserLevel > 3)
                {
                    // Reached for user levels above 3. They get the matrix editor and the
                    // Administrator level; only level 5 also sees the ASCII toggle.
                    buttonMatrix.Visible = true;
                    if (mc.UserLevel == 5)
                        checkBoxAscii.Visible = true;
                    else
                        checkBoxAscii.Visible = false;
                    radioButton4.Visible = true;
                }
                else
                {
                    // Levels 3 and below cannot open the matrix editor, assign Administrator or
                    // unmask the password.
                    checkBoxAscii.Visible = false;
                    buttonMatrix.Visible = false;
                    radioButton4.Visible = false;
                }
                try
                {
                    // Loads the currently logged-in user (mc.UserName) into the form.
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\Users.txt"))
                    {
                        // n counts lines consumed by the loop so that only first lines of blocks,
                        // where n is a multiple of 19, are compared with the user name.
                        int n = 0;
                        while (!(sr.EndOfStream))
                        {
                            string testUsername = sr.ReadLine();
                            // The comparison uses n before the increment. Example: the second
                            // block's first line is read with n at 19, so 19 % 19 == 0 and it is
                            // tested. A password or name line equal to the user name is never
                            // taken as a match.
                            if (n++ % 19 == 0 && testUsername == mc.UserName)
                            {
                                // The 17 lines read below bypass the loop counter, so n jumps by
                                // 17. Example: a match at n = 19 leaves n at 20, then 37. The
                                // timestamp line is then read by the loop as n = 37, and the next
                                // block starts at 38, again a multiple of 19.
                                n += 17;
                                // Show information about selected user...
                                textBoxUsername.Text = testUsername;
                                textBoxIme.Text = sr.ReadLine();
                                textBoxSruname.Text = sr.ReadLine();
                                textBoxGeslo.Text = sr.ReadLine();
                                testUsername = sr.ReadLine();
                                // A level line that is not a number throws, which the catch below
                                // reports. Numbers outside 1 to 4 fall back to Operator.
                                switch (Int32.Parse(testUsername))
                                {
                                    case 1:
                                        // Checking a level fires
                                        // radioButtonLevel_CheckStateChanged, which loads default
                                        // rights from Matrix.txt. The stored rights parsed next
                                        // then overwrite those defaults, so the order of these two
                                        // steps matters.
                                        radioButton1.Checked = true;
                                        break;
                                    case 2:
                                        radioButton2.Checked = true;
                                        break;
                                    case 3:
                                        radioButton3.Checked = true;
                                        break;
                                    case 4:
                                        radioButton4.Checked = true;
                                        break;
                                    default:
                                        radioButton1.Checked = true;
                                        break;
                                }

                                // Boolean.Parse accepts "True" and "False" as written by
                                // buttonSave_Click. A block cut short gives null here and throws.
                                checkBox5.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox6.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox7.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox8.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox9.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox10.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox11.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox12.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox13.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox14.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox15.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox16.Checked = Boolean.Parse(sr.ReadLine());
                                checkBox17.Checked = Boolean.Parse(sr.ReadLine());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any read or parse failure is only shown. Fields filled before the failure
                    // keep their values.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                // Focus goes back to the button again, because the loading above can move it, for
                // example through the level handler or a message box.
                buttonSave.Focus();
            }
        }

        /// <summary>
        /// Matrix.txt holds one block per level: a header line followed by thirteen rights lines,
        /// 14 lines per block. For channel k the rights start after 14 * (k - 1) + 1 skipped lines.
        /// Any channel other than 1 to 3 opens and closes the file and changes nothing.
        /// </summary>
        private void ReadMatrix(int channel)
        {
            try
            {
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\Matrix.txt"))
                {
                    string testUsername = string.Empty;
                    if (channel == 1)
                    {
                        // Channel 1 skips only the first header line.
                        testUsername = sr.ReadLine(); 
                        checkBox5.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox6.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox7.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox8.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox9.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox10.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox11.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox12.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox13.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox14.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox15.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox16.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox17.Checked = Boolean.Parse(sr.ReadLine());
                    }
                    else if (channel == 2)
                    {
                        // Channel 2 skips 15 lines: block 1 (14 lines) plus block 2's header.
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        checkBox5.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox6.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox7.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox8.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox9.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox10.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox11.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox12.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox13.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox14.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox15.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox16.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox17.Checked = Boolean.Parse(sr.ReadLine());
                    }
                    else if (channel == 3)
                    {
                        // Channel 3 skips 29 lines: blocks 1 and 2 (28 lines) plus block 3's
                        // header.
                        testUsername = sr.ReadLine(); 
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        testUsername = sr.ReadLine();
                        checkBox5.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox6.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox7.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox8.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox9.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox10.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox11.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox12.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox13.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox14.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox15.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox16.Checked = Boolean.Parse(sr.ReadLine());
                        checkBox17.Checked = Boolean.Parse(sr.ReadLine());
                    }
                }
            }
            catch (Exception)
            {
                // Every failure is reported as a missing matrix, including a missing file and a
                // file too short, where Boolean.Parse receives null. Check boxes set before the
                // failure keep their new values.
                if (mc.Language == "SLO")
                    MessageBox.Show("No default user level matrix found", "Mankajoča matrika", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Es wurde keine Standardmatrix auf Benutzerebene gefunden", "Fehlende Matrix", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("No default user level matrix found", "Missing matrix", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sets Enabled on all thirteen rights check boxes at once. Their checked state is left
        /// unchanged.
        /// </summary>
        private void EnableDiableCheckBoxes(bool val)
        { 
            checkBox5.Enabled = val;
            checkBox6.Enabled = val;
            checkBox7.Enabled = val;
            checkBox8.Enabled = val;
            checkBox9.Enabled = val;
            checkBox10.Enabled = val;
            checkBox11.Enabled = val;
            checkBox12.Enabled = val;
            checkBox13.Enabled = val;
            checkBox15.Enabled = val;
            checkBox14.Enabled = val;
            checkBox16.Enabled = val;
            checkBox17.Enabled = val;
        }

        /// <summary>
        /// Wired to CheckedChanged of all four level buttons, so it runs both when a button becomes
        /// checked and when one becomes unchecked. Within one group change it can run more than
        /// once.
        /// </summary>
        private void radioButtonLevel_CheckStateChanged(object sender, System.EventArgs e)
        {
            mc.UserAction();
            //-- Fall back to the first level when none is checked
            if (!radioButton1.Checked && !radioButton2.Checked && !radioButton3.Checked && !radioButton4.Checked)
            {
                // Reached only when no level is selected. Checking Operator re-enters this handler
                // through its CheckedChanged before the chain below runs, so block 1 can be loaded
                // twice.
                radioButton1.Checked = true;
            }
            // The first checked level wins. Levels 1 to 3 load their matrix block and leave every
            // right editable.
            if (radioButton1.Checked)
            {
                ReadMatrix(1);
                EnableDiableCheckBoxes(true);
            }
            else if (radioButton2.Checked)
            {
                ReadMatrix(2);
                EnableDiableCheckBoxes(true);
            }
            else if (radioButton3.Checked)
            {
                ReadMatrix(3);
                EnableDiableCheckBoxes(true);
            }
            else if (radioButton4.Checked)
            {
                // ReadMatrix has no branch for 4, so the rights keep their current values. All of
                // them are then locked except user management.
                ReadMatrix(4); 
                EnableDiableCheckBoxes(false); 
                checkBox5.Enabled = true;
            }
        }

        /// <summary>
        /// Switches textBoxGeslo between plain text and '*' masking.
        /// </summary>
        private void checkBoxAscii_CheckStateChanged(object sender, System.EventArgs e)
        {
            mc.UserAction();
            if (checkBoxAscii.Checked)
            {
                // A PasswordChar of '\0' turns masking off and shows the characters.
                textBoxGeslo.PasswordChar = '\0';
                textBoxGeslo.Refresh(); 
            }
            else
            {
                textBoxGeslo.PasswordChar = '*';
                textBoxGeslo.Refresh();
            }
        }

        /// <summary>
        /// Tapping the user name opens an on-screen keyboard. On OK the form is reset to add mode,
        /// and Users.txt is then searched for the typed name. A match switches the form to edit
        /// mode with that user's data. No match leaves add mode with blank fields.
        /// </summary>
        private void textBoxUsername_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            // CharsKB is a modal keyboard. Its UserName2 holds the typed text after OK.
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            // Focus moves off the text box before the modal dialog opens, so focus restored
            // afterwards does not land on the box whose GotFocus opens the keyboard.
            button2.Focus();
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                // Undoes any lock left by a previously loaded higher-level user and clears all
                // rights, ready for a new user.
                textBoxGeslo.Enabled = true;
                textBoxIme.Enabled = true;
                textBoxUsername.Enabled = true;
                textBoxSruname.Enabled = true;
                checkBox5.Enabled = true;
                checkBox6.Enabled = true;
                checkBox7.Enabled = true;
                checkBox8.Enabled = true;
                checkBox9.Enabled = true;
                checkBox10.Enabled = true;
                checkBox11.Enabled = true;
                checkBox12.Enabled = true;
                checkBox13.Enabled = true;
                checkBox14.Enabled = true;
                checkBox15.Enabled = true;
                checkBox16.Enabled = true;
                checkBox17.Enabled = true;
                checkBox5.Checked = false;
                checkBox9.Checked = false;
                checkBox6.Checked = false;
                checkBox7.Checked = false;
                checkBox8.Checked = false;
                checkBox9.Checked = false;
                checkBox10.Checked = false;
                checkBox11.Checked = false;
                checkBox12.Checked = false;
                checkBox13.Checked = false;
                checkBox14.Checked = false;
                checkBox15.Checked = false;
                checkBox16.Checked = false;
                checkBox17.Checked = false;
                checkBoxAscii.Checked = false;
                // Delete stays hidden until an existing user is found below.
                button1.Visible = false;
                button1.Enabled = true;
                buttonSave.Enabled = true;
                textBoxUsername.Text = keyboard.UserName2;
                keyboard.Close();
                // FileShare.Read lets other readers open Users.txt while this stream holds it.
                // Both the reader and the stream are closed explicitly after the try/catch.
                FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\Users.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                StreamReader sr = new StreamReader(fs);
                try
                {
                    textBoxGeslo.Text = "";
                    textBoxIme.Text = "";
                    textBoxSruname.Text = "";
                    // Sets the add-mode caption, which buttonSave_Click reads as "create a new
                    // block".
                    if (mc.Language == "SLO")
                        buttonSave.Text = ("Dodaj novega uporabnika");
                    else if (mc.Language == "GER")
                        buttonSave.Text = ("Neuen Benutzer hinzufügen");
                    else
                        buttonSave.Text = ("Add new user");
                    // Same 19-line counting as in FormRemoteControl_GotFocus: only block first
                    // lines are compared, and n += 17 makes up for the lines read inside the
                    // match.
                    int n = 0;
                    while (!(sr.EndOfStream))
                    {
                        string testUsername = sr.ReadLine();
                        if (n++ % 19 == 0 && testUsername == textBoxUsername.Text)
                        {
                            n += 17;
                            // Show information about selected user...
                            textBoxUsername.Text = testUsername;
                            textBoxIme.Text = sr.ReadLine();
                            textBoxSruname.Text = sr.ReadLine();
                            textBoxGeslo.Text = sr.ReadLine();
                            // This switch has no default branch, so a level outside 1 to 4 leaves
                            // the level buttons as they were.
                            switch (Int32.Parse(sr.ReadLine()))
                            {
                                case 1:
                                    radioButton1.Checked = true;
                                    break;
                                case 2:
                                    radioButton2.Checked = true;
                                    break;
                                case 3:
                                    radioButton3.Checked = true;
                                    break;
                                case 4:
                                    radioButton4.Checked = true;
                                    // A user below level 4 may view but not edit an Administrator.
                                    // Fields, delete and save are disabled, while textBoxUsername
                                    // stays enabled so another name can be typed. The stored
                                    // rights are still loaded and shown.
                                    if (mc.UserLevel < 4)
                                    {
                                        button2.Focus();
                                        textBoxGeslo.Enabled = false;
                                        textBoxIme.Enabled = false;
                                        textBoxSruname.Enabled = false;
                                        button1.Enabled = false;
                                        buttonSave.Enabled = false;
                                        if (mc.Language == "SLO")
                                            MessageBox.Show("Ta uporabnik ima višji uporabniški nivo\nzato ga ne morete urejati!", "Višji nivo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        else if (mc.Language == "GER")
                                            MessageBox.Show("Dieser Benutzer hat eine höhere Benutzerebene, sodass Sie sie nicht bearbeiten können!\nBitte wenden Sie sich an den Systemadministrator.", "Übergeordneter Benutzer erkannt!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        else
                                            MessageBox.Show("This user has a higher user level so you can not edit it!\nPlease contact system administrator.", "Higher level user detected!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                            }

                            // Stored rights overwrite the matrix defaults loaded when the level
                            // button above was checked.
                            checkBox5.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox6.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox7.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox8.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox9.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox10.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox11.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox12.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox13.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox14.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox15.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox16.Checked = Boolean.Parse(sr.ReadLine());
                            checkBox17.Checked = Boolean.Parse(sr.ReadLine());

                            // Shows delete and changes the caption away from the add-mode texts,
                            // which puts buttonSave_Click into update mode.
                            button1.Visible = true;
                            if (mc.Language == "SLO")
                                buttonSave.Text = ("Shrani spremembe");
                            else if (mc.Language == "GER")
                                buttonSave.Text = ("Änderungen speichern");
                            else
                                buttonSave.Text = ("Save changes");
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while reading puts the form back into add mode as an Operator
                    // with blank fields.
                    textBoxGeslo.Text = "";
                    textBoxIme.Text = "";
                    textBoxSruname.Text = "";
                    radioButton1.Checked = true;
                    checkBoxAscii.Checked = false;
                    button1.Visible = false;
                    if (mc.Language == "SLO")
                        buttonSave.Text = ("Dodaj novega uporabnika");
                    else if (mc.Language == "GER")
                        buttonSave.Text = ("Neuen Benutzer hinzufügen");
                    else
                        buttonSave.Text = ("Add new user");
                }
                // Closed outside the try, so the file is released both after a normal read and
                // after the catch.
                sr.Close();
                fs.Close();
            }
            else
            {
                keyboard.Close();
            }
        }

        /// <summary>
        /// Opens the character keyboard for the surname. Cancel leaves the existing text unchanged.
        /// </summary>
        private void textBoxSurname_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            // Focus moves to buttonSave before the modal keyboard, as in the other keyboard
            // handlers, so the text box does not keep focus.
            buttonSave.Focus();
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxSruname.Text = (keyboard.UserName2);
                keyboard.Close();
            }
            else
            {
                keyboard.Close();
            }

        }

        /// <summary>
        /// Same keyboard flow for textBoxIme.
        /// </summary>
        private void textBoxIme_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            buttonSave.Focus();
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxIme.Text = (keyboard.UserName2);
                keyboard.Close();
            }
            else
            {
                keyboard.Close();
            }
        }

        /// <summary>
        /// Opens the password keyboard, whose UserName3 holds the entered text after OK. The result
        /// is graded with PasswordAdvisor.CheckStrength.
        /// </summary>
        private void textBoxGeslo_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            PasswordKB keyboard = new PasswordKB();
            keyboard.MyParentForm3 = this;
            buttonSave.Focus();
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxGeslo.Text = (keyboard.UserName3);
                keyboard.Close();
                // The three lowest grades turn the box tomato, show a warning and clear the text.
                // Because buttonSave_Click refuses an empty password, a rejected password cannot
                // be saved. Medium and higher grades turn the box light green and keep the text.
                switch (PasswordAdvisor.CheckStrength(textBoxGeslo.Text))
                {
                    case PasswordScore.Blank:
                        textBoxGeslo.BackColor = Color.Tomato;
                        if (mc.Language == "SLO")
                            MessageBox.Show("Tvoje geslo je prešibko\nPoizkusi ponovno", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            MessageBox.Show("Ihr neues Passwort ist zu schwach!\n und erneut versuchen", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("Your new password is too weak!\nTry again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        textBoxGeslo.Text = "";
                        break;
                    case PasswordScore.VeryWeak:
                        textBoxGeslo.BackColor = Color.Tomato;
                        if (mc.Language == "SLO")
                            MessageBox.Show("Tvoje geslo je prešibko\nPoizkusi ponovno", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            MessageBox.Show("Ihr neues Passwort ist zu schwach!\n und erneut versuchen", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("Your new password is too weak!\nTry again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        textBoxGeslo.Text = "";
                        break;
                    case PasswordScore.Weak:
                        textBoxGeslo.BackColor = Color.Tomato;
                        if (mc.Language == "SLO")
                            MessageBox.Show("Tvoje geslo je prešibko\nPoizkusi ponovno", "Opozorilo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            MessageBox.Show("Ihr neues Passwort ist zu schwach!\n und erneut versuchen", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("Your new password is too weak!\nTry again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        textBoxGeslo.Text = "";
                        break;
                    case PasswordScore.Medium:
                        textBoxGeslo.BackColor = Color.LightGreen;
                        break;
                    case PasswordScore.Strong:
                        textBoxGeslo.BackColor = Color.LightGreen;
                        break;
                    case PasswordScore.VeryStrong:
                        textBoxGeslo.BackColor = Color.LightGreen;
                        break;
                    case PasswordScore.VeryStrong2:
                        textBoxGeslo.BackColor = Color.LightGreen;
                        break;
                }
            }
            else
            {
                keyboard.Close();
            }
        }

        /// <summary>
        /// Saves the form as a 19-line block. Add mode appends a new block; update mode replaces
        /// the block whose first line equals textBoxUsername. Either way the whole file is copied
        /// into a temporary file, which then replaces Users.txt.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            try
            {
                // An empty password, including one cleared by the strength check, skips the save
                // and shows an error.
                if (textBoxGeslo.Text != "")
                {
                    // The rebuilt file is written here first. It replaces Users.txt only after
                    // both using blocks have closed their streams.
                    string tempFileName = System.IO.Path.GetTempFileName();
                    using (System.IO.StreamReader readUsers = new System.IO.StreamReader("\\Flash Disk\\AutoRun\\Users.txt"))
                    using (System.IO.StreamWriter writeUsers = new System.IO.StreamWriter(tempFileName))
                    {
                        string line;
                        // The mode is taken from the button caption in any of the three languages,
                        // so this list must match the add-mode captions set elsewhere.
                        if (buttonSave.Text == "Dodaj novega uporabnika" || buttonSave.Text == "Add new user" || buttonSave.Text == "Neuen Benutzer hinzufügen") // New user -- No selected name from the list
                        {
                            int n = 0;
                            while ((line = readUsers.ReadLine()) != null)
                            {
                                // Only lines at block starts (n a multiple of 19) are compared, so
                                // a name equal to some other field does not count as a duplicate.
                                // Returning here skips the delete and move below, so Users.txt
                                // stays unchanged.
                                if (n++ % 19 == 0 && line == textBoxUsername.Text) // Exist user...try with another username
                                {
                                    if (mc.Language == "SLO")
                                        MessageBox.Show("Uporabnik že obstaja!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    else if (mc.Language == "GER")
                                        MessageBox.Show("Benutzer existiert bereits!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    else
                                        MessageBox.Show("User already exists!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                // Every existing line is copied unchanged, and the new block goes
                                // after them.
                                writeUsers.WriteLine(line);
                            }
                            // The new block's 19 lines are written in file order: user name, name,
                            // surname, password, level, thirteen rights, timestamp.
                            writeUsers.WriteLine(textBoxUsername.Text);
                            // Empty names are stored as "/", so the block keeps 19 non-empty
                            // lines.
                            if (textBoxIme.Text == "")
                                textBoxIme.Text = ("/");
                            if (textBoxSruname.Text == "")
                                textBoxSruname.Text = ("/");

                            writeUsers.WriteLine(textBoxIme.Text);
                            writeUsers.WriteLine(textBoxSruname.Text);
                            writeUsers.WriteLine(textBoxGeslo.Text);
                            // The checked level button decides the level number; with none
                            // checked, level 1 is written.
                            if (radioButton2.Checked)
                                writeUsers.WriteLine("2");
                            else if (radioButton3.Checked)
                                writeUsers.WriteLine("3");
                            else if (radioButton4.Checked)
                                writeUsers.WriteLine("4");
                            else
                                writeUsers.WriteLine("1");
                            // bool.ToString gives "True" or "False", which the Boolean.Parse calls
                            // on load read back.
                            writeUsers.WriteLine(checkBox5.Checked.ToString());
                            writeUsers.WriteLine(checkBox6.Checked.ToString());
                            writeUsers.WriteLine(checkBox7.Checked.ToString());
                            writeUsers.WriteLine(checkBox8.Checked.ToString());
                            writeUsers.WriteLine(checkBox9.Checked.ToString());
                            writeUsers.WriteLine(checkBox10.Checked.ToString());
                            writeUsers.WriteLine(checkBox11.Checked.ToString());
                            writeUsers.WriteLine(checkBox12.Checked.ToString());
                            writeUsers.WriteLine(checkBox13.Checked.ToString());
                            writeUsers.WriteLine(checkBox14.Checked.ToString());
                            writeUsers.WriteLine(checkBox15.Checked.ToString());
                            writeUsers.WriteLine(checkBox16.Checked.ToString());
                            writeUsers.WriteLine(checkBox17.Checked.ToString());
                            // Written in the invariant culture as "dd/MM/yyyy HH:mm:ss tt".
                            // pictureBox1_Click parses it with ParseExact and the same pattern, so
                            // the two patterns must stay identical.
                            writeUsers.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt", CultureInfo.InvariantCulture));

                            if (mc.Language == "SLO")
                                MessageBox.Show("Nov uporabnik je dodan uspešno!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            else if (mc.Language == "GER")
                                MessageBox.Show("Neuer Benutzer wurde erfolgreich hinzugefügt", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            else
                                MessageBox.Show("New user is added successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        } // New user
                        else // Update user -- Selected name from the list
                        {
                            // Walks the file block by block. The else branch consumes the other 18
                            // lines of each non-matching block, so on a well-formed file every
                            // loop pass starts on a user name line.
                            while ((line = readUsers.ReadLine()) != null)
                            {
                                // Compares every line read at a block start; unlike add mode, this
                                // loop uses no line counter.
                                if (line == textBoxUsername.Text)
                                {
                                    writeUsers.WriteLine(line);
                                    if (textBoxIme.Text == "")
                                        textBoxIme.Text = ("/");
                                    if (textBoxSruname.Text == "")
                                        textBoxSruname.Text = ("/");

                                    // Each old line is read only to move past it, and the form's
                                    // value is written in its place. The matching block keeps its
                                    // position in the file.
                                    line = readUsers.ReadLine(); // ime
                                    writeUsers.WriteLine(textBoxIme.Text);
                                    line = readUsers.ReadLine(); // Priimek
                                    writeUsers.WriteLine(textBoxSruname.Text);
                                    line = readUsers.ReadLine(); // Geslo
                                    writeUsers.WriteLine(textBoxGeslo.Text);
                                    line = readUsers.ReadLine(); // uporabnik nivo
                                    if (radioButton2.Checked)
                                        writeUsers.WriteLine("2");
                                    else if (radioButton3.Checked)
                                        writeUsers.WriteLine("3");
                                    else if (radioButton4.Checked)
                                        writeUsers.WriteLine("4");
                                    else
                                        writeUsers.WriteLine("1");
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox5.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox6.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox7.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox8.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox9.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox10.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox11.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox12.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox13.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox14.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox15.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox16.Checked.ToString());
                                    line = readUsers.ReadLine();
                                    writeUsers.WriteLine(checkBox17.Checked.ToString());
                                    // The block's last line is replaced with the current time in
                                    // the same pattern used by add mode.
                                    line = readUsers.ReadLine(); // Date/Time
                                    writeUsers.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt", CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    // Copies a non-matching block: the line just read plus up to
                                    // 18 more, stopping early at end of file.
                                    writeUsers.WriteLine(line);
                                    for (int i = 0; i < 18 && (line = readUsers.ReadLine()) != null; i++)
                                        writeUsers.WriteLine(line);
                                }
                            }
                            if (mc.Language == "SLO")
                                MessageBox.Show("Uporabnik je sedaj posodobljen!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            else if (mc.Language == "GER")
                                MessageBox.Show("Benutzer ist jetzt aktualisiert!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            else
                                MessageBox.Show("User is now updated!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        } // Update user
                    }
                    // Between these two calls no Users.txt exists on the disk.
                    File.Delete("\\Flash Disk\\AutoRun\\Users.txt");
                    File.Move(tempFileName, "\\Flash Disk\\AutoRun\\Users.txt");
                    
                }
                else
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Ponovno preveri geslo!", "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Bitte Passwort nochmal überprüfen!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Please check password again!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Deletes the user named in textBoxUsername by copying every other block into a temporary
        /// file and swapping it in, then resets the form to add-mode defaults.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            try
            {
                string tempFileName = System.IO.Path.GetTempFileName();
                using (System.IO.StreamReader readUsers = new System.IO.StreamReader("\\Flash Disk\\AutoRun\\Users.txt"))
                using (System.IO.StreamWriter writeUsers = new System.IO.StreamWriter(tempFileName))
                {
                    // As in update mode, each pass starts on a block's first line because every
                    // branch consumes the whole 19-line block.
                    while (!(readUsers.EndOfStream))
                    {
                        string line = readUsers.ReadLine();
                        if (line == textBoxUsername.Text)
                        {
                            // The 18 remaining lines of the matching block are read and dropped,
                            // so that block never reaches the new file.
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                            line = readUsers.ReadLine();
                        }
                        else
                        {
                            writeUsers.WriteLine(line);
                            // Copies the other 18 lines of a kept block, stopping early at end of
                            // file.
                            for (int i = 0; i < 18 && !readUsers.EndOfStream; i++)
                                writeUsers.WriteLine(readUsers.ReadLine());
                        }
                    }
                }
                // Delete then move, the same replacement as in buttonSave_Click.
                File.Delete("\\Flash Disk\\AutoRun\\Users.txt");
                File.Move(tempFileName, "\\Flash Disk\\AutoRun\\Users.txt");
                if (mc.Language == "SLO")
                    MessageBox.Show("Uporabnik izbrisan uspešno", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    MessageBox.Show("Benutzer erfolgreich gelöscht", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("User deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                textBoxUsername.Text = "";
                textBoxGeslo.Text = "";
                textBoxIme.Text = "";
                textBoxSruname.Text = "";
                // Checking Operator runs the level handler, which loads matrix block 1 into the
                // rights.
                radioButton1.Checked = true;
                checkBoxAscii.Checked = false;
                button1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens the blocked-users form and stops battery updates on this form. Any previous
        /// instance kept in mc.FromBlock is closed first, so only one exists.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            if (mc.FromBlock != null)
            {
                mc.FromBlock.Close();
                mc.FromBlock = null;
            }
            // The focus flag stays true, so reactivating this form does not subscribe to Serial3
            // again.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            mc.FromBlock = new FormBlockedUsers(mc);
            mc.FromBlock.Show();
        }

        /// <summary>
        /// After a Yes confirmation, writes a readable list of all users to PrintUsers.txt and
        /// opens FormPrint on it.
        /// </summary>
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            DialogResult result;
            if (mc.Language == "SLO")
                result = MessageBox.Show("Želite natisniti kompletno listo uporabnikov?", "Tiskanje uporabnikov", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            else if (mc.Language == "GER")
                result = MessageBox.Show("Möchten Sie eine vollständige Benutzerliste drucken? ", "Benutzerliste drucken", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            else
                result = MessageBox.Show("Do you want to print a complete list of users?", "User list print", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // Running number printed before each user, starting at 1.
                int rb = 1;
                // Removed first so the report holds only this run's output.
                if (File.Exists("\\Flash Disk\\AutoRun\\PrintUsers.txt"))
                    File.Delete("\\Flash Disk\\AutoRun\\PrintUsers.txt");
                try
                {
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\Users.txt"))
                    {
                        using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\PrintUsers.txt"))
                        {
                            // One slot per line of a user block: 0 user name, 1 name, 2 surname, 3
                            // password, 4 level, 5 to 17 rights in checkBox5 to checkBox17 order,
                            // 18 timestamp.
                            string[] testuser = new string[19];
                            sw.WriteLine("USER LIST" + Environment.NewLine);
                            string temp = string.Empty;
                            // SLO and GER get day.month.year, USA gets month/day/year, and every
                            // other language day/month/year.
                            if (mc.Language == "SLO" || mc.Language == "GER")
                                temp = DateTime.Now.ToString("dd.MM.yyyy HH:mm");
                            else if (mc.Language == "USA")
                                temp = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
                            else
                                temp = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                            sw.WriteLine("CREATION DATE : " + temp + Environment.NewLine);
                            sw.WriteLine("User level   : 1 - Operator ; 2 - Technik ; 3 - Technolog ; 4 - Administrator");
                            sw.WriteLine("Rights       : False - NO access ; True - access " + Environment.NewLine);
                            while (!(sr.EndOfStream))
                            {
                                // Always reads 19 lines. If the file ends inside a block, the
                                // missing slots are null, and the PadRight calls below throw into
                                // the catch.
                                for (int i = 0; i < 19; i++)
                                    testuser[i] = sr.ReadLine();
                                sw.WriteLine(rb + ").***************************************************************************");
                                sw.WriteLine("               Username : " + testuser[0]);
                                // Printed as surname, then name.
                                sw.WriteLine("       Surname and name : " + testuser[2] + " " + testuser[1]);
                                // The stored password is never copied into the report.
                                sw.WriteLine("               Password : *************");
                                sw.WriteLine("             User level : " + testuser[4]);
                                sw.WriteLine("         User managment : " + testuser[5].PadRight(6) + "  |        Sensor adjustment : " + testuser[6].PadRight(6));
                                sw.WriteLine("       Reports printing : " + testuser[7].PadRight(6) + "  |      Adding new products : " + testuser[8].PadRight(6));
                                // The right-hand column does not follow file order. Lines pair the
                                // rights as 5/6, 7/8, 9/15, 10/14, 11/12, 13/16, then 17 alone.
                                // PadRight(6) lines up "True" and "False".
                                sw.WriteLine(" Simple O2 measurements : " + testuser[9].PadRight(6) + "  |             Sensor check : " + testuser[15].PadRight(6));
                                sw.WriteLine("       SRB measurements : " + testuser[10].PadRight(6) + "  |  Single SRB measurements : " + testuser[14].PadRight(6));
                                sw.WriteLine("   Blister measurements : " + testuser[11].PadRight(6) + "  |        Vial measurements : " + testuser[12].PadRight(6));
                                sw.WriteLine("      Tube measurements : " + testuser[13].PadRight(6) + "  |   Cartridge measurements : " + testuser[16].PadRight(6));
                                sw.WriteLine("Change O2 concentration : " + testuser[17].PadRight(6) + "  |  ");
                                // The timestamp must match the pattern written by buttonSave_Click
                                // exactly, or ParseExact throws and the listing stops at this
                                // user.
                                DateTime enteredDate = DateTime.ParseExact(testuser[18], "dd/MM/yyyy HH:mm:ss tt", CultureInfo.InvariantCulture);
                                if(mc.Language == "SLO" || mc.Language == "GER")
                                    temp = enteredDate.ToString("dd.MM.yyyy HH:mm:ss");
                                else if (mc.Language == "USA")
                                    temp = enteredDate.ToString("MM/dd/yyyy HH:mm:ss");
                                else
                                    temp = enteredDate.ToString("dd/MM/yyyy HH:mm:ss");
                                sw.WriteLine("          Modified date : " + temp);
                                // A user counts as Locked when any line of BlockedUsers.txt equals
                                // the user name exactly. That file is read again for every user,
                                // and if it is missing the exception ends the listing.
                                temp = "Active";
                                 using (var bufferedReader = new StreamReader("\\Flash Disk\\AutoRun\\BlockedUsers.txt"))
                                 {
                                     while (!bufferedReader.EndOfStream)
                                     {
                                         string line = bufferedReader.ReadLine();
                                         // ReadLine already removes the line break, so this
                                         // replace normally changes nothing.
                                         line = line.Replace(Environment.NewLine, string.Empty);
                                         if (line == testuser[0])
                                             temp = "Locked";
                                     }
                                 }
                                sw.WriteLine("            User status : " + temp);
                                rb++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is shown. The partial report written up to the failure is
                    // still passed to the print form below.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }

                // Runs whether or not writing succeeded. Any previous print form is closed so
                // mc.f11 holds only the new one.
                mc.Printfilename = "\\Flash Disk\\AutoRun\\PrintUsers.txt";
                if(mc.f11 != null)
                {
                    mc.f11.Close();
                    mc.f11 = null;
                }
                mc.f11 = new FormPrint(mc);
                mc.f11.Show();
            }
        }

        /// <summary>
        /// Serial3 handler that stores the payload in recieved_data2 and runs DoUpdate2 through
        /// Invoke. Invoke executes on the thread that owns the form's handle and waits for it to
        /// finish. Failures, such as invoking on a closed form, are ignored.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                base.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the four characters at indexes 8 to 11 of the payload as a number; for example
        /// "3.95" there gives 3.95. mc.BateryGrader turns that into a status for BatterySwitcher.
        /// Short or non-numeric payloads throw and are ignored, leaving the icons as they were.
        /// </summary>
        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                // double.Parse uses the current culture, so the decimal separator it expects in
                // the payload follows the device settings.
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Statuses 1 to 4 show the matching battery picture and 5 shows the charging picture, with
        /// all others hidden. Any other value changes nothing.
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
        /// Closing raises the Closing event, whose handler unsubscribes from Serial3 and shows the
        /// main screen.
        /// </summary>
        private void pictureBox4_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Always opens a fresh FormMatrix. An existing instance held in mc.f20 is closed and
        /// replaced, so only one is open.
        /// </summary>
        private void buttonMatrix_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            if (mc.f20 == null)
            {
                mc.f20 = new FormMatrix(mc);
            }
            else
            {
                mc.f20.Close();
                mc.f20 = null;
                mc.f20 = new FormMatrix(mc);
            }
            mc.f20.Show();
        }
    }
}
