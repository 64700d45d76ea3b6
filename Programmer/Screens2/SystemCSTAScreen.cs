/*
 * Form screen over two elements of item (4, 78): 63 and 64.
 */
using Pelbetro.Metadata;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class SystemCSTAScreen : AbstractFormScreen
	{
		public SystemCSTAScreen() : base(new Key[]{
			new Key(4, 78, 63), 
			new Key(4, 78, 64)}) 
		{}
	}
}
