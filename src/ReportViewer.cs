using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace GASmixingDEVICE
{
    /// <summary>
    /// Read-only preview of one saved text report from the reports folder; FilePreview names the
    /// file.
    /// </summary>
    public class ReportViewer : Form
    {
        #region [--- Properties ---]


        /// <summary>
        /// Parent form
        /// </summary>
        public System.Windows.Forms.Form MyParentForm7;


        /// <summary>
        /// Gets path of text reports for preview
        /// </summary>
        DirectoryInfo src = new DirectoryInfo(@"\Storage Card\ECHO\BlistO2data\Txt\");


        /// <summary>
        /// Gets or sets filename of txt report
        /// </summary>
        public string TMP = string.Empty;


        /// <summary>
        /// Gets or sets filename of txt report
        /// </summary>
        public string FilePreview
        {
            get
            {
                return TMP;
            }
            set
            {
                TMP = value;
            }
        }
        #endregion

        #region [--- Controls ---]

        /// <summary>
        /// textBox1 uses Courier New, a fixed-width font, so the padded columns of the report line
        /// up.
        /// </summary>
        private TextBox textBox1;
        private PictureBox pictureBox4;

        #endregion

        #region [--- Private variables ---]

        /// <summary>
        /// Check if the event GotFocus was already executed, so it will not be executed every time you click
        /// </summary>
        private bool focus = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        #region [--- Constructor ---]

        /// <summary>
        /// Class constructor
        /// </summary>
        public ReportViewer()
        {
            InitializeComponent();
        }

        #endregion

        #region [--- Events ---]


        /// <summary>
        /// When text box obtains focus, you can read the selected text file that shows the reports
        /// </summary>
        /// <param name="sender">object that raises the event</param>
        /// <param name="e">object that contains the event data</param>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            textBox1.ReadOnly = true;
                
            // The file is loaded on the first focus only. Later focus events keep the text as it
            // is, even when loading failed.
            if (focus == false)
            {
               
                // The first line shows the file name. Each report line follows it, indented by two
                // spaces.
                textBox1.Text = ("                           " + TMP + Environment.NewLine);


                try
                {
                    string line;
                    // DirectoryInfo.ToString returns the path as given, trailing backslash
                    // included. TMP must therefore be a bare file name with its extension. A
                    // missing or unreadable file leaves only the title line.
                    using (StreamReader file = new StreamReader(src + TMP))
                    {
                        while ((line = file.ReadLine()) != null)
                        {
                            textBox1.Text += "  " + line + Environment.NewLine;
                        }
                    }
                }
                catch (Exception) { }

                focus = true;
           }
        }


        /// <summary>
        /// Click on picture box, closes this form
        /// </summary>
        /// <param name="sender">object that raises the event</param>
        /// <param name="e">object that contains the event data</param>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            Close();
        }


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


        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(798, 478);
            this.textBox1.TabIndex = 0;
            this.textBox1.GotFocus += new System.EventHandler(this.textBox1_GotFocus);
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
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.textBox1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportViewer";
            this.Text = "HandO2 - Report Preview";
            this.ResumeLayout(false);

        }
    }
}
