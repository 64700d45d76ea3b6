/*
 * Shows one toll restriction pre-dial table at a time in a grid, with a row of links above it for
 * choosing the table. Loading the grid builds a table pool from the database and shows the table
 * at the current index. Clicking a link sets TableIndex to that link's number, which swaps the
 * grid's data source and caption. Cell keys and key lookups both convert between the zero-based
 * table index and row and the one-based key elements, so jumping to a key also switches tables.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2 {
    public class TollRestrictionPreDial0604MasterScreen : AbstractMasterScreen {
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Programmer.Screens2.TollRestrictionPreDial0604MasterScreen.TollRestrictionPreDial0604Screen tollRestrictionPreDial0604Screen;
        private System.ComponentModel.Container components = null;

		public TollRestrictionPreDial0604MasterScreen() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void BindNavigationControls(Database database) {
			foreach (System.Windows.Forms.LinkLabel linkLabel in new System.Windows.Forms.LinkLabel[] {linkLabel1}) {
				linkLabel.Links.Clear();
				int dim = database.Metadata.Classes[6].Items[4].Dimensions[0];
				for (int i = 0; i < dim; i++)
					linkLabel.Links.Add(i * 5, 2, i);
			}
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tollRestrictionPreDial0604Screen = new Programmer.Screens2.TollRestrictionPreDial0604MasterScreen.TollRestrictionPreDial0604Screen();
            ((System.ComponentModel.ISupportInitialize)(this.tollRestrictionPreDial0604Screen)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel1.Location = new System.Drawing.Point(0, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(550, 16);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "1    2    3    4";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            // 
            // tollRestrictionPreDial0604Screen
            // 
            this.tollRestrictionPreDial0604Screen.CaptionVisible = true;
            this.tollRestrictionPreDial0604Screen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tollRestrictionPreDial0604Screen.Location = new System.Drawing.Point(0, 16);
            this.tollRestrictionPreDial0604Screen.Name = "tollRestrictionPreDial0604Screen";
            this.tollRestrictionPreDial0604Screen.Size = new System.Drawing.Size(550, 284);
            this.tollRestrictionPreDial0604Screen.TabIndex = 1;
            // 
            // TollRestrictionPreDial0604MasterScreen
            // 
            this.Controls.Add(this.tollRestrictionPreDial0604Screen);
            this.Controls.Add(this.linkLabel1);
            this.Name = "TollRestrictionPreDial0604MasterScreen";
            this.Size = new System.Drawing.Size(550, 300);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this.tollRestrictionPreDial0604Screen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tollRestrictionPreDial0604Screen)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void linkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            tollRestrictionPreDial0604Screen.TableIndex = (int) e.Link.LinkData;
        }

		private sealed class TollRestrictionPreDial0604Screen : AbstractGridScreen {
            /// <summary>
            /// This zero-based index of the shown table is shared by the caption, the data source
            /// and the key mapping.
            /// </summary>
            private int _index = 0;
			private TollRestrictionPreDialTablePool _pool;

			public TollRestrictionPreDial0604Screen() {
				AllowSorting = false;
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6,4), "PreDialData").SetWidth(100));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6,4), "TollGroupNo").SetFieldNumber(1).SetWidth(150));
				System.Windows.Forms.DataGridColumnStyle hs = new System.Windows.Forms.DataGridTextBoxColumn();
				hs.HeaderText = "#";
				hs.MappingName = "ID";
				hs.ReadOnly = true;
				hs.Width = 35;
				RowHeaderStyle = hs;
			}

            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            public int TableIndex {
                get {
                    return _index;
                }
                set {
                    // Until GetDataSource has built the pool the setter does nothing, so a link
                    // clicked before loading leaves the index unchanged; a negative value is
                    // raised to 0.
                    if (_pool == null)
                        return;
                    if (value < 0)
                        value = 0;
                    DataSource = _pool.Tables[value].PreDialTables;
                    CaptionText = string.Format("Toll Restriction PreDial Group {0} (11.41)", _pool.Tables[value].ID);
                    _index = value;
                }
            }

			protected override System.Collections.IList GetDataSource(Database database) {
				// A fresh pool is built on each load, and the stored index is kept, so a reload
				// stays on the table last shown.
				_pool = new TollRestrictionPreDialTablePool(database);
                CaptionText = string.Format("Toll Restriction PreDial Group {0} (11.41)", _pool.Tables[_index].ID);
				return _pool.Tables[_index].PreDialTables;
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style) {
				// The column is not part of the key, so both columns of a row share one key; row 2
				// of table index 0 gives key (6, 4, 1, 3).
				return new Key(6, 4, _index + 1, row + 1);
			}

			protected override int RowForKey(Key k) {
				// Key elements are one-based: key (6, 4, 3, 5) switches to table index 2 and
				// returns row 4. A key with no positive table or row element falls back to row 0.
				if (k.E1 > 0) {
					TableIndex = k.E1 - 1;
					if (k.E2 > 0)
						return k.E2 - 1;
				}
				return 0;
			}
		}
    }
}
