/*
 * Previews a stored report file as plain text. The caller sets FilePreview to a file name under
 * src. The first time textBox1 gains focus, the file is read line by line into the box, and
 * clicking the image closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace GASmixingDEVICE
{
    public partial class ReportViewer2 : Form
    {
        private DirectoryInfo src = new DirectoryInfo("\\Storage Card\\ECHO\\CalibrationReports\\");
        public string TMP = string.Empty;
        bool focus = false;
        public string FilePreview
        {
            set { TMP = value; }
            get { return TMP; }
        }
        public ReportViewer2()
        {
            InitializeComponent();
        }
        public Form MyParentForm7;
        

        /// <summary>
        /// focus makes the load happen only once. If the file cannot be opened or read, the
        /// exception is swallowed and the box keeps the heading line plus any lines already read.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            this.textBox1.ReadOnly = true;
            if (focus==false)
            {
                textBox1.Text = "                           " + TMP + System.Environment.NewLine;
                try
                {
                    using (StreamReader sr = new StreamReader(src + TMP))
                    {
                        string curLine;
                        while ((curLine = sr.ReadLine()) != null)
                        {
                            textBox1.Text += "  " + curLine + System.Environment.NewLine;
		   	              
                        }
		              
                    }
	            }
                catch (Exception)
                {}
                focus = true;
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      }
}
