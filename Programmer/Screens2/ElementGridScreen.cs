using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// One row per element of an item (every index the database gives it, stations and trunks
	/// included), its key as the row header and its first three fields as columns. An item the
	/// database lacks gives an empty grid.
	/// </summary>
	public class ElementGridScreen : AbstractGridScreen
	{
		private readonly Key _item;

		public ElementGridScreen(Key item, string caption)
		{
			_item = item;
			CaptionText = caption;
			AllowSorting = false;
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "Element",
				MappingName = "Key",
				ReadOnly = true,
				Width = 90
			};
			Binders.Add(new ColumnBindingDescriptor(item, "FirstField").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(item, "SecondField").SetFieldNumber(1).SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(item, "ThirdField").SetFieldNumber(2).SetWidth(120));
		}

		public ElementGridScreen(int classNo, int item, string caption) : this(new Key(classNo, item), caption)
		{
		}

		protected override IList GetDataSource(Database database)
		{
			ClassMetadata cm = database.Metadata[_item.Class];
			ItemMetadata im = cm == null ? null : cm[_item.Item];
			Key[] keys = im == null ? new Key[0] : database.GenerateElementKeys(im);
			ElementWrapper[] rows = new ElementWrapper[keys.Length];
			for (int i = 0; i < keys.Length; i++)
				rows[i] = new ElementWrapper(database, keys[i]);
			return rows;
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			return ((ElementWrapper) ListManager.List[row]).Key;
		}

		protected override int RowForKey(Key key)
		{
			for (int row = 0; ListManager != null && row < ListManager.Count; row++)
			{
				if (((ElementWrapper) ListManager.List[row]).Key.Equals(key))
					return row;
			}
			return -1;
		}
	}

	/// <summary>
	/// Element grids side by side, each docked left.
	/// </summary>
	public class ElementGridMasterScreen : AbstractMasterScreen
	{
		public ElementGridMasterScreen(string caption, params ElementGridScreen[] grids)
		{
			CaptionText = caption;
			CaptionVisible = true;
			for (int i = 0; i < grids.Length; i++)
			{
				grids[i].CaptionVisible = true;
				grids[i].Dock = DockStyle.Left;
				grids[i].Width = 280;
				Controls.Add(grids[i]);
				Controls.SetChildIndex(grids[i], 0);
			}
		}
	}
}
