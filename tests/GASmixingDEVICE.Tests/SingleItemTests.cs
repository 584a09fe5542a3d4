using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    /// <summary>Single vials, tubes and cartridges against the sensor stand-in.</summary>
    public class SingleItemTests
    {
        const string Txt = "\\Storage Card\\ECHO\\BlistO2data\\Txt\\";

        /// <summary>Opens the menu with all rights and clicks a measurement button.</summary>
        static MotherClass Menu(string button, string language = "ANG")
        {
            Ui.Gas("temp=20 pressure=1000");
            MotherClass mc = Ui.Start();
            mc.Language = language;
            mc.TemperatureOffset = 0;
            mc.UserName = "op";
            mc.RightsVial = mc.RightsTube = mc.RightsCartridges = mc.RightsPrint = true;
            mc.f2 = Ui.Show(new FormBasic(mc));
            Ui.Click(mc.f2, button);
            return mc;
        }

        /// <summary>Enters the product code and the control number (an empty one first), or the
        /// control number first: the report is named by both either way.</summary>
        static void Product(MotherClass mc, Form form, string code, bool controlFirst = false)
        {
            if (!controlFirst)
            {
                Ui.Answers.Enqueue(code);
                Ui.Focus(form, "textBoxSifra");
            }
            Ui.Answers.Enqueue("");
            Ui.Focus(form, "textBoxKontrolnaSt");
            Assert.Equal(mc.Language == "GER" ? "Versuch es noch einmal" : "Try again", Ui.Messages[Ui.Messages.Count - 1]);
            Ui.Answers.Enqueue("LOT1");
            Ui.Focus(form, "textBoxKontrolnaSt");
            if (controlFirst)
            {
                Ui.Answers.Enqueue(code);
                Ui.Focus(form, "textBoxSifra");
            }
            Ui.Click(form, "buttonStart");
        }

        /// <summary>Measures one point per item, the gas set for each, and waits for its end.</summary>
        static void Measure(Form form, int x, int y, params double[] o2)
        {
            Label status = Ui.Get<Label>(form, "labelStatus");
            for (int i = 0; i < o2.Length; i++)
            {
                Ui.Gas("o2=" + o2[i] + " temp=20 pressure=1000");
                if (i > 0)
                {
                    // Next is tapped through X too: a second tap on the same point within the
                    // double-click time would be a double click, which starts nothing.
                    string finished = status.Text;
                    Ui.Tap(form, "buttonStart");
                    Assert.True(Ui.Until(() => status.Text != finished), status.Text);
                }
                Ui.Tap(Ui.Get<Panel>(form, "panel1"), new Point(x, y));
                Assert.True(Ui.Until(() => status.Text.EndsWith("finished") || status.Text.EndsWith("fertig"), 40000), status.Text);
            }
        }

        /// <summary>The print icon shows the report just written.</summary>
        static string Print(MotherClass mc, Form form, string file)
        {
            Ui.Click(form, "buttonBack");
            Ui.Click(form, "pictureBoxPrint");
            Assert.Equal(Txt + file, mc.Printfilename);
            Assert.Equal(Ui.Read(Txt + file), Ui.Get<TextBox>(mc.f11, "textBox1").Text);
            mc.f11.Close();
            form.Close();
            mc.f2.Close();
            return Ui.Read(Txt + file);
        }

        // The headspace mg/l formula of the forms, for air at 20 degC and 1000 mbar.
        static double MgL(double airsat)
        {
            double T = 20, p = 1000;
            return (p - Math.Exp(52.57 - 6690.9 / (273.15 + T) - 4.681 * Math.Log(273.15 + T))) / 1013.0 * airsat / 100.0 * 0.2095 * (48.998 - 1.335 * T + 0.02755 * Math.Pow(T, 2.0) - 0.000322 * Math.Pow(T, 3.0) + 1.598E-06 * Math.Pow(T, 4.0)) * 32.0 / 22.414;
        }

        [Fact]
        public void VialsMeasureHeadspaceOfEachVialAndPrintTheReport()
        {
            MotherClass mc = Menu("buttonSingleVials");
            File.WriteAllText(Ui.AutoRun + "VialsBase.txt", "11\nSaline\n5;3\n9;8\n%;mg/l\n1;1\n0\nON\n");
            Product(mc, mc.f16, "11", true);
            Measure(mc.f16, 70, 100, 2.0, 4.1);
            Assert.Equal("  3.1 %", Ui.Get<Label>(mc.f16, "labelO2Avg1").Text);
            Assert.Contains(string.Format("{0:0.000} mg/l", Math.Round(MgL(Math.Round(4.1 / 0.2095 * 100) / 100), 3)), Ui.Get<Label>(mc.f16, "labelO2").Text);
            string report = Print(mc, mc.f16, "LOT1-11.txt");
            Assert.Contains("|-----|     2.0 |-----|     4.1 |", report);
            Assert.Contains("Headspace Average :  3.1 %", report);
        }
    
        [Fact]
        public void TubesReportInGermanAndPrintIt()
        {
            MotherClass mc = Menu("buttonTubes", "GER");
            File.WriteAllText(Ui.AutoRun + "TubesBase.txt", "22\nTube\n5;3\n1;1\nOFF\n");
            Product(mc, mc.f18, "22");
            Measure(mc.f18, 70, 120, 1.2, 6.3);
            Assert.Equal("  3.8 %", Ui.Get<Label>(mc.f18, "labelO2Avg1").Text);
            string report = Print(mc, mc.f18, "LOT1-22.txt");
            Assert.Contains("Analysebericht", report);
            Assert.Contains("Durchschnittlich :  3.8 %", report);
        }

        [Fact]
        public void CartridgesGiveMilligramsPerLitre()
        {
            MotherClass mc = Menu("buttonCartridges");
            File.WriteAllText(Ui.AutoRun + "CartridgeBase.txt", "33\nCartridge\n9;8\nmg/l\n1;1\n0\nON\n");
            Product(mc, mc.f17, "33", true);
            Measure(mc.f17, 70, 150, 20.95, 10.0);
            // The liquid formula of the forms at 20 degC, salinity 0.
            double x = 1 / 293.15, co = 0.01 * Math.Exp(-862194900000 * Math.Pow(x, 4) + 12438000000 * Math.Pow(x, 3) - 66423080 * Math.Pow(x, 2) + 157570.1 * x - 139.344);
            double first = Math.Round(100 * co, 3), second = Math.Round(Math.Round(10.0 / 0.2095 * 100) / 100 * co, 3);
            Assert.Equal(string.Format("{0,5:0.000} mg/l", (first + second) / 2), Ui.Get<Label>(mc.f17, "labelO2Avg2").Text);
            string report = Print(mc, mc.f17, "LOT1-33.txt");
            Assert.Contains(string.Format("Liquid Average    : {0:0.000} mg/l", (first + second) / 2), report);
        }
    }
}
