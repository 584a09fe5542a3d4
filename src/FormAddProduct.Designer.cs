namespace GASmixingDEVICE
{
    partial class FormAddProduct
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddProduct));
            this.labelLine5 = new System.Windows.Forms.Label();
            this.labelLine4 = new System.Windows.Forms.Label();
            this.textBoxKrit2 = new System.Windows.Forms.TextBox();
            this.textBoxKrit1 = new System.Windows.Forms.TextBox();
            this.labelKrit2 = new System.Windows.Forms.Label();
            this.labelKrit1 = new System.Windows.Forms.Label();
            this.textBoxNaziv = new System.Windows.Forms.TextBox();
            this.labelLine3 = new System.Windows.Forms.Label();
            this.labelLine2 = new System.Windows.Forms.Label();
            this.labelNaziv = new System.Windows.Forms.Label();
            this.labelSifra = new System.Windows.Forms.Label();
            this.textBoxSifra = new System.Windows.Forms.TextBox();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.textBoxVertikalno = new System.Windows.Forms.TextBox();
            this.textBoxHorizontalno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.labelKrit4 = new System.Windows.Forms.Label();
            this.labelKrit3 = new System.Windows.Forms.Label();
            this.textBoxKritVialAir2 = new System.Windows.Forms.TextBox();
            this.textBoxKritVialAir1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.textBoxKritVialSub1 = new System.Windows.Forms.TextBox();
            this.textBoxKritVialSub2 = new System.Windows.Forms.TextBox();
            this.labelAir = new System.Windows.Forms.Label();
            this.labelSub = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.labelSalinity = new System.Windows.Forms.Label();
            this.textBoxSalinity = new System.Windows.Forms.TextBox();
            this.labelSalinity2 = new System.Windows.Forms.Label();
            this.checkBoxON = new System.Windows.Forms.CheckBox();
            this.checkBoxOFF = new System.Windows.Forms.CheckBox();
            this.labelCriterias = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // labelLine5
            // 
            this.labelLine5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine5.Location = new System.Drawing.Point(8, 384);
            this.labelLine5.Name = "labelLine5";
            this.labelLine5.Size = new System.Drawing.Size(674, 4);
            // 
            // labelLine4
            // 
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine4.Location = new System.Drawing.Point(8, 284);
            this.labelLine4.Name = "labelLine4";
            this.labelLine4.Size = new System.Drawing.Size(780, 4);
            // 
            // textBoxKrit2
            // 
            this.textBoxKrit2.Enabled = false;
            this.textBoxKrit2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKrit2.Location = new System.Drawing.Point(345, 239);
            this.textBoxKrit2.MaxLength = 20;
            this.textBoxKrit2.Name = "textBoxKrit2";
            this.textBoxKrit2.Size = new System.Drawing.Size(107, 42);
            this.textBoxKrit2.TabIndex = 173;
            this.textBoxKrit2.GotFocus += new System.EventHandler(this.textBoxKrit2_GotFocus);
            // 
            // textBoxKrit1
            // 
            this.textBoxKrit1.Enabled = false;
            this.textBoxKrit1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKrit1.Location = new System.Drawing.Point(345, 191);
            this.textBoxKrit1.MaxLength = 20;
            this.textBoxKrit1.Name = "textBoxKrit1";
            this.textBoxKrit1.Size = new System.Drawing.Size(107, 42);
            this.textBoxKrit1.TabIndex = 172;
            this.textBoxKrit1.GotFocus += new System.EventHandler(this.textBoxKrit1_GotFocus);
            // 
            // labelKrit2
            // 
            this.labelKrit2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit2.Location = new System.Drawing.Point(8, 239);
            this.labelKrit2.Name = "labelKrit2";
            this.labelKrit2.Size = new System.Drawing.Size(331, 42);
            this.labelKrit2.Text = "Kriterij za takt :";
            this.labelKrit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelKrit1
            // 
            this.labelKrit1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit1.Location = new System.Drawing.Point(8, 191);
            this.labelKrit1.Name = "labelKrit1";
            this.labelKrit1.Size = new System.Drawing.Size(331, 42);
            this.labelKrit1.Text = "Kriterij za ležišče : ";
            this.labelKrit1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNaziv
            // 
            this.textBoxNaziv.Enabled = false;
            this.textBoxNaziv.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxNaziv.Location = new System.Drawing.Point(171, 139);
            this.textBoxNaziv.MaxLength = 38;
            this.textBoxNaziv.Name = "textBoxNaziv";
            this.textBoxNaziv.Size = new System.Drawing.Size(617, 42);
            this.textBoxNaziv.TabIndex = 171;
            this.textBoxNaziv.GotFocus += new System.EventHandler(this.textBoxNaziv_GotFocus);
            // 
            // labelLine3
            // 
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine3.Location = new System.Drawing.Point(8, 184);
            this.labelLine3.Name = "labelLine3";
            this.labelLine3.Size = new System.Drawing.Size(780, 4);
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine2.Location = new System.Drawing.Point(8, 132);
            this.labelLine2.Name = "labelLine2";
            this.labelLine2.Size = new System.Drawing.Size(780, 4);
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.Location = new System.Drawing.Point(11, 139);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(154, 42);
            this.labelNaziv.Text = "Naziv KI : ";
            this.labelNaziv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSifra
            // 
            this.labelSifra.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSifra.Location = new System.Drawing.Point(11, 87);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(154, 42);
            this.labelSifra.Text = "Šifra KI : ";
            this.labelSifra.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxSifra
            // 
            this.textBoxSifra.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSifra.Location = new System.Drawing.Point(171, 87);
            this.textBoxSifra.MaxLength = 12;
            this.textBoxSifra.Name = "textBoxSifra";
            this.textBoxSifra.Size = new System.Drawing.Size(202, 42);
            this.textBoxSifra.TabIndex = 170;
            this.textBoxSifra.GotFocus += new System.EventHandler(this.textBoxSifra_GotFocus);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine1.Location = new System.Drawing.Point(8, 36);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(664, 4);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(116, 2);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(553, 33);
            this.labelStatus.Text = "Search for product";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(5, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 33);
            this.label9.Text = "Status : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(458, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 42);
            this.label1.Text = "%";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(458, 239);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 42);
            this.label2.Text = "%";
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonSave.Location = new System.Drawing.Point(296, 400);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(285, 52);
            this.buttonSave.TabIndex = 193;
            this.buttonSave.Text = "Update current record";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.button1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(5, 400);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(285, 52);
            this.button1.TabIndex = 194;
            this.button1.Text = "Delete current record";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label3.Location = new System.Drawing.Point(8, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(780, 4);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrint.Image")));
            this.pictureBoxPrint.Location = new System.Drawing.Point(698, 378);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPrint.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // textBoxVertikalno
            // 
            this.textBoxVertikalno.Enabled = false;
            this.textBoxVertikalno.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxVertikalno.Location = new System.Drawing.Point(369, 339);
            this.textBoxVertikalno.MaxLength = 20;
            this.textBoxVertikalno.Name = "textBoxVertikalno";
            this.textBoxVertikalno.Size = new System.Drawing.Size(86, 42);
            this.textBoxVertikalno.TabIndex = 213;
            this.textBoxVertikalno.GotFocus += new System.EventHandler(this.textBoxVertikalno_GotFocus);
            // 
            // textBoxHorizontalno
            // 
            this.textBoxHorizontalno.Enabled = false;
            this.textBoxHorizontalno.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxHorizontalno.Location = new System.Drawing.Point(369, 291);
            this.textBoxHorizontalno.MaxLength = 20;
            this.textBoxHorizontalno.Name = "textBoxHorizontalno";
            this.textBoxHorizontalno.Size = new System.Drawing.Size(86, 42);
            this.textBoxHorizontalno.TabIndex = 212;
            this.textBoxHorizontalno.GotFocus += new System.EventHandler(this.textBoxHorizontalno_GotFocus);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(11, 339);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(352, 42);
            this.label4.Text = "Kapsule vertiaklno:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(11, 291);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(352, 42);
            this.label5.Text = "Kapsule horizontalno: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label6.Location = new System.Drawing.Point(8, 393);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(674, 4);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(461, 291);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(42, 42);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(461, 339);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(42, 42);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.radioButton1.Location = new System.Drawing.Point(261, 42);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(122, 34);
            this.radioButton1.TabIndex = 231;
            this.radioButton1.TabStop = false;
            this.radioButton1.Text = "Blisters";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.radioButton2.Location = new System.Drawing.Point(383, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(90, 34);
            this.radioButton2.TabIndex = 232;
            this.radioButton2.TabStop = false;
            this.radioButton2.Text = "Vials ";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(8, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(247, 37);
            this.label7.Text = "Baza podatkov : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelKrit4
            // 
            this.labelKrit4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit4.Location = new System.Drawing.Point(3, 239);
            this.labelKrit4.Name = "labelKrit4";
            this.labelKrit4.Size = new System.Drawing.Size(322, 42);
            this.labelKrit4.Text = "Kriterij rumen :";
            // 
            // labelKrit3
            // 
            this.labelKrit3.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit3.Location = new System.Drawing.Point(3, 191);
            this.labelKrit3.Name = "labelKrit3";
            this.labelKrit3.Size = new System.Drawing.Size(203, 42);
            this.labelKrit3.Text = "Kriterij rdeč : ";
            // 
            // textBoxKritVialAir2
            // 
            this.textBoxKritVialAir2.Enabled = false;
            this.textBoxKritVialAir2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialAir2.Location = new System.Drawing.Point(331, 239);
            this.textBoxKritVialAir2.MaxLength = 20;
            this.textBoxKritVialAir2.Name = "textBoxKritVialAir2";
            this.textBoxKritVialAir2.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialAir2.TabIndex = 240;
            this.textBoxKritVialAir2.GotFocus += new System.EventHandler(this.textBoxKritVialAir2_GotFocus);
            // 
            // textBoxKritVialAir1
            // 
            this.textBoxKritVialAir1.Enabled = false;
            this.textBoxKritVialAir1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialAir1.Location = new System.Drawing.Point(331, 191);
            this.textBoxKritVialAir1.MaxLength = 20;
            this.textBoxKritVialAir1.Name = "textBoxKritVialAir1";
            this.textBoxKritVialAir1.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialAir1.TabIndex = 239;
            this.textBoxKritVialAir1.GotFocus += new System.EventHandler(this.textBoxKritVialAir1_GotFocus);
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox1.Location = new System.Drawing.Point(444, 191);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(53, 26);
            this.checkBox1.TabIndex = 241;
            this.checkBox1.Text = "%";
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox2.Location = new System.Drawing.Point(444, 223);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(74, 26);
            this.checkBox2.TabIndex = 242;
            this.checkBox2.Text = "mg/l";
            this.checkBox2.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox3.Location = new System.Drawing.Point(444, 255);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(74, 26);
            this.checkBox3.TabIndex = 243;
            this.checkBox3.Text = "ppm";
            this.checkBox3.CheckStateChanged += new System.EventHandler(this.checkBox3_CheckStateChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox4.Location = new System.Drawing.Point(719, 191);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(74, 26);
            this.checkBox4.TabIndex = 244;
            this.checkBox4.Text = "%";
            this.checkBox4.CheckStateChanged += new System.EventHandler(this.checkBox4_CheckStateChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox5.Location = new System.Drawing.Point(719, 223);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(74, 26);
            this.checkBox5.TabIndex = 245;
            this.checkBox5.Text = "mg/l";
            this.checkBox5.CheckStateChanged += new System.EventHandler(this.checkBox5_CheckStateChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox6.Location = new System.Drawing.Point(719, 255);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(74, 26);
            this.checkBox6.TabIndex = 246;
            this.checkBox6.Text = "ppm";
            this.checkBox6.CheckStateChanged += new System.EventHandler(this.checkBox6_CheckStateChanged);
            // 
            // textBoxKritVialSub1
            // 
            this.textBoxKritVialSub1.Enabled = false;
            this.textBoxKritVialSub1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialSub1.Location = new System.Drawing.Point(606, 191);
            this.textBoxKritVialSub1.MaxLength = 20;
            this.textBoxKritVialSub1.Name = "textBoxKritVialSub1";
            this.textBoxKritVialSub1.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialSub1.TabIndex = 247;
            this.textBoxKritVialSub1.GotFocus += new System.EventHandler(this.textBoxKritVialSub1_GotFocus);
            // 
            // textBoxKritVialSub2
            // 
            this.textBoxKritVialSub2.Enabled = false;
            this.textBoxKritVialSub2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKritVialSub2.Location = new System.Drawing.Point(606, 239);
            this.textBoxKritVialSub2.MaxLength = 20;
            this.textBoxKritVialSub2.Name = "textBoxKritVialSub2";
            this.textBoxKritVialSub2.Size = new System.Drawing.Size(107, 42);
            this.textBoxKritVialSub2.TabIndex = 248;
            this.textBoxKritVialSub2.GotFocus += new System.EventHandler(this.textBoxKritVialSub2_GotFocus);
            // 
            // labelAir
            // 
            this.labelAir.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelAir.Location = new System.Drawing.Point(206, 189);
            this.labelAir.Name = "labelAir";
            this.labelAir.Size = new System.Drawing.Size(119, 26);
            this.labelAir.Text = "Headspace";
            this.labelAir.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSub
            // 
            this.labelSub.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelSub.Location = new System.Drawing.Point(489, 189);
            this.labelSub.Name = "labelSub";
            this.labelSub.Size = new System.Drawing.Size(111, 26);
            this.labelSub.Text = "Substance";
            this.labelSub.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButton3
            // 
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.radioButton3.Location = new System.Drawing.Point(473, 43);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(108, 34);
            this.radioButton3.TabIndex = 272;
            this.radioButton3.TabStop = false;
            this.radioButton3.Text = "Tubes";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // labelSalinity
            // 
            this.labelSalinity.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSalinity.Location = new System.Drawing.Point(444, 87);
            this.labelSalinity.Name = "labelSalinity";
            this.labelSalinity.Size = new System.Drawing.Size(187, 42);
            this.labelSalinity.Text = "KI Salinity :";
            this.labelSalinity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSalinity.Visible = false;
            // 
            // textBoxSalinity
            // 
            this.textBoxSalinity.Enabled = false;
            this.textBoxSalinity.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSalinity.Location = new System.Drawing.Point(637, 87);
            this.textBoxSalinity.MaxLength = 20;
            this.textBoxSalinity.Name = "textBoxSalinity";
            this.textBoxSalinity.Size = new System.Drawing.Size(79, 42);
            this.textBoxSalinity.TabIndex = 300;
            this.textBoxSalinity.Visible = false;
            this.textBoxSalinity.GotFocus += new System.EventHandler(this.textBoxSalinity_GotFocus);
            // 
            // labelSalinity2
            // 
            this.labelSalinity2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSalinity2.Location = new System.Drawing.Point(722, 87);
            this.labelSalinity2.Name = "labelSalinity2";
            this.labelSalinity2.Size = new System.Drawing.Size(66, 42);
            this.labelSalinity2.Text = "ppt";
            this.labelSalinity2.Visible = false;
            // 
            // checkBoxON
            // 
            this.checkBoxON.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.checkBoxON.Location = new System.Drawing.Point(660, 291);
            this.checkBoxON.Name = "checkBoxON";
            this.checkBoxON.Size = new System.Drawing.Size(81, 21);
            this.checkBoxON.TabIndex = 329;
            this.checkBoxON.Text = "On";
            this.checkBoxON.CheckStateChanged += new System.EventHandler(this.checkBoxON_CheckStateChanged);
            // 
            // checkBoxOFF
            // 
            this.checkBoxOFF.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.checkBoxOFF.Location = new System.Drawing.Point(660, 312);
            this.checkBoxOFF.Name = "checkBoxOFF";
            this.checkBoxOFF.Size = new System.Drawing.Size(91, 21);
            this.checkBoxOFF.TabIndex = 330;
            this.checkBoxOFF.Text = "Off";
            this.checkBoxOFF.CheckStateChanged += new System.EventHandler(this.checkBoxOFF_CheckStateChanged);
            // 
            // labelCriterias
            // 
            this.labelCriterias.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelCriterias.Location = new System.Drawing.Point(509, 291);
            this.labelCriterias.Name = "labelCriterias";
            this.labelCriterias.Size = new System.Drawing.Size(145, 42);
            this.labelCriterias.Text = "Criteria : ";
            this.labelCriterias.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // radioButton4
            // 
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.radioButton4.Location = new System.Drawing.Point(581, 42);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(160, 34);
            this.radioButton4.TabIndex = 359;
            this.radioButton4.TabStop = false;
            this.radioButton4.Text = "Cartridges";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // FormAddProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.checkBoxOFF);
            this.Controls.Add(this.checkBoxON);
            this.Controls.Add(this.labelCriterias);
            this.Controls.Add(this.labelSalinity2);
            this.Controls.Add(this.textBoxSalinity);
            this.Controls.Add(this.labelSalinity);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.labelSub);
            this.Controls.Add(this.labelAir);
            this.Controls.Add(this.textBoxKritVialSub2);
            this.Controls.Add(this.textBoxKritVialSub1);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBoxKritVialAir2);
            this.Controls.Add(this.textBoxKritVialAir1);
            this.Controls.Add(this.labelKrit4);
            this.Controls.Add(this.labelKrit3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxVertikalno);
            this.Controls.Add(this.textBoxHorizontalno);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBoxPrint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelLine5);
            this.Controls.Add(this.labelLine4);
            this.Controls.Add(this.textBoxKrit2);
            this.Controls.Add(this.textBoxKrit1);
            this.Controls.Add(this.labelKrit2);
            this.Controls.Add(this.labelKrit1);
            this.Controls.Add(this.textBoxNaziv);
            this.Controls.Add(this.labelLine3);
            this.Controls.Add(this.labelLine2);
            this.Controls.Add(this.labelNaziv);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.textBoxSifra);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label9);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddProduct";
            this.Text = "HandO2 - Add new product";
            this.GotFocus += new System.EventHandler(this.FormAddProduct_GotFocus);
            this.Activated += new System.EventHandler(this.FormAddProduct_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormAddProduct_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormAddProduct_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelLine5;
        private System.Windows.Forms.Label labelLine4;
        private System.Windows.Forms.TextBox textBoxKrit2;
        private System.Windows.Forms.TextBox textBoxKrit1;
        private System.Windows.Forms.Label labelKrit2;
        private System.Windows.Forms.Label labelKrit1;
        private System.Windows.Forms.TextBox textBoxNaziv;
        private System.Windows.Forms.Label labelLine3;
        private System.Windows.Forms.Label labelLine2;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox textBoxSifra;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.TextBox textBoxVertikalno;
        private System.Windows.Forms.TextBox textBoxHorizontalno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelKrit4;
        private System.Windows.Forms.Label labelKrit3;
        private System.Windows.Forms.TextBox textBoxKritVialAir2;
        private System.Windows.Forms.TextBox textBoxKritVialAir1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.TextBox textBoxKritVialSub1;
        private System.Windows.Forms.TextBox textBoxKritVialSub2;
        private System.Windows.Forms.Label labelAir;
        private System.Windows.Forms.Label labelSub;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label labelSalinity;
        private System.Windows.Forms.TextBox textBoxSalinity;
        private System.Windows.Forms.Label labelSalinity2;
        private System.Windows.Forms.CheckBox checkBoxON;
        private System.Windows.Forms.CheckBox checkBoxOFF;
        private System.Windows.Forms.Label labelCriterias;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.RadioButton radioButton4;
    }
}
