using System;

namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// The status code that ends the body of an ECS packet: ACK confirms a packet, DATA marks a
	/// packet that more packets follow, DEND the last packet of a command; None is no code.
	/// </summary>
	internal class PacketStatus
	{
		public static readonly PacketStatus None = new PacketStatus("");
		public static readonly PacketStatus ACK = new PacketStatus("ACK");
		public static readonly PacketStatus DATA = new PacketStatus("DATA");
		public static readonly PacketStatus DEND = new PacketStatus("DEND");

		private static readonly PacketStatus[] Codes = { ACK, DATA, DEND };

		private readonly string _code;

		private PacketStatus(string code)
		{
			_code = code;
		}

		public override string ToString()
		{
			return _code;
		}

		public static explicit operator string(PacketStatus s)
		{
			return s == null ? null : s._code;
		}

		/// <summary>True when the whole text is a status code.</summary>
		public static bool IsStatusCode(string text)
		{
			return find(text) != null;
		}

		/// <summary>The status code that ends the text after a space, or None.</summary>
		public static PacketStatus GetStatusCode(string text)
		{
			int i = text.LastIndexOf(' ');
			PacketStatus s = i < 0 ? null : find(text.Substring(i + 1));
			return s == null ? None : s;
		}

		private static PacketStatus find(string text)
		{
			foreach(PacketStatus s in Codes)
				if(s._code == text) return s;
			return null;
		}
	}
}
