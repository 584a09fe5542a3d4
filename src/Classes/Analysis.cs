using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace GASmixingDEVICE.Classes
{
    /// <summary>
    /// One measurement run of a product: the measured blisters, who ran it and when, and the
    /// overall results. Minimum, Maximum, Average and the verdict are recomputed from Blisters on
    /// every read. The three values, and the strings built from them, throw
    /// InvalidOperationException while Blisters is empty. Average is the mean of blister averages,
    /// not of all pockets: blister averages 1.0 and 3.0 give 2.0 whatever their pocket counts. The
    /// strings use "F" + decimals in the current culture, e.g. 2 decimals turn 1.236 into "1.24".
    /// </summary>
    public class Analysis
    {



        /// <summary>
        /// User name
        /// </summary>
        public string Executor { get; private set; }

        /// <summary>
        /// Date when analysis started
        /// </summary>
        public DateTime StartDate { get; private set; }

        /// <summary>
        /// Control number
        /// </summary>
        public string ControlNumber { get; private set; }

        /// <summary>
        /// Unique identification - concatenation of control number and product code
        /// </summary>
        public String Identification { get { return ControlNumber + "-" + _product.Code; } }

          /// <summary>
        /// Program to track, if current program is set to English or Slovenian (for normal behavior of TryParse methods)
        /// </summary>
        private readonly LANGUAGE _language; 


        /// <summary>
        /// All measured blisters during analysis
        /// </summary>
        public List<Blister> Blisters { get; private set; }


        /// <summary>
        /// Minimum of all blisters
        /// </summary>
        public double Minimum { get { return Blisters.Min(b => b.Min); } }


        /// <summary>
        /// Maximum of all blisters
        /// </summary>
        public double Maximum { get { return Blisters.Max(b => b.Max); } }


        /// <summary>
        /// Average of all blisters
        /// </summary>
        public double Average { get { return Blisters.Average(b => b.Avg); } }


        /// <summary>
        /// String representation of minimum value
        /// </summary>
        public string StringMinimum { get { double dd = Minimum; return dd.ToString("F" + _decimals.ToString()); } }


        /// <summary>
        /// String representation of maximum value
        /// </summary>
        public string StringMaximum { get { double dd = Maximum; return dd.ToString("F" + _decimals.ToString()); } }
        
        /// <summary>
        /// String representation of average value
        /// </summary>
        public string StringAverage { get { double dd = Average; return dd.ToString("F" + _decimals.ToString()); } }


        /// <summary>
        /// Reference to product
        /// </summary>
        private readonly Product _product;


        /// <summary>
        /// Number of decimlas on visualisation
        /// </summary>
        private readonly int _decimals;


        /// <summary>
        /// String representation if analysis was successful
        /// </summary>
        public string Evaluation { get { return EvaluateResultsToString(EvaluateResults()); } }


        /// <summary>
        /// Represents if results of analysis are successful
        /// </summary>
        public bool Eval { get { return EvaluateResults(); } }


        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="product">Analyzed product</param>
        /// <param name="ControlNo">Control number</param>
        /// <param name="username">Name of user that is doing analysis</param>
        /// <param name="language"></param>
        /// <param name="decimals">Number of decimals on eval screens</param>
        public Analysis(Product product, string ControlNo, string username, LANGUAGE language, int decimals)
        {
            _product = product;
            _decimals = decimals;
            ControlNumber = ControlNo;
            Blisters = new List<Blister>();
            Executor = username;
            // Local time when this object is created, not when the first blister is measured.
            StartDate = DateTime.Now;
            _language = language;
        }


        /// <summary>
        /// Method returns string avaluation of analysis from boolean success parameter
        /// </summary>
        /// <param name="sucessful">Was analysis successful?</param>
        /// <returns>Returns paser string result</returns>
        private string EvaluateResultsToString(bool sucessful)
        {
            if (sucessful)
            {
                return gui.GetString("Acceptable");
            }
            else
            {
                return gui.GetString("NotAcceptable");
            }
        }


        /// <summary>
        /// Method evaluates all measured blisters and return result value
        /// </summary>
        /// <returns>Returns true if all blisters are successful or they are repeated measurements</returns>
        private bool EvaluateResults()
        {
            // With no blisters the analysis never passes.
            if (Blisters.Count == 0)
                return false;

            // A failed blister fails the analysis unless it is marked as a repeat. A blister
            // marked as a repeat never changes the verdict.
            if (Blisters.Any(b => b.ResultsOk == false && b.IsRepeat == false))
            {
                return false;
            }
            else
                return true;
        }
    }
}
