using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// The keys of one key pattern without a template: item 1 of the pattern class, one row per key
	/// of the pattern TableIndex (0-based) names.
	/// </summary>
	public class NoTemplateScreen : AbstractGridScreen
	{
		private readonly int _class;
		private Database _db;
		private int _index;

		public NoTemplateScreen(int classNo)
		{
			_class = classNo;
			CaptionText = "Key Pattern 1";
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "Key #",
				MappingName = "ID",
				ReadOnly = true,
				Width = 45
			};
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(classNo, 1), "FirstField").SetWidth(150));
		}

		protected override IList GetDataSource(Database database)
		{
			_db = database;
			return keys(_index);
		}

		private ElementWrapper[] keys(int index)
		{
			// a version without the pattern class (its master shows no pattern range) has no keys
			int count = _db.Metadata.Classes[_class] != null ? _db.Metadata[_class][1].Dimensions[1] : 0;
			ElementWrapper[] rows = new ElementWrapper[count];
			for (int i = 0; i < count; i++)
				rows[i] = new ElementWrapper(_db, new Key(_class, 1, index + 1, i + 1));
			return rows;
		}

		/// <summary>
		/// Before the first load only the index is kept; negative values clamp to 0.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get { return _index; }
			set
			{
				if (value < 0) value = 0;
				_index = value;
				if (_db == null) return;
				DataSource = new DataGridBindingList(keys(value), "ID");
				CaptionText = "Key Pattern " + (value + 1);
			}
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key k = base.KeyForCell(row, col, style);
			return new Key(k.Class, k.Item, _index + 1, k.E1);
		}

		protected override int RowForKey(Key key)
		{
			TableIndex = key.E1 - 1;
			return key.E2 - 1;
		}
	}
}
