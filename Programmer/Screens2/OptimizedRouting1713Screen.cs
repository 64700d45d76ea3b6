/*
 * Shows a two-row editable grid over one OptimizedRoutingAddDigitsTable: the first row edits each
 * entry's DialData and the second each entry's Position. Each row is a MyObject wrapping an
 * adapter whose indexer maps a grid column onto a table entry by adding the table's BaseIndex. The
 * single repeated column binder reads each row's IndexedProperty and asks onMetadataRequest for
 * that row's field metadata.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;


namespace Programmer.Screens2
{
	public class OptimizedRouting1713Screen : AbstractGridScreen
	{
		#region Constructors and Destructors

		public OptimizedRouting1713Screen()
		{
			CaptionText = "Additional Dial Table";
			AllowSorting = false;
			RowHeadersVisible = false;

			// One binder expands into repeated columns over the indexed "IndexedProperty", with
			// metadata resolved per row at bind time.
			this.Binders.Add
			(
				new ColumnBindingDescriptor(new ItemNumber(17, 13), "IndexedProperty")
					.SetRepeated(ColumnRepetition.Two)
					.SetLateBinding(onMetadataRequest)
					.SetWidth(60)
			);
		}

		#endregion

		#region Public and Protected Methods

		protected override IList GetDataSource(Database database)
		{
			var table = new OptimizedRoutingAddDigitsTable(database);
			// Row order matters: onMetadataRequest indexes this array by row, so row 0 uses
			// DialData metadata and row 1 Position metadata.
			return new[] { new MyObject(new MyAddProperty(table)), new MyObject(new MyPositionProperty(table)) };
		}

		public override Key[] GetSelectKeys()
		{
			var keys = base.GetSelectKeys();
			// Null keys are skipped, so the result keeps the original length and any unused
			// trailing slots stay null.
			var rebased = new Key[keys.Length];
			var index = 0;
			foreach (var key in keys)
			{
				if (key == null) continue;
				// Each copied key keeps only Class, Item and E2.
				var rebasedKey = new Key(key.Class, key.Item, key.E2);
				rebased[index++] = rebasedKey;
			}
			return rebased;
		}

		#endregion

		#region Private Methods

		private FieldMetadata onMetadataRequest(int row)
		{
			// The cast relies on DataSource being the array built in GetDataSource, so row must be
			// 0 or 1.
			var array = (MyObject[])this.DataSource;
			return array[row].IndexedProperty.Metadata;
		}

		#endregion

		#region Nested Types

		#region Nested Classes (3)

		private class MyObject : IObjectID
		{
			#region Constructors and Destructors

			public MyObject(MyIndexedProperty p)
			{
				this._property = p;
			}

			#endregion

			#region Public Properties

			public MyIndexedProperty IndexedProperty
			{
				get { return this._property; }
			}

			#endregion

			#region Fields (1)

			private MyIndexedProperty _property;

			#endregion

			#region Implemented Interfaces

			#region IObjectID

			public int ID
			{
				// Both rows report the same ID.
				get { return 1; }
			}

			#endregion

			#endregion
		}

		private interface MyIndexedProperty
		{
			#region Public Properties

			string this[int index] { get; set; }

			int Count { get; }

			FieldMetadata Metadata { get; }

			#endregion
		}

		#endregion

		#region Nested Types

		private class MyAddProperty : MyIndexedProperty
		{
			public MyAddProperty(OptimizedRoutingAddDigitsTable table)
			{
				this._table = table;
			}

			#region Public Properties

			public string this[int index]
			{
				// Grid columns start at zero; with BaseIndex 1, column 0 reads table[1].
				get { return this._table[index + this._table.BaseIndex].DialData; }

				set { this._table[index + this._table.BaseIndex].DialData = value; }
			}


			public int Count
			{
				get { return this._table.Count; }
			}


			public FieldMetadata Metadata
			{
				// Metadata always comes from entry 1 and is shared by every column of the row.
				get { return this._table[1].DialDataMetadata; }
			}

			#endregion

			#region Fields (1)

			private readonly OptimizedRoutingAddDigitsTable _table;

			#endregion
		}

		private class MyPositionProperty : MyIndexedProperty
		{
			public MyPositionProperty(OptimizedRoutingAddDigitsTable table)
			{
				this._table = table;
			}

			#region Public Properties

			public string this[int index]
			{
				// Same column-to-entry offset as the DialData adapter.
				get { return this._table[index + this._table.BaseIndex].Position; }

				set { this._table[index + this._table.BaseIndex].Position = value; }
			}


			public int Count
			{
				get { return this._table.Count; }
			}


			public FieldMetadata Metadata
			{
				get { return this._table[1].PositionMetadata; }
			}

			#endregion

			#region Fields (1)

			private readonly OptimizedRoutingAddDigitsTable _table;

			#endregion
		}

		#endregion

		#endregion
	}
}
