/*
 * Defines two Windows Forms master screens that edit values of one IP file class, built as
 * ClassID(PelbetroBlock.IPFile, 1, 2), through editors and a grid that address database keys. The
 * first screen holds one form panel of four multiple-key editors. The second docks three panels to
 * the left: two form panels and a grid of up to 100 phone number and password rows. The grid
 * builds its rows from Network objects, which read and write the database directly through keys
 * derived from each row's ID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class IPFile1MBUMaintInfoScreen : AbstractMasterScreen {

		private Ethernet1Screen lan1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		public IPFile1MBUMaintInfoScreen() {

			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {

			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.lan1 = new IPFile1MBUMaintInfoScreen.Ethernet1Screen();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right);
			this.lan1.AutoScroll = true;
			this.lan1.CaptionText = "Log Filter for Debug";
			this.lan1.CaptionVisible = true;
			this.lan1.FieldLabelsVisible = true;
			this.lan1.Location = new System.Drawing.Point(8, 8);
			this.lan1.Name = "lan1";
			this.lan1.Size = new System.Drawing.Size(600, 160);
			this.lan1.TabIndex = 9;
			// 
			// IPFile1MBUMaintInfoScreen
			// 
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1MBUMaintInfoScreen";
			this.Size = new System.Drawing.Size(592, 320);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region Nested Type: Ethernet1Screen
		/// <summary>
		/// Its four editors share the same pair of keys (item 2, entries 1 and 2, last argument 42)
		/// and differ only in the middle argument, which runs 4, 3, 2, 1 in display order.
		/// </summary>
		private sealed class Ethernet1Screen : AbstractFormScreen {

			public Ethernet1Screen()
				: base(new IEditor[] { 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 1, 42), 4, new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 2, 42)), 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 1, 42), 3, new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 2, 42)), 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 1, 42), 2, new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 2, 42)), 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 1, 42), 1, new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 2, 2, 42)), }) { 
			}
		}
		#endregion
	}
	public class IPFile1InCallAccommPhoneNoScreen : AbstractMasterScreen {

		/// <summary>
		/// These three panels are docked left, and the SetChildIndex calls in InitializeComponent
		/// order them as general2, general, then lan from left to right.
		/// </summary>
		private GeneralScreen general;
		private EthernetLan1Screen lan;
		private General2Screen general2;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		public IPFile1InCallAccommPhoneNoScreen() {

			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {

			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.lan = new IPFile1InCallAccommPhoneNoScreen.EthernetLan1Screen();
			this.general = new IPFile1InCallAccommPhoneNoScreen.GeneralScreen();
			this.general2 = new IPFile1InCallAccommPhoneNoScreen.General2Screen();
			((System.ComponentModel.ISupportInitialize)(this.lan)).BeginInit();
			this.SuspendLayout();
			// 
			// lan
			// 
			this.lan.AllowDrop = true;
			this.lan.AllowSorting = false;
			this.lan.BackgroundColor = SystemColors.Control;
			this.lan.CaptionBackColor = SystemColors.Control;
			this.lan.CaptionForeColor = SystemColors.ControlText;
			this.lan.CaptionText = "Call Subscription Phone No.";
			this.lan.CaptionVisible = false;
			this.lan.DataMember = "";
			this.lan.Dock = DockStyle.Left;
			this.lan.HeaderForeColor = SystemColors.ControlText;
			this.lan.Location = new System.Drawing.Point(308, 0);
			this.lan.Name = "lan";
			this.lan.RowHeaderWidth = 59;
			this.lan.Size = new System.Drawing.Size(420, 500);
			this.lan.TabIndex = 0;
			// 
			// general
			// 
			this.general.AutoScroll = true;
			this.general.CaptionText = "     No. Added to End";
			this.general.CaptionVisible = true;
			this.general.Dock = DockStyle.Left;
			this.general.FieldLabelsVisible = false;
			this.general.Location = new System.Drawing.Point(188, 0);
			this.general.Name = "general";
			this.general.Size = new System.Drawing.Size(120, 500);
			this.general.TabIndex = 2;
			// 
			// general2
			// 
			this.general2.AutoScroll = true;
			this.general2.CaptionText = "                                         Begin";
			this.general2.CaptionVisible = true;
			this.general2.Dock = DockStyle.Left;
			this.general2.FieldLabelsVisible = true;
			this.general2.Location = new System.Drawing.Point(0, 0);
			this.general2.Name = "general2";
			this.general2.Size = new System.Drawing.Size(188, 500);
			this.general2.TabIndex = 3;
			// 
			// IPFile1InCallAccommPhoneNoScreen
			// 
			this.Controls.Add(this.lan);
			this.Controls.Add(this.general);
			this.Controls.Add(this.general2);
			this.Name = "IPFile1InCallAccommPhoneNoScreen";
			this.Size = new System.Drawing.Size(792, 500);
			this.Controls.SetChildIndex(this.general2, 0);
			this.Controls.SetChildIndex(this.general, 0);
			this.Controls.SetChildIndex(this.lan, 0);
			((System.ComponentModel.ISupportInitialize)(this.lan)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Nested Type: GeneralScreen
		/// <summary>
		/// Same items 24 and 25 as General2Screen, but every key ends in 3 instead of 2.
		/// </summary>
		private sealed class GeneralScreen : AbstractFormScreen {
			public GeneralScreen()
				: base(new IEditor[] { 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 24, 1, 3), new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 24, 2, 3)), 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 25, 1, 3), new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 25, 2, 3)) }) {
			}
		}
		#endregion

		#region Nested Type: General2Screen
		/// <summary>
		/// Each editor pairs entry 1 and entry 2 of one item, 24 or 25, with the last key argument
		/// fixed at 2.
		/// </summary>
		private sealed class General2Screen : AbstractFormScreen {
			public General2Screen()
				: base(new IEditor[] { 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 24, 1, 2), new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 24, 2, 2)), 
					new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 25, 1, 2), new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 25, 2, 2)) }) {
			}
		}
		#endregion
		#region Nested Type: EthernetLan1Screen
		private sealed class EthernetLan1Screen : AbstractGridScreen {

			public EthernetLan1Screen() {
				// The row header column is read-only and shows each row's ID, which maps to
				// Network.ID.
				DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
				rowHeaderStyle.HeaderText = "#";
				rowHeaderStyle.MappingName = "ID";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 45;
				RowHeaderStyle = rowHeaderStyle;
				// The key names entry 1 only to describe the column, while the mapping name binds
				// each cell to the row object's property of that name, so the data comes from each
				// row's own key.
				Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 26, 1, 1), "PhoneNo").SetWidth(170));
				Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 26, 1, 2), "Password").SetWidth(170));
			}

			protected override IList GetDataSource(Database database) {
				// Rows are offered only if the metadata knows entry 1 of item 26; otherwise an
				// empty array leaves the grid with no rows.
				if (database.Metadata[new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 26, 1, 1)] != null) {
					int entryMax = 100;
					Network[] viewableArray = new Network[entryMax];
					// Index 0 becomes ID 1, so rows are numbered 1 to 100 and match the entry
					// numbers used in Network's keys.
					for (int index = 0; index < entryMax; index++) {
						viewableArray[index] = new Network(index + 1, database);
					}
					return viewableArray;
				} else {
					return new Network[0];
				}
			}
		}

		/// <summary>
		/// A grid row for one entry of item 26; it keeps no copy of the values, so every get and
		/// set goes straight to the database.
		/// </summary>
		private sealed class Network : IObjectID {
			private readonly int _id;
			private readonly Database _db;

			private readonly Key _boxNo1;
			private readonly Key _boxNo2;

			public Network(int id, Database db) {
				this._id = id;
				this._db = db;

				// For ID 7 these keys are (item 26, entry 7, 1) for the phone number and (item 26,
				// entry 7, 2) for the password.
				this._boxNo1 = new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 26, id, 1);
				this._boxNo2 = new Key(new ClassID(PelbetroBlock.IPFile, 1, 2), 26, id, 2);
			}

			public int ID {
				get { return _id; }
			}

			#region IP File - Box
			public string PhoneNo {
				// Reads and writes element 0 of the value stored at the key, so a grid edit
				// changes the database as soon as the cell is committed.
				get { return _db[_boxNo1][0]; }
				set { _db[_boxNo1][0] = value; }
			}

			public string Password {
				get { return _db[_boxNo2][0]; }
				set { _db[_boxNo2][0] = value; }
			}
			#endregion
		}
		#endregion
	}
	/// <summary>
	/// Classes of the IP file that the LAN screens edit.
	/// </summary>
	public sealed class IPFile {
		/// <summary>The class holding the Ethernet 1 settings (items 2 and 20, entries 1 and 2).</summary>
		public static readonly ClassID ETHERNET_1_OBJECT_ID = new ClassID(PelbetroBlock.IPFile, 1, 2);
	}
}
