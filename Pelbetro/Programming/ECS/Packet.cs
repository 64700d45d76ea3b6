/*
 * Models one ECS packet as text: a 14-character header followed by a body holding parameters, a
 * status or both, converted to bytes with the JIS encoding. One constructor builds an outgoing
 * packet from a mnemonic, parameters and status and formats the header. The other parses a
 * received header and body, checks the prefix and the stated length, and splits the status off the
 * body. AllocateHeaderBuffer and AllocateBodyBuffer size the receive buffers from the header, so a
 * reader knows how many body bytes to wait for.
 */
using System;
using System.Globalization;
using System.Text;

using Pelbetro.Data;
using FENROREX.Primitives;

namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// Summary description for Packet.
	/// </summary>
	internal class Packet
	{
        public const int MaxLength = 1500; // PC IEEE 802.3及びMSXには1500バイト以内の情報量を作る為のフレームを持つ場合がある。
                                           // 最大長は生データでMaxPktLen(1,500:IEEE802.3 Maximum length)により1500バイト
        public const int HeaderLength = 14;
        private const string Prefix = "IW";
        private const string SubsequentCommandSize = "    ";
        private const string Space = " ";
        private const int PacketSizeLength = 4;
        private const int CommandSizeLength = 4;
        private const int CommandMnemonicLength = 3;

        private const int MaxBodyLength = 1486; // 1500 - 14

        private const int PacketSizeOffset = 2;
        private const int CommandSizeOffset = 6;
        private const int CommandMnemonicOffset = 10;
        private const int ParametersOffset = HeaderLength;

        private static readonly Encoding JIS = TextEncoding.JIS;

        private readonly int cbPacket_;
		private readonly int cbCommand_;
		private readonly string command_;
		private readonly string parameters_;
		private readonly string status_;
		private readonly string header_;
		private readonly string body_;

		public Packet(int cbParametersFromAllPacketsInCommand, string command, PacketStatus status, string parameters)
		{
			if (null == command) { throw new ArgumentNullException("command"); }
            if (0 == command.Length)
            {
                throw new ArgumentException("Command is blank", "command");
            }
            if (CommandMnemonicLength != command.Length)
            {
                throw new ArgumentException("Command not recognized", "command");
            }

            cbCommand_ = cbParametersFromAllPacketsInCommand;
			command_ = command;
			status_ = null != status? status.ToString(): "";
			parameters_ = parameters;

			// The body is the parameters alone when there is no status, the status alone when the
			// parameters are empty, and otherwise both joined by one space, which the parsing
			// constructor relies on when it splits them.
			if (null == status || PacketStatus.None == status)
			{
				body_ = parameters;
			}
			else if (0 == parameters.Length)
			{
				body_ = status_;
			}
			else
			{
				body_ = String.Format("{0} {1}", parameters, status_);
			}

			cbPacket_ = HeaderLength + body_.Length;
            if (MaxLength < cbPacket_)
            {
                throw new ArgumentOutOfRangeException("parameters",
                                                      "No PELBETRO-ECS packet can exceed " + MaxLength + " bytes");
            }

            // Header layout: prefix (2), packet length in four hex digits (4), command size in
            // four hex digits or four spaces when negative (4), mnemonic right-aligned in 3, then
            // a space, 14 characters in all; a 1024-character body gives a length field of 040E.
            String format = (cbCommand_ < 0 ? "{0}{1:X4}    {3,3} " : "{0}{1:X4}{2:X4}{3,3} ");
            header_ = String.Format(format, Prefix, cbPacket_, cbCommand_, command_);
		}

		/// <summary>
		/// Construct a response packet
		/// </summary>
		/// <param name="header">Packet header</param>
		/// <param name="body">Packet data and status</param>
		public Packet(byte[] header, byte[] body)
		{
			if (null == header) { throw new ArgumentNullException("header"); }
			if (null == body) { throw new ArgumentNullException("body"); }
            if (HeaderLength != header.Length)
            {
                throw new ArgumentException(
                    "Not an PELBETRO-ECS packet: Invalid header", "header");
            }
            if (Prefix != JIS.GetString(header, 0, Prefix.Length))
            {
                throw new ArgumentException(
                    "Not an PELBETRO-ECS packet: Unrecognized prefix", "header");
            }

			// A received length field counts the header too, so it must equal 14 plus the body
			// length.
			cbPacket_ = header.Length + body.Length;
            int cbMyPacket = ReadPacketLength(header);
            if (cbMyPacket != cbPacket_)
            {
                throw new ArgumentException(
                    "Not an PELBETRO-ECS packet: Packet size mismatch", "header");
            }

			String sCommandSize = JIS.GetString(header, CommandSizeOffset, CommandSizeLength).Trim();
			// A blank command-size field is read as -1, the same value that makes the other
			// constructor write spaces.
			cbCommand_ = sCommandSize.Length > 0? Int32.Parse(sCommandSize, NumberStyles.HexNumber): -1;
            command_ = JIS.GetString(header, CommandMnemonicOffset, CommandMnemonicLength);

            header_ = JIS.GetString(header);
			body_ = JIS.GetString(body);

            // Trailing spaces and null characters are trimmed before the code looks for a status.
            parameters_ = body_.Trim(' ', '\0');
            if (PacketStatus.IsStatusCode(parameters_))
            {
                status_ = parameters_;
                parameters_ = "";
            }
            else
            {
                status_ = (string) PacketStatus.GetStatusCode(parameters_);
                if (status_.Length > 0)
                {
                    // Removes the trailing status and the one space that separates it from the
                    // parameters.
                    parameters_ = parameters_.Substring(0, parameters_.Length - status_.Length - 1);
                }
            }
		}

        public static byte[] AllocateHeaderBuffer()
        {
            return new byte[HeaderLength];
        }

        public static byte[] AllocateBodyBuffer(byte[] header)
        {
            if (null == header) { throw new ArgumentNullException("header"); }
            if (HeaderLength != header.Length)
            {
                throw new ArgumentException("Not an PELBETRO-ECS packet: Invalid header", "header");
            }

            int cbMyPacket = ReadPacketLength(header);
            if (0 >= cbMyPacket)
            {
                throw new ArgumentException("Not an PELBETRO-ECS packet: Packet size mismatch", "header");
            }

            // Body size is the stated packet length minus the header; a field of 040E (1038) gives
            // 1024 body bytes.
            return new byte[cbMyPacket - HeaderLength];
        }
		
        public byte[] RawBytes
        {
            get
            {
                // Header and body are encoded again on every call.
                return JIS.GetBytes(string.Format("{0}{1}", header_, body_));
            }
        }

        public string CommandMnemonic { get { return command_; } }

        public string Status { get { return status_; } }

        public string Parameters { get { return parameters_; } }

        public int CommandSize { get { return cbCommand_; } }

        public int Length { get { return cbPacket_; } }

        public int DataAndStatusLength { get { return body_.Length; } }

        public override string ToString()
        {
            return header_ + body_;
        }

        private static int ReadPacketLength(byte[] header)
        {
            String sPacketLength = JIS.GetString(header, Prefix.Length, PacketSizeLength);
            // The four characters after the two-character prefix are parsed as hexadecimal;
            // non-hex text makes Int32.Parse throw.
            return Int32.Parse(sPacketLength, NumberStyles.HexNumber);
        }
	}
}
