using System;
using System.ComponentModel;
using System.IO.Ports;

namespace FENROREX.Win32 {
	public class SerialPortSettings {
		public void setMode(string mode)
		{
			// Fills the DCB from a mode string. Only the fields named in the string change, and
			// the port stays untouched until updatePort.
			if(!SerialAPI.BuildCommDCB(mode, ref dcb))
				throw new Win32Exception();
		}

		// Baud rate at which the communications device operates
		public int BaudRate { 	
			get { 
				return this.dcb.BaudRate; 
			} set { 
				this.dcb.BaudRate = value; 
			}
		}

		// Number of bits in the bytes transmitted and received
		// BYTE ByteSize; 
		public byte ByteSize { get {return this.dcb.ByteSize; } set {this.dcb.ByteSize = value; } }

		// Parity Options (Parity 'CM_NONE', 'CM_ODD' & 'CM_EVEN')
		// BYTE Parity; 
		public Parity Parity { get {return (Parity)this.dcb.Parity; } set {this.dcb.Parity = (byte)value; } }

		// Stop bits(StopBits 'CM_ONESTOPBIT', 'CM_ONE5STOPBITS' & 'CM_TWOSTOPBITS' )
		// BYTE StopBits;
		// DCB counts 0, 1, 2 for one, one and a half and two stop bits; System.IO.Ports.StopBits does not.
		public StopBits StopBits { get {return this.dcb.StopBits == 0 ? StopBits.One : this.dcb.StopBits == 1 ? StopBits.OnePointFive : StopBits.Two; } set {this.dcb.StopBits = (byte)(value == StopBits.One ? 0 : value == StopBits.OnePointFive ? 1 : 2); } }

			// Handshaking parameters

		// This property indicates if the binary transmission is allowed. 
		// If this property is TRUE, Win32 API doesn't support nonbinary mode transmission
		public uint fBinary {
			get {
				// Every flag shares the one Flags word. Each setter clears its own mask and then
				// ORs in the shifted value, so a value wider than the field spills into the
				// neighbouring bits.
				return (dcb.Flags >> 0) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFFFE) | (value << 0);
			}
		}
	
		// If this property is TRUE, the parity checking is enabled and
		// errors are reported.
		public uint fParity {
			get {
				return (dcb.Flags >> 1) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFFFD) | (value << 1);
			}
		}

		// The CTS (clear-to-send) signal is monitored for output flow control. 
		// If this property is TRUE and CTS is turned off, output is suspended 
		// until CTS is sent again.
		public uint fOutxCtsFlow {
			get {
				return (dcb.Flags >> 2) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFFFB) | (value << 2);
			}
		}
		
		// The DSR (data-set-ready) signal is monitored for output flow control. 
		// If this property is TRUE and DSR is turned off, output is suspended
		// until DSR is sent again.
		public uint fOutxDsrFlow {
			get {
				return (dcb.Flags >> 3) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFFF7) | (value << 3);
			}
		}
		
		// DTR (data-terminal-ready) flow control
		// 0-Disables the DTR line when the device is opened and leaves it disabled. 
		// 1-Enables the DTR line when the device is opened and leaves it on
		// 2-Enables DTR handshaking
		public uint fDtrControl {
			get {
				// A two-bit field holding values 0 to 2. For example, 2 is written as 2 << 4 =
				// 0x20.
				return (dcb.Flags >> 4) & 0x00000003;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFFCF) | (value << 4);
			}
		}
			
		// The DSR signal is sensitive. If this property is TRUE, 
		// any change in the DSR is ignored unless the driver is reading a byte.
		public uint fDsrSensitivity {
			get {
				return (dcb.Flags >> 6) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFFBF) | (value << 6);
			}
		}
		
		// If this property is TRUE, transmission continues after 
		// the input buffer has come within XoffLim bytes of being full 
		// and the driver has transmitted the XoffChar character to stop receiving bytes.
		// If this property is FALSE, transmission stops when the input buffer 
		// has come within XoffLim bytes of being full and the driver has transmitted
		// the XoffChar character to stop receiving bytes.
		public uint fTXContinueOnXoff {
			get {
				return (dcb.Flags >> 7) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFF7F) | (value << 7);
			}
		}	
			
		// Indicates whether XON/XOFF flow control is used during transmission.
		// If TRUE, transmission stops when the XoffChar character is received
		// and starts again when the XonChar character is received.
		public uint fOutX {
			get {
				return (dcb.Flags >> 8) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFEFF) | (value << 8);
			}
		}
		
		// If this property is TRUE, the XOFF character is sent when the input buffer
		// comes within XoffLim bytes of being full, and the XON character is sent 
		// when the input buffer comes within XonLim bytes of being empty.
		public uint fInX {
			get {
				return (dcb.Flags >> 9) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFDFF) | (value << 9);
			}
		}
		
		// This property indicates if the bytes received on the communications
		// line that have parity errors will be replaced by the character specified
		// by the ErrorChar property.
		public uint fErrorChar {
			get {
				return (dcb.Flags >> 10) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFFBFF) | (value << 10);
			}
		}
			
		// This property indicates if the null bytes are discarded
		public uint fNull {
			get {
				return (dcb.Flags >> 11) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFF7FF) | (value << 11);
			}
		}
		
		// RTS (request-to-send) flow control.
		// 0-Disables the RTS line when device is opened and leaves it disables.
		// 1-Enables the RTS line when device is opened and leaves it on.
		// 2-Enables RTS Handshaking .The driver raises the RTS line 
		// when the "type-ahead" (input) buffer is less than one-half full 
		// and lowers the RTS line when the buffer is more than three-quarters full.
		// 3-Specifies that the RTS line will be high if bytes are available 
		// for transmission. After all buffered bytes have been sent 
		// the RTS line will be low.
		public uint fRtsControl {
			get {
				// A two-bit field at bits 12 and 13. For example, the value 3 sets 0x3000.
				return (dcb.Flags >> 12) & 0x00000003;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFCFFF) | (value << 12);
			}
		}
		
		// This property indicates whether read and write operations are
		// terminated if an error occurs.
		public uint fAbortOnError {
			get {
				return (dcb.Flags >> 14) & 0x00000001;
			} set {
				dcb.Flags = (dcb.Flags & 0xFFFFBFFF) | (value << 14);
			}
		}

		private SerialAPI.DCB dcb;
		/// <summary>
		/// Snapshots the port's current DCB so that changes only edit fields already read from the
		/// device.
		/// </summary>
		internal SerialPortSettings(IntPtr port)
		{
			if(!SerialAPI.GetCommState(port, ref dcb))
				throw new Win32Exception();
		}

		internal void updatePort(IntPtr port)
		{
			// Writes the whole DCB back in one call. Property changes have no effect on the port
			// until this runs.
			if(!SerialAPI.SetCommState(port, ref dcb))
				throw new Win32Exception();
		}
	}
}
