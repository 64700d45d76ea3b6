/*
 * Master screen whose empty constructor adds nothing to its base.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens2
{
	public class AcdMainScreen : AbstractMasterScreen
	{
		public AcdMainScreen()
		{
		}
	}
}
