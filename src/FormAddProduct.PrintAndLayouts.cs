/*
 * Builds a printable text report of one product database, chosen by radio button, and switches the
 * add-product form between the blister and vial entry layouts. The print handler asks for
 * confirmation in the current language. It reads the chosen base file under \Flash Disk\AutoRun as
 * fixed-size groups of lines and writes one numbered block per product to a matching Print*.txt
 * file. It then stores that path in mc.Printfilename and shows the shared print form held in
 * mc.f11. The two CheckedChanged handlers act only when their button becomes checked: they set
 * label texts for mc.Language, clear and disable the entry boxes, and show the controls of one
 * product type while hiding the other's. All three handlers share state through mc and call
 * mc.UserAction first.
 */
using System;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public partial class FormAddProduct : Form
    {
        /// <summary>
        /// Click handler for the print picture box. Which base file is read, how many lines make up
        /// one product and which report file is written all follow from the radio buttons checked
        /// at the moment of the click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            mc.UserAction ();
            DialogResult dr;
            // Only "SLO" and "GER" get Slovenian or German text. Any other value of mc.Language,
            // "USA" included, falls through to the English prompt.
            if (mc.Language == "SLO")
                dr = MessageBox.Show("Želite natisniti kompletno listo receptur?","Tiskanje recepture",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
            else if (mc.Language == "GER")
                dr = MessageBox.Show("Möchten Sie eine vollständige Produktliste drucken?","Produktliste drucken",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
            else
                dr = MessageBox.Show("Do you want to print complete product list?","Print product list",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);

            // Only an explicit Yes goes on to build a report. No, or closing the box, leaves every
            // file as it was.
            if (dr == DialogResult.Yes)
            {
                String dateCreate=String.Empty;
                // The timestamp format follows the language. SLO and GER use day.month.year, USA
                // uses month/day/year, and every other value uses day/month/year, each with a
                // 24-hour HH:mm time.
                if (mc.Language == "SLO" || mc.Language == "GER")
                    dateCreate = DateTime.Now.ToString("dd.MM.yyyy HH:mm");
                else if (mc.Language == "USA")
                    dateCreate = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
                else
                    dateCreate = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // Blister database: each product is five lines, and its criteria line is split in
                // two on ';'.
                if(radioButton1.Checked)
                {
                    // The output stream below uses OpenOrCreate, which does not truncate. Deleting
                    // first stops the tail of a longer earlier report from surviving after shorter
                    // new content.
                    System.IO.File.Delete("\\Flash Disk\\AutoRun\\PrintMedical.txt");
                    // FileMode.Open throws if the base file is absent. This happens before the
                    // try, so the exception leaves the handler without creating a report or
                    // showing the print form.
                    System.IO.FileStream fin = new System.IO.FileStream("\\Flash Disk\\AutoRun\\MedicalBase.txt",System.IO.FileMode.Open,System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
                    System.IO.StreamReader rin = new System.IO.StreamReader(fin);

                    System.IO.FileStream fout = new System.IO.FileStream("\\Flash Disk\\AutoRun\\PrintMedical.txt",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
                    System.IO.StreamWriter rout = new System.IO.StreamWriter(fout);
                    try
                    {
                        // num numbers products from 1 in the report. The record array is reused
                        // for every product, and this branch uses only its first five slots.
                        int num = 1;
                        String[] record = new String[10];
                        // WriteLine of Environment.NewLine emits two line breaks, which puts blank
                        // lines around the heading and the creation date.
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("PRODUCT LIST BLISTERS DATABASE");
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("CREATION DATE : " + dateCreate);
                        rout.WriteLine(Environment.NewLine);
                        // End of stream is tested only between products, so each pass reads a
                        // whole five-line product. If the file ends mid-product, ReadLine returns
                        // null for the missing lines.
                        while(!rin.EndOfStream)
                        {
                            record[0] = rin.ReadLine();//code
                            record[1] = rin.ReadLine();//name
                            record[2] = rin.ReadLine();//criteria
                            record[3] = rin.ReadLine();//blisters per stage
                            record[4] = rin.ReadLine();//enable/disable
                            // The criteria line holds two values split at the first ';'. Example
                            // "12;34": pos1 = 2 and len = 5, so crit1 = Substring(0,2) = "12" and
                            // crit2 = Substring(3,2) = "34". With no ';', pos1 is -1 and Substring
                            // throws; a null line throws at IndexOf. Either way the catch ends the
                            // list at that product.
                            int pos1 = record[2].IndexOf(';');
                            int len = record[2].Length;
                            String crit1 = record[2].Substring(0,pos1);
                            String crit2 = record[2].Substring(pos1+1,len-pos1-1);
                            // Each product block opens with its running number and a row of
                            // asterisks as a separator.
                            rout.WriteLine(num+").**************************************************************");
                            rout.WriteLine("Final product CODE      : "+record[0]);
                            rout.WriteLine("Final product NAME      : "+record[1]);
                            rout.WriteLine("Pocket criteria         : "+crit1);
                            rout.WriteLine("Blister criteria        : "+crit2);
                            rout.WriteLine("NO. Blisterts per stage : "+record[3]);
                            rout.WriteLine("Criteria status         : "+record[4]);
                            num++;
                        }
                    }
                    catch( Exception e1 ) {}
                    finally
                    {
                        // Flush and Close run whether the loop finished or was cut short by an
                        // exception. The report therefore keeps every product written before a
                        // failure, and the print form is still shown for it.
                        rout.Flush(); rout.Close();
                    }
                    // These closes sit outside the finally but still run, because the empty catch
                    // absorbs any exception from the loop.
                    rin.Close();
                    fin.Close();
                    fout.Close();
                    // The report path is stored on mc before the print form is shown.
                    mc.Printfilename = "\\Flash Disk\\AutoRun\\PrintMedical.txt";
                    // The print form is created once and kept in mc.f11, so later prints reuse the
                    // same instance.
                    if (mc.f11 == null)
                        mc.f11 = new FormPrint(mc);
                    mc.f11.Show();
                }
                else if(radioButton2.Checked)
                {
                    // Vial database, same delete/open/write sequence as the blister branch,
                    // reading VialsBase.txt into PrintVials.txt.
                    System.IO.File.Delete("\\Flash Disk\\AutoRun\\PrintVials.txt");
                    System.IO.FileStream fin = new System.IO.FileStream("\\Flash Disk\\AutoRun\\VialsBase.txt",System.IO.FileMode.Open,System.IO.FileAccess.ReadWrite,System.IO.FileShare.Read);
                    System.IO.StreamReader rin = new System.IO.StreamReader(fin);

                    System.IO.FileStream fout = new System.IO.FileStream("\\Flash Disk\\AutoRun\\PrintVials.txt",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
                    System.IO.StreamWriter rout = new System.IO.StreamWriter(fout);
                    try
                    {
                        int num = 1;
                        String[] record = new String[10];
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("PRODUCT LIST VIALS DATABASE");
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("CREATION DATE : " + dateCreate);
                        rout.WriteLine(Environment.NewLine);
                        // Each vial product is eight lines. Nothing is split here, so a null read
                        // from a truncated file is joined as empty text instead of throwing.
                        while(!rin.EndOfStream)
                        {
                            record[0] = rin.ReadLine();//code
                            record[1] = rin.ReadLine();//name
                            record[2] = rin.ReadLine();//criteria headspace
                            record[3] = rin.ReadLine();//criteria liquid
                            record[4] = rin.ReadLine();//units
                            record[5] = rin.ReadLine();//serial measurement size
                            record[6] = rin.ReadLine();//salinity
                            record[7] = rin.ReadLine();//enable/disable

                            rout.WriteLine(num+").**************************************************************");
                            rout.WriteLine("Final product CODE       : "+record[0]);
                            rout.WriteLine("Final product NAME       : "+record[1]);
                            // Headspace and liquid criteria are printed exactly as stored, without
                            // the ';' split used in the blister and tube branches.
                            rout.WriteLine("Criteria headspace 1 & 2 : "+record[2]);
                            rout.WriteLine("Criteria liquid 1 & 2    : "+record[3]);
                            rout.WriteLine("Units headspace & liquid : "+record[4]);
                            rout.WriteLine("Serial Meas. size        : "+record[5]);
                            rout.WriteLine("Salinity                 : "+record[6]);
                            rout.WriteLine("Criteria status          : "+record[7]);
                            num++;
                        }
                    }
                    catch( Exception e1 ) {}
                    finally
                    {
                        rout.Flush(); rout.Close();
                    }
                    rin.Close();
                    fin.Close();
                    fout.Close();
                    mc.Printfilename = "\\Flash Disk\\AutoRun\\PrintVials.txt";
                    if (mc.f11 == null)
                        mc.f11 = new FormPrint(mc);
                    mc.f11.Show();
                }
                // This if starts a new chain, separate from the blister/vial chain above, so it is
                // tested even after one of those branches ran. Only the tube and cartridge
                // branches exclude each other.
                if(radioButton3.Checked)
                {
                    // Tube database: five-line products like blisters, read from TubesBase.txt
                    // into PrintTubes.txt.
                    System.IO.File.Delete("\\Flash Disk\\AutoRun\\PrintTubes.txt");
                    System.IO.FileStream fin = new System.IO.FileStream("\\Flash Disk\\AutoRun\\TubesBase.txt",System.IO.FileMode.Open,System.IO.FileAccess.ReadWrite,System.IO.FileShare.Read);
                    System.IO.StreamReader rin = new System.IO.StreamReader(fin);

                    System.IO.FileStream fout = new System.IO.FileStream("\\Flash Disk\\AutoRun\\PrintTubes.txt",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
                    System.IO.StreamWriter rout = new System.IO.StreamWriter(fout);
                    try
                    {
                        int num = 1;
                        String[] record = new String[10];
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("PRODUCT LIST TUBES DATABASE");
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("CREATION DATE : " + dateCreate);
                        rout.WriteLine(Environment.NewLine);
                        // As in the blister loop, a whole product is read per pass, and missing
                        // trailing lines come back as null.
                        while(!rin.EndOfStream)
                        {
                            record[0] = rin.ReadLine();//code
                            record[1] = rin.ReadLine();//name
                            record[2] = rin.ReadLine();//criteria
                            record[3] = rin.ReadLine();//serial measurement size
                            record[4] = rin.ReadLine();//enable/disable
                            // Same split at the first ';' as the blister branch; the two parts are
                            // printed as tube criteria 1 and 2. A missing ';' or a null line ends
                            // the list through the catch.
                            int pos1 = record[2].IndexOf(';');
                            int len = record[2].Length;
                            String crit1 = record[2].Substring(0,pos1);
                            String crit2 = record[2].Substring(pos1+1,len-pos1-1);
                            rout.WriteLine(num+").**************************************************************");
                            rout.WriteLine("Final product CODE      : "+record[0]);
                            rout.WriteLine("Final product NAME      : "+record[1]);
                            rout.WriteLine("Tube criteria 1         : "+crit1);
                            rout.WriteLine("Tube criteria 2         : "+crit2);
                            rout.WriteLine("Serial Meas. size       : "+record[3]);
                            rout.WriteLine("Criteria status         : "+record[4]);
                            num++;
                        }
                    }
                    catch( Exception e1 ) {}
                    finally
                    {
                        rout.Flush(); rout.Close();
                    }
                    rin.Close();
                    fin.Close();
                    fout.Close();
                    mc.Printfilename = "\\Flash Disk\\AutoRun\\PrintTubes.txt";
                    if (mc.f11 == null)
                        mc.f11 = new FormPrint(mc);
                    mc.f11.Show();
                }
                else if(radioButton4.Checked)
                {
                    // Cartridge database: seven-line products with no split, read from
                    // CartridgeBase.txt into PrintCartridge.txt.
                    System.IO.File.Delete("\\Flash Disk\\AutoRun\\PrintCartridge.txt");
                    System.IO.FileStream fin = new System.IO.FileStream("\\Flash Disk\\AutoRun\\CartridgeBase.txt",System.IO.FileMode.Open,System.IO.FileAccess.ReadWrite,System.IO.FileShare.Read);
                    System.IO.StreamReader rin = new System.IO.StreamReader(fin);

                    System.IO.FileStream fout = new System.IO.FileStream("\\Flash Disk\\AutoRun\\PrintCartridge.txt",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
                    System.IO.StreamWriter rout = new System.IO.StreamWriter(fout);
                    try
                    {
                        int num = 1;
                        String[] record = new String[10];
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("PRODUCT LIST CARTRIDGES DATABASE");
                        rout.WriteLine(Environment.NewLine);
                        rout.WriteLine("CREATION DATE : " + dateCreate);
                        rout.WriteLine(Environment.NewLine);
                        // Seven lines are read per pass. The single liquid criteria line is
                        // printed as stored, and any null from a short file prints as empty text.
                        while(!rin.EndOfStream)
                        {
                            record[0] = rin.ReadLine();//code
                            record[1] = rin.ReadLine();//name
                            record[2] = rin.ReadLine();//criteria liquid
                            record[3] = rin.ReadLine();//units
                            record[4] = rin.ReadLine();//serial measurement size
                            record[5] = rin.ReadLine();//salinity
                            record[6] = rin.ReadLine();//enable/disable

                            rout.WriteLine(num+").**************************************************************");
                            rout.WriteLine("Final product CODE       : "+record[0]);
                            rout.WriteLine("Final product NAME       : "+record[1]);
                            rout.WriteLine("Criteria liquid 1 & 2    : "+record[2]);
                            rout.WriteLine("Units  liquid            : "+record[3]);
                            rout.WriteLine("Serial Meas. size        : "+record[4]);
                            rout.WriteLine("Salinity                 : "+record[5]);
                            rout.WriteLine("Criteria status          : "+record[6]);
                            num++;
                        }
                    }
                    catch( Exception e1 ) {}
                    finally
                    {
                        rout.Flush(); rout.Close();
                    }
                    rin.Close();
                    fin.Close();
                    fout.Close();
                    mc.Printfilename = "\\Flash Disk\\AutoRun\\PrintCartridge.txt";
                    if (mc.f11 == null)
                        mc.f11 = new FormPrint(mc);
                    mc.f11.Show();
                }
            }

        }
        /// <summary>
        /// CheckedChanged fires both when a radio button gains its check and when it loses it. The
        /// guard below makes only the newly checked button rebuild the layout, here for blisters.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction ();
            if (radioButton1.Checked)
            {
                // Only this handler sets label7, the four radio button captions, the ON/OFF
                // captions and buttonSave. The vial handler leaves those texts as they are.
                if(mc.Language == "SLO")
                {
                    label7.Text = "Baza podatkov :";
                    radioButton1.Text = "Blistri";
                    radioButton2.Text = "Viale";
                    radioButton3.Text = "Tube";
                    radioButton4.Text = "Kartuše";
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    labelKrit1.Text = "Kriterij ležišča :";
                    labelKrit2.Text = "Kriterij takta :";
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    label4.Text = "Kapsule vertikalno :";
                    label5.Text = "Kapsule horizontalno :";
                    labelCriterias.Text = "Kriterij :";
                    checkBoxON.Text = "DA";
                    checkBoxOFF.Text = "NE";
                    buttonSave.Text = "Dodaj novo recepturo";
                }
                else if(mc.Language == "GER")
                {
                    label7.Text = "Datenbank :";
                    radioButton1.Text = "Blister";
                    radioButton2.Text = "Vials";
                    radioButton3.Text = "Tuben";
                    radioButton4.Text = "Patrone";
                    labelSifra.Text = "Code :";
                    labelNaziv.Text = "Name :";
                    labelKrit1.Text = "Taschenkriterien :";
                    labelKrit2.Text = "Blisterkriterien :";
                    labelStatus.Text = "Warten auf Codeeingabe";
                    label4.Text = "Kapseln vertikal :";
                    label5.Text = "Kapseln horizontal :";
                    labelCriterias.Text = "Kriterien :";
                    checkBoxON.Text = "AUF";
                    checkBoxOFF.Text = "AUS";
                    buttonSave.Text = "Neues Produkt hinzufügen";
                }
                else
                {
                    label7.Text = "Database :";
                    radioButton1.Text = "Blisters";
                    radioButton2.Text = "Vials";
                    radioButton3.Text = "Tubes";
                    radioButton4.Text = "Cartridge";
                    labelSifra.Text = "FP Code :";
                    labelNaziv.Text = "FP Name :";
                    labelKrit1.Text = "Pocket criteria :";
                    labelKrit2.Text = "Blister criteria :";
                    labelStatus.Text = "Waiting for Final Product code entry";
                    label4.Text = "Capsules vertically :";
                    label5.Text = "Capsules horizontally :";
                    labelCriterias.Text = "Criteria :";
                    checkBoxON.Text = "ON";
                    checkBoxOFF.Text = "OFF";
                    buttonSave.Text = "Add new product";
                }
                // Clearing the entered values stops data typed in the vial layout from carrying
                // over into a blister entry.
                textBoxSifra.Text = String.Empty;
                textBoxNaziv.Text = String.Empty;
                textBoxKrit1.Text = String.Empty;
                textBoxKrit2.Text = String.Empty;

                // The two blister criteria boxes are shown but disabled. textBoxSifra's Enabled
                // state is not changed in this handler, matching the status text that waits for a
                // code entry.
                textBoxKrit1.Enabled = false;
                textBoxKrit2.Enabled = false;

                textBoxKrit1.Visible = true;
                textBoxKrit2.Visible = true;
                labelKrit1.Visible = true;
                labelKrit2.Visible = true;
                label1.Visible = true;
                label2.Visible = true;

                // The vial-only controls are hidden: criteria labels, headspace/liquid captions,
                // salinity, the four vial criteria boxes and the six check boxes.
                labelKrit3.Visible = false;
                labelKrit4.Visible = false;
                labelAir.Visible = false;
                labelSub.Visible = false;

                labelSalinity.Visible = false;
                labelSalinity2.Visible = false;
                textBoxSalinity.Visible = false;
                textBoxSalinity.Enabled = false;

                textBoxKritVialAir1.Visible = false;
                textBoxKritVialAir2.Visible = false;
                textBoxKritVialSub1.Visible = false;
                textBoxKritVialSub2.Visible = false;

                // The six check boxes are both hidden and disabled, so they cannot take input in
                // the blister layout.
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

                // The vertical and horizontal count boxes are cleared and disabled together with
                // the name box.
                textBoxHorizontalno.Text = String.Empty;
                textBoxVertikalno.Text = String.Empty;
                textBoxNaziv.Enabled = false;
                textBoxVertikalno.Enabled = false;
                textBoxHorizontalno.Enabled = false;

                // button1 is hidden. The ON/OFF status boxes are visible but disabled until
                // something else enables them.
                button1.Visible = false;
                labelCriterias.Visible = true;
                checkBoxON.Visible = true;
                checkBoxOFF.Visible = true;
                checkBoxOFF.Enabled = false;
                checkBoxON.Enabled = false;
            }
        }
        /// <summary>
        /// Mirror of the blister handler for the vial layout. It runs only when radioButton2
        /// becomes checked and resets the same entry controls.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            mc.UserAction ();
            if (radioButton2.Checked)
            {
                if(mc.Language == "SLO")
                {
                    labelSifra.Text = "Šifra KI :";
                    labelNaziv.Text = "Naziv KI :";
                    // Contains is case-sensitive, so only these three spellings in mc.Owner switch
                    // to the numbered criteria captions. A null mc.Owner would throw here.
                    if(mc.Owner.Contains("Obrobex")||mc.Owner.Contains("obrobex")||mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterij 1 :";
                        labelKrit4.Text = "Kriterij 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Kriterij viale :";
                        labelKrit4.Text = "Kriterij serije :";
                    }
                    // labelAir and labelSub caption the headspace and liquid columns of the four
                    // vial criteria boxes.
                    labelAir.Text = "Zrak";
                    labelSub.Text = "Medij";
                    labelStatus.Text = "Čakam na vnos šifre Končnega Izdelka";
                    label4.Text = "Viale vertikalno :";
                    label5.Text = "Viale horizontalno :";
                    labelSalinity.Text = "KI Slanost :";
                }
                else if(mc.Language == "GER")
                {
                    labelSifra.Text = "Code :";
                    labelNaziv.Text = "Name :";
                    if(mc.Owner.Contains("Obrobex")||mc.Owner.Contains("obrobex")||mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Kriterien 1 :";
                        labelKrit4.Text = "Kriterien 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Fläschchenkriterien:";
                        labelKrit4.Text = "Kriterienpaket:";
                    }
                    labelAir.Text = "Headspace";
                    labelSub.Text = "Flüssigkeit";
                    labelStatus.Text = "Warten auf die Eingabe des Produktcodes";
                    label4.Text = "Fläschchen vertikal :";
                    label5.Text = "Fläschchen horizontal :";
                    labelSalinity.Text = "Salzgehalt :";
                }
                else
                {
                    labelSifra.Text = "FP Code :";
                    labelNaziv.Text = "FP Name :";
                    if(mc.Owner.Contains("Obrobex")||mc.Owner.Contains("obrobex")||mc.Owner.Contains("OBROBEX"))
                    {
                        labelKrit3.Text = "Criteria 1 :";
                        labelKrit4.Text = "Criteria 2 :";
                    }
                    else
                    {
                        labelKrit3.Text = "Vial criteria :";
                        labelKrit4.Text = "Vial pack criteria :";
                    }
                    labelAir.Text = "Headspace";
                    labelSub.Text = "Liquid";
                    labelStatus.Text = "Waiting for Final Product code entry";
                    label4.Text = "Vials vertically :";
                    label5.Text = "Vials horizontally :";
                    labelSalinity.Text = "FP Salinity :";
                }

                // Code and name are cleared. The blister criteria boxes and their labels are
                // hidden but keep their text; they are disabled further down.
                textBoxSifra.Text = String.Empty;
                textBoxNaziv.Text = String.Empty;
                textBoxKrit1.Visible = false;
                textBoxKrit2.Visible = false;
                label1.Visible = false;
                label2.Visible = false;
                labelKrit1.Visible = false;
                labelKrit2.Visible = false;

                labelKrit3.Visible = true;
                labelKrit4.Visible = true;
                labelAir.Visible = true;
                labelSub.Visible = true;

                // The salinity caption and box are shown, but the box is emptied and disabled like
                // the other entry fields.
                labelSalinity.Visible = true;
                labelSalinity2.Visible = true;
                textBoxSalinity.Visible = true;
                textBoxSalinity.Enabled = false;
                textBoxSalinity.Text = String.Empty;

                // Four vial criteria boxes are shown, a pair under each of the labelAir and
                // labelSub captions. They are then emptied and disabled.
                textBoxKritVialAir1.Visible = true;
                textBoxKritVialAir2.Visible = true;
                textBoxKritVialSub1.Visible = true;
                textBoxKritVialSub2.Visible = true;

                textBoxKritVialAir1.Text = String.Empty;
                textBoxKritVialAir2.Text = String.Empty;
                textBoxKritVialSub1.Text = String.Empty;
                textBoxKritVialSub2.Text = String.Empty;

                textBoxKritVialAir1.Enabled = false;
                textBoxKritVialAir2.Enabled = false;
                textBoxKritVialSub1.Enabled = false;
                textBoxKritVialSub2.Enabled = false;

                // The six check boxes become visible for vials but stay disabled, matching the
                // disabled state of the text boxes.
                checkBox1.Visible = true;
                checkBox2.Visible = true;
                checkBox3.Visible = true;
                checkBox4.Visible = true;
                checkBox5.Visible = true;
                checkBox6.Visible = true;

                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                checkBox4.Enabled = false;
                checkBox5.Enabled = false;
                checkBox6.Enabled = false;

                // The count boxes are cleared and disabled here too, so both layouts leave the
                // form in the same locked state apart from the code field.
                textBoxHorizontalno.Text = String.Empty;
                textBoxVertikalno.Text = String.Empty;
                textBoxNaziv.Enabled = false;
                textBoxVertikalno.Enabled = false;
                textBoxHorizontalno.Enabled = false;

                textBoxKrit1.Enabled = false;
                textBoxKrit2.Enabled = false;

                // Same final state of button1 and the ON/OFF boxes as the blister layout.
                button1.Visible = false;
                labelCriterias.Visible = true;
                checkBoxON.Visible = true;
                checkBoxOFF.Visible = true;
                checkBoxON.Enabled = false;
                checkBoxOFF.Enabled = false;
            }
        }
    }
}
