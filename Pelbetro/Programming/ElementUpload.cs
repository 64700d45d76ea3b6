/*
 * Uploads one element value to the terminal as a single execute record. newExecute packs the class
 * number, item, four 16-bit element indices and the raw value. ToString shows the key and the
 * value in hex.
 */
using System;
using System.Text;
using Pelbetro.Data;

namespace Pelbetro.Programming
{
	public class ElementUpload : UploadTransaction
	{
		private readonly Buffered _request;

		public ElementUpload(Buffered request)
			: base(Command.PC_OTST, Packets.DeviceClass.ProgrammingTerminal)
		{
			_request = request;
		}

		public Buffered Request
		{
			get
			{
				return _request;
			}
		}

		public override string ToString()
		{
			return new StringBuilder(
					1024
				).Append("ElementUpload[ "
				).Append("Key[").Append(_request.Key).Append("] "
				).Append("Value[").Append(FENROREX.Primitives.ByteArrays.ToHexString(
						_request.Binary, 0, _request.Binary.Length
					)).Append(" ]"
				).Append(" ]"
				).ToString();
		}

		internal override byte[] newExecute(FENROREX.Primitives.EndianAware streamer)
		{
			Key key = _request.Key;
			byte[] value = _request.Binary;
			// The header takes 11 bytes: the code at 0, class at 1, item at 2, and E1–E4 at
			// offsets 3, 5, 7 and 9. A 4-byte value gives a 15-byte record.
			byte[] result = new byte[11 + value.Length];

			result[0] = 5;	// this is the "executing" code
			result[1] = (byte) key.Class.ClassNo;
			result[2] = (byte) key.Item;
			streamer.SetInt16(result, 3, key.E1);
			streamer.SetInt16(result, 5, key.E2);
			streamer.SetInt16(result, 7, key.E3);
			streamer.SetInt16(result, 9, key.E4);

			Array.Copy(value, 0, result, 11, value.Length);

			return result;
		}
	}
}
