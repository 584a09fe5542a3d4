/*
 * Shows a progress dialog while a PDF report is built on a worker thread. The constructor enables
 * timer1; its first tick starts WorkerThread, and later ticks animate the dots in loadingLabel.
 * The worker subscribes UpdateProgress to the shared ProgressReport, runs
 * PdfBuilder.GenerateCompletePdfReport, and then sets reportStateOk followed by workFinished. The
 * next tick after that closes the form with DialogResult OK on success or Abort on failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GASmixingDEVICE.Classes;
using GASmixingDEVICE.PDF;
using System.Threading;
using iTextSharp.text.pdf;

namespace GASmixingDEVICE
{
    public partial class FormProgressReport : Form
    {
        private const uint WM_CLOSE = 0x10;

        private readonly string _filename;
        private readonly Product _product;
        private readonly Analysis _testAnalysis;
        private readonly DeviceInfo _info;
        private readonly LANGUAGE _language;
        
        private ProgressReport pr;

        /// <summary>
        /// Cycles from 0 to 3 on each tick and sets how many dots loadingLabel shows.
        /// </summary>
        private int counter = 0;
        private bool init = false;
        private bool workFinished = false;

        private bool reportStateOk = false;
        
        [DllImport("coredll.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        [DllImport("coredll.Dll")]
        static extern int PostMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam);

        public FormProgressReport(string filename, Product product, Analysis testAnalaysis, DeviceInfo info, LANGUAGE language)
        {
            try
            {
                this.InitializeComponent();
                _filename = filename;
                _product = product;
                _testAnalysis = testAnalaysis;
                _info = info;
                _language = language;
                progressInfoLabel.Text = gui.GetString("GeneratingPdfReport");
                
                pr = new ProgressReport();
                
                this.timer1.Enabled = true;
            }
            catch (Exception excpt)
            {
                // A failure here is only shown in a message box, and the form is still created. If
                // the failure happens before timer1 is enabled, the worker never starts.
                MessageBox.Show(excpt.Message);
            }
        } //FormProgressReport END

        /// <summary>
        /// Posts WM_CLOSE to a window whose caption is exactly "Caption", if one is found, then
        /// stops the timer and closes this form.
        /// </summary>
        public void CloseMessageBox()
        {
            IntPtr hWnd = FindWindowByCaption(IntPtr.Zero, "Caption");
            if (hWnd != IntPtr.Zero)
                PostMessage(hWnd, WM_CLOSE, 0, 0);
            timer1.Enabled = false;
            this.Close();
        }

        private void UpdateProgress(int progress)
        {
            // This runs on the worker thread, so the width change goes through UIThread. Each
            // progress unit is 35 pixels wide, so progress 4 gives a 140-pixel bar.
            this.UIThread(() => progressLabel.Width = progress * 35);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The worker sets workFinished. The next tick, at most 500 ms later, closes the form
            // with OK, or with Abort if the report could not be built.
            if (workFinished)
            {
                timer1.Enabled = false;
                if (reportStateOk)
                    buttonOK_Click(this, EventArgs.Empty);
                else
                    buttonAbort_Click(this, EventArgs.Empty);
            }
            counter++;
            if (counter > 3)
                counter = 0;

            // counter first reaches 1 on the first tick, about 500 ms after construction, so the
            // worker starts then and init blocks any restart.
            if (counter == 1 && !init)
            {
                Thread workerThread = new Thread(WorkerThread);
                workerThread.Start();
                init = true;
            }
            else
            {
                this.loadingLabel.Text = string.Empty;
                for (int i = 0; i < counter; i++)
                    this.loadingLabel.Text += ".";
            }
        }

        public void WorkerThread()
        {
            // Unsubscribing after the build stops ProgressReport from calling into this form
            // afterwards.
            pr.OnProgressChanged += UpdateProgress;
            reportStateOk = PdfBuilder.GenerateCompletePdfReport(_filename, _product, _testAnalysis, _info, _language, pr);
            pr.OnProgressChanged -= UpdateProgress;
            
            // Set last, after reportStateOk, because timer1_Tick reads the result once it sees
            // this flag.
            workFinished = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// The image acts as a cancel control and closes the dialog with Abort.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            buttonAbort_Click(sender, EventArgs.Empty);
        }
    } //FormProgressReport
}
