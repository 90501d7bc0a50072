using System;
using System.Linq;
using System.IO.Ports;
using System.Diagnostics.CodeAnalysis;

namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    /// <summary>
    /// Provides an easy to use wrapper about the .NET System.IO.Ports.SerialPort class 
    /// using the extensions defined in the SerialPortExtensions class.
    /// </summary>
    public class ComPort
    {
        SerialPort comPort = new SerialPort();

        /// <summary>
        /// Settings are fixed at 8 data bits, one stop bit and no parity; only the name and baud
        /// rate vary, and the return value is always 0.
        /// </summary>
        public int OpenPort(string portName,int baudRate)
        {
            //close port if it was already open
            if (comPort.IsOpen)
                comPort.Close();

            //Set the port's settings
            comPort.BaudRate = baudRate;
            comPort.DataBits = 8;
            comPort.StopBits = StopBits.One;
            comPort.Parity = Parity.None;
            comPort.PortName = portName;

            // This 1000 ms ReadTimeout is also the default wait for the extension reads that take
            // no explicit timeout.
            comPort.ReadTimeout = 1000;

           
            //Open the port
            comPort.Open();
            return 0;
        }

        public void ClosePort()
        {
            if (comPort.IsOpen)
                comPort.Close();

        }

        public void FlushPort()
        {
            // Flushes the outgoing stream only; bytes already received stay in the input buffer
            // for the next read.
            comPort.BaseStream.Flush();
        }

        public void WriteStrLine(string msg)
        {
            if (!comPort.IsOpen)
                comPort.Open();

           comPort.WriteLine(msg);
        }

        /// <summary>
        /// Raw bytes go out unchanged; framing and checksum are expected to be in buffer already.
        /// </summary>
        public void WriteBytes(byte[] buffer)
        {
            if (!comPort.IsOpen)
                comPort.Open();

            comPort.Write(buffer, 0, buffer.Length);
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

            // Waits for at least count bytes or throws TimeoutException after ReadTimeout; the
            // returned string may hold more than count characters.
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

            // Always waits the full readTime, even if a full reply arrived earlier, and returns
            // whatever came in that window, which may be empty.
            string response = comPort.ReadBytes(readTime);
            return response;

        }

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
    }
}
