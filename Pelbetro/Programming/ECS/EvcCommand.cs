/*
 * Converts between one Message and the EVC packets that carry it. When sending, the record is
 * compressed with MpuBuffer, hex-encoded at two characters per byte, and cut into packets of at
 * most 1024 characters, each starting with a 14-character parameter header from composeBody. When
 * receiving, the parameter header is stripped from every packet, and the remaining hex is joined,
 * parsed and decompressed. The device class is read from the first packet's header.
 */
using System;
using System.Diagnostics;
using System.Text;

using FENROREX.Primitives;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
    /// A super message that is split into multiple EVC packets
	internal class EvcCommand : Command
	{
        private static readonly TraceSwitch tracing_ = new TraceSwitch(typeof(EvcCommand).FullName, string.Empty);

		private const int EvcHeaderLength =
			14;
		private const int PelbetroBufferSize = 1024;

		private readonly Packet[] packets_;
		private readonly Message message_;

		public EvcCommand(Message m)
		{
			message_ = m;

            MpuBuffer mpuRecord = MpuBuffer.CompressBytes(m.Record, ByteArrays.LE);
			// Ceiling of the hex length over the 1010 characters each packet can carry after its
			// header; for example, 600 compressed bytes give 1200 characters, and (1200 + 1009) /
			// 1010 = 2 packets.
			packets_ = new Packet[(2 * mpuRecord.Length + PelbetroBufferSize - EvcHeaderLength - 1) /
								  (PelbetroBufferSize - EvcHeaderLength)];
			// Total characters across all packets: in the example, 1200 + 14 × 2 = 1228, which the
			// loop splits into 1024 for the first packet and 204 for the second.
			int cbRemaining = 2 * mpuRecord.Length + EvcHeaderLength * packets_.Length;

			int cbCommand = cbRemaining;

			for (int i = 0; i < packets_.Length; i++)
            {
                int bufferSize = Math.Min(cbCommand, PelbetroBufferSize);

                // Counts the packets still to follow this one, so the last packet carries 0.
                int remainingCount = packets_.Length - i - 1;
                packets_[i] = new Packet(bufferSize, Mnemonic, PacketStatus.None,
                                         composeBody(XUP.SU2, bufferSize , m.TerminalType, remainingCount, mpuRecord, i));
				cbCommand -= PelbetroBufferSize;
			}
		}

		/// <summary>
		/// Construct a response from the list of response packets
		/// </summary>
		/// <param name="packets">Response packets</param>
        public EvcCommand(Packet[] packets)
		{
            packets_ = packets;
            StringBuilder record = new StringBuilder(0x7fff);
            for (int i = 0; i < packets_.Length; ++i)
            {
                Packet p = packets_[i];
                // Skips the 14-character header that composeBody wrote at the front of each
                // packet's parameters.
                record.Append(
                    p.Parameters, EvcHeaderLength,
                    p.Parameters.Length - EvcHeaderLength);
            }
			if (tracing_.TraceVerbose)Trace.WriteLine(packets.Length);
			if (tracing_.TraceVerbose)Trace.WriteLine(record.Length);
			if (tracing_.TraceVerbose)Trace.WriteLine(record);

			byte[] b = new byte[record.Length / 2];
			ByteArrays.ParseHexString(b, 0, b.Length, record.ToString());

            byte[] arr = new byte[1];
            // Characters 8 and 9 of the first packet's parameters hold the fifth header byte,
            // where composeBody writes the device class.
            ByteArrays.ParseHexString(arr, 0, arr.Length, packets_[0].Parameters.Substring(2 * 4, 2));
			if (tracing_.TraceVerbose)Trace.WriteLine((DeviceClass)arr[0]);

            message_ = new Message(MpuBuffer.DecompressBytes(b, ByteArrays.LE), (DeviceClass) arr[0]);
        }

		public override Packet[] Packets { get { return packets_; } }

		public override string Mnemonic { get { return "EVC"; } }

		public Message Message { get { return message_; } }
        
        private static string composeBody(
            XUP ppuCommand, int commandLength, DeviceClass dc, int remainingCount, MpuBuffer contents, int index)
        {
            // Hex characters after the first eight, halved; for a 1024-character packet this is
            // 508.
            int qtySendData = (commandLength - 2 - 2 - 4) / 2;

            // Number of Outstanding EVC command message
            int countRemaining = remainingCount;

            int bytesPerPacket = (PelbetroBufferSize - EvcHeaderLength) / 2;
            int offsetOfChunk = index * bytesPerPacket;
            // Every chunk is 505 bytes except the last, which holds the remainder; in the 600-byte
            // example the second chunk is 95 bytes, or 190 hex characters, which with the header
            // gives the 204 computed above.
            int compressedChunkSize = countRemaining == 0 && contents.Length % bytesPerPacket > 0 ?
                        contents.Length % bytesPerPacket : bytesPerPacket;

            StringBuilder builder = new StringBuilder(commandLength);
            // Seven two-digit hex fields make 14 characters, matching EvcHeaderLength: command, a
            // zero byte, length low and high bytes, device class, and remaining count low and high
            // bytes.
            builder.AppendFormat("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}",
                            (int)ppuCommand,
                            0x00,
                            (qtySendData % 256), (qtySendData / 256),
                            (int)dc,
                            (countRemaining % 256), (countRemaining / 256));
            builder.Append(ByteArrays.ToHexString(contents.Data, offsetOfChunk, compressedChunkSize));
            return builder.ToString();
        }

        #region Nested types

        private enum XUP
        {
            SU1 = 0x01,
            SU2 = 0x02,
            SU3 = 0x03,
            SU4 = 0x04,
            SU5 = 0x05,
            SU7 = 0x07,
            SU51 = 0x51,
            SU52 = 0x52,
            SU53 = 0x53,
            SU54 = 0x54,
            SU55 = 0x55,
            SU56 = 0x56,
            SU57 = 0x57,
            SU60 = 0x60,
            SU64 = 0x64,
            SU66 = 0x66,
            SU71 = 0x71,
            SU78 = 0x78,
            SU80 = 0x80,
            SU82 = 0x82,
            SU83 = 0x83,
            SU84 = 0x84,
            SU85 = 0x85,
            SU86 = 0x86,
            SU87 = 0x87,
            SU88 = 0x88,
            SU89 = 0x89,
            SU90 = 0x90,
            SU91 = 0x91,
            SU92 = 0x92,
            SU94 = 0x94,
            SU95 = 0x95,
            SU96 = 0x96,
            SU97 = 0x97,
            SU98 = 0x98,
            SU99 = 0x99,
            SU9A = 0x9A,
            SUA0 = 0xA0,
            SUA1 = 0xA1,
            SUA2 = 0xA2,
            SUA3 = 0xA3,
            SUA4 = 0xA4,
            SUA5 = 0xA5,
            SUA6 = 0xA6,
            SUA7 = 0xA7,
            SUA8 = 0xA8,
            SUA9 = 0xA9,
            SUAA = 0xAA,
            SUAB = 0xAB,
            SUAC = 0xAC,
            SUAD = 0xAD,
            SUAE = 0xAE,
            SUAF = 0xAF,
            SUB0 = 0xB0,
            SUB1 = 0xB1,
            SUB2 = 0xB2,
            SUB3 = 0xB3,
            SUB4 = 0xB4,
            SUB5 = 0xB5,
            SUB6 = 0xB6,
            SUB7 = 0xB7,
            SUB8 = 0xB8,
            SUB9 = 0xB9,
            SUBA = 0xBA,
            SUBB = 0xBB,
            SUBC = 0xBC,
            SUBD = 0xBD,
            SUBE = 0xBE,
            SUBF = 0xBF,
        }
        #endregion
    }
}
