using Programmer.Controls;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
	public class COIncomingPagingGroupMiscExtScreen : COIncomingPagingGroupMiscScreen
	{
		public COIncomingPagingGroupMiscExtScreen()
		{
            // This screen reuses the base layout and switches only the last column added, the
            // repeated Ports column, to extension mode.
            Binders[Binders.Count - 1].SetExtensionMode();
        }
	}
}
