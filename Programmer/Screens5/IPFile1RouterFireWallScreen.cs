/*
 * Switches packet filtering between Enable and Disable, and shows a 64-row grid that can be edited
 * only while Enable is checked. The chosen button's text goes into two keys in one deferred write.
 * After binding, the buttons are set from the first key, and Refresh sets them again the same way.
 * Each grid row is a Network object that reads and writes its cell straight from the database.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
using System.Collections;

namespace Programmer.Screens5
{
	public class IPFile1RouterFireWallScreen : AbstractMasterScreen
	{
		/// <summary>
		/// `_key1` and `_key2` differ only in the third part (1 and 2). Both get the same text, but
		/// only `_key1` is read back and returned as the navigation element. navbar.Tag lists both.
		/// </summary>
		private readonly Key _key1 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 1, 51);
		private readonly Key _key2 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 51);
		private Database _db;
		private System.Windows.Forms.Panel navbar;
		private EthernetLan1Screen lan1;
		private System.Windows.Forms.RadioButton rbEnable;
		private System.Windows.Forms.RadioButton rbDisable;
		private System.Windows.Forms.Label label1;
		/////////////////////////////////////
		private System.ComponentModel.Container components = null;

		public IPFile1RouterFireWallScreen()
		{
			InitializeComponent();
			// The Tag on rbEnable is the control the handler makes writable when Enable is chosen.
			rbEnable.Tag = lan1;
			navbar.Tag = new Key[]{_key1, _key2};
		}
		protected override  Key[] GetNavigationElements()
		{
			return new Key[]{_key1};
		}
		protected override void BindNavigationControls(Database database)
		{
			_db = database;
			selectRadioButtonSet1();
		}
		private void selectRadioButtonSet1()
		{
			// If the stored text matches neither button, the checked state is left as it was,
			// which is Enable from the designer.
			string val = _db[_key1][0];
			if(rbEnable.Text == val)
				rbEnable.Checked = true;
			else if(rbDisable.Text == val)
				rbDisable.Checked = true;
		}
		public override void Refresh()
		{
			base.Refresh ();
			selectRadioButtonSet1();
		}
		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{
			//Retrieve sender
			RadioButton rb = (RadioButton) sender;
			//make the grid read-only
			lan1.ReadOnly = true;
			


			// The grid was made read-only just above. Only the checked button goes on to write
			// both keys and to clear ReadOnly through its Tag.
			if(rb.Checked)
			{
				try
				{
					// Deferring puts both writes in one batch. The finally block makes sure
					// EndDeferWrites runs, and the grid is unlocked, even if a write throws.
					_db.DataSource.DeferWrites();
					_db[_key1][0] = rb.Text;
					_db[_key2][0] = rb.Text;
				}
				finally
				{
					// Only rbEnable has a Tag, so choosing Disable leaves the grid read-only.
					Control tag = (Control)rb.Tag;
					if(tag != null)
						((DataGrid)tag).ReadOnly = false;
					_db.DataSource.EndDeferWrites();
				}
			}
		}		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lan1 = new Programmer.Screens5.IPFile1RouterFireWallScreen.EthernetLan1Screen();
			this.navbar = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.rbEnable = new System.Windows.Forms.RadioButton();
			this.rbDisable = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.lan1)).BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// lan1
			// 
			this.lan1.AllowDrop = true;
			this.lan1.AllowSorting = false;
			this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.lan1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.lan1.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.lan1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.lan1.CaptionVisible = false;
			this.lan1.DataMember = "";
			this.lan1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.lan1.Location = new System.Drawing.Point(0, 98);
			this.lan1.Name = "lan1";
			this.lan1.RowHeaderWidth = 45;
			this.lan1.Size = new System.Drawing.Size(512, 400);
			this.lan1.TabIndex = 0;
			// 
			// navbar
			// 
			this.navbar.Controls.Add(this.label1);
			this.navbar.Controls.Add(this.rbEnable);
			this.navbar.Controls.Add(this.rbDisable);
			this.navbar.Location = new System.Drawing.Point(0, 16);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(128, 82);
			this.navbar.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(8, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 23);
			this.label1.TabIndex = 7;
			this.label1.Text = "Packet Filtering";
			// 
			// rbEnable
			// 
			this.rbEnable.Checked = true;
			this.rbEnable.Location = new System.Drawing.Point(16, 55);
			this.rbEnable.Name = "rbEnable";
			this.rbEnable.Size = new System.Drawing.Size(100, 20);
			this.rbEnable.TabIndex = 6;
			this.rbEnable.TabStop = true;
			this.rbEnable.Text = "Enable";
			this.rbEnable.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// rbDisable
			// 
			this.rbDisable.Location = new System.Drawing.Point(16, 30);
			this.rbDisable.Name = "rbDisable";
			this.rbDisable.Size = new System.Drawing.Size(100, 20);
			this.rbDisable.TabIndex = 5;
			this.rbDisable.Text = "Disable";
			this.rbDisable.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// IPFile1RouterFireWallScreen
			// 
			this.CaptionText = "This Firewall intercepts packets from LAN to WAN";
			this.CaptionVisible = true;
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.lan1);
			this.Name = "IPFile1RouterFireWallScreen";
			this.Size = new System.Drawing.Size(512, 500);
			this.Controls.SetChildIndex(this.lan1, 0);
			this.Controls.SetChildIndex(this.navbar, 0);
			((System.ComponentModel.ISupportInitialize)(this.lan1)).EndInit();
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Grid with an "ID" row header and one "BoxNo1" column bound to element 1 of item 23.
		/// </summary>
		private class EthernetLan1Screen: AbstractGridScreen
		{
			public EthernetLan1Screen():base()
			{
				DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
				rowHeader.HeaderText = "#";
				rowHeader.MappingName = "ID";
				rowHeader.ReadOnly = true;
				rowHeader.Width = 45;
				RowHeaderStyle = rowHeader;

				Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 23, 1, 1), "BoxNo1"));
			}
			protected override IList GetDataSource(Database database)
			{
				// If the metadata defines the column's key, rows with IDs 1 to 64 are built. If
				// not, an empty array gives a grid with no rows.
				if(database.Metadata[new Key(new ClassID(PelbetroBlock.IP, 1, 2), 23, 1, 1)] != null)
				{
					int count = 64;
					Network[] data = new Network[count];

					for(int id = 0; id < count; id++)
					{
						data[id] = new Network(1 + id, database);
					}
					return data;
				}
				return new Network[0];
			}

		}
		private class Network: IObjectID
		{
			private readonly int _id;
			private readonly Database _db;
			private readonly Key _boxNo1;

			public Network(int id, Database db)
			{
				_id = id;
				_db = db;
				// The row ID goes into the third part of the key, so row 5 uses (…, 23, 5, 1).
				// BoxNo1 reads and writes field 0 of that key directly.
				_boxNo1 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 23, id, 1);

			}
			public int ID
			{
				get { return _id; }
			}
			public string BoxNo1
			{
				get { return _db[_boxNo1][0]; }
				set { _db[_boxNo1][0] = value; }
			}
		}
	}
}
