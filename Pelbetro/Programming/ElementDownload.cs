/*
 * Downloads one element's value by key: newDemand turns the key into an 11-byte demand, and
 * onExecuted accepts a reply only when it echoes the class and item, then keeps the bytes after
 * offset 11 as the value.
 */
using System;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Downloads one element: the demand names it as ElementUpload does (class, item, E1..E4), and
	/// the executed reply repeats the name followed by the value.
	/// </summary>
	public class ElementDownload : DownloadTransaction
	{
		private readonly Key _key;
		private byte[] _value;

		public ElementDownload(Key key)
			: base(Command.PC_ERST, Command.PC_ERDM, Command.PC_EREX, DeviceClass.ProgrammingTerminal)
		{
			_key = key;
		}

		public Key Key { get { return _key; } }

		/// <summary>
		/// Null until a reply has been accepted.
		/// </summary>
		public byte[] Value { get { return _value; } }

		internal override byte[] newDemand(EndianAware streamer)
		{
			// Command, class, item, then E1 to E4 as 16-bit values at offsets 3, 5, 7 and 9, in
			// the link's byte order.
			byte[] result = new byte[11];
			result[0] = (byte) Command.PC_ERDM;
			result[1] = (byte) _key.Class.ClassNo;
			result[2] = (byte) _key.Item;
			streamer.SetInt16(result, 3, _key.E1);
			streamer.SetInt16(result, 5, _key.E2);
			streamer.SetInt16(result, 7, _key.E3);
			streamer.SetInt16(result, 9, _key.E4);
			return result;
		}

		internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
		{
			// E1 to E4 of the reply are not compared.
			if(m.Record.Length < 11 || m.Record[1] != (byte) _key.Class.ClassNo || m.Record[2] != (byte) _key.Item)
				return TransactionStatus.Misinterpreted;
			// A 15-byte record gives a 4-byte value; an 11-byte record gives an empty one.
			_value = new byte[m.Record.Length - 11];
			Array.Copy(m.Record, 11, _value, 0, _value.Length);
			return TransactionStatus.Complete;
		}
	}
}
