/*
 * Requests one data class from the terminal by its class number and turns the reply into an
 * EvdosClass. The base transaction drives the exchange: newDemand builds a two-byte demand
 * (command, class number), and onExecuted checks and unpacks the execute reply. ClassData stays
 * null until a reply passes both checks.
 */
using System;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Dynamic class download directly from the terminal
	/// (without resorting to the file system).
	/// </summary>
	public class ClassDownload : DownloadTransaction
	{
		private readonly byte _dbClass;
		private EvdosClass _data;

		public ClassDownload(byte dbClass) : base
			(Command.PC_DWST, Command.PC_DWDM, Command.PC_DWEX, Packets.DeviceClass.ProgrammingTerminal)
		{
			_dbClass = dbClass;
		}

		public EvdosClass ClassData
		{
			get
			{
				return _data;
			}
		}

		public byte ClassNumber
		{
			get
			{
				return _dbClass;
			}
		}

		public override string ToString()
		{
			return string.Format("ClassDownload: {0} {1}", _dbClass, _data);
		}

		internal override EvdosTransaction.TransactionStatus onExecuted(Packets.Message m, FENROREX.Primitives.EndianAware streamer)
		{
			// A reply for a different class is rejected rather than stored.
			if (m.Record[1] != _dbClass)
			{
				return EvdosTransaction.TransactionStatus.Misinterpreted;
			}

			int dataStart = 2;
			// The last two bytes of the record are left out, and the 32-bit length at offset 2
			// must match what remains. For example, a 20-byte record gives 16. The copied bytes
			// begin at offset 2, so they include that length field.
			int dataLength = m.Record.Length - dataStart - 2;
			if (dataLength != streamer.GetInt32(m.Record, dataStart))
			{
				return EvdosTransaction.TransactionStatus.Misinterpreted;
			}

			byte[] classData = new byte[dataLength];
			Array.Copy(m.Record, dataStart, classData, 0, dataLength);
			_data = new EvdosClass(_dbClass, classData, streamer);
			return EvdosTransaction.TransactionStatus.Complete;
		}

		internal override byte[] newDemand(FENROREX.Primitives.EndianAware streamer)
		{
			byte[] result = new byte[2];
			result[0] = (byte) Command.PC_DWDM;
			result[1] = _dbClass;

			return result;
		}

	}
}
