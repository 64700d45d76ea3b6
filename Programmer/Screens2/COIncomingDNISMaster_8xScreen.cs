/*
 * Master screen that stacks a one-field form above a grid, both editing data of metadata class 25.
 * GeneralScreen edits the single key class 4, item 70, element 22. BothScreen builds one RowData
 * per class 25 element, counted from the first dimension of item 1, and its columns bind by name
 * to RowData properties. Each RowData keeps precomputed keys and reads or writes field 0 or 1 of
 * the database value at those keys on every access, so grid edits go straight into the Database.
 * For item 2 a second index selects the period: 1 for day, 3 for day 2, 4 for day 3 and 2 for
 * night.
 */
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Branding;

namespace Programmer.Screens2
{
	/// <summary>
	/// Implementation of the screen that edit Conversion table and related aspects.
	/// </summary>
	public class COIncomingDNISMaster_8xScreen : AbstractMasterScreen
	{
		private GeneralScreen general;
		private BothScreen both;
		private System.ComponentModel.IContainer components;

		#region Initialization

		public COIncomingDNISMaster_8xScreen()
			: base()
		{
			InitializeComponent();
			FieldInfo fi = both.GetType().GetField("headerFontHeight", BindingFlags.NonPublic | BindingFlags.Instance);
		}

		#endregion Initialization

		#region Clean Up

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then always calls the base so
		/// inherited resources are released as well.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Clean Up

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.both = new Programmer.Screens2.COIncomingDNISMaster_8xScreen.BothScreen();
            this.general = new Programmer.Screens2.COIncomingDNISMaster_8xScreen.GeneralScreen();
            ((System.ComponentModel.ISupportInitialize)(this.both)).BeginInit();
            this.SuspendLayout();
            // 
            // both
            // 
            this.both.AllowDrop = true;
            this.both.AllowSorting = false;
            this.both.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.both.BackgroundColor = System.Drawing.SystemColors.Control;
            this.both.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.both.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.both.CaptionText = "CO Incoming DNIS Ringing";
            this.both.CaptionVisible = true;
            this.both.DataMember = "";
            this.both.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.both.Location = new System.Drawing.Point(3, 50);
            this.both.Name = "both";
            this.both.RowHeaderWidth = 59;
            this.both.Size = new System.Drawing.Size(474, 378);
            this.both.TabIndex = 2;
            // 
            // general
            // 
            this.general.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.general.AutoScroll = true;
            this.general.CaptionText = "";
            this.general.CaptionVisible = false;
            this.general.FieldLabelsVisible = true;
            this.general.Location = new System.Drawing.Point(5, 3);
            this.general.Name = "general";
            this.general.Size = new System.Drawing.Size(384, 48);
            this.general.TabIndex = 1;
            // 
            // COIncomingDNISMaster_8xScreen
            // 
            this.Controls.Add(this.both);
            this.Controls.Add(this.general);
            this.Name = "COIncomingDNISMaster_8xScreen";
            this.Size = new System.Drawing.Size(500, 443);
            this.Controls.SetChildIndex(this.general, 0);
            this.Controls.SetChildIndex(this.both, 0);
            ((System.ComponentModel.ISupportInitialize)(this.both)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#region GeneralScreen Subcontrol

		/// <summary>
		/// Form subcontrol whose only field is key class 4, item 70, element 22, handed to the base
		/// constructor.
		/// </summary>
		private sealed class GeneralScreen : AbstractFormScreen
		{
			public GeneralScreen()
                : base(new Key[] { new Key(4, 70, 22) })
			{
			}
		}

		#endregion GeneralScreen Subcontrol

		#region BothScreen Subcontrol

		/// <summary>
		/// Grid subcontrol with one row per class 25 element, showing incoming number, conversion
		/// access and Mbox values for each period, DNIS name, MOH port and trunk group.
		/// </summary>
		private class BothScreen : AbstractGridScreen
		{
			public BothScreen()
			{
				AllowSorting = false;
				// Each binder's property name must match a RowData property, because the grid
				// reads and writes values through those properties.
				Binders.Add(new ColumnBindingDescriptor(new Key(25, 1), "IncomingNo").SetAutoIncrementOnPaste().SetWidth(75));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,1), "ConversionAccessNoDay").SetHeaderText("Access D1").SetAutoIncrementOnPaste().SetWidth(60));
                // The Access and Mbox columns of a period share one key; the Mbox column selects
                // field 1 with SetFieldNumber(1), while the Access column leaves the field number
                // unset. This matches RowData reading index 0 for access and index 1 for priority.
                Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,1), "ConversionPriorityDay").SetHeaderText("Mbox D1").SetFieldNumber(1).SetAutoIncrementOnPaste().SetWidth(50));
                // The key's second index picks the period: 1 is day, 3 day 2, 4 day 3 and 2 night,
                // so the night pair comes last even though its index is 2.
                Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,3), "ConversionAccessNoDay2").SetHeaderText("Access D2").SetAutoIncrementOnPaste().SetWidth(60));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,3), "ConversionPriorityDay2").SetHeaderText("Mbox D2").SetFieldNumber(1).SetAutoIncrementOnPaste().SetWidth(50));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,4), "ConversionAccessNoDay3").SetHeaderText("Access D3").SetAutoIncrementOnPaste().SetWidth(60));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,4), "ConversionPriorityDay3").SetHeaderText("Mbox D3").SetFieldNumber(1).SetAutoIncrementOnPaste().SetWidth(50));
				Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,2), "ConversionAccessNoNight").SetHeaderText("Access Night").SetAutoIncrementOnPaste().SetWidth(70));
				Binders.Add(new ColumnBindingDescriptor(new Key(25,2,0,2), "ConversionPriorityNight").SetHeaderText("Mbox Night").SetFieldNumber(1).SetAutoIncrementOnPaste().SetWidth(65));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,3), "NumberID").SetHeaderText("DNIS Name").SetWidth(130));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,7), "MOHInputPort").SetHeaderText("MOH").SetWidth(50));
                Binders.Add(new ColumnBindingDescriptor(new Key(25,8), "TrunkGrpNo").SetHeaderText("Tk. Grp#").SetWidth(65));
				
				// The read-only row header maps to RowData.ID, the one-based element number.
				DataGridTextBoxColumn column = new DataGridTextBoxColumn();
				column.HeaderText = "Table #";
				column.MappingName = "ID";
				column.ReadOnly = true;
				column.Width = 45;
				RowHeaderStyle = column;
			}

			/// <summary>
			/// Create list with one record for each row in Conversion data table.
			/// </summary>
            protected override IList GetDataSource(Database database)
            {
            	// The first dimension of class 25 item 1 sets the row count. For example, a
            	// dimension of 32 gives 32 rows with IDs 1 to 32.
            	int count = database.Metadata.Classes[25].Items[1].Dimensions[0];
                RowData[] rows = new RowData[count];

				for (int e1 = 0; e1 < count; e1++)
                {
                	// Adding 1 turns the zero-based array index into the one-based element number
                	// that RowData uses in its keys.
                	rows[e1] = new RowData(database, 1 + e1);
				}

				// Binds the rows keyed on the ID property, which the row header column also maps
				// to.
				return new DataGridBindingList(rows, "ID");
			}

			/// <summary>
			/// Returns a new Key built from only the class, item, E1 and E2 of the key the base
			/// computes for the cell; any other part of the base key is not carried over.
			/// </summary>
			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				return new Key(key.Class, key.Item, key.E1, key.E2);
			}
		}

		#endregion BothScreen Subcontrol

		#region RowData Subcontrol

		/// <summary>
		/// One grid row for element e1 of class 25. The keys are built once in the constructor, and
		/// each property goes to the database on every get and set instead of caching values.
		/// </summary>
		private sealed class RowData : IObjectID
		{
			private readonly Database _db;
			private readonly int _e1;
			private readonly Key _incomingNo;
			private readonly Key _conversionNoDay;
			private readonly Key _conversionNoNight;
            private readonly Key _conversionNoDay2;
            private readonly Key _conversionNoDay3;
			private readonly Key _numberID;
			private readonly Key _mohInputPort;
			private readonly Key _trunkGrpNo;

			public RowData(Database db, int e1)
			{
				_db = db;
				_e1 = e1;
				_incomingNo = new Key(25, 1, e1);
				// Item 2 takes a second index for the period; fields 0 and 1 of the value at each
				// such key are exposed as separate Access and Priority properties.
				_conversionNoDay = new Key(25,2, e1, 1);
				_conversionNoNight = new Key(25,2, e1, 2);
                _conversionNoDay2 = new Key(25, 2, e1, 3);
                _conversionNoDay3 = new Key(25, 2, e1, 4);
				_numberID = new Key(25,3, e1);
                _mohInputPort = new Key(25, 7, e1);
                _trunkGrpNo = new Key(25, 8, e1);
            }

			/// <summary>
			/// One-based element number, also shown in the row header.
			/// </summary>
			public int ID { get {return _e1;} }

			public string IncomingNo
			{
				get	{return _db[_incomingNo][0];}
				set	{_db[_incomingNo][0] = value;}
			}

			public string ConversionAccessNoDay
			{
				get	{return _db[_conversionNoDay][0];}
				set	{_db[_conversionNoDay][0] = value;}
			}

			public string ConversionPriorityDay
			{
				// Same key as ConversionAccessNoDay but field 1, which the grid shows as Mbox D1.
				get	{return _db[_conversionNoDay][1];}
				set	{_db[_conversionNoDay][1] = value;}
			}

			public string ConversionAccessNoNight
			{
				get	{return _db[_conversionNoNight][0];}
				set	{_db[_conversionNoNight][0] = value;}
			}

			public string ConversionPriorityNight
			{
				get	{return _db[_conversionNoNight][1];}
				set	{_db[_conversionNoNight][1] = value;}
			}

            public string ConversionAccessNoDay2
            {
                get { return _db[_conversionNoDay2][0]; }
                set { _db[_conversionNoDay2][0] = value; }
            }

            public string ConversionPriorityDay2
            {
                get { return _db[_conversionNoDay2][1]; }
                set { _db[_conversionNoDay2][1] = value; }
            }

            public string ConversionAccessNoDay3
            {
                get { return _db[_conversionNoDay3][0]; }
                set { _db[_conversionNoDay3][0] = value; }
            }

            public string ConversionPriorityDay3
            {
                get { return _db[_conversionNoDay3][1]; }
                set { _db[_conversionNoDay3][1] = value; }
            }

			public string NumberID
			{
				get	{return _db[_numberID][0];}
				set	{_db[_numberID][0] = value;}
			}

            public string MOHInputPort
            {
                get { return _db[_mohInputPort][0]; }
                set { _db[_mohInputPort][0] = value; }
            }

            public string TrunkGrpNo
            {
                get { return _db[_trunkGrpNo][0]; }
                set { _db[_trunkGrpNo][0] = value; }
            }
        }

		#endregion RowData Subcontrol
	}
}
