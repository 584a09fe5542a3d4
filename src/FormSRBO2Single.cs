/*
 * Shows live oxygen, temperature and pressure readings from two serial links and runs a timed
 * single measurement that decides whether the oxygen value has settled. The first GotFocus or
 * Activated subscribes the serial handlers, starts the one-second timer and reads the settings
 * files; Closing removes the handlers again. Each oxygen frame is passed to DoUpdate on the UI
 * thread, which converts it, feeds a rolling window of readings and calls CheckResult. While a run
 * is active the timer counts T1 and T2 down and sends the "data" command. Start arms the
 * countdowns, and the run ends either when CheckResult finds enough stable readings or when T2
 * runs out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public partial class FormSRBO2Single : Form
    {
        /// <summary>
        /// Shared application object holding the serial ports, language, user level, offsets and
        /// the other forms this one navigates to.
        /// </summary>
        private MotherClass mc;
        private double O2, T, p;
        /// <summary>
        /// Last raw frames, written by the serial handlers and read by DoUpdate and DoUpdate2 on
        /// the UI thread.
        /// </summary>
        private string recieved_data;
        private string recieved_data2;
        /// <summary>
        /// Guards the one-time setup in the focus handler, which several events call, so the serial
        /// handlers are subscribed only once per opening.
        /// </summary>
        private bool focus = false;

        /// <summary>
        /// Number of consecutive in-tolerance readings needed for a valid result.
        /// </summary>
        private int X1;
        /// <summary>
        /// Counted in timer ticks; while above zero, CheckResult stays in the stabilization state.
        /// </summary>
        private int T1;//measurement until
        /// <summary>
        /// Counted in timer ticks from Start; reaching zero before the result is valid marks the
        /// run invalid.
        /// </summary>
        private int T2;//measurement breaker

        /// <summary>
        /// Consecutive in-tolerance readings so far; any reading outside Y1 sets it back to zero.
        /// </summary>
        private int X1_Count;

        /// <summary>
        /// Allowed deviation, either side, between the window average and the newest reading.
        /// </summary>
        private double Y1;

        /// <summary>
        /// Rolling window of rounded O2 readings whose average is shown and compared against.
        /// </summary>
        private List<double> L_O2 = new List<double>();
        /// <summary>
        /// Default window size, replaced by the first line of SRBsetting.txt when that file reads.
        /// </summary>
        private int L_O2_limit = 10;

        /// <summary>
        /// Timer ticks since the last buffer reset.
        /// </summary>
        private int timer_counter = 0;

        private bool Start_Meas = false;

        /// <summary>
        /// Focus is put on the zero-size button so that no visible control starts out focused.
        /// </summary>
        public FormSRBO2Single(MotherClass mcTemp)
        {
            InitializeComponent();
            mc = mcTemp;
            ActiveControl = buttonInvisible;
        }

        /// <summary>
        /// Bound to GotFocus, to Activated, and to the settings form's Closed; only the first call
        /// after focus was cleared does any work.
        /// </summary>
        private void FormSRBO2Single_GotFocus(object sender, EventArgs e)
        {
            if (!focus)
            {//if program is being openned for this first time
                if (mc.LogInStatus)
                {
                    mc.ContiniueWhereLeft = "srb_single";
                }
                else
                {
                    mc.ContiniueWhereLeft = String.Empty;
                }
                // All battery icons stay hidden until the first pressure frame picks one through
                // BatterySwitcher.
                pictureBoxCharging.Visible = false;
                pictureBoxBatery1.Visible = false;
                pictureBoxBatery2.Visible = false;
                pictureBoxBatery3.Visible = false;
                pictureBoxBatery4.Visible = false;
                if (mc.UserLevel >= 3) pictureBoxSettings.Visible = true;
                // Runs after the user-level check, so arriving from the login screen hides the
                // settings icon even for level 3 or above.
                if (mc.NavigationFromLOGIN) pictureBoxSettings.Visible = false;
                focus = true;
                Serial2.DataReceived2 += new Serial2.DataReceivedEventHandler(Incoming2);//for O2
                Serial3.DataReceived3 += new Serial3.DataReceivedEventHandler(Incoming3);//for PT
                timer1.Enabled = true;//timer start
                //load setting data from files
                try
                {
                    // Reading stops at the first failure: if SRBsetting.txt is missing, L_O2_limit
                    // keeps 10 and X1, Y1, T1 and T2 keep their earlier values.
                    using (System.IO.StreamReader file = new System.IO.StreamReader("\\Flash Disk\\AutoRun\\SRBsetting.txt"))
                    {
                        L_O2_limit = Int32.Parse(file.ReadLine());
                    }
                    using (System.IO.StreamReader file = new System.IO.StreamReader("\\Flash Disk\\AutoRun\\SRBsettingSingle.txt"))
                    {
                        X1 = Int32.Parse(file.ReadLine());
                        Y1 = double.Parse(file.ReadLine(), System.Globalization.CultureInfo.InvariantCulture); 
                        T1 = Int32.Parse(file.ReadLine());
                        T2 = Int32.Parse(file.ReadLine());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                }
                if (mc.Language == "SLO") label9.Text = "Posamezne SRB meritve";
                else if (mc.Language == "GER") label9.Text = "Single SRB Messung";
                else label9.Text = "Single SRB measurements";
                // Asks the O2 device for one frame when the form opens; during a run the timer
                // sends further requests.
                mc.sp2.SerialCmdSend2("data");
            }
        }

        /// <summary>
        /// Undoes the setup in the focus handler, so the next opening subscribes again without
        /// duplicates.
        /// </summary>
        private void FormSRBO2Single_Closing(object sender, CancelEventArgs e)
        {
            timer1.Enabled = false;//timer disabled
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);//for O2
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);//for PT
            focus = false;
            // Returns to the login form when it was the origin; otherwise the stored reference is
            // dropped and f2 is shown.
            if (mc.NavigationFromLOGIN)
            {
                mc.login.Show();
                mc.NavigationFromLOGIN = false;
            }
            else
            {
                mc.FormSRBsingle = null;
                mc.f2.Show();
            }
        }

        private void FormSRBO2Single_MouseMove(object sender, MouseEventArgs e)
        {
            mc.UserMouseMoveExtension(e.X, e.Y);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            this.Close();
        }

        /// <summary>
        /// The counter advances on every tick, whether or not a run is active.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_counter++;
                // At the 1000 ms interval, 16000 ticks is about 16000 seconds, roughly four and a
                // half hours, between buffer resets.
                if (timer_counter > 16 * 1000)
                {
                    ResetTimer();
                }
                else
                {
                    if (Start_Meas)
                    {
                        // Both countdowns move only during a run, one step per tick; with T1 = 10
                        // and T2 = 60 the check starts after about 10 s and the run fails at about
                        // 60 s.
                        T1--;
                        T2--;
                        // Only the exact value zero ends the run here; on other ticks the "data"
                        // command requests the next frame.
                        if (T2 == 0)
                        {
                            labelO2.ForeColor = Color.DarkRed;
                            labelO2avg.ForeColor = Color.DarkRed;
                            labelStatus.ForeColor = Color.DarkRed;
                            if (mc.Language == "SLO")
                            {
                                labelStatus.Text = "Meritev ni veljavna";
                                buttonStart.Text = "Ponovite";
                            }
                            else if (mc.Language == "GER")
                            {
                                labelStatus.Text = "Die Messung ist ungültig";
                                buttonStart.Text = "Wiederholen";
                            }
                            else
                            {
                                labelStatus.Text = "Measurement error";
                                buttonStart.Text = "Repeat";
                            }
                            Start_Meas = false;
                        }
                        else mc.sp2.SerialCmdSend2("data");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a tick also resets the buffers and the counter.
                ResetTimer();
            }
        }

        /// <summary>
        /// Picks one of three states: checking once T1 has run out, stabilizing while T1 is above
        /// zero, and idle when no run is active.
        /// </summary>
        private void CheckResult(bool start)
        {
            if (T1 <= 0 && start)
            {
                if (mc.Language == "SLO") labelStatus.Text = "Meritve aktivne";
                else if (mc.Language == "GER") labelStatus.Text = "Messungen aktiv";
                else labelStatus.Text = "measurements active";
                // Example: with an average of 20.90, O2 = 20.95 and two decimal places, diff =
                // -0.05, which lies inside a Y1 of 0.2.
                double diff = Math.Round((L_O2.Sum() / L_O2.Count) - O2, mc.Decimal_places);
                // One reading outside the band resets the count, so X1 readings in a row must lie
                // inside it.
                if (diff > Y1 || diff < -Y1)
                {
                    labelO2avg.ForeColor = Color.Blue;
                    labelO2.ForeColor = Color.Blue;
                    X1_Count = 0;
                    if (diff > Y1 || diff < -Y1)
                    {
                        labelStatus.Text += " !(+/-) : " + diff.ToString();
                    }
                }
                else
                {
                    labelO2.ForeColor = Color.Green;
                    labelO2avg.ForeColor = Color.Green;
                    X1_Count++;
                    labelStatus.Text += " - " + X1_Count.ToString() + " OK";
                }
                // With X1 of zero or less, the first reading after stabilization ends the run as
                // valid.
                if (X1_Count >= X1)
                {
                    labelO2.ForeColor = Color.DarkGreen;
                    labelO2avg.ForeColor = Color.DarkGreen;
                    labelStatus.ForeColor = Color.DarkGreen;
                    // The final value shown is the window average, not the newest single reading.
                    labelO2.Text = (L_O2.Sum() / L_O2.Count).ToString("F" + mc.Decimal_places) + " %";
                    labelO2avg.Visible = false;
                    labelO2AVGi.Visible = false;
                    if (mc.Language == "SLO")
                    {
                        labelStatus.Text = "Veljavna meritev";
                        buttonStart.Text = "Ponovite";
                    }
                    else if (mc.Language == "GER")
                    {
                        labelStatus.Text = "Messung ist gültig";
                        buttonStart.Text = "Wiederholen";
                    }
                    else
                    {
                        buttonStart.Text = "Repeat";
                        labelStatus.Text = "Measurement is valid";
                    }
                    // Clearing the flag stops the countdowns in the timer, and the next Start
                    // click rereads the settings and begins a new run.
                    Start_Meas = false;
                }
            }
            else if (start)
            {
                // Stabilization state, shown while T1 is still above zero.
                labelO2avg.Visible = true;
                labelO2AVGi.Visible = true;
                labelStatus.Visible = true;
                labelO2.ForeColor = Color.DarkOrange;
                labelO2avg.ForeColor = Color.DarkOrange;
                labelStatus.ForeColor = Color.DarkOrange;
                if (mc.Language == "SLO") labelStatus.Text = "Stabilizacija meritve";
                else if (mc.Language == "GER") labelStatus.Text = "Messstabilisierung";
                else labelStatus.Text = "Measurement stabilization";
            }
            else
            {
                // With no run active, only the live readings stay visible.
                labelO2AVGi.Visible = false;
                labelO2avg.Visible = false;
                labelStatus.Visible = false;
            }
        }

        /// <summary>
        /// The timer is off while the port buffers of all three links are discarded, so no tick
        /// runs in the middle of the reset.
        /// </summary>
        private void ResetTimer()
        {
            timer1.Enabled = false;
            mc.sp.DiscartIn();
            mc.sp2.DiscartIn2();
            mc.sp3.DiscartIn3();
            mc.sp.DiscartOut();
            mc.sp2.DiscartOut2();
            mc.sp3.DiscartOut3();
            timer_counter = 0;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs on the serial event thread; Invoke runs DoUpdate on the UI thread, and any failure
        /// drops the frame silently.
        /// </summary>
        private void Incoming2(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data = e.Data;
                base.Invoke(new EventHandler(DoUpdate));
            }
            catch (Exception ex)
            {
            }
        }

        private void DoUpdate(Object s, EventArgs e)
        {
            try
            {
                // Fields after the first carry a one-character prefix that Substring(1, …) skips.
                // Example: "A12;x34;y2150;z8000;" gives 2150 as temperature and 8000 as the O2
                // value. A field without a trailing ';' throws, and the catch drops the frame.
                int index1 = recieved_data.IndexOf("A");
                int index2 = recieved_data.IndexOf(";");
                int L = recieved_data.Length;
                String sub1 = recieved_data.Substring(index1 + 1, index2 - 1 - index1);
                String sub2 = recieved_data.Substring(index2 + 1, L - (index2 + 1));
                index2 = sub2.IndexOf(";");
                L = sub2.Length;
                String sub3 = sub2.Substring(1, index2 - 1);
                String sub4 = sub2.Substring(index2 + 1, L - (index2 + 1));
                index2 = sub4.IndexOf(";");
                L = sub4.Length;
                String sub5 = sub4.Substring(1, index2 - 1);
                T = double.Parse(sub5, System.Globalization.CultureInfo.InvariantCulture);
                // The raw value is in hundredths of a degree; the offset is added before smoothing
                // through mc with the shared mc.L_T list.
                T = T / 100;
                T = T + mc.TemperatureOffset;
                T = mc.RunningAverageTemperature(mc.L_T, T);
                String sub6 = sub4.Substring(index2 + 1, L - (index2 + 1));
                index2 = sub6.IndexOf(";");
                L = sub6.Length;
                String sub7 = sub6.Substring(1, index2 - 1);
                double rr = double.Parse(sub7, System.Globalization.CultureInfo.InvariantCulture);
                rr = rr / 100;
                double x0 = 0;
                double x1 = 100;
                double y0 = 0;
                double y1 = 20.95;
                // The line through (0, 0) and (100, 20.95) gives O2 = 0.2095 * rr; for example, rr
                // = 80 gives 16.76.
                O2 = Calculate(rr, x0, x1, y0, y1);
                // Full window drops its oldest entry; a window larger than the limit, after the
                // limit was lowered by a reload, is emptied instead.
                if (L_O2.Count == L_O2_limit) L_O2.RemoveAt(0);
                if (L_O2.Count > L_O2_limit) L_O2.Clear();
                // The window stores rounded values, so the average is built from what CheckResult
                // compares.
                L_O2.Add(Math.Round(O2, mc.Decimal_places));
                // The label shows the unrounded value formatted to the configured decimals; O2 is
                // rounded only afterwards, for the check.
                labelO2.Text = O2.ToString("F" + mc.Decimal_places) + " %";
                O2 = Math.Round(O2, mc.Decimal_places);
                if (O2 > 100)//if there is something wrong with O2 mesurements close current form
                {
                    timer1.Enabled = false;//timer disabled
                    mc.sp2.DiscartIn2();
                    mc.sp2.DiscartOut2();
                    if (mc.Language == "SLO") MessageBox.Show("Meritev O2 je izven veljavnega območja : " + O2.ToString("F" + mc.Decimal_places) + " %" + "\n" + "Priključite senzor ali izvedite umerjanje senzorja!", "O2 conentration", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    else if (mc.Language == "GER") MessageBox.Show("Die O2-Messung liegt außerhalb des gültigen Bereichs : " + O2.ToString("F" + mc.Decimal_places) + " %" + "\n" + "Bitte Sensor anschließen oder Sensor einstellen!", "O2 conentration", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    else MessageBox.Show("O2 measurement is out of valid range : " + O2.ToString("F" + mc.Decimal_places) + " %" + "\n" + "Please connect sensor or perform sensor adjustment!", "O2 conentration", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                labelT.Text = String.Format("{0:0.00}", T) + " °C";
                // The average includes the reading just added, so a window never reaches Count
                // zero here.
                labelO2avg.Text = (L_O2.Sum() / L_O2.Count).ToString("F" + mc.Decimal_places) + " %";
                // Called for every frame, even with no run active, so the idle state keeps the
                // average labels hidden.
                CheckResult(Start_Meas);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Same pattern as Incoming2, for the pressure and battery link.
        /// </summary>
        private void Incoming3(object sender, ReceivedEventArgs e)
        {
            try
            {
                recieved_data2 = e.Data;
                base.Invoke(new EventHandler(DoUpdate2));
            }
            catch (Exception ex)
            {
            }
        }

        private void DoUpdate2(Object s, EventArgs e)
        {
            try
            {
                // While the form was opened from login, every pressure frame counts as user
                // activity.
                if (mc.NavigationFromLOGIN) mc.UserAction();
                // Fixed positions: characters 3 to 6 hold pressure and 8 to 11 the battery value;
                // pressure is parsed with the current culture, and "{0:0}" shows it in whole mbar.
                p = double.Parse(recieved_data2.Substring(3, 4));
                p += mc.PressureOffset;
                labelP.Text = String.Format("{0:0}", p) + " mBar";
                BatterySwitcher(mc.BateryGrader(double.Parse(recieved_data2.Substring(8, 4))));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Straight line through (x0, y0) and (x1, y1): slope (y1 - y0) / (x1 - x0), intercept y0 -
        /// slope * x0. Equal x0 and x1 divide by zero, which in double arithmetic gives infinity or
        /// NaN rather than an exception.
        /// </summary>
        private double Calculate(double income, double x0, double x1, double y0, double y1)
        {
            return (y1 - y0) / (x1 - x0) * income + (y0 - (y1 - y0) / (x1 - x0) * x0);
        }

        /// <summary>
        /// Values 1 to 4 show one battery level and 5 shows charging, always exactly one icon; any
        /// other value leaves the icons unchanged.
        /// </summary>
        public void BatterySwitcher(int Status)
        {
            switch (Status)
            {
                case 1:
                    pictureBoxBatery1.Visible = true;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 2:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = true;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 3:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = true;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = false;
                    break;
                case 4:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = true;
                    pictureBoxCharging.Visible = false;
                    break;
                case 5:
                    pictureBoxBatery1.Visible = false;
                    pictureBoxBatery2.Visible = false;
                    pictureBoxBatery3.Visible = false;
                    pictureBoxBatery4.Visible = false;
                    pictureBoxCharging.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Any open settings form is closed first, so only one exists; removing with new delegate
        /// instances works because removal matches the target and the method.
        /// </summary>
        private void pictureBoxSettings_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            mc.NavigationFromSRBO2Single = true;
            if (mc.FormSRBsettings != null)
            {
                mc.FormSRBsettings.Close();
                mc.FormSRBsettings = null;
            }
            Serial2.DataReceived2 -= new Serial2.DataReceivedEventHandler(Incoming2);//for O2
            Serial3.DataReceived3 -= new Serial3.DataReceivedEventHandler(Incoming3);//for PT
            // Cleared so the setup rereads the settings files and subscribes again, without
            // adding duplicate handlers, once the settings form has closed: under Mono this screen
            // gets neither GotFocus nor Activated then, so the form's Closed runs it.
            focus = false;
            mc.FormSRBsettings = new FormSRBSettings(mc);
            mc.FormSRBsettings.Closed += new EventHandler(FormSRBO2Single_GotFocus);
            mc.FormSRBsettings.Show();
        }

        /// <summary>
        /// Toggles the run; Stop keeps the partly counted T1 and T2, and the next Start reads them
        /// again from the file.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            mc.UserAction();
            if (!Start_Meas)
            {
                // The settings are reread on each Start, so edits made in the settings screen
                // apply without reopening this form. A failed read shows the message and does not
                // start.
                try
                {
                    using (System.IO.StreamReader file = new System.IO.StreamReader("\\Flash Disk\\AutoRun\\SRBsettingSingle.txt"))
                    {
                        X1 = Int32.Parse(file.ReadLine());
                        Y1 = double.Parse(file.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                        T1 = Int32.Parse(file.ReadLine());
                        T2 = Int32.Parse(file.ReadLine());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    return;
                }
                if (mc.Language == "SLO") buttonStart.Text = "Stop";
                else if (mc.Language == "GER") buttonStart.Text = "Halt";
                else buttonStart.Text = "Stop";
                Start_Meas = true;
                // The average and the count of stable readings start empty, so readings from
                // before Start do not count.
                L_O2.Clear();
                X1_Count = 0;
            }
            else
            {
                Start_Meas = false;
                buttonStart.Text = "Start";
            }
            // The status line shows only during a run; CheckResult hides or fills it on later
            // frames.
            labelStatus.Visible = Start_Meas;
        }
    }
}
