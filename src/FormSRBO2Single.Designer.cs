namespace GASmixingDEVICE
{
    partial class FormSRBO2Single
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSRBO2Single));
            this.buttonInvisible = new System.Windows.Forms.Button();
            this.pictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelP = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.labelO2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelO2AVGi = new System.Windows.Forms.Label();
            this.labelO2avg = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonInvisible
            // 
            this.buttonInvisible.Location = new System.Drawing.Point(0, 0);
            this.buttonInvisible.Name = "buttonInvisible";
            this.buttonInvisible.Size = new System.Drawing.Size(0, 0);
            this.buttonInvisible.TabIndex = 0;
            this.buttonInvisible.Text = "button1";
            // 
            // pictureBoxSettings
            // 
            this.pictureBoxSettings.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSettings.Image")));
            this.pictureBoxSettings.Location = new System.Drawing.Point(3, 411);
            this.pictureBoxSettings.Name = "pictureBoxSettings";
            this.pictureBoxSettings.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxSettings.Visible = false;
            this.pictureBoxSettings.Click += new System.EventHandler(this.pictureBoxSettings_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(248, 399);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 79);
            this.label8.Text = "p:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(249, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 79);
            this.label7.Text = "T:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label6.Location = new System.Drawing.Point(4, 307);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(790, 4);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label5.Location = new System.Drawing.Point(4, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(790, 4);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(4, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(369, 92);
            this.label3.Text = "O2 :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(738, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(60, 60);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // labelP
            // 
            this.labelP.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.labelP.Location = new System.Drawing.Point(379, 399);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(415, 79);
            this.labelP.Text = "--- mBar";
            // 
            // labelT
            // 
            this.labelT.Font = new System.Drawing.Font("Tahoma", 46F, System.Drawing.FontStyle.Regular);
            this.labelT.Location = new System.Drawing.Point(379, 320);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(415, 79);
            this.labelT.Text = "--.- °C";
            // 
            // labelO2
            // 
            this.labelO2.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.labelO2.ForeColor = System.Drawing.Color.Blue;
            this.labelO2.Location = new System.Drawing.Point(379, 71);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new System.Drawing.Size(415, 92);
            this.labelO2.Text = "--.- %";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(475, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new System.Drawing.Point(4, 65);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(790, 4);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(4, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(381, 52);
            this.label9.Text = "Single SRB measurement";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(490, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.buttonStart.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonStart.Location = new System.Drawing.Point(4, 314);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(200, 52);
            this.buttonStart.TabIndex = 275;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelO2AVGi
            // 
            this.labelO2AVGi.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.labelO2AVGi.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2AVGi.Location = new System.Drawing.Point(4, 163);
            this.labelO2AVGi.Name = "labelO2AVGi";
            this.labelO2AVGi.Size = new System.Drawing.Size(369, 92);
            this.labelO2AVGi.Text = "O2[avg]:";
            this.labelO2AVGi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelO2avg
            // 
            this.labelO2avg.Font = new System.Drawing.Font("Tahoma", 55F, System.Drawing.FontStyle.Regular);
            this.labelO2avg.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelO2avg.Location = new System.Drawing.Point(379, 163);
            this.labelO2avg.Name = "labelO2avg";
            this.labelO2avg.Size = new System.Drawing.Size(415, 92);
            this.labelO2avg.Text = "--.- %";
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(4, 255);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(790, 44);
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormSRBO2Single
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelO2AVGi);
            this.Controls.Add(this.labelO2avg);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBoxSettings);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.labelP);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.labelO2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.buttonInvisible);
            this.Location = new System.Drawing.Point(0, -23);
            this.Name = "FormSRBO2Single";
            this.Text = "FormSRBO2Single";
            this.GotFocus += new System.EventHandler(this.FormSRBO2Single_GotFocus);
            this.Activated += new System.EventHandler(this.FormSRBO2Single_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSRBO2Single_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSRBO2Single_MouseMove);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonInvisible;
        private System.Windows.Forms.PictureBox pictureBoxSettings;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label labelP;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.Label labelO2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelO2AVGi;
        private System.Windows.Forms.Label labelO2avg;
        private System.Windows.Forms.Label labelStatus;
    }
}
