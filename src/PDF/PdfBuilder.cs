/*
 * Builds a one-shot A4 PDF measurement report with iTextSharp from device, product and analysis
 * data. GenerateCompletePdfReport creates the output file, opens a Document, and hands it in a
 * fixed order to AddHeader, AddDeviceInfo, AddProduct and AddResults. Each of these appends
 * paragraphs and tables to the open document, so the order of calls is the order of content on the
 * page. The three static fonts are shared by every section method. The first three section methods
 * catch their own exceptions and show a message box. AddResults lets exceptions reach the caller,
 * which shows the message and returns false.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using GASmixingDEVICE.Classes;
using GASmixingDEVICE.Resources;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml.xmp;

namespace GASmixingDEVICE.PDF
{
    /// <summary>
    /// Stateless apart from the shared fonts, so the sections can be called on any open Document in
    /// sequence.
    /// </summary>
    public static class PdfBuilder
    {
        #region PDF Fonts

        /// <summary>
        /// Created once when the class is first used and reused by every section; all use
        /// Times-Roman with the Cp1257 encoding, at 14 pt bold for section titles and 10 pt for
        /// body text.
        /// </summary>
        static Font H1Font = FontFactory.GetFont("Times-Roman", "Cp1257", 14, iTextSharp.text.Font.BOLD);
        static Font BodyFont = FontFactory.GetFont("Times-Roman", "Cp1257", 10);
        static Font BodyFontBold = FontFactory.GetFont("Times-Roman", "Cp1257", 10, iTextSharp.text.Font.BOLD);

        #endregion

        #region Logo Header

        /// <summary>
        /// Appends a borderless two-column logo row, then a centred title and the identifier in
        /// parentheses below it. Returns true only if every element was added; on any exception it
        /// shows a warning box and returns false.
        /// </summary>
        public static bool AddHeader(Document doc, string ident, DeviceInfo info)
        {
            bool retValue = false;

            try
            {
                // Two columns: the left holds the optional logo file or a blank cell, the right
                // holds the embedded resource image.
                PdfPTable header = new PdfPTable(2);
                header.WidthPercentage = 100;

                PdfPCell logoCell = new PdfPCell();
                Phrase prLogo = new Phrase();

                // The logo is optional; when the file is absent the else branch still adds a cell,
                // so the embedded image always lands in the right-hand column.
                if (System.IO.File.Exists("\\Flash Disk\\AutoRun\\LOGO.png") == true)
                {
                    iTextSharp.text.Image imgPr = iTextSharp.text.Image.GetInstance(@"\Flash Disk\AutoRun\LOGO.png");
                    imgPr.ScaleAbsolute(140, 40);
                    logoCell = new PdfPCell(imgPr);
                    logoCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                    logoCell.BorderWidth = 0;
                    header.AddCell(logoCell);
                }
                else
                {
                    // A single-space phrase gives the placeholder cell content while keeping it
                    // invisible, since its border is zero.
                    prLogo = new Phrase(" ");
                    logoCell = new PdfPCell(prLogo);
                    logoCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                    logoCell.BorderWidth = 0;
                    header.AddCell(logoCell);
                }

                // Converts the Images.ECHO resource to a byte array via
                // System.Drawing.ImageConverter, because iTextSharp's Image.GetInstance is fed
                // bytes here rather than a drawing image.
                iTextSharp.text.Image imgCyterix = iTextSharp.text.Image.GetInstance((byte[])new System.Drawing.ImageConverter().ConvertTo(Images.ECHO, typeof(byte[])));
                imgCyterix.ScaleAbsolute(120, 50);
                logoCell = new PdfPCell(imgCyterix);
                logoCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                logoCell.BorderWidth = 0;
                header.AddCell(logoCell);

                doc.Add(header);


                // Single-column table so each title line gets its own centred row; the device name
                // plus the localized report label is set in 16 pt bold, and the identifier is set
                // in 14 pt bold.
                PdfPTable table = new PdfPTable(1);

                prLogo = new Phrase(info.Name + " " + gui.GetString("MeasurementReport"), FontFactory.GetFont("Times-Roman", "Cp1257", 16, iTextSharp.text.Font.BOLD));
                Phrase prMeasurementReport = new Phrase("(" + ident + ")", FontFactory.GetFont("Times-Roman", "Cp1257", 14, iTextSharp.text.Font.BOLD));

                logoCell = new PdfPCell(prLogo);
                logoCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                logoCell.BorderWidth = 0;
                table.AddCell(logoCell);

                logoCell = new PdfPCell(prMeasurementReport);
                logoCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                logoCell.BorderWidth = 0;
                table.AddCell(logoCell);

                doc.Add(table);

                // Blank line separating the header block from the next section.
                doc.Add(new Phrase(System.Environment.NewLine, BodyFont));

                retValue = true;
            }
            catch (Exception e)
            {
                // Returns false without rethrowing; the caller ignores this result, so the
                // remaining sections are still written.
                MessageBox.Show(e.Message, "PDF Header build exception", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return retValue;
            }
            return retValue;
        }
        #endregion

        #region Device Info

        /// <summary>
        /// Writes the localized "device info" heading, a three-column table of device fields, the
        /// last O2 sensor calibration time, and a bold heading listing the product names from the
        /// ApxBlister fields.
        /// </summary>
        public static bool AddDeviceInfo(Document doc, DeviceInfo info)
        {
            bool retValue = false;

            try
            {
                Paragraph p = new Paragraph(System.Environment.NewLine, BodyFont);

                doc.Add(p);
                p = new Paragraph(string.Format("{0}:\n", gui.GetString("DeviceInfo")), H1Font);
                doc.Add(p);

                // Cells fill left to right: Instrument, Model and SerialNo make the first row;
                // Owner, an empty cell and InventoryNo follow after it.
                PdfPTable deviceInfoTable = new PdfPTable(3);
                deviceInfoTable.WidthPercentage = 100;

                Phrase pr = new Phrase(string.Format("{0}: {1}", gui.GetString("Instrument"), info.Name), BodyFont);
                PdfPCell cell = new PdfPCell(pr);
                // Top padding is set only on the first-row cells, to add space below the heading.
                cell.PaddingTop = 5;
                cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell.BorderWidth = 0;
                deviceInfoTable.AddCell(cell);
                
                pr = new Phrase(string.Format("{0}: {1}", gui.GetString("Model"), info.Model), BodyFont);
                cell = new PdfPCell(pr);
                cell.PaddingTop = 5;
                cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell.BorderWidth = 0;
                deviceInfoTable.AddCell(cell);

                pr = new Phrase(string.Format("{0}: {1}", gui.GetString("SerialNo"), info.SerialNo), BodyFont);
                cell = new PdfPCell(pr);
                cell.PaddingTop = 5;
                cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell.BorderWidth = 0;
                deviceInfoTable.AddCell(cell);

                pr = new Phrase(string.Format("{0}: {1}", gui.GetString("Owner"), info.Owner), BodyFont);
                cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell.BorderWidth = 0;
                deviceInfoTable.AddCell(cell);

                // Empty cell placed after Owner so that InventoryNo does not sit directly beside
                // it.
                pr = new Phrase("", BodyFont);
                cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell.BorderWidth = 0;
                deviceInfoTable.AddCell(cell);

                pr = new Phrase(string.Format("{0}: {1}", gui.GetString("InventoryNo"), info.InventoryNo), BodyFont);
                cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell.BorderWidth = 0;
                cell.Colspan = 2;
                deviceInfoTable.AddCell(cell);

                doc.Add(deviceInfoTable);


                // Calibration time is formatted as day.month.year hour:minute, e.g. 05.03.2021
                // 14:07 style output.
                p = new Paragraph(string.Format("{0}: {1}", gui.GetString("LastO2SensorCalibration"), info.LastCalibration.ToString("dd.MM.yyyy HH:mm")), BodyFont);
                doc.Add(p);

                p = new Paragraph(System.Environment.NewLine, BodyFont);
                doc.Add(p);

                // ApxBlister1 is always written; the second and third are appended on new lines
                // only when they are not "/", which marks an unused entry. Example: "A", "/", "C"
                // gives "A:" then "C:".
                string ProductString = info.ApxBlister1 + ":";
                if (info.ApxBlister2 != "/")
                    ProductString += System.Environment.NewLine + info.ApxBlister2 + ":";
                if (info.ApxBlister3 != "/")
                    ProductString += System.Environment.NewLine + info.ApxBlister3 + ":";

                p = new Paragraph(ProductString, H1Font);
                doc.Add(p);

                retValue = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "PDF DeviceInfo build exception", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return retValue;
            }

            return retValue;
        }

        #endregion

        #region Products

        /// <summary>
        /// Writes the control number and program line, then a five-column table with two rows of
        /// alarm limits. Returns false after a warning box on any exception.
        /// </summary>
        public static bool AddProduct(Document doc, Product product, string controlNo)
        {
            bool retValue = false;

            try
            {
                Paragraph p = new Paragraph(string.Format("{0}: {1}", gui.GetString("ControlNumber"), controlNo), BodyFont);
                doc.Add(p);
                p = new Paragraph(string.Format("{0}: {1} {2}", gui.GetString("ProgramName"), product.Code, product.Name), BodyFont);
                doc.Add(p);

                p = new Paragraph(System.Environment.NewLine, BodyFont);
                doc.Add(p);

                // Each row is label (1 column) + description (colspan 3) + value (1 column) = 5,
                // filling the table width exactly.
                PdfPTable productTable = new PdfPTable(5);
                productTable.WidthPercentage = 100;

                Phrase pr = new Phrase(string.Format("{0} 1:", gui.GetString("ControlParameter")), BodyFont);
                PdfPCell cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                productTable.AddCell(cell);

                pr = new Phrase(string.Format("{0}", gui.GetString("MaxConcentrationInPocket")), BodyFont);
                cell = new PdfPCell(pr);
                cell.Colspan = 3;
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell.PaddingBottom = 5;
                productTable.AddCell(cell);

                // A limit of 0 is printed as "/" rather than "0%"; any other value is printed with
                // a percent sign, e.g. 2 becomes "2%".
                pr = new Phrase(string.Format("{0}%", product.AlarmPocket), BodyFont);
                if (product.AlarmPocket == 0)
                {
                    pr = new Phrase(string.Format("/"), BodyFont);
                }
                cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                productTable.AddCell(cell);

                //Second Line
                pr = new Phrase(string.Format("{0} 2:", gui.GetString("ControlParameter")), BodyFont);
                cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell.PaddingBottom = 5;
                productTable.AddCell(cell);

                pr = new Phrase(string.Format("{0}", gui.GetString("MaxAverageInBlister")), BodyFont);
                cell = new PdfPCell(pr);
                cell.Colspan = 3;
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                productTable.AddCell(cell);

                pr = new Phrase(string.Format("{0}%", product.AlarmBlister), BodyFont);
                if (product.AlarmBlister == 0)
                {
                    pr = new Phrase(string.Format("/"), BodyFont);
                }
                cell = new PdfPCell(pr);
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                productTable.AddCell(cell);


                doc.Add(productTable);
                retValue = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "PDF DeviceInfo build exception", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            return retValue;
        }

        #endregion

        #region 

        /// <summary>
        /// Lays out one boxed sub-table per blister in grids of at most six per row, then writes
        /// overall min/max/average, operator, date and a bordered evaluation banner. Has no
        /// try/catch, so any exception propagates to the caller.
        /// </summary>
        public static bool AddResults(Document doc, Analysis analysis)
        {
            bool retValue = false;
            int maxBlisterOnDoc = 6;


            Paragraph p = new Paragraph(System.Environment.NewLine, BodyFont);
            doc.Add(p);

            p = new Paragraph(gui.GetString("MeasurementResults") + ": ", H1Font);
            doc.Add(p);

            p = new Paragraph(System.Environment.NewLine, BodyFont);
            doc.Add(p);

            // Number of rows of blisters needed, e.g. 14 blisters / 6 per row rounds up to 3. With
            // zero blisters this is 0, and no grid is drawn.
            int numOfGrids = (int)Math.Ceiling((float)analysis.Blisters.Count / maxBlisterOnDoc);
            int widht = analysis.Blisters.Count;

            // From six blisters up, the blisters are spread evenly over the rows instead of
            // filling each to six: 14 over 3 rows gives a width of ceil(14/3)=5, i.e. rows of 5,
            // 5, 4. Fewer than six blisters keep one row as wide as the count.
            if (!(analysis.Blisters.Count < maxBlisterOnDoc))
            {
                widht = (int)Math.Ceiling((float)analysis.Blisters.Count / numOfGrids);
            }

            int count = 0;

            for (int i = 0; i < numOfGrids; i++)
            {
                // Shrinks the last row to the blisters left, so ElementAt never runs past the end
                // and the table has no empty columns. With 14 blisters the third row gets 14-10=4.
                if (analysis.Blisters.Count - count < widht)
                    widht = analysis.Blisters.Count - count;

                PdfPTable table = new PdfPTable(widht);
                table.WidthPercentage = 100;

                for (int j = 0; j < widht; j++)
                {
                    
                    // count runs across all rows and is the index of the next blister to place.
                    Blister bliszteris = analysis.Blisters.ElementAt(count);
                    count++;

                    // Two-column inner table: a header spanning both columns, a Pocket/O2 label
                    // row, one row per pocket, then MIN, MAX and AVG rows.
                    PdfPTable myElementTable = new PdfPTable(2);

                    Phrase period = new Phrase(gui.GetString("Blister") + " " + bliszteris.BlisterNo.ToString(), BodyFont);

                    // A repeated blister is marked by a trailing asterisk after its number.
                    if(bliszteris.IsRepeat)
                        period = new Phrase(gui.GetString("Blister") + " " + bliszteris.BlisterNo.ToString() + "*", BodyFont);

                    PdfPCell c1 = new PdfPCell(period);
                    c1.PaddingBottom = 4;
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.Colspan = 2;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase(string.Format("{0}", gui.GetString("Pocket")), BodyFont);
                    c1 = new PdfPCell(period);
                    c1.PaddingBottom = 4;
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase(string.Format("{0}", "O2[%]"), BodyFont);
                    c1 = new PdfPCell(period);
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    foreach (Pocket pock in bliszteris.Pockets)
                    {
                        // PocketNo is shown plus one, so pocket 0 prints as 1.
                        period = new Phrase(string.Format("{0}", pock.PocketNo + 1), BodyFont);
                        c1 = new PdfPCell(period);
                        c1.PaddingBottom = 4;
                        c1.VerticalAlignment = PdfPCell.ALIGN_CENTER;
                        c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                        myElementTable.AddCell(c1);

                        period = new Phrase(pock.O2String, BodyFont);
                        c1 = new PdfPCell(period);
                        c1.VerticalAlignment = PdfPCell.ALIGN_CENTER;
                        c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                        myElementTable.AddCell(c1);
                    }

                    // Summary rows use the bold body font and full borders to set them off from
                    // the per-pocket rows.
                    period = new Phrase("MIN", BodyFontBold);
                    c1 = new PdfPCell(period);
                    c1.PaddingBottom = 4;
                    c1.VerticalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase(string.Format("{0}", bliszteris.StringMin), BodyFontBold);
                    c1 = new PdfPCell(period);
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase("MAX", BodyFontBold);
                    c1 = new PdfPCell(period);
                    c1.PaddingBottom = 4;
                    c1.VerticalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase(string.Format("{0}", bliszteris.StringMax), BodyFontBold);
                    c1 = new PdfPCell(period);
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase("AVG", BodyFontBold);
                    c1 = new PdfPCell(period);
                    c1.PaddingBottom = 4;
                    c1.VerticalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    c1.BorderWidth = 1;
                    myElementTable.AddCell(c1);

                    period = new Phrase(string.Format("{0}", bliszteris.StringAvg), BodyFontBold);
                    c1 = new PdfPCell(period);
                    c1.BorderWidth = 1;
                    c1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    myElementTable.AddCell(c1);

                    // Wraps the whole inner table in a single cell of the grid row.
                    PdfPCell genCell = new PdfPCell(myElementTable);
                    genCell.BorderWidth = 1;
                    table.AddCell(genCell);
                }
                doc.Add(table);

                // Blank line after each grid row so the rows do not touch.
                p = new Paragraph(System.Environment.NewLine, BodyFont);
                doc.Add(p);
            }
            
            
            // Underlined 10 pt font, local to this method, used only for the three overall values.
            Font accentFontBig = FontFactory.GetFont("Times-Roman", "Cp1257", 10, iTextSharp.text.Font.UNDERLINE);

            p = new Paragraph(gui.GetString("MinimumValue") + ": " + analysis.StringMinimum + " %", accentFontBig);
            doc.Add(p);

            p = new Paragraph(gui.GetString("MaximumValue") + ": " + analysis.StringMaximum + " %", accentFontBig);
            doc.Add(p);

            p = new Paragraph(gui.GetString("AverageValue") + ": " + analysis.StringAverage + " %", accentFontBig);
            doc.Add(p);

            p = new Paragraph(System.Environment.NewLine, BodyFont);
            doc.Add(p);

            p = new Paragraph(gui.GetString("SignedInUser") + ": " + analysis.Executor, BodyFont);
            doc.Add(p);

            // Date and start time are taken from the same StartDate, printed as dd.MM.yyyy
            // followed by HH:mm in parentheses.
            p = new Paragraph(gui.GetString("AnalysisDate") + ": " + analysis.StartDate.ToString("dd.MM.yyyy") + " (" + gui.GetString("MeasurementStartTime") + ": " + analysis.StartDate.ToString("HH:mm") + ")", BodyFont);
            doc.Add(p);

            p = new Paragraph(System.Environment.NewLine, BodyFont);
            doc.Add(p);
            
            PdfPTable table2 = new PdfPTable(1);
            table2.WidthPercentage = 100;

            // Evaluation text is upper-cased and placed in a full-width bordered cell as the
            // closing line of the report.
            Phrase ph2 = new Phrase(gui.GetString("MeasurementEvaluation") + ": " + analysis.Evaluation.ToUpper(), H1Font);
            PdfPCell c2 = new PdfPCell(ph2);
            c2.PaddingBottom = 5;
            c2.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            c2.BorderWidth = 1;
            table2.AddCell(c2);
            doc.Add(table2);

            retValue = true;
            return retValue;

        }
        #endregion

        #region Complete PDF Generation

        /// <summary>
        /// Writes the whole report to the fixed Pdf folder on the storage card as filename +
        /// ".pdf", advancing pr.Progress from 0 to 8 as it goes. Returns true once the document is
        /// closed; any exception, including one from AddResults, shows a message box and returns
        /// false.
        /// </summary>
        public static bool GenerateCompletePdfReport(string filename, Product product, Analysis analysis, DeviceInfo deviceInfo, LANGUAGE language, ProgressReport pr)
        {
            try
            {
                int tstep = 0;
                // Post-increment: the progress steps reported are 0, 1, …, 8 in order, one before
                // each stage.
                pr.Progress = tstep++;

                string processederr = @"\Storage Card\ECHO\BlistO2data\Pdf\";
                string storageFilenName = @"\Storage Card\ECHO\BlistO2data\Pdf\" + filename + ".pdf";
                // An existing report of the same name is deleted first, so the new content never
                // mixes with old bytes left in the file.
                if (System.IO.File.Exists(storageFilenName)) System.IO.File.Delete(storageFilenName);

                // Creates the folder if needed so the FileStream below can be opened.
                if (!System.IO.Directory.Exists(processederr))
                    System.IO.Directory.CreateDirectory(processederr);

                pr.Progress = tstep++;

                // A4 page with 40-point margins on every side.
                iTextSharp.text.Document doc = new iTextSharp.text.Document(PageSize.A4, 40f, 40f, 40f, 40f);

                pr.Progress = tstep++;
                
                // The writer must be bound to the document and stream before Open, or the added
                // content would have no output.
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(storageFilenName, FileMode.OpenOrCreate));

                pr.Progress = tstep++;
                
                doc.Open();

                pr.Progress = tstep++;
                
                // The report title uses the file name without any directory part or extension.
                AddHeader(doc, System.IO.Path.GetFileNameWithoutExtension(filename), deviceInfo);

                pr.Progress = tstep++;

                // The section order here is the order they appear in the PDF; each call appends
                // after the previous one.
                AddDeviceInfo(doc, deviceInfo);

                pr.Progress = tstep++;
                
                AddProduct(doc, product, analysis.ControlNumber);

                pr.Progress = tstep++;

                AddResults(doc, analysis);
                
                pr.Progress = tstep++;

                // Closing the document finishes the PDF and writes it to the file stream.
                doc.Close();

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Opens and closes an empty A4 document with no writer attached, so no file is produced;
        /// it only runs the library's document setup.
        /// </summary>
        public static void InitializePdfLibrary()
        {
            iTextSharp.text.Document doc = new iTextSharp.text.Document(PageSize.A4, 40, 40, 40, 40);
            doc.Open();
            doc.Close();
        }
    }
}
