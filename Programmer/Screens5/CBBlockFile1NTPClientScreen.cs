/*
 * A form screen built on AbstractFormScreen, which receives five keys that share the same
 * definition-block class and the same leading numbers and differ only in their last number, 1
 * through 5.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
	/// <summary>
	/// Summary description for CBBlockFile1NTPClientScreen.
	/// </summary>
	public class CBBlockFile1NTPClientScreen : AbstractFormScreen {

		public CBBlockFile1NTPClientScreen() : base(new Key[] {
			new Key(new ClassID(PelbetroBlock.DefinitionBlock,1,2),9,1,1),
			new Key(new ClassID(PelbetroBlock.DefinitionBlock,1,2),9,1,2),
			new Key(new ClassID(PelbetroBlock.DefinitionBlock,1,2),9,1,3),
			new Key(new ClassID(PelbetroBlock.DefinitionBlock,1,2),9,1,4),
			new Key(new ClassID(PelbetroBlock.DefinitionBlock,1,2),9,1,5),
		}) { }
	}
}
