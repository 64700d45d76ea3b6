/*
 * Form screen whose constructor gives the base class four class 2 element keys: items 17, 29, 30
 * and 31.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class SystemClass2OthersScreen : AbstractFormScreen
	{
		public SystemClass2OthersScreen()
			: base(new Key[]
			{
				new Key(2, 17),
				new Key(2, 29),
				new Key(2, 30),
				new Key(2, 31)
			})
		{
		}
		
	}
}
