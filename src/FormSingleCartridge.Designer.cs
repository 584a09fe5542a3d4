namespace GASmixingDEVICE
{
    partial class FormSingleCartridge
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSingleCartridge));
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
            this.textBoxKritVialSub2 = new System.Windows.Forms.TextBox();
            this.textBoxKritVialSub1 = new System.Windows.Forms.TextBox();
            this.labelKrit4 = new System.Windows.Forms.Label();
            this.labelKrit3 = new System.Windows.Forms.Label();
            this.labelUnits21 = new System.Windows.Forms.Label();
            this.labelUnits22 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.labelO2i = new System.Windows.Forms.Label();
            this.labelO2sub = new System.Windows.Forms.Label();
            this.labelViali = new System.Windows.Forms.Label();
            this.labelO2Avgi = new System.Windows.Forms.Label();
            this.labelO2Avg2 = new System.Windows.Forms.Label();
            this.labelValuei = new System.Windows.Forms.Label();
            this.labelAveragei = new System.Windows.Forms.Label();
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
            this.labelLine6.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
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
            this.labelLine5.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine5.Location = new System.Drawing.Point(3, 306);
            this.labelLine5.Name = "labelLine5";
            this.labelLine5.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine4
            // 
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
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
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine3.Location = new System.Drawing.Point(3, 154);
            this.labelLine3.Name = "labelLine3";
            this.labelLine3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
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
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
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
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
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
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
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
            this.labelSub.Location = new System.Drawing.Point(492, 161);
            this.labelSub.Name = "labelSub";
            this.labelSub.Size = new System.Drawing.Size(111, 26);
            this.labelSub.Text = "Substance";
            this.labelSub.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // labelKrit4
            // 
            this.labelKrit4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit4.Location = new System.Drawing.Point(3, 209);
            this.labelKrit4.Name = "labelKrit4";
            this.labelKrit4.Size = new System.Drawing.Size(330, 42);
            this.labelKrit4.Text = "Kriterij rumen :";
            this.labelKrit4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelKrit3
            // 
            this.labelKrit3.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelKrit3.Location = new System.Drawing.Point(3, 161);
            this.labelKrit3.Name = "labelKrit3";
            this.labelKrit3.Size = new System.Drawing.Size(330, 42);
            this.labelKrit3.Text = "Kriterij rdeč : ";
            this.labelKrit3.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // labelO2i
            // 
            this.labelO2i.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2i.ForeColor = System.Drawing.Color.Blue;
            this.labelO2i.Location = new System.Drawing.Point(316, 122);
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
            this.labelViali.Size = new System.Drawing.Size(343, 68);
            this.labelViali.Text = "Cartridge :";
            // 
            // labelO2Avgi
            // 
            this.labelO2Avgi.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Regular);
            this.labelO2Avgi.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2Avgi.Location = new System.Drawing.Point(559, 122);
            this.labelO2Avgi.Name = "labelO2Avgi";
            this.labelO2Avgi.Size = new System.Drawing.Size(238, 68);
            this.labelO2Avgi.Text = "O2[Car.]";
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
            // labelValuei
            // 
            this.labelValuei.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular);
            this.labelValuei.ForeColor = System.Drawing.Color.Blue;
            this.labelValuei.Location = new System.Drawing.Point(316, 192);
            this.labelValuei.Name = "labelValuei";
            this.labelValuei.Size = new System.Drawing.Size(245, 47);
            this.labelValuei.Text = " Current";
            // 
            // labelAveragei
            // 
            this.labelAveragei.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular);
            this.labelAveragei.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelAveragei.Location = new System.Drawing.Point(559, 192);
            this.labelAveragei.Name = "labelAveragei";
            this.labelAveragei.Size = new System.Drawing.Size(238, 47);
            this.labelAveragei.Text = " Povprečje";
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
            // FormSingleCartridge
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
            this.Controls.Add(this.labelUnits22);
            this.Controls.Add(this.labelUnits21);
            this.Controls.Add(this.labelSub);
            this.Controls.Add(this.textBoxKritVialSub2);
            this.Controls.Add(this.textBoxKritVialSub1);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonStart);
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
            this.Controls.Add(this.labelViali);
            this.Controls.Add(this.labelO2i);
            this.Controls.Add(this.labelValuei);
            this.Controls.Add(this.labelO2sub);
            this.Controls.Add(this.labelO2Avgi);
            this.Controls.Add(this.labelAveragei);
            this.Controls.Add(this.labelO2Avg2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelSub2);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSingleCartridge";
            this.Text = "HandO2 - Single Cartridge";
            this.GotFocus += new System.EventHandler(this.FormSingleCartridge_GotFocus);
            this.Activated += new System.EventHandler(this.FormSingleCartridge_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSingleCartridge_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSingleCartridge_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Label labelSavei;
        private System.Windows.Forms.Label labelLine6;
        private System.Windows.Forms.TextBox textBoxKontrolnaSt;
        private System.Windows.Forms.Label labelKontrolnaSt;
        private System.Windows.Forms.Label labelLine5;
        private System.Windows.Forms.Label labelLine4;
        private System.Windows.Forms.TextBox textBoxNaziv;
        private System.Windows.Forms.Label labelLine3;
        private System.Windows.Forms.Label labelLine2;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox textBoxSifra;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelNaziv;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSub;
        private System.Windows.Forms.TextBox textBoxKritVialSub2;
        private System.Windows.Forms.TextBox textBoxKritVialSub1;
        private System.Windows.Forms.Label labelKrit4;
        private System.Windows.Forms.Label labelKrit3;
        private System.Windows.Forms.Label labelUnits21;
        private System.Windows.Forms.Label labelUnits22;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelO2i;
        private System.Windows.Forms.Label labelO2sub;
        private System.Windows.Forms.Label labelViali;
        private System.Windows.Forms.Label labelO2Avgi;
        private System.Windows.Forms.Label labelO2Avg2;
        private System.Windows.Forms.Label labelValuei;
        private System.Windows.Forms.Label labelAveragei;
        private System.Windows.Forms.Label labelSub2;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.Label labelO2;
        private System.Windows.Forms.Label labelSalinity2;
        private System.Windows.Forms.TextBox textBoxSalinity;
        private System.Windows.Forms.Label labelSalinity;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
    }
}
