namespace GASmixingDEVICE
{
    partial class FormOtherSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOtherSettings));
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSifra = new System.Windows.Forms.Label();
            this.textBoxDevice = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSerialNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxOwner = new System.Windows.Forms.TextBox();
            this.textBoxApx1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxApx3 = new System.Windows.Forms.TextBox();
            this.textBoxApx2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxInventury = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label3.Location = new System.Drawing.Point(3, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new System.Drawing.Point(3, 56);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(669, 4);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(515, 52);
            this.label1.Text = "Other settings :";
            // 
            // labelSifra
            // 
            this.labelSifra.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.labelSifra.Location = new System.Drawing.Point(3, 73);
            this.labelSifra.Name = "labelSifra";
            this.labelSifra.Size = new System.Drawing.Size(226, 42);
            this.labelSifra.Text = "Instrument : ";
            this.labelSifra.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxDevice
            // 
            this.textBoxDevice.Enabled = false;
            this.textBoxDevice.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxDevice.Location = new System.Drawing.Point(235, 73);
            this.textBoxDevice.MaxLength = 12;
            this.textBoxDevice.Name = "textBoxDevice";
            this.textBoxDevice.Size = new System.Drawing.Size(175, 42);
            this.textBoxDevice.TabIndex = 150;
            this.textBoxDevice.Text = "HandO2";
            this.textBoxDevice.GotFocus += new System.EventHandler(this.textBoxDevice_GotFocus);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(416, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 42);
            this.label2.Text = "Model : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxModel
            // 
            this.textBoxModel.Enabled = false;
            this.textBoxModel.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxModel.Location = new System.Drawing.Point(586, 73);
            this.textBoxModel.MaxLength = 12;
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.Size = new System.Drawing.Size(86, 42);
            this.textBoxModel.TabIndex = 153;
            this.textBoxModel.Text = "401";
            this.textBoxModel.GotFocus += new System.EventHandler(this.textBoxModel_GotFocus);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(226, 42);
            this.label4.Text = "Serijska št. :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxSerialNo
            // 
            this.textBoxSerialNo.Enabled = false;
            this.textBoxSerialNo.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxSerialNo.Location = new System.Drawing.Point(235, 121);
            this.textBoxSerialNo.MaxLength = 12;
            this.textBoxSerialNo.Name = "textBoxSerialNo";
            this.textBoxSerialNo.Size = new System.Drawing.Size(175, 42);
            this.textBoxSerialNo.TabIndex = 156;
            this.textBoxSerialNo.Text = "20140909";
            this.textBoxSerialNo.GotFocus += new System.EventHandler(this.textBoxSerialNo_GotFocus);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label5.Location = new System.Drawing.Point(3, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(792, 4);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label6.Location = new System.Drawing.Point(3, 419);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(732, 4);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(194, 42);
            this.label7.Text = "Owner : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxOwner
            // 
            this.textBoxOwner.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxOwner.Location = new System.Drawing.Point(203, 173);
            this.textBoxOwner.MaxLength = 32767;
            this.textBoxOwner.Name = "textBoxOwner";
            this.textBoxOwner.Size = new System.Drawing.Size(592, 42);
            this.textBoxOwner.TabIndex = 163;
            this.textBoxOwner.Text = "Sample Owner Ltd - Demo instrument";
            this.textBoxOwner.GotFocus += new System.EventHandler(this.textBoxOwner_GotFocus);
            // 
            // textBoxApx1
            // 
            this.textBoxApx1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.textBoxApx1.Location = new System.Drawing.Point(3, 308);
            this.textBoxApx1.MaxLength = 32767;
            this.textBoxApx1.Name = "textBoxApx1";
            this.textBoxApx1.Size = new System.Drawing.Size(792, 32);
            this.textBoxApx1.TabIndex = 166;
            this.textBoxApx1.Text = "ANNEX TO TABLET PACK IN ALU - ALU BLISTERS FUMIGATED WITH NITROGEN";
            this.textBoxApx1.GotFocus += new System.EventHandler(this.textBoxApx1_GotFocus);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label9.Location = new System.Drawing.Point(3, 266);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(792, 4);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 273);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(280, 32);
            this.label10.Text = "Edit reports header :";
            // 
            // textBoxApx3
            // 
            this.textBoxApx3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.textBoxApx3.Location = new System.Drawing.Point(3, 384);
            this.textBoxApx3.MaxLength = 32767;
            this.textBoxApx3.Name = "textBoxApx3";
            this.textBoxApx3.Size = new System.Drawing.Size(792, 32);
            this.textBoxApx3.TabIndex = 175;
            this.textBoxApx3.GotFocus += new System.EventHandler(this.textBoxApx3_GotFocus);
            // 
            // textBoxApx2
            // 
            this.textBoxApx2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.textBoxApx2.Location = new System.Drawing.Point(3, 346);
            this.textBoxApx2.MaxLength = 32767;
            this.textBoxApx2.Name = "textBoxApx2";
            this.textBoxApx2.Size = new System.Drawing.Size(792, 32);
            this.textBoxApx2.TabIndex = 188;
            this.textBoxApx2.GotFocus += new System.EventHandler(this.textBoxApx2_GotFocus);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(280, 42);
            this.label8.Text = "Inventury No. :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxInventury
            // 
            this.textBoxInventury.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxInventury.Location = new System.Drawing.Point(289, 221);
            this.textBoxInventury.MaxLength = 12;
            this.textBoxInventury.Name = "textBoxInventury";
            this.textBoxInventury.Size = new System.Drawing.Size(506, 42);
            this.textBoxInventury.TabIndex = 190;
            this.textBoxInventury.Text = "0000";
            this.textBoxInventury.GotFocus += new System.EventHandler(this.textBoxInventury_GotFocus);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(50, 109, 3);
            this.label11.Location = new System.Drawing.Point(3, 427);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(732, 4);
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.radioButton1.Location = new System.Drawing.Point(289, 273);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(121, 29);
            this.radioButton1.TabIndex = 202;
            this.radioButton1.Text = "Blisters";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.radioButton2.Location = new System.Drawing.Point(416, 273);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(102, 29);
            this.radioButton2.TabIndex = 203;
            this.radioButton2.Text = "Vials";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.radioButton3.Location = new System.Drawing.Point(524, 273);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(105, 29);
            this.radioButton3.TabIndex = 204;
            this.radioButton3.Text = "Tubes";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.radioButton4.Location = new System.Drawing.Point(635, 273);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(160, 29);
            this.radioButton4.TabIndex = 205;
            this.radioButton4.Text = "Cartridges";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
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
            // pictureBoxSave
            // 
            this.pictureBoxSave.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSave.Image")));
            this.pictureBoxSave.Location = new System.Drawing.Point(738, 418);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSave.Click += new System.EventHandler(this.pictureBoxSave_Click);
            // 
            // FormOtherSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBoxSave);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxInventury);
            this.Controls.Add(this.textBoxApx2);
            this.Controls.Add(this.textBoxApx3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxApx1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxOwner);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxSerialNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxModel);
            this.Controls.Add(this.labelSifra);
            this.Controls.Add(this.textBoxDevice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOtherSettings";
            this.Text = "HandO2 - Other Settings";
            this.GotFocus += new System.EventHandler(this.FormOtherSettings_GotFocus);
            this.Activated += new System.EventHandler(this.FormOtherSettings_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormOtherSettings_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormOtherSettings_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSifra;
        private System.Windows.Forms.TextBox textBoxDevice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxModel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSerialNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxOwner;
        private System.Windows.Forms.TextBox textBoxApx1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxApx3;
        private System.Windows.Forms.TextBox textBoxApx2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxInventury;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.PictureBox pictureBoxSave;
    }
}
