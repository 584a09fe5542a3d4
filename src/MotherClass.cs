/*
 * Holds the application's shared state in one object: form references, serial and remote
 * connection objects, the logged-in user's identity and rights, device details and settings, and
 * navigation flags. Main creates the instance. Its constructor builds the main screen with a
 * back-reference to this object and initialises the PDF library, and Main then runs that screen as
 * the message loop. It also provides three helpers: a 15-sample running temperature average, a
 * battery grade from 1 to 5 based on a three-sample average, and idle tracking that works out when
 * the logout timeout has passed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using GASmixingDEVICE;
using GASmixingDEVICE.PDF;


namespace GASmixingDEVICE
{
    public class MotherClass
    {

        /// <summary>
        /// Form references start null. Of these, only mScreen is set in this class (in the
        /// constructor), so code using the others must check for null first.
        /// </summary>
        public FormBasic f2 = null;
        public FormAutoCAL f4 = null;
        public FormManualCAL f3 = null;
        public FormDeviceSettins f5 = null;
        public FormRemoteControl f6 = null;
        public FormBlistO2 f10 = null;
        public FormPrint f11 = null;
        public mainscren mScreen = null;
        public FormLogIn login = null;
        public FormPasswordChange1 FormPasswordChange = null;
        public FormPasswordChange1 FormPasswordChange1 = null;
        public FormAddProduct FormAdd = null;
        public FormBlockedUsers FromBlock = null;
        public FormSystemSettings FormSystem = null;
        public FormSimpleO2 f15 = null;
        public FormOtherSettings FormOther = null;
        public FormTemperatureOffset FormTemperature = null;
        public FormPressureOffset FormPreassure = null;
        public FormSingleVials f16 = null;
        public FormSingleCartridge f17 = null;
        public FormSingleTubes f18 = null;
        public SRB_O2 f19 = null;
        public FormSRBO2Single FormSRBsingle = null;
        public FormMatrix f20 = null;
        public FormLoginSettings FromLoginSettings = null;
        public FormValidation FormValidation = null;
        public FormSRBSettings FormSRBsettings = null;
        public FormValidationSettings Formvalidationsettings = null;
        public FormProgressReport prf = null;
        /// <summary>
        /// These connection objects are created with the instance, before the constructor body
        /// runs.
        /// </summary>
        public Serial sp = new Serial();
        public Serial2 sp2 = new Serial2();
        public Serial3 sp3 = new Serial3();

        public REMOTEconnection RemoteCON = new REMOTEconnection();

        public string Language;
        public string Shape;
        public int PositionXforChange = -18300;
        public int PositionYforChange = 20700;
        /// <summary>
        /// Fixed capacity of 50 positions per axis, and any index of 50 or more throws.
        /// </summary>
        public int[] KapsulaPositonX = new int[50];
        public int[] KapsulaPositonY = new int[50];
        public int maxZ = 0;
        public string PlatformSerialNO;
        public string ActiveStates;
        public string SerialSeqences;
        public string Printfilename;
        public int KapsuleHorizontalno;
        public int KapsuleVertikalno;
        public int counter = 0;
        public bool LogInStatus = false;
        public bool UserBlocked = false;
        public bool PasswordChange = false;
        public int UserLevel = 0;
        public string UserName;
        public string Name;
        public string Surname;
        public bool RightsBlister;
        public bool RightsTube;
        public bool RightsVial;
        public bool RightsSRB;
        public bool RightsSimpleO2;
        public bool RightsCaibration;
        public bool RightsPrint;
        public bool RightsAddProduct;
        public bool RightsUserManagment;
        public bool RightsSingleSRB;
        public bool RightsSensorCheck;
        public bool RightsCartridges;
        public bool RightsChangeO2concetration;
        public DateTime UserDate;
        public string Device;
        public string Model;
        public string SerialNo;
        public string Owner;
        public string InvetnaryNo;
        public string ApxBlister1;
        public string ApxBlister2;
        public string ApxBlister3;
        public string ApxVials1;
        public string ApxVials2;
        public string ApxVials3;
        public string ApxTubes1;
        public string ApxTubes2;
        public string ApxTubes3;
        public string ApxCartridges1;
        public string ApxCartridges2;
        public string ApxCartridges3;
        public string ContiniueWhereLeft = string.Empty;
        /// <summary>
        /// Default of -1 applies until a setting overwrites it.
        /// </summary>
        public double TemperatureOffset = -1;
        public double PressureOffset = 0;
        public int Decimal_places = 2;
        /// <summary>
        /// Counted in seconds by IdleCheck, so 900 gives a 15-minute timeout, and 0 turns the
        /// timeout off.
        /// </summary>
        public int Logout_timespan = 900;
        public int Max_Login_Atempts = 3;
        public bool Auto_Login = false;
        public bool SRB_Measuremetns_NoLoginRequired =false;
        public bool Hide_Unavailable_Items = false;
        public bool NavigationFromValidation = false;
        public bool NavigationFromMeasurements = false;
        public bool NavigationFromSRBO2 = false;
        public bool NavigationFromSRBO2Single = false;
        public bool NavigationFromLOGIN = false;
        public bool NavigationFromValidationSettings = false;
        public bool ExtNavigationFromAutoCal = false;
        

        public Dictionary<int, string> dictionary = new Dictionary<int, string>();

        public List<double> L_T = new List<double>();


        /// <summary>
        /// Changes the caller's list in place, so the window persists between calls. A list over 15
        /// items is emptied, and one at exactly 15 drops its oldest item, so the average covers at
        /// most 15 values. With 16 items present, the result is just the new value.
        /// </summary>
        public double RunningAverageTemperature(List<double> income, double value)

        {


            if (income.Count > 15)
            {
                // Clear the list
                income.Clear();
            }
            // If the count reaches the Period
            else if (income.Count == 15)
            {
                // Remove 1st element, because we need to add new element at the end of list
                income.RemoveAt(0);
            }
            // Add element to the end of list
            income.Add(value);
            // Return the average value of the list
            return income.Average();
        }
        /// <summary>
        /// Battery grading state: the last three readings, a baseline average, and the average
        /// recorded when a rise was detected (0 when none is pending).
        /// </summary>
        private List<double> BateryValue = new List<double>();
        private double previusBattery = 0;
        private double previusBattery2 = 0;
        /// <summary>
        /// Averages the last three readings. An average more than 5 above the baseline returns 5
        /// and records that average without moving the baseline. Otherwise the grade follows the
        /// thresholds and the baseline becomes the average. Example: baseline 3003.33, reading 3050
        /// gives average 3020 and returns 5. A later average of 3020 falls below the recorded
        /// 3026.67, which resets the baseline to 3020, so the grade returns to 3.
        /// </summary>
        public int BateryGrader(double value)
        {
            BateryValue.Add(value);
            if (BateryValue.Count > 3)
            {
                BateryValue.RemoveAt(0);
            }
            // The first reading seeds the baseline, so the very first call can't trigger the rise
            // rule.
            if(previusBattery == 0)        {                previusBattery = value;            }
            // Once the average drops below the recorded rise, the baseline catches up, which ends
            // the forced grade of 5.
            if (previusBattery2 != 0 && previusBattery2> BateryValue.Average())
            {
                previusBattery = BateryValue.Average();
            }
            if (previusBattery + 5 < BateryValue.Average())
            {
                previusBattery2 = BateryValue.Average();
                return 5;
            }
            if (BateryValue.Average() > 3300)
            {
                previusBattery2 = 0;
                previusBattery = BateryValue.Average();
                return 5;
            }
            if (BateryValue.Average() >= 3100)
            {
                previusBattery2 = 0;
                previusBattery = BateryValue.Average();
                return 4;
            }
            if (BateryValue.Average() >= 2900)
            {
                previusBattery2 = 0;
                previusBattery = BateryValue.Average();
                return 3;
            }
            if (BateryValue.Average() >= 2700)
            {
                previusBattery2 = 0;
                previusBattery = BateryValue.Average();
                return 2;
            }
            previusBattery2 = 0;
            previusBattery = BateryValue.Average();
            return 1;
        }



        private Point LastPoint = Point.Empty;

        /// <summary>
        /// Only a real change of position counts as activity, so repeated events at the same point
        /// don't keep the session alive.
        /// </summary>
        public void UserMouseMoveExtension(int x, int y)
        {
            Point mous = new Point(x, y);
            if (LastPoint != mous)
            {
                LastPoint = mous;
                UserAction();
            }
        }
        public void UserAction()
        {
            lastactive = DateTime.Now;
        }
        /// <summary>
        /// Reports idle only while a user name is set and the timeout is non-zero. If UserAction
        /// has never run, lastactive is DateTime.MinValue and the check reports idle at once, so
        /// UserAction should be called at login.
        /// </summary>
        public bool IdleCheck()
        {
            if (UserName == null)
                return false;
            if (Logout_timespan == 0)
                return false;
            if (DateTime.Now - lastactive > TimeSpan.FromSeconds(Logout_timespan))
                return true;
            return false;
        }
        public string Prevous_used_Username ;
        public DateTime lastactive { get; private set; }

        [MTAThread]
        static void Main()
        {
            MotherClass f1 = new MotherClass();
            // Blocks until the main screen closes, which ends the application.
            Application.Run(f1.mScreen);
        }

        public MotherClass()
        {
  
            // Passing this gives the main screen access to the shared state and to the other form
            // references.
            mScreen = new mainscren(this);
            PdfBuilder.InitializePdfLibrary();
            
        }
    }
}
