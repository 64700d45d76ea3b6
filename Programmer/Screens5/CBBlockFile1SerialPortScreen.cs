/*
 * Creates a form screen whose base form gets four keys in the KSU block class (1, 1), all sharing
 * the leading indices 3 and 4 and differing only in the last index, 1 through 4.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class CBBlockFile1SerialPortScreen : AbstractFormScreen {
		public CBBlockFile1SerialPortScreen()
			: base(new Key(new ClassID(PelbetroBlock.KSU, 1, 1), 3, 4, 1),
				   new Key(new ClassID(PelbetroBlock.KSU, 1, 1), 3, 4, 2),
				   new Key(new ClassID(PelbetroBlock.KSU, 1, 1), 3, 4, 3),
				   new Key(new ClassID(PelbetroBlock.KSU, 1, 1), 3, 4, 4)) {
		}
	}
}
