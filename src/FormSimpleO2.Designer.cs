namespace GASmixingDEVICE
{
    partial class FormSimpleO2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSimpleO2));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelO2 = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBoxInterval = new System.Windows.Forms.TextBox();
            this.labelInterval = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.labelLocat = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFilename = new System.Windows.Forms.TextBox();
            this.labelO2avg = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxAVG = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxUnits1 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnits2 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnits3 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnits4 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnits5 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnits6 = new System.Windows.Forms.CheckBox();
            this.labelO22 = new System.Windows.Forms.Label();
            this.labelO2avg2 = new System.Windows.Forms.Label();
            this.labelP = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxSalinity = new System.Windows.Forms.CheckBox();
            this.textBoxSalinity = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(490, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(369, 53);
            this.label1.Text = "Measurements :";
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine1.Location = new System.Drawing.Point(4, 65);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(790, 4);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(475, 4);
            // 
            // labelO2
            // 
            this.labelO2.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.labelO2.ForeColor = System.Drawing.Color.Blue;
            this.labelO2.Location = new System.Drawing.Point(4, 69);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new System.Drawing.Size(433, 92);
            this.labelO2.Text = "O2: --.- %";
            // 
            // labelT
            // 
            this.labelT.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Regular);
            this.labelT.Location = new System.Drawing.Point(4, 229);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(261, 45);
            this.labelT.Text = "T: --.-- °C";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label5.Location = new System.Drawing.Point(4, 276);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(791, 3);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(0, 284);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(217, 40);
            this.label6.Text = "Daten speichern:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.radioButton1.Location = new System.Drawing.Point(217, 281);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(99, 42);
            this.radioButton1.TabIndex = 14;
            this.radioButton1.TabStop = false;
            this.radioButton1.Text = "vklop";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.radioButton2.Location = new System.Drawing.Point(322, 282);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(115, 42);
            this.radioButton2.TabIndex = 15;
            this.radioButton2.Text = "Izklop";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.checkBox1.Location = new System.Drawing.Point(171, 330);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(94, 30);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "USB";
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.checkBox2.Location = new System.Drawing.Point(267, 330);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(156, 30);
            this.checkBox2.TabIndex = 25;
            this.checkBox2.Text = "SD Card";
            this.checkBox2.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged);
            // 
            // textBoxInterval
            // 
            this.textBoxInterval.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.textBoxInterval.Location = new System.Drawing.Point(171, 398);
            this.textBoxInterval.Name = "textBoxInterval";
            this.textBoxInterval.Size = new System.Drawing.Size(94, 35);
            this.textBoxInterval.TabIndex = 26;
            this.textBoxInterval.Text = "1";
            this.textBoxInterval.GotFocus += new System.EventHandler(this.textBoxInterval_GotFocus);
            // 
            // labelInterval
            // 
            this.labelInterval.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.labelInterval.Location = new System.Drawing.Point(4, 403);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Size = new System.Drawing.Size(161, 30);
            this.labelInterval.Text = "Interval : ";
            this.labelInterval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox3
            // 
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.checkBox3.Location = new System.Drawing.Point(271, 398);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(82, 35);
            this.checkBox3.TabIndex = 28;
            this.checkBox3.Text = "min";
            this.checkBox3.CheckStateChanged += new System.EventHandler(this.checkBox3_CheckStateChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.checkBox4.Location = new System.Drawing.Point(359, 398);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(69, 35);
            this.checkBox4.TabIndex = 29;
            this.checkBox4.Text = "sec";
            this.checkBox4.CheckStateChanged += new System.EventHandler(this.checkBox4_CheckStateChanged);
            // 
            // labelLocat
            // 
            this.labelLocat.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.labelLocat.Location = new System.Drawing.Point(4, 330);
            this.labelLocat.Name = "labelLocat";
            this.labelLocat.Size = new System.Drawing.Size(161, 30);
            this.labelLocat.Text = "Speicherort :";
            this.labelLocat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label10.Location = new System.Drawing.Point(4, 327);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(424, 3);
            // 
            // labelFile
            // 
            this.labelFile.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.labelFile.Location = new System.Drawing.Point(4, 365);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(161, 30);
            this.labelFile.Text = "File name :";
            this.labelFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFilename
            // 
            this.textBoxFilename.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.textBoxFilename.Location = new System.Drawing.Point(171, 360);
            this.textBoxFilename.Name = "textBoxFilename";
            this.textBoxFilename.Size = new System.Drawing.Size(252, 35);
            this.textBoxFilename.TabIndex = 38;
            this.textBoxFilename.GotFocus += new System.EventHandler(this.textBoxFilename_GotFocus);
            // 
            // labelO2avg
            // 
            this.labelO2avg.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.labelO2avg.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2avg.Location = new System.Drawing.Point(443, 101);
            this.labelO2avg.Name = "labelO2avg";
            this.labelO2avg.Size = new System.Drawing.Size(352, 60);
            this.labelO2avg.Text = "O2[avg]: --.- %";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label15.Location = new System.Drawing.Point(434, 281);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(3, 190);
            // 
            // textBoxAVG
            // 
            this.textBoxAVG.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.textBoxAVG.Location = new System.Drawing.Point(443, 378);
            this.textBoxAVG.Name = "textBoxAVG";
            this.textBoxAVG.Size = new System.Drawing.Size(65, 35);
            this.textBoxAVG.TabIndex = 49;
            this.textBoxAVG.Text = "10";
            this.textBoxAVG.GotFocus += new System.EventHandler(this.textBoxAVG_GotFocus);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(512, 378);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(283, 98);
            this.label16.Text = " : measurements";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(441, 282);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(354, 40);
            this.label4.Text = "Second units settings:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label7.Location = new System.Drawing.Point(440, 370);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(355, 3);
            // 
            // checkBoxUnits1
            // 
            this.checkBoxUnits1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.checkBoxUnits1.Location = new System.Drawing.Point(603, 322);
            this.checkBoxUnits1.Name = "checkBoxUnits1";
            this.checkBoxUnits1.Size = new System.Drawing.Size(188, 21);
            this.checkBoxUnits1.TabIndex = 65;
            this.checkBoxUnits1.Text = "Air saturation %";
            this.checkBoxUnits1.CheckStateChanged += new System.EventHandler(this.checkBoxUnits1_CheckStateChanged);
            // 
            // checkBoxUnits2
            // 
            this.checkBoxUnits2.Checked = true;
            this.checkBoxUnits2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnits2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.checkBoxUnits2.Location = new System.Drawing.Point(443, 322);
            this.checkBoxUnits2.Name = "checkBoxUnits2";
            this.checkBoxUnits2.Size = new System.Drawing.Size(74, 21);
            this.checkBoxUnits2.TabIndex = 69;
            this.checkBoxUnits2.Text = "hPa";
            this.checkBoxUnits2.CheckStateChanged += new System.EventHandler(this.checkBoxUnits2_CheckStateChanged);
            // 
            // checkBoxUnits3
            // 
            this.checkBoxUnits3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.checkBoxUnits3.Location = new System.Drawing.Point(523, 322);
            this.checkBoxUnits3.Name = "checkBoxUnits3";
            this.checkBoxUnits3.Size = new System.Drawing.Size(74, 21);
            this.checkBoxUnits3.TabIndex = 70;
            this.checkBoxUnits3.Text = "Torr";
            this.checkBoxUnits3.CheckStateChanged += new System.EventHandler(this.checkBoxUnits3_CheckStateChanged);
            // 
            // checkBoxUnits4
            // 
            this.checkBoxUnits4.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.checkBoxUnits4.Location = new System.Drawing.Point(443, 346);
            this.checkBoxUnits4.Name = "checkBoxUnits4";
            this.checkBoxUnits4.Size = new System.Drawing.Size(74, 23);
            this.checkBoxUnits4.TabIndex = 71;
            this.checkBoxUnits4.Text = "mg/l";
            this.checkBoxUnits4.CheckStateChanged += new System.EventHandler(this.checkBoxUnits4_CheckStateChanged);
            // 
            // checkBoxUnits5
            // 
            this.checkBoxUnits5.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.checkBoxUnits5.Location = new System.Drawing.Point(523, 346);
            this.checkBoxUnits5.Name = "checkBoxUnits5";
            this.checkBoxUnits5.Size = new System.Drawing.Size(74, 23);
            this.checkBoxUnits5.TabIndex = 72;
            this.checkBoxUnits5.Text = "ppm";
            this.checkBoxUnits5.CheckStateChanged += new System.EventHandler(this.checkBoxUnits5_CheckStateChanged);
            // 
            // checkBoxUnits6
            // 
            this.checkBoxUnits6.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.checkBoxUnits6.Location = new System.Drawing.Point(603, 346);
            this.checkBoxUnits6.Name = "checkBoxUnits6";
            this.checkBoxUnits6.Size = new System.Drawing.Size(93, 23);
            this.checkBoxUnits6.TabIndex = 73;
            this.checkBoxUnits6.Text = "μmol/l";
            this.checkBoxUnits6.CheckStateChanged += new System.EventHandler(this.checkBoxUnits6_CheckStateChanged);
            // 
            // labelO22
            // 
            this.labelO22.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular);
            this.labelO22.ForeColor = System.Drawing.Color.Blue;
            this.labelO22.Location = new System.Drawing.Point(4, 161);
            this.labelO22.Name = "labelO22";
            this.labelO22.Size = new System.Drawing.Size(433, 68);
            this.labelO22.Text = "O2 : --.-- ";
            // 
            // labelO2avg2
            // 
            this.labelO2avg2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelO2avg2.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2avg2.Location = new System.Drawing.Point(443, 181);
            this.labelO2avg2.Name = "labelO2avg2";
            this.labelO2avg2.Size = new System.Drawing.Size(352, 48);
            this.labelO2avg2.Text = "O2[avg]: --.-- ";
            // 
            // labelP
            // 
            this.labelP.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Regular);
            this.labelP.Location = new System.Drawing.Point(271, 229);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(261, 45);
            this.labelP.Text = "p: ---.- mBar";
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
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label3.Location = new System.Drawing.Point(4, 436);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(424, 3);
            // 
            // checkBoxSalinity
            // 
            this.checkBoxSalinity.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.checkBoxSalinity.Location = new System.Drawing.Point(90, 441);
            this.checkBoxSalinity.Name = "checkBoxSalinity";
            this.checkBoxSalinity.Size = new System.Drawing.Size(175, 34);
            this.checkBoxSalinity.TabIndex = 94;
            this.checkBoxSalinity.Text = " Salinität :";
            this.checkBoxSalinity.CheckStateChanged += new System.EventHandler(this.checkBoxSalinity_CheckStateChanged);
            // 
            // textBoxSalinity
            // 
            this.textBoxSalinity.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.textBoxSalinity.Location = new System.Drawing.Point(271, 441);
            this.textBoxSalinity.Name = "textBoxSalinity";
            this.textBoxSalinity.Size = new System.Drawing.Size(88, 35);
            this.textBoxSalinity.TabIndex = 95;
            this.textBoxSalinity.Text = "0";
            this.textBoxSalinity.GotFocus += new System.EventHandler(this.textBoxSalinity_GotFocus);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(364, 441);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 35);
            this.label8.Text = "ppt";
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
            // FormSimpleO2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxSalinity);
            this.Controls.Add(this.checkBoxSalinity);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.labelP);
            this.Controls.Add(this.labelO2avg2);
            this.Controls.Add(this.labelO22);
            this.Controls.Add(this.checkBoxUnits6);
            this.Controls.Add(this.checkBoxUnits5);
            this.Controls.Add(this.checkBoxUnits4);
            this.Controls.Add(this.checkBoxUnits3);
            this.Controls.Add(this.checkBoxUnits2);
            this.Controls.Add(this.checkBoxUnits1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textBoxAVG);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.labelO2avg);
            this.Controls.Add(this.textBoxFilename);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelLocat);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.textBoxInterval);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.labelO2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSimpleO2";
            this.Text = "HandO2 - Simple O2 trace";
            this.GotFocus += new System.EventHandler(this.FormSimpleO2_GotFocus);
            this.Activated += new System.EventHandler(this.FormSimpleO2_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSimpleO2_Closing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelO2;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBoxInterval;
        private System.Windows.Forms.Label labelInterval;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Label labelLocat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFilename;
        private System.Windows.Forms.Label labelO2avg;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxAVG;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxUnits1;
        private System.Windows.Forms.CheckBox checkBoxUnits2;
        private System.Windows.Forms.CheckBox checkBoxUnits3;
        private System.Windows.Forms.CheckBox checkBoxUnits4;
        private System.Windows.Forms.CheckBox checkBoxUnits5;
        private System.Windows.Forms.CheckBox checkBoxUnits6;
        private System.Windows.Forms.Label labelO22;
        private System.Windows.Forms.Label labelO2avg2;
        private System.Windows.Forms.Label labelP;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxSalinity;
        private System.Windows.Forms.TextBox textBoxSalinity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
    }
}
