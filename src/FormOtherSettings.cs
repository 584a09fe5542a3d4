using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public partial class FormOtherSettings : Form
    {
        private MotherClass mc;
        //RS232
        private string recieved_data2;

        //Focus
        bool focus = false;

        public FormOtherSettings(MotherClass mcTemp)
        {
            InitializeComponent();
            this.mc = mcTemp;

            //Focus
            pictureBoxSave.Focus();
            ActiveControl = pictureBoxSave;
        }

        private void FormOtherSettings_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        private void FormOtherSettings_Closing(object sender, CancelEventArgs e)
        {
            focus = false;
            // Must pair with the subscription made on first focus. Otherwise the event keeps
            // calling Incoming3 on a closed form.
            Serial3.DataReceived3 -= Incoming3;
            // Clears mc's reference to this form and brings mc.f5 back, so closing always returns
            // to that form.
            mc.FormOther = null;
            mc.f5.Show();
        }

        private void FormOtherSettings_GotFocus(object sender, EventArgs e)
        {
            // GotFocus fires every time the form regains focus, not only on first show. This guard
            // makes the setup below run once per showing. Without it, each return to the form
            // would re-read the file over unsaved edits. It would also add Incoming3 to
            // DataReceived3 again, so every message would be handled twice.
            if (!focus)
            {
                mc.ContiniueWhereLeft = "other_sett";
                
                //Focus
                pictureBoxSave.Focus();

                //Hide batery/charging and other stuff
                pictureBoxCharging.Visible = false;
                // All five status icons sit at the same spot. They stay hidden until the first
                // serial message picks one.
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                // Subscribed only inside the one-time guard, so there is exactly one subscription
                // per showing.
                Serial3.DataReceived3 += Incoming3;  

                //Language
                if (mc.Language == "SLO")
                {
                    labelSifra.Text = "Instrument :";
                    label2.Text = "Model :";
                    label4.Text = "Serijska št. :";
                    label1.Text = "Ostale nastavitve";
                    label7.Text = "Lastnik :";
                    label8.Text = "Inventarna št. :";
                    label10.Text = "Uredi glavo poročila :";
                    radioButton1.Text = "Blistri";
                    radioButton2.Text = "Viale";
                    radioButton3.Text = "Tube";
                    radioButton4.Text = "Kartuše";
                }
                else if (mc.Language == "GER")
                {
                    labelSifra.Text = "Gerät :";
                    label2.Text = "Modell :";
                    label4.Text = "Serien-Nr. :";
                    label1.Text = "Andere Einstellungen";
                    label7.Text = "Inhaber :";
                    label8.Text = "Inventar Nr. :";
                    label10.Text = "Berichtskopf bearbeiten :";
                    radioButton1.Text = "Blister";
                    radioButton2.Text = "Vials";
                    radioButton3.Text = "Tuben";
                    radioButton4.Text = "Patronen";
                }
                else
                {
                    labelSifra.Text = "Instrument :";
                    label2.Text = "Model :";
                    label4.Text = "Serial No. :";
                    label1.Text = "Other settings";
                    label7.Text = "Owner :";
                    label8.Text = "Inventory No. :";
                    label10.Text = "Edit reports header :";
                    radioButton1.Text = "Blisters";
                    radioButton2.Text = "Vials";
                    radioButton3.Text = "Tubes";
                    radioButton4.Text = "Cartidges";
                }

                //Get user level focus              
                if (mc.UserLevel == 5)//Namestitev
                {
                    //Edit menu
                    textBoxDevice.Enabled = true;
                    textBoxModel.Enabled = true;
                    textBoxSerialNo.Enabled = true;
                }
                else
                {
                    textBoxDevice.Enabled = false;
                    textBoxModel.Enabled = false;
                    textBoxSerialNo.Enabled = false;
                }

                //Memory alloc, "dipose"
                FileStream fs2 = new FileStream(
                        "\\Flash Disk\\AutoRun\\DeviceInfo.txt",
                        FileMode.Open,
                        FileAccess.ReadWrite,
                        FileShare.Read);

                // The file is read in a fixed line order: device, model, serial number, owner,
                // inventory number, then three blister lines. It must match the write order in
                // pictureBoxSave_Click. A missing line reads as null.
                StreamReader reader2 = new StreamReader(fs2);
                try
                {
                    //Read data
                    mc.Device = reader2.ReadLine();
                    mc.Model = reader2.ReadLine();
                    mc.SerialNo = reader2.ReadLine();
                    mc.Owner = reader2.ReadLine();
                    mc.InvetnaryNo = reader2.ReadLine();

                    // Only the blister header lines are read here. The vial, tube and cartridge
                    // lines later in the file are not read. Their boxes show whatever mc already
                    // holds when those buttons are picked.
                    mc.ApxBlister1 = reader2.ReadLine();
                    mc.ApxBlister2 = reader2.ReadLine();
                    mc.ApxBlister3 = reader2.ReadLine();

                    textBoxDevice.Text = mc.Device;
                    textBoxModel.Text = mc.Model;
                    textBoxSerialNo.Text = mc.SerialNo;
                    textBoxOwner.Text = mc.Owner;
                    textBoxInventury.Text = mc.InvetnaryNo;


                    textBoxApx1.Text = mc.ApxBlister1;
                    textBoxApx2.Text = mc.ApxBlister2;
                    textBoxApx3.Text = mc.ApxBlister3;
                }
                catch (Exception)
                {
                }
                reader2.Close();
                fs2.Close();

                // This raises radioButton1_CheckedChanged only if the button was not already
                // checked. The boxes were filled above either way.
                radioButton1.Checked = true;

                // Set only after loading completes. Closing resets it to false, so the next
                // showing loads again.
                focus = true;

            }
        }

      
        /// <summary>
        /// Nothing is written, and mc is not updated, unless the user answers Yes.
        /// </summary>
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            DialogResult iReturn;
            if (mc.Language == "SLO")
                iReturn = System.Windows.Forms.MessageBox.Show("Ali želite shraniti spremembe?", "Shranim spremembe?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            else if (mc.Language == "GER")
                iReturn = System.Windows.Forms.MessageBox.Show("Möchten Sie Änderungen speichern?", "Sparen?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            else iReturn = System.Windows.Forms.MessageBox.Show("Do you want to save changes?", "Save?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            if (iReturn == DialogResult.Yes)
            {
                try
                {
                    // This constructor overwrites the file. Every save rewrites all seventeen
                    // lines, taking the unselected package types from mc.
                    using (StreamWriter sw = new StreamWriter("\\Flash Disk\\AutoRun\\DeviceInfo.txt"))
                    {
                        // An empty field is stored as "/" so no line in the file is blank. The box
                        // also shows "/" after saving.
                        if (textBoxDevice.Text == "")
                        {
                            textBoxDevice.Text = "/";
                        }
                        if (textBoxModel.Text == "")
                        {
                            textBoxModel.Text = "/";
                        }
                        if (textBoxSerialNo.Text == "")
                        {
                            textBoxSerialNo.Text = "/";
                        }
                        if (textBoxOwner.Text == "")
                        {
                            textBoxOwner.Text = "/";
                        }
                        if (textBoxInventury.Text == "")
                        {
                            textBoxInventury.Text = "/";
                        }
                        if (textBoxApx1.Text == "")
                        {
                            textBoxApx1.Text = "/";
                        }
                        if (textBoxApx2.Text == "")
                        {
                            textBoxApx2.Text = "/";
                        }
                        if (textBoxApx3.Text == "")
                        {
                            textBoxApx3.Text = "/";
                        }

                        mc.Device = textBoxDevice.Text;
                        mc.Model = textBoxModel.Text;
                        mc.SerialNo = textBoxSerialNo.Text;
                        mc.Owner = textBoxOwner.Text;
                        mc.InvetnaryNo = textBoxInventury.Text;

                        // Only the package type selected now takes its lines from the three text
                        // boxes. Picking another radio button reloads the boxes from mc, so header
                        // edits not saved before switching are lost.
                        if (radioButton1.Checked)
                        {
                            mc.ApxBlister1 = textBoxApx1.Text;
                            mc.ApxBlister2 = textBoxApx2.Text;
                            mc.ApxBlister3 = textBoxApx3.Text;


                        }
                        else if (radioButton2.Checked)
                        {
                            mc.ApxVials1 = textBoxApx1.Text;
                            mc.ApxVials2 = textBoxApx2.Text;
                            mc.ApxVials3 = textBoxApx3.Text;
                        }
                        else if (radioButton3.Checked)
                        {
                            mc.ApxTubes1 = textBoxApx1.Text;
                            mc.ApxTubes2 = textBoxApx2.Text;
                            mc.ApxTubes3 = textBoxApx3.Text;
                        }
                        else if (radioButton4.Checked)
                        {
                            mc.ApxCartridges1 = textBoxApx1.Text;
                            mc.ApxCartridges2 = textBoxApx2.Text;
                            mc.ApxCartridges3 = textBoxApx3.Text;
                        }

                        // Seventeen lines in this exact order: five device fields, then three
                        // lines each for blisters, vials, tubes and cartridges. The loader depends
                        // on this order.
                        sw.WriteLine(mc.Device);
                        sw.WriteLine(mc.Model);
                        sw.WriteLine(mc.SerialNo);
                        sw.WriteLine(mc.Owner);
                        sw.WriteLine(mc.InvetnaryNo);
                        sw.WriteLine(mc.ApxBlister1);
                        sw.WriteLine(mc.ApxBlister2);
                        sw.WriteLine(mc.ApxBlister3);
                        sw.WriteLine(mc.ApxVials1);
                        sw.WriteLine(mc.ApxVials2);
                        sw.WriteLine(mc.ApxVials3);
                        sw.WriteLine(mc.ApxTubes1);
                        sw.WriteLine(mc.ApxTubes2);
                        sw.WriteLine(mc.ApxTubes3);
                        sw.WriteLine(mc.ApxCartridges1);
                        sw.WriteLine(mc.ApxCartridges2);
                        sw.WriteLine(mc.ApxCartridges3);

                        //MessageBox
                        if (mc.Language == "SLO")
                            System.Windows.Forms.MessageBox.Show("Shranjevanje končano!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        else if (mc.Language == "GER")
                            System.Windows.Forms.MessageBox.Show("Speicherung abgeschlossen!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        else System.Windows.Forms.MessageBox.Show("Save completed!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Focusing any of these boxes opens the on-screen keyboard as a modal dialog.
        /// </summary>
        private void textBoxDevice_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                // The keyboard text replaces the whole field. MaxLength limits only typed input,
                // not text set in code.
                textBoxDevice.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxModel_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxModel.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxSerialNo_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxSerialNo.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxOwner_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxOwner.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxInventury_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxInventury.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxApx1_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxApx1.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxApx2_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxApx2.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        private void textBoxApx3_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();
            //Show keyboard
            CharsKB keyboard = new CharsKB();
            keyboard.MyParentForm2 = this;
            //Remove caret
            pictureBoxSave.Focus();
            //show keyboard
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                textBoxApx3.Text = keyboard.UserName2;
                keyboard.Close();
            }
            //closed from mf#8
            else
            {
                keyboard.Close();
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set. The Checked
        /// test lets only the newly selected one fill the boxes.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton1.Checked)
            {
                textBoxApx1.Text = mc.ApxBlister1;
                textBoxApx2.Text = mc.ApxBlister2;
                textBoxApx3.Text = mc.ApxBlister3;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton2.Checked)
            {
                textBoxApx1.Text = mc.ApxVials1;
                textBoxApx2.Text = mc.ApxVials2;
                textBoxApx3.Text = mc.ApxVials3;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton3.Checked)
            {
                textBoxApx1.Text = mc.ApxTubes1;
                textBoxApx2.Text = mc.ApxTubes2;
                textBoxApx3.Text = mc.ApxTubes3;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton4.Checked)
            {
                textBoxApx1.Text = mc.ApxCartridges1;
                textBoxApx2.Text = mc.ApxCartridges2;
                textBoxApx3.Text = mc.ApxCartridges3;
            }
        }




        #region Serial port data input / RS232
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                //*** Here we get the data that was sent in previously. We cannot directly access the data in this thread we must
                //*** create another delegate which will run in this current thread. We will call the delegate DoUpdate2. Remember
                //*** that "this" refers to the current Windows form that we are accessing

                recieved_data2 = e.Data;
                // Invoke runs DoUpdate2 on the UI thread and waits for it to finish. That means
                // recieved_data2 is read before this handler returns and before the next message
                // can overwrite it. With an asynchronous call, a later message could replace the
                // field before it is read.
                this.Invoke(new EventHandler(DoUpdate2));

            }
            catch (Exception)
            {
            }
        }

        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                // Takes the four characters at index 8 to 11 of the last serial message and parses
                // them as a double, using the current culture's number format. For a message
                // "XXXXXXXX3.85..." that gives 3.85. mc.BateryGrader turns this into a status
                // code. A message shorter than 12 characters, or one that does not parse, throws
                // here. The catch drops the message and leaves the icons as they were.
                BatterySwitcher(mc.BateryGrader(double.Parse((recieved_data2).Substring(8, 4))));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Status 1 to 4 shows the matching battery icon and 5 shows the charging icon, always
        /// exactly one at a time. Any other value changes nothing.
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
        #endregion




        /// <summary>
        /// Closing runs FormOtherSettings_Closing, which detaches the serial handler and shows
        /// mc.f5.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            //Zapres se kovek
            this.Close();
        }

    }
}
