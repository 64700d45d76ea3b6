/*
 * Builds a panel that stacks a form for key (4, 36) above a grid with one row per sensor. Each
 * grid row is a MiscRelaySensor that reads and writes its Port, Circuit and Relay values straight
 * in the database, using keys of class 4, items 35 and 37, indexed by sensor number. The first
 * dimension of item 35 in the metadata sets the row count.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Screen for System Misc / Relay / Timer.
	/// </summary>
	public class SystemMiscRelayTimerScreen : AbstractMasterScreen
	{
		private System.ComponentModel.IContainer components;

		private sealed class MiscRelaySensorScreen : AbstractGridScreen
		{
			public MiscRelaySensorScreen()
			{
				RowHeaderStyle = new DataGridTextBoxColumn()
				{ HeaderText = "#", MappingName = "SensorNo", Width = 35, ReadOnly = true };

				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 35), "Port"));
				// Circuit binds the same item as Port but field 1, matching the Circuit property,
				// which uses index 1 of the same key.
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 35), "Circuit").SetFieldNumber(1));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 37), "Relay"));
			}

			protected override IList GetDataSource(Database database)
			{
				Database db = database;
				// If this dimension is zero, the grid shows no rows.
				int dims0 = db.Metadata.Classes[4].Items[35].Dimensions[0];

				MiscRelaySensor[] sensors = new MiscRelaySensor[dims0];
				for (int i = 0; i < dims0; i++)
					sensors[i] = new MiscRelaySensor(i + 1, db);

				return sensors;
			}
		}

		private sealed class Class4Screen : AbstractFormScreen
		{
			public Class4Screen() :
				base(new Key(4, 36))
			{ }
		}

		private sealed class MiscRelaySensor : IObjectID
		{
			private readonly int _sensorNo;
			private readonly Key _functionPort;
			private readonly Key _function;

			private readonly Database _db;

			public MiscRelaySensor(int sensorNo, Database db)
			{
				_db = db;
				_sensorNo = sensorNo;
				_functionPort = new Key(4, 35, sensorNo);
				_function = new Key(4, 37, sensorNo);
			}

			#region IObjectID Members
			public int SensorNo { get { return _sensorNo; } }
			public int ID { get { return _sensorNo; } }

			/// <summary>
			/// Each get and set goes through the database indexer, so the grid edits the stored
			/// values directly.
			/// </summary>
			public string Port { get { return _db[_functionPort][0]; } set { _db[_functionPort][0] = value; } }
			public string Circuit { get { return _db[_functionPort][1]; } set { _db[_functionPort][1] = value; } }
			public string Relay { get { return _db[_function][0]; } set { _db[_function][0] = value; } }
			#endregion
		}

		private Class4Screen form;
		private MiscRelaySensorScreen grid;

		public SystemMiscRelayTimerScreen() :
			base()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			form = new Class4Screen();
            grid = new MiscRelaySensorScreen();

			SuspendLayout();

            form.Dock = DockStyle.Top;
            form.Location = new Point(0, 0);
            form.Name = "form";
            form.Size = new Size(488, 36);
            form.TabIndex = 1;

            grid.Dock = DockStyle.Fill;	// fill in the whole client area
            grid.Location = new Point(0, 32);
            grid.Name = "grid";
            grid.Size = new Size(488, 432);
            grid.TabIndex = 2;

			Controls.Add(grid);
			Controls.Add(form);

			Name = "SystemMiscRelayTimerScreen";
			Size = new Size(488, 464);

			Controls.SetChildIndex(form, 0);
			Controls.SetChildIndex(grid, 0);
			ResumeLayout(false);
		}
	}
}
