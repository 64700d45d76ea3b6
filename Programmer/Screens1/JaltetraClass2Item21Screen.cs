/*
 * Shows item 2.21, a three-dimensional item, as a grid one table at a time. GetDataSource builds a
 * Class2Item21Pool with one Class2Item21 per first-dimension entry. Each of those holds an Item21
 * row per second-dimension entry, and each row's Fields map grid columns onto database keys.
 * GetDataSource then shows the first table. TableIndex swaps the grid to another table in the pool
 * and does nothing until GetDataSource has set _pool. GetSelectKeys puts the shown table's ID back
 * into the keys the base grid selects.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass2Item21Screen.
	/// </summary>
	public class JaltetraClass2Item21Screen : AbstractGridScreen
	{
		public JaltetraClass2Item21Screen()
		{
			AllowSorting = false;

			// Kept in _c1 because TableIndex sets it again as the row header each time it swaps
			// the data source.
			_c1 = new DataGridTextBoxColumn();
			_c1.HeaderText = "E2";
			_c1.MappingName = "ID";
			_c1.ReadOnly = true;
			_c1.Width = 55;
			RowHeaderStyle = _c1;

			// Fields is repeated horizontally, so each Item21Field index becomes its own column of
			// width 45.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(2,21),"Fields").
				SetRepeated(ColumnRepetition.Horizontal).
				SetWidth(45).SetHeaderText("E3: ")
				);
		}

		#region Tables

		public class Class2Item21Pool
		{
			private readonly Class2Item21[] _trunkItems;

			public Class2Item21Pool(Database db)
			{
				// One Class2Item21 per first-dimension entry, with IDs numbered from 1.
				int trunkCount = db.Metadata.Classes[2].Items[21].Dimensions[0];
				_trunkItems = new Class2Item21[trunkCount];

				for (int i = 0; i < trunkCount; i++)
					_trunkItems[i] = new Class2Item21(i+1, db);
			}

			public Class2Item21[] Class2Items
			{
				get {return _trunkItems; }
			}
		}


		public class Class2Item21
		{
			private readonly int _id;
			private readonly Item21[] _items;

			public Class2Item21(int id, Database db)
			{
				_id = id;

				// The second dimension sets the row count of each table; Item21 IDs also start at
				// 1.
				int itemCount = db.Metadata.Classes[2].Items[21].Dimensions[1];
				_items = new Item21[itemCount];

				for (int i = 0; i < itemCount; i++)
					_items[i] = new Item21(this, i+1, db);
			}

			public int ID
			{
				get {return _id; }
			}

			public Item21[] Items
			{
				get {return _items; }
			}
		}

		public class Item21 : IObjectID
		{
			private readonly int _id;
			private readonly Item21FieldNo _fields;

			public Item21(Class2Item21 isdnBChannel, int id, Database db)
			{
				_id = id;
				_fields = new Item21FieldNo(isdnBChannel, this, db);
			}

			public int ID
			{
				get {return _id; }
			}

			public Item21FieldNo Fields
			{
				get { return _fields; }
			}
		}

		public class Item21Field
		{
			private readonly Database _db;
			/// <summary>
			/// Two keys per third-dimension entry, as built by Item21FieldNo.fetch.
			/// </summary>
			private readonly Key[] _channels;

			internal Item21Field(Database db, Key[] channels)
			{
				_db = db;
				_channels = channels;
			}

			public string this[int index]
			{
				// index picks the key and index%2 picks the field within it; with fetch's keys,
				// indexes 0 and 1 read fields 0 and 1 of entry 1, and index 2 reads field 0 of
				// entry 2.
				get { return _db[_channels[index]][index%2]; }
				set {_db[_channels[index]][index%2] = value; }
			}

			public int Count
			{
				get { return _channels.Length;}
			}

		}

		public class Item21FieldNo : Item21Field
		{
			public Item21FieldNo(Class2Item21 trunkItem21, Item21 item28, Database db)
				: base(db, fetch(trunkItem21, item28, db))
			{
			}

			private static Key[] fetch(Class2Item21 trunkItem21, 
				Item21 item28, Database db)
			{
				// The third dimension is doubled, so 3 entries give 6 keys; (i+2)/2 maps i =
				// 0,1,2,3,4,5 to entries 1,1,2,2,3,3.
				Key[] keys = new Key[db.Metadata.Classes[2].Items[21].Dimensions[2]*2];
				for (int i = 0; i < keys.Length; i++)
					keys[i] = new Key(2,21,trunkItem21.ID,item28.ID,(i+2)/2);
				return keys;
			}

		}

		#endregion

		#region GridScreen overrides

		protected override IList GetDataSource(Database database)
		{
			_pool = new Class2Item21Pool(database);

			if (_pool == null)
			{
				return null;
			}
			// Caption and rows start at the first table, so Dimensions[0] must be at least 1.
			CaptionText = string.Format("E1 = {0}",_pool.Class2Items[0].ID);
			_index = 0;

			return _pool.Class2Items[0].Items;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get { return _index; }
			set
			{
				if (_pool == null)
				{
					return;
				}

				// Negative values become 0; the upper bound is left to the Class2Items array.
				if (value < 0) value = 0;

				DataSource = _pool.Class2Items[value].Items;
				// The row header is set again with the same _c1 column once the new data source is
				// in place.
				RowHeaderStyle = _c1;
				CaptionText = string.Format("E1 = {0}",_pool.Class2Items[value].ID);

				_index = value;
			}
		}

		/// <summary>
		/// Rebuilds each selected key with the current table's ID inserted before its E1 and E2.
		/// With table ID 2, a key with E1 3 and E2 4 gives Key(class, item, 2, 3, 4). Null entries
		/// are skipped, so their slots stay null at the end of the returned array.
		/// </summary>
		public override Key[] GetSelectKeys()
		{
			Key[] grid = base.GetSelectKeys();
			Key[] keys = new Key[grid.Length];

			int indx = 0;
			Key k;
			foreach(Key t in grid)
			{
				if(t != null)
				{
					k = new Key(t.Class,t.Item,_pool.Class2Items[_index].ID,t.E1,t.E2);
					keys[indx++] = k;
				}
			}
			return keys;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Position of the shown table in _pool.Class2Items, not its ID; the ID is one higher.
		/// </summary>
		private int _index;
		private Class2Item21Pool _pool;

		private DataGridColumnStyle _c1;

		#endregion
	}
}
