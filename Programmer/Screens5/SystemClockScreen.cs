/*
 * A form screen that passes keys 3.3, 3.4 and 4.74 (with third argument 1) to its base.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	public class SystemClockScreen : AbstractFormScreen
	{
		public SystemClockScreen() : base( new Key(3, 3), new Key(3, 4), new Key(4, 74, 1))
		{
		}
	}
}
