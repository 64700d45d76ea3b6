/*
 * Lays three grids side by side, each listing every element of one item of class 7 in a single
 * column. Each inner grid works out its own row count from the database metadata and wraps each
 * element in an ElementWrapper. The outer screen hides its own caption and shows only the captions
 * of the three grids.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	/// <summary>
	/// Park orbit (7,1), hunt group (7,2) and paging group (7,4) access numbers side by side, as
	/// StationTrunkGroupNumberingScreen shows the station, trunk and CO line group numbers.
	/// </summary>
	public class ParkHuntPageNumberingScreen : AbstractMasterScreen
	{
		private NumberingScreen parkNumberingScreen;
		private NumberingScreen huntNumberingScreen;
		private NumberingScreen pageNumberingScreen;

		public ParkHuntPageNumberingScreen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// All three grids dock Left at 160 wide. Docking runs from the highest child index down,
		/// and the SetChildIndex calls leave page at index 0, hunt at 1 and park at 2. The grids
		/// therefore lay out left to right as park, hunt, page.
		/// </summary>
		private void InitializeComponent()
		{
			this.parkNumberingScreen = new NumberingScreen(1, "Park Orbit #");
			this.huntNumberingScreen = new NumberingScreen(2, "Hunt Group Access #");
			this.pageNumberingScreen = new NumberingScreen(4, "Paging Group Access #");
			this.SuspendLayout();
			this.parkNumberingScreen.Dock = DockStyle.Left;
			this.parkNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.huntNumberingScreen.Dock = DockStyle.Left;
			this.huntNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.pageNumberingScreen.Dock = DockStyle.Left;
			this.pageNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.CaptionVisible = false;
			this.Controls.Add(this.pageNumberingScreen);
			this.Controls.Add(this.huntNumberingScreen);
			this.Controls.Add(this.parkNumberingScreen);
			this.Name = "ParkHuntPageNumberingScreen";
			this.Size = new System.Drawing.Size(560, 488);
			this.Controls.SetChildIndex(this.parkNumberingScreen, 0);
			this.Controls.SetChildIndex(this.huntNumberingScreen, 0);
			this.Controls.SetChildIndex(this.pageNumberingScreen, 0);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// One row per element of item (7,item); FirstField auto-increments on paste.
		/// </summary>
		private sealed class NumberingScreen : AbstractGridScreen
		{
			private readonly int _item;

			public NumberingScreen(int item, string caption)
			{
				_item = item;
				this.CaptionText = caption;
				this.CaptionVisible = true;
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, item), "FirstField").SetAutoIncrementOnPaste());
				DataGridTextBoxColumn column = new DataGridTextBoxColumn();
				column.HeaderText = "#";
				column.MappingName = "ID";
				column.ReadOnly = true;
				column.Width = 30;
				// The read-only ID column is used as the row header in place of a data column.
				RowHeaderStyle = column;
			}

			protected override IList GetDataSource(Database database)
			{
				// The row count is the first dimension of the item in the metadata; a count of 0
				// gives an empty grid.
				int count = database.Metadata.Classes[7].Items[_item].Dimensions[0];
				ElementWrapper[] items = new ElementWrapper[count];
				for (int i = 0; i < count; i++)
				{
					// Elements are numbered from 1. With a count of 3, the rows use keys (7, item,
					// 1), (7, item, 2) and (7, item, 3).
					items[i] = new ElementWrapper(database, new Key(7, _item, 1 + i));
				}
				return items;
			}
		}
	}
}
