/*
 * Lets the user edit a trunk's four ringing-station sets, day, night, day2 and day3, one grid at a
 * time. Four nested grid screens fill the same area under a strip of radio buttons. Each button's
 * Tag holds its grid, and the shared CheckedChanged handler hides all grids and shows the
 * sender's. The grids bind the same item and differ only in the property they show and in the
 * number KeyForCell writes into the fourth key slot, 1 to 4, which picks the set. The day grid
 * starts visible with its button checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for TrunkRingingStationsMaster_8xScreen.
	/// </summary>
	public class TrunkRingingStationsMaster_8xScreen : AbstractMasterScreen
	{
		/// <summary>
		/// Pairs a trunk ID with a label and one of the trunk's station sets. All four subclasses
		/// give the same trunk ID, so only DisplayID tells them apart.
		/// </summary>
		private class RingingStations : IObjectID
		{
			private readonly int _id;
			private readonly string _displayId;
			private readonly TrunkRingingStations _dayNightRingingStations;

			public RingingStations(int id, string displayId,
				TrunkRingingStations stations)
			{
				this._id = id;
				this._displayId = displayId;
				this._dayNightRingingStations = stations;
			}

			public string DisplayID
			{
				get
				{
					return _displayId;
				}
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public TrunkRingingStations Stations
			{
				get
				{
					return _dayNightRingingStations;
				}
			}
		}

		private sealed class DayRingingStations : RingingStations
		{
			/// <summary>
			/// The label adds the set name to the trunk ID, e.g. trunk 7 gives "7 day".
			/// </summary>
			public DayRingingStations(Trunk t) : base(t.TrunkID,
				t.TrunkID + " day", t.DayRingingStations)
			{ }
		}

		private sealed class NightRingingStations : RingingStations
		{
			public NightRingingStations(Trunk t) : base(t.TrunkID,
				t.TrunkID + " night", t.NightRingingStations)
			{ }
		}

		private sealed class Day2RingingStations : RingingStations
		{
			public Day2RingingStations(Trunk t) : base(t.TrunkID,
				t.TrunkID + " day2", t.Day2RingingStations)
			{ }
		}

		private sealed class Day3RingingStations : RingingStations
		{
			public Day3RingingStations(Trunk t) : base(t.TrunkID,
				t.TrunkID + " day3", t.Day3RingingStations)
			{ }
		}

		/// <summary>
		/// Created in InitializeComponent; only day starts visible.
		/// </summary>
		private TrunkDayRingingStationScreen day;
		private TrunkNightRingingStationScreen night;
		private TrunkDay2RingingStationScreen day2;
		private TrunkDay3RingingStationScreen day3;

		private Panel navbar;
		private RadioButton dayRadio;
		private RadioButton nightRadio;
		private RadioButton day2Radio;
		private RadioButton day3Radio;

		private System.ComponentModel.Container components = null;

		public TrunkRingingStationsMaster_8xScreen()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates the buttons and grids; the Tag links
			// each button to the grid it shows.
			dayRadio.Tag = day;
			nightRadio.Tag = night;
			day2Radio.Tag = day2;
			day3Radio.Tag = day3;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.day3 = new TrunkDay3RingingStationScreen();
			this.day2 = new TrunkDay2RingingStationScreen();
			this.night = new TrunkNightRingingStationScreen();
			this.day = new TrunkDayRingingStationScreen();
			this.navbar = new Panel();
			this.day3Radio = new RadioButton();
			this.day2Radio = new RadioButton();
			this.nightRadio = new RadioButton();
			this.dayRadio = new RadioButton();

			((System.ComponentModel.ISupportInitialize)this.day3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.day2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.night).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.day).BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// day3
			// 
			this.day3.AllowSorting = false;
			this.day3.CaptionText = "Trunk Day3 Ringing Station";
			this.day3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.day3.Location = new System.Drawing.Point(0, 32);
			this.day3.Name = "day3";
			this.day3.Size = new System.Drawing.Size(832, 472);
			this.day3.TabIndex = 4;
			this.day3.Visible = false;
			// 
			// day2
			// 
			this.day2.AllowSorting = false;
			this.day2.CaptionText = "Trunk Day2 Ringing Station";
			this.day2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.day2.Location = new System.Drawing.Point(0, 32);
			this.day2.Name = "day2";
			this.day2.Size = new System.Drawing.Size(832, 472);
			this.day2.TabIndex = 3;
			this.day2.Visible = false;
			// 
			// night
			// 
			this.night.CaptionText = "Trunk Night Ringing Station";
			this.night.Dock = System.Windows.Forms.DockStyle.Fill;
			this.night.Location = new System.Drawing.Point(0, 32);
			this.night.Name = "night";
			this.night.Size = new System.Drawing.Size(832, 472);
			this.night.TabIndex = 2;
			this.night.Visible = false;
			// 
			// day
			// 
			this.day.CaptionText = "Trunk Day Ringing Station";
			this.day.Dock = System.Windows.Forms.DockStyle.Fill;
			this.day.Location = new System.Drawing.Point(0, 32);
			this.day.Name = "day";
			this.day.Size = new System.Drawing.Size(832, 472);
			this.day.TabIndex = 1;
			// 
			// navbar
			// 
			this.navbar.Controls.Add(this.nightRadio);
			this.navbar.Controls.Add(this.day3Radio);
			this.navbar.Controls.Add(this.day2Radio);
			this.navbar.Controls.Add(this.dayRadio);
			this.navbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.navbar.Location = new System.Drawing.Point(0, 0);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(832, 32);
			this.navbar.TabIndex = 0;
			// 
			// day3Radio
			// 
			this.day3Radio.Location = new System.Drawing.Point(216, 8);
			this.day3Radio.Name = "day3Radio";
			this.day3Radio.Size = new System.Drawing.Size(102, 24);
			this.day3Radio.TabIndex = 3;
			this.day3Radio.Text = "Day3 Ringing";
			this.day3Radio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// day2Radio
			// 
			this.day2Radio.Location = new System.Drawing.Point(116, 8);
			this.day2Radio.Name = "day2Radio";
			this.day2Radio.Size = new System.Drawing.Size(102, 24);
			this.day2Radio.TabIndex = 2;
			this.day2Radio.Text = "Day2 Ringing";
			this.day2Radio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// nightRadio
			// 
			this.nightRadio.Location = new System.Drawing.Point(326, 8);
			this.nightRadio.Name = "nightRadio";
			this.nightRadio.Size = new System.Drawing.Size(102, 24);
			this.nightRadio.TabIndex = 4;
			this.nightRadio.Text = "Night Ringing";
			this.nightRadio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// dayRadio
			// 
			this.dayRadio.Checked = true;
			this.dayRadio.Location = new System.Drawing.Point(16, 8);
			this.dayRadio.Name = "dayRadio";
			this.dayRadio.Size = new System.Drawing.Size(1028, 24);
			this.dayRadio.TabIndex = 0;
			this.dayRadio.TabStop = true;
			this.dayRadio.Text = "Day1 Ringing";
			this.dayRadio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// TrunkRingingStationsMaster_8xScreen
			// 
			this.Controls.Add(this.day3);
			this.Controls.Add(this.day2);
			this.Controls.Add(this.night);
			this.Controls.Add(this.day);
			this.Controls.Add(this.navbar);
			this.Name = "TrunkRingingStationsMaster_8xScreen";
			this.Size = new System.Drawing.Size(832, 504);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.night, 0);
			this.Controls.SetChildIndex(this.day2, 0);
			this.Controls.SetChildIndex(this.day3, 0);
			((System.ComponentModel.ISupportInitialize)this.day3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.day2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.night).EndInit();
			((System.ComponentModel.ISupportInitialize)this.day).EndInit();
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void hideScreens()
		{
			day.Visible = false;
			night.Visible = false;
			day2.Visible = false;
			day3.Visible = false;
		}

		private void radioButton_CheckedChanged(Object sender, EventArgs e)
		{
			// Needs every sender's Tag to be a Control, as the constructor sets it. Checked is not
			// read, so this also runs when a button is unchecked.
			Control c = (Control)((RadioButton)sender).Tag;
			hideScreens();
			c.Visible = true;
		}

		/// <summary>
		/// Day set, number 1; the three grids below differ only in the bound property and that
		/// number.
		/// </summary>
		private sealed class TrunkDayRingingStationScreen : TrunkAbstractNoAccessNoScreen
		{
			public TrunkDayRingingStationScreen() : base()
			{
				Binders.Add(
						new ColumnBindingDescriptor(
						new ItemNumber(11,32), "DayRingingStations").SetRepeated(
						ColumnRepetition.Once).SetExtensionMode().SetWidth(
						40).SetAlignment(HorizontalAlignment.Center));
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key k = base.KeyForCell(row, col, style);
				// Keeps the trunk in E1, puts set number 1 in the fourth slot and moves the base
				// key's E2 last.
				return new Key(k.Class, k.Item, k.E1, 1, k.E2);
			}
		}

		private sealed class TrunkNightRingingStationScreen : TrunkAbstractNoAccessNoScreen
		{
			public TrunkNightRingingStationScreen() : base()
			{
				Binders.Add(
						new ColumnBindingDescriptor(
						new ItemNumber(11,32), "NightRingingStations").SetRepeated(
						ColumnRepetition.Once).SetExtensionMode().SetWidth(
						40).SetAlignment(HorizontalAlignment.Center));
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key k = base.KeyForCell(row, col, style);
				// Set number 2 selects the night set.
				return new Key(k.Class, k.Item, k.E1, 2, k.E2);
			}
		}

		private sealed class TrunkDay2RingingStationScreen : TrunkAbstractNoAccessNoScreen
		{
			public TrunkDay2RingingStationScreen() : base()
			{
				Binders.Add(
						new ColumnBindingDescriptor(
						new ItemNumber(11,32), "Day2RingingStations").SetRepeated(
						ColumnRepetition.Once).SetExtensionMode().SetWidth(
						40).SetAlignment(HorizontalAlignment.Center));
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key k = base.KeyForCell(row, col, style);
				// Set number 3 selects the day2 set.
				return new Key(k.Class, k.Item, k.E1, 3, k.E2);
			}
		}

		private sealed class TrunkDay3RingingStationScreen : TrunkAbstractNoAccessNoScreen
		{
			public TrunkDay3RingingStationScreen() : base()
			{
				Binders.Add(
						new ColumnBindingDescriptor(
						new ItemNumber(11,32), "Day3RingingStations").SetRepeated(
						ColumnRepetition.Once).SetExtensionMode().SetWidth(
						40).SetAlignment(HorizontalAlignment.Center));
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key k = base.KeyForCell(row, col, style);
				// Set number 4 selects the day3 set.
				return new Key(k.Class, k.Item, k.E1, 4, k.E2);
			}
		}
	}
}
