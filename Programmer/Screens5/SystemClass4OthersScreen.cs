/*
 * A form screen that passes keys 4.67, 4.68 and 4.70 (with third argument 8) to its base, in that
 * order.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	public class SystemClass4OthersScreen : AbstractFormScreen
	{
		public SystemClass4OthersScreen() : base( new Key(4, 67), new Key(4, 68), new Key(4, 70, 8))
		{
		}
	}
}
