/*
 * Shows trunk group associations from SettingsFactory as a grid, with one row per first index of a
 * two-dimensional array. Each MyTrunk row holds its row index and shares the same array with its
 * TrunkGroupMembers and TrunkGroupRestrictions. These expose the Assigned and Restriction strings
 * of that row by column index. Every setter writes into the shared array element, so a change made
 * through one wrapper shows in the others.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	public class JaltetraTrunkGroupAssociationScreen : AbstractGridScreen
	{
		#region desiner
		public JaltetraTrunkGroupAssociationScreen() : base()
		{
			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "Trunk";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 40;
			base.RowHeaderStyle = rowHeaderStyle as DataGridTextBoxColumn;
		}
		#endregion
		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);
			JaltetraTrunkGroupAssociation[,] data = factory.GetJaltetraTrunkGroupAssociations();

			MyTrunk[] myTrunks = new MyTrunk[data.GetLength(0)];
			for (int index = 0; index < myTrunks.Length; index++)
			{
				// The row index is zero-based; the row header shows the TrunkID stored in column 0
				// instead.
				myTrunks[index] = new MyTrunk(index, data);
			}
			return myTrunks;
		}
		protected class MyTrunk : IObjectID
		{
			private readonly int _trunkID;
			private readonly TrunkGroupMembers _groupAssignments;
			private readonly TrunkGroupRestrictions _groupRestrictions;
			public MyTrunk(int index, JaltetraTrunkGroupAssociation[,] data)
			{
				// Needs at least one column, since with GetLength(1) of 0 the access data[index,
				// 0] throws.
				_trunkID = data[index, 0].TrunkID;
				_groupAssignments = new TrunkGroupMembers(index, data);
				_groupRestrictions = new TrunkGroupRestrictions(index, data);
			}

			#region IObjectID Members

			public int ID
			{
				get
				{
					return _trunkID;
				}
			}

			#endregion

			public TrunkGroupMembers GroupAssignments
			{
				get
				{
					return _groupAssignments;
				}
			}
			public TrunkGroupRestrictions GroupRestrictions
			{
				get
				{
					return _groupRestrictions;
				}
			}
		}
		protected class TrunkGroupMembers
		{
			private readonly int _index0;
			private readonly JaltetraTrunkGroupAssociation[,] _data;

			public TrunkGroupMembers(int index, JaltetraTrunkGroupAssociation[,] data)
			{
				_index0 = index;
				_data = data;
			}
			public string this[int i]
			{
				get
				{
					// i is a column index from 0 to Count - 1.
					return _data[_index0, i].Assigned;
				}
				set
				{
					_data[_index0, i].Assigned = value;
				}
			}
			public int Count
			{
				get
				{
					// Every row has the same column count, the array's second dimension.
					return _data.GetLength(1);
				}
			}
		}
		protected class TrunkGroupRestrictions
		{
			private readonly int _index0;
			private readonly JaltetraTrunkGroupAssociation[,] _data;

			public TrunkGroupRestrictions(int index, JaltetraTrunkGroupAssociation[,] data)
			{
				_index0 = index;
				_data = data;
			}
			public string this[int i]
			{
				get
				{
					return _data[_index0, i].Restriction;
				}
				set
				{
					_data[_index0, i].Restriction = value;
				}
			}
			public int Count
			{
				get
				{
					return _data.GetLength(1);
				}
			}
		}
	}
}
