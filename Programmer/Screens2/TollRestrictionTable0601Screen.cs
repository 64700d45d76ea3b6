/*
 * Grid of toll restriction rows, one for each entry in the first dimension of class 6, item 1,
 * with IDs starting at 1. Each row exposes a TollPlanList whose indexer reads and writes the plan
 * for one class column. The PlansByClass binding repeats across those columns.
 */
using System;
using System.Collections;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class TollRestrictionTable0601Screen : AbstractGridScreen
	{
		#region Construction
		public TollRestrictionTable0601Screen()
		{
			CaptionText = "Toll Restriction Table";

			Binders.Add( new ColumnBindingDescriptor( new ItemNumber(6, 1), "PlansByClass" ).SetRepeated( ColumnRepetition.Column4 ).SetWidth(42).SetHeaderText("Class ") );

			System.Windows.Forms.DataGridTextBoxColumn idCol = new System.Windows.Forms.DataGridTextBoxColumn();
			idCol.HeaderText = "#";
			idCol.MappingName = "ID";
			idCol.ReadOnly = true;
			idCol.Width = 25;
			RowHeaderStyle = idCol;
		}
		#endregion

		protected override IList GetDataSource(Database database) 
		{
			return new TollRestrictionTable(database);
		}
		private class TollRestriction : IObjectID
		{
			private readonly TollPlanList _plans;
			private readonly int _id;
			public TollRestriction(Database database, int id)
			{
				// Each row builds its plan list once, keyed to its own ID.
				_plans = new TollPlanList(database, id);
				_id = id;
			}
			public int ID { get { return _id; } }
			public TollPlanList PlansByClass { get { return _plans; } }
		}
		public class TollPlanList
		{
			private readonly Database _db;
			private readonly int _count;
			private readonly int _e1;
			public TollPlanList(Database database, int trid)
			{
				_db = database;

				// The list holds four classes, or five when the metadata's Version.Major is 2564.
				_count = 4;
				if (database.Metadata.Version.Major == 2564)
					_count = 5;
				_e1 = trid;
			}
			public string this[int index]
			{
				// The index is 0-based and the key's last part is 1-based, so index 0 reads class
				// element 1 of row _e1.
				get { return _db[new Key(6, 1, _e1, index + 1)][0]; }
				set { _db[new Key(6, 1, _e1, index + 1)][0] = value; }
			}
			public int Count { get { return _count; } }
		}
		private class TollRestrictionTable : List
		{
			private readonly Database _database;

			public TollRestrictionTable(Database database)
				: base(typeof(TollRestriction), database.Metadata[6][1].Dimensions[0], 1)
			{
				_database = database;
			}
			/// <summary>
			/// Converts an ID to a list position by subtracting BaseIndex.
			/// </summary>
			public new TollRestriction this[int id] { get { return (TollRestriction)((IList)this)[id - BaseIndex]; } }

			protected override object createObject(int id)
			{
				return new TollRestriction(_database, id);
			}
			protected override int getId(object value)
			{
				return ((TollRestriction)value).ID;
			}
		}
	}
}
