/*
 * Writes a plain-text measurement report for one analysis into a fixed folder on the storage card,
 * replacing any earlier file of the same name. GenerateCompleteTxtReport puts the device, product
 * limit, result and user sections into one StringBuilder and calls DrawBlistersTable for the
 * results grid. It then writes the whole text in a single step. Any exception is shown in a
 * message box and is not rethrown. DrawBlistersTable prints blisters in blocks of up to four
 * columns and calls itself for further blocks and phases, keeping its place in the phase and
 * blisterIndex fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using GASmixingDEVICE.Classes;


namespace GASmixingDEVICE.ReportBuilders
{
    class TxtBuilder
    {

        /// <summary>
        /// Phase number printed in the Phase header. Neither field is reset by these methods, so
        /// their values carry over to a later call on the same instance.
        /// </summary>
        int phase = 1;
        /// <summary>
        /// Position in analysis.Blisters of the first column of the block being drawn. Only the AVG
        /// row advances it.
        /// </summary>
        int blisterIndex;


        /// <summary>
        /// filename is given without extension, and complete adds the evaluation banner at the end.
        /// The language parameter is not read here; every label comes from gui.GetString.
        /// </summary>
        public void GenerateCompleteTxtReport(string filename, Product product, Analysis analysis, DeviceInfo deviceInfo, LANGUAGE language, bool complete)
        {
            try
            {
                string base_path = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\";
                string finalPath = base_path + filename + ".txt";
                // The old report is deleted before anything else is built, so an exception further
                // on leaves no file of that name.
                if (File.Exists(finalPath))
                    File.Delete(finalPath);
                if (!Directory.Exists(base_path))
                {
                    Directory.CreateDirectory(base_path);
                }
                StringBuilder builder = new StringBuilder();

                builder.AppendLine();
                builder.AppendLine();
                builder.AppendLine("/*************************************************************************/");
                builder.AppendLine("/*                         " + String.Format("{0,-45:0}", deviceInfo.Name + " " + gui.GetString("MeasurementReport")) + " */");
                builder.AppendLine("/*                         " + String.Format("{0,-45:0}", "(" + filename + ")") + " */");
                builder.AppendLine("/*************************************************************************/");
                builder.AppendLine();

                builder.AppendLine(gui.GetString("DeviceInfo"));
                builder.AppendLine(String.Format("{0,-25:0}", gui.GetString("Instrument") + ": " + deviceInfo.Name) +
                                   String.Format("{0,-25:0}", gui.GetString("Model") + ": " + deviceInfo.Model) +
                                   String.Format("{0,-25:0}", gui.GetString("SerialNo") + ": " + deviceInfo.SerialNo));
                builder.AppendLine(String.Format("{0,-50:0}", gui.GetString("Owner") + ": " + deviceInfo.Owner) +
                                   String.Format("{0,-25:0}", gui.GetString("InventoryNo") + ": " + deviceInfo.InventoryNo));
                builder.AppendLine(gui.GetString("LastO2SensorCalibration") + ": " + deviceInfo.LastCalibration.ToString("dd.MM.yyyy HH:mm"));
                builder.AppendLine();
                builder.AppendLine("/*************************************************************************/");
                builder.AppendLine();
                builder.AppendLine(deviceInfo.ApxBlister1);
                // A value of "/" marks an unused line, which is then skipped.
                if (deviceInfo.ApxBlister2 != "/")
                    builder.AppendLine(deviceInfo.ApxBlister2 + ":");
                if (deviceInfo.ApxBlister3 != "/")
                    builder.AppendLine(deviceInfo.ApxBlister3 + ":");
                builder.AppendLine(gui.GetString("ControlNumber") + ": " + analysis.ControlNumber);
                builder.AppendLine(gui.GetString("ProgramName") + ": " + product.Code + " " + product.Name);
                builder.AppendLine();
                builder.AppendLine("/*************************************************************************/");
                builder.AppendLine();
                builder.AppendLine(gui.GetString("ControlParameter") + " 1:");
                builder.AppendLine(gui.GetString("MaxConcentrationInPocket") +": " + product.AlarmPocket +"%");
                // A zero blister limit leaves the second control parameter out of the report.
                if (product.AlarmBlister != 0)
                {
                    builder.AppendLine(gui.GetString("ControlParameter") + " 2:");
                    builder.AppendLine(gui.GetString("MaxAverageInBlister") + ": " + product.AlarmBlister + "%");
                }
                builder.AppendLine();
                builder.AppendLine("/*************************************************************************/");
                builder.AppendLine();
                builder.AppendLine(gui.GetString("MeasurementResults") + ":");

                // With an empty Blisters list, First() inside DrawBlistersTable throws. The catch
                // shows the message and no file is written, because the old one is already
                // deleted.
                DrawBlistersTable(builder, analysis);

                builder.AppendLine(gui.GetString("MinimumValue") + ": " + analysis.StringMinimum + "%");
                builder.AppendLine(gui.GetString("MaximumValue") + ": " + analysis.StringMaximum + "%");
                builder.AppendLine(gui.GetString("AverageValue") + ": " + analysis.StringAverage + "%");
                builder.AppendLine();
                builder.AppendLine("/*************************************************************************/");
                builder.AppendLine();
                builder.AppendLine(gui.GetString("SignedInUser") + ": " + analysis.Executor);
                builder.AppendLine(gui.GetString("AnalysisDate") + ": " + analysis.StartDate.ToString("dd.MM.yyyy") + " (" + gui.GetString("MeasurementStartTime") + ": " + analysis.StartDate.ToString("HH:mm") + ")");
                builder.AppendLine();

                if (complete)
                {
                    builder.AppendLine("/*************************************************************************/");
                    builder.AppendLine("/*               " + String.Format("{0,-55:0}", gui.GetString("MeasurementEvaluation") + ": " + analysis.Evaluation.ToUpper()) + " */");
                    builder.AppendLine("/*************************************************************************/");
                }

                // StreamWriter replaces any existing file. The using block closes it even if Write
                // throws.
                using (StreamWriter myStreamWriter = new StreamWriter(finalPath))
                {
                    myStreamWriter.Write(builder);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Column i of a block is drawn only while the blister at blisterIndex+i exists and its
        /// BlisterNo is greater than i, so a block ends after four blisters or where numbering
        /// restarts. Example: numbers 1,2,3,1,2,3 give 1&gt;0, 2&gt;1 and 3&gt;2 true but 1&gt;3
        /// false, so the first block has three columns.
        /// </summary>
        private void DrawBlistersTable(StringBuilder builder, Analysis analysis)
        {

            // A Phase header appears only when several blisters carry number 1 and the block
            // starts on one of them.
            if (analysis.Blisters.Where(b => b.BlisterNo == 1).Count() > 1 && analysis.Blisters.ElementAt(blisterIndex).BlisterNo == 1)
            {
                builder.AppendLine(gui.GetString("Phase") + " " + phase);
            }
            for (int i = 0; i < 4; i++)
            {
                if (analysis.Blisters.Count > i + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + i).BlisterNo > i)
                {
                    builder.Append("|");
                    builder.Append((String.Format("{0,-17:0}", "    " + gui.GetString("Blister") + " " + analysis.Blisters.ElementAt(i + blisterIndex).BlisterNo)));
                    builder.Append("|");
                }
            }
            builder.AppendLine();

            for (int i = 0; i < 4; i++)
            {
                if (analysis.Blisters.Count > i + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + i).BlisterNo > i)
                {
                    builder.Append("|");
                    builder.Append(String.Format("{0,-8:0}", " " + gui.GetString("Pocket")));
                    builder.Append("|");
                    builder.Append(String.Format("{0,-8:0}", " O2[%] "));
                    builder.Append("|");
                }
            }
            builder.AppendLine();

            for (int i = 0; i < 4; i++)
            {
                if (analysis.Blisters.Count > i + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + i).BlisterNo > i)
                {
                    builder.Append("|-----------------|");
                }
            }
            builder.AppendLine();

            // Row count follows the pocket count of the first blister. Every drawn blister needs
            // at least that many pockets, or ElementAt throws.
            for (int i = 0; i < analysis.Blisters.First().Pockets.Count; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (analysis.Blisters.Count > j + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + j).BlisterNo > j)
                    {
                        builder.Append("|");
                        // Each column is 19 characters wide, matching the separator: bar, 4-digit
                        // pocket number, four spaces, bar and space, 7-character value, bar.
                        builder.Append(String.Format("{0,4:0}", i + 1));
                        builder.Append("    | ");

                        if (analysis.Blisters.ElementAt(j + blisterIndex).Pockets.ElementAt(i).Measured)
                        {
                            builder.Append(String.Format("{0,-7:0}", analysis.Blisters.ElementAt(j + blisterIndex).Pockets.ElementAt(i).O2String));
                        }
                        else
                        {
                            // Unmeasured pockets show a placeholder padded to the same 7
                            // characters.
                            builder.Append(String.Format("{0,-7:0}", " -.-- "));
                        }
                        builder.Append("|");
                    }
                }
                builder.AppendLine();
            }

            for (int i = 0; i < 4; i++)
            {
                if (analysis.Blisters.Count > i + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + i).BlisterNo > i)
                {
                    builder.Append("|-----------------|");
                }
            }
            builder.AppendLine();

            for (int i = 0; i < 4; i++)
            {
                if (analysis.Blisters.Count > i + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + i).BlisterNo > i)
                {
                    builder.Append("|  MIN   | ");
                    builder.Append(String.Format("{0,-7:0}", analysis.Blisters.ElementAt(i + blisterIndex).StringMin));
                    builder.Append("|");
                }
            }
            builder.AppendLine();
            for (int i = 0; i < 4; i++)
            {
                if (analysis.Blisters.Count > i + blisterIndex && analysis.Blisters.ElementAt(blisterIndex + i).BlisterNo > i)
                {
                    builder.Append("|  MAX   | ");
                    builder.Append(String.Format("{0,-7:0}", analysis.Blisters.ElementAt(i + blisterIndex).StringMax));
                    builder.Append("|");
                }
            }
            builder.AppendLine();
            for (int i = 0; i < 4; i++)
            {
                // Unlike the rows above, this test reads the blister at the moving blisterIndex
                // and increments the index after each column, so the index advances by exactly the
                // number of columns drawn. This row must stay last, since the earlier rows rely on
                // the unchanged index. With 1,2,3,1,2,3 the index ends at 3.
                if (analysis.Blisters.Count > blisterIndex && analysis.Blisters.ElementAt(blisterIndex).BlisterNo > i)
                {
                    builder.Append("|  AVG   | ");
                    builder.Append(String.Format("{0,-7:0}", analysis.Blisters.ElementAt(blisterIndex).StringAvg));
                    builder.Append("|");
                    blisterIndex++;
                }
            }
            builder.AppendLine();
            builder.AppendLine();


            // Another block in the same phase follows while blisterIndex divided by phase is below
            // the highest blister number and blisters remain. Example: six blisters numbered 1 to
            // 6 leave index 4 after the first block. Since 4/1 < 6, a second block draws blisters
            // 5 and 6 and stops at index 6.
            if (blisterIndex / phase < analysis.Blisters.Max(b => b.BlisterNo) && analysis.Blisters.Count != blisterIndex)
            {

                DrawBlistersTable(builder, analysis);
            }


            // A new phase follows if blisters remain and fewer phases have been printed than there
            // are blisters numbered 1. With 1,2,3,1,2,3 the index is 3 and phase 1 < 2, so phase 2
            // is drawn from the fourth blister.
            if (analysis.Blisters.Count > blisterIndex && phase < analysis.Blisters.Where(b => b.BlisterNo == 1).Count())
            {
                phase++;
                DrawBlistersTable(builder, analysis);
            }
        }
    }
}
