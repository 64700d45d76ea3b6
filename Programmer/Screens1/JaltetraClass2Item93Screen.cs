/*
 * Edits the two-dimensional item 2.93 one first-dimension slice at a time. GetDataSource builds
 * the pool and shows the first slice. TableIndex switches the grid to another slice and rewrites
 * the caption. KeyForCell joins the current slice's ID (E1) with the row object's ID (E2).
 * RowForKey works the other way: it selects the slice from E1 and then returns the row from E2.
 * GetDataSource must run before KeyForCell, because _pool is set there.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass2Item93Screen.
	/// </summary>
	public class JaltetraClass2Item93Screen : AbstractGridScreen
	{
		/// <summary>
		/// Zero-based position in _pool.Tables of the slice on screen; that slice's ID is this
		/// value plus one.
		/// </summary>
		private int _index;

		private JaltetraClass2Item93Pool _pool;

		private Database _db;

		public JaltetraClass2Item93Screen ()
		{
			AllowSorting = false;
			Binders.Add( new ColumnBindingDescriptor(new ItemNumber(2,93),"Item2_93_1").SetWidth(150));
			// The first column binds Item2_93_1, which reads field 0. This column binds
			// Item2_93_2, which reads field 1.
			Binders.Add( new ColumnBindingDescriptor(new ItemNumber(2,93),"Item2_93_2").SetFieldNumber(1).SetWidth(150));

			DataGridColumnStyle ds = new DataGridTextBoxColumn();
			ds.HeaderText="#";
			ds.MappingName="ID";
			ds.ReadOnly = true;
			ds.Width = 35;
			RowHeaderStyle = ds;
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			_db = database;
			_pool = new JaltetraClass2Item93Pool(database);
			// Reset so that _index matches the first slice, whose rows are returned below.
			_index = 0;

			if ( _pool == null )
				return null;

            CaptionText = string.Format("{0} E1 = {1}", database[new Key(2, 93)].Metadata.FirstField.Name, _pool.Tables[0].ID);
            return _pool.Tables[0].Class2Item93Tables;

		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public int TableIndex
		{
			get
			{
				return _index;
			}
			set
			{
				if ( _pool == null )
					return;

				// Only negative values are clamped, to 0.
				if (value < 0)
					value = 0;
				DataSource= _pool.Tables[value].Class2Item93Tables;

                CaptionText = string.Format("{0} E1 = {1}", _db[new Key(2, 93)].Metadata.FirstField.Name, _pool.Tables[value].ID);
				// _index is stored after DataSource changes, so KeyForCell uses the new slice from
				// this point on.
				_index = value;
			}
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
		    // For example, on slice index 2 (ID 3), a row whose object has ID 5 gives the key
		    // (class and item from the mask, 3, 5).
		    return new Key(style.ElementKeyMask.Class, style.ElementKeyMask.Item, _pool.Tables[_index].ID, ((IObjectID)ListManager.List[row]).ID);
		}

		protected override int RowForKey(Key k)
		{
			if (k.E1 > 0)
			{
				// E1 counts from 1, so E1 = 3 selects TableIndex 2 and also switches the data
				// source. E2 = 5 then returns row 4. A key with E1 or E2 of 0 gives row 0.
				TableIndex = k.E1 - 1;

				if (k.E2 > 0)
					return k.E2-1;
			}

			return 0;
		}
	}

	
}
