/*
 * Models one blister as a grid of pockets and summarises their oxygen readings. The constructor
 * creates one Pocket per grid cell, numbered from 0, from the product's vertical and horizontal
 * counts. Avg, Min and Max use only pockets that are Measured and read below 100, and round to the
 * decimal places given at construction. These values feed both the pass check in ResultsOk and the
 * fixed-width strings that GetBlisterTable uses to add this blister as one 12-character column to
 * a shared text table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace GASmixingDEVICE.Classes
{
    public class Blister
    {
        private Product _product;
        /// <summary>
        /// Set only by the three-argument constructor and 0 otherwise; it is printed as BlisterNo +
        /// 1, so blister 0 appears as 1.
        /// </summary>
        public int BlisterNo { get; private set; }
        private readonly int _decimals;
        private bool _repeat = false;
        public bool IsRepeat
        {
            get { return _repeat; }
            set { _repeat = value; }
        }
        public List<Pocket> Pockets { get; private set; }
        
        public bool ResultsOk
        {
            get { return this.EvaluateResults(); }
        }

        public double Avg
        {
            get { return this.GetAverage(); }
        }

        public double Min
        {
            get { return this.GetMin(); }
        }

        public double Max
        {
            get { return this.GetMax(); }
        }

        public string StringAvg
        {
            // Avg is already rounded to _decimals, so the F format only pads with trailing zeros,
            // e.g. 21 with 2 decimals prints as 21.00.
            get { return Avg.ToString("F" + _decimals); }
        }

        public string StringMin
        {
            get { return Min.ToString("F" + _decimals); }
        }

        public string StringMax
        {
            get { return Max.ToString("F" + _decimals); }
        }

        public Blister(Product product, int decimalPlaces)
        {
            _product = product;
            _decimals = decimalPlaces;
            Pockets = new List<Pocket>();
            // A product with 2 vertical and 5 horizontal pockets gives pockets 0 to 9.
            for (int i = 0; i < product.VerticalCount * product.HorizontalCount; i++)
                Pockets.Add(new Pocket(i, _decimals));
        }
        public Blister(Product product, int no, int decimalPlaces): this(product, decimalPlaces)
        {
            BlisterNo = no;
        }

        /// <summary>
        /// Fails an empty blister, one whose highest reading is above the product's pocket alarm,
        /// or one whose average is above the blister alarm. The rounded values are compared, and a
        /// value equal to an alarm still passes.
        /// </summary>
        private bool EvaluateResults()
        {
            if (Pockets.Count == 0)
                return false;
            else if (GetMax() > _product.AlarmPocket)
                return false;
            else if (GetAverage() > _product.AlarmBlister)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Appends this blister's column to the rows of printOut and returns the same list. The
        /// list needs Pockets.Count + 8 rows: four header rows, one row per pocket, then a
        /// separator, the average, another separator and the closing dashes. With 6 pockets, rows 4
        /// to 9 hold the values and row 13 holds the final dashes. Each piece is 12 characters
        /// wide, so repeated calls for several blisters line up side by side.
        /// </summary>
        public List<string> GetBlisterTable(List<string> printOut, LANGUAGE language)
        {
            List<string> ps = printOut;
            ps[0] += "------------";
            switch (language)
            {
                case LANGUAGE.SLO :
                    if (IsRepeat) ps[1] += " Pon. B. " + (BlisterNo + 1).ToString().PadLeft(2) + "|";
                    else ps[1] += " Blister " + (BlisterNo + 1).ToString().PadLeft(2) + "|";
                    ps[2] += "Žep | O2[%]|";
                    ps[3] += "-----------|";
                    break;
                case LANGUAGE.POL :
                    if (IsRepeat) ps[1] += " Pow. B. " + (BlisterNo + 1).ToString().PadLeft(2) + "|";
                    else ps[1] += " Blister " + (BlisterNo + 1).ToString().PadLeft(2) + "|";
                    ps[2] += "Kie.| O2[%]|";
                    ps[3] += "-----------|";
                    break;
                default:
                    if (IsRepeat) ps[1] += " Rep. B. " + (BlisterNo + 1).ToString().PadLeft(2) + "|";
                    else ps[1] += " Blister " + (BlisterNo + 1).ToString().PadLeft(2) + "|";
                    ps[2] += "Poc.| O2[%]|";
                    ps[3] += "-----------|";
                    break;
            }

            //Values
            int row = 4;
            foreach (var pocket in Pockets)
            {
                ps[row] += pocket.PocketNo.ToString().PadLeft(4) + "|" + pocket.O2String.PadLeft(6) + "|";
                row++;
            }

            ps[row] += "-----------|";
            row++;

            switch (language)
            {
                case LANGUAGE.SLO :
                    ps[row] += "Pov.|" + this.StringAvg.PadLeft(6) + "|";
                    break;
                case LANGUAGE.POL :
                    ps[row] += "Šre.|" + this.StringAvg.PadLeft(6) + "|";
                    break;
                default:
                    ps[row] += "Avg.|" + this.StringAvg.PadLeft(6) + "|";
                    break;
            }

            row++;
            ps[row] += "-----------|";
            row++;
            ps[row] += "------------";

            return printOut;
        }

 

        /// <summary>
        /// The Where filter must match at least one pocket, because LINQ Average, Max and Min throw
        /// InvalidOperationException on an empty sequence.
        /// </summary>
        private double GetAverage()
        {
            return Math.Round(Pockets.Where(p => p.O2 < 100 && p.Measured == true).Average(r => r.O2), _decimals);
        }

        private double GetMax()
        {
            return Math.Round(Pockets.Where(p => p.O2 < 100 && p.Measured == true).Max(r => r.O2), _decimals);
        }

        private double GetMin()
        {
            return Math.Round(Pockets.Where(p => p.O2 < 100 && p.Measured == true).Min(r => r.O2), _decimals);
        }
    }
}
