/*
 * Writes one product record from the form into one of four line-based text files under \Flash
 * Disk\AutoRun, picked by the checked radio button: MedicalBase and TubesBase hold 5-line records,
 * VialsBase 8-line and CartridgeBase 7-line, each starting with the code line. Text boxes the
 * chosen record does not use get "1" so that one empty-field check can cover every box. The chosen
 * file is then copied line by line into a temporary file. On the way the code either refuses a
 * duplicate code and appends a new record, or replaces the matching record. The temporary file
 * then takes the original's place, and the inputs are locked and cleared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GASmixingDEVICE;

namespace GASmixingDEVICE
{
	public partial class FormAddProduct : Form
	{
		/// <summary>
		/// Add or update mode comes from comparing buttonSave.Text with three exact captions. Only
		/// those captions select add mode. Any other caption, in any language, runs the update
		/// path.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			mc.UserAction();
			// The early returns for an empty field or a duplicate code happen inside this try,
			// before any file is replaced. So they reach neither the catch nor the delete and
			// move.
			try
			{
				// A medical record has no vial air, vial substance or salinity values. Those boxes
				// get "1" here only so the empty-field check below passes. None of them is written
				// to MedicalBase.
				if (radioButton1.Checked) {
					//Nova receptura se zapise v MedicalBase
					textBoxKritVialAir1.Text = "1";
					textBoxKritVialAir2.Text = "1";
					textBoxKritVialSub1.Text = "1";
					textBoxKritVialSub2.Text = "1";
					textBoxSalinity.Text = "1";

					// Only the form's direct child controls are visited, so a TextBox inside a
					// panel or group box is not checked. The first empty box found shows the
					// message and stops the save.
					foreach (Control con in Controls)
					{
						if (con is TextBox)
						{
							TextBox txtbox = con as TextBox;
							if (txtbox.Text == string.Empty)
							{

								// Any Language value other than "SLO" or "GER" gets the English
								// text. The same three-way choice is used for every message in
								// this handler.
								if (mc.Language == "SLO"){
									MessageBox.Show("Zapolnite vsa vnosna polja!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
								}
								else if (mc.Language == "GER"){
									MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
								}
								else {
									MessageBox.Show("Please fill all input fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

								}
								return;
							}

						}
					}

					// The file is rewritten as a whole. Every line goes to this temporary file
					// together with the new or changed record, and the temporary file later
					// replaces the original.
					string path = Path.GetTempFileName();
					// Both streams are disposed at the end of these using blocks, before the
					// delete and move further down. That order matters, because the reader keeps
					// the base file open and the writer must flush its last lines first.
					using (StreamReader f = new StreamReader(@"\Flash Disk\AutoRun\MedicalBase.txt"))
					using (StreamWriter f2 = new StreamWriter(path))
					{
						// In add mode, a record with the same code stops the save. Otherwise every
						// line is copied and the new record is appended after them.
						if (buttonSave.Text == "Add new product" || buttonSave.Text == "Dodaj novo recepturo" || buttonSave.Text == "Neues Produkt hinzufügen")
						{
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								// The code is compared with the first line of each record. It
								// must match exactly, case and spaces included.
								if (n++ % 5 == 0 && vrstica == textBoxSifra.Text)
								{

									if (mc.Language == "SLO"){
										MessageBox.Show("Receptura pod to Šifro že obstaja!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									}
									else if (mc.Language == "GER"){
										MessageBox.Show("Produkt unter diesem CODE existiert bereits!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									}
									else {
										MessageBox.Show("Product under this CODE already exist!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

									}
									// Returning here leaves the base file exactly as it was,
									// because the delete and move are never reached.
									return;
								}
								f2.WriteLine(vrstica);
							}
							// The new record is written in this order: code, name, Krit1;Krit2,
							// horizontal;vertical, then ON or OFF. That is five lines, matching
							// the stride the loops use.
							f2.WriteLine(textBoxSifra.Text);
							f2.WriteLine(textBoxNaziv.Text);
							f2.WriteLine(textBoxKrit1.Text + ";" + textBoxKrit2.Text);
							f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
							// Only checkBoxON decides the written state. checkBoxOFF is not read
							// here.
							if (checkBoxON.Checked)
							{
								f2.WriteLine("ON");
							}
							else
							{
								f2.WriteLine("OFF");
							}

							if (mc.Language == "SLO"){
								MessageBox.Show("Nova receptura uspešno dodana!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Neues Produkt erfolgreich hinzugefügt!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("New product successfully added!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
						else {
							//Sprememba receptura v MedicalBase
							string vrstica;
							int n = 0;
							// Update mode finds the record with the same 5-line stride and copies
							// lines of other records as read. If no code matches, the file is
							// copied unchanged and the success message still appears.
							while ((vrstica = f.ReadLine()) != null)
							{
								if (n++ % 5 == 0 && vrstica == textBoxSifra.Text)
								{
									n += 4;
									f2.WriteLine(textBoxSifra.Text);
									// Each ReadLine discards one old line of the record, and the
									// value written next takes its place. The record therefore
									// keeps its position in the file.
									f.ReadLine();
									f2.WriteLine(textBoxNaziv.Text);
									f.ReadLine();
									f2.WriteLine(textBoxKrit1.Text + ";" + textBoxKrit2.Text);
									f.ReadLine();
									f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
									f.ReadLine();
									if (checkBoxON.Checked) {
										f2.WriteLine("ON");
									} else {
										f2.WriteLine("OFF");
									}
								} else {
									f2.WriteLine(vrstica);
								}
							}
							if (mc.Language == "SLO"){
								MessageBox.Show("Receptura posodobljena!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Dieses Produkt wurde erfolgreich aktualisiert!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("This product was updated successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
					}


					// Delete comes first because File.Move does not overwrite an existing file.
					// Between the two calls the base file does not exist. If Move throws, the
					// catch runs and the data is only in the temporary file.
					File.Delete(@"\Flash Disk\AutoRun\MedicalBase.txt");
					File.Move(path, @"\Flash Disk\AutoRun\MedicalBase.txt");
					// After a save the entry fields are disabled and emptied. textBoxSifra is
					// cleared but its Enabled state is left alone, and the "1" placeholders in the
					// unused boxes stay.
					textBoxNaziv.Enabled = false;
					textBoxKrit1.Enabled = false;
					textBoxKrit2.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSifra.Text = String.Empty;
					textBoxHorizontalno.Text = String.Empty;
					textBoxVertikalno.Text = String.Empty;
					textBoxNaziv.Text = String.Empty;
					textBoxKrit1.Text = String.Empty;
					textBoxKrit2.Text = String.Empty;
					button1.Visible = false;
					checkBoxOFF.Enabled = false;
					checkBoxON.Enabled = false;
				}
				else if (radioButton2.Checked)
				{
					//Nova receptura se zapise v VialsBase
					textBoxKrit1.Text = "1";
					// Krit1 and Krit2 are not part of a vial record, so they get "1" only to pass
					// the empty-field check.
					textBoxKrit2.Text = "1";

					foreach (Control con in Controls)
					{
						if (con is TextBox)
						{
							TextBox txtbox = con as TextBox;
							if (txtbox.Text == string.Empty)
							{

								if (mc.Language == "SLO"){
									MessageBox.Show("Zapolnite vsa vnosna polja!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
								}
								else if (mc.Language == "GER"){
									MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
								}
								else {
									MessageBox.Show("Please fill all input fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

								}
								return;
							}

						}
					}

					// VialsBase records are 8 lines long, so the code checks below use a stride of
					// 8 instead of 5.
					string path = Path.GetTempFileName();
					using (StreamReader f = new StreamReader(@"\Flash Disk\AutoRun\VialsBase.txt"))
					using (StreamWriter f2 = new StreamWriter(path))
					{
						if (buttonSave.Text == "Add new product" || buttonSave.Text == "Dodaj novo recepturo" || buttonSave.Text == "Neues Produkt hinzufügen")
						{
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								if (n++ % 8 == 0 && vrstica == textBoxSifra.Text)
								{

									if (mc.Language == "SLO"){
										MessageBox.Show("Receptura pod to Šifro že obstaja!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									}
									else if (mc.Language == "GER"){
										MessageBox.Show("Produkt unter diesem CODE existiert bereits!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									}
									else {
										MessageBox.Show("Product under this CODE already exist!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

									}
									return;
								}
								f2.WriteLine(vrstica);
							}
							f2.WriteLine(textBoxSifra.Text);
							f2.WriteLine(textBoxNaziv.Text);
							// After code and name, a vial record holds: air pair, substance pair,
							// unit pair, horizontal;vertical, salinity, then ON or OFF. That makes
							// eight lines.
							f2.WriteLine(textBoxKritVialAir1.Text + ";" + textBoxKritVialAir2.Text);
							f2.WriteLine(textBoxKritVialSub1.Text + ";" + textBoxKritVialSub2.Text);


							// Both units start as "%", so a record still gets a unit when no box
							// in a group is checked. Within a group the first checked box in order
							// wins. Example: if checkBox2 and checkBox3 are both checked, unit1 is
							// "mg/l".
							String unit1 = "%";
							String unit2 = "%";

							if (checkBox1.Checked) {
								unit1 = "%";
							} else if (checkBox2.Checked) {
								unit1 = "mg/l";
							} else if (checkBox3.Checked) {
								unit1 = "ppm";
							}


							// checkBox4 to checkBox6 pick the second unit the same way,
							// independently of the first group.
							if (checkBox4.Checked) {
								unit2 = "%";
							} else if (checkBox5.Checked) {
								unit2 = "mg/l";
							} else if (checkBox6.Checked) {
								unit2 = "ppm";
							}

							f2.WriteLine(unit1 + ";" + unit2);
							f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
							// Salinity is written as typed, without parsing.
							f2.WriteLine(textBoxSalinity.Text);
							if (checkBoxON.Checked)
								f2.WriteLine("ON");
							else
								f2.WriteLine("OFF");

							if (mc.Language == "SLO"){
								MessageBox.Show("Nova receptura uspešno dodana!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Neues Produkt erfolgreich hinzugefügt!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("New product successfully added!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
						else {
							//Sprememba receptura v VialsBase
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								if (n++ % 8 == 0 && vrstica == textBoxSifra.Text)
								{
									n += 7;
									f2.WriteLine(textBoxSifra.Text);
									f.ReadLine();
									f2.WriteLine(textBoxNaziv.Text);
									f.ReadLine();
									f2.WriteLine(textBoxKritVialAir1.Text + ";" + textBoxKritVialAir2.Text);
									f.ReadLine();
									f2.WriteLine(textBoxKritVialSub1.Text + ";" + textBoxKritVialSub2.Text);



									// The units are worked out as in add mode. An updated record
									// takes its units from the current checkboxes, not from the
									// old line.
									String unit1 = "%";
									String unit2 = "%";

									if (checkBox1.Checked) {
										unit1 = "%";
									} else if (checkBox2.Checked) {
										unit1 = "mg/l";
									} else if (checkBox3.Checked) {
										unit1 = "ppm";
									}


									if (checkBox4.Checked) {
										unit2 = "%";
									} else if (checkBox5.Checked) {
										unit2 = "mg/l";
									} else if (checkBox6.Checked) {
										unit2 = "ppm";
									}



									// This read drops the old unit line. Together with the three
									// reads above and the three from here to the state line, it
									// makes the seven skipped lines.
									f.ReadLine();
									f2.WriteLine(unit1 + ";" + unit2);
									f.ReadLine();
									f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
									f.ReadLine();
									f2.WriteLine(textBoxSalinity.Text);
									f.ReadLine();
									if (checkBoxON.Checked) {
										f2.WriteLine("ON");
									} else {
										f2.WriteLine("OFF");
									}
								} else {
									f2.WriteLine(vrstica);
								}
							}
							if (mc.Language == "SLO"){
								MessageBox.Show("Receptura posodobljena!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Dieses Produkt wurde erfolgreich aktualisiert!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("This product was updated successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
					}


					// Same delete-then-move swap, now for VialsBase.
					File.Delete(@"\Flash Disk\AutoRun\VialsBase.txt");
					File.Move(path, @"\Flash Disk\AutoRun\VialsBase.txt");
					textBoxNaziv.Enabled = false;
					textBoxKritVialAir1.Enabled = false;
					textBoxKritVialAir2.Enabled = false;
					textBoxKritVialSub1.Enabled = false;
					textBoxKritVialSub2.Enabled = false;
					textBoxSalinity.Enabled = false;
					checkBox1.Enabled = false;
					checkBox2.Enabled = false;
					checkBox3.Enabled = false;
					checkBox4.Enabled = false;
					checkBox5.Enabled = false;
					checkBox6.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSifra.Text = String.Empty;
					textBoxHorizontalno.Text = String.Empty;
					textBoxVertikalno.Text = String.Empty;
					textBoxNaziv.Text = String.Empty;
					textBoxKritVialAir1.Text = String.Empty;
					textBoxKritVialAir2.Text = String.Empty;
					textBoxKritVialSub1.Text = String.Empty;
					textBoxKritVialSub2.Text = String.Empty;
					textBoxSalinity.Text = String.Empty;
					button1.Visible = false;
					checkBoxON.Enabled = false;
					checkBoxOFF.Enabled = false;
				}

				// This is a new if, not an else-if of the two branches above, so radioButton3 and
				// radioButton4 are tested even after one of those ran. A tube record has the same
				// five lines as a medical one, so the vial and salinity boxes again get "1".
				if (radioButton3.Checked) {
					//Nova receptura se zapise v TubesBase
					textBoxKritVialAir1.Text = "1";
					textBoxKritVialAir2.Text = "1";
					textBoxKritVialSub1.Text = "1";
					textBoxKritVialSub2.Text = "1";
					textBoxSalinity.Text = "1";

					foreach (Control con in Controls)
					{
						if (con is TextBox)
						{
							TextBox txtbox = con as TextBox;
							if (txtbox.Text == string.Empty)
							{

								if (mc.Language == "SLO"){
									MessageBox.Show("Zapolnite vsa vnosna polja!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
								}
								else if (mc.Language == "GER"){
									MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
								}
								else {
									MessageBox.Show("Please fill all input fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

								}
								return;
							}

						}
					}

					string path = Path.GetTempFileName();
					using (StreamReader f = new StreamReader(@"\Flash Disk\AutoRun\TubesBase.txt"))
					using (StreamWriter f2 = new StreamWriter(path))
					{
						if (buttonSave.Text == "Add new product" || buttonSave.Text == "Dodaj novo recepturo" || buttonSave.Text == "Neues Produkt hinzufügen")
						{
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								// Tubes use the 5-line stride, like MedicalBase.
								if (n++ % 5 == 0 && vrstica == textBoxSifra.Text)
								{

									if (mc.Language == "SLO"){
										MessageBox.Show("Receptura pod to Šifro že obstaja!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									}
									else if (mc.Language == "GER"){
										MessageBox.Show("Produkt unter diesem CODE existiert bereits!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									}
									else {
										MessageBox.Show("Product under this CODE already exist!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

									}
									return;
								}
								f2.WriteLine(vrstica);
							}
							f2.WriteLine(textBoxSifra.Text);
							f2.WriteLine(textBoxNaziv.Text);
							f2.WriteLine(textBoxKrit1.Text + ";" + textBoxKrit2.Text);
							f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
							if (checkBoxON.Checked) {
								f2.WriteLine("ON");
							} else {
								f2.WriteLine("OFF");
							}

							if (mc.Language == "SLO"){
								MessageBox.Show("Nova receptura uspešno dodana!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Neues Produkt erfolgreich hinzugefügt!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("New product successfully added!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
						else {
							//Sprememba receptura v TubesBase
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								if (n++ % 5 == 0 && vrstica == textBoxSifra.Text)
								{
									// Four lines follow the code in a tube record, hence n += 4,
									// exactly as in the medical update.
									n += 4;
									f2.WriteLine(textBoxSifra.Text);
									f.ReadLine();
									f2.WriteLine(textBoxNaziv.Text);
									f.ReadLine();
									f2.WriteLine(textBoxKrit1.Text + ";" + textBoxKrit2.Text);
									f.ReadLine();
									f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
									f.ReadLine();
									if (checkBoxON.Checked) {
										f2.WriteLine("ON");
									} else {
										f2.WriteLine("OFF");
									}
								} else {
									f2.WriteLine(vrstica);
								}
							}
							if (mc.Language == "SLO"){
								MessageBox.Show("Receptura posodobljena!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Dieses Produkt wurde erfolgreich aktualisiert!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("This product was updated successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
					}


					// Swaps the rewritten temporary file in for TubesBase. The base file is absent
					// between the two calls.
					File.Delete(@"\Flash Disk\AutoRun\TubesBase.txt");
					File.Move(path, @"\Flash Disk\AutoRun\TubesBase.txt");
					textBoxNaziv.Enabled = false;
					textBoxKrit1.Enabled = false;
					textBoxKrit2.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSifra.Text = String.Empty;
					textBoxHorizontalno.Text = String.Empty;
					textBoxVertikalno.Text = String.Empty;
					textBoxNaziv.Text = String.Empty;
					textBoxKrit1.Text = String.Empty;
					textBoxKrit2.Text = String.Empty;
					button1.Visible = false;
					checkBoxON.Enabled = false;
					checkBoxOFF.Enabled = false;
				}
				else if (radioButton4.Checked)
				{
					//Nova receptura se zapise v CartridgeBase
					textBoxKrit1.Text = "1";
					// A cartridge record has no Krit pair and no air pair, so these four boxes get
					// "1" only to pass the check below.
					textBoxKrit2.Text = "1";
					textBoxKritVialAir1.Text = "1";
					textBoxKritVialAir2.Text = "1";

					foreach (Control con in Controls)
					{
						if (con is TextBox)
						{
							TextBox txtbox = con as TextBox;
							if (txtbox.Text == string.Empty)
							{

								if (mc.Language == "SLO"){
									// These messages use the short MessageBox.Show overload, so
									// they show without a caption or icon, unlike the other
									// branches.
									MessageBox.Show("Zapolnite vsa vnosna polja!");
								}
								else if (mc.Language == "GER"){
									MessageBox.Show("Bitte füllen Sie alle Eingabefelder aus!");
								}
								else {
									MessageBox.Show("Please fill all input fields!");

								}
								return;
							}

						}
					}

					string path = Path.GetTempFileName();
					using (StreamReader f = new StreamReader(@"\Flash Disk\AutoRun\CartridgeBase.txt"))
					using (StreamWriter f2 = new StreamWriter(path))
					{
						if (buttonSave.Text == "Add new product" || buttonSave.Text == "Dodaj novo recepturo" || buttonSave.Text == "Neues Produkt hinzufügen")
						{
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								// CartridgeBase records are 7 lines, so codes sit at indices 0, 7,
								// 14 and so on.
								if (n++ % 7 == 0 && vrstica == textBoxSifra.Text)
								{

									if (mc.Language == "SLO"){
										MessageBox.Show("Receptura pod to Šifro že obstaja!");
									}
									else if (mc.Language == "GER"){
										MessageBox.Show("Produkt unter diesem CODE existiert bereits!");
									}
									else {
										MessageBox.Show("Product under this CODE already exist!");

									}
									return;
								}
								f2.WriteLine(vrstica);
							}
							// Cartridge layout: code, name, substance pair, one unit,
							// horizontal;vertical, salinity, then ON or OFF.
							f2.WriteLine(textBoxSifra.Text);
							f2.WriteLine(textBoxNaziv.Text);
							f2.WriteLine(textBoxKritVialSub1.Text + ";" + textBoxKritVialSub2.Text);


							// Only the second unit group applies to cartridges, and checkBox1 to
							// checkBox3 are ignored. "%" remains when none of checkBox4 to
							// checkBox6 is checked.
							String unit2 = "%";

							if (checkBox4.Checked) {
								unit2 = "%";
							} else if (checkBox5.Checked) {
								unit2 = "mg/l";
							} else if (checkBox6.Checked) {
								unit2 = "ppm";
							}

							f2.WriteLine(unit2);
							f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
							f2.WriteLine(textBoxSalinity.Text);
							if (checkBoxON.Checked) {
								f2.WriteLine("ON");
							} else {
								f2.WriteLine("OFF");
							}

							if (mc.Language == "SLO"){
								MessageBox.Show("Nova receptura uspešno dodana!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Neues Produkt erfolgreich hinzugefügt!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("New product successfully added!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
						else {
							//Sprememba receptura v CartridgeBase
							string vrstica;
							int n = 0;
							while ((vrstica = f.ReadLine()) != null)
							{
								if (n++ % 7 == 0 && vrstica == textBoxSifra.Text)
								{
									n += 6;
									f2.WriteLine(textBoxSifra.Text);
									f.ReadLine();
									f2.WriteLine(textBoxNaziv.Text);
									f.ReadLine();
									f2.WriteLine(textBoxKritVialSub1.Text + ";" + textBoxKritVialSub2.Text);



									String unit2 = "%";

									if (checkBox4.Checked) {
										unit2 = "%";
									} else if (checkBox5.Checked) {
										unit2 = "mg/l";
									} else if (checkBox6.Checked) {
										unit2 = "ppm";
									}



									// Drops the old unit line so the single unit written next
									// takes its place.
									f.ReadLine();
									f2.WriteLine(unit2);
									f.ReadLine();
									f2.WriteLine(textBoxHorizontalno.Text + ";" + textBoxVertikalno.Text);
									f.ReadLine();
									f2.WriteLine(textBoxSalinity.Text);
									f.ReadLine();
									if (checkBoxON.Checked) {
										f2.WriteLine("ON");
									} else {
										f2.WriteLine("OFF");
									}
								} else {
									f2.WriteLine(vrstica);
								}
							}
							if (mc.Language == "SLO"){
								MessageBox.Show("Receptura posodobljena!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else if (mc.Language == "GER"){
								MessageBox.Show("Dieses Produkt wurde erfolgreich aktualisiert!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							}
							else {
								MessageBox.Show("This product was updated successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							}
						}
					}


					// Same swap for CartridgeBase: delete the original, then move the temporary
					// file to its path.
					File.Delete(@"\Flash Disk\AutoRun\CartridgeBase.txt");
					File.Move(path, @"\Flash Disk\AutoRun\CartridgeBase.txt");
					textBoxNaziv.Enabled = false;
					textBoxKritVialAir1.Enabled = false;
					textBoxKritVialAir2.Enabled = false;
					textBoxKritVialSub1.Enabled = false;
					textBoxKritVialSub2.Enabled = false;
					textBoxSalinity.Enabled = false;
					checkBox1.Enabled = false;
					checkBox2.Enabled = false;
					checkBox3.Enabled = false;
					checkBox4.Enabled = false;
					checkBox5.Enabled = false;
					checkBox6.Enabled = false;
					textBoxHorizontalno.Enabled = false;
					textBoxVertikalno.Enabled = false;
					textBoxSifra.Text = String.Empty;
					textBoxHorizontalno.Text = String.Empty;
					textBoxVertikalno.Text = String.Empty;
					textBoxNaziv.Text = String.Empty;
					textBoxKritVialAir1.Text = String.Empty;
					textBoxKritVialAir2.Text = String.Empty;
					textBoxKritVialSub1.Text = String.Empty;
					textBoxKritVialSub2.Text = String.Empty;
					textBoxSalinity.Text = String.Empty;
					button1.Visible = false;
					checkBoxON.Enabled = false;
					checkBoxOFF.Enabled = false;
				}
			}
			catch (Exception ex)
			{

				// Any exception from the try ends here, such as a missing base file, a read or
				// write error, or a failing Move. Its message is appended to the localized text.
				// Nothing already deleted or written is undone.
				if (mc.Language == "SLO"){
					MessageBox.Show("Nekaj je šlo narobe!\n" + ex.Message, "Napaka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
				else if (mc.Language == "GER"){
					MessageBox.Show("Etwas ist schief gelaufen!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
				else {
					MessageBox.Show("Something went wrong!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

				}
			}
		}

	}
}
