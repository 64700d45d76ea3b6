/*
 * Lists one grid row per entry of dimension 0 of item (1,16), each with a single editable ISDN
 * interface number column. The list creates an ISDNInterface for each ID. That object reads and
 * writes field 0 of the key (1,16,id) directly in the database, so edits in the grid go straight
 * to the data.
 */
namespace Programmer.Screens2
{
	using System.Collections;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Pelbetro.Metadata;
	using Programmer.Controls;
	using Programmer.Models;

	public class ISDNInterface0116Screen : AbstractGridScreen
	{
		public ISDNInterface0116Screen()
		{
			this.CaptionText = "ISDN Interface No.";

			DataGridTextBoxColumn headerStyle = new DataGridTextBoxColumn();
			headerStyle.HeaderText = "Trunk #";
			headerStyle.MappingName = "ID";
			headerStyle.ReadOnly = true;
			headerStyle.Width = 45;
			this.RowHeaderStyle = headerStyle;

			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 16), "ISDNInterfaceNo").SetWidth(150));
		}

		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			return new ISDNInterfaceList(database);
		}

		public class ISDNInterfaceList : List
		{
			readonly Database _database;
			public ISDNInterfaceList(Database database) : base(typeof(ISDNInterface), List.GetDimension0Size(database, 1, 16), 1)
			{
				this._database = database;
			}

			public new ISDNInterface this[int ID]
			{
				// IDs start at 1 while list positions start at 0, so ID 1 returns the element at
				// position 0.
				get { return (ISDNInterface) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) { return new ISDNInterface(ID, _database); }

			/// <summary>
			/// This returns the same ID the object was created with, which is also its key index.
			/// </summary>
			protected override int getId(object value) { return ((ISDNInterface)value).ID; }
		}

		public class ISDNInterface : IObjectID
		{
			readonly Database _db;
			readonly int _id;

			readonly Key _isdnInterfaceNo;

			public ISDNInterface(int id, Database db)
			{
				this._db = db;
				this._id = id;

				this._isdnInterfaceNo = new Key(1, 16, id);
			}

			public int ID { get { return _id; } }
			public string ISDNInterfaceNo { get { return _db[_isdnInterfaceNo][0]; } set { _db[_isdnInterfaceNo][0] = value; } }
		}
	}
}
