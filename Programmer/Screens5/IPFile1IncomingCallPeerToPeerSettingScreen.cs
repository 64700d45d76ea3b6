/*
 * Builds an editing screen with a small form docked at the top and a grid titled "Connecting Site"
 * filling the rest. The form shows one IP block value (field 29). The grid's rows are Network
 * objects, one per site, and the grid reads and writes its cells straight to the database. The
 * grid gets rows only when the IP block's field 28 exists in the database metadata.
 */
namespace Programmer.Screens5
{
	public class IPFile1IncomingCallPeerToPeerSettingScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.ComponentModel.IContainer components = null;
		private IPFile1IncomingCallPeerToPeerSettingScreen.IPBlockScreen form;
		private IPFile1IncomingCallPeerToPeerSettingScreen.EthernetLan1Screen gridScreen;

		public IPFile1IncomingCallPeerToPeerSettingScreen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null) )
			{
				components.Dispose();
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
			this.form = new Programmer.Screens5.IPFile1IncomingCallPeerToPeerSettingScreen.IPBlockScreen();
			this.gridScreen = new Programmer.Screens5.IPFile1IncomingCallPeerToPeerSettingScreen.EthernetLan1Screen();
			((System.ComponentModel.ISupportInitialize)(this.gridScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// form
			// 
			this.form.AutoScroll = true;
			this.form.CaptionText = "";
			this.form.CaptionVisible = false;
			this.form.Dock = System.Windows.Forms.DockStyle.Top;
			this.form.FieldLabelsVisible = true;
			this.form.Location = new System.Drawing.Point(0, 0);
			this.form.Name = "form";
			this.form.Size = new System.Drawing.Size(576, 35);
			this.form.TabIndex = 1;
			// 
			// gridScreen
			// 
			this.gridScreen.AllowDrop = true;
			this.gridScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gridScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.gridScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.gridScreen.CaptionText = "Connecting Site";
			this.gridScreen.CaptionVisible = true;
			this.gridScreen.DataMember = "";
			this.gridScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridScreen.Location = new System.Drawing.Point(0, 35);
			this.gridScreen.Name = "gridScreen";
			this.gridScreen.RowHeaderWidth = 65;
			this.gridScreen.Size = new System.Drawing.Size(576, 437);
			this.gridScreen.TabIndex = 2;
			// 
			// IPFile1IncomingCallPeerToPeerSettingScreen
			// 
			this.Controls.Add(this.gridScreen);
			this.Controls.Add(this.form);
			this.Name = "IPFile1IncomingCallPeerToPeerSettingScreen";
			this.Size = new System.Drawing.Size(576, 472);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.gridScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridScreen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Form panel given a single key, field 29 with both indexes 1, to the base form screen.
		/// </summary>
		private sealed class IPBlockScreen : Programmer.Controls.AbstractFormScreen
		{
			public IPBlockScreen()
			 : base ( new Pelbetro.Data.Key[]{new Pelbetro.Data.Key( new Pelbetro.Data.ClassID( Pelbetro.Data.PelbetroBlock.IPBlock, 1, 2 ), 29, 1, 1)} )
			{
			}
		}

		private sealed class EthernetLan1Screen : Programmer.Controls.AbstractGridScreen
		{
			public EthernetLan1Screen()
			{
				// The row header maps to Network.ID and is read-only, so site numbers appear but
				// cannot be edited.
				this.RowHeaderStyle =
					new System.Windows.Forms.DataGridTextBoxColumn()
						{
							HeaderText = "Site No.",
							MappingName = "ID",
							ReadOnly = true,
							Width = 45
						};

				// The second arguments match Network's BoxNo1 and BoxNo2 property names, and the
				// last key part tells the two columns apart.
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key( new Pelbetro.Data.ClassID( Pelbetro.Data.PelbetroBlock.IPBlock, 1, 2 ), 28, 1, 1), "BoxNo1"));
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key( new Pelbetro.Data.ClassID( Pelbetro.Data.PelbetroBlock.IPBlock, 1, 2 ), 28, 1, 2), "BoxNo2"));
			}

			protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
			{
				// The metadata for site 1's first box is used to test whether this block exists;
				// if it is null, the grid gets an empty array.
				if ( database.Metadata[new Pelbetro.Data.Key( new Pelbetro.Data.ClassID( Pelbetro.Data.PelbetroBlock.IPBlock, 1, 2 ), 28, 1, 1)] != null )
				{
					// The site count is fixed: i = 0 gives site 1 and i = 49 gives site 50.
					int count = 50;
					Network[] nets = new Network[count];

					for ( int i = 0; i < count; ++i)
						nets[i] = new Network(i+1, database);

					return nets;
				}
				return new Network[0];
			}
		}

		private sealed class Network : Pelbetro.Metadata.IObjectID
		{
			private readonly int _id;
			private readonly Pelbetro.DB.Database _db;
			private readonly Pelbetro.Data.Key _boxNo1;
			private readonly Pelbetro.Data.Key _boxNo2;

			public Network(int id, Pelbetro.DB.Database db)
			{
				_id = id;
				_db = db;
				// The site id goes in the third key part, so site 3 uses keys (28, 3, 1) and (28,
				// 3, 2).
				_boxNo1 = new Pelbetro.Data.Key( new Pelbetro.Data.ClassID( Pelbetro.Data.PelbetroBlock.IPBlock, 1, 2 ), 28, id, 1);
				_boxNo2 = new Pelbetro.Data.Key( new Pelbetro.Data.ClassID( Pelbetro.Data.PelbetroBlock.IPBlock, 1, 2 ), 28, id, 2);
			}

			public int ID { get { return _id; } }

			public string BoxNo1
			{
				// Each get and set goes straight to element 0 of the database value, so nothing is
				// cached.
				get { return this._db[this._boxNo1][0]; }
				set { this._db[this._boxNo1][0] = value; }
			}
			public string BoxNo2
			{
				get { return this._db[this._boxNo2][0]; }
				set { this._db[this._boxNo2][0] = value; }
			}
		}
	}
}
