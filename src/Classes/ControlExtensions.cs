using System;
using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's UI thread and waits for it; inline when already there.
        /// </summary>
        public static void UIThread(this Control control, Action code)
        {
            if (control.InvokeRequired)
                control.Invoke(code);
            else
                code();
        }
    }
}
