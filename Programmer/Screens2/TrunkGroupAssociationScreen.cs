/*
 * Base grid for trunk-to-group settings. The factory returns a two-dimensional array indexed
 * [trunk, group]. Each MyTrunk row wraps one trunk index and exposes two indexer views over that
 * same array: group assignments and group restrictions. Edits through either view therefore write
 * into the shared TrunkGroupAssociation entries. This class binds no columns;
 * TrunkGroupMembershipScreen adds one.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class TrunkGroupAssociationScreen : AbstractGridScreen
	{
		public TrunkGroupAssociationScreen() : base()
		{
			// Left column
			DataGridColumnStyle clsRowHeader;
			clsRowHeader = new DataGridTextBoxColumn();
			clsRowHeader.HeaderText = "Trunk";
			clsRowHeader.MappingName = "ID";
			clsRowHeader.ReadOnly = true;
			clsRowHeader.Width = 40;
			this.RowHeaderStyle = clsRowHeader;
		}

		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);

			TrunkGroupAssociation[,] trunkGroupArray = factory.GetTrunkGroupAssociations();

			// There is one row per trunk, taken from the array's first dimension.
			MyTrunk[] myTrunks = new MyTrunk[trunkGroupArray.GetLength(0)];
			for (int i = 0; i < myTrunks.Length; i++)
				myTrunks[i] = new MyTrunk(i, trunkGroupArray);
			return myTrunks;
		}

		protected class MyTrunk : IObjectID
		{
			private readonly int _trunkID;
			private readonly TrunkGroupMembers _groupAssignments;
			private readonly TrunkGroupRestrictions _groupRestrictions;

			public MyTrunk(int index, TrunkGroupAssociation[,] data)
			{//index is the trunk
				// The trunk ID comes from the entry in group column 0, and the row header displays
				// it as "Trunk".
				_trunkID = data[index, 0].TrunkID;
				// Both views keep a reference to the shared array plus this trunk's index, not a
				// copy of its values.
				_groupAssignments = new TrunkGroupMembers(index, data);
				_groupRestrictions = new TrunkGroupRestrictions(index, data);
			}

			public int ID { get { return _trunkID; } }
			public TrunkGroupMembers GroupAssignments { get { return _groupAssignments; } }
			public TrunkGroupRestrictions GroupRestrictions { get { return _groupRestrictions; } }
		}

		protected class TrunkGroupMembers
		{
			readonly int _index0;
			readonly TrunkGroupAssociation[,] _data;

			public TrunkGroupMembers(int index, TrunkGroupAssociation[,] data) 
			{
				_index0 = index;
				_data = data;
			}

			public string this[int i]
			{
				get { return _data[_index0, i].Assigned; }
				set { _data[_index0, i].Assigned = value; }
			}

			/// <summary>
			/// The count is the number of groups, the array's second dimension, and it is the same
			/// for every trunk.
			/// </summary>
			public int Count { get { return _data.GetLength(1); } }

		}

		protected class TrunkGroupRestrictions
		{
			readonly int _index0;
			readonly TrunkGroupAssociation[,] _data;

			public TrunkGroupRestrictions(int index, TrunkGroupAssociation[,] data) 
			{
				_index0 = index;
				_data = data;
			}

			public string this[int i]
			{
				get { return _data[_index0, i].Restriction; }
				set { _data[_index0, i].Restriction = value; }
			}

			public int Count { get { return _data.GetLength(1); } }
		}		
	}
}
