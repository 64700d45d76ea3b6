/*
 * Opens a serial port to a modem at 9600 baud with 8 data bits, no parity and one stop bit, and
 * dials a number with Hayes-style AT commands before Rs232Channel uses the port. The constructor
 * sends ATX and then ATDT, each time reading two lines and checking the second; any failure
 * disposes the channel and rethrows. Dispose sends ATH to hang up while the port is still open.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.EVDOS
{
	/// <summary>
	/// Summary description for ComPortModemChannel.
	/// </summary>
	internal class ComPortModemChannel : Rs232Channel
	{
        private static readonly TraceSwitch tracing = new TraceSwitch(typeof(ComPortChannel).FullName, string.Empty);

		public ComPortModemChannel(string portName, string phoneNumber, int baudRate)
            : base(new SerialPort(portName, 9600, Parity.None, 8, StopBits.One))
		{
			try
			{
				if (Port.IsOpen) 
				{ 
					Port.Close();
				}
                if ((null == phoneNumber) || (phoneNumber.Trim() == string.Empty))
                {
                    Trace.WriteLine("Error! Invalid PhoneNumber");
                    throw new ChannelLostException("Error! Invalid PhoneNumber");
                }

                Port.DtrEnable = true;
                Port.RtsEnable = true;
				Trace.WriteLine("HandShake: " + Port.Handshake.ToString());
                Port.Handshake = Handshake.None;
                Port.Open();

                if (!Port.IsOpen)
                {
                    Trace.WriteLine("Error! Port could not be Opened: " + Port.PortName);
                    throw new ChannelLostException("Error! Port could not be Opened: " + Port.PortName);
                }

                // The 8-second limit covers only the two ATX reply lines; if they do not arrive,
                // ReadLine throws TimeoutException, and the catch below turns that into Dispose
                // and rethrow.
                Port.ReadTimeout = 8000;
                Port.Write("ATX" + Environment.NewLine);
                
                string h1 = Port.ReadLine();
                Trace.WriteLine("ATX response1: " + h1);
                
                string h2 = Port.ReadLine();
                Trace.WriteLine("ATX response2: " + h2);

                // Set back to infinite before dialing, so the reads for the ATDT reply wait with
                // no limit.
                Port.ReadTimeout = SerialPort.InfiniteTimeout;

                // The first reply line is only traced; the second must start with OK.
                if (!h2.StartsWith("OK"))
                {
                    Trace.WriteLine("Error for ATX");
                    throw new ChannelLostException("Error for ATX");
                }

                Port.Write("ATDT " + phoneNumber + Environment.NewLine);

                h1 = Port.ReadLine();
                Trace.WriteLine("ATDT response1: " + h1);
                h2 = Port.ReadLine();
                Trace.WriteLine("ATDT response2: " + h2);

                if (!h2.StartsWith("CONNECT"))
                {
                    Trace.WriteLine("Error for ATDT No: " + phoneNumber + ", response1: " + h1 + ", response2: " + h2);
                    throw new ChannelLostException("Error for ATDT ");
                }
                Trace.WriteLine(Port.PortName + ": CONNECT");
            }
            catch (Exception)
            {
                // Hangs up and closes before the exception reaches the caller, since the caller
                // never receives an object it could dispose.
                Dispose();
                throw;
            }
		}

        #region IDisposable implementation

        public override void Dispose()
            {
            // disconnect the modem connection
            if (Port.IsOpen)
            {
                Port.Write("ATH" + Environment.NewLine);
            }
            base.Dispose();
            GC.SuppressFinalize(this);
        }

        ~ComPortModemChannel()
        {
            try
            {
                Dispose();
            }
            catch
            {
                // ignore anything that goes wrong
            }
        }
        #endregion
    }
}
