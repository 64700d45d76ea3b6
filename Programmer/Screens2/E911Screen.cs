using System.Collections;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	/// <summary>
	/// Hosts three side-by-side editors for emergency-call settings: system parameters, the trunk
	/// group per station, and the dial string per trunk group.
	/// </summary>
	public class E911Screen : Programmer.Controls.AbstractMasterScreen
	{
		private System.ComponentModel.IContainer components = null;
		private E911Class04Screen class04E911;
		private StationE911TGScreen stationE911;
		private TrunkGroup29EmergDialScreen trunkGrpE911;

		
		public E911Screen()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.trunkGrpE911 = new Programmer.Screens2.E911Screen.TrunkGroup29EmergDialScreen();
			this.stationE911 = new Programmer.Screens2.E911Screen.StationE911TGScreen();
			this.class04E911 = new Programmer.Screens2.E911Screen.E911Class04Screen();
			((System.ComponentModel.ISupportInitialize)(this.trunkGrpE911)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stationE911)).BeginInit();
			this.SuspendLayout();
			// 
			// trunkGrpE911
			// 
			this.trunkGrpE911.AllowDrop = true;
			this.trunkGrpE911.BackgroundColor = System.Drawing.SystemColors.Control;
			this.trunkGrpE911.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.trunkGrpE911.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.trunkGrpE911.CaptionText = "Trunk Group E911";
			this.trunkGrpE911.CaptionVisible = true;
			this.trunkGrpE911.DataMember = "";
			this.trunkGrpE911.Dock = System.Windows.Forms.DockStyle.Left;
			this.trunkGrpE911.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.trunkGrpE911.Location = new System.Drawing.Point(696, 21);
			this.trunkGrpE911.Name = "trunkGrpE911";
			this.trunkGrpE911.RowHeaderWidth = 49;
			this.trunkGrpE911.Size = new System.Drawing.Size(196, 652);
			this.trunkGrpE911.TabIndex = 2;
			// 
			// stationE911
			// 
			this.stationE911.AllowDrop = true;
			this.stationE911.BackgroundColor = System.Drawing.SystemColors.Control;
			this.stationE911.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.stationE911.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.stationE911.CaptionText = "Station E911";
			this.stationE911.CaptionVisible = true;
			this.stationE911.DataMember = "";
			this.stationE911.Dock = System.Windows.Forms.DockStyle.Left;
			this.stationE911.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationE911.Location = new System.Drawing.Point(272, 21);
			this.stationE911.Name = "stationE911";
			this.stationE911.RowHeaderWidth = 48;
			this.stationE911.Size = new System.Drawing.Size(424, 652);
			this.stationE911.TabIndex = 1;
			// 
			// class04E911
			// 
			this.class04E911.AutoScroll = true;
			this.class04E911.CaptionText = "";
			this.class04E911.CaptionVisible = false;
			this.class04E911.Dock = System.Windows.Forms.DockStyle.Left;
			this.class04E911.FieldLabelsVisible = true;
			this.class04E911.Location = new System.Drawing.Point(0, 21);
			this.class04E911.Name = "class04E911";
			this.class04E911.Size = new System.Drawing.Size(272, 652);
			this.class04E911.TabIndex = 0;
			// 
			// E911Screen
			// 
			this.Controls.Add(this.trunkGrpE911);
			this.Controls.Add(this.stationE911);
			this.Controls.Add(this.class04E911);
			this.Name = "E911Screen";
			this.Size = new System.Drawing.Size(933, 673);
			this.Controls.SetChildIndex(this.class04E911, 0);
			this.Controls.SetChildIndex(this.stationE911, 0);
			this.Controls.SetChildIndex(this.trunkGrpE911, 0);
			((System.ComponentModel.ISupportInitialize)(this.trunkGrpE911)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stationE911)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		// - Classes Defining Each Edit Window -

		#region Class04Screen
		/// <summary>
		/// Definitions for the Class 4 General System E911 parameters, including logical port mask, 
		/// area string, location language, expect SPID, and extension mode, as these items are all 
		/// closely related. This screen is defined as a sub-screen within the E911Screen.
		/// </summary>
		private sealed class E911Class04Screen : AbstractFormScreen
		{
			/// <summary>
			/// This constructor initializes the screen with the editors for its fields.
			/// </summary>
			public E911Class04Screen() : 
				base(new IEditor[] { 
					new DefaultEditor(new Key(4, 70, 6)),
					new ExtensionModeEditor(new Key(4, 72, 1)),
					new DefaultEditor(new Key(4, 70, 35)),
					new DefaultEditor(new Key(4, 71, 6)),
					new DefaultEditor(new Key(4, 71, 8)),
					new DefaultEditor(new Key(4, 71, 9)),
					new DefaultEditor(new Key(4, 71, 17)),
					new DefaultEditor(new Key(4, 72, 18)),
				} )
			{

			}

		}
		#endregion
		
		#region StationE911TGScreen

		/// <summary>
		/// Screen for the Class 73 and 10 parameters for Stations E911. The E911 Trunk Group number 
		/// and active routing group is defined here. This item is put into its own sub-screen because
		/// it is conceptually split from the rest of the E911 parameters, which are all defined in the
		/// system configuration.
		/// </summary>
		private sealed class StationE911TGScreen : StationAbstractScreen
		{
			/// <summary>
			/// Constructor initializes the Station E911 window with the view of the data defining Class
			/// 73 and 10 fields. These are limited to the E911 Trunk Group, active routing group and the
			/// network configuration ID. 
			/// </summary>
			public StationE911TGScreen()
			{
				// Both system columns read the same key at field 0 and are read-only. They
				// identify each station's system next to its E911 trunk group and are not edited
				// here.
				Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemNumber").
					SetFieldNumber(0).
					SetWidth(40).
					SetHeaderText("Sys.").
					SetReadOnly());
		
				Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemName").
					SetFieldNumber(0).
					SetWidth(80).
					SetHeaderText("Sys. Name").
					SetReadOnly());
		
				// This is the only editable column on this sub-screen.
				Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 4), "E911AreaRtTG"));

				// The logical station number is shown as a read-only row header, so each row can
				// be told apart without an extra editable column.
				System.Windows.Forms.DataGridColumnStyle rowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn();
				rowHeaderStyle.HeaderText = "Log #";
				rowHeaderStyle.MappingName = "StationID";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 34;

				RowHeaderStyle = rowHeaderStyle;

			}

			/// <summary>
			/// Returns a list of all of the applicable stations in the list to be displayed in the 
			/// database management system. 
			/// </summary>
			/// <param name="database">
			/// The target database for the station list. This database is where data will be retrieved
			/// from.
			/// </param>
			protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
			{
				// Each item in this list becomes one grid row. The row header reads its StationID
				// property.
				return new SettingsFactory(database).GetStations();
			}

		}
		#endregion
		
		#region TrunkGroup29EmergencyDialingScreen
		/// <summary>
		/// Definitions for the trunk group emergency dial string defined in class 29 for each 
		/// trunk group in the system.
		/// </summary>
		private sealed class TrunkGroup29EmergDialScreen : AbstractGridScreen
		{
			/// <summary>
			/// This constructor initializes the screen with its column bindings and row header.
			/// </summary>
			public TrunkGroup29EmergDialScreen()
			{
				// This is the only data column. Each row is one trunk group, and its group number
				// is shown in the row header.
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 10), "EmergencySendDial").
					SetWidth(115));

				// The row header maps to the list item's ID property, which the header text
				// presents as the group number.
				System.Windows.Forms.DataGridTextBoxColumn rowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn();
				rowHeaderStyle.HeaderText = "Grp #";
				rowHeaderStyle.MappingName = "ID";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 35;

				RowHeaderStyle = rowHeaderStyle;
			}

			/// <summary>
			/// This method is a virtual method used to retrieve the data from the database to load onto
			/// the screen.
			/// </summary>
			/// <param name="database">
			/// The database to retrieve the screen information from.
			/// </param>
			protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
			{
				// A new list is built from the given database each time the data source is
				// requested.
				return new TrunkGroupList(database);
			}
		}
		#endregion
	}
}
