/*
 * Stacks a form bound to Key(4, 86) above a grid that fills the rest of the screen and lists each
 * element of item 85 in class 4. The grid's data source is a JaltetraGrid485 list sized from that
 * item's first metadata dimension. It creates one Class485 row per ID, and each row's Day property
 * reads and writes the first string of its element directly in the database, so grid edits land in
 * the database as they are made.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class SystemIncomingCallBackScreen : AbstractMasterScreen
	{
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private SystemIncomingCallBackScreen.Class4Screen form;
		private SystemIncomingCallBackScreen.JaltetraGrid485Screen jaltetraGridScreen;

		public SystemIncomingCallBackScreen() : base()
		{
			// Wymagane przez projektanta
			InitializeComponent();
		}

		/// <summary> 
		/// Wyczyœæ wszystkie używane zasoby.
		/// </summary>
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

		#region Kod generowany przez Projektanta składników
		/// <summary> 
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new SystemIncomingCallBackScreen.Class4Screen();
			this.jaltetraGridScreen = new SystemIncomingCallBackScreen.JaltetraGrid485Screen();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraGridScreen)).BeginInit();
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
			this.form.Size = new System.Drawing.Size(576, 43);
			this.form.TabIndex = 1;
			// 
			// jaltetraGridScreen
			// 
			this.jaltetraGridScreen.AllowDrop = true;
			this.jaltetraGridScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.jaltetraGridScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.jaltetraGridScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.jaltetraGridScreen.CaptionText = "Stations Call Forward";
			this.jaltetraGridScreen.CaptionVisible = false;
			this.jaltetraGridScreen.DataMember = "";
			this.jaltetraGridScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraGridScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.jaltetraGridScreen.Location = new System.Drawing.Point(0, 43);
			this.jaltetraGridScreen.Name = "jaltetraGridScreen";
			this.jaltetraGridScreen.RowHeaderWidth = 48;
			this.jaltetraGridScreen.Size = new System.Drawing.Size(576, 429);
			this.jaltetraGridScreen.TabIndex = 2;
			// 
			// SystemIncomingCallBackScreen
			// 
			this.Controls.Add(this.jaltetraGridScreen);
			this.Controls.Add(this.form);
			this.Name = "SystemIncomingCallBackScreen";
			this.Size = new System.Drawing.Size(576, 472);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.jaltetraGridScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.jaltetraGridScreen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Class4Screen

		private sealed class Class4Screen : AbstractFormScreen
		{
			public Class4Screen() : base
			(
				new Key(4, 86)
			)
			{
			}
		}

		#endregion

		#region JaltetraGridScreen

		private sealed class JaltetraGrid485Screen : AbstractGridScreen
		{
			public JaltetraGrid485Screen() : base()
			{
				// InitializeComponent later sets CaptionText to "Stations Call Forward" on this
				// instance, which replaces this value, and it hides the caption there anyway.
				this.CaptionText = "4.85";

				// The column name Day matches the Class485 property that holds each row's value.
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 85), "Day").SetWidth(175));
				this.RowHeaderStyle = new DataGridTextBoxColumn { HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 30 };
			}

			protected override IList GetDataSource(Database database)
			{
				return new JaltetraGrid485(database);
			}

			public class JaltetraGrid485 : Programmer.Models.List
			{
				private readonly Database _database;

				public JaltetraGrid485(Database database) :
					base(typeof(Class485), database.Metadata.Classes[4].Items[85].Dimensions[0], 1)
				{
					_database = database;
				}

				public Class485 this[int ID]
				{
					// IDs are 1-based and list positions are 0-based: ID 1 returns the element at
					// position 0.
					get { return (Class485) ((IList) this)[ID - 1]; }
				}

				protected override object createObject(int ID)
				{
					return new Class485(ID, _database);
				}
				protected override int getId(object value)
				{
					return ((Class485) value).ID;
				}
			}

			public class Class485 : IObjectID
			{
				public Class485(int id, Database db)
				{
					_db = db;
					_id = id;
					// The key is fixed per row; for id 3 it is Key(4, 85, 3), and Day always
					// addresses element 0 of that value.
					_day = new Key(4, 85, id);
				}

				private readonly Database _db;
				private readonly int _id;
				private readonly Key _day;

				public int ID
				{
					get { return _id; }
				}
				public string Day
				{
					get
					{
						return _db[_day][0];
					}
					set
					{
						_db[_day][0] = value;
					}
				}
			}
		}

		#endregion

	}
}
