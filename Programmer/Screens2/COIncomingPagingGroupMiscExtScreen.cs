using System.Collections;

using Programmer.Controls;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
	public class COIncomingPagingGroupMiscExtScreen : COIncomingPagingGroupMiscScreen
	{
		protected override IList GetDataSource(Database database)
		{
            // This screen reuses the base layout and switches only the last column added, the
            // repeated Ports column, to extension mode; the base adds it when it binds.
            IList rows = base.GetDataSource(database);
            Binders[Binders.Count - 1].SetExtensionMode();
            return rows;
        }
	}
}
