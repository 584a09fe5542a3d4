using System;
using System.IO.Ports;
using System.Threading;

namespace GASmixingDEVICE
{
    /// <summary>
    /// One serial port, opened when built. A background thread reads what arrives and hands it to
    /// Received as it came, CR included. A port that cannot be opened stays closed, so the program
    /// still starts without the device.
    /// </summary>
    public abstract class SerialLink
    {
        protected readonly SerialPort port;

        protected SerialLink(string portName)
        {
            port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                return;
            }
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
        }

        protected abstract void Received(string data);

        /// <summary>
        /// Waits for data in managed code: a thread blocked in a native read keeps Mono from
        /// exiting.
        /// </summary>
        private void Read()
        {
            byte[] buffer = new byte[4096];
            while (port.IsOpen)
            {
                try
                {
                    int count = port.BytesToRead > 0 ? port.Read(buffer, 0, buffer.Length) : 0;
                    if (count > 0)
                        Received(System.Text.Encoding.ASCII.GetString(buffer, 0, count));
                    else
                        Thread.Sleep(20);
                }
                catch (Exception)
                {
                    Thread.Sleep(100);
                }
            }
        }

        protected void Send(string command)
        {
            if (port.IsOpen)
                port.Write(command + "\r");
        }

        protected void DiscardIn()
        {
            if (port.IsOpen)
                port.DiscardInBuffer();
        }

        protected void DiscardOut()
        {
            if (port.IsOpen)
                port.DiscardOutBuffer();
        }
    }

    public class Serial : SerialLink
    {
        public delegate void DataReceivedEventHandler(object sender, ReceivedEventArgs e);
        public static event DataReceivedEventHandler DataReceived;

        public Serial() : base("COM1") { }

        protected override void Received(string data)
        {
            DataReceivedEventHandler handler = DataReceived;
            if (handler != null)
                handler(this, new ReceivedEventArgs(data));
        }

        public void DiscartIn() { DiscardIn(); }
        public void DiscartOut() { DiscardOut(); }
    }

    /// <summary>
    /// The O2 sensor module: commands go out with a CR, frames come back on DataReceived2.
    /// </summary>
    public class Serial2 : SerialLink
    {
        public delegate void DataReceivedEventHandler(object sender, ReceivedEventArgs e);
        public static event DataReceivedEventHandler DataReceived2;

        public Serial2() : base("COM2") { }

        protected override void Received(string data)
        {
            DataReceivedEventHandler handler = DataReceived2;
            if (handler != null)
                handler(this, new ReceivedEventArgs(data));
        }

        public void SerialCmdSend2(string command) { Send(command); }
        public void DiscartIn2() { DiscardIn(); }
        public void DiscartOut2() { DiscardOut(); }
    }

    /// <summary>
    /// The pressure and battery unit, which sends its frames unasked on DataReceived3.
    /// </summary>
    public class Serial3 : SerialLink
    {
        public delegate void DataReceivedEventHandler(object sender, ReceivedEventArgs e);
        public static event DataReceivedEventHandler DataReceived3;

        public Serial3() : base("COM3") { }

        protected override void Received(string data)
        {
            DataReceivedEventHandler handler = DataReceived3;
            if (handler != null)
                handler(this, new ReceivedEventArgs(data));
        }

        public void DiscartIn3() { DiscardIn(); }
        public void DiscartOut3() { DiscardOut(); }
    }
}
