/*
 * Lists the .txt files in the CalibrationReports folder on the storage card and lets the user pick
 * one. Load adds each file's name without extension as an item with the one icon, and a missing or
 * empty folder shows a notice and closes the form. Activating an item stores its text, sets
 * DialogResult to OK and closes, after which the caller reads ReportFileName.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace GASmixingDEVICE
{
	/// <summary>
	/// Summary of ReportBrowser2.
	/// </summary>
	public class ReportBrowser2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ListView listView1;
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Form MyParentForm3;

		/// <summary>
		/// Text of the activated item, the file name without its extension.
		/// </summary>
		string selected;

		public ReportBrowser2()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportBrowser2));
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
            // ReportBrowser2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.ControlBox = false;
            this.Controls.Add(this.listView1);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportBrowser2";
            this.Text = "HandO2 - Reports browser";
            this.Load += new System.EventHandler(this.ReportBrowser2_Load);
            this.ResumeLayout(false);
        }

		private void ReportBrowser2_Load(object sender, System.EventArgs e)
		{
			try
			{
				string[] fileNames;
				string fileName;
				string shortName;
				string parentPath;

				ListView.ListViewItemCollection items = listView1.Items;

                parentPath = "\\Storage Card\\ECHO\\CalibrationReports";
			
				listView1.Items.Clear();
				listView1.LargeImageList = imageList1;

				// load files						
				fileNames = Directory.GetFiles(parentPath, "*.txt");


				ListViewItem item;
				foreach(string s in fileNames)
				{
					fileName = s;
					shortName = Path.GetFileNameWithoutExtension(fileName);
					item = new ListViewItem(shortName);
					// Tag keeps the full path, while the caption shows only the short name.
					item.Tag = fileName;
					item.ImageIndex = 0; 
					listView1.Items.Add(item); 
				}
			
			}
			catch (Exception)
			{

                MessageBox.Show("There is no saved reports!");
                this.Close();				
			}
			
			if(listView1.Items.Count==0)
            {
                MessageBox.Show("There is no saved reports!");
                this.Close();
            }				
		}

		private void listView1_ItemActivate(object sender, System.EventArgs e)
		{
			try
			{
				string selectedIndices = listView1.SelectedIndices.ToString();
				// If no item has focus this throws, and the catch closes without setting
				// DialogResult to OK.
				selected = listView1.FocusedItem.Text;

				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			catch(Exception)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Returns a file name, not a path, by adding .txt to the selection; before any selection
		/// it returns just ".txt".
		/// </summary>
		public string ReportFileName
		{
			get 
			{  				
				return selected + ".txt";								
			}
		}
	}
}
