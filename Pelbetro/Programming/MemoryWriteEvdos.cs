/*
 * Writes bytes to device memory through the PC_MWST upload; the execute record carries the
 * address, the length and the data.
 */
using FENROREX.Primitives;

using System;

namespace Pelbetro.Programming {
	/// <summary>Overwrites a region of memory.</summary>
	public class MemoryWriteEvdos : UploadTransaction {
		private readonly EvdosMemory _request;

		public MemoryWriteEvdos(EvdosMemory request) : base(Command.PC_MWST, Packets.DeviceClass.MaintenanceTerminal) {
				_request = request;
		}

		public EvdosMemory Request { get { return _request; } }

		internal override byte[] newExecute(EndianAware streamer) {
			// Layout: bytes 0 and 1 fixed, the address as Int32 at 2, the length as Int16 at 6,
			// and the data from 8. For example, 3 data bytes give an 11-byte record.
			byte[] data = new byte[_request.Bytes.Length + 8];

			data[0] = 0x1f; data[1] = 0x00; 
			streamer.SetInt32(data, 2, _request.Address);
			streamer.SetInt16(data, 6, _request.Bytes.Length);
			Array.Copy(_request.Bytes, 0, data, 8, _request.Bytes.Length);

			return data;
		}
			
	}
}
