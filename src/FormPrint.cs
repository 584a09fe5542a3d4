using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Print screen: shows the text file named by mc.Printfilename and prints it on the default
    /// printer. Callers set mc.Printfilename before they build or show it again (mc.f11), so the
    /// file is read again each time the form is shown or activated.
    /// </summary>
    public class FormPrint : System.Windows.Forms.Form
    {
        MotherClass mc;

        /// <summary>
        /// Lines of the file being printed and the next one to print; the page handler moves it on
        /// page by page.
        /// </summary>
        private string[] lines;
        private int nextLine;

        private TextBox textBox1;
        private Button buttonPrint;
        private Button buttonBack;
        private Label label1;

        public FormPrint(MotherClass mctemp)
        {
            mc = mctemp;
            InitializeComponent();
        }

        /// <summary>
        /// Callers set mc.Printfilename and call Show, also on a print form that is still open
        /// (FormAddProduct, FormSingleCartridge and FormManualCAL keep mc.f11). Show on an open form
        /// raises no event, so the file is read again here and the form brought to the front.
        /// </summary>
        public new void Show()
        {
            base.Show();
            FormPrint_GotFocus(this, EventArgs.Empty);
            Activate();
        }

        private void FormPrint_GotFocus(object sender, EventArgs e)
        {
            label1.Text = mc.Printfilename;
            if (mc.Language == "SLO")
            {
                buttonPrint.Text = "Natisni";
                buttonBack.Text = "Izhod";
            }
            else if (mc.Language == "GER")
            {
                buttonPrint.Text = "Drucken";
                buttonBack.Text = "Ausgang";
            }
            else
            {
                buttonPrint.Text = "Print";
                buttonBack.Text = "Exit";
            }

            // A missing file leaves the view empty; Print then says so.
            try
            {
                textBox1.Text = File.ReadAllText(mc.Printfilename);
            }
            catch (Exception)
            {
                textBox1.Text = "";
            }
            buttonPrint.Focus();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            try
            {
                lines = File.ReadAllLines(mc.Printfilename);
            }
            catch (Exception)
            {
                MessageBox.Show(gui.GetString("NoFileFound") + Environment.NewLine + mc.Printfilename, gui.GetString("Print"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // With no printer installed PrintDocument throws InvalidPrinterException.
            try
            {
                PrintDocument document = new PrintDocument();
                document.DocumentName = Path.GetFileName(mc.Printfilename);
                document.PrintPage += new PrintPageEventHandler(document_PrintPage);
                nextLine = 0;
                document.Print();
            }
            catch (Exception)
            {
                MessageBox.Show(gui.GetString("PrinterNotFound"), gui.GetString("Print"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Prints as many lines as fit between the margins, and asks for another page while lines
        /// are left.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The margins are in hundredths of an inch; the page is drawn in points, the unit
            // Mono's printing draws in whatever PageUnit says. Line height and width are measured
            // with MeasureString, which matches what is drawn (GetHeight does not under Mono).
            e.Graphics.PageUnit = GraphicsUnit.Point;
            float left = e.MarginBounds.Left * 0.72F;
            float width = e.MarginBounds.Width * 0.72F;
            float bottom = e.MarginBounds.Bottom * 0.72F;

            // The font gets smaller until the widest line fits between the margins (the user list
            // is 81 characters wide).
            float size = 9F;
            Font font = new Font("Courier New", size, FontStyle.Regular);
            foreach (string line in lines)
                while (size > 4F && e.Graphics.MeasureString(line, font).Width > width)
                {
                    font.Dispose();
                    size -= 0.5F;
                    font = new Font("Courier New", size, FontStyle.Regular);
                }

            float lineHeight = e.Graphics.MeasureString("X", font).Height;
            float y = e.MarginBounds.Top * 0.72F;
            while (nextLine < lines.Length && y + lineHeight <= bottom)
            {
                e.Graphics.DrawString(lines[nextLine], font, Brushes.Black, left, y);
                nextLine++;
                y += lineHeight;
            }
            font.Dispose();
            e.HasMorePages = nextLine < lines.Length;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            Close();
        }

        private void FormPrint_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mc.f11 = null;
        }

        private void FormPrint_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(778, 30);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(10, 40);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.WordWrap = false;
            this.textBox1.Size = new System.Drawing.Size(778, 350);
            this.textBox1.TabIndex = 0;
            // 
            // buttonPrint
            // 
            this.buttonPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonPrint.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPrint.Location = new System.Drawing.Point(10, 398);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(250, 75);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(109)))), ((int)(((byte)(3)))));
            this.buttonBack.Font = new System.Drawing.Font("Comic Sans MS", 16F, System.Drawing.FontStyle.Bold);
            this.buttonBack.Location = new System.Drawing.Point(538, 398);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(250, 75);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "Exit";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // FormPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(798, 478);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonBack);
            this.Location = new System.Drawing.Point(0, -23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrint";
            this.Text = "HandO2 - Print";
            this.GotFocus += new System.EventHandler(this.FormPrint_GotFocus);
            this.Activated += new System.EventHandler(this.FormPrint_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormPrint_Closing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPrint_MouseMove);
            this.ResumeLayout(false);

        }
    }
}
