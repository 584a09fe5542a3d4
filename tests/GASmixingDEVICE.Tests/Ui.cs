using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE.Tests
{
    /// <summary>
    /// Drives the program's own forms as a user would: starts the program's state on fresh seed
    /// data, clicks controls, and answers the modal dialogs (message boxes, keypads) from a queue
    /// while they are open.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the next dialogs: a DialogResult for a message box, a string typed
        /// on a keypad. A message box with no answer queued gets OK (Yes where OK is missing).</summary>
        public static readonly Queue<object> Answers = new Queue<object>();
        /// <summary>Dialogs are left open until then, as a user takes a while to answer them.</summary>
        public static DateTime ReadUntil;
        static System.Windows.Forms.Timer timer;
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public const string AutoRun = "\\Flash Disk\\AutoRun\\";

        /// <summary>
        /// Lays out the device's folders with the seed data that ships with the program and builds
        /// its state as Main does.
        /// </summary>
        public static MotherClass Start()
        {
            Messages.Clear();
            Answers.Clear();
            foreach (string dir in new[] { "\\Flash Disk", "\\Storage Card", "\\Hard Disk" })
                if (Directory.Exists(dir))
                    foreach (string sub in Directory.GetFileSystemEntries(dir))
                    {
                        if (Directory.Exists(sub)) Directory.Delete(sub, true); else File.Delete(sub);
                    }
            Directory.CreateDirectory(AutoRun);
            Directory.CreateDirectory("\\Storage Card\\ECHO\\BlistO2data\\Txt");
            Directory.CreateDirectory("\\Storage Card\\ECHO\\CalibrationReports");
            Directory.CreateDirectory("\\Hard Disk");
            foreach (string f in Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("SOURCE_ROOT"), "src", "AutoRun")))
                File.Copy(f, AutoRun + Path.GetFileName(f));
            foreach (Form open in new List<Form>(OpenForms()))
                open.Dispose();
            if (timer == null)
            {
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += AnswerDialogs;
                timer.Start();
            }
            gui.ChangeLanguage(LANGUAGE.ANG);
            return Restart();
        }

        /// <summary>
        /// Starts the program again on the data as it is. The program builds one MotherClass, so
        /// the ports of the last one are closed, or its readers would take their share of each frame.
        /// </summary>
        public static MotherClass Restart()
        {
            if (program != null)
                foreach (object serial in new object[] { program.sp, program.sp2, program.sp3 })
                    Get<System.IO.Ports.SerialPort>(serial, "port").Close();
            // A new process starts with no form listening on the ports; a form the last test left
            // open and then disposed would otherwise still be handed each frame.
            foreach (Type serial in new[] { typeof(Serial), typeof(Serial2), typeof(Serial3) })
                foreach (FieldInfo handlers in serial.GetFields(BindingFlags.NonPublic | BindingFlags.Static))
                    handlers.SetValue(null, null);
            program = new MotherClass();
            return program;
        }

        static MotherClass program;

        static IEnumerable<Form> OpenForms()
        {
            var list = new List<Form>();
            foreach (Form f in Application.OpenForms)
                list.Add(f);
            return list;
        }

        static void AnswerDialogs(object sender, EventArgs e)
        {
            if (DateTime.Now < ReadUntil)
                return;
            foreach (Form f in OpenForms())
            {
                if (!f.Visible || !f.Modal || f.DialogResult != DialogResult.None)
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Get<object>(f, "msgbox_text"));
                    var buttons = (MessageBoxButtons)Get<object>(f, "msgbox_buttons");
                    if (Answers.Count > 0 && Answers.Peek() is DialogResult)
                        f.DialogResult = (DialogResult)Answers.Dequeue();
                    else
                        f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
                else if (f is KeyPad)
                {
                    // A keypad with no text queued is cancelled, as a user would.
                    bool typed = Answers.Count > 0 && Answers.Peek() is string;
                    if (typed)
                        Get<TextBox>(f, "textBoxEntry").Text = (string)Answers.Dequeue();
                    f.DialogResult = typed ? DialogResult.OK : DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Sets the gas of the device stand-in: key=value pairs (o2, temp, pressure, battery)
        /// written to the state file that tests/run.sh names in DEVICE_STATE.
        /// </summary>
        public static void Gas(string state)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("DEVICE_STATE"), state.Replace(' ', '\n'));
        }

        /// <summary>Taps a text box and types the text on the keypad it opens.</summary>
        public static void Type(Form form, string box, string text)
        {
            Answers.Enqueue(text);
            Focus(form, box);
        }

        /// <summary>Lets the message loop run for a while.</summary>
        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds, at most the given time.</summary>
        public static bool Until(Func<bool> condition, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Pump(20);
            }
            return true;
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, Any);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a control of the form by its field name.</summary>
        public static void Click(object form, string control)
        {
            Control c = Get<Control>(form, control);
            if (c is Button)
                ((Button)c).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
            Pump(50);
        }

        /// <summary>Gives a control the focus, as a tap on it does (text boxes open their keypad).</summary>
        public static void Focus(object form, string control)
        {
            Control c = Get<Control>(form, control);
            typeof(Control).GetMethod("OnGotFocus", Any).Invoke(c, new object[] { EventArgs.Empty });
            Pump(50);
        }

        /// <summary>Taps a control on the screen through X, as a finger does: under Mono the focus
        /// and activation a real tap gives differ from those of Click and Focus.</summary>
        public static void Tap(object form, string control)
        {
            Control c = Get<Control>(form, control);
            Tap(c, new System.Drawing.Point(c.Width / 2, c.Height / 2));
        }

        /// <summary>Taps a point of a control through X: the topmost child there takes the tap.</summary>
        public static void Tap(Control c, System.Drawing.Point at)
        {
            System.Drawing.Point p = c.PointToScreen(at);
            System.Diagnostics.Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
        }

        /// <summary>Shows a form and lets its activation run: each screen sets itself up when it is
        /// activated, which on a cold machine can come well after Show. Mono's form marks itself
        /// active (is_active) as it raises Activated; a screen that hides itself as it shows has none.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            form.Activate();
            Until(() => Get<bool>(form, "is_active") || !form.Visible);
            Pump();
            return form;
        }

        public static string Read(string path)
        {
            return File.ReadAllText(path);
        }
    }
}
