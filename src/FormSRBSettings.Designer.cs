namespace GASmixingDEVICE {
    using System;
    
    
    /// <summary>
    ///    Designer support class.
    /// </summary>
    public class FormSRBSettings : System.Windows.Forms.Form {
        private GASmixingDEVICE.MotherClass mc;
        private string recieved_data2;
        private bool focus = false;
        
        private System.Windows.Forms.TextBox textBoxSRBaverage;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        
        private System.Windows.Forms.PictureBox pictureBox5;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label labelLine1;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.TextBox textBoxX1;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.TextBox textBoxY1;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.TextBox textBoxT1;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.TextBox textBoxT2;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.PictureBox pictureBoxSave;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.Label label9;
        
        private System.ComponentModel.IContainer components = null;
        
        public FormSRBSettings(GASmixingDEVICE.MotherClass mcTemp) {
            this.InitializeComponent();
            this.mc = mcTemp;
            this.ActiveControl = this.pictureBoxSave;


        }
        
        private void FormSRBSettings_GotFocus(object sender, System.EventArgs e) {
            
            if (!this.focus) {
                mc.ContiniueWhereLeft = "srb_sett";
                this.focus = true;
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                try {
                    System.IO.StreamReader sr = new System.IO.StreamReader(@"\Flash Disk\AutoRun\SRBsetting.txt");
                    using (sr) {
                        this.textBoxSRBaverage.Text = sr.ReadLine();

                    }
                }
                catch (Exception ex) {

                }
                try {
                    System.IO.StreamReader sr = new System.IO.StreamReader(@"\Flash Disk\AutoRun\SRBsettingSingle.txt");
                    using (sr) {
                        this.textBoxX1.Text = sr.ReadLine();
                        this.textBoxY1.Text = sr.ReadLine();
                        this.textBoxT1.Text = sr.ReadLine();
                        this.textBoxT2.Text = sr.ReadLine();

                    }
                }
                catch (Exception ex) {
                    System.Windows.Forms.MessageBox.Show(ex.Message,"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error,System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                
                if (mc.Language == "SLO") {
                    label1.Text = "Nastavitve SRB meritev";
                    label2.Text = "SRB O2 povprečenj : ";
                    label4.Text = "Parametri posameznih meritev SRB";
                    label7.Text = "X1-št. preverjanj stabilnosti : ";
                    label11.Text = "Y1-dovoljen odklon (+/-) : ";
                    label12.Text = "T1 minimalni interval: ";
                    label13.Text = "T2 maximalni interval : ";
                }
                else if (mc.Language == "GER") {
                    label1.Text = "SRB-Messeinstellungen";
                    label2.Text = "SRB O2 Durchschnittswerte : ";
                    label4.Text = "Einzelne SRB-Messparameter";
                    label7.Text = "X1-Nr. Stabilitätsprüfungen : ";
                    label11.Text = "Y1-Zulässige Abweichung (+/-) : ";
                    label12.Text = "T1-minimales Intervall : ";
                    label13.Text = "T2-maximales Intervall : ";
                }
                else {
                    label1.Text = "SRB measurements settings";
                    label2.Text = "SRB O2 averages : ";
                    label4.Text = "Single SRB measurements parameters ";
                    label7.Text = "X1-No. stability checks : ";
                    label11.Text = "Y1-allowed deviation (+/-) : ";
                    label12.Text = "T1-minimal interval : ";
                    label13.Text = "T2 maximal interval : ";
                }
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(this.Incoming3);

            }
        }
        
        private void FormSRBSettings_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }
        
        private void FormSRBSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(this.Incoming3);
            if (mc.NavigationFromSRBO2) {
                mc.FormSRBsettings = null;
                mc.NavigationFromSRBO2 = false;
                mc.f19.Show();
            }
            else if (mc.NavigationFromSRBO2Single) {
                mc.FormSRBsettings = null;
                mc.NavigationFromSRBO2Single = false;
                mc.FormSRBsingle.Show();
            }
            else {
                mc.FormSRBsettings = null;
                mc.FormSystem.Show();
                
            }

        }
        
        private void pictureBox5_Click(object sender, System.EventArgs e) {
            mc.UserAction();

            this.Close();
        }

        private void Incoming3(object sender, GASmixingDEVICE.ReceivedEventArgs e) {
            try {
                // assign the raw data from the serial port 
                this.recieved_data2 = e.Data;
                
                // get the current thread and update the gui
                this.Invoke(new System.EventHandler(this.DoUpdate2));

            }
            catch (System.Exception ex) {
            }
        }

        private void DoUpdate2(object s, System.EventArgs e) {
            try {
                mc.sp3.DiscartIn3();
                mc.sp3.DiscartOut3();
                this.BatterySwitcher(mc.BateryGrader(Double.Parse(recieved_data2.Substring(8,4))));

            }
            catch (System.Exception ex) {
            }
        }


        public void BatterySwitcher(int Status)
        {
            switch (Status)
            {
                case 1:
                    pictureBoxBatery1.Visible=true;
                    pictureBoxBatery2.Visible=false;
                    pictureBoxBatery3.Visible=false;
                    pictureBoxBatery4.Visible=false;
                    pictureBoxCharging.Visible=false;
                    break;
                case 2:
                    pictureBoxBatery1.Visible=false;
                    pictureBoxBatery2.Visible=true;
                    pictureBoxBatery3.Visible=false;
                    pictureBoxBatery4.Visible=false;
                    pictureBoxCharging.Visible=false;
                    break;
                case 3:
                    pictureBoxBatery1.Visible=false;
                    pictureBoxBatery2.Visible=false;
                    pictureBoxBatery3.Visible=true;
                    pictureBoxBatery4.Visible=false;
                    pictureBoxCharging.Visible=false;

                    break;
                case 4:
                    pictureBoxBatery1.Visible=false;
                    pictureBoxBatery2.Visible=false;
                    pictureBoxBatery3.Visible=false;
                    pictureBoxBatery4.Visible=true;
                    pictureBoxCharging.Visible=false;
                    break;
                case 5:
                    pictureBoxBatery1.Visible=false;
                    pictureBoxBatery2.Visible=false;
                    pictureBoxBatery3.Visible=false;
                    pictureBoxBatery4.Visible=false;
                    pictureBoxCharging.Visible=true;

                    break;
            }
        }

        private void textBoxSRBaverage_GotFocus(object sender, System.EventArgs e) {
            mc.UserAction();
            IntKB iKB = new IntKB();
            iKB.MyParentForm = this;
            pictureBoxSave.Focus();
            if (iKB.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                if (!String.IsNullOrEmpty(iKB.UserName))
                    this.textBoxSRBaverage.Text = iKB.UserName;
                else
                    this.textBoxSRBaverage.Text = "10";
                iKB.Close();
            }
            else {
                iKB.Close();
            }
        }

        private void textBoxX1_GotFocus(object sender, System.EventArgs e) {
            mc.UserAction();
            IntKB iKB = new IntKB();
            iKB.MyParentForm = this;
            pictureBoxSave.Focus();
            if (iKB.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                if (!String.IsNullOrEmpty(iKB.UserName))
                    this.textBoxX1.Text = iKB.UserName;
                else
                    this.textBoxX1.Text = "5";
                iKB.Close();
            }
            else {
                iKB.Close();
            }
        }
        
        private void textBoxY2_GotFocus(object sender, System.EventArgs e) {
                mc.UserAction();
                NumericKB iKB = new NumericKB();
                iKB.MyParentForm = this;
                pictureBoxSave.Focus();
                if (iKB.ShowDialog() == System.Windows.Forms.DialogResult.OK) {

                    try {
                        double enteredVal = Double.Parse(iKB.UserName);

                        if (enteredVal < 100)
                            this.textBoxY1.Text = string.Format("{0:0.00}", enteredVal);
                        else
                            throw new System.ArgumentOutOfRangeException();

                    }
                    catch (System.Exception ex) {
                        this.textBoxY1.Text = "0.03";
                        System.Windows.Forms.MessageBox.Show(ex.Message, "Invalid input data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    iKB.Close(); 
                }
                else
                    iKB.Close(); 
        }

        private void textBoxT1_GotFocus(object sender, System.EventArgs e) {
            mc.UserAction();
            IntKB iKB = new IntKB();
            iKB.MyParentForm = this;
            pictureBoxSave.Focus();
            if (iKB.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                if (!String.IsNullOrEmpty(iKB.UserName))
                    this.textBoxT1.Text = iKB.UserName;
                else
                    this.textBoxT1.Text = "20";
                iKB.Close();
            }
            else {
                iKB.Close();
            }
        }

        private void textBoxT2_GotFocus(object sender, System.EventArgs e) {
            mc.UserAction();
            IntKB iKB = new IntKB();
            iKB.MyParentForm = this;
            pictureBoxSave.Focus();
            if (iKB.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                if (!String.IsNullOrEmpty(iKB.UserName))
                    this.textBoxT2.Text = iKB.UserName;
                else
                    this.textBoxT2.Text = "180";
                iKB.Close();
            }
            else {
                iKB.Close();
            }
        }

        private void pictureBoxSave_Click(object sender, System.EventArgs e) {
            mc.UserAction();
            try {
                using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(@"\Flash Disk\AutoRun\SRBsetting.txt"))
                {
                    outputFile.WriteLine(this.textBoxSRBaverage.Text);
                }
                using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(@"\Flash Disk\AutoRun\SRBsettingSingle.txt"))
                {
                    outputFile.WriteLine(this.textBoxX1.Text);
                    outputFile.WriteLine(this.textBoxY1.Text);
                    outputFile.WriteLine(this.textBoxT1.Text);
                    outputFile.WriteLine(this.textBoxT2.Text);
                }
                if (mc.Language == "SLO")
                    System.Windows.Forms.MessageBox.Show("Spremembe so bile uspešno shranjene", "Shranjeno", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER")
                    System.Windows.Forms.MessageBox.Show("Änderungen erfolgreich gespeichert", "Gerettet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else
                    System.Windows.Forms.MessageBox.Show("Changes saved successfully", "Saved", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);


            }
            catch (System.Exception ex) {
            }
        }
        
        /// <summary>
        ///    Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        ///    Required method for Designer support - do not modify
        ///    the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSRBSettings));
            this.textBoxSRBaverage = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxX1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxY1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxT1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxT2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxSRBaverage
            // 
            this.textBoxSRBaverage.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSRBaverage.Location = new System.Drawing.Point(564, 70);
            this.textBoxSRBaverage.MaxLength = 12;
            this.textBoxSRBaverage.Name = "textBoxSRBaverage";
            this.textBoxSRBaverage.Size = new System.Drawing.Size(79, 42);
            this.textBoxSRBaverage.TabIndex = 431;
            this.textBoxSRBaverage.GotFocus += new System.EventHandler(this.textBoxSRBaverage_GotFocus);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label10.Location = new System.Drawing.Point(3, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(792, 4);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(555, 42);
            this.label2.Text = "SRB O2 average : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxBatery4
            // 
            this.pictureBoxBatery4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery4.Image")));
            this.pictureBoxBatery4.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery4.Name = "pictureBoxBatery4";
            this.pictureBoxBatery4.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxBatery3
            // 
            this.pictureBoxBatery3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery3.Image")));
            this.pictureBoxBatery3.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery3.Name = "pictureBoxBatery3";
            this.pictureBoxBatery3.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxBatery2
            // 
            this.pictureBoxBatery2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery2.Image")));
            this.pictureBoxBatery2.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery2.Name = "pictureBoxBatery2";
            this.pictureBoxBatery2.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxBatery1
            // 
            this.pictureBoxBatery1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatery1.Image")));
            this.pictureBoxBatery1.Location = new System.Drawing.Point(678, 0);
            this.pictureBoxBatery1.Name = "pictureBoxBatery1";
            this.pictureBoxBatery1.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBatery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBoxCharging
            // 
            this.pictureBoxCharging.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCharging.Image")));
            this.pictureBoxCharging.Location = new System.Drawing.Point(675, 0);
            this.pictureBoxCharging.Name = "pictureBoxCharging";
            this.pictureBoxCharging.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxCharging.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(738, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(60, 60);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(794, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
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
            this.label1.Text = "SRB settings";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(792, 42);
            this.label4.Text = "Single SRB measurements parameters";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label5.Location = new System.Drawing.Point(3, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(792, 4);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label6.Location = new System.Drawing.Point(3, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(792, 2);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxX1.Location = new System.Drawing.Point(564, 175);
            this.textBoxX1.MaxLength = 12;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(79, 42);
            this.textBoxX1.TabIndex = 452;
            this.textBoxX1.GotFocus += new System.EventHandler(this.textBoxX1_GotFocus);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(555, 42);
            this.label7.Text = "x1 averaging : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxY1
            // 
            this.textBoxY1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxY1.Location = new System.Drawing.Point(564, 223);
            this.textBoxY1.MaxLength = 12;
            this.textBoxY1.Name = "textBoxY1";
            this.textBoxY1.Size = new System.Drawing.Size(79, 42);
            this.textBoxY1.TabIndex = 455;
            this.textBoxY1.GotFocus += new System.EventHandler(this.textBoxY2_GotFocus);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(3, 223);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(555, 42);
            this.label11.Text = "y1 deviation (+/-) : ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxT1
            // 
            this.textBoxT1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxT1.Location = new System.Drawing.Point(564, 271);
            this.textBoxT1.MaxLength = 12;
            this.textBoxT1.Name = "textBoxT1";
            this.textBoxT1.Size = new System.Drawing.Size(79, 42);
            this.textBoxT1.TabIndex = 458;
            this.textBoxT1.GotFocus += new System.EventHandler(this.textBoxT1_GotFocus);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(3, 271);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(555, 42);
            this.label12.Text = "T1 minimal interval : ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxT2
            // 
            this.textBoxT2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxT2.Location = new System.Drawing.Point(564, 319);
            this.textBoxT2.MaxLength = 12;
            this.textBoxT2.Name = "textBoxT2";
            this.textBoxT2.Size = new System.Drawing.Size(79, 42);
            this.textBoxT2.TabIndex = 461;
            this.textBoxT2.GotFocus += new System.EventHandler(this.textBoxT2_GotFocus);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(3, 319);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(555, 42);
            this.label13.Text = "T2 maximal interval : ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(649, 271);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 42);
            this.label14.Text = "s";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(649, 319);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 42);
            this.label15.Text = "s";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label16.Location = new System.Drawing.Point(3, 364);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(640, 2);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(649, 223);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 42);
            this.label17.Text = "%";
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSave.Image")));
            this.pictureBoxSave.Location = new System.Drawing.Point(738, 418);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSave.Click += new System.EventHandler(this.pictureBoxSave_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label8.Location = new System.Drawing.Point(3, 421);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(734, 4);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.label9.Location = new System.Drawing.Point(3, 414);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(794, 4);
            // 
            // FormSRBSettings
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
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBoxT2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxT1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxY1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxSRBaverage);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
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
            this.Name = "FormSRBSettings";
            this.Text = "FormSRBSettings";
            this.GotFocus += new System.EventHandler(this.FormSRBSettings_GotFocus);
            this.Activated += new System.EventHandler(this.FormSRBSettings_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSRBSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSRBSettings_MouseMove);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
