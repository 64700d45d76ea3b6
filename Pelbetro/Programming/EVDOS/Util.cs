/*
 * Holds the 1000 sending timeout shared by EVDOS code.
 */
namespace Pelbetro.Programming.EVDOS {
	internal class Util {
		private Util() {}
		public const int SendingTimeout = 1000;
	}
}
