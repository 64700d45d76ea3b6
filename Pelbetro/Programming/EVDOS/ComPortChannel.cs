/*
 * Serial-port channel on a named port at a given baud rate, using 8 data bits, no parity and one
 * stop bit. The constructor closes and reopens the port if it is already open. On any failure it
 * disposes the channel, which releases the port, and then rethrows the exception.
 */
using System;
using System.IO.Ports;

using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.EVDOS
{
	internal class ComPortChannel : Rs232Channel
	{
		public ComPortChannel(string portName, int baudRate) 
			: 
			base(new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One))
		{
			try
			{
				if(Port.IsOpen)
					Port.Close();
		
				Port.Open();
	
				if(!Port.IsOpen)
				{
					System.Diagnostics.Trace.WriteLine("Error! Port could not be Opened: "+Port.PortName);  
					// A port that still reports closed after Open is treated as a lost channel.
					throw new ChannelLostException("Error! Port could not be Opened: "+Port.PortName,null);
				}
			}
			catch(Exception)
			{
				Dispose();
				throw;
			}
		}

		private static readonly System.Diagnostics.TraceSwitch tracing = new System.Diagnostics.TraceSwitch(typeof(ComPortChannel).FullName, "");
	}
}
