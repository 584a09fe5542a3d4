/*
 * Lets an operator enter manual sensor calibration values and send them to the device over serial
 * port 2. Before opening, the settings saved by WriteConfig are loaded by ReadConfig on first
 * focus. buttonCalibrate_Click sends each value as a command twice, pausing through Set_proggress,
 * then sets Repo_request so the next timer1 tick sends "repo". Reply lines come in through
 * Serial2.DataReceived2, pass to DoUpdate2 on the UI thread, and gather in StringReport. A line
 * containing "\r!repo" makes SaveLastCalibartion write the report to flash, copy it to the storage
 * card with a timestamped name, unlock measurements and close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;

namespace GASmixingDEVICE
{
    public class FormManualCAL : Form
    {
        /// <summary>
        /// Ticks every 1000 ms, as set in InitializeComponent, once FormManualCAL_GotFocus enables
        /// it; each tick does nothing unless Repo_request is set.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonHumid;
        private System.Windows.Forms.RadioButton radioButtonDry;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPreassure;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox0Phase;
        private System.Windows.Forms.TextBox textBox0Temp;
        private System.Windows.Forms.TextBox textBox2Phase;
        private System.Windows.Forms.TextBox textBox2Temp;
        private System.Windows.Forms.Button buttonCalibrate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxManualT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBoxBatery4;
        private System.Windows.Forms.PictureBox pictureBoxBatery3;
        private System.Windows.Forms.PictureBox pictureBoxBatery2;
        private System.Windows.Forms.PictureBox pictureBoxBatery1;
        private System.Windows.Forms.PictureBox pictureBoxCharging;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ProgressBar progressBar1;

        private System.ComponentModel.IContainer components = null;

        // Definicija strig za sprejem serijskih sporočil
        private String recieved_data2;
        /// <summary>
        /// Last line received on port 3, passed from Incoming3 to DoUpdate3 through this field,
        /// because the EventHandler given to Invoke cannot carry the data itself.
        /// </summary>
        private String recieved_data3;

        //Spremenljivke za branje nastavitev iz konfiguracijske tabele
        private bool focus = false;
        /// <summary>
        /// Set only at the end of buttonCalibrate_Click and cleared by the first timer1 tick after
        /// it, so "repo" is sent once per calibration run.
        /// </summary>
        private bool Repo_request = false;
        /// <summary>
        /// Written by DoUpdate3 as the port 3 pressure value rounded to a whole number.
        /// </summary>
        private double pressure = 0;

        /// <summary>
        /// Reply lines in arrival order, filled from index 0 by DoUpdate2 with RepoCount as the
        /// next free slot; SaveLastCalibartion writes entries until it reaches the first null slot.
        /// </summary>
        private string[] StringReport = new string[50];
        private int RepoCount =0;
        /// <summary>
        /// Set to the localized title in FormManualCAL_GotFocus and written as the closing line of
        /// the report.
        /// </summary>
        private string FinalMeassage = "";

        /// <summary>
        /// Assigned once in the constructor; every handler below reads settings from it and sends
        /// serial commands through its sp2 member.
        /// </summary>
        MotherClass mc;

        public FormManualCAL(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            // Starting with focus on the button matters, because every entry text box opens a
            // keypad dialog from its GotFocus handler.
            ActiveControl = this.buttonCalibrate;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //****************************************************************************************
        //* Windows Form Designer generated code
        //****************************************************************************************
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManualCAL));
            this. timer1 = new System.Windows.Forms.Timer();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonHumid = new System.Windows.Forms.RadioButton();
            this.radioButtonDry = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPreassure = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox0Phase = new System.Windows.Forms.TextBox();
            this.textBox0Temp = new System.Windows.Forms.TextBox();
            this.textBox2Phase = new System.Windows.Forms.TextBox();
            this.textBox2Temp = new System.Windows.Forms.TextBox();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxManualT = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label3.Location = new System.Drawing.Point(3, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 4);
            
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.labelLine1.Location = new System.Drawing.Point(3, 56);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new System.Drawing.Size(668, 4);
            
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(669, 52);
            this.label1.Text = "Manual calibration :";
            // 
            // radioButtonHumid
            // 
            this.radioButtonHumid.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.radioButtonHumid.Location = new System.Drawing.Point(287, 81);
            this.radioButtonHumid.Name = "radioButtonHumid";
            this.radioButtonHumid.Size = new System.Drawing.Size(145, 42);
            this.radioButtonHumid.TabIndex = 9;
            this.radioButtonHumid.Tag = "1";
            this.radioButtonHumid.Text = "Humid";
            // 
            // radioButtonDry
            // 
            this.radioButtonDry.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.radioButtonDry.Location = new System.Drawing.Point(438, 80);
            this.radioButtonDry.Name = "radioButtonDry";
            this.radioButtonDry.Size = new System.Drawing.Size(100, 42);
            this.radioButtonDry.TabIndex = 10;
            this.radioButtonDry.Tag = "1";
            this.radioButtonDry.Text = "Dry";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(174, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 35);
            this.label4.Text = "Type : ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(278, 35);
            this.label2.Text = "Atmospheric pressure : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxPreassure
            // 
            this.textBoxPreassure.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxPreassure.Location = new System.Drawing.Point(287, 129);
            this.textBoxPreassure.MaxLength = 5;
            this.textBoxPreassure.Name = "textBoxPreassure";
            this.textBoxPreassure.Size = new System.Drawing.Size(100, 42);
            this.textBoxPreassure.TabIndex = 18;
            this.textBoxPreassure.GotFocus += new System.EventHandler(this.textBoxPreassure_GotFocus);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(393, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 35);
            this.label5.Text = "hPa";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label6.Location = new System.Drawing.Point(3, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(554, 4);
            
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(278, 35);
            this.label7.Text = "Cal 0 :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(253, 187);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 35);
            this.label8.Text = "Phase signal";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(408, 187);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 35);
            this.label9.Text = "Temperature";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(3, 277);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(278, 35);
            this.label10.Text = "Cal 2nd :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label11.Location = new System.Drawing.Point(3, 315);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(792, 4);
            
            this.label11.Text = "c";
            // 
            // textBox0Phase
            // 
            this.textBox0Phase.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox0Phase.Location = new System.Drawing.Point(287, 222);
            this.textBox0Phase.MaxLength = 5;
            this.textBox0Phase.Name = "textBox0Phase";
            this.textBox0Phase.Size = new System.Drawing.Size(100, 42);
            this.textBox0Phase.TabIndex = 33;
            this.textBox0Phase.GotFocus += new System.EventHandler(this.textBox0Phase_GotFocus);
            // 
            // textBox0Temp
            // 
            this.textBox0Temp.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox0Temp.Location = new System.Drawing.Point(438, 222);
            this.textBox0Temp.MaxLength = 5;
            this.textBox0Temp.Name = "textBox0Temp";
            this.textBox0Temp.Size = new System.Drawing.Size(100, 42);
            this.textBox0Temp.TabIndex = 34;
            this.textBox0Temp.GotFocus += new System.EventHandler(this.textBox0Temp_GotFocus);
            // 
            // textBox2Phase
            // 
            this.textBox2Phase.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox2Phase.Location = new System.Drawing.Point(287, 270);
            this.textBox2Phase.MaxLength = 5;
            this.textBox2Phase.Name = "textBox2Phase";
            this.textBox2Phase.Size = new System.Drawing.Size(100, 42);
            this.textBox2Phase.TabIndex = 35;
            this.textBox2Phase.GotFocus += new System.EventHandler(this.textBox2Phase_GotFocus);
            // 
            // textBox2Temp
            // 
            this.textBox2Temp.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBox2Temp.Location = new System.Drawing.Point(438, 270);
            this.textBox2Temp.MaxLength = 5;
            this.textBox2Temp.Name = "textBox2Temp";
            this.textBox2Temp.Size = new System.Drawing.Size(100, 42);
            this.textBox2Temp.TabIndex = 36;
            this.textBox2Temp.GotFocus += new System.EventHandler(this.textBox2Temp_GotFocus);
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonCalibrate.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCalibrate.Location = new System.Drawing.Point(563, 425);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(232, 50);
            this.buttonCalibrate.TabIndex = 65;
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(33, 329);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(227, 35);
            this.label12.Text = "T. compensation :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxManualT
            // 
            this.textBoxManualT.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.textBoxManualT.Location = new System.Drawing.Point(589, 322);
            this.textBoxManualT.MaxLength = 5;
            this.textBoxManualT.Name = "textBoxManualT";
            this.textBoxManualT.Size = new System.Drawing.Size(100, 42);
            this.textBoxManualT.TabIndex = 88;
            this.textBoxManualT.Text = "21.00";
            this.textBoxManualT.GotFocus += new System.EventHandler(this.textBoxManualT_GotFocus);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(695, 329);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 35);
            this.label13.Text = "°C";
            
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.checkBox1.Location = new System.Drawing.Point(287, 322);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(145, 42);
            this.checkBox1.TabIndex = 91;
            this.checkBox1.Text = "Auto";
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.checkBox2.Location = new System.Drawing.Point(438, 322);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(145, 42);
            this.checkBox2.TabIndex = 92;
            this.checkBox2.Text = "Manual";
            this.checkBox2.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label14.Location = new System.Drawing.Point(3, 405);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(554, 4);
            
            this.label14.Text = "c";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.button1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(563, 369);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(232, 50);
            this.button1.TabIndex = 96;
            this.button1.Text = "Set T comp.";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.label15.Location = new System.Drawing.Point(3, 398);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(554, 4);
            
            this.label15.Text = "c";
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrint.Image")));
            this.pictureBoxPrint.Location = new System.Drawing.Point(695, 69);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPrint.Click += new System.EventHandler(this.pictureBox1_Click);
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
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.OrangeRed;
            this.label16.Location = new System.Drawing.Point(3, 409);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(554, 69);
            this.label16.Text = "Insert values from current O2 sensor Final Inspection Protocol";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 412);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(554, 63);
            // 
            // FormManualCAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBoxPrint);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxManualT);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.buttonCalibrate);
            this.Controls.Add(this.textBox2Temp);
            this.Controls.Add(this.textBox2Phase);
            this.Controls.Add(this.textBox0Temp);
            this.Controls.Add(this.textBox0Phase);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxPreassure);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButtonDry);
            this.Controls.Add(this.radioButtonHumid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.DarkOrange;
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormManualCAL";
            this.Text = "HandO2  - Manual calibration";
            this.GotFocus += new System.EventHandler(this.FormManualCAL_GotFocus);
            this.Activated += new System.EventHandler(this.FormManualCAL_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormManualCAL_Closing);
            this.ResumeLayout(false);

        }
        #endregion

        
        //****************************************************************************************
        //* FormClosing
        //****************************************************************************************
        private void FormManualCAL_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The timer is stopped first so that a pending Repo_request cannot send "repo" while
            // the form is closing.
            this.timer1.Enabled = false;
            // Removing a newly built delegate works because delegates compare equal on target and
            // method. It must match the single subscription added in FormManualCAL_GotFocus, or
            // the static event would keep calling into this closed form.
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);
            // Unread input and unsent output on port 2 are discarded so that the next screen does
            // not receive leftovers from this calibration.
            mc.sp2.DiscartIn2();
            mc.sp2.DiscartOut2();
            // Runs on every close, including the one that SaveLastCalibartion triggers after a
            // finished calibration.
            mc.f3 = null;
            mc.f4.Show();
        }

        //****************************************************************************************
        //* FormGotFocus (Initialization of variables)
        //****************************************************************************************

        private void FormManualCAL_GotFocus(object sender, System.EventArgs e)
        {
            // Both GotFocus and Activated are routed here, and the focus flag makes the body run
            // once per form instance. Without it, each reactivation, such as the return from a
            // keypad dialog, would add another DataReceived2 subscription and every reply line
            // would be stored several times.
            if (!focus)
            {
                //------ Read configuration profile -----
                mc.ContiniueWhereLeft = "manual_cal";

                // All battery icons share one location; they start hidden until BatterySwitcher
                // picks one.
                this.pictureBoxCharging.Visible = false;
                this.pictureBoxBatery1.Visible = false;
                this.pictureBoxBatery2.Visible = false;
                this.pictureBoxBatery3.Visible = false;
                this.pictureBoxBatery4.Visible = false;

                // The progress bar sits over label16 and is only shown while buttonCalibrate_Click
                // and the report handling run.
                this.progressBar1.Visible = false;

                this.buttonCalibrate.Focus();

                // ReadConfig already falls back to defaults on its own errors; this outer catch
                // only stops any remaining exception from breaking the rest of the initialization.
                try { ReadConfig(); }
                catch (Exception) { }

                //------ Enable all timers --------------
                timer1.Enabled = true;
                // The subscription is made only after the configuration has loaded, and it stays
                // until FormManualCAL_Closing removes it.
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);
                focus = true;

                //---- Set Language ---------------------

                if (mc.Language == "SLO") this.label1.Text = "Ročno umerjanje";
                else if (mc.Language == "GER") this.label1.Text = "Manuelle Einstellung";
                else this.label1.Text = "Manual adjustment";

                // The report therefore ends with the title in the same language as the screen.
                this.FinalMeassage = this.label1.Text;

                // Bytes left from earlier screens are cleared before any calibration reply is
                // expected.
                mc.sp2.DiscartIn2();
                mc.sp2.DiscartOut2();

                // Printing depends on the user's rights; with Hide_Unavailable_Items the icon is
                // hidden entirely instead of shown disabled.
                this.pictureBoxPrint.Enabled = mc.RightsPrint;
                this.pictureBoxPrint.Visible = !mc.Hide_Unavailable_Items;
                
            }
        }

        //****************************************************************************************
        //* Event Received from serial port 2 
        //****************************************************************************************

        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            // Runs on the serial event's thread, so the line is parked in recieved_data2 and the
            // form's controls are only touched inside DoUpdate2. Invoke is synchronous, so the
            // field is not replaced before DoUpdate2 has read it; any failure here, including in
            // Invoke, is swallowed.
            try
            {
                recieved_data2 = e.Data;
           
                this.Invoke(new System.EventHandler(DoUpdate2));
            }
            catch (System.Exception)
            {
            }
        }


        private void DoUpdate2(object s, System.EventArgs e)
        {
            try
            {
                // Lines containing ';' are neither stored nor checked for the report end marker.
                if (recieved_data2.Contains(';'))
                {
                    
                }
                else
                {
                    // Lines marked with '!' or '?' are stored only if they also contain ':'. For
                    // example, "?x:1" is kept and "!ok" is dropped.
                    if (recieved_data2.Contains('!') || recieved_data2.Contains('?'))
                    {
                        if (recieved_data2.Contains(':'))
                        {
                            StringReport[RepoCount] = recieved_data2;
                            RepoCount++;
                            Set_proggress(true);
                        }
                    }
                    else
                    {
                        // Any other line is stored unless it is a bare carriage return, and each
                        // stored line moves the progress bar on without a pause.
                        if (recieved_data2 != "\r")
                        {
                            StringReport[RepoCount] = recieved_data2;
                            RepoCount++;
                            Set_proggress(true);
                        }
                    }

                    // The end marker is checked after storing, so the report is saved from
                    // everything collected so far. The marker itself is stored only if it also
                    // holds a ':'.
                    if (recieved_data2.Contains("\r!repo")) { SaveLastCalibartion(); Set_proggress(true); }

                }
                
            }
            catch (Exception)
            {
            }

        }

        //****************************************************************************************
        //* Event Received from serial port 3 
        //****************************************************************************************

        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            // Same hand-off pattern as Incoming2, for port 3 data.
            try
            {
                recieved_data3 = e.Data;
                this.Invoke(new System.EventHandler(DoUpdate3));
            }
            catch (System.Exception)
            {
            }
        }


        private void DoUpdate3(object s, System.EventArgs e)
        {
            try
            {
                // Fixed positions are used: four characters from index 3 give the pressure and
                // four from index 8 give the battery value. For example, in a line "P: 1013;3.95",
                // index 3 starts "1013" and index 8 starts "3.95"; a shorter or non-numeric line
                // throws and is ignored.
                double Preassure = double.Parse(recieved_data3.Substring(3, 4));
                // Convert.ToInt32 rounds to the nearest whole number, with halves going to even,
                // so 1013.6 becomes 1014.
                this.pressure = System.Convert.ToInt32(Preassure);

                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data3.Substring(8, 4))));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Shows exactly one of the five stacked icons for status 1 to 5, with 5 showing the
        /// charging icon. Any other value leaves the current icons as they are.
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

        //****************************************************************************************
        //* Timer1 (Request calibration report)
        //****************************************************************************************

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (Repo_request)
            {
                // Because buttonCalibrate_Click blocks the UI thread, this tick can only run after
                // all the calibration commands have been sent.
                mc.sp2.SerialCmdSend2("repo");
                Repo_request = false;
            }

        }

        /// <summary>
        /// Pressure is entered on the IntKB keypad, unlike the other fields, which use NumericKB.
        /// </summary>
        private void textBoxPreassure_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();

            IntKB KeyPad = new IntKB();
            KeyPad.MyParentForm = this;
            // Focus is moved away before the dialog opens, so that when the dialog closes focus
            // does not return to this text box and open the keypad again.
            this.buttonCalibrate.Focus();
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double Temp;
                    Temp = double.Parse(KeyPad.UserName);
                    // The value is padded to four whole digits and rounded, so 980 shows as "0980"
                    // and 1013.6 as "1014". buttonCalibrate_Click sends this text as it stands,
                    // for example "calp0980".
                    this.textBoxPreassure.Text = string.Format("{0:0000}", Temp);

                }
                catch (Exception ex)
                {
                    // Parse errors land here and the text box keeps its old value.
                    if (mc.Language == "SLO")
                        MessageBox.Show("Vstavljena številka ni veljavna!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Eingefügte Nummer ist ungültig!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Inserted number is not valid!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }
            }
            KeyPad.Close();
        }

        private void textBox0Phase_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();

            NumericKB KeyPad = new NumericKB();
            KeyPad.MyParentForm = this;
            this.buttonCalibrate.Focus();
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double Temp;
                    Temp = double.Parse(KeyPad.UserName);
                    // Only 58 to 61 inclusive is accepted, written with two decimals: 59.5 becomes
                    // "59.50", which buttonCalibrate_Click sends as "clzp5950". A value outside
                    // the range throws into the shared error message below.
                    if (Temp >= 58 && Temp <= 61)
                        this.textBox0Phase.Text = string.Format("{0:00.00}", Temp);
                    else
                        throw new ArgumentOutOfRangeException("", "Phase must be between 58.00 - 61.00 °");
                }
                catch (Exception ex)
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Vstavljena številka ni veljavna!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Eingefügte Nummer ist ungültig!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Inserted number is not valid!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            KeyPad.Close();
        }

        private void textBox0Temp_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();

            NumericKB KeyPad = new NumericKB();
            KeyPad.MyParentForm = this;
            this.buttonCalibrate.Focus();
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double Temp;
                    Temp = double.Parse(KeyPad.UserName);
                    // Same 18 to 22 check and "00.00" format as the other temperature fields; 20
                    // becomes "20.00" and is sent as "clzt2000".
                    if (Temp >= 18 && Temp <= 22)
                        this.textBox0Temp.Text = string.Format("{0:00.00}", Temp);
                    else
                        throw new ArgumentOutOfRangeException("", "T must be between 18.00 - 22.00 °C");
                }
                catch (Exception ex)
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Vstavljena številka ni veljavna!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Eingefügte Nummer ist ungültig!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Inserted number is not valid!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            KeyPad.Close();
        }

        private void textBox2Phase_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();

            NumericKB KeyPad = new NumericKB();
            KeyPad.MyParentForm = this;
            this.buttonCalibrate.Focus();
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double Temp;
                    Temp = double.Parse(KeyPad.UserName);
                    // The second-point phase accepts 27 to 30 inclusive; 28.4 becomes "28.40" and
                    // is sent as "clhp2840".
                    if (Temp >= 27.00 && Temp <= 30)
                        this.textBox2Phase.Text = string.Format("{0:00.00}", Temp);
                    else
                        throw new ArgumentOutOfRangeException("", "Phase must be between 27.00 - 30.00 °");
                }
                catch (Exception ex)
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Vstavljena številka ni veljavna!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Eingefügte Nummer ist ungültig!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Inserted number is not valid!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            KeyPad.Close();
        }

        private void textBox2Temp_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();

            NumericKB KeyPad = new NumericKB();
            KeyPad.MyParentForm = this;
            this.buttonCalibrate.Focus();
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double Temp;
                    Temp = double.Parse(KeyPad.UserName);
                    // 18 to 22 inclusive; the accepted value is sent as "clht" followed by its
                    // four digits.
                    if (Temp >= 18 && Temp <= 22)
                        this.textBox2Temp.Text = string.Format("{0:00.00}", Temp);
                    else
                        throw new ArgumentOutOfRangeException("", "T must be between 18.00 - 22.00 °C");
                }
                catch (Exception ex)
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Vstavljena številka ni veljavna!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Eingefügte Nummer ist ungültig!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Inserted number is not valid!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            KeyPad.Close();
        }

        private void textBoxManualT_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();

            NumericKB KeyPad = new NumericKB();
            KeyPad.MyParentForm = this;
            this.buttonCalibrate.Focus();
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double Temp;
                    Temp = double.Parse(KeyPad.UserName);
                    // The manual compensation value accepts 18 to 22 and is sent as "tmpc" plus
                    // its digits, so 21 becomes "tmpc2100".
                    if (Temp >= 18 && Temp <= 22)
                        this.textBoxManualT.Text = string.Format("{0:00.00}", Temp);
                    else
                        throw new ArgumentOutOfRangeException("", "T must be between 18.00 - 22.00 °C");
                }
                catch (Exception ex)
                {
                    if (mc.Language == "SLO")
                        MessageBox.Show("Vstavljena številka ni veljavna!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER")
                        MessageBox.Show("Eingefügte Nummer ist ungültig!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Inserted number is not valid!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            KeyPad.Close();
        }

        private void pictureBox4_Click(object sender, System.EventArgs e)
        {
            mc.UserAction();
            // Closing runs FormManualCAL_Closing, which stops the timer and removes the serial
            // subscription.
            this.Close();
        }

        private void SaveLastCalibartion()
        {
            try
            {
                // The flash copy is rebuilt for every calibration; it is also the file that
                // pictureBox1_Click prints.
                if (File.Exists("\\Flash Disk\\AutoRun\\CalibrationReport.txt")) File.Delete("\\Flash Disk\\AutoRun\\CalibrationReport.txt");

                //-------------------------
                // Generate Calibration report
                //-------------------------
                using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\CalibrationReport.txt"))
                {
                    //--------------------
                    if (mc.Language == "SLO")
                        sw.WriteLine(mc.Device + " avtomatsko generirano poročilo umerjanja");
                    else if (mc.Language == "GER")
                        sw.WriteLine(mc.Device + " automatisch generierter Anpassungsbericht");
                    else
                        sw.WriteLine(mc.Device + " automatically generated adjusting report");
                    // The header holds the device line, the identity line and the owner line, each
                    // followed by a blank line, and comes before the collected reply lines.
                    sw.WriteLine("");

                    //-------------------
                    if (mc.Language == "SLO")
                        sw.WriteLine("Instrument : " + mc.Device + "       Model : " + mc.Model + "     Serijska št. : " + mc.SerialNo);
                    else if (mc.Language == "GER")
                        sw.WriteLine(" Gerät : " + mc.Device + "      Modell : " + mc.Model + "       Serien-Nr. : " + mc.SerialNo);
                    else
                        sw.WriteLine("Instrument : " + mc.Device + "       Model : " + mc.Model + "       Serial No. : " + mc.SerialNo);
                    sw.WriteLine("");

                    //-------------------
                    sw.WriteLine(mc.Owner);
                    sw.WriteLine("");

                    // The loop relies on DoUpdate2 filling slots without gaps from index 0, so it
                    // stops after the last stored line.
                    for (int i = 0; StringReport[i] != null; i++)
                    {
                        sw.WriteLine(StringReport[i]);
                        // repo=true moves the progress bar without the 200 ms pause.
                        Set_proggress(true);
                    }

                    sw.WriteLine(Environment.NewLine + this.FinalMeassage);

                    //--------------------
                    if (mc.Language == "SLO")
                    {
                        sw.WriteLine(Environment.NewLine + "Izvajalec umerjanja: " + mc.UserName + "_________________________");
                        sw.WriteLine("Datum umerjanja: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else if (mc.Language == "GER")
                    {
                        sw.WriteLine(Environment.NewLine + "Anpassungsunternehmen: " + mc.UserName + "_________________________");
                        sw.WriteLine("Anpassungsdatum: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        sw.WriteLine(Environment.NewLine + "Adjustment contractor: " + mc.UserName + "_________________________");
                        // Only the USA setting puts the month first; every other language writes
                        // day first.
                        if (mc.Language == "USA")
                            sw.WriteLine("Adjustment date: " + DateTime.Now.ToString("MM/dd/yyyy HH:mm"));
                        else
                            sw.WriteLine("Adjustment date: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    }

                }

                //-------------------------
                // Write report to removable device
                //-------------------------
                if (!Directory.Exists("\\Storage Card\\ECHO\\CalibrationReports"))
                    Directory.CreateDirectory("\\Storage Card\\ECHO\\CalibrationReports");

                // The copy's name carries the time to the minute, in the same day and month order
                // as the report date.
                string Timestamp = string.Empty;
                if (mc.Language == "USA")
                    Timestamp = DateTime.Now.ToString("MM_dd_yyyy_HH_mm");
                else
                    Timestamp = DateTime.Now.ToString("dd_MM_yyyy_HH_mm");

                string Reportname = "CalRepo_" + Timestamp + ".txt";

                // The StreamWriter owns this stream and closes it at the end of the using block.
                FileStream fs = new FileStream("\\Storage Card\\ECHO\\CalibrationReports\\" + Reportname, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                using (StreamWriter rtdWriter = new StreamWriter(fs))
                {
                    // The storage-card copy is made line by line from the flash report just
                    // written, so both copies hold the same text.
                    using (StreamReader srTemp = new StreamReader("\\Flash Disk\\AutoRun\\CalibrationReport.txt"))
                    {
                        while (!srTemp.EndOfStream)
                        {
                            rtdWriter.WriteLine(srTemp.ReadLine());
                            Set_proggress(true);
                        }
                    }
                }


                //-------------------------
                // Update calibration information
                //-------------------------
                using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\LastAutoCal.txt"))
                {
                    // Three lines are written: a fixed value, the current time with seconds, and
                    // mc.Decimal_places.
                    sw.WriteLine("21.0");
                    sw.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    sw.WriteLine(mc.Decimal_places);
                }


                //-------------------------
                // Unlock instrument
                //-------------------------
                if (File.Exists("\\Flash Disk\\AutoRun\\DisableMeasurements.txt")) File.Delete("\\Flash Disk\\AutoRun\\DisableMeasurements.txt");
                // Only the buttons and the print icon are re-enabled, not the entry fields, since
                // the form closes right after the message.
                buttonCalibrate.Enabled = true;
                button1.Enabled = true;
                pictureBoxPrint.Enabled = true;
                progressBar1.Visible = false;

                if (mc.Language == "SLO") MessageBox.Show("Ročno umerjanje končano!", "Končano", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Manuelle Einstellung abgeschlossen!", "Abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Manual adjustment compleated!", "Compleated", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                // Closing here runs FormManualCAL_Closing.
                this.Close();

            }
            catch (Exception ex)
            {
                // A failure in any step above shows its message, and the steps after it do not
                // run.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


        }

        /// <summary>
        /// Handles the print icon: it points mc.Printfilename at the flash report and shows mc.f11,
        /// creating it only if there is none yet.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            DialogResult ResultM;
            if (mc.Language == "SLO")
                ResultM = MessageBox.Show("Želite natisniti poročilo umerjanja?", "Tiskanje poročila", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            else if (mc.Language == "GER")
                ResultM = MessageBox.Show("Möchten Sie den Anpassungsbericht drucken?", "Druckbericht?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            else
                ResultM = MessageBox.Show("Do you want to print adjustment report?", "Print report?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (ResultM == DialogResult.Yes)
            {
                mc.Printfilename = "\\Flash Disk\\AutoRun\\CalibrationReport.txt";

                if (mc.f11 == null)
                {
                    mc.f11 = new FormPrint(mc);
                }

                mc.f11.Show();

            }

        }

        /// <summary>
        /// Runs entirely on the UI thread: 25 calls to Set_proggress(false) pause 200 ms each,
        /// about 5 seconds in all. Reply lines wait in Invoke until it returns. Every input is
        /// locked first so that the values cannot change while they are being sent.
        /// </summary>
        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            buttonCalibrate.Enabled = false;
            button1.Enabled = false;
            pictureBoxPrint.Enabled = false;
            progressBar1.Visible = true;

            radioButtonDry.Enabled = false;
            radioButtonHumid.Enabled = false;
            textBoxPreassure.Enabled = false;
            textBox0Phase.Enabled = false;
            textBox0Temp.Enabled = false;
            textBox2Phase.Enabled = false;
            textBox2Temp.Enabled = false;
            checkBox1.Enabled = false;
            checkBox2.Enabled = false;
            textBoxManualT.Enabled = false;

            Set_proggress(false);
            //---TEMP TYPE---
            int TempType = 0;
            // Humid, or neither option checked, sends "calt0000"; Dry sends "calt0001".
            if (radioButtonDry.Checked) TempType = 1;
            // Each command is sent twice, with a pause between the two sends.
            mc.sp2.SerialCmdSend2("calt000" + TempType.ToString());
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("calt000" + TempType.ToString());
            Set_proggress(false);

            //---PRESSURE---
            mc.sp2.SerialCmdSend2("calp" + this.textBoxPreassure.Text);
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("calp" + this.textBoxPreassure.Text);
            Set_proggress(false);

            //---Cal 0 PHASE---
            string Phase = this.textBox0Phase.Text;
            // Removing the point turns "59.50" into "5950", so values formatted by the keypad
            // handlers always give four digits. Values loaded by ReadConfig are sent as they were
            // stored.
            if (Phase.Contains(".")) Phase = Phase.Replace(".", "");
            mc.sp2.SerialCmdSend2("clzp" + Phase);
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("clzp" + Phase);
            Set_proggress(false);

            //---Cal 0 TEMP---
            string CalTemp = this.textBox0Temp.Text;
            if (CalTemp.Contains(".")) CalTemp = CalTemp.Replace(".", "");
            mc.sp2.SerialCmdSend2("clzt" + CalTemp);
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("clzt" + CalTemp);
            Set_proggress(false);

            //---Cal 2nd PHASE---
            Phase = this.textBox2Phase.Text;
            if (Phase.Contains(".")) Phase = Phase.Replace(".", "");
            mc.sp2.SerialCmdSend2("clhp" + Phase);
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("clhp" + Phase);
            Set_proggress(false);

            //---Cal 2nd TEMP---
            CalTemp = this.textBox2Temp.Text;
            if (CalTemp.Contains(".")) CalTemp = CalTemp.Replace(".", "");
            mc.sp2.SerialCmdSend2("clht" + CalTemp);
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("clht" + CalTemp);
            Set_proggress(false);

            //--- set LM vs RM ---

            mc.sp2.SerialCmdSend2("cloi0020");
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("cloi0020");
            Set_proggress(false);

            mc.sp2.SerialCmdSend2("clof0950");
            Set_proggress(false);
            mc.sp2.SerialCmdSend2("clof0950");

            //---ReadTime---
            mc.sp2.SerialCmdSend2("cass" + DateTime.Now.Second.ToString("D4"));
            Set_proggress(false);

            mc.sp2.SerialCmdSend2("camm" + DateTime.Now.Minute.ToString("D4"));
            Set_proggress(false);

            mc.sp2.SerialCmdSend2("cahh" + DateTime.Now.Hour.ToString("D4"));
            Set_proggress(false);

            mc.sp2.SerialCmdSend2("cald" + DateTime.Now.Day.ToString("D4"));
            Set_proggress(false);

            mc.sp2.SerialCmdSend2("calm" + DateTime.Now.Month.ToString("D4"));
            Set_proggress(false);

            // D4 followed by Substring(2, 2) keeps the last two digits of the year, and "00" is
            // added back so the value stays four characters long.
            string year = DateTime.Now.Year.ToString("D4");
            year = year.Substring(2, 2);
            mc.sp2.SerialCmdSend2("caly00" + year);
            Set_proggress(false);


            //--- Set T_compensation --
            if (checkBox1.Checked)
            {
                Set_proggress(false);

                mc.sp2.SerialCmdSend2("tmpa");
                Set_proggress(false);

                mc.sp2.SerialCmdSend2("tmpa");
            }
            else
            {
                string T_Comp = this.textBoxManualT.Text;
                if (T_Comp.Contains(".")) T_Comp = T_Comp.Replace(".", "");

                Set_proggress(false);
                mc.sp2.SerialCmdSend2("tmpc" + T_Comp);
                Set_proggress(false);

                mc.sp2.SerialCmdSend2("tmpc" + T_Comp);
            }

            Set_proggress(false);
            // Set last, so the report request goes out on the first timer1 tick after every
            // command above has been sent.
            this.Repo_request = true;
        }

        /// <summary>
        /// Keeps the two boxes opposite to each other. Checking checkBox1 clears checkBox2, which
        /// fires its handler; that handler sets checkBox1 to true, which it already is, so no
        /// further event fires and the chain stops after one bounce.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();

            if (this.checkBox1.Checked)
            {
                this.checkBox2.Checked = false;
                this.textBoxManualT.Visible = false;
                this.label13.Visible = false;
            }
            else
            {
                // Unchecking one box checks the other, so exactly one mode stays selected once
                // either box has been changed.
                this.checkBox2.Checked = true;
                this.textBoxManualT.Visible = true;
                this.label13.Visible = true;
            }
        }



        /// <summary>
        /// Mirror of checkBox1_CheckStateChanged, with the manual field shown when this box is
        /// checked.
        /// </summary>
        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();

            if (this.checkBox2.Checked)
            {
                this.checkBox1.Checked = false;
                this.textBoxManualT.Visible = true;
                this.label13.Visible = true;
            }
            else
            {
                this.checkBox1.Checked = true;
                this.textBoxManualT.Visible = false;
                this.label13.Visible = false;
            }
        }

        /// <summary>
        /// Sends only the temperature compensation command, twice with 200 ms pauses, and then
        /// saves every field through WriteConfig. This is the only place in the form that settings
        /// are written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            mc.UserAction();

            if (checkBox1.Checked)
            {
                Thread.Sleep(200);
                mc.sp2.SerialCmdSend2("tmpa");
                Thread.Sleep(200);
                mc.sp2.SerialCmdSend2("tmpa");
            }
            else
            {
                string T_Comp = this.textBoxManualT.Text;
                if (T_Comp.Contains(".")) T_Comp = T_Comp.Replace(".", "");
                Thread.Sleep(200);
                mc.sp2.SerialCmdSend2("tmpc" + T_Comp);
                Thread.Sleep(200);
                mc.sp2.SerialCmdSend2("tmpc" + T_Comp);
            }

            WriteConfig();

            MessageBox.Show("Temeratue compenstion sucessfuly seted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Expected layout: a header line that is skipped, H or D, pressure, zero-point phase and
        /// temperature, second-point phase and temperature, A or M, and then the manual
        /// temperature, which is read only for M. If the file ends early, ReadLine gives null, so
        /// the type falls back to Dry and the text boxes are left empty.
        /// </summary>
        private void ReadConfig()
        {
            try
            {
                using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\ManualCal.txt"))
                {
                    String line;
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    // Any value other than "H", including a missing line, selects Dry.
                    if (line == "H") this.radioButtonHumid.Checked = true;
                    else this.radioButtonDry.Checked = true;
                    this.textBoxPreassure.Text = sr.ReadLine();
                    this.textBox0Phase.Text = sr.ReadLine();
                    this.textBox0Temp.Text = sr.ReadLine();
                    this.textBox2Phase.Text = sr.ReadLine();
                    this.textBox2Temp.Text = sr.ReadLine();
                    line = sr.ReadLine();
                    if (line == "A")
                    {
                        // Setting Checked here also runs checkBox1_CheckStateChanged, which
                        // unchecks checkBox2.
                        this.checkBox1.Checked = true;
                        this.textBoxManualT.Visible = false;
                        this.label13.Visible = false;
                    }
                    else
                    {
                        this.checkBox2.Checked = true;
                        this.textBoxManualT.Visible = true;
                        // In auto mode the stored temperature line is not read, so textBoxManualT
                        // keeps its designer value of "21.00".
                        this.textBoxManualT.Text = sr.ReadLine();
                        this.label13.Visible = true;
                    }

                }
            }
            catch (Exception)
            {
                // Any read failure, such as a missing file, falls back to auto compensation and
                // Humid; fields set before the failure keep their loaded values.
                this.checkBox1.Checked = true;
                this.textBoxManualT.Visible = false;
                this.label13.Visible = false;
                this.radioButtonHumid.Checked = true;
            }
        }
        //*****************************************************************************************
        // Write calibration configuration 
        //*****************************************************************************************
        private void WriteConfig()
        {
            // Writes the same nine-line layout that ReadConfig reads, starting with the "Manual"
            // header line.
            FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\ManualCal.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Write);
            using (StreamWriter swTemp = new StreamWriter(fs))
            {
                try
                {
                    swTemp.WriteLine("Manual");
                    if (this.radioButtonHumid.Checked)
                        swTemp.WriteLine("H");
                    else
                        swTemp.WriteLine("D");

                    swTemp.WriteLine(this.textBoxPreassure.Text);
                    swTemp.WriteLine(this.textBox0Phase.Text);
                    swTemp.WriteLine(this.textBox0Temp.Text);
                    swTemp.WriteLine(this.textBox2Phase.Text);
                    swTemp.WriteLine(this.textBox2Temp.Text);

                    if (this.checkBox1.Checked)
                    {
                        // Auto mode still writes a temperature line, so the file keeps the same
                        // line count; ReadConfig skips that line when it reads "A".
                        swTemp.WriteLine("A");
                        swTemp.WriteLine("20.00");
                    }
                    else
                    {
                        swTemp.WriteLine("M");
                        swTemp.WriteLine(this.textBoxManualT.Text);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Can't create fresh manual calibration settings database", "Manual calibration settings database Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    if (swTemp != null)
                    {
                        swTemp.Flush();
                        swTemp.Close();
                    }
                    fs.Close();
                }

            }
        }

        /// <summary>
        /// Steps the bar by one and wraps to 0 at Maximum (10), so it cycles through 11 values. For
        /// example, value 10 becomes 0 and 3 becomes 4.
        /// </summary>
        private void Set_proggress(bool repo)
        {
            if (progressBar1.Value == progressBar1.Maximum)
                progressBar1.Value = 0;
            else
                progressBar1.Value += 1;


            // repo=false is used between outgoing commands, where the 200 ms sleep paces the
            // sends; reply and file handling pass true and do not pause.
            if(!repo)
                Thread.Sleep(200);
        }

    }
}
