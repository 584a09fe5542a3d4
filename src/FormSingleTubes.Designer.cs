namespace GASmixingDEVICE
{
    partial class FormSingleTubes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSingleTubes));
            this.labelNaziv = new System.Windows.Forms.Label();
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
            this.textBoxSifra = new System.Windows.Forms.TextBox();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.labelO2 = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.labelAveragei = new System.Windows.Forms.Label();
            this.labelValuei = new System.Windows.Forms.Label();
            this.labelO2Avg1 = new System.Windows.Forms.Label();
            this.labelO2Avgi = new System.Windows.Forms.Label();
            this.labelViali = new System.Windows.Forms.Label();
            this.labelO2A = new System.Windows.Forms.Label();
            this.labelO2i = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // labelNaziv
            // 
            this.labelNaziv.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelNaziv.Location = new System.Drawing.Point(10, 112);
            this.labelNaziv.Name = "labelNaziv";
            this.labelNaziv.Size = new System.Drawing.Size(154, 42);
            this.labelNaziv.Text = "Naziv KI : ";
            this.labelNaziv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Enabled = false;
            this.textBoxFileName.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxFileName.Location = new System.Drawing.Point(346, 317);
            this.textBoxFileName.MaxLength = 12;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(449, 42);
            this.textBoxFileName.TabIndex = 150;
            // 
            // labelSavei
            // 
            this.labelSavei.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSavei.Location = new System.Drawing.Point(7, 317);
            this.labelSavei.Name = "labelSavei";
            this.labelSavei.Size = new System.Drawing.Size(334, 42);
            this.labelSavei.Text = "Ime datoteke :";
            this.labelSavei.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine6
            // 
            this.labelLine6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine6.Location = new System.Drawing.Point(3, 362);
            this.labelLine6.Name = "labelLine6";
            this.labelLine6.Size = new System.Drawing.Size(792, 4);
            // 
            // textBoxKontrolnaSt
            // 
            this.textBoxKontrolnaSt.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKontrolnaSt.Location = new System.Drawing.Point(346, 265);
            this.textBoxKontrolnaSt.MaxLength = 12;
            this.textBoxKontrolnaSt.Name = "textBoxKontrolnaSt";
            this.textBoxKontrolnaSt.Size = new System.Drawing.Size(202, 42);
            this.textBoxKontrolnaSt.TabIndex = 149;
            this.textBoxKontrolnaSt.Text = "1";
            this.textBoxKontrolnaSt.GotFocus += new System.EventHandler(this.textBoxKontrolnaSt_GotFocus);
            // 
            // labelKontrolnaSt
            // 
            this.labelKontrolnaSt.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKontrolnaSt.Location = new System.Drawing.Point(7, 265);
            this.labelKontrolnaSt.Name = "labelKontrolnaSt";
            this.labelKontrolnaSt.Size = new System.Drawing.Size(334, 42);
            this.labelKontrolnaSt.Text = "Kontrolna številka KI : ";
            this.labelKontrolnaSt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLine5
            // 
            this.labelLine5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine5.Location = new System.Drawing.Point(3, 310);
            this.labelLine5.Name = "labelLine5";
            this.labelLine5.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine4
            // 
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine4.Location = new System.Drawing.Point(3, 258);
            this.labelLine4.Name = "labelLine4";
            this.labelLine4.Size = new System.Drawing.Size(792, 4);
            // 
            // textBoxKrit2
            // 
            this.textBoxKrit2.Enabled = false;
            this.textBoxKrit2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKrit2.Location = new System.Drawing.Point(293, 213);
            this.textBoxKrit2.MaxLength = 20;
            this.textBoxKrit2.Name = "textBoxKrit2";
            this.textBoxKrit2.Size = new System.Drawing.Size(79, 42);
            this.textBoxKrit2.TabIndex = 148;
            // 
            // textBoxKrit1
            // 
            this.textBoxKrit1.Enabled = false;
            this.textBoxKrit1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxKrit1.Location = new System.Drawing.Point(293, 165);
            this.textBoxKrit1.MaxLength = 20;
            this.textBoxKrit1.Name = "textBoxKrit1";
            this.textBoxKrit1.Size = new System.Drawing.Size(79, 42);
            this.textBoxKrit1.TabIndex = 147;
            // 
            // labelKrit2
            // 
            this.labelKrit2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit2.Location = new System.Drawing.Point(10, 213);
            this.labelKrit2.Name = "labelKrit2";
            this.labelKrit2.Size = new System.Drawing.Size(277, 42);
            this.labelKrit2.Text = "Kriterij za takt :";
            this.labelKrit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelKrit1
            // 
            this.labelKrit1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit1.Location = new System.Drawing.Point(10, 165);
            this.labelKrit1.Name = "labelKrit1";
            this.labelKrit1.Size = new System.Drawing.Size(277, 42);
            this.labelKrit1.Text = "Kriterij za ležišče : ";
            this.labelKrit1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNaziv
            // 
            this.textBoxNaziv.Enabled = false;
            this.textBoxNaziv.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxNaziv.Location = new System.Drawing.Point(170, 112);
            this.textBoxNaziv.MaxLength = 38;
            this.textBoxNaziv.Name = "textBoxNaziv";
            this.textBoxNaziv.Size = new System.Drawing.Size(625, 42);
            this.textBoxNaziv.TabIndex = 146;
            // 
            // labelLine3
            // 
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine3.Location = new System.Drawing.Point(3, 158);
            this.labelLine3.Name = "labelLine3";
            this.labelLine3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine2.Location = new System.Drawing.Point(3, 105);
            this.labelLine2.Name = "labelLine2";
            this.labelLine2.Size = new System.Drawing.Size(792, 4);
            // 
            // labelSifra
            // 
            this.labelSifra.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSifra.Location = new System.Drawing.Point(10, 60);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(154, 42);
            this.labelSifra.Text = "Šifra KI : ";
            this.labelSifra.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxSifra
            // 
            this.textBoxSifra.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSifra.Location = new System.Drawing.Point(170, 60);
            this.textBoxSifra.MaxLength = 12;
            this.textBoxSifra.Name = "textBoxSifra";
            this.textBoxSifra.Size = new System.Drawing.Size(202, 42);
            this.textBoxSifra.TabIndex = 145;
            this.textBoxSifra.GotFocus += new System.EventHandler(this.textBoxSifra_GotFocus);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine1.Location = new System.Drawing.Point(3, 53);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(115, 11);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(557, 42);
            this.labelStatus.Text = "select measuaurement type";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(3, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 42);
            this.label9.Text = "Status : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonBack.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonBack.Location = new System.Drawing.Point(596, 423);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(199, 52);
            this.buttonBack.TabIndex = 200;
            this.buttonBack.Text = "Back";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonStart.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonStart.Location = new System.Drawing.Point(596, 369);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(199, 52);
            this.buttonStart.TabIndex = 199;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(150, 256);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            // 
            // labelO2
            // 
            this.labelO2.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.labelO2.ForeColor = System.Drawing.Color.Blue;
            this.labelO2.Location = new System.Drawing.Point(17, 368);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new System.Drawing.Size(575, 52);
            this.labelO2.Text = "O2 : 100.0 % 10.000 mg/l";
            // 
            // labelT
            // 
            this.labelT.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.labelT.Location = new System.Drawing.Point(17, 422);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(373, 34);
            this.labelT.Text = "T: --.-- °C  p :---.- mBar";
            // 
            // labelAveragei
            // 
            this.labelAveragei.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular);
            this.labelAveragei.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelAveragei.Location = new System.Drawing.Point(549, 208);
            this.labelAveragei.Name = "labelAveragei";
            this.labelAveragei.Size = new System.Drawing.Size(238, 47);
            this.labelAveragei.Text = " Povprečje";
            // 
            // labelValuei
            // 
            this.labelValuei.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular);
            this.labelValuei.ForeColor = System.Drawing.Color.Blue;
            this.labelValuei.Location = new System.Drawing.Point(309, 208);
            this.labelValuei.Name = "labelValuei";
            this.labelValuei.Size = new System.Drawing.Size(241, 47);
            this.labelValuei.Text = " Current";
            // 
            // labelO2Avg1
            // 
            this.labelO2Avg1.Font = new System.Drawing.Font("Tahoma", 35F, System.Drawing.FontStyle.Regular);
            this.labelO2Avg1.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2Avg1.Location = new System.Drawing.Point(549, 265);
            this.labelO2Avg1.Name = "labelO2Avg1";
            this.labelO2Avg1.Size = new System.Drawing.Size(238, 59);
            this.labelO2Avg1.Text = "-.-- %";
            // 
            // labelO2Avgi
            // 
            this.labelO2Avgi.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2Avgi.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2Avgi.Location = new System.Drawing.Point(549, 142);
            this.labelO2Avgi.Name = "labelO2Avgi";
            this.labelO2Avgi.Size = new System.Drawing.Size(238, 68);
            this.labelO2Avgi.Text = "O2[tube]";
            // 
            // labelViali
            // 
            this.labelViali.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
            this.labelViali.ForeColor = System.Drawing.Color.Black;
            this.labelViali.Location = new System.Drawing.Point(160, 142);
            this.labelViali.Name = "labelViali";
            this.labelViali.Size = new System.Drawing.Size(143, 56);
            this.labelViali.Text = "Tube :";
            // 
            // labelO2A
            // 
            this.labelO2A.Font = new System.Drawing.Font("Tahoma", 35F, System.Drawing.FontStyle.Regular);
            this.labelO2A.ForeColor = System.Drawing.Color.Blue;
            this.labelO2A.Location = new System.Drawing.Point(309, 265);
            this.labelO2A.Name = "labelO2A";
            this.labelO2A.Size = new System.Drawing.Size(239, 59);
            this.labelO2A.Text = "-.-- %";
            // 
            // labelO2i
            // 
            this.labelO2i.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2i.ForeColor = System.Drawing.Color.Blue;
            this.labelO2i.Location = new System.Drawing.Point(309, 142);
            this.labelO2i.Name = "labelO2i";
            this.labelO2i.Size = new System.Drawing.Size(221, 68);
            this.labelO2i.Text = "O2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(10, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 300);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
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
            // FormSingleTubes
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
            this.Controls.Add(this.labelValuei);
            this.Controls.Add(this.labelO2Avg1);
            this.Controls.Add(this.labelViali);
            this.Controls.Add(this.labelO2A);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.labelNaziv);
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
            this.Controls.Add(this.textBoxSifra);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelO2Avgi);
            this.Controls.Add(this.labelO2i);
            this.Controls.Add(this.labelAveragei);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSingleTubes";
            this.Text = "HandO2 - Single Tubes";
            this.GotFocus += new System.EventHandler(this.FormSingleTubes_GotFocus);
            this.Activated += new System.EventHandler(this.FormSingleTubes_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSingleTubes_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSingleTubes_MouseMove);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelNaziv;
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
        private System.Windows.Forms.TextBox textBoxSifra;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelO2;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.Label labelAveragei;
        private System.Windows.Forms.Label labelValuei;
        private System.Windows.Forms.Label labelO2Avg1;
        private System.Windows.Forms.Label labelO2Avgi;
        private System.Windows.Forms.Label labelViali;
        private System.Windows.Forms.Label labelO2A;
        private System.Windows.Forms.Label labelO2i;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
    }
}
