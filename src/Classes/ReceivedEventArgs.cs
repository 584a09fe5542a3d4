using System;

namespace GASmixingDEVICE
{
    /// <summary>
    /// Carries the text that arrived on a serial port, as it was received.
    /// </summary>
    public class ReceivedEventArgs : EventArgs
    {
        public string Data;

        public ReceivedEventArgs(string data)
        {
            Data = data;
        }
    }
}
