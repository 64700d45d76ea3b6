using System;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Holds one raw reply string without parsing it.
	/// </summary>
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

	public class PackageInfoDownload : DownloadTransaction
	{
		byte[] _response;

		public PackageInfoDownload(int expectedDataPackage)
			: base(0x20FF /* INFO */, 0x21FF /* INFO */, Command.PC_RDST, new string('+', 28), DeviceClass.ProgrammingTerminal, expectedDataPackage)
		{}

		internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
		{
			// Drops six bytes of record header and copies from offset 7, so a record of length n
			// yields n - 6 bytes. A record shorter than 7 bytes makes this throw.
			_response = new byte[m.Record.Length - 1 - 5];
			Array.Copy(m.Record, 7, _response, 0, _response.Length);
			return TransactionStatus.Complete;
		}

		public byte[] Response
		{
			get
			{
				return _response;
			}
		}
	}

	/// <summary>
	/// Hides the inherited byte[] Response with an int; which one a caller sees depends on the
	/// static type it uses.
	/// </summary>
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
			return string.Format("VeldenexIdDownload[ {0:x4} ]", this.Response);
		}

		internal override void processResult(byte[] result, EndianAware streamer)
		{
			// The value is read as a 32-bit integer at offset 11 of the result.
			value = streamer.GetInt32(result, 11);
		}
	}

	public class RunSetDownload : DownloadTransaction
	{
		RunSet _response;
		InformationReplacements _informationReplacements;

		public RunSetDownload() : 
			base(Command.PC_RGST, Command.PC_RDGS, Command.PC_RGEX, new string('+', 52), DeviceClass.MaintenanceTerminal, 0x7FFF)
		{
			// The 52 in the replacement list matches the 52-character '+' request text.
			_informationReplacements = Construct.InformationReplacements(new int[1]{52});
		}

		internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
		{
			RunSet runSet = new RunSet();
			RunSetData data = processData(m);
			
			runSet.System_Package_Version = data.System_Package_Version;
			runSet.Veldenex_System_ID = data.Veldenex_System_ID;
			runSet.Block_ID = data.Block_ID;
			runSet.Block_Runset_No = data.Block_Runset_No;
			runSet.Block_Runset_Count = data.Block_Runset_Count;
			runSet.DEU_Co_No = data.DEU_Co_No;
			runSet.System_Serial_No = data.System_Serial_No;
			runSet.Max_Grn = data.Max_Grn;
			runSet.Max_Red = data.Max_Red;
			runSet.Max_Yel = data.Max_Yel;
			runSet.Num_Bits = data.Num_Bits;
			// The device keeps these times in tenths; they are divided by 10 here and multiplied
			// back by 10 on upload. For example, 35 on the wire becomes 3 here, so the remainder
			// is lost.
			runSet.Demander_Flip_Time = data.Demander_Flip_Time / 10;
			runSet.Npu_Offset_Delay = data.Npu_Offset_Delay;
			runSet.Npu_Busy_Time = data.Npu_Busy_Time;
			runSet.Npu_Busy_Delay = data.Npu_Busy_Delay;
			runSet.Npu_Valid_Time = data.Npu_Valid_Time;
			runSet.Npu_Valid_Delay = data.Npu_Valid_Delay;
			runSet.Max_Gn_Wqa = data.Max_Gn_Wqa;
			runSet.Max_Gn_Pre_Alpha = data.Max_Gn_Pre_Alpha;
			runSet.Max_Gn_Alpha = data.Max_Gn_Alpha;
			runSet.Max_Gn_Pded = data.Max_Gn_Pded;
			runSet.Max_Gn_Reserved = data.Max_Gn_Reserved;
			runSet.Max_Time_4363Hz_Buzzer = data.Max_Time_4363Hz_Buzzer / 10;
			runSet.Max_Time_690Hz_Buzzer = data.Max_Time_690Hz_Buzzer / 10;
			runSet.Min_Ylw_Time = data.Min_Ylw_Time / 10;
			runSet.Max_Ylw_No_Vehicle_Time = data.Max_Ylw_No_Vehicle_Time / 10;
			runSet.Npu_Internal_Time_Buffer = data.Npu_Internal_Time_Buffer / 10;
			runSet.Npu_Min_Repeat_Time = data.Npu_Min_Repeat_Time / 10;
			runSet.Min_I_O_Data_Delay_Time = data.Min_I_O_Data_Delay_Time / 10;
			runSet.System_Time = data.System_Time;
			runSet.External_Input_NPU_Ctl = data.External_Input_NPU_Ctl;
			runSet.Max_motor_delay_time = data.Max_motor_delay_time / 10;
			runSet.Ext_in_NPU_invalid_limit_time = data.Ext_in_NPU_invalid_limit_time / 10;

			_response = runSet;

			return TransactionStatus.Complete;
		}

		public RunSet Response
		{
			get
			{
				return _response;
			}
		}

		public InformationReplacements InformationReplacements
		{
			get
			{
				return _informationReplacements;
			}
		}
	}

	public class RunSetUpload : UploadTransaction
	{
		readonly private RunSet input;
		readonly private InformationReplacements _informationReplacements;

		public RunSetUpload(RunSet nrs) : base(Command.PC_WNRS, DeviceClass.MaintenanceTerminal)
		{
			input = nrs;
			// The replacement list here uses 44, not the 52 used for download.
			_informationReplacements = Construct.InformationReplacements(new int[1]{44});
		}

		internal override byte[] newExecute(EndianAware streamer)
		{
			// The record is a fixed 64 bytes; each offset below must match the device layout.
			byte[] toSend = new byte[64];
			streamer.SetInt32(toSend, 0,	input.System_Package_Version);
			streamer.SetInt32(toSend, 4,	input.Veldenex_System_ID);
			streamer.SetInt32(toSend, 8,	input.Block_ID);
			toSend[12] = input.Block_Runset_No;
			toSend[13] = input.Block_Runset_Count;
			toSend[14] = input.DEU_Co_No;
			toSend[15] = input.System_Serial_No;
			toSend[16] = (byte)input.Max_Grn;
			toSend[17] = (byte)input.Max_Red;
			toSend[18] = (byte)input.Max_Yel;
			toSend[19] = input.Num_Bits;
			// Multiplying by 10 restores the tenths unit; a result above 32767 wraps around when
			// cast to short.
			streamer.SetInt16(toSend, 20,	(short)(input.Demander_Flip_Time * 10));
			streamer.SetInt16(toSend, 22,	input.Npu_Offset_Delay);
			streamer.SetInt16(toSend, 24,	input.Npu_Busy_Time);
			streamer.SetInt16(toSend, 26,	input.Npu_Busy_Delay);
			streamer.SetInt16(toSend, 28,	input.Npu_Valid_Time);
			streamer.SetInt16(toSend, 30,	input.Npu_Valid_Delay);
			toSend[32] = input.Max_Gn_Wqa;
			toSend[33] = input.Max_Gn_Pre_Alpha;
			toSend[34] = input.Max_Gn_Alpha;
			toSend[35] = input.Max_Gn_Pded;
			toSend[36] = input.Max_Gn_Reserved;
			// Bytes 37 to 39 are padding and are always sent as zero.
			toSend[37] = 0x00;
			toSend[38] = 0x00;
			toSend[39] = 0x00;
			streamer.SetInt16(toSend, 40,	(short)(input.Max_Time_4363Hz_Buzzer * 10));
			streamer.SetInt16(toSend, 42,	(short)(input.Max_Time_690Hz_Buzzer * 10));
			streamer.SetInt16(toSend, 44,	(short)(input.Min_Ylw_Time * 10));
			streamer.SetInt16(toSend, 46,	(short)(input.Max_Ylw_No_Vehicle_Time * 10));
			streamer.SetInt16(toSend, 48,	(short)(input.Npu_Internal_Time_Buffer * 10));
			streamer.SetInt16(toSend, 50,	(short)(input.Npu_Min_Repeat_Time * 10));
			streamer.SetInt16(toSend, 52,	(short)(input.Min_I_O_Data_Delay_Time * 10));
			streamer.SetInt16(toSend, 54,	input.System_Time);
			streamer.SetInt16(toSend, 56,	input.External_Input_NPU_Ctl);
			streamer.SetInt16(toSend, 58,	(short)(input.Max_motor_delay_time * 10));
			// Sets_Yellow_Intensity has no matching field in the download, so a value read back
			// and then uploaded does not carry it over.
			streamer.SetInt16(toSend, 60,	input.Sets_Yellow_Intensity);
			streamer.SetInt16(toSend, 62,	(short)(input.Ext_in_NPU_invalid_limit_time * 10));
			return toSend;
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
			// Each byte becomes two hex digits and a slash, so three characters are reserved per
			// byte.
			var payload = new System.Text.StringBuilder(input.Value.Length * 3);
			foreach(var i in input.Value)
				payload.AppendFormat("{0:x2}", ((int)i)).Append('/');
			
			// Removes the trailing slash. For example, bytes {0x0A, 0xFF} give "0a/ff". An empty
			// Value makes the length -1 here, which throws.
			payload.Length --;

			// The address is sent as eight lowercase hex digits, and the card as its decimal enum
			// value.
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
			// Everything after the first byte of the record is the log. An empty record makes this
			// throw.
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
			// Both passwords are sent as plain arguments, current password first.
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
