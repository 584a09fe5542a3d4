/*
 * Edits a default grid of permissions for three roles (operator, technician, technologist), with
 * one check box per role and permission, and stores it in a text file on the device. The first
 * time the form gets focus or is activated, it reads the file into the check boxes and relabels
 * the controls from mc.Language. Clicking the save picture writes the grid back. Closing shows
 * mc.f6 and clears mc.f20. The reader and the writer share one line layout of 42 lines: a header
 * line and then 13 booleans for each role. Any change to row order or count must be made in both
 * handlers together.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Check boxes are named checkBox_column_row. Columns 1, 2 and 3 sit at x = 4, 270 and 536
    /// under the headers label2, label4 and label5. Rows 5 to 17 sit at y = 106 + (row - 5) * 28;
    /// for example, row 10 gives 106 + 140 = 246.
    /// </summary>
    public class FormMatrix : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates pictureBoxSave, which is then
        /// made the active control.
        /// </summary>
        public FormMatrix(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            // Gives initial keyboard focus to the save picture box, so no check box starts
            // focused.
            ActiveControl = pictureBoxSave;
        }

        #region Variables

        /// <summary>
        /// Assigned only here and dereferenced by every event handler below.
        /// </summary>
        MotherClass mc;

        /// <summary>
        /// Guards the one-time load and relabeling. GotFocus and Activated both call the same
        /// handler and can fire many times. The flag is cleared again in FormMatrix_Closing.
        /// </summary>
        bool focus = false;

        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clicking this picture closes the form without saving.
        /// </summary>
        private PictureBox pictureBox4;
        /// <summary>
        /// label3 and the other coloured labels 4 pixels thick act only as separator lines.
        /// </summary>
        private Label label3;
        private Label labelLine1;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label10;
        private Label label11;
        private Label label12;
        /// <summary>
        /// Rows 5 to 17 of each column map in that order to lines of Matrix.txt, not to TabIndex
        /// order.
        /// </summary>
        private CheckBox checkBox_1_10;
        private CheckBox checkBox_1_11;
        private CheckBox checkBox_1_12;
        private CheckBox checkBox_1_13;
        private CheckBox checkBox_1_9;
        private CheckBox checkBox_1_5;
        private CheckBox checkBox_1_6;
        private CheckBox checkBox_1_7;
        private CheckBox checkBox_1_8;
        private CheckBox checkBox_2_10;
        private CheckBox checkBox_2_11;
        private CheckBox checkBox_2_12;
        private CheckBox checkBox_2_13;
        private CheckBox checkBox_2_9;
        private CheckBox checkBox_2_5;
        private CheckBox checkBox_2_6;
        private CheckBox checkBox_2_7;
        private CheckBox checkBox_2_8;
        private CheckBox checkBox_3_10;
        private CheckBox checkBox_3_11;
        private CheckBox checkBox_3_12;
        private CheckBox checkBox_3_13;
        private CheckBox checkBox_3_9;
        private CheckBox checkBox_3_5;
        private CheckBox checkBox_3_6;
        private CheckBox checkBox_3_7;
        private CheckBox checkBox_3_8;
        private CheckBox checkBox_1_14;
        private CheckBox checkBox_2_14;
        private CheckBox checkBox_3_14;
        private CheckBox checkBox_1_15;
        private CheckBox checkBox_2_15;
        private CheckBox checkBox_3_15;
        /// <summary>
        /// Clicking this picture writes the current grid to Matrix.txt.
        /// </summary>
        private PictureBox pictureBoxSave;
        private CheckBox checkBox_2_16;
        private CheckBox checkBox_1_16;
        private CheckBox checkBox_3_16;
        private CheckBox checkBox_1_17;
        private CheckBox checkBox_2_17;
        private CheckBox checkBox_3_17;

        #endregion Variables

        #region Designer

        /// <summary>
        /// Standard designer dispose: releases components when disposing is true, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. Both images come from the resource file of FormMatrix. Layout is
        /// suspended while the controls are built and resumed afterwards. Form location (0, -23)
        /// places it 23 pixels above the screen top. GotFocus and Activated share one handler, and
        /// Closing and MouseMove are also wired. Row 17 text "Change O2 Concentration" is never
        /// replaced by the localization in the focus handler, so it keeps this designer text in
        /// every language.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMatrix));
            this.pictureBox4 = new PictureBox();
            this.label3 = new Label();
            this.labelLine1 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.checkBox_1_10 = new CheckBox();
            this.checkBox_1_11 = new CheckBox();
            this.checkBox_1_12 = new CheckBox();
            this.checkBox_1_13 = new CheckBox();
            this.checkBox_1_9 = new CheckBox();
            this.checkBox_1_5 = new CheckBox();
            this.checkBox_1_6 = new CheckBox();
            this.checkBox_1_7 = new CheckBox();
            this.checkBox_1_8 = new CheckBox();
            this.checkBox_2_10 = new CheckBox();
            this.checkBox_2_11 = new CheckBox();
            this.checkBox_2_12 = new CheckBox();
            this.checkBox_2_13 = new CheckBox();
            this.checkBox_2_9 = new CheckBox();
            this.checkBox_2_5 = new CheckBox();
            this.checkBox_2_6 = new CheckBox();
            this.checkBox_2_7 = new CheckBox();
            this.checkBox_2_8 = new CheckBox();
            this.checkBox_3_10 = new CheckBox();
            this.checkBox_3_11 = new CheckBox();
            this.checkBox_3_12 = new CheckBox();
            this.checkBox_3_13 = new CheckBox();
            this.checkBox_3_9 = new CheckBox();
            this.checkBox_3_5 = new CheckBox();
            this.checkBox_3_6 = new CheckBox();
            this.checkBox_3_7 = new CheckBox();
            this.checkBox_3_8 = new CheckBox();
            this.checkBox_1_14 = new CheckBox();
            this.checkBox_2_14 = new CheckBox();
            this.checkBox_3_14 = new CheckBox();
            this.checkBox_1_15 = new CheckBox();
            this.checkBox_2_15 = new CheckBox();
            this.checkBox_3_15 = new CheckBox();
            this.pictureBoxSave = new PictureBox();
            this.checkBox_2_16 = new CheckBox();
            this.checkBox_1_16 = new CheckBox();
            this.checkBox_3_16 = new CheckBox();
            this.checkBox_1_17 = new CheckBox();
            this.checkBox_2_17 = new CheckBox();
            this.checkBox_3_17 = new CheckBox();
            this.SuspendLayout();
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(738, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(60, 60);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(50, 109, 3);
            this.label3.Location = new Point(2, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(794, 4);
            // 
            // labelLine1
            // 
            this.labelLine1.BackColor = Color.FromArgb(50, 109, 3);
            this.labelLine1.Location = new Point(2, 55);
            this.labelLine1.Name = "labelLine1";
            this.labelLine1.Size = new Size(669, 4);
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.label1.Location = new Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(668, 34);
            this.label1.Text = "Standardbenutzerrechte-Matrix zum Hinzufügen neuer Benutzer";
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.label2.Location = new Point(4, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(250, 32);
            this.label2.Text = "Operator";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.label4.Location = new Point(270, 66);
            this.label4.Name = "label4";
            this.label4.Size = new Size(250, 32);
            this.label4.Text = "Technician";
            this.label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.label5.Location = new Point(536, 66);
            this.label5.Name = "label5";
            this.label5.Size = new Size(250, 32);
            this.label5.Text = "Technologist";
            this.label5.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(50, 109, 3);
            this.label6.Location = new Point(260, 69);
            this.label6.Name = "label6";
            this.label6.Size = new Size(4, 406);
            // 
            // label7
            // 
            this.label7.BackColor = Color.FromArgb(50, 109, 3);
            this.label7.Location = new Point(526, 69);
            this.label7.Name = "label7";
            this.label7.Size = new Size(4, 406);
            // 
            // label10
            // 
            this.label10.BackColor = Color.FromArgb(50, 109, 3);
            this.label10.Location = new Point(4, 101);
            this.label10.Name = "label10";
            this.label10.Size = new Size(250, 4);
            // 
            // label11
            // 
            this.label11.BackColor = Color.FromArgb(50, 109, 3);
            this.label11.Location = new Point(270, 101);
            this.label11.Name = "label11";
            this.label11.Size = new Size(250, 4);
            // 
            // label12
            // 
            this.label12.BackColor = Color.FromArgb(50, 109, 3);
            this.label12.Location = new Point(536, 101);
            this.label12.Name = "label12";
            this.label12.Size = new Size(250, 4);
            // 
            // checkBox_1_10
            // 
            this.checkBox_1_10.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_10.Location = new Point(4, 246);
            this.checkBox_1_10.Name = "checkBox_1_10";
            this.checkBox_1_10.Size = new Size(250, 25);
            this.checkBox_1_10.TabIndex = 422;
            this.checkBox_1_10.Text = "SRB measurements";
            // 
            // checkBox_1_11
            // 
            this.checkBox_1_11.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_11.Location = new Point(4, 274);
            this.checkBox_1_11.Name = "checkBox_1_11";
            this.checkBox_1_11.Size = new Size(250, 25);
            this.checkBox_1_11.TabIndex = 421;
            this.checkBox_1_11.Text = "Blister measurements";
            // 
            // checkBox_1_12
            // 
            this.checkBox_1_12.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_12.Location = new Point(4, 302);
            this.checkBox_1_12.Name = "checkBox_1_12";
            this.checkBox_1_12.Size = new Size(250, 25);
            this.checkBox_1_12.TabIndex = 420;
            this.checkBox_1_12.Text = "Vial measurements";
            // 
            // checkBox_1_13
            // 
            this.checkBox_1_13.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_13.Location = new Point(4, 330);
            this.checkBox_1_13.Name = "checkBox_1_13";
            this.checkBox_1_13.Size = new Size(250, 25);
            this.checkBox_1_13.TabIndex = 419;
            this.checkBox_1_13.Text = "Tube measurements";
            // 
            // checkBox_1_9
            // 
            this.checkBox_1_9.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_9.Location = new Point(4, 218);
            this.checkBox_1_9.Name = "checkBox_1_9";
            this.checkBox_1_9.Size = new Size(250, 25);
            this.checkBox_1_9.TabIndex = 418;
            this.checkBox_1_9.Text = "Simple O2 measurements";
            // 
            // checkBox_1_5
            // 
            this.checkBox_1_5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_5.Location = new Point(4, 106);
            this.checkBox_1_5.Name = "checkBox_1_5";
            this.checkBox_1_5.Size = new Size(250, 25);
            this.checkBox_1_5.TabIndex = 417;
            this.checkBox_1_5.Text = "User managment";
            // 
            // checkBox_1_6
            // 
            this.checkBox_1_6.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_6.Location = new Point(4, 134);
            this.checkBox_1_6.Name = "checkBox_1_6";
            this.checkBox_1_6.Size = new Size(250, 25);
            this.checkBox_1_6.TabIndex = 416;
            this.checkBox_1_6.Text = "Sensor calibration";
            // 
            // checkBox_1_7
            // 
            this.checkBox_1_7.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_7.Location = new Point(4, 162);
            this.checkBox_1_7.Name = "checkBox_1_7";
            this.checkBox_1_7.Size = new Size(250, 25);
            this.checkBox_1_7.TabIndex = 415;
            this.checkBox_1_7.Text = "Print report";
            // 
            // checkBox_1_8
            // 
            this.checkBox_1_8.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_8.Location = new Point(4, 190);
            this.checkBox_1_8.Name = "checkBox_1_8";
            this.checkBox_1_8.Size = new Size(250, 25);
            this.checkBox_1_8.TabIndex = 414;
            this.checkBox_1_8.Text = "Add product";
            // 
            // checkBox_2_10
            // 
            this.checkBox_2_10.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_10.Location = new Point(270, 246);
            this.checkBox_2_10.Name = "checkBox_2_10";
            this.checkBox_2_10.Size = new Size(250, 25);
            this.checkBox_2_10.TabIndex = 446;
            this.checkBox_2_10.Text = "SRB measurements";
            // 
            // checkBox_2_11
            // 
            this.checkBox_2_11.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_11.Location = new Point(270, 274);
            this.checkBox_2_11.Name = "checkBox_2_11";
            this.checkBox_2_11.Size = new Size(250, 25);
            this.checkBox_2_11.TabIndex = 445;
            this.checkBox_2_11.Text = "Blister measurements";
            // 
            // checkBox_2_12
            // 
            this.checkBox_2_12.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_12.Location = new Point(270, 302);
            this.checkBox_2_12.Name = "checkBox_2_12";
            this.checkBox_2_12.Size = new Size(250, 25);
            this.checkBox_2_12.TabIndex = 444;
            this.checkBox_2_12.Text = "Vial measurements";
            // 
            // checkBox_2_13
            // 
            this.checkBox_2_13.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_13.Location = new Point(270, 330);
            this.checkBox_2_13.Name = "checkBox_2_13";
            this.checkBox_2_13.Size = new Size(250, 25);
            this.checkBox_2_13.TabIndex = 443;
            this.checkBox_2_13.Text = "Tube measurements";
            // 
            // checkBox_2_9
            // 
            this.checkBox_2_9.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_9.Location = new Point(270, 218);
            this.checkBox_2_9.Name = "checkBox_2_9";
            this.checkBox_2_9.Size = new Size(250, 25);
            this.checkBox_2_9.TabIndex = 442;
            this.checkBox_2_9.Text = "Simple O2 measurements";
            // 
            // checkBox_2_5
            // 
            this.checkBox_2_5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_5.Location = new Point(270, 106);
            this.checkBox_2_5.Name = "checkBox_2_5";
            this.checkBox_2_5.Size = new Size(250, 25);
            this.checkBox_2_5.TabIndex = 441;
            this.checkBox_2_5.Text = "User managment";
            // 
            // checkBox_2_6
            // 
            this.checkBox_2_6.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_6.Location = new Point(270, 134);
            this.checkBox_2_6.Name = "checkBox_2_6";
            this.checkBox_2_6.Size = new Size(250, 25);
            this.checkBox_2_6.TabIndex = 440;
            this.checkBox_2_6.Text = "Sensor calibration";
            // 
            // checkBox_2_7
            // 
            this.checkBox_2_7.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_7.Location = new Point(270, 162);
            this.checkBox_2_7.Name = "checkBox_2_7";
            this.checkBox_2_7.Size = new Size(250, 25);
            this.checkBox_2_7.TabIndex = 439;
            this.checkBox_2_7.Text = "Print report";
            // 
            // checkBox_2_8
            // 
            this.checkBox_2_8.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_8.Location = new Point(270, 190);
            this.checkBox_2_8.Name = "checkBox_2_8";
            this.checkBox_2_8.Size = new Size(250, 25);
            this.checkBox_2_8.TabIndex = 438;
            this.checkBox_2_8.Text = "Add product";
            // 
            // checkBox_3_10
            // 
            this.checkBox_3_10.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_10.Location = new Point(536, 246);
            this.checkBox_3_10.Name = "checkBox_3_10";
            this.checkBox_3_10.Size = new Size(250, 25);
            this.checkBox_3_10.TabIndex = 455;
            this.checkBox_3_10.Text = "SRB measurements";
            // 
            // checkBox_3_11
            // 
            this.checkBox_3_11.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_11.Location = new Point(536, 274);
            this.checkBox_3_11.Name = "checkBox_3_11";
            this.checkBox_3_11.Size = new Size(250, 25);
            this.checkBox_3_11.TabIndex = 454;
            this.checkBox_3_11.Text = "Blister measurements";
            // 
            // checkBox_3_12
            // 
            this.checkBox_3_12.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_12.Location = new Point(536, 302);
            this.checkBox_3_12.Name = "checkBox_3_12";
            this.checkBox_3_12.Size = new Size(250, 25);
            this.checkBox_3_12.TabIndex = 453;
            this.checkBox_3_12.Text = "Vial measurements";
            // 
            // checkBox_3_13
            // 
            this.checkBox_3_13.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_13.Location = new Point(536, 330);
            this.checkBox_3_13.Name = "checkBox_3_13";
            this.checkBox_3_13.Size = new Size(250, 25);
            this.checkBox_3_13.TabIndex = 452;
            this.checkBox_3_13.Text = "Tube measurements";
            // 
            // checkBox_3_9
            // 
            this.checkBox_3_9.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_9.Location = new Point(536, 218);
            this.checkBox_3_9.Name = "checkBox_3_9";
            this.checkBox_3_9.Size = new Size(250, 25);
            this.checkBox_3_9.TabIndex = 451;
            this.checkBox_3_9.Text = "Simple O2 measurements";
            // 
            // checkBox_3_5
            // 
            this.checkBox_3_5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_5.Location = new Point(536, 106);
            this.checkBox_3_5.Name = "checkBox_3_5";
            this.checkBox_3_5.Size = new Size(250, 25);
            this.checkBox_3_5.TabIndex = 450;
            this.checkBox_3_5.Text = "User managment";
            // 
            // checkBox_3_6
            // 
            this.checkBox_3_6.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_6.Location = new Point(536, 134);
            this.checkBox_3_6.Name = "checkBox_3_6";
            this.checkBox_3_6.Size = new Size(250, 25);
            this.checkBox_3_6.TabIndex = 449;
            this.checkBox_3_6.Text = "Sensor calibration";
            // 
            // checkBox_3_7
            // 
            this.checkBox_3_7.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_7.Location = new Point(536, 162);
            this.checkBox_3_7.Name = "checkBox_3_7";
            this.checkBox_3_7.Size = new Size(250, 25);
            this.checkBox_3_7.TabIndex = 448;
            this.checkBox_3_7.Text = "Print report";
            // 
            // checkBox_3_8
            // 
            this.checkBox_3_8.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_8.Location = new Point(536, 190);
            this.checkBox_3_8.Name = "checkBox_3_8";
            this.checkBox_3_8.Size = new Size(250, 25);
            this.checkBox_3_8.TabIndex = 447;
            this.checkBox_3_8.Text = "Add product";
            // 
            // checkBox_1_14
            // 
            this.checkBox_1_14.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_14.Location = new Point(4, 358);
            this.checkBox_1_14.Name = "checkBox_1_14";
            this.checkBox_1_14.Size = new Size(250, 25);
            this.checkBox_1_14.TabIndex = 471;
            this.checkBox_1_14.Text = "Single SRB measurements";
            // 
            // checkBox_2_14
            // 
            this.checkBox_2_14.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_14.Location = new Point(270, 358);
            this.checkBox_2_14.Name = "checkBox_2_14";
            this.checkBox_2_14.Size = new Size(250, 25);
            this.checkBox_2_14.TabIndex = 472;
            this.checkBox_2_14.Text = "Single SRB measurements";
            // 
            // checkBox_3_14
            // 
            this.checkBox_3_14.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_14.Location = new Point(536, 358);
            this.checkBox_3_14.Name = "checkBox_3_14";
            this.checkBox_3_14.Size = new Size(250, 25);
            this.checkBox_3_14.TabIndex = 473;
            this.checkBox_3_14.Text = "Single SRB measurements";
            // 
            // checkBox_1_15
            // 
            this.checkBox_1_15.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_15.Location = new Point(4, 386);
            this.checkBox_1_15.Name = "checkBox_1_15";
            this.checkBox_1_15.Size = new Size(250, 25);
            this.checkBox_1_15.TabIndex = 474;
            this.checkBox_1_15.Text = "Sensor check";
            // 
            // checkBox_2_15
            // 
            this.checkBox_2_15.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_15.Location = new Point(270, 386);
            this.checkBox_2_15.Name = "checkBox_2_15";
            this.checkBox_2_15.Size = new Size(250, 25);
            this.checkBox_2_15.TabIndex = 475;
            this.checkBox_2_15.Text = "Sensor check";
            // 
            // checkBox_3_15
            // 
            this.checkBox_3_15.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_15.Location = new Point(536, 386);
            this.checkBox_3_15.Name = "checkBox_3_15";
            this.checkBox_3_15.Size = new Size(250, 25);
            this.checkBox_3_15.TabIndex = 476;
            this.checkBox_3_15.Text = "Sensor check";
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.Image = ((Image)(resources.GetObject("pictureBoxSave.Image")));
            this.pictureBoxSave.Location = new Point(672, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new Size(60, 60);
            this.pictureBoxSave.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxSave.Click += new EventHandler(this.pictureBoxSave_Click);
            // 
            // checkBox_2_16
            // 
            this.checkBox_2_16.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_16.Location = new Point(270, 414);
            this.checkBox_2_16.Name = "checkBox_2_16";
            this.checkBox_2_16.Size = new Size(250, 25);
            this.checkBox_2_16.TabIndex = 489;
            this.checkBox_2_16.Text = "Cartridge measurements";
            // 
            // checkBox_1_16
            // 
            this.checkBox_1_16.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_16.Location = new Point(4, 414);
            this.checkBox_1_16.Name = "checkBox_1_16";
            this.checkBox_1_16.Size = new Size(250, 25);
            this.checkBox_1_16.TabIndex = 490;
            this.checkBox_1_16.Text = "Cartridge measurements";
            // 
            // checkBox_3_16
            // 
            this.checkBox_3_16.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_16.Location = new Point(536, 414);
            this.checkBox_3_16.Name = "checkBox_3_16";
            this.checkBox_3_16.Size = new Size(250, 25);
            this.checkBox_3_16.TabIndex = 491;
            this.checkBox_3_16.Text = "Cartridge measurements";
            // 
            // checkBox_1_17
            // 
            this.checkBox_1_17.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_1_17.Location = new Point(4, 442);
            this.checkBox_1_17.Name = "checkBox_1_17";
            this.checkBox_1_17.Size = new Size(250, 25);
            this.checkBox_1_17.TabIndex = 505;
            this.checkBox_1_17.Text = "Change O2 Concentration";
            // 
            // checkBox_2_17
            // 
            this.checkBox_2_17.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_2_17.Location = new Point(270, 442);
            this.checkBox_2_17.Name = "checkBox_2_17";
            this.checkBox_2_17.Size = new Size(250, 25);
            this.checkBox_2_17.TabIndex = 506;
            this.checkBox_2_17.Text = "Change O2 Concentration";
            // 
            // checkBox_3_17
            // 
            this.checkBox_3_17.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.checkBox_3_17.Location = new Point(536, 442);
            this.checkBox_3_17.Name = "checkBox_3_17";
            this.checkBox_3_17.Size = new Size(250, 25);
            this.checkBox_3_17.TabIndex = 507;
            this.checkBox_3_17.Text = "Change O2 Concentration";
            // 
            // FormMatrix
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ActiveCaptionText;
            this.ClientSize = new Size(798, 478);
            this.Controls.Add(this.checkBox_3_17);
            this.Controls.Add(this.checkBox_2_17);
            this.Controls.Add(this.checkBox_1_17);
            this.Controls.Add(this.checkBox_3_16);
            this.Controls.Add(this.checkBox_1_16);
            this.Controls.Add(this.checkBox_2_16);
            this.Controls.Add(this.pictureBoxSave);
            this.Controls.Add(this.checkBox_3_15);
            this.Controls.Add(this.checkBox_2_15);
            this.Controls.Add(this.checkBox_1_15);
            this.Controls.Add(this.checkBox_3_14);
            this.Controls.Add(this.checkBox_2_14);
            this.Controls.Add(this.checkBox_1_14);
            this.Controls.Add(this.checkBox_3_10);
            this.Controls.Add(this.checkBox_3_11);
            this.Controls.Add(this.checkBox_3_12);
            this.Controls.Add(this.checkBox_3_13);
            this.Controls.Add(this.checkBox_3_9);
            this.Controls.Add(this.checkBox_3_5);
            this.Controls.Add(this.checkBox_3_6);
            this.Controls.Add(this.checkBox_3_7);
            this.Controls.Add(this.checkBox_3_8);
            this.Controls.Add(this.checkBox_2_10);
            this.Controls.Add(this.checkBox_2_11);
            this.Controls.Add(this.checkBox_2_12);
            this.Controls.Add(this.checkBox_2_13);
            this.Controls.Add(this.checkBox_2_9);
            this.Controls.Add(this.checkBox_2_5);
            this.Controls.Add(this.checkBox_2_6);
            this.Controls.Add(this.checkBox_2_7);
            this.Controls.Add(this.checkBox_2_8);
            this.Controls.Add(this.checkBox_1_10);
            this.Controls.Add(this.checkBox_1_11);
            this.Controls.Add(this.checkBox_1_12);
            this.Controls.Add(this.checkBox_1_13);
            this.Controls.Add(this.checkBox_1_9);
            this.Controls.Add(this.checkBox_1_5);
            this.Controls.Add(this.checkBox_1_6);
            this.Controls.Add(this.checkBox_1_7);
            this.Controls.Add(this.checkBox_1_8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLine1);
            this.Controls.Add(this.label1);
            this.Location = new Point(0, -23);
            this.Name = "FormMatrix";
            this.Text = "FormMatrix";
            this.GotFocus += new EventHandler(this.FormMatrix_GotFocus);
            this.Activated += new EventHandler(this.FormMatrix_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMatrix_Closing);
            this.MouseMove += new MouseEventHandler(this.FormMatrix_MouseMove);
            this.ResumeLayout(false);
        }

        #endregion Designer

        #region Control events

        /// <summary>
        /// Runs only while focus is false. It first sets mc.ContiniueWhereLeft, then loads the grid
        /// from the file, then relabels the controls by language. A fault outside the inner file
        /// read falls through to the outer catch.
        /// </summary>
        private void FormMatrix_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // Once focus is true, later activations do nothing, so a changed mc.Language only
                // takes effect after the form is closed and focus is reset.
                if (!focus)
                {
                    mc.ContiniueWhereLeft = "matrix";
                    // Set before the file read, so a failed read is not retried on the next
                    // activation.
                    focus = true;
                    try
                    {
                        // The using block disposes the reader even when a Parse call throws. A
                        // missing file also throws here and goes to the catch below.
                        using (StreamReader st = new StreamReader(@"\Flash Disk\AutoRun\Matrix.txt"))
                        {
                            string s = String.Empty;
                            // The first line is the role header written by the save handler. It is
                            // read and discarded, never checked.
                            s = st.ReadLine();
                            // Boolean.Parse accepts "True" or "False" in any case. At end of file
                            // ReadLine returns null and Parse throws, so a file shorter than 42
                            // lines ends in the catch. Check boxes already set before the failure
                            // keep their new values.
                            checkBox_1_5.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_6.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_7.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_8.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_9.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_10.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_11.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_12.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_13.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_14.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_15.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_16.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_1_17.Checked = Boolean.Parse(st.ReadLine());
                            // Skips the technician header; the technician rows follow in the same
                            // 5 to 17 order as the operator rows.
                            s = st.ReadLine();
                            checkBox_2_5.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_6.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_7.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_8.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_9.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_10.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_11.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_12.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_13.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_14.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_15.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_16.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_2_17.Checked = Boolean.Parse(st.ReadLine());
                            // Skips the technologist header. After this block's 13 reads, any
                            // extra lines in the file are ignored.
                            s = st.ReadLine();
                            checkBox_3_5.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_6.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_7.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_8.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_9.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_10.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_11.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_12.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_13.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_14.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_15.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_16.Checked = Boolean.Parse(st.ReadLine());
                            checkBox_3_17.Checked = Boolean.Parse(st.ReadLine());
                        }
                    }
                    catch (Exception e1)
                    {
                        // Any read or parse failure deletes the file, warns with the exception
                        // text, and recreates it empty.
                        File.Delete(@"\Flash Disk\AutoRun\Matrix.txt");
                        MessageBox.Show("There is something wrong with the default authorization matrix data table!\nAuthorization matrix data table was deleted!\nPlease save Authorization matrix again with selected values.\n" + e1.Message, "Authorization Matrix table ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        // Close releases the stream returned by File.Create so that the save
                        // handler can open the file later. The empty file fails again on the next
                        // open until a save writes all 42 lines.
                        File.Create(@"\Flash Disk\AutoRun\Matrix.txt").Close();
                    }
                    // Exact, case-sensitive comparison. Only "SLO" and "GER" are matched; any
                    // other value, including null, takes the English branch. Row 17 is relabeled
                    // in no branch.
                    if (mc.Language == "SLO")
                    {
                        label1.Text = "Privzeta matrika pravic za dodajanje novih uporabnikov";
                        label2.Text = "Operater";
                        label4.Text = "Tehnik";
                        label5.Text = "Tehnolog";
                        checkBox_1_5.Text = "Upravljanje uporabnikov";
                        checkBox_1_6.Text = "Umerjanje senzorja";
                        checkBox_1_7.Text = "Tiskanje poročil";
                        checkBox_1_8.Text = "Dodajanje produktov";
                        checkBox_1_9.Text = "Enostavne meritve O2";
                        checkBox_1_10.Text = "SRB meritve";
                        checkBox_1_11.Text = "Blister meritve";
                        checkBox_1_12.Text = "Viale meritve";
                        checkBox_1_13.Text = "Tube meritve";
                        checkBox_1_14.Text = "Posamezne SRB meritve";
                        checkBox_1_15.Text = "Validacija sensorja";
                        checkBox_1_16.Text = "Kartuše meritve";

                        checkBox_2_5.Text = "Upravljanje uporabnikov";
                        checkBox_2_6.Text = "Umerjanje senzorja";
                        checkBox_2_7.Text = "Tiskanje poročil";
                        checkBox_2_8.Text = "Dodajanje produktov";
                        checkBox_2_9.Text = "Enostavne meritve O2";
                        checkBox_2_10.Text = "SRB meritve";
                        checkBox_2_11.Text = "Blister meritve";
                        checkBox_2_12.Text = "Viale meritve";
                        checkBox_2_13.Text = "Tube meritve";
                        checkBox_2_14.Text = "Posamezne SRB meritve";
                        checkBox_2_15.Text = "Validacija sensorja";
                        checkBox_2_16.Text = "Kartuše meritve";

                        checkBox_3_5.Text = "Upravljanje uporabnikov";
                        checkBox_3_6.Text = "Umerjanje senzorja";
                        checkBox_3_7.Text = "Tiskanje poročil";
                        checkBox_3_8.Text = "Dodajanje produktov";
                        checkBox_3_9.Text = "Enostavne meritve O2";
                        checkBox_3_10.Text = "SRB meritve";
                        checkBox_3_11.Text = "Blister meritve";
                        checkBox_3_12.Text = "Viale meritve";
                        checkBox_3_13.Text = "Tube meritve";
                        checkBox_3_14.Text = "Posamezne SRB meritve";
                        checkBox_3_15.Text = "Validacija sensorja";
                        checkBox_3_16.Text = "Kartuše meritve";
                    }
                    else if (mc.Language == "GER")
                    {
                        // Sets label1 to the same German text the designer already gave it; the
                        // other German strings replace designer text.
                        label1.Text = "Standardbenutzerrechte-Matrix zum Hinzufügen neuer Benutzer";
                        label2.Text = "Operator";
                        label4.Text = "Techniker";
                        label5.Text = "Technologe";
                        checkBox_1_5.Text = "Benutzerverwaltung";
                        checkBox_1_6.Text = "O2 einstellen";
                        checkBox_1_7.Text = "Berichte drucken";
                        checkBox_1_8.Text = "Neues Produkt";
                        checkBox_1_9.Text = "Einfache O2-Messung";
                        checkBox_1_10.Text = "SRB Messung";
                        checkBox_1_11.Text = "Blister-Messung";
                        checkBox_1_12.Text = "Viale-Messung";
                        checkBox_1_13.Text = "Tuben-Messung";
                        checkBox_1_14.Text = "Single SRB Messung";
                        checkBox_1_15.Text = "Sensorprüfung";
                        checkBox_1_16.Text = "Patrone-Messung";

                        checkBox_2_5.Text = "Benutzerverwaltung";
                        checkBox_2_6.Text = "O2 einstellen";
                        checkBox_2_7.Text = "Berichte drucken";
                        checkBox_2_8.Text = "Neues Produkt";
                        checkBox_2_9.Text = "Einfache O2-Messung";
                        checkBox_2_10.Text = "SRB Messung";
                        checkBox_2_11.Text = "Blister-Messung";
                        checkBox_2_12.Text = "Viale-Messung";
                        checkBox_2_13.Text = "Tuben-Messung";
                        checkBox_2_14.Text = "Single SRB Messung";
                        checkBox_2_15.Text = "Sensorprüfung";
                        checkBox_2_16.Text = "Patrone-Messung";

                        checkBox_3_5.Text = "Benutzerverwaltung";
                        checkBox_3_6.Text = "O2 einstellen";
                        checkBox_3_7.Text = "Berichte drucken";
                        checkBox_3_8.Text = "Neues Produkt";
                        checkBox_3_9.Text = "Einfache O2-Messung";
                        checkBox_3_10.Text = "SRB Messung";
                        checkBox_3_11.Text = "Blister-Messung";
                        checkBox_3_12.Text = "Viale-Messung";
                        checkBox_3_13.Text = "Tuben-Messung";
                        checkBox_3_14.Text = "Single SRB Messung";
                        checkBox_3_15.Text = "Sensorprüfung";
                        checkBox_3_16.Text = "Patrone-Messung";
                    }
                    else
                    {
                        // English texts for the default branch. Several contain a double space
                        // before "measurements", which the designer texts do not.
                        label1.Text = "Default user rights matrix for adding new users";
                        label2.Text = "Operator";
                        label4.Text = "Technician";
                        label5.Text = "Technologist";
                        checkBox_1_5.Text = "User management";
                        checkBox_1_6.Text = "Adjusting O2";
                        checkBox_1_7.Text = "Printing reports";
                        checkBox_1_8.Text = "Add new product";
                        checkBox_1_9.Text = "Simple O2 measurements";
                        checkBox_1_10.Text = "SRB  measurements";
                        checkBox_1_11.Text = "Blister  measurements";
                        checkBox_1_12.Text = "Viale measurements";
                        checkBox_1_13.Text = "Tube  measurements";
                        checkBox_1_14.Text = "Single SRB  measurements";
                        checkBox_1_15.Text = "Sensor check";
                        checkBox_1_16.Text = "Cartridge  measurements";

                        checkBox_2_5.Text = "User management";
                        checkBox_2_6.Text = "Adjusting O2";
                        checkBox_2_7.Text = "Printing reports";
                        checkBox_2_8.Text = "Add new product";
                        checkBox_2_9.Text = "Simple O2 measurements";
                        checkBox_2_10.Text = "SRB  measurements";
                        checkBox_2_11.Text = "Blister  measurements";
                        checkBox_2_12.Text = "Viale measurements";
                        checkBox_2_13.Text = "Tube  measurements";
                        checkBox_2_14.Text = "Single SRB  measurements";
                        checkBox_2_15.Text = "Sensor check";
                        checkBox_2_16.Text = "Cartridge  measurements";

                        checkBox_3_5.Text = "User management";
                        checkBox_3_6.Text = "Adjusting O2";
                        checkBox_3_7.Text = "Printing reports";
                        checkBox_3_8.Text = "Add new product";
                        checkBox_3_9.Text = "Simple O2 measurements";
                        checkBox_3_10.Text = "SRB  measurements";
                        checkBox_3_11.Text = "Blister  measurements";
                        checkBox_3_12.Text = "Viale measurements";
                        checkBox_3_13.Text = "Tube  measurements";
                        checkBox_3_14.Text = "Single SRB  measurements";
                        checkBox_3_15.Text = "Sensor check";
                        checkBox_3_16.Text = "Cartridge  measurements";
                    }
                }
            }
            catch (Exception e1)
            {
                // Reports failures raised outside the inner try, such as from File.Delete,
                // File.Create or a null mc.
                MessageBox.Show(e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Does not cancel the close. Clearing focus means the load and relabel run again if this
        /// instance gets focus later. It then shows mc.f6 and sets mc.f20 to null.
        /// </summary>
        private void FormMatrix_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            focus = false;
            mc.f6.Show();
            mc.f20 = null;
        }
        #endregion Control events

        /// <summary>
        /// Forwards pointer coordinates relative to the form. Moves over child controls raise their
        /// own events and are not forwarded.
        /// </summary>
        private void FormMatrix_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        /// <summary>
        /// Closes without writing the file, so unsaved check box changes are lost. Close raises
        /// Closing, which runs FormMatrix_Closing.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Calls mc.UserAction before the form closes.
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// Writes the 42-line layout that the focus handler reads: a header word and then rows 5 to
        /// 17 as booleans, for each of the three roles. The StreamWriter constructor with a path
        /// overwrites any existing file.
        /// </summary>
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            // Calls mc.UserAction before the write is attempted, so it runs even if saving fails.
            mc.UserAction();
            try
            {
                using (StreamWriter str = new StreamWriter(@"\Flash Disk\AutoRun\Matrix.txt"))
                {
                    // The reader skips the header lines, so only their position matters, not their
                    // text.
                    str.WriteLine("operator");
                    // bool.ToString gives "True" or "False", which Boolean.Parse reads back on the
                    // next load.
                    str.WriteLine(checkBox_1_5.Checked.ToString());
                    str.WriteLine(checkBox_1_6.Checked.ToString());
                    str.WriteLine(checkBox_1_7.Checked.ToString());
                    str.WriteLine(checkBox_1_8.Checked.ToString());
                    str.WriteLine(checkBox_1_9.Checked.ToString());
                    str.WriteLine(checkBox_1_10.Checked.ToString());
                    str.WriteLine(checkBox_1_11.Checked.ToString());
                    str.WriteLine(checkBox_1_12.Checked.ToString());
                    str.WriteLine(checkBox_1_13.Checked.ToString());
                    str.WriteLine(checkBox_1_14.Checked.ToString());
                    str.WriteLine(checkBox_1_15.Checked.ToString());
                    str.WriteLine(checkBox_1_16.Checked.ToString());
                    str.WriteLine(checkBox_1_17.Checked.ToString());
                    str.WriteLine("technician");
                    str.WriteLine(checkBox_2_5.Checked.ToString());
                    str.WriteLine(checkBox_2_6.Checked.ToString());
                    str.WriteLine(checkBox_2_7.Checked.ToString());
                    str.WriteLine(checkBox_2_8.Checked.ToString());
                    str.WriteLine(checkBox_2_9.Checked.ToString());
                    str.WriteLine(checkBox_2_10.Checked.ToString());
                    str.WriteLine(checkBox_2_11.Checked.ToString());
                    str.WriteLine(checkBox_2_12.Checked.ToString());
                    str.WriteLine(checkBox_2_13.Checked.ToString());
                    str.WriteLine(checkBox_2_14.Checked.ToString());
                    str.WriteLine(checkBox_2_15.Checked.ToString());
                    str.WriteLine(checkBox_2_16.Checked.ToString());
                    str.WriteLine(checkBox_2_17.Checked.ToString());
                    str.WriteLine("technologist");
                    str.WriteLine(checkBox_3_5.Checked.ToString());
                    str.WriteLine(checkBox_3_6.Checked.ToString());
                    str.WriteLine(checkBox_3_7.Checked.ToString());
                    str.WriteLine(checkBox_3_8.Checked.ToString());
                    str.WriteLine(checkBox_3_9.Checked.ToString());
                    str.WriteLine(checkBox_3_10.Checked.ToString());
                    str.WriteLine(checkBox_3_11.Checked.ToString());
                    str.WriteLine(checkBox_3_12.Checked.ToString());
                    str.WriteLine(checkBox_3_13.Checked.ToString());
                    str.WriteLine(checkBox_3_14.Checked.ToString());
                    str.WriteLine(checkBox_3_15.Checked.ToString());
                    str.WriteLine(checkBox_3_16.Checked.ToString());
                    str.WriteLine(checkBox_3_17.Checked.ToString());
                }
                // The confirmation is shown only after the using block has disposed the writer and
                // flushed all lines to the file.
                if (mc.Language == "SLO") MessageBox.Show("Privzeta matrika pravic uporabnikov je shranjena!", "Shranjeno", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else if (mc.Language == "GER") MessageBox.Show("Standardbenutzerrechtsmatrix gespeichert!", "Gerettet", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else MessageBox.Show("Default user rights matrix saved!", "Saved", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception)
            {
                // Any failure to open or write the file lands here, and the message is in English
                // whatever mc.Language is.
                MessageBox.Show("Can't write default shema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
