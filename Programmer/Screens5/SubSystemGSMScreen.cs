/*
 * Form screen whose constructor passes the base class a single element key, (28, 83).
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class SubSystemGSMScreen : AbstractFormScreen
	{
		public SubSystemGSMScreen()
			: base(new Key[]
			{
				new Key(28, 83)
			})
		{
		}
		
	}
}
