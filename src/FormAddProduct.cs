/*
 * Collects a product's name, two numeric fields and a capsule grid size through modal on-screen
 * keyboards that open whenever one of its text boxes gains focus. It shares state with the
 * MotherClass instance passed to the constructor: it records "add_prod" as the resume point, reads
 * language, print rights and hiding settings, and on closing clears mc.FormAdd and shows mc.f2.
 * Each time the form gets focus it detaches and then reattaches Incoming3 to the Serial3 data
 * event, and closing detaches it again. One-time visual setup runs only on the first focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace GASmixingDEVICE
{
	public partial class FormAddProduct : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared application object, supplied by the constructor and used by every handler.
        /// </summary>
        private MotherClass mc;
        private string recieved_data2;
        /// <summary>
        /// Stays false until the first GotFocus has run the one-time setup, so later focus events
        /// skip it.
        /// </summary>
        private bool focus = false;
        /// <summary>
        /// Grid counts stay 0 until the user enters values; the handlers accept 1 to 9 horizontally
        /// and 1 to 5 vertically, falling back to 5 and 2.
        /// </summary>
        int KapsuleHorizontalno = 0;
        int KapsuleVertikalno = 0;


        #region Constructor
        public FormAddProduct( MotherClass mcTemp )
		{
			InitializeComponent();

            mc = mcTemp;

            // Every text box opens a keyboard dialog on GotFocus, so starting focus on the button
            // keeps the form from opening one as soon as it appears.
            ActiveControl = buttonSave;

        }
        #endregion

        #region Events

        // [ EVENT ]
        private void FormAddProduct_GotFocus(object sender, EventArgs e)
        {

            mc.ContiniueWhereLeft = "add_prod";
            // Removing before adding means repeated focus events leave a single subscription
            // instead of stacking duplicate calls to Incoming3.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);
            Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3); // [ EVENT ] Event Listener on Primary Serial //Sprotna ni zajeta, kritična koda!

            if (!focus) //Samo ob prvem obisku forme
            {
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;

                focus = true;

                radioButton1.Checked = true;

                // Printing is enabled only with print rights, and when Hide_Unavailable_Items is
                // set the print icon is hidden as well.
                pictureBoxPrint.Enabled = mc.RightsPrint;
                if (mc.Hide_Unavailable_Items) pictureBoxPrint.Visible = mc.RightsPrint;


            }
        }

        // [ EVENT ]
        private void FormAddProduct_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        // [ EVENT ] // Close this form
        private void FormAddProduct_Closing(object sender, CancelEventArgs e)
        {

            // Detaches the serial handler so a closed form no longer receives incoming data.
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3); // [ EVENT ] Event Listener on Primary Serial //Sprotna ni zajeta, kritična koda!
        
            // Clears the shared reference before bringing mc.f2 back to the front.
            mc.FormAdd = null;
            
            mc.f2.Show(); 
        }

        // [ EVENT ]
        private void textBoxVertikalno_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            IntKB myIntKB = new IntKB();
            myIntKB.MyParentForm = this;
            // Moving focus off the text box means a later tap on it raises GotFocus again and
            // reopens the keyboard.
            buttonSave.Focus();

            if (myIntKB.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The range check parses with the current culture and the stored value with
                    // InvariantCulture. Example: "3" is stored as 3; "7" fails the check and
                    // resets to 2 with a message in the selected language; non-numeric text throws
                    // and lands in the catch.
                    if ((int.Parse(myIntKB.UserName) > 0) && (int.Parse(myIntKB.UserName) < 6)) //Preveri, če vnešena številka spada v sprejemljive meje
                    {
                        this.KapsuleVertikalno = int.Parse(myIntKB.UserName, CultureInfo.InvariantCulture);
                        this.textBoxVertikalno.Text = this.KapsuleVertikalno.ToString();
                    }
                    else
                    {
                        textBoxVertikalno.Text = "2";
                        this.KapsuleVertikalno = 2;
                        if (mc.Language == "SLO")	MessageBox.Show("Prevelika ali premajhna številka", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        else if(mc.Language == "GER") MessageBox.Show("Zu hohe oder zu kleine Anzahl", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        else MessageBox.Show("Excessive or too small number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception myException) //Preveri morebitne napake
                {
                     // A parse failure also resets to the default 2, but shows the exception's own
                     // message instead of a localized one.
                     this.textBoxVertikalno.Text = "2";
                     this.KapsuleVertikalno = 2;
                     MessageBox.Show(myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        
        // [ EVENT ]
        private void textBoxHorizontalno_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            IntKB myIntKB = new IntKB();
            myIntKB.MyParentForm = this;
            buttonSave.Focus();
            
            if (myIntKB.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Same pattern with the range 1 to 9: "0" or "12" resets to 5 and shows a
                    // localized out-of-range message.
                    if ((int.Parse(myIntKB.UserName) > 0) && (int.Parse(myIntKB.UserName) < 10))  //Preveri, če vnešena številka spada v sprejemljive meje
                    {
                        this.KapsuleHorizontalno = int.Parse(myIntKB.UserName, CultureInfo.InvariantCulture);
                        this.textBoxHorizontalno.Text = (this.KapsuleHorizontalno).ToString();
                    }
                    else
                    {
                        textBoxHorizontalno.Text = "5";
                        this.KapsuleHorizontalno = 5;
                        if (mc.Language == "SLO") MessageBox.Show("Prevelika ali premajhna številka");
                        else if(mc.Language == "GER") MessageBox.Show("Zu hohe oder zu kleine Anzahl");
                        else MessageBox.Show("Excessiveor too small number");
                    }
                }
                catch (Exception)  //Preveri morebitne napake
                {
                    // Non-numeric input resets to 5 and shows a localized wrong-number message
                    // instead of the exception text.
                    textBoxHorizontalno.Text = "5";
                    this.KapsuleHorizontalno = 5;
                    if (mc.Language == "SLO") MessageBox.Show("Napačna številka");
                    else if(mc.Language == "GER") MessageBox.Show("Falsche Anzahl");
                    else MessageBox.Show("Wrong number");
                }
            }
        }

        // [ EVENT ]
        private void textBoxKrit2_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            NumericKB myNumericKB = new NumericKB();
            myNumericKB.MyParentForm = this;
            buttonSave.Focus();

            if (myNumericKB.ShowDialog() == DialogResult.OK)
            {
                // The keyboard's text is copied without parsing or range checks; on cancel the
                // field keeps its old text.
                textBoxKrit2.Text = myNumericKB.UserName;
                myNumericKB.Close();
            }
            else
            {
                myNumericKB.Close();
            }
        }

        // [ EVENT ]
        private void textBoxKrit1_GotFocus(object sender, EventArgs e)
        {

            mc.UserAction();

            NumericKB myNumericKB = new NumericKB();
            myNumericKB.MyParentForm = this;
            buttonSave.Focus();

            if (myNumericKB.ShowDialog() == DialogResult.OK)
            {
                textBoxKrit1.Text = myNumericKB.UserName;
                myNumericKB.Close();
            }
            else
            {
                myNumericKB.Close();
            }
        }

        // [ EVENT ]
        private void textBoxNaziv_GotFocus(object sender, EventArgs e)
        {
            mc.UserAction();

            CharsKB myCharsKB = new CharsKB();
            myCharsKB.MyParentForm2 = this;
            buttonSave.Focus();

            if (myCharsKB.ShowDialog() == DialogResult.OK)
            {
                // The product name is taken from UserName2 without any checks; cancelling leaves
                // the existing name.
                textBoxNaziv.Text = myCharsKB.UserName2;
                myCharsKB.Close();
            }
            else
            {
                myCharsKB.Close();
            }

        }
        #endregion
    }
}
