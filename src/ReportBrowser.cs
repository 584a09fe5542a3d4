using System;
using System.Windows.Forms;


namespace GASmixingDEVICE
{
    /// <summary>
    /// Lists the .txt reports in the reports folder by name and closes with DialogResult.OK once
    /// the user activates one.
    /// </summary>
    public class ReportBrowser : Form
    {

        #region [--- Properties ---]
        
        /// <summary>
        /// Parent form
        /// </summary>
        public System.Windows.Forms.Form MyParentForm3;


        /// <summary>
        /// The name of the report choosen to be sent
        /// </summary>
        private string selected;


        /// <summary>
        /// Gets selected filename
        /// </summary>
        public string ReportFileName
        {
            get
            {
                // selected holds the name without extension, so ".txt" is added back. Before any
                // item is activated it is null and this returns ".txt" alone. Read it only after
                // an OK result.
                return selected + ".txt";
            }
        }

        #endregion

        #region [--- Controls ---]

        private ImageList imageList1;
        private ListView listView1;
        

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region [--- Constructor ---]

        /// <summary>
        /// Class constructor
        /// </summary>
        public ReportBrowser()
        {
            InitializeComponent();
        }

        #endregion


        #region [--- Events ---]

        /// <summary>
        /// Initializing form text reports
        /// </summary>
        /// <param name="sender">object that raises the event</param>
        /// <param name="e">object that contains the event data</param>
        private void ReportBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                listView1.Items.Clear();
                listView1.LargeImageList = imageList1;

                // A missing folder throws and lands in the catch. An empty folder is caught by the
                // count check below. Both close the form with the same message.
                String[] txtFilePaths = System.IO.Directory.GetFiles("\\Storage Card\\ECHO\\BlistO2data\\Txt", "*.txt");
                foreach (String file in txtFilePaths)
                {
                    String display = System.IO.Path.GetFileNameWithoutExtension(file);
                    ListViewItem lvi_ = new ListViewItem(display);
                    // Tag keeps the full path, but selection reads only Text.
                    lvi_.Tag = file;
                    // imageList1 holds a single image, so every item uses index 0.
                    lvi_.ImageIndex = 0;
                    listView1.Items.Add(lvi_);
                }

            }
            catch (Exception)
            {
                MessageBox.Show("There is no saved reports!");
                Close();
            }
            if (listView1.Items.Count == 0)
            {
                MessageBox.Show("There is no saved reports!");
                Close();
            }
        }


        /// <summary>
        /// Stores the name of the activated report and closes the form with result OK
        /// </summary>
        /// <param name="sender">object that raises the event</param>
        /// <param name="e">object that contains the event data</param>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            try
            {
                // With no focused item this throws, and the catch closes the form without an OK
                // result.
                selected = listView1.FocusedItem.Text;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                Close();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportBrowser));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.listView1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(798, 478);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 0;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            // 
            // ReportBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.listView1);
            this.Location = new System.Drawing.Point(0, -23);
            this.Name = "ReportBrowser";
            this.Text = "HandO2 - Reports browser";
            this.Load += new System.EventHandler(this.ReportBrowser_Load);
            this.ResumeLayout(false);

        }
    }
}
