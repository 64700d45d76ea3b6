/*
 * Grid screen with one row per trunk group. Two columns are bound to items 1 and 2 of metadata
 * class 18, and a read-only row header shows each row's ID. When the database metadata has no
 * class 18, the grid gets an empty array and shows no rows.
 */
using System.Collections;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for AcdSystemGroupPriorityRingingScreen.
	/// </summary>
	public class AcdSystemGroupPriorityRingingScreen : AbstractGridScreen
	{
		#region Initialization

		public AcdSystemGroupPriorityRingingScreen() 
		{
			CaptionText = "Trunk Group Priority / Ringing";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(18, 1), "TrunkGroupACDPriority"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(18, 2), "RingingACDGroup"));
			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.HeaderText = "Trunk Grp #";
			column.MappingName = "ID";
			column.ReadOnly = true;
			column.Width = 65;
			RowHeaderStyle = column;
		}

        #endregion Initialization

        #region Data Source

        protected override IList GetDataSource(Database database)
        {
            // Checking for class 18 before building TrunkGroupList lets the screen open on a
            // database whose metadata lacks that class; the empty array then yields a grid with no
            // rows.
            return (null == database.Metadata.Classes[18])
                ? (IList)new DummyClass[] {}
                : new TrunkGroupList(database);
        }

		#endregion Data Source
	}
}
