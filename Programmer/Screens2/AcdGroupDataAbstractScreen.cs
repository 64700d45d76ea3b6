/*
 * Base grid for ACD group data. Rows come from an ACDGroupList over the database, and each row
 * header shows the row's read-only ID under "Group".
 */
using System.Collections;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class AcdGroupDataAbstractScreen : AbstractGridScreen
	{
		public AcdGroupDataAbstractScreen()
		{
			this.RowHeaderStyle = new DataGridTextBoxColumn() { HeaderText = "Group", MappingName = "ID", ReadOnly = true, Width = 40 };
		}

		protected override IList GetDataSource(Database database)
		{
			return new ACDGroupList(database);
		}
	}
}
