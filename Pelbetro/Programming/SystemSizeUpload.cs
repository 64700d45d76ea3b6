/*
 * Uploads the system size as a programming terminal with the PC_COST command, building the execute
 * record from four counts.
 */
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Summary description for SystemSizeUpload.
	/// </summary>
	public class SystemSizeUpload : UploadTransaction
	{
		private readonly SystemSize _value;

		public SystemSizeUpload(SystemSize value)
            : base(Command.PC_COST, DeviceClass.ProgrammingTerminal)
		{
			_value = value;
		}

        internal override byte[] newExecute(EndianAware streamer)
        {
            // Layout: byte 0 is 0x10, followed by four 16-bit values at offsets 1, 3, 5 and 7 in
            // the streamer's byte order, for ports, sub-systems, stations and trunks.
            byte[] builder = new byte[9]; // header + 4 * system values

            builder[0] = 0x10;

            // Total ports
            streamer.SetInt16(builder, 1, _value.TotalPortCount);
            // Total sub-systems
            streamer.SetInt16(builder, 3, _value.SubSystemCount);
            // Total stations
            streamer.SetInt16(builder, 5, _value.StationCount);
            // Total Trunks
            streamer.SetInt16(builder, 7, _value.TrunkCount);

            return builder;
        }
    }
}
