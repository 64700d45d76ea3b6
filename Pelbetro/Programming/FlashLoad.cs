/*
 * Two unrelated transactions. EcsLogin sends LGI with a type and a password and keeps nothing from
 * the reply. ConfigurationUpload accepts only class 1 data and builds an upload record around the
 * class body.
 */
using System;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public class EcsLogin : EcsTransaction
	{
		private const string Command = "LGI";

		readonly private string type;
		readonly private string password;

		public EcsLogin(string type, string password)
		{
			this.type = type;
			this.password = password;
		}

		public string Type{ get{ return type; }}
		public string Password{ get{ return password; }}

		internal override EcsMessage getCommand()
		{
			return new EcsMessage(Command, type, password);
		}

		internal override void setResponse(EcsMessage m){}
	}

	public class ConfigurationUpload : UploadTransaction
	{
		private readonly EvdosClass _classData;

		public ConfigurationUpload(EvdosClass classData)
			: base(Command.PC_CUST, DeviceClass.ProgrammingTerminal)
		{
			// Only class ID 1 is accepted; any other class is rejected at construction.
			if(classData.ID != 1)
				throw new ArgumentException("Expected class 1");
			_classData = classData;
		}

		internal override byte[] newExecute(EndianAware streamer)
		{
			// One leading byte, the class body, and four trailing bytes that this method leaves
			// zero. A 10-byte body gives 15 bytes: the body fills bytes 1 to 10, and bytes 11 to
			// 14 are zero.
			var m = new byte[1 + _classData.BodyLength + 2 + 2];
			m[0] = 0x14;
			_classData.CopyBodyTo(m, 1);
			return m;
		}
	}
}
