/*
 * Adds blocking reads to SerialPort by pairing a polling loop with the port's DataReceived event.
 * Each public extension creates a SerialPortWatcher, which subscribes to DataReceived and sets an
 * AutoResetEvent whenever bytes arrive. The watcher's loops wake on that signal or after 30 ms,
 * recheck the port and compare DateTime.Now with a deadline. Disposing the watcher at the end of
 * each using block removes the handler again. WaitForBytes only waits and leaves the bytes
 * buffered, ReadBytes gathers everything for a fixed time, and ReadBytesUntilOccurs reads until
 * the text ends with a marker.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace SELTENIX.ERP.Fiskal.InnovaLib
{
	/// <summary>
	/// Provides blocking read extensions for the .NET System.IO.Ports.SerialPort class.
	/// </summary>
    public static class SerialPortExtensions
    {
        /// <summary>
        /// Lives for one call only and must be disposed so its DataReceived handler does not stay
        /// attached to the port.
        /// </summary>
        private class SerialPortWatcher : IDisposable
        {
            /// <summary>
            /// Caps each wait so the loop rechecks the deadline and the buffer even if no event
            /// fires.
            /// </summary>
            private const int POLL_MS = 30;

            private SerialPort port;
            private AutoResetEvent dataArrived = new AutoResetEvent(false);

            public SerialPortWatcher(SerialPort port)
            {
                if (port == null) throw new ArgumentNullException("port");

                this.port = port;
                this.port.DataReceived += port_DataReceived;
            }

            /// <summary>
            /// Unsubscribes and clears both fields; after that, every read method throws
            /// InvalidOperationException.
            /// </summary>
            public void Dispose()
            {
                if (port != null)
                {
                    port.DataReceived -= port_DataReceived;
                    port = null;
                }
                if (dataArrived != null)
                {
                    dataArrived = null;
                }
            }

            private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
            {
                // DataReceived runs on a thread of the port, so the field is copied to a local
                // first. A Dispose in between then leaves the handler either a non-null event or
                // nothing to do.
                AutoResetEvent signal = dataArrived;
                if (signal != null)
                    signal.Set();
            }

            public void WaitForBytes(int count, int millisecondsTimeout)
            {
                if (count < 0) throw new ArgumentOutOfRangeException("count");
                if (millisecondsTimeout < 0) throw new ArgumentOutOfRangeException("millisecondsTimeout");
                if (port == null) throw new InvalidOperationException("SerialPortWatcher has been disposed.");
                if (!port.IsOpen) throw new InvalidOperationException("Port is closed");

                // A count already met, including 0, returns without waiting.
                if (port.BytesToRead >= count) return;

                DateTime timeout = DateTime.Now.AddMilliseconds(millisecondsTimeout);
                while (port.BytesToRead < count)
                {
                    // The deadline is tested before each wait, so the real wait can exceed
                    // millisecondsTimeout by up to POLL_MS: 1000 ms can become about 1030 ms
                    // before TimeoutException.
                    if (DateTime.Now >= timeout)
                    {
                        string exceptionMessage = String.Format("Timed out waiting for data from port {0}"
                            , port.PortName);
                        throw new TimeoutException(exceptionMessage);
                    }
                    this.WaitForSignal();
                }
            }

            /// <summary>
            /// Unlike the other loops, this one never throws on timeout. It keeps appending
            /// ReadExisting until the deadline and then returns what it has, possibly empty; with
            /// 100 ms on a quiet line that is about four 30 ms waits.
            /// </summary>
            public string ReadBytes(int millisecondsTimeout)
            {
                if (millisecondsTimeout < 0) throw new ArgumentOutOfRangeException("millisecondsTimeout");
                if (port == null) throw new InvalidOperationException("SerialPortWatcher has been disposed.");
                if (!port.IsOpen) throw new InvalidOperationException("Port is closed");
                
                string s = string.Empty;
                s += port.ReadExisting();

                DateTime timeout = DateTime.Now.AddMilliseconds(millisecondsTimeout);
                while (true)
                {
                    s += port.ReadExisting();

                    if (DateTime.Now >= timeout)
                    {
                        return s;
                    }
                    this.WaitForSignal();
                }
            }

            public string WaitForBytesUntilOccurs(string endResponse, int millisecondsTimeout)
            {
                if (millisecondsTimeout < 0) throw new ArgumentOutOfRangeException("millisecondsTimeout");
                if (port == null) throw new InvalidOperationException("SerialPortWatcher has been disposed.");
                if (!port.IsOpen) throw new InvalidOperationException("Port is closed");

                string response = string.Empty;
                response += port.ReadExisting();
                // Only the last two characters are compared, so only a two-character endResponse
                // can match, and the reply must be longer than two characters: "5#Z" matches "#Z"
                // but "#Z" alone does not.
                if (!string.IsNullOrEmpty(response) && response.Length > 2)
                {
                    if (response.Substring(response.Length - 2) == endResponse)
                        return response;
                }

                DateTime timeout = DateTime.Now.AddMilliseconds(millisecondsTimeout);
                while (true)
                {
                    response += port.ReadExisting();
                    // The deadline is checked before the marker, so data that completes the marker
                    // on a pass after the deadline still ends in TimeoutException.
                    if (DateTime.Now >= timeout)
                    {
                        string exceptionMessage = String.Format("Time out waiting for data from port {0}"
                            ,port.PortName);
                        throw new TimeoutException(exceptionMessage);
                    }

                    if (!string.IsNullOrEmpty(response)
                        && response.Length > 2)
                    {
                        if (response.Substring(response.Length - 2) ==  endResponse)
                            break;
                    }
                    this.WaitForSignal();
                }
                return response; 
            }
				
			/// <summary>
			/// Blocks until DataReceived sets the event or POLL_MS passes; the event resets itself,
			/// so one signal releases only one wait.
			/// </summary>
			[DebuggerNonUserCode]
            private void WaitForSignal()
            {
                try
				{
	                dataArrived.WaitOne(POLL_MS);
				}
                catch (TimeoutException)
                {
                    // Let the original timeout expire.
                }
            }
        }

        /// <summary>
        /// Blocking read to the serial port buffer for a given number of bytes.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="count">Number of bytes to read.</param>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait before timing out.</param>
        public static void WaitForBytes(this SerialPort port, int count, int millisecondsTimeout)
        {            
			if (port == null) throw new ArgumentNullException("port");
			
			// Skips creating a watcher when enough bytes are already buffered.
			if (port.BytesToRead >= count) return;

			using (SerialPortWatcher watcher = new SerialPortWatcher(port))
            {
                watcher.WaitForBytes(count, millisecondsTimeout);
            }
			
        }

        /// <summary>
        /// Blocking read to the serial port buffer for a given number of bytes.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="count">Number of bytes to read.</param>
        public static void WaitForBytes(this SerialPort port, int count)
        {
            // Uses the port's ReadTimeout as the deadline, which ComPort sets to 1000 ms. If it is
            // still SerialPort.InfiniteTimeout (-1), the watcher rejects it with
            // ArgumentOutOfRangeException.
            port.WaitForBytes(count, port.ReadTimeout);
        }

        /// <summary>
        /// Returns only after the full millisecondsTimeout; InnovaLibrary.ReadResponse reaches this
        /// through ComPort for every command reply.
        /// </summary>
        public static string ReadBytes(this SerialPort port, int millisecondsTimeout)
        {
            string data = string.Empty;
            using (SerialPortWatcher watcher = new SerialPortWatcher(port))
            {
                data = watcher.ReadBytes(millisecondsTimeout);
            }
            return data;
        }

        public static string ReadBytesUntilOccurs(this SerialPort port, string endResponse, int millisecondsTimeout)
        {
            string data = string.Empty;
            using (SerialPortWatcher watcher = new SerialPortWatcher(port))
            {
                data = watcher.WaitForBytesUntilOccurs(endResponse, millisecondsTimeout);
            }
            return data;
        }

        public static string ReadBytesUntilOccurs(this SerialPort port, string endResponse)
        {
            // Same ReadTimeout rule as WaitForBytes: the 1000 ms set by ComPort becomes the marker
            // deadline.
            return port.ReadBytesUntilOccurs(endResponse, port.ReadTimeout);
        }

        
    }
}
