/*
 * Looks up a typed product code in one of four line-based text files and copies the matching
 * record into the add-product form, or empties the form for a new entry when nothing matches. An
 * integer keypad dialog supplies the code. Each checked radio button then scans its own file,
 * whose records are five, eight, five or seven lines long. Every scan counts lines so only record
 * starts are compared, and it reads the rest of a matching record straight into boxes and check
 * boxes. Status text and captions are picked by mc.Language. A numeric keypad fills the first air
 * limit separately.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace GASmixingDEVICE
{
	public partial class FormAddProduct : System.Windows.Forms.Form
    {

		#region Button_Click

	
		/// <summary>
		/// Opens the integer keypad when the code box gets focus. It then looks the code up in the
		/// file for the checked product type. A match loads the record into the fields and labels
		/// the buttons for update and delete; no match clears the fields and labels the save button
		/// for adding.
		/// </summary>
		private void textBoxSifra_GotFocus(object sender, System.EventArgs e)
		{
            // It runs on every focus of the code box, before the keypad opens, whether or not the
            // keypad later returns OK.
            mc.UserAction();

			// A new keypad dialog is created on each focus and is given this form as MyParentForm
			// before it is shown.
			IntKB m = new IntKB();
			m.MyParentForm=this;
            // Focus moves to the save button before the modal keypad opens. When the keypad
            // closes, the form returns focus to the button rather than to this box; otherwise
            // GotFocus would fire again and reopen the keypad.
            buttonSave.Focus();
            // ShowDialog blocks until the keypad closes. On OK its UserName property holds the
            // typed code that the search uses.
            DialogResult dlgresult = m.ShowDialog();			
			// Only OK starts the search. The else branch at the end closes the keypad and changes
			// nothing.
			if (dlgresult==DialogResult.OK)
			{
				// Codes of 12 or more characters are dropped without a message. The code box, the
				// fields and the status text all stay as they were.
				if(m.UserName.Length < 12)
				{
						// The code is written to the box before the search because the loop
						// compares each file line with textBoxSifra.Text.
						textBoxSifra.Text = m.UserName;
                        // Each product type has its own file and record layout. The four checks
                        // are separate ifs, not else-ifs, so every checked radio button runs its
                        // own search in turn.
                        if (radioButton1.Checked)
                        {
                            // This try covers the open, the scan and the form updates for the
                            // medicine file. Its catch sits inside the radioButton1 block, so a
                            // failure here is reported and the checks for the other three radio
                            // buttons still run.
                            try
                            {
                                // The file is opened with write access even though it is only read
                                // here. A read-only file, or another handle that holds write
                                // access, makes the open fail. That failure, a malformed record
                                // further on, and any other exception in this block all reach the
                                // same catch and show the same "can't find database" text.
                                FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\MedicalBase.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                                // The reader decodes with StreamReader's default UTF-8 encoding,
                                // so a file saved in another encoding can show wrong characters in
                                // the name box.
                                StreamReader reader = new StreamReader(fs);

                                // This searching text is replaced later by the found or not-found
                                // text. It stays only when the catch runs, because the catch shows
                                // a message box and leaves labelStatus alone.
                                if (mc.Language == "SLO")
                                    labelStatus.Text = "Iščem šifro v Bazi";
                                else if (mc.Language == "GER")
                                    labelStatus.Text = "Code Suchen in der Datenbank";
                                else
                                    labelStatus.Text = "Searching code in the database";

                                // nasel takes the name line of a matching record. An empty name
                                // line still makes it non-null, so that record counts as found.
                                String nasel = null;
                                // n counts the lines read, so only the first line of each record
                                // is compared with the code. The loop also keeps going after a
                                // match, so if a code appears twice the fields end up holding the
                                // last record.
                                int n = 0;
                                // EndOfStream is tested only before each code line. The reads
                                // inside a match take the rest of the record without checking for
                                // the end of the file.
                                while (!reader.EndOfStream)
                                {
                                    // A medicine record is five lines: code, name, two limits as
                                    // "a;b", horizontal and vertical as "h;v", then ON or OFF.
                                    String line = reader.ReadLine();//sifra

                                    // The comparison is exact and case-sensitive, so extra spaces
                                    // on either side prevent a match.
                                    if (n++ % 5 == 0 && line == textBoxSifra.Text)
                                    {
                                        // The test above has already raised n, so adding 4 skips
                                        // the four lines read in this branch and keeps n on record
                                        // starts. For a match on the first record, n goes from 0
                                        // to 1 in the test and to 5 here, so the next line read is
                                        // tested as the second record's code.
                                        n += 4;
                                        // If the matching code is the last line of the file,
                                        // ReadLine returns null here. The name box is set to null
                                        // and the next IndexOf throws, so control goes to the
                                        // catch and not to the not-found branch.
                                        String line3 = reader.ReadLine();//ime
                                        nasel = line3;


                                        textBoxNaziv.Text = line3;
                                        // After the name, the reader sits on the limit line. Each
                                        // ReadLine here moves one line further, so the order of
                                        // these reads must follow the record layout exactly.
                                        line = reader.ReadLine();//prvi kriterij
                                        // Each limit line holds two values split at the first ';'.
                                        // For "12;34", len1 is 2 and len2 is 5, giving
                                        // Substring(0, 2) = "12" and Substring(3, 2) = "34". If a
                                        // line has no ';', IndexOf returns -1 and Substring(0, -1)
                                        // throws. The catch below then reports the database as
                                        // missing, and any fields already filled keep their new
                                        // values.
                                        int len1 = line.IndexOf(';');
                                        // len2 - len1 - 1 counts the characters after the ';'. For
                                        // "12;", len1 is 2 and len2 is 3, so the second box gets
                                        // Substring(3, 0), an empty string. For "1;2;3",
                                        // everything after the first ';' ("2;3") goes into the
                                        // second box.
                                        int len2 = line.Length;
                                        textBoxKrit1.Text = line.Substring(0, len1);
                                        textBoxKrit2.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        // The horizontal and vertical line is split the same way,
                                        // so the same rule holds for a missing ';'.
                                        line = reader.ReadLine();//horizontalno in vertikalno
                                        len1 = line.IndexOf(';');
                                        len2 = line.Length;
                                        textBoxHorizontalno.Text = line.Substring(0, len1);
                                        textBoxVertikalno.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        line = reader.ReadLine();//ON/OFF
                                        // Only the exact, case-sensitive text "ON" checks
                                        // checkBoxON. Any other value, including an empty line,
                                        // checks checkBoxOFF.
                                        if (line == "ON")
                                        {
                                            // Only one of the two boxes is set here. This method
                                            // does not uncheck the other one.
                                            checkBoxON.Checked = true;
                                        }
                                        else
                                        {
                                            checkBoxOFF.Checked = true;
                                        }




                                        // button1 is made visible only when a record was found,
                                        // and the not-found branch hides it.
                                        button1.Visible = true;
                                        // Enabling happens only after the whole record has been
                                        // read. A record that throws part way leaves the enabled
                                        // states as they were before the search.
                                        textBoxNaziv.Enabled = true;
                                        textBoxKrit1.Enabled = true;
                                        textBoxKrit2.Enabled = true;
                                        textBoxHorizontalno.Enabled = true;
                                        textBoxVertikalno.Enabled = true;
                                        checkBoxON.Enabled = true;
                                        checkBoxOFF.Enabled = true;
                                        // "SLO" and "GER" select the Slovene and German texts. Any
                                        // other Language value falls back to English.
                                        if (mc.Language == "SLO")
                                        {
                                            // The found texts come last, after every field, so
                                            // they appear only when the whole record was read
                                            // without an exception.
                                            labelStatus.Text = "Iskanje uspešno!";
                                            button1.Text = "Izbriši recepturo";
                                            buttonSave.Text = "Posodobi recepturo";
                                        }
                                        else if (mc.Language == "GER")
                                        {
                                            labelStatus.Text = "Suche abgeschlossen";
                                            button1.Text = "Produkt löschen";
                                            buttonSave.Text = "Produkt aktualisieren";
                                        }
                                        else
                                        {
                                            labelStatus.Text = "Search compleated";
                                            button1.Text = "Delete product";
                                            buttonSave.Text = "Update product";
                                        }


                                    }

                                }

                                // The file is closed after the whole scan and before any message
                                // box, so it is not held open while the not-found message waits
                                // for the operator.
                                reader.Close();
                                // The reader is closed before its stream. Both belong to this
                                // block and are not used after it.
                                fs.Close();
                                // nasel is set only when a code matched, so null here means no
                                // record in the file had this code. The form is then reset for a
                                // new entry: the fields are emptied and enabled, ON is checked,
                                // the delete button is hidden and the save button is labelled for
                                // adding.
                                if (nasel == null)
                                {
                                    // The save button takes focus again before the modal message
                                    // box, so focus goes back to the button, not to a field, when
                                    // the box closes.
                                    buttonSave.Focus();
                                    textBoxNaziv.Enabled = true;
                                    textBoxKrit1.Enabled = true;
                                    textBoxKrit2.Enabled = true;
                                    textBoxHorizontalno.Enabled = true;
                                    textBoxVertikalno.Enabled = true;

                                    // textBoxSifra is not cleared, so the code that was not found
                                    // stays in the code box while the other fields are emptied.
                                    textBoxNaziv.Text = string.Empty;
                                    textBoxKrit1.Text = string.Empty;
                                    textBoxKrit2.Text = string.Empty;
                                    textBoxHorizontalno.Text = string.Empty;
                                    textBoxVertikalno.Text = string.Empty;


                                    // Hiding button1 removes the delete action, since no record
                                    // carries this code.
                                    button1.Visible = false;

                                    checkBoxON.Enabled = true;
                                    checkBoxOFF.Enabled = true;
                                    // checkBoxON is checked as the default state. checkBoxOFF is
                                    // not unchecked in this method.
                                    checkBoxON.Checked = true;


                                    if (mc.Language == "SLO")
                                    {
                                        buttonSave.Text = "Dodaj novo recepturo";
                                        // The message box is modal, so the status text below
                                        // changes only after the operator closes it.
                                        MessageBox.Show("Pod to šifro ni izdelka!\n Vnesi ga Ročno!");
                                        labelStatus.Text = "Vnesite nov izdelek ročno";
                                    }
                                    else if (mc.Language == "GER")
                                    {
                                        buttonSave.Text = "Neues Produkt hinzufügen";
                                        MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nManuell einfügen!");
                                        labelStatus.Text = "Legen Sie ein neues Produkt manuell ein";
                                    }
                                    else
                                    {
                                        buttonSave.Text = "Add new product";
                                        MessageBox.Show("Under this code can not find the product!\nInsert it manually!");
                                        labelStatus.Text = "Insert a new product manually";
                                    }

                                }

                            }
                            catch (Exception)
                            {
                                // Fields and button captions set before the exception are not
                                // reset here, so the form can show part of a record next to values
                                // left from an earlier search.
                                if (mc.Language == "SLO")
                                    MessageBox.Show("Ne najdem baze");
                                else if (mc.Language == "GER")
                                    MessageBox.Show("Datenbank kann nicht gefunden werden");
                                else
                                    MessageBox.Show("Can't find database");



                                
                            }
                        } //zdravila

                        // The vial search repeats the medicine search with an eight-line record
                        // and more fields: two limit pairs, two units and salinity.
                        if (radioButton2.Checked)
                        {
                            try
                            {
                                // VialsBase.txt is opened with the same access and sharing as the
                                // medicine file, so the same conditions make the open fail.
                                FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\VialsBase.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                                StreamReader reader = new StreamReader(fs);

                                if (mc.Language == "SLO")
                                    labelStatus.Text = "Iščem šifro v Bazi";
                                else if (mc.Language == "GER")
                                    labelStatus.Text = "Code Suchen in der Datenbank";
                                else
                                    labelStatus.Text = "Searching code in the database";

                                // nasel and n are declared again in this block and start fresh, so
                                // the vial scan keeps no state from the medicine scan.
                                String nasel = null;
                                int n = 0;
                                // The stop rule is the same as in the medicine scan: EndOfStream
                                // is checked only before a code line.
                                while (!reader.EndOfStream)
                                {
                                    // A vial record is eight lines: code, name, air limits "a;b",
                                    // sub limits "a;b", two units "u1;u2", horizontal and vertical
                                    // "h;v", salinity, then ON or OFF.
                                    String line = reader.ReadLine();//sifra

                                    // With eight-line records, only the 1st, 9th, 17th line and so
                                    // on are compared with the code.
                                    if (n++ % 8 == 0 && line == textBoxSifra.Text)
                                    {
                                        // A match on the first record raises n to 1 in the test
                                        // and to 8 here, the count at which the next code line is
                                        // read.
                                        n += 7;
                                        String line3 = reader.ReadLine();//ime
                                        nasel = line3;


                                        textBoxNaziv.Text = line3;
                                        // The third line holds the two air limits and the fourth
                                        // the two sub limits, each split at the first ';'.
                                        line = reader.ReadLine();//prvi kriterij
                                        int len1 = line.IndexOf(';');
                                        int len2 = line.Length;
                                        // For "5;10", textBoxKritVialAir1 gets "5" and
                                        // textBoxKritVialAir2 gets "10". The sub limits below
                                        // split the same way.
                                        textBoxKritVialAir1.Text = line.Substring(0, len1);
                                        textBoxKritVialAir2.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        line = reader.ReadLine();//drugi kriterij
                                        len1 = line.IndexOf(';');
                                        len2 = line.Length;
                                        textBoxKritVialSub1.Text = line.Substring(0, len1);
                                        textBoxKritVialSub2.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        // The unit line holds two units split at ';'. The first
                                        // part selects among checkBox1 to checkBox3 and the second
                                        // among checkBox4 to checkBox6. For "mg/l;ppm", len1 is 4,
                                        // so the first part is "mg/l" (checkBox2) and Substring(5,
                                        // 3) is "ppm" (checkBox6). Only the exact texts "%",
                                        // "mg/l" and "ppm" match; any other text leaves that
                                        // group's boxes as they were.
                                        line = reader.ReadLine();//sorti enot
                                        len1 = line.IndexOf(';');
                                        len2 = line.Length;
                                        // The first unit is cut out again for each comparison. A
                                        // line with no ';' throws at the first Substring and goes
                                        // to the catch.
                                        if (line.Substring(0, len1) == "%")
                                        {
                                            // Checking one unit box does not uncheck the other two
                                            // of its group in this method.
                                            checkBox1.Checked = true;
                                        }
                                        else if (line.Substring(0, len1) == "mg/l")
                                        {
                                            checkBox2.Checked = true;
                                        }
                                        else if (line.Substring(0, len1) == "ppm")
                                        {
                                            checkBox3.Checked = true;
                                        }

                                        // The second unit is everything after the first ';'. For
                                        // "%;mg/l" it is "mg/l", and checkBox5 is checked.
                                        if (line.Substring(len1 + 1, len2 - len1 - 1) == "%")
                                        {
                                            checkBox4.Checked = true;
                                        }
                                        else if (line.Substring(len1 + 1, len2 - len1 - 1) == "mg/l")
                                        {
                                            checkBox5.Checked = true;
                                        }
                                        else if (line.Substring(len1 + 1, len2 - len1 - 1) == "ppm")
                                        {
                                            checkBox6.Checked = true;
                                        }


                                        // Horizontal and vertical are the sixth line of a vial
                                        // record, after the two limit lines and the unit line.
                                        line = reader.ReadLine();//horizontalno in vertikalno
                                        len1 = line.IndexOf(';');
                                        len2 = line.Length;
                                        textBoxHorizontalno.Text = line.Substring(0, len1);
                                        textBoxVertikalno.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        // Salinity is copied as text, with no parsing or range
                                        // check.
                                        line = reader.ReadLine();//Salinity
                                        textBoxSalinity.Text = line;
                                        // ON or OFF is the eighth and last line of a vial record.
                                        // It sets checkBoxON or checkBoxOFF by the same exact text
                                        // test as for medicine.
                                        line = reader.ReadLine();//ON/OFF
                                        if (line == "ON")
                                        {
                                            checkBoxON.Checked = true;
                                        }
                                        else
                                        {
                                            checkBoxOFF.Checked = true;
                                        }




                                        // All vial fields are enabled only after the whole record
                                        // was read, including all six unit boxes.
                                        button1.Visible = true;
                                        textBoxNaziv.Enabled = true;
                                        textBoxKritVialAir1.Enabled = true;
                                        textBoxKritVialAir2.Enabled = true;
                                        textBoxKritVialSub1.Enabled = true;
                                        textBoxKritVialSub2.Enabled = true;
                                        textBoxSalinity.Enabled = true;
                                        checkBox1.Enabled = true;
                                        checkBox2.Enabled = true;
                                        checkBox3.Enabled = true;
                                        checkBox4.Enabled = true;
                                        checkBox5.Enabled = true;
                                        checkBox6.Enabled = true;
                                        textBoxHorizontalno.Enabled = true;
                                        textBoxVertikalno.Enabled = true;
                                        checkBoxON.Enabled = true;
                                        checkBoxOFF.Enabled = true;
                                        if (mc.Language == "SLO")
                                        {
                                            labelStatus.Text = "Iskanje uspešno!";
                                            button1.Text = "Izbriši recepturo";
                                            buttonSave.Text = "Posodobi recepturo";
                                        }
                                        else if (mc.Language == "GER")
                                        {
                                            labelStatus.Text = "Suche abgeschlossen";
                                            button1.Text = "Produkt löschen";
                                            buttonSave.Text = "Produkt aktualisieren";
                                        }
                                        else
                                        {
                                            labelStatus.Text = "Search compleated";
                                            button1.Text = "Delete product";
                                            buttonSave.Text = "Update product";
                                        }


                                    }

                                }

                                // The vial file is closed after the scan and before the not-found
                                // message, as the medicine file is.
                                reader.Close();
                                fs.Close();
                                // The not-found reset for vials empties the four limit boxes and
                                // salinity as well as the shared fields.
                                if (nasel == null)
                                {
                                    buttonSave.Focus();
                                    textBoxNaziv.Enabled = true;
                                    textBoxKritVialAir1.Enabled = true;
                                    textBoxKritVialAir2.Enabled = true;
                                    textBoxKritVialSub1.Enabled = true;
                                    textBoxKritVialSub2.Enabled = true;
                                    textBoxSalinity.Enabled = true;
                                    checkBox1.Enabled = true;
                                    checkBox2.Enabled = true;
                                    checkBox3.Enabled = true;
                                    checkBox4.Enabled = true;
                                    checkBox5.Enabled = true;
                                    checkBox6.Enabled = true;
                                    textBoxHorizontalno.Enabled = true;
                                    textBoxVertikalno.Enabled = true;

                                    textBoxNaziv.Text = string.Empty;
                                    textBoxKritVialAir1.Text = string.Empty;
                                    textBoxKritVialAir2.Text = string.Empty;
                                    textBoxKritVialSub1.Text = string.Empty;
                                    textBoxKritVialSub2.Text = string.Empty;
                                    textBoxSalinity.Text = string.Empty;
                                    // A new vial or cartridge starts with checkBox1 and checkBox4
                                    // checked as default units. The other unit boxes are not
                                    // unchecked here.
                                    checkBox1.Checked = true;
                                    checkBox4.Checked = true;
                                    textBoxHorizontalno.Text = string.Empty;
                                    textBoxVertikalno.Text = string.Empty;


                                    button1.Visible = false;

                                    checkBoxON.Enabled = true;
                                    checkBoxOFF.Enabled = true;
                                    checkBoxON.Checked = true;


                                    if (mc.Language == "SLO")
                                    {
                                        buttonSave.Text = "Dodaj novo recepturo";
                                        MessageBox.Show("Pod to šifro ni izdelka!\n Vnesi ga Ročno!");
                                        labelStatus.Text = "Vnesite nov izdelek ročno";
                                    }
                                    else if (mc.Language == "GER")
                                    {
                                        buttonSave.Text = "Neues Produkt hinzufügen";
                                        MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nManuell einfügen!");
                                        labelStatus.Text = "Legen Sie ein neues Produkt manuell ein";
                                    }
                                    else
                                    {
                                        buttonSave.Text = "Add new product";
                                        MessageBox.Show("Under this code can not find the product!\nInsert it manually!");
                                        labelStatus.Text = "Insert a new product manually";
                                    }

                                }

                            }
                            catch (Exception)
                            {
                                // This catch reports a vial failure only. The tube and cartridge
                                // checks below still run afterwards.
                                if (mc.Language == "SLO")
                                    MessageBox.Show("Ne najdem baze");
                                else if (mc.Language == "GER")
                                    MessageBox.Show("Datenbank kann nicht gefunden werden");
                                else
                                    MessageBox.Show("Can't find database");





                            }

                        }//epruvete
                        

                        // The tube search reads TubesBase.txt and otherwise follows the medicine
                        // search step by step.
                        if (radioButton3.Checked)
                        {
                            try
                            {
                                // TubesBase.txt is opened with write access and shared for
                                // reading, the same as the other three files.
                                FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\TubesBase.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                                StreamReader reader = new StreamReader(fs);

                                if (mc.Language == "SLO")
                                    labelStatus.Text = "Iščem šifro v Bazi";
                                else if (mc.Language == "GER")
                                    labelStatus.Text = "Code Suchen in der Datenbank";
                                else
                                    labelStatus.Text = "Searching code in the database";

                                String nasel = null;
                                int n = 0;
                                while (!reader.EndOfStream)
                                {
                                    // Tube records use the same five-line layout as medicine
                                    // records and fill the same boxes.
                                    String line = reader.ReadLine();//sifra

                                    // With a five-line stride, a match on the second record, when
                                    // n is 5, raises n to 6 in the test and to 10 below. The next
                                    // line read is then the third record's code.
                                    if (n++ % 5 == 0 && line == textBoxSifra.Text)
                                    {
                                        n += 4;
                                        String line3 = reader.ReadLine();//ime
                                        nasel = line3;


                                        // Tube records fill textBoxKrit1 and textBoxKrit2, not the
                                        // vial limit boxes.
                                        textBoxNaziv.Text = line3;
                                        line = reader.ReadLine();//prvi kriterij
                                        int len1 = line.IndexOf(';');
                                        int len2 = line.Length;
                                        textBoxKrit1.Text = line.Substring(0, len1);
                                        textBoxKrit2.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        line = reader.ReadLine();//horizontalno in vertikalno
                                        len1 = line.IndexOf(';');
                                        len2 = line.Length;
                                        textBoxHorizontalno.Text = line.Substring(0, len1);
                                        textBoxVertikalno.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        line = reader.ReadLine();//ON/OFF
                                        if (line == "ON")
                                        {
                                            checkBoxON.Checked = true;
                                        }
                                        else
                                        {
                                            checkBoxOFF.Checked = true;
                                        }




                                        // Only the medicine-style fields are enabled here. The
                                        // vial-only boxes and the unit boxes keep whatever state
                                        // they had.
                                        button1.Visible = true;
                                        textBoxNaziv.Enabled = true;
                                        textBoxKrit1.Enabled = true;
                                        textBoxKrit2.Enabled = true;
                                        textBoxHorizontalno.Enabled = true;
                                        textBoxVertikalno.Enabled = true;
                                        checkBoxON.Enabled = true;
                                        checkBoxOFF.Enabled = true;
                                        if (mc.Language == "SLO")
                                        {
                                            labelStatus.Text = "Iskanje uspešno!";
                                            button1.Text = "Izbriši recepturo";
                                            buttonSave.Text = "Posodobi recepturo";
                                        }
                                        else if (mc.Language == "GER")
                                        {
                                            labelStatus.Text = "Suche abgeschlossen";
                                            button1.Text = "Produkt löschen";
                                            buttonSave.Text = "Produkt aktualisieren";
                                        }
                                        else
                                        {
                                            labelStatus.Text = "Search compleated";
                                            button1.Text = "Delete product";
                                            buttonSave.Text = "Update product";
                                        }


                                    }

                                }

                                reader.Close();
                                fs.Close();
                                // A not-found tube code resets only the medicine-style fields.
                                // Salinity, the vial limit boxes and the unit boxes keep their
                                // values.
                                if (nasel == null)
                                {
                                    buttonSave.Focus();
                                    textBoxNaziv.Enabled = true;
                                    textBoxKrit1.Enabled = true;
                                    textBoxKrit2.Enabled = true;
                                    textBoxHorizontalno.Enabled = true;
                                    textBoxVertikalno.Enabled = true;

                                    textBoxNaziv.Text = string.Empty;
                                    textBoxKrit1.Text = string.Empty;
                                    textBoxKrit2.Text = string.Empty;
                                    textBoxHorizontalno.Text = string.Empty;
                                    textBoxVertikalno.Text = string.Empty;


                                    button1.Visible = false;

                                    checkBoxON.Enabled = true;
                                    checkBoxOFF.Enabled = true;
                                    checkBoxON.Checked = true;


                                    if (mc.Language == "SLO")
                                    {
                                        buttonSave.Text = "Dodaj novo recepturo";
                                        MessageBox.Show("Pod to šifro ni izdelka!\n Vnesi ga Ročno!");
                                        labelStatus.Text = "Vnesite nov izdelek ročno";
                                    }
                                    else if (mc.Language == "GER")
                                    {
                                        buttonSave.Text = "Neues Produkt hinzufügen";
                                        MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nManuell einfügen!");
                                        labelStatus.Text = "Legen Sie ein neues Produkt manuell ein";
                                    }
                                    else
                                    {
                                        buttonSave.Text = "Add new product";
                                        MessageBox.Show("Under this code can not find the product!\nInsert it manually!");
                                        labelStatus.Text = "Insert a new product manually";
                                    }

                                }

                            }
                            catch (Exception)
                            {
                                // A tube failure is reported here, and the cartridge check below
                                // still runs.
                                if (mc.Language == "SLO")
                                    MessageBox.Show("Ne najdem baze");
                                else if (mc.Language == "GER")
                                    MessageBox.Show("Datenbank kann nicht gefunden werden");
                                else
                                    MessageBox.Show("Can't find database");




                            }
                        } //tube

                        // The cartridge search reads CartridgeBase.txt, seven lines per record,
                        // and fills the vial-style fields rather than the medicine ones.
                        if (radioButton4.Checked)
                        {
                            try
                            {
                                FileStream fs = new FileStream("\\Flash Disk\\AutoRun\\CartridgeBase.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                                StreamReader reader = new StreamReader(fs);

                                if (mc.Language == "SLO")
                                    labelStatus.Text = "Iščem šifro v Bazi";
                                else if (mc.Language == "GER")
                                    labelStatus.Text = "Code Suchen in der Datenbank";
                                else
                                    labelStatus.Text = "Searching code in the database";

                                String nasel = null;
                                int n = 0;
                                while (!reader.EndOfStream)
                                {
                                    // A cartridge record is seven lines: code, name, limits "a;b",
                                    // one unit, horizontal and vertical "h;v", salinity, then ON
                                    // or OFF.
                                    String line = reader.ReadLine();//sifra

                                    // With seven-line records, only the 1st, 8th, 15th line and so
                                    // on are compared. A match on the first record raises n to 1
                                    // here and to 7 below.
                                    if (n++ % 7 == 0 && line == textBoxSifra.Text)
                                    {
                                        n += 6;
                                        String line3 = reader.ReadLine();//ime
                                        nasel = line3;


                                        textBoxNaziv.Text = line3;
                                        line = reader.ReadLine();//prvi kriterij
                                        // len1 is set here and reused for the horizontal and
                                        // vertical line further down. The unit line in between
                                        // sets only len2.
                                        int len1 = line.IndexOf(';');
                                        int len2 = line.Length;
                                        // Cartridge limits go into the Sub boxes. The Air boxes
                                        // are enabled further down but keep whatever they held
                                        // before this search.
                                        textBoxKritVialSub1.Text = line.Substring(0, len1);
                                        textBoxKritVialSub2.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        // A cartridge record has a single unit with no ';', so
                                        // Substring(0, len2) is the whole line. It is matched only
                                        // against checkBox4 to checkBox6. checkBox1 to checkBox3
                                        // are enabled below but never set from this file.
                                        line = reader.ReadLine();//sorti enot
                                        // An empty unit line gives Substring(0, 0), an empty
                                        // string, so no unit box is changed.
                                        len2 = line.Length;
                                        if (line.Substring(0, len2) == "%")
                                        {
                                            // checkBox4 to checkBox6 are the same boxes that the
                                            // vial record's second unit sets.
                                            checkBox4.Checked = true;
                                        }
                                        else if (line.Substring(0, len2) == "mg/l")
                                        {
                                            checkBox5.Checked = true;
                                        }
                                        else if (line.Substring(0, len2) == "ppm")
                                        {
                                            checkBox6.Checked = true;
                                        }


                                        // Horizontal and vertical are the fifth line of a
                                        // cartridge record and are split at the first ';' like the
                                        // limits.
                                        line = reader.ReadLine();//horizontalno in vertikalno
                                        len1 = line.IndexOf(';');
                                        len2 = line.Length;
                                        textBoxHorizontalno.Text = line.Substring(0, len1);
                                        textBoxVertikalno.Text = line.Substring(len1 + 1, len2 - len1 - 1);

                                        line = reader.ReadLine();//Salinity
                                        textBoxSalinity.Text = line;
                                        // ON or OFF is the seventh and last line, so the loop's
                                        // next read is the next record's code.
                                        line = reader.ReadLine();//ON/OFF
                                        if (line == "ON")
                                        {
                                            checkBoxON.Checked = true;
                                        }
                                        else
                                        {
                                            checkBoxOFF.Checked = true;
                                        }




                                        // A cartridge match enables the same set of fields as a
                                        // vial match, so both searches leave the same boxes
                                        // editable.
                                        button1.Visible = true;
                                        textBoxNaziv.Enabled = true;
                                        textBoxKritVialAir1.Enabled = true;
                                        textBoxKritVialAir2.Enabled = true;
                                        textBoxKritVialSub1.Enabled = true;
                                        textBoxKritVialSub2.Enabled = true;
                                        textBoxSalinity.Enabled = true;
                                        checkBox1.Enabled = true;
                                        checkBox2.Enabled = true;
                                        checkBox3.Enabled = true;
                                        checkBox4.Enabled = true;
                                        checkBox5.Enabled = true;
                                        checkBox6.Enabled = true;
                                        textBoxHorizontalno.Enabled = true;
                                        textBoxVertikalno.Enabled = true;
                                        checkBoxON.Enabled = true;
                                        checkBoxOFF.Enabled = true;
                                        if (mc.Language == "SLO")
                                        {
                                            labelStatus.Text = "Iskanje uspešno!";
                                            button1.Text = "Izbriši recepturo";
                                            buttonSave.Text = "Posodobi recepturo";
                                        }
                                        else if (mc.Language == "GER")
                                        {
                                            labelStatus.Text = "Suche abgeschlossen";
                                            button1.Text = "Produkt löschen";
                                            buttonSave.Text = "Produkt aktualisieren";
                                        }
                                        else
                                        {
                                            labelStatus.Text = "Search compleated";
                                            button1.Text = "Delete product";
                                            buttonSave.Text = "Update product";
                                        }


                                    }

                                }

                                // As in the other scans, the file is closed before any message
                                // box.
                                reader.Close();
                                fs.Close();
                                // The not-found reset matches the vial reset, including the
                                // default units in checkBox1 and checkBox4.
                                if (nasel == null)
                                {
                                    buttonSave.Focus();
                                    textBoxNaziv.Enabled = true;
                                    textBoxKritVialAir1.Enabled = true;
                                    textBoxKritVialAir2.Enabled = true;
                                    textBoxKritVialSub1.Enabled = true;
                                    textBoxKritVialSub2.Enabled = true;
                                    textBoxSalinity.Enabled = true;
                                    checkBox1.Enabled = true;
                                    checkBox2.Enabled = true;
                                    checkBox3.Enabled = true;
                                    checkBox4.Enabled = true;
                                    checkBox5.Enabled = true;
                                    checkBox6.Enabled = true;
                                    textBoxHorizontalno.Enabled = true;
                                    textBoxVertikalno.Enabled = true;

                                    textBoxNaziv.Text = string.Empty;
                                    textBoxKritVialAir1.Text = string.Empty;
                                    textBoxKritVialAir2.Text = string.Empty;
                                    textBoxKritVialSub1.Text = string.Empty;
                                    textBoxKritVialSub2.Text = string.Empty;
                                    textBoxSalinity.Text = string.Empty;
                                    checkBox1.Checked = true;
                                    checkBox4.Checked = true;
                                    textBoxHorizontalno.Text = string.Empty;
                                    textBoxVertikalno.Text = string.Empty;


                                    button1.Visible = false;

                                    checkBoxON.Enabled = true;
                                    checkBoxOFF.Enabled = true;
                                    checkBoxON.Checked = true;


                                    if (mc.Language == "SLO")
                                    {
                                        buttonSave.Text = "Dodaj novo recepturo";
                                        MessageBox.Show("Pod to šifro ni izdelka!\n Vnesi ga Ročno!");
                                        labelStatus.Text = "Vnesite nov izdelek ročno";
                                    }
                                    else if (mc.Language == "GER")
                                    {
                                        buttonSave.Text = "Neues Produkt hinzufügen";
                                        MessageBox.Show("Unter diesem Code kann das Produkt nicht gefunden werden!\nManuell einfügen!");
                                        labelStatus.Text = "Legen Sie ein neues Produkt manuell ein";
                                    }
                                    else
                                    {
                                        buttonSave.Text = "Add new product";
                                        MessageBox.Show("Under this code can not find the product!\nInsert it manually!");
                                        labelStatus.Text = "Insert a new product manually";
                                    }

                                }

                            }
                            catch (Exception)
                            {
                                // The cartridge check is the last one. After this catch the
                                // handler returns with whatever the earlier branches left on the
                                // form.
                                if (mc.Language == "SLO")
                                    MessageBox.Show("Ne najdem baze");
                                else if (mc.Language == "GER")
                                    MessageBox.Show("Datenbank kann nicht gefunden werden");
                                else
                                    MessageBox.Show("Can't find database");





                            }

                        }//epruvete patrona
				}

			}
			else
			{
				// Any keypad result other than OK leaves the code box and all fields unchanged.
				m.Close();
			}
		}

     	
		/// <summary>
		/// Opens the numeric keypad for the first air limit. Focus moves to the save button first,
		/// for the same reason as in the code box handler. The typed text is copied unchanged, with
		/// no number or range check. Any result other than OK keeps the previous value.
		/// </summary>
		private void textBoxKritVialAir1_GotFocus(object sender, System.EventArgs e)
		{
            mc.UserAction();

            // This field uses NumericKB where the code box uses IntKB. The dialog also gets this
            // form as MyParentForm.
            NumericKB n = new NumericKB();
            n.MyParentForm = this;
            buttonSave.Focus();
            DialogResult dlgresult = n.ShowDialog();
            if (dlgresult == DialogResult.OK)
            {
                // Only the text box changes. Nothing is written to a file here.
                textBoxKritVialAir1.Text = n.UserName;
                // Close is called after either result, once UserName has been read.
                n.Close();
            }
            else
            {
                n.Close();
            }
		}

		
		#endregion
	}
}
