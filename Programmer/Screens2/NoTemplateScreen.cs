using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// The keys of one key pattern without a template: item 1 of the pattern class, one row per key
	/// of the pattern TableIndex (0-based) names, with its type and its parameter.
	/// </summary>
	public class NoTemplateScreen : AbstractGridScreen
	{
		private readonly int _class;
		private Database _db;
		private int _index;
		private bool _extMode;
		private NoTemplateKeyPatternPool _pool;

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
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(classNo, 1), "KeyName").SetWidth(150));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(classNo, 1), "KeyParameter")
				.SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(getParameterMetadata))
				.SetHeaderText("Parameter")
				.SetWidth(100));
		}

		/// <summary>
		/// The row's parameter field; null (a read-only cell) where the key's parameter is constant.
		/// </summary>
		private FieldMetadata getParameterMetadata(int row)
		{
			return ((NoTemplateKeyField) ListManager.List[row]).KeyParameterMetadata;
		}

		protected override IList GetDataSource(Database database)
		{
			_db = database;
			// a version without the pattern class (its master shows no pattern range) has no keys
			_pool = database.Metadata.Classes[_class] != null ? new NoTemplateKeyPatternPool(database, _class, _extMode) : null;
			return _pool != null ? _pool.Patterns[_index].Keys : new NoTemplateKeyField[0];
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
				if (_pool == null) return;
				DataSource = _pool.Patterns[value].Keys;
				CaptionText = "Key Pattern " + (value + 1);
			}
		}

		/// <summary>
		/// In extension mode a key whose parameter is a station shows and takes its extension: the
		/// keys are made again in the new mode.
		/// </summary>
		public override void ChangeExtensionMode(bool extensionMode)
		{
			bool changed = extensionMode != _extMode;
			_extMode = extensionMode;
			base.ChangeExtensionMode(extensionMode);
			if (changed && _db != null)
				BindDatabase(_db);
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
