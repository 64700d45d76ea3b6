/*
 * Message types for the three protocols. FtpMessage holds a command and optional data, and
 * EcsMessage holds a command with string arguments. Message holds a binary record and a device
 * class, which defaults to ECS. Message also tracks link progress as text: setting Progress parses
 * a percentage and sets TransactionState to "Done" at 100 or "Progress" otherwise.
 */
using System;
using FENROREX.Primitives;
using Pelbetro.Data;

namespace Pelbetro.Programming.Packets
{
	public class FtpMessage
	{
		public FtpMessage(string command, string data){commandText=command; dataText=data;}
		public FtpMessage(string data) : this(null, data){}
		public FtpMessage() : this((string)null){}

		public string Command{get{return commandText;}}
		public string Data{get{return dataText;}}
		/// <summary>
		/// ("CWD", "/a") gives "CWD /a", and ("CWD", null) gives "CWD". A null command adds
		/// nothing, so FtpMessage("x") gives " x".
		/// </summary>
		public string Text{get{return commandText+(dataText==null?"":" "+dataText);}}
 
		readonly string dataText;
		readonly string commandText;
	}

	public class EcsMessage
	{
		public EcsMessage(string command)
		{
			commandText=command;
			// The command-only form uses an empty argument array, so Arguments is never null here.
			arguments = new string[0];
		}

		public EcsMessage(string command, params string [] arguments)
		{
			this.commandText = command;
			this.arguments = arguments;
		}

		public string Command{get{return commandText;}}
		public string[] Arguments{get{return arguments;}}
 
		readonly string commandText;
		readonly string[] arguments;
	}

	public class Message
	{
		public Message(byte[] record, DeviceClass tt)
		{
			this.record			= record;
			this.terminalType	= tt;
		}

		public Message(byte[] record) : this(record, DeviceClass.ECS){}

		public string Progress
		{
			get
			{
				// PadRight applies only to "%)", so 40 gives "(40%)" followed by six spaces.
				return "("+progress+"%)".PadRight(8, ' ');
			}
			
			set
			{
				// Parses the digits before the first '%': "100%" gives 100 and the state "Done".
				// Text without '%' makes Substring throw.
				progress = int.Parse(value.Substring(0, value.IndexOf('%')));

				if(progress==100)
					transactionState = "Done".PadRight(11, ' ');
				else
					transactionState = "Progress".PadRight(11, ' ');
			}
		}

		public string TransactionState{get{return transactionState;}}

		public static string ToString(Message m)
		{
			return ToString(m.record);
		}

		public static string ToString(byte[] binary)
		{
			// The first two bytes are read big-endian as the class and the third byte as the ID:
			// bytes 00 21 05 give "ID=5 class=0x0021".
			DeviceClass	deviceClass = (DeviceClass)FENROREX.Primitives.ByteArrays.BE.GetInt16(   binary,0);

			return string.Format("ID={0} class=0x{1:x4}", binary[2], (int)deviceClass);
		}

		public byte[]	Record		{get{return record;}}
		public DeviceClass TerminalType	{get{return this.terminalType;}}

		readonly DeviceClass terminalType;
		readonly byte[] record;

		// Link status
		int progress;
		/// <summary>
		/// Stays null until Progress is first set.
		/// </summary>
		string transactionState;
	}
}
