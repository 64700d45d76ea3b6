/*
 * Small request types for the ECS, EVDOS and FTP protocols. Most ECS transactions just build an
 * EcsMessage from a command code and string arguments and keep nothing from the response. Examples
 * are logout, log clear, password change and memory load. VeldenexIdDownload reads a 32-bit value
 * from its result, and ErrorLogDownload keeps the received record without its first byte. FtpUser
 * sends USER with a user name, and EcsMessageList only holds a string.
 */
using System;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public class EcsMessageList
	{
		readonly string m;

		public EcsMessageList(string data)
		{
			m = data;
		}

		public string Get()
		{
			return m;
		}
	}

	public class VeldenexIdDownload : PackageInfoDownload
	{
		private int value;

		public VeldenexIdDownload() : 
			base(0x2101)
		{}

		public int Response
		{
			get
			{
				return value;
			}
		}

		public override string ToString()
		{
			// Printed as at least four lowercase hex digits: a value of 42 gives "002a".
			return string.Format("VeldenexIdDownload[ {0:x4} ]", this.Response);
		}

		internal override void processResult(byte[] result, EndianAware streamer)
		{
			// A 32-bit integer read at byte offset 11 in the streamer's byte order.
			value = streamer.GetInt32(result, 11);
		}
	}

	public class EcsLogout : EcsTransaction
	{
		private const string Command = "LGO";

		internal override EcsMessage getCommand()
		{
			return new EcsMessage(EcsLogout.Command);
		}

		internal override void setResponse(EcsMessage m){}
	}

	public class EcsLogClear : EcsTransaction
	{
		private const string Command = "LFC";

		internal override EcsMessage getCommand()
		{
			return new EcsMessage(EcsLogClear.Command);
		}

		internal override void setResponse(EcsMessage m){}
	}

	// Memory Loading

	public class MemoryLoad : EcsTransaction
	{
		private const string Command = "MLD";

		readonly private MemoryLoadRequest input;

		public MemoryLoad(MemoryLoadRequest request)
		{
			input = request;
		}

		public MemoryLoadRequest Request
		{
			get
			{
				return input;
			}
		}

		internal override EcsMessage getCommand()
		{ 
			// The capacity allows three characters per byte: two hex digits and a separator.
			var payload = new System.Text.StringBuilder(input.Value.Length * 3);
			foreach(var i in input.Value)
				payload.AppendFormat("{0:x2}", ((int)i)).Append('/');
			
			// Drops the trailing '/'. Bytes {0x0A, 0xFF} become "0a/ff". An empty Value leaves a
			// length of 0, and decrementing that throws.
			payload.Length --;

			// The card is sent as a decimal number and the address as eight lowercase hex digits,
			// so 0x1F0 becomes "000001f0".
			return new EcsMessage(Command,((int)input.Card).ToString(), input.Address.ToString("x8"), payload.ToString());
		}

		internal override void setResponse(EcsMessage m){}
	}

	public class MemoryLoadRequest
	{
		readonly CpuCard _card;
		readonly int _address;
		readonly byte[] _value;

		public MemoryLoadRequest(int address, CpuCard card, byte[] value)
		{
			_address = address;
			_value = value;
			_card = card;
		}

		public int Address{ get{return _address; } }
		public byte[] Value{ get{return _value; } }
		public CpuCard Card{ get{return _card; } }
	}

	public class ErrorLogDownload : DownloadTransaction
	{
		public byte [] Response;

		public ErrorLogDownload() : 
			base(Command.PC_ELST, Command.PC_ELDM, Command.PC_ELEX, DeviceClass.MaintenanceTerminal)
		{}

		internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
		{
			// Drops the first byte of the record, so the record must hold at least one byte; a
			// 1-byte record gives an empty Response.
			Response = new byte[m.Record.Length-1];
			Array.Copy(m.Record, 1, Response, 0, Response.Length);
			return TransactionStatus.Complete;
		}
	}

	public class SetPassword : EcsTransaction
	{
		private const string Command = "SPW";

		readonly string currentPassword;
		readonly string newPassword;

		public SetPassword(string currentPassword, string newPassword)
		{
			this.currentPassword = currentPassword;
			this.newPassword = newPassword;
		}

		internal override EcsMessage getCommand()
		{
			return new EcsMessage(Command, currentPassword, newPassword);
		}

		internal override void setResponse(EcsMessage m){}
	}

	public class FtpUser : FtpTransaction
	{
		private const string Command = "USER";

		readonly private string user;	

		public FtpUser(string user) 
		{
			this.user = user;
		}

		public string User{ get{ return this.user; }}

		internal override FtpMessage getCommand()
		{
			return new FtpMessage(Command, user);
		}

		internal override void setResponse(FtpMessage m){}
	}
}
