/*
 * Base trunk group grid. Rows come from a TrunkGroupList over the database, a 100-wide Name column
 * for item 29-02 comes first, and each row header shows the read-only ID. Subclasses overwrite the
 * caption.
 */
using System.Collections;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class TrunkGroupAbstractScreen : AbstractGridScreen
	{
		public TrunkGroupAbstractScreen()
		{
			CaptionText = "Trunk Group";

            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 2), "Name").SetWidth(100));
            
			this.RowHeaderStyle = new DataGridTextBoxColumn() { HeaderText = "Grp #", MappingName = "ID", ReadOnly = true, Width = 35 };
		}

		protected override IList GetDataSource(Database database)
		{
			return new TrunkGroupList(database);
		}
	}
}
