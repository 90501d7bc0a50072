using System;
using System.Linq;
using System.IO.Ports;

namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    public class CommunicationManager
    {
        #region Enums
        public enum TransmissionType
        {
            Text,
            Hex
        }
        #endregion

        #region Properties

        public int BaudRate { get; set; }

        public string Parity { get; set; }

        public string StopBits { get; set; }

        public int DataBits { get; set; }

        public string PortName { get; set; }

        #endregion

        #region Local Variables

        SerialPort comPort = new SerialPort();

        #endregion

        #region Constructor
        public CommunicationManager()
        {
            PortName = "COM1";
            BaudRate = 9600;
            DataBits = 8;
        }

        #endregion

        #region PublicMethods
        public bool OpenPort()
        {
            //close port if it was already open
            if (comPort.IsOpen)
                comPort.Close();
            // Set the port's settings
            comPort.BaudRate = BaudRate;
            // Only BaudRate, DataBits and PortName are applied; the Parity and StopBits properties
            // are ignored and the port always opens with one stop bit and no parity.
            comPort.DataBits = DataBits;
            comPort.StopBits = System.IO.Ports.StopBits.One;
            comPort.Parity = System.IO.Ports.Parity.None;
            comPort.PortName = PortName;

            // This 1000 ms also becomes the default wait for ReadBytes(int) and the one-argument
            // ReadBytesUntilOccurs, which take it from ReadTimeout.
            comPort.ReadTimeout = 1000;
            // Open the port
            comPort.Open();

            // Always returns true, because a failed Open throws instead of returning.
            return true;
        }

        public void ClosePort()
        {
            if (comPort.IsOpen)
                comPort.Close();

        }

        public void WriteStrLine(string msg)
        {
            // Writes and reads open the port on demand with whatever settings it already has, so
            // calling OpenPort first is what gives it the configured baud rate and name.
            if (!comPort.IsOpen)
                comPort.Open();

            comPort.WriteLine(msg);
        }

        public void WriteHex(string msg)
        {
            if (!comPort.IsOpen)
                comPort.Open();

            byte[] buffer = HexToByte(msg);
            comPort.Write(buffer, 0, buffer.Length);
            
        }

        public int ReadByte()
        {
            if (!comPort.IsOpen)
                comPort.Open();
            return comPort.ReadByte();
        }

        /// <summary>
        /// Blocking read to the serial port buffer for a given number of bytes.
        /// </summary>
        /// <param name="count">Number of bytes to wait for.</param>
        public string ReadBytes(int count)
        {
            if (!comPort.IsOpen)
                comPort.Open();

            // Blocks until at least count bytes are buffered or ReadTimeout passes (a
            // TimeoutException is thrown then); ReadExisting then returns everything buffered,
            // which may be more than count.
            comPort.WaitForBytes(count);
            string response = comPort.ReadExisting();
            return response;
        }

        public string ReadBytesUntilOccurs(string endResponse)
        {
            if (!comPort.IsOpen)
                comPort.Open();

             string response = comPort.ReadBytesUntilOccurs(endResponse);
             return response;

        }

        public string ReadBytesUntilOccurs(string endResponse, int readTimeout)
        {
            if (!comPort.IsOpen)
                comPort.Open();

            string response = comPort.ReadBytesUntilOccurs(endResponse, readTimeout);
            return response;

        }

        public string ReadBytesSpecifiedTime(int readTime)
        {
            if (!comPort.IsOpen)
                comPort.Open();

            string response = comPort.ReadBytes(readTime);
            return response;

        }

        /// <summary>
        /// Spaces are removed first, so "1B 50" and "1B50" both give two bytes; an odd-length
        /// string throws when the last Substring runs past the end.
        /// </summary>
        private byte[] HexToByte(string msg)
        {
            //remove any spaces from the string
            msg = msg.Replace(" ", "");
            //create a byte array the length of the
            //divided by 2 (Hex is 2 characters in length)
            byte[] comBuffer = new byte[msg.Length / 2];
            //loop through the length of the provided string
            for (int i = 0; i < msg.Length; i += 2)
                //convert each set of 2 characters to a byte
                //and add to the array
                comBuffer[i / 2] = (byte)Convert.ToByte(msg.Substring(i, 2), 16);
            //return the array
            return comBuffer;

        }

        #endregion

    }
}
