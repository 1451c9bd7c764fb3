using System;
using System.IO.Ports;
using System.Threading;

namespace com.braretec.SoftInstaller.Comunicator
{
    /// <summary>
    /// Mono never raises System.IO.Ports.SerialPort.DataReceived, and Comunicator waits on it
    /// for every reply. This port, found first by Comunicator's "SerialPort", raises DataReceived
    /// from a reader thread whenever bytes are waiting and a handler is attached; everything
    /// else is Mono's SerialPort. Built only into the program that runs under Mono.
    /// </summary>
    public class SerialPort : System.IO.Ports.SerialPort
    {
        private Thread reader;

        public new event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        public new void Open()
        {
            base.Open();
            reader = new Thread(raiseDataReceived);
            reader.IsBackground = true;
            reader.Start();
        }

        private void raiseDataReceived()
        {
            try
            {
                // A reopened port gets a new reader thread, and the old one stops here.
                while (reader == Thread.CurrentThread && IsOpen)
                {
                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (handler != null && BytesToRead > 0)
                        handler(this, null);
                    else
                        Thread.Sleep(5);
                }
            }
            catch (Exception)
            {
                // the port was closed by another thread while it was being looked at
            }
        }
    }
}
