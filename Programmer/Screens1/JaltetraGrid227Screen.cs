/*
 * Shows item 2.27 as a one-column editable grid with a row per element. GetDataSource sets the
 * caption from the item's first field name and returns a JaltetraGrid227 list sized by the item's
 * first metadata dimension. The list builds one Class227 per ID, and each Class227 reads and
 * writes field 0 of key (2, 27, ID) through the database.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid227Screen.
	/// </summary>
	public class JaltetraGrid227Screen : AbstractGridScreen
	{
		public JaltetraGrid227Screen()
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 27), "Day").SetWidth(150));

			// Extra...
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			// The read-only row header binds to each row object's ID property.
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			CaptionText = database[new Key(2, 27)].Metadata.FirstField.Name;
			return new JaltetraGrid227(database);
		}

		#region Data Classes
		
		public class JaltetraGrid227 : List
		{
			private readonly Database _database;

			public JaltetraGrid227(Database database) :
				base(typeof(Class227), database.Metadata.Classes[2].Items[27].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// IDs are one-based, so ID 1 is list position 0 and ID N is position N - 1.
			/// </summary>
			public new Class227 this[int ID]
			{
				get
				{
					return (Class227) ((System.Collections.IList) this)[ID - 1];
				}
			}

			protected override object createObject(int ID)
			{
				return new Class227(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((Class227) value).ID;
			}
		}

		public class Class227 : Pelbetro.Metadata.IObjectID
		{
            private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class227(int id, Database db)
			{
				_db = db;
				_id = id;
				_day = new Key(2, 27, id);
			}

			#region Properties

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public string Day
			{
				get
				{
					// Nothing is cached; every get and set goes straight to the database.
					return _db[_day][0];
				}
				set
				{
					_db[_day][0] = value;
				}
			}

			#endregion
		}

		#endregion
	}
}
