/*
 * Event handlers for the product-entry form. Two radio buttons switch the form between two
 * layouts: one with the tube criteria fields, and one with the cartridge, liquid and salinity
 * fields. Each switch sets captions by language, clears the inputs and leaves them disabled.
 * Paired check boxes are kept mutually exclusive by their change handlers. Incoming data is
 * received off the UI thread, stored in recieved_data2, and then handed through Invoke to
 * DoUpdate2, which picks one of five battery icons.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public partial class FormAddProduct : Form
    {
        /// <summary>
        /// Sets up the tube layout when radioButton3 becomes checked. Captions depend on
        /// mc.Language: "SLO" and "GER" get their own texts and any other value falls back to
        /// English.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Called on every change, including the uncheck that fires when the other radio button
            // is selected, before the Checked test filters that case out.
            mc.UserAction();
            if (radioButton3.Checked == true)
            {
                if (mc.Language == "SLO")
                {
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    labelKrit1.Text = "Kriterij tube :";
                    labelKrit2.Text = "Kriterij seta tub :";
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    label4.Text = "Tube vertikalno :";
                    label5.Text = "Tube horizontalno :";
                }
                else if (mc.Language == "GER")
                {
                    labelSifra.Text = "Code :";
                    labelNaziv.Text = "Name :";
                    labelKrit1.Text = "Rohrkriterien :";
                    labelKrit2.Text = "Tube Pack Kriterien :";
                    labelStatus.Text = "Warten auf die Eingabe des Produktcodes";
                    label4.Text = "Rohre vertikal :";
                    label5.Text = "Rohre horizontal :";
                }
                else
                {
                    labelSifra.Text = "FP Code :";
                    labelNaziv.Text = "FP Name :";
                    labelKrit1.Text = "Tube criteria :";
                    labelKrit2.Text = "Tube pack criteria :";
                    labelStatus.Text = "Waiting for Final Product code entry";
                    label4.Text = "Tubes vertically :";
                    label5.Text = "Tubes horizontally :";
                }
                // All entry fields start empty. Every one except textBoxSifra is disabled, so only
                // the code box can be typed into.
                textBoxSifra.Text = string.Empty;
                textBoxNaziv.Text = string.Empty;
                textBoxKrit1.Text = string.Empty;
                textBoxKrit2.Text = string.Empty;
                textBoxKrit1.Enabled=false;
                textBoxKrit2.Enabled=false;
                textBoxKrit1.Visible = true;
                textBoxKrit2.Visible = true;
                labelKrit1.Visible = true;
                labelKrit2.Visible = true;
                label1.Visible = true;
                label2.Visible = true;
                // Hides every control that belongs only to the cartridge layout, so nothing left
                // over from radioButton4 stays on screen.
                labelKrit3.Visible = false;
                labelKrit4.Visible = false;
                labelAir.Visible = false;
                labelSub.Visible = false;
                labelSalinity.Visible = false;
                labelSalinity2.Visible = false;
                textBoxSalinity.Visible = false;
                textBoxKritVialAir1.Visible = false;
                textBoxKritVialAir2.Visible = false;
                textBoxKritVialSub1.Visible = false;
                textBoxKritVialSub2.Visible = false;
                // All six criteria check boxes are hidden and disabled in this layout; the tube
                // layout uses only the Krit1/Krit2 text boxes.
                checkBox1.Visible = false;
                checkBox2.Visible = false;
                checkBox3.Visible = false;
                checkBox4.Visible = false;
                checkBox5.Visible = false;
                checkBox6.Visible = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                checkBox4.Enabled = false;
                checkBox5.Enabled = false;
                checkBox6.Enabled = false;
                labelCriterias.Visible = false;
                checkBoxON.Visible = false;
                checkBoxOFF.Visible = false;
                textBoxHorizontalno.Text = string.Empty;
                textBoxVertikalno.Text = string.Empty;
                textBoxNaziv.Enabled = false;
                textBoxVertikalno.Enabled = false;
                textBoxHorizontalno.Enabled = false;
                button1.Visible = false;
                labelCriterias.Visible = true;
                checkBoxON.Visible = true;
                checkBoxOFF.Visible = true;
                checkBoxON.Enabled = false;
                checkBoxOFF.Enabled = false;


            }
        }

        /// <summary>
        /// Sets up the cartridge layout when radioButton4 becomes checked. Krit1/Krit2 are hidden,
        /// and the Sub text boxes, the salinity field and checkBox4–6 are shown, all cleared and
        /// disabled.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (radioButton4.Checked == true)
            {
                if (mc.Language == "SLO")
                {
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    // The owner string is matched in three fixed casings only, so a mixed form
                    // such as one with a single capital in the middle falls through to the
                    // cartridge-specific captions.
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterij 1 :";
                        labelKrit4.Text = "Kriterij 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Kriterij kartuše :";
                        labelKrit4.Text = "Kriterij serije :";
                    }
                    labelAir.Text = "Zrak";
                    labelSub.Text = "Medij";
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    label4.Text = "Kartuše vertikalno :";
                    label5.Text = "Kartuše horizontalno :";
                    labelSalinity.Text = "KI Slanost :";
                }
                else if (mc.Language == "GER")
                {
                    labelSifra.Text = "Code :";
                    labelNaziv.Text = "Name :";
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterien 1 :";
                        labelKrit4.Text = "Kriterien 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Kartuschenkriterien :";
                        labelKrit4.Text = "Kriterien für die Kartuschenpackung :";
                    }
                    // Unlike the SLO branch, this branch and the English one leave labelAir's text
                    // unchanged, which does not show because labelAir is hidden below.
                    labelSub.Text = "Flüssigkeit";
                    labelStatus.Text = "Warten auf die Eingabe des Produktcodes";
                    label4.Text = "Patronen vertikal :";
                    label5.Text = "Patronen horizontal :";
                    labelSalinity.Text = "Salzgehalt :";
                }
                else
                {
                    labelSifra.Text = "FP Code :";
                    labelNaziv.Text = "FP Name :";
                    if (mc.Owner.Contains("Obrobex") || mc.Owner.Contains("obrobex") || mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Criteria 1 :";
                        labelKrit4.Text = "Criteria 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Cart. criteria :";
                        labelKrit4.Text = "Cart. pack criteria :";
                    }
                    labelSub.Text = "Liquid";
                    labelStatus.Text = "Waiting for Final Product code entry";
                    label4.Text = "Cartridges vertically :";
                    label5.Text = "Cartridges horizontally :";
                    labelSalinity.Text = "FP Salinity :";
                   
                }
                // Only the code and name boxes are cleared here. textBoxKrit1/2 keep their text
                // but are hidden and disabled.
                textBoxSifra.Text = string.Empty;
                textBoxNaziv.Text = string.Empty;
                textBoxKrit1.Visible = false;
                textBoxKrit2.Visible = false;
                label1.Visible = false;
                label2.Visible = false;
                labelKrit1.Visible = false;
                labelKrit2.Visible = false;
                // In this layout only the "Sub" criteria text boxes and labels are visible. The
                // "Air" pair stays hidden, although its texts are still cleared and disabled.
                labelKrit3.Visible = true;
                labelKrit4.Visible = true;
                labelAir.Visible = false;
                labelSub.Visible = true;
                labelSalinity.Visible = true;
                labelSalinity2.Visible = true;
                textBoxSalinity.Visible = true;
                textBoxSalinity.Enabled = false;
                textBoxSalinity.Text = string.Empty;
                textBoxKritVialAir1.Visible = false;
                textBoxKritVialAir2.Visible = false;
                textBoxKritVialSub1.Visible = true;
                textBoxKritVialSub2.Visible = true;
                textBoxKritVialAir1.Text = string.Empty;
                textBoxKritVialAir2.Text = string.Empty;
                textBoxKritVialSub1.Text = string.Empty;
                textBoxKritVialSub2.Text = string.Empty;
                textBoxKritVialAir1.Enabled = false;
                textBoxKritVialAir2.Enabled = false;
                textBoxKritVialSub1.Enabled = false;
                textBoxKritVialSub2.Enabled = false;
                checkBox1.Visible = false;
                checkBox2.Visible = false;
                checkBox3.Visible = false;
                // checkBox4–6 form the visible exclusive group for this layout, and they start
                // disabled like the text fields.
                checkBox4.Visible = true;
                checkBox5.Visible = true;
                checkBox6.Visible = true;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                checkBox4.Enabled = false;
                checkBox5.Enabled = false;
                checkBox6.Enabled = false;
                textBoxHorizontalno.Text = string.Empty;
                textBoxVertikalno.Text = string.Empty;
                textBoxNaziv.Enabled = false;
                textBoxVertikalno.Enabled = false;
                textBoxHorizontalno.Enabled = false;
                textBoxKrit1.Enabled = false;
                textBoxKrit2.Enabled = false;
                button1.Visible = false;
                labelCriterias.Visible = true;
                checkBoxON.Visible = true;
                checkBoxOFF.Visible = true;
                checkBoxON.Enabled = false;
                checkBoxOFF.Enabled = false;
            }
        }

        /// <summary>
        /// checkBox1, checkBox2 and checkBox3 act as a radio group: checking one clears the other
        /// two. Unchecking one does nothing, so the group may end with none checked.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox1.Checked == true)
            {
                // Setting the others to false fires their own handlers, but those handlers act
                // only when their box is checked, so the chain stops after one level.
                checkBox2.Checked = false;
                checkBox3.Checked = false;
            }
        }

        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if(checkBox2.Checked==true)
            {
                checkBox1.Checked = false;
                checkBox3.Checked = false;
            }
        }

        private void checkBox3_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox3.Checked == true)
            {
                checkBox1.Checked = false;
                checkBox2.Checked = false;
            }
        }

        /// <summary>
        /// checkBox4–6 form a second group that works the same way as checkBox1–3, independent of
        /// it.
        /// </summary>
        private void checkBox4_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox4.Checked == true)
            {
                checkBox5.Checked = false;
                checkBox6.Checked = false;
            }
        }

        private void checkBox5_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox5.Checked == true)
            {
                checkBox4.Checked = false;
                checkBox6.Checked = false;
            }
        }

        private void checkBox6_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBox6.Checked == true)
            {
                checkBox4.Checked = false;
                checkBox5.Checked = false;
            }
        }

        /// <summary>
        /// checkBoxON and checkBoxOFF mirror each other, so once either changes exactly one of the
        /// pair is checked.
        /// </summary>
        private void checkBoxON_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBoxON.Checked == true)
            {         
                checkBoxOFF.Checked = false;
            }
            else
            {
                // Unchecking ON checks OFF. OFF's handler then sets ON to false, which it already
                // is, so no further CheckStateChanged fires and the loop ends.
                checkBoxOFF.Checked = true;
            }
        }

        /// <summary>
        /// The mirror of checkBoxON's handler. Unchecking OFF forces ON back on, so the user cannot
        /// clear both boxes.
        /// </summary>
        private void checkBoxOFF_CheckStateChanged(object sender, EventArgs e)
        {
            mc.UserAction();
            if (checkBoxOFF.Checked == true)
            {
                checkBoxON.Checked = false;
            }
             else
            {
                checkBoxON.Checked = true;
            }
        }

        /// <summary>
        /// Receives data on the sender's thread. Any exception here, including one from Invoke when
        /// the form is closing, is swallowed.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                // The payload is passed to DoUpdate2 through this shared field instead of as an
                // argument, so DoUpdate2 reads whatever was stored last.
                this.recieved_data2 = e.Data;
                // Invoke runs DoUpdate2 synchronously on the UI thread, which is required before
                // any picture box can be touched.
                this.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the UI thread and turns the last received string into a battery icon.
        /// </summary>
        private void DoUpdate2(object s, EventArgs e)
        {
            try
            {
                // Takes characters 8–11 of the payload and parses them as a double with the
                // current culture. For example, "xxxxxxxx3.85..." yields 3.85, which is handed to
                // mc.BateryGrader. A string shorter than 12 characters or a non-numeric slice
                // throws and is ignored, which leaves the icons as they were.
                BatterySwitcher(mc.BateryGrader(Double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows exactly one of the five battery pictures for a Status of 1–5. Any other value
        /// matches no case and leaves the current pictures unchanged.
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
                // Status 5 shows only the charging picture and hides all four level pictures.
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
        /// Closes the form after calling mc.UserAction().
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            Close();
        }
    }
}
