/*
 * Pairs a raw EVDOS record with its device class; Record returns the stored array itself, not a
 * copy.
 */
using System.Diagnostics;

namespace Pelbetro.Programming.Packets {
	public class Message {
		private readonly byte[] message;
		private readonly DeviceClass dc;

		public Message(byte[] input, DeviceClass dc) {
			message = input;
			this.dc = dc;
		}

		public byte[] Record {
			get { return message; }
		}

		public DeviceClass TerminalType {
			get { return dc; }
		}

		private static readonly TraceSwitch tracing = 
			new TraceSwitch(typeof(Message).FullName, "");
	}	
}
