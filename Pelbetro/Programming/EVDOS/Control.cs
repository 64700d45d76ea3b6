/*
 * Byte values of the link control codes, kept as constants; the private constructor prevents
 * instances.
 */
namespace Pelbetro.Programming.EVDOS
{
	internal class Control
	{
		public const byte ENQ	= 0x80;
		public const byte ACK	= 0xC9;

		public const byte XON	= 0xD2;
		public const byte XOFF	= 0x9B;

		public const byte RESE	= 0xE4;

		public const byte START	= 0xAD;

		public const byte NAK	= 0x82;
		public const byte ERR	= 0x83;

		private Control(){}
	}
}
