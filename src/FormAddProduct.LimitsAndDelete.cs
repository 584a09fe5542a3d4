/*
 * Gives four text boxes (two vial limits, two sub limits and salinity) input through a modal
 * numeric keypad, and deletes a product record from one of four line-based base files. Each
 * GotFocus handler moves focus to the save button, shows NumericKB and copies its UserName into
 * its box only when the dialog returns OK. The delete handler picks a file by the checked radio
 * button and copies every line except the matching records to a temp file. It then replaces the
 * base file with that copy and clears and disables the editing controls. Record length differs by
 * file: five lines for the medical and tubes bases, eight for vials, seven for cartridges.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace GASmixingDEVICE
{
public partial class FormAddProduct : Form
	{
		private void textBoxKritVialAir2_GotFocus(object sender, System.EventArgs e)
		{
			mc.UserAction();
			NumericKB nKB = new NumericKB();
			nKB.MyParentForm = this;
			// Focus goes off the text box before the keypad opens, so the box is not the focused
			// control when the dialog returns.
			buttonSave.Focus();
			// ShowDialog blocks until the keypad closes; Cancel or any result other than OK leaves
			// the text unchanged, and both branches close the keypad.
			if (nKB.ShowDialog().Equals(DialogResult.OK))
			{
				textBoxKritVialAir2.Text = nKB.UserName;
				nKB.Close();
			}
			else
			{
				nKB.Close();
			}
		}

		/// <summary>
		/// Same keypad pattern as the other handlers, writing into the first sub limit box.
		/// </summary>
		private void textBoxKritVialSub1_GotFocus(object sender, System.EventArgs e)
		{
			mc.UserAction();
			NumericKB nKB = new NumericKB();
			nKB.MyParentForm = this;
			buttonSave.Focus();
			if (nKB.ShowDialog().Equals(DialogResult.OK))
			{
				textBoxKritVialSub1.Text = nKB.UserName;
				nKB.Close();
			}
			else
			{
				nKB.Close();
			}
		}

		private void textBoxKritVialSub2_GotFocus(object sender, System.EventArgs e)
		{
			mc.UserAction();
			NumericKB nKB = new NumericKB();
			nKB.MyParentForm = this;
			buttonSave.Focus();
			if (nKB.ShowDialog().Equals(DialogResult.OK))
			{
				textBoxKritVialSub2.Text = nKB.UserName;
				nKB.Close();
			}
			else
			{
				nKB.Close();
			}
		}
		/// <summary>
		/// Same keypad pattern, writing into the salinity box that the vial and cartridge branches
		/// of the delete handler clear.
		/// </summary>
		private void textBoxSalinity_GotFocus(object sender, System.EventArgs e)
		{
			mc.UserAction();
			NumericKB nKB = new NumericKB();
			nKB.MyParentForm = this;
			buttonSave.Focus();
			if (nKB.ShowDialog().Equals(DialogResult.OK))
			{
				textBoxSalinity.Text = nKB.UserName;
				nKB.Close();
			}
			else
			{
				nKB.Close();
			}
		}

		/// <summary>
		/// Deletes every record whose code line equals textBoxSifra.Text from the base file chosen
		/// by the radio buttons, then resets the form; if no radio button is checked, nothing
		/// happens.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			mc.UserAction();
			try //try catch
			{

				if (radioButton1.Checked == true)
				{
					// GetTempFileName creates the temp file, so it exists even if reading the base
					// file then fails.
					string tempFile = System.IO.Path.GetTempFileName();
					using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\MedicalBase.txt"))
					{
						using (StreamWriter sw = new StreamWriter(tempFile))
						{
							string sLine = null;
							int n = 0;
							while ((sLine = sr.ReadLine()) != null)
							{
								// A record is its code line plus a fixed number of lines after it.
								// The comparison is exact and case-sensitive, and an empty code
								// matches a blank code line.
								if (n++ % 5 == 0 && sLine == textBoxSifra.Text)
								{
									// Without this step the counter would fall four lines behind
									// the file, and later code lines would no longer land on
									// multiples of five and could not match.
									n += 4;
									// At end of file these reads return null, and the while test
									// then reads null again and ends the loop.
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
								}
								else
								{
									// The loop goes on after a match, so duplicate codes are all
									// removed, not only the first.
									sw.WriteLine(sLine);
								}
							}
						}
					}
					// Delete and Move run only after both using blocks have closed the reader and
					// writer; neither file can be replaced while a stream still holds it.
					File.Delete(@"\Flash Disk\AutoRun\MedicalBase.txt");
					File.Move(tempFile, @"\Flash Disk\AutoRun\MedicalBase.txt");
					// Any language value other than SLO or GER gets the English message.
					if (mc.Language == "SLO")
						MessageBox.Show("Receptura izbrisana", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else if (mc.Language == "GER")
						MessageBox.Show("Produkt gelöscht", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else
						MessageBox.Show("Product deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					// Clearing the code and hiding button1 stops a second delete of the record
					// that is now gone.
					textBoxNaziv.Enabled = false;
					textBoxKrit1.Enabled = false;
					textBoxKrit2.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSifra.Text = "";
					textBoxNaziv.Text = "";
					textBoxKrit1.Text = "";
					textBoxKrit2.Text = "";
					textBoxHorizontalno.Text = "";
					textBoxVertikalno.Text = "";
					button1.Visible = false;
					checkBoxON.Enabled = false;
					checkBoxOFF.Enabled = false;
				}
				else if (radioButton2.Checked == true) //Vials
				{
					// Vial records are eight lines long, so the check below uses % 8, adds 7 and
					// skips seven lines.
					string tempFile = System.IO.Path.GetTempFileName();
					using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\VialsBase.txt"))
					{
						using (StreamWriter sw = new StreamWriter(tempFile))
						{
							string sLine = null;
							int n = 0;
							while ((sLine = sr.ReadLine()) != null)
							{
								if (n++ % 8 == 0 && sLine == textBoxSifra.Text)
								{
									n += 7;
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
								}
								else
								{
									sw.WriteLine(sLine);
								}
							}
						}
					}
					File.Delete(@"\Flash Disk\AutoRun\VialsBase.txt");
					File.Move(tempFile, @"\Flash Disk\AutoRun\VialsBase.txt");
					if (mc.Language == "SLO")
						MessageBox.Show("Receptura izbrisana", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else if (mc.Language == "GER")
						MessageBox.Show("Produkt gelöscht", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else
						MessageBox.Show("Product deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					// The vial branch clears the vial limit and salinity boxes and the six check
					// boxes as well as the shared fields.
					textBoxNaziv.Enabled = false;
					textBoxKritVialAir1.Enabled = false;
					textBoxKritVialAir2.Enabled = false;
					textBoxKritVialSub1.Enabled = false;
					textBoxKritVialSub2.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSalinity.Enabled = false;
					textBoxSifra.Text = "";
					textBoxNaziv.Text = "";
					textBoxSalinity.Text = "";
					textBoxKritVialAir1.Text = "";
					textBoxKritVialAir2.Text = "";
					textBoxKritVialSub1.Text = "";
					textBoxKritVialSub2.Text = "";
					checkBox1.Enabled = false;
					checkBox2.Enabled = false;
					checkBox3.Enabled = false;
					checkBox4.Enabled = false;
					checkBox5.Enabled = false;
					checkBox6.Enabled = false;
					textBoxHorizontalno.Text = "";
					textBoxVertikalno.Text = "";
					button1.Visible = false;
			        checkBoxOFF.Enabled = false;
			        checkBoxON.Enabled = false;
				}

				// This is a separate if, not an else if, so its test runs after whichever of the
				// two branches above ran.
				if (radioButton3.Checked == true) //Tubes
				{
					string tempFile = System.IO.Path.GetTempFileName();
					using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\TubesBase.txt"))
					{
						using (StreamWriter sw = new StreamWriter(tempFile))
						{
							string sLine = null;
							int n = 0;
							while ((sLine = sr.ReadLine()) != null)
							{
								if (n++ % 5 == 0 && sLine == textBoxSifra.Text)
								{
									n += 4;
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
								}
								else
								{
									sw.WriteLine(sLine);
								}
							}
						}
					}
					File.Delete(@"\Flash Disk\AutoRun\TubesBase.txt");
					File.Move(tempFile, @"\Flash Disk\AutoRun\TubesBase.txt");
					if (mc.Language == "SLO")
						MessageBox.Show("Receptura izbrisana", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else if (mc.Language == "GER")
						MessageBox.Show("Produkt gelöscht", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else
						MessageBox.Show("Product deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					textBoxNaziv.Enabled = false;
					textBoxKrit1.Enabled = false;
					textBoxKrit2.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSifra.Text = "";
					textBoxNaziv.Text = "";
					textBoxKrit1.Text = "";
					textBoxKrit2.Text = "";
					textBoxHorizontalno.Text = "";
					textBoxVertikalno.Text = "";
					button1.Visible = false;
					checkBoxON.Enabled = false;
					checkBoxOFF.Enabled = false;
				}
				else if (radioButton4.Checked == true) // Cartridge
				{
					// Cartridge records are seven lines long: % 7, add 6, skip six lines; the
					// reset below matches the vial branch.
					string tempFile = System.IO.Path.GetTempFileName();
					using (StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\CartridgeBase.txt"))
					{
						using (StreamWriter sw = new StreamWriter(tempFile))
						{
							string sLine = null;
							int n = 0;
							while ((sLine = sr.ReadLine()) != null)
							{
								if (n++ % 7 == 0 && sLine == textBoxSifra.Text)
								{
									n += 6;
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
									sLine = sr.ReadLine();
								}
								else
								{
									sw.WriteLine(sLine);
								}
							}
						}
					}
					File.Delete(@"\Flash Disk\AutoRun\CartridgeBase.txt");
					File.Move(tempFile, @"\Flash Disk\AutoRun\CartridgeBase.txt");
					if (mc.Language == "SLO")
						MessageBox.Show("Receptura izbrisana", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else if (mc.Language == "GER")
						MessageBox.Show("Produkt gelöscht", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					else
						MessageBox.Show("Product deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					textBoxNaziv.Enabled = false;
					textBoxKritVialAir1.Enabled = false;
					textBoxKritVialAir2.Enabled = false;
					textBoxKritVialSub1.Enabled = false;
					textBoxKritVialSub2.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSalinity.Enabled = false;
					textBoxSifra.Text = "";
					textBoxNaziv.Text = "";
					textBoxSalinity.Text = "";
					textBoxKritVialAir1.Text = "";
					textBoxKritVialAir2.Text = "";
					textBoxKritVialSub1.Text = "";
					textBoxKritVialSub2.Text = "";
					checkBox1.Enabled = false;
					checkBox2.Enabled = false;
					checkBox3.Enabled = false;
					checkBox4.Enabled = false;
					checkBox5.Enabled = false;
					checkBox6.Enabled = false;
					textBoxHorizontalno.Text = "";
					textBoxVertikalno.Text = "";
					button1.Visible = false;
					checkBoxOFF.Enabled = false;
					checkBoxON.Enabled = false;
				}

			
			}
			catch (Exception ex)
			{
				// An exception while reading or writing leaves the base file as it was, since it
				// is deleted only after copying ends, and the form fields are not cleared; the
				// message includes the exception text.
				if (mc.Language == "SLO")
					MessageBox.Show("Nekaj je šlo narobe!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else if (mc.Language == "GER")
					MessageBox.Show("Etwas ist schief gelaufen!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show("Something went wrong!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
