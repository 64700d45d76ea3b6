/*
 * Shows a three-level block of class 2 item 24 as a grid, one outer table at a time. The pool
 * builds Dimensions[0] outer entries with IDs from 1. Each outer entry builds Dimensions[1] rows
 * with IDs from 1, and each row builds Dimensions[2] keys of the form (2, 24, outer ID, row ID,
 * n), with n also from 1. GetDataSource gives the grid the rows of the first outer entry, and
 * TableIndex swaps in another outer entry by zero-based position. GetSelectKeys puts the current
 * outer ID back into the keys the grid reports.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;
using System.ComponentModel;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
	public class JaltetraClass2Item24Screen : AbstractGridScreen
	{
		#region class Class2Item24Pool
		public class Class2Item24Pool
		{
			private readonly Class2Item24[] _trunkItems;
			public Class2Item24Pool(Database db)
			{
				// Outer count: for Dimensions[0] = 4 the pool holds entries with IDs 1 to 4 at
				// positions 0 to 3.
				int dimension = db.Metadata.Classes[2].Items[24].Dimensions[0];
				_trunkItems = new Class2Item24[dimension];
				for (int index = 0; index < dimension; index++)
				{
					_trunkItems[index] = new Class2Item24(index+1, db);
				}
			}
			public Class2Item24[] Class2Items
			{
				get
				{
					return _trunkItems;
				}
			}
		}
		#endregion class Class2Item24Pool

		#region class Class2Item24
		public class Class2Item24
		{
			private readonly int _id;
			private readonly Item24[] _items;
			public Class2Item24(int id, Database db)
			{
				_id = id;
				int dimension = db.Metadata.Classes[2].Items[24].Dimensions[1];
				_items = new Item24[dimension];
				for (int index = 0; index < dimension; index++)
				{
					// Each row gets its parent so its field keys can carry the parent's ID.
					_items[index] = new Item24(this, index+1, db);
				}
			}
			public int ID
			{
				get
				{
					return _id;
				}
			}
			public Item24[] Items
			{
				get
				{
					return _items;
				}
			}
		}
		#endregion class Class2Item24
		#region Item24
		public class Item24: IObjectID
		{
			private readonly int _id;
			private readonly Item24FieldNo _fields;
			public Item24(Class2Item24 isdnBChannel, int id, Database db)
			{
				_id = id;
				_fields = new Item24FieldNo(isdnBChannel, this, db);
			}
			#region IObjectID Members
			public int ID
			{
				get
				{
					return _id;
				}
			}
			#endregion
			public Item24FieldNo Fields
			{
				get
				{
					return _fields;
				}
			}
		}
		#endregion
		#region Item24Field
		public class Item24Field
		{
			private readonly Database _db;
			private readonly Key[] _channels;
			internal Item24Field(Database db, Key[] channels)
			{
				_db = db;
				_channels = channels;
			}

			public string this[int index]
			{
				get
				{
					// Reads and writes field 0 of the database entry at the key in position index;
					// index is zero-based while the key's last part starts at 1.
					return _db[_channels[index]][0];
				}
				set
				{
					_db[_channels[index]][0] = value;
				}
			}

			public int Count
			{
				get
				{
					return _channels.Length;
				}
			}
		}
		#endregion
		#region Item24FieldNo
		public class Item24FieldNo : Item24Field
		{
			public Item24FieldNo(Class2Item24 trunkItem24, Item24 item24, Database db) : base (db, fetch(trunkItem24, item24, db))
			{
			}

			private static Key[] fetch(Class2Item24 trunkItem24, Item24 item24, Database db)
			{
				Key[] channels = new Key[db.Metadata.Classes[2].Items[24].Dimensions[2]];
				for (int i = 0; i < channels.Length; i++)
				{
					// For outer ID 2, row ID 3 and i = 0 this builds Key(2, 24, 2, 3, 1).
					channels[i] = new Key(2, 24, trunkItem24.ID, item24.ID, i+1);
				}
				return channels;
			}
		}
		#endregion

		/// <summary>
		/// Zero-based position of the outer entry on show; _pool stays null until GetDataSource
		/// runs, and TableIndex ignores sets made before then.
		/// </summary>
		private int _index = 0;
		private Class2Item24Pool _pool = null;

		private DataGridColumnStyle _positionStyle;

		public JaltetraClass2Item24Screen()
		{
			AllowSorting = false;
			this._positionStyle = new DataGridTextBoxColumn();
			this._positionStyle.HeaderText = "E2";
			this._positionStyle.MappingName = "ID";
			this._positionStyle.ReadOnly = true;
			this._positionStyle.Width = 55;
			this.RowHeaderStyle = this._positionStyle;

			// One repeated column group, bound to each row's Fields property.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 24), "Fields").SetRepeated(ColumnRepetition.Three).SetWidth(45).SetHeaderText("E3: "));
		}
		
		protected override IList GetDataSource(Database database)
		{
			this._pool = new Class2Item24Pool(database);
			if (_pool == null)
			{
				return null;
			}
			// The caption shows the ID of the outer entry on show, so position 0 reads "E1 = 1".
			base.CaptionText = string.Format("E1 = {0}", this._pool.Class2Items[0].ID);
			this._index = 0;
			return this._pool.Class2Items[0].Items;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get
			{
				return this._index;
			}
			set
			{
				if (this._pool == null)
				{
					return;
				}
				// Negative positions clamp to 0; the caller must keep value below Dimensions[0],
				// since nothing here limits the top.
				if (value < 0)
				{
					value = 0;
				}
				this.DataSource = this._pool.Class2Items[value].Items;

				base.RowHeaderStyle = this._positionStyle;

				base.CaptionText = string.Format("E1 = {0}", this._pool.Class2Items[value].ID);
				this._index = value;
			}
		}

		public override Key[] GetSelectKeys()
		{
			Key[] keys = base.GetSelectKeys();

			Key[] selectKeys = new Key[keys.Length];
			int i = 0;
			// Null keys from the base are skipped and the rest are packed toward the front, so any
			// unused slots stay null at the end of the array.
			foreach (Key key in keys)
			{
				if (key == null)
				{
					continue;
				}
				// The base key's E1 and E2 move to the fourth and fifth places and the current
				// outer ID goes third; with TableIndex 0 a key with E1 = 3, E2 = 2 becomes Key(2,
				// 24, 1, 3, 2).
				Key selectKey = new Key(key.Class, key.Item, this._pool.Class2Items[this._index].ID, key.E1, key.E2);
				selectKeys[i++] = selectKey;
			}
			return selectKeys;
		}
	}
}
