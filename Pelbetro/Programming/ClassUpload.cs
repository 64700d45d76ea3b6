using System;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Uploads a whole class other than class 1: the execute record is the class as
	/// ClassDownload receives it, the class number, the class bytes and two bytes that stay zero.
	/// </summary>
	public class ClassUpload : UploadTransaction
	{
		private readonly EvdosClass _classData;

		public ClassUpload(EvdosClass classData)
			: base(Command.PC_UPST, DeviceClass.ProgrammingTerminal)
		{
			_classData = classData;
		}

		internal override byte[] newExecute(EndianAware streamer)
		{
			byte[] m = new byte[2 + _classData.Length + 2];
			m[0] = (byte) Command.PC_UPEX;
			m[1] = (byte) _classData.ID;
			_classData.CopyTo(m, 2);
			return m;
		}
	}
}
