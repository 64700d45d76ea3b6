/*
 * Tracks a message as a set of PPU packets. The sending constructor compresses the record and
 * wraps it in PpuBuffers for the message's terminal type, while the receiving constructor starts
 * empty. _index marks the current packet: fill moves it on when packets complete, and advance
 * moves it on while sending. Progress reports how much of the set is done. ToMessage decompresses
 * the decoded data and uses the terminal type of the first packet.
 */
using System;
using System.Diagnostics;
using FENROREX.Primitives;

using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.EVDOS
{
	internal class MessageTracker
	{
		private readonly PpuBuffers _ppu;
		private int _index;

		public MessageTracker(Message m)
		{
			var compressed = MpuBuffer.CompressBytes(m.Record, ByteArrays.BE);
			_ppu = new PpuBuffers(compressed.Data, compressed.Length, m.TerminalType, ByteArrays.BE);
		}

		public MessageTracker()
		{
			_ppu = new PpuBuffers(ByteArrays.BE);
		}

		public Message ToMessage()
		{
			return new Message(MpuBuffer.DecompressBytes(_ppu.DecodedData, ByteArrays.BE), _ppu[0].TerminalType);
		}

		public PpuBuffers.Status fill(byte[] source, int soffset, int slength)
		{
			var status = _ppu.fill(source, soffset, slength);

			// Only a fill that completes at least one packet moves the index on.
			switch(status)
			{
				case PpuBuffers.Status.Done:
				case PpuBuffers.Status.SomePacketsDone:
					++_index;
					break;
			}

			return status;
		}

		public void unfill()
		{
			_ppu.unfill();
		}

		public bool advance()
		{
			++_index;
			if (tracing.TraceVerbose) Trace.WriteLine(string.Format("\tiPPU = {0}", _index));
			// Returns false once the index has moved past the last packet.
			return _index < _ppu.Length;
		}

		public byte[] CurrentPacket
		{
			get
			{
				return _ppu[_index].Data;
			}
		}

		public int CurrentPacketLength
		{
			get
			{
				return _ppu[_index].Length;
			}
		}

		public int Progress
		{
			get
			{
				// An empty packet set reports 0 and avoids a division by zero.
				if(_ppu.Length == 0) return 0;
				// Integer percentage: 2 of 8 packets gives 200 / 8 = 25, and 1 of 3 gives 33.
				return 100 * _index / _ppu.Length;
			}
		}

		private static readonly TraceSwitch tracing = new TraceSwitch(typeof(MessageTracker).FullName, "");
	}
}
