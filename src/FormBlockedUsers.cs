/*
 * Shows blocked user names one at a time and lets the operator unlock one name, unlock all of
 * them, or print the list. The names are kept one per line in BlockedUsers.txt on the flash disk.
 * The first focus or activation after opening translates the buttons, subscribes to Serial3
 * battery data, counts the file's lines into lineTotal and shows the first name. line2 is the
 * 1-based position that Previous and Next move, and read() reopens the file to display that line.
 * Battery messages arrive off the UI thread, are passed to it with Invoke, and turn on one of five
 * status icons; closing undoes the subscription and shows mc.f6 again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;



namespace GASmixingDEVICE
{
	/// <summary>
	/// Summary of FormBlockedUsers.
	/// </summary>
	public class FormBlockedUsers : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonPrevious;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.TextBox textBoxBlocked;
		private System.Windows.Forms.Button buttonUnblock;
		/// <summary>
		/// Shared application object supplying language, user rights, activity tracking and
		/// references to other forms.
		/// </summary>
		MotherClass mc;
		/// <summary>
		/// Latest raw battery message, written by Incoming3 on the serial side and parsed by
		/// DoUpdate2 on the UI thread.
		/// </summary>
		private string recieved_data2;
	

		private System.Windows.Forms.PictureBox pictureBoxPrint;
		private System.Windows.Forms.PictureBox pictureBox4;
		/// <summary>
		/// Set by the first GotFocus or Activated call so that setup, line counting and the Serial3
		/// subscription run once per open; Closing clears it.
		/// </summary>
		bool focus = false;
		/// <summary>
		/// Number of lines counted in BlockedUsers.txt; read() compares line2 with it to disable
		/// Next on the last entry, and unlocking one entry lowers it by one.
		/// </summary>
		private int lineTotal = 0;
		/// <summary>
		/// 1-based index of the displayed line; read() skips line2 - 1 lines to reach it.
		/// </summary>
		int line2 = 1;
		private System.Windows.Forms.PictureBox pictureBoxBatery4;
		private System.Windows.Forms.PictureBox pictureBoxBatery3;
		private System.Windows.Forms.PictureBox pictureBoxBatery2;
		private System.Windows.Forms.PictureBox pictureBoxBatery1;
		private System.Windows.Forms.PictureBox pictureBoxCharging;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public FormBlockedUsers(MotherClass mcTemp)
		{
			InitializeComponent();
			mc = mcTemp;
			ActiveControl = buttonUnblock;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBlockedUsers));
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.textBoxBlocked = new System.Windows.Forms.TextBox();
            this.buttonUnblock = new System.Windows.Forms.Button();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatery1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCharging = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.buttonNext.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonNext.Location = new System.Drawing.Point(380, 25);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(174, 55);
            this.buttonNext.TabIndex = 355;
            this.buttonNext.Text = "Next";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.buttonPrevious.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPrevious.Location = new System.Drawing.Point(193, 25);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(174, 55);
            this.buttonPrevious.TabIndex = 356;
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.buttonDelete.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonDelete.Location = new System.Drawing.Point(111, 198);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(525, 55);
            this.buttonDelete.TabIndex = 357;
            this.buttonDelete.Text = "Unlock all";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // textBoxBlocked
            // 
            this.textBoxBlocked.Enabled = false;
            this.textBoxBlocked.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular);
            this.textBoxBlocked.Location = new System.Drawing.Point(111, 86);
            this.textBoxBlocked.MaxLength = 20;
            this.textBoxBlocked.Name = "textBoxBlocked";
            this.textBoxBlocked.Size = new System.Drawing.Size(525, 45);
            this.textBoxBlocked.TabIndex = 358;
            // 
            // buttonUnblock
            // 
            this.buttonUnblock.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(109)), ((System.Byte)(3)));
            this.buttonUnblock.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonUnblock.Location = new System.Drawing.Point(111, 137);
            this.buttonUnblock.Name = "buttonUnblock";
            this.buttonUnblock.Size = new System.Drawing.Size(525, 55);
            this.buttonUnblock.TabIndex = 359;
            this.buttonUnblock.Text = "Unlock";
            this.buttonUnblock.Click += new System.EventHandler(this.buttonUnblock_Click);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrint.Image")));
            this.pictureBoxPrint.Location = new System.Drawing.Point(698, 66);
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
            // FormBlockedUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.pictureBoxBatery4);
            this.Controls.Add(this.pictureBoxBatery3);
            this.Controls.Add(this.pictureBoxBatery2);
            this.Controls.Add(this.pictureBoxBatery1);
            this.Controls.Add(this.pictureBoxCharging);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBoxPrint);
            this.Controls.Add(this.buttonUnblock);
            this.Controls.Add(this.textBoxBlocked);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.buttonNext);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBlockedUsers";
            this.Text = "Blocked users";
            this.GotFocus += new System.EventHandler(this.FormBlockedUsers_GotFocus);
            this.Activated += new System.EventHandler(this.FormBlockedUsers_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormBlockedUsers_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormBlockedUsers_MouseMove);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Wired to both GotFocus and Activated, which can fire many times; every call records user
        /// activity, but the focus guard lets the setup below run only once while the form is open.
        /// </summary>
        private void FormBlockedUsers_GotFocus(object sender, System.EventArgs e)
        {
            mc.UserAction();
            if (!focus)
            {
                mc.ContiniueWhereLeft = "blocked_users";
                // Any language other than SLO or GER gets the English labels.
                if (mc.Language == "SLO")
                {
                    buttonPrevious.Text = "Prejšnji";
                    buttonUnblock.Text = "Odkleni";
                    buttonNext.Text = "Naslednji";
                    buttonDelete.Text = "Odkleni vse";
                }
                else if (mc.Language == "GER")
                {
                    buttonPrevious.Text = "Bisherige";
                    buttonUnblock.Text = "Freischalten";
                    buttonNext.Text = "Nächster";
                    buttonDelete.Text = "Schalte alle";
                }
                else
                {
                    buttonPrevious.Text = "Previous";
                    buttonUnblock.Text = "Unlock";
                    buttonNext.Text = "Next";
                    buttonDelete.Text = "Unlock all";
                }
                try
                {

                    // The guard is set before anything that can throw, so the setup is not
                    // repeated after a failure.
                    focus = true;
                    buttonNext.Focus();
                    // All battery icons start hidden; one becomes visible only after
                    // BatterySwitcher receives a status from serial data.
                    pictureBoxCharging.Visible = false;
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    // Attached once per open; the Closing handler detaches it with an equal
                    // delegate, which removes this subscription.
                    Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);
                    
                    // This first pass only counts lines so read() can tell when the last entry is
                    // shown. Example: a file holding three names gives lineTotal 3.
                    using (StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\BlockedUsers.txt"))
                    {
                        while (!(sr.EndOfStream))
                        {
                            string line = sr.ReadLine();
                            lineTotal++;
                        }
                    }
                    // An empty file only produces a notice, and nothing is loaded into the text
                    // box.
                    if (lineTotal == 0)
                    {
                        if (mc.Language == "SLO")
                            MessageBox.Show("Trenutno noben uporabnik ni zaklenjen!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            MessageBox.Show("Derzeit sind keine Benutzer gesperrt!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("There are not currently locked users!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    }
                    else
                    {
                        read();
                    }
                }
                catch (Exception e1)
                {
                    // A missing file or other I/O error is reported and the form closes.
                    MessageBox.Show(e1.Message);
                    Close();
                }
                //------hide unavalable---------//

                pictureBoxPrint.Enabled = mc.RightsPrint;
                // The print icon is disabled without print rights, and with Hide_Unavailable_Items
                // it is hidden as well.
                if (mc.Hide_Unavailable_Items)
                    pictureBoxPrint.Visible = mc.RightsPrint;
            }
        }

		/// <summary>
		/// Forwards pointer coordinates to mc.
		/// </summary>
		private void FormBlockedUsers_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mc.UserMouseMoveExtension (e.X,e.Y);
		}

		/// <summary>
		/// Reverses the first-focus setup: clears the guard so a later open runs it again, detaches
		/// the serial handler so no Invoke targets this form, clears mc.FromBlock and shows mc.f6.
		/// </summary>
		private void FormBlockedUsers_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            focus = false;
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            mc.FromBlock = null;
			mc.f6.Show();
		}
		/// <summary>
		/// Reopens the file each time, reads forward to line line2 and shows it, then sets Previous
		/// and Next from line2 and lineTotal. Example: with line2 2 and lineTotal 3 one line is
		/// skipped, the second is shown and both buttons are enabled; with line2 3 Next is
		/// disabled. Any exception is swallowed and the display keeps its previous state.
		/// </summary>
		private void read()
		{
            try
            {
                // FileShare.Read lets other readers open the file while this stream holds it.
                FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\BlockedUsers.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                using (StreamReader sr = new StreamReader(fs))
                {

                    string line = null;
                    for (int i = 0; i < line2 - 1; i++)
                    {
                        line = sr.ReadLine();
                    }
                    line = sr.ReadLine();

                    textBoxBlocked.Text = line;
                    if (line2 == 1)
                    { 
                        buttonPrevious.Enabled = false;
                    }
                    else
                    {
                        buttonPrevious.Enabled = true;
                    }
                    if (line2 == lineTotal)
                    { 
                        buttonNext.Enabled = false;
                    }
                    else
                    {
                        buttonNext.Enabled = true;
                    }
                }
                fs.Close();
            }
            catch (Exception) { }
		}

		private void buttonPrevious_Click(object sender, System.EventArgs e)
		{
			mc.UserAction();
			line2--;
			read();
		}

		/// <summary>
		/// read() disables Next at lineTotal; Previous is enabled here and again in read().
		/// </summary>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			mc.UserAction();
			line2++;
			if (buttonPrevious.Enabled == false)
			{
				buttonPrevious.Enabled = true;
			}
			read();
		}

		/// <summary>
		/// Copies every line except those equal to the displayed name into a temp file, then
		/// replaces BlockedUsers.txt with it. All matching lines are dropped, so a name listed
		/// twice disappears entirely.
		/// </summary>
		private void buttonUnblock_Click(object sender, System.EventArgs e)
		{
			mc.UserAction();
			try 
			{
				
					string tempFile = Path.GetTempFileName();
					using(StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\BlockedUsers.txt"))
					using(StreamWriter sw = new StreamWriter( tempFile))
					{
						String line;

						while((line = sr.ReadLine()) != null) 
						{
							if (line == textBoxBlocked.Text) 
							{
							} 
							else 
							{
							sw.WriteLine(line);
							}
						}
					}
				
				// lineTotal is lowered by exactly one, whatever number of lines matched.
				lineTotal--;
				// The original is deleted first because File.Move fails when the target already
				// exists.
				File.Delete("\\Flash Disk\\AutoRun\\BlockedUsers.txt");
				File.Move(tempFile, "\\Flash Disk\\AutoRun\\BlockedUsers.txt");
				if (mc.Language == "SLO")
					MessageBox.Show("Izbran uporabnik je odlkenjen!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				else if (mc.Language == "GER")
					MessageBox.Show("Der ausgewählte Benutzer ist jetzt entsperrt", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				else
					MessageBox.Show("Selected user is now unlocked", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

			}
			
			catch(Exception  padExc)
			{
				MessageBox.Show(padExc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
			}
			// After success or failure the view returns to the first entry.
			line2 = 1;
			read();
		}

		/// <summary>
		/// Replaces the list with an empty file, so later readers still find the file but no lines
		/// in it, then closes the form.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			mc.UserAction();
			try 
			{
				File.Delete("\\Flash Disk\\AutoRun\\BlockedUsers.txt");
				// File.Delete does not throw when the file is absent, and this check makes sure an
				// empty file exists afterwards.
				if(File.Exists("\\Flash Disk\\AutoRun\\BlockedUsers.txt")==false)
				{
					FileStream fs = File.Create("\\Flash Disk\\AutoRun\\BlockedUsers.txt");
					fs.Close();
				}
				if (mc.Language == "SLO")
					MessageBox.Show("Vsi uporabnik so odlkenjeni!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				else if (mc.Language == "GER")
					MessageBox.Show("Alle Benutzer sind jetzt entsperrt", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				else
					MessageBox.Show("All users are now unlocked", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					Close();
			}catch(Exception padExc)
			{
				MessageBox.Show(padExc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Handler for pictureBoxPrint. After a Yes it writes a header, a creation timestamp and
		/// every non-empty name to PrintBlockedUsers.txt, points mc.Printfilename at that file and
		/// opens a new FormPrint.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			mc.UserAction();
			DialogResult result;
			if(mc.Language == "SLO")
				result = MessageBox.Show("Želite natisniti vse zaklenjene uporabnike?", "Tiskanje", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			else if(mc.Language == "GER")
				result = MessageBox.Show("Möchten Sie gesperrte Benutzer drucken?", "Drucken", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			else
				result = MessageBox.Show("Do you want to print locked users?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (result == DialogResult.Yes)
			{
				if(File.Exists("\\Flash Disk\\AutoRun\\PrintBlockedUsers.txt"))
					File.Delete("\\Flash Disk\\AutoRun\\PrintBlockedUsers.txt");

				using(StreamReader sr = new StreamReader("\\Flash Disk\\AutoRun\\BlockedUsers.txt"))
				using(StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\PrintBlockedUsers.txt"))
				{
					sw.WriteLine ("BLOCKED USERNAMES LIST");
					// Writing Environment.NewLine through WriteLine adds its own terminator,
					// giving a blank line.
					sw.WriteLine(Environment.NewLine); 

					string dateTime = string.Empty;
					// SLO and GER put the day first with dots, USA puts the month first with
					// slashes, and any other language puts the day first with slashes.
					if(mc.Language == "SLO" || mc.Language == "GER")
						dateTime = DateTime.Now.ToString("dd.MM.yyyy HH:mm");
					else if(mc.Language == "USA")
						dateTime = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
					else
						dateTime = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

					sw.WriteLine ("CREATION DATE : " + dateTime);


					sw.WriteLine(Environment.NewLine); 
					string line;				
					while(!(sr.EndOfStream))
					{
						line = sr.ReadLine();
						line = line.Replace(Environment.NewLine, string.Empty);
						// Blank lines in the source file are left out of the printout.
						if(line != string.Empty)
						{
							sw.WriteLine (line);
						}
					}
				}
				mc.Printfilename = "\\Flash Disk\\AutoRun\\PrintBlockedUsers.txt";
				// mc.f11 holds a single print form; any open one is closed before the new one is
				// created.
				if (mc.f11 != null)
				{
					mc.f11.Close();
					mc.f11=null;
				}
				mc.f11 = new FormPrint (mc);
				mc.f11.Show ();
			}
		}
		/// <summary>
		/// Runs on the serial event's thread; it stores the message and runs DoUpdate2 on the UI
		/// thread through Invoke, which throws once the form is gone, hence the empty catch.
		/// </summary>
		private void Incoming3(object sender, ReceivedEventArgs e)
		{
			try
			{
				recieved_data2 = e.Data;
				this.Invoke(new EventHandler(DoUpdate2));
			}
			catch(Exception) {} //window is closing

		}
		private void DoUpdate2(Object s, EventArgs e)
		{
			try
			{
				// Four characters starting at index 8 are parsed as a number and graded by
				// mc.BateryGrader into a status; a short or non-numeric message throws and is
				// ignored.
				BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring( 8, 4 ))));
			}
			catch(Exception) {} //window is closing
		}
		/// <summary>
		/// Shows exactly one of the five icons for statuses 1 to 5; any other value leaves the
		/// icons unchanged.
		/// </summary>
		public void BatterySwitcher(int Status)
		{
			switch(Status)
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

		/// <summary>
		/// Close icon; closing runs FormBlockedUsers_Closing.
		/// </summary>
		private void pictureBox4_Click(object sender, System.EventArgs e)
		{
			mc.UserAction();
			Close();
		}
	}
}
