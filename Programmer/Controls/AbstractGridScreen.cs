using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Controls
{
	/// <summary>
	/// A grid screen: one row per IObjectID of the list GetDataSource returns, the RowHeaderStyle's
	/// values in the row headers, and one column per binder from column 0 (a repeated binder gives
	/// one column per index of its property's indexer).
	/// </summary>
	public abstract class AbstractGridScreen : DataGrid, IScreen, Clearable
	{
		#region Fields

		private readonly ColumnBindingDescriptorList _binders = new ColumnBindingDescriptorList();
		private readonly ToolTip _tip = new ToolTip();
		private DataGridColumnStyle _rowHeaderStyle;
		private ScreenChangeHandler f_screenChanged = null;
		private bool _extensionMode;
		private bool _showTips;
		private DataGridCell _anchor;
		private bool _entering;

		#endregion

		#region Construction

		public AbstractGridScreen()
		{
			CaptionBackColor = SystemColors.ActiveCaption;
			CaptionForeColor = SystemColors.ActiveCaptionText;
			Dock = DockStyle.Fill;
		}

		public ColumnBindingDescriptorList Binders { get { return _binders; } }

		public DataGridColumnStyle RowHeaderStyle { get { return _rowHeaderStyle; } set { _rowHeaderStyle = value; } }

		/// <summary>
		/// A new source (a screen's table switch) takes the table style along: the style maps the
		/// source's type name, as PelbetroDataGridTableStyle does for the first source. Mono's grid
		/// binds, and draws, only the columns whose mapping name is one of its list's item
		/// properties: with repeated columns it gets the source's items in a list that adds them.
		/// </summary>
		public new object DataSource
		{
			get { return base.DataSource is RepeatedColumnList ? ((RepeatedColumnList) base.DataSource).Source : base.DataSource; }
			set {
				if (value != null && TableStyles.Count > 0)
					TableStyles[0].MappingName = value.GetType().Name;
				base.DataSource = value is IList ? withRepeatedColumns((IList) value) : value;
			}
		}

		#endregion

		#region Subclasses

		protected abstract IList GetDataSource(Database database);

		/// <summary>
		/// The cell's key: the column's key with the row's ID as E1.
		/// </summary>
		protected virtual Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key k = style.ElementKeyMask;
			return new Key(k.Class, k.Item, ((IObjectID) ListManager.List[row]).ID, k.E2, k.E3, k.E4);
		}

		/// <summary>
		/// The row whose ID is the key's E1, or -1.
		/// </summary>
		protected virtual int RowForKey(Key key)
		{
			for (int row = 0; ListManager != null && row < ListManager.Count; row++) {
				if (ListManager.List[row] is IObjectID && ((IObjectID) ListManager.List[row]).ID == key.E1)
					return row;
			}
			return -1;
		}

		protected void FireScreenChangeEvent(Object obj)
		{
			if (f_screenChanged != null)
				f_screenChanged(this, obj);
		}

		#endregion

		#region IScreen Members

		public void BindDatabase(Database database)
		{
			IList source = GetDataSource(database);
			DataGridCell cell = CurrentCell;
			PelbetroDataGridTableStyle style = new PelbetroDataGridTableStyle(source);

			// The style joins the grid before its columns, so that a column's own descriptor set
			// after it is added stays (the grid drops descriptors when it takes a style). On a
			// rebind the old source goes first, or the grid fills the new style with its own columns;
			// and the old style's mapping name goes, or Mono keeps that style current and binds only
			// its columns, leaving the new columns without descriptors.
			DataSource = null;
			if (TableStyles.Count > 0)
				TableStyles[0].MappingName = "";
			TableStyles.Clear();
			TableStyles.Add(style);
			if (_rowHeaderStyle != null)
				RowHeaderWidth = _rowHeaderStyle.Width;

			foreach (ColumnBindingDescriptor binder in _binders)
				addColumns(style, binder, database, source);

			DataSource = source;
			// Dropping the old source moves Mono's current cell to the first one, the old editor staying
			// at the old cell: a grid being edited goes back to that cell and edits it with the new
			// column (an edit takes the focus, so a grid without it is left alone).
			if (ContainsFocus && cell.RowNumber < ListManager.Count)
				CurrentCell = cell;
			_anchor = CurrentCell;
			ChangeExtensionMode(_extensionMode);
		}

		public void RefreshBinding(Database database)
		{
			BindDatabase(database);
		}

		public virtual Key[] GetElementKeys()
		{
			ArrayList keys = new ArrayList(_binders.Count);
			foreach (ColumnBindingDescriptor binder in _binders) {
				if (!keys.Contains(binder.ElementKey))
					keys.Add(binder.ElementKey);
			}
			return (Key[]) keys.ToArray(typeof(Key));
		}

		public bool SelectElement(Key key)
		{
			foreach (DataGridAbstractFieldColumn column in fieldColumns()) {
				if (key.Specializes(new Key(column.ElementKeyMask.ToItemNumber()))) {
					int row = RowForKey(key);
					if (row < 0 || row >= ListManager.Count)
						return false;
					CurrentCell = new DataGridCell(row, TableStyles[0].GridColumnStyles.IndexOf(column));
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The keys of the selected cells (of whole rows when rows are selected); null for a cell that
		/// is not a field column.
		/// </summary>
		public virtual Key[] GetSelectKeys()
		{
			ArrayList keys = new ArrayList();
			if (TableStyles.Count == 0 || ListManager == null)
				return new Key[0];
			GridColumnStylesCollection columns = TableStyles[0].GridColumnStyles;
			if (CurrentCell.ColumnNumber < columns.Count)
				EndEdit(columns[CurrentCell.ColumnNumber], CurrentCell.RowNumber, false);
			foreach (DataGridCell cell in selectedCells()) {
				DataGridAbstractFieldColumn column = columns[cell.ColumnNumber] as DataGridAbstractFieldColumn;
				keys.Add(column == null ? null : KeyForCell(cell.RowNumber, cell.ColumnNumber, column));
			}
			return (Key[]) keys.ToArray(typeof(Key));
		}

		public virtual void SetSelectedToDefault(Database database)
		{
			try {
				database.DataSource.DeferWrites();
				foreach (Key key in GetSelectKeys()) {
					if (key != null)
						database[key].SetToDefault();
				}
			}
			finally {
				database.DataSource.EndDeferWrites();
			}
			Invalidate();
		}

		public event ScreenChangeHandler ScreenChanged { add { f_screenChanged += value; } remove { f_screenChanged -= value; } }

		#endregion

		#region Selection

		/// <summary>
		/// A cell is selected when its row is, or when it lies in the block spanned from the anchor
		/// cell to the current cell (extended with Shift).
		/// </summary>
		public bool IsSelected(DataGridCell cell)
		{
			if (IsSelected(cell.RowNumber))
				return true;
			DataGridCell c = CurrentCell;
			return between(cell.RowNumber, _anchor.RowNumber, c.RowNumber) && between(cell.ColumnNumber, _anchor.ColumnNumber, c.ColumnNumber);
		}

		public void SelectRow(int row)
		{
			Select(row);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == 0)
				_anchor = CurrentCell;
			base.OnCurrentCellChanged(e);
			Invalidate();
		}

		/// <summary>
		/// Mono enters the grid again when the cell's editor takes focus while the grid is being
		/// entered, and a late-bound column makes a new editor on each edit: enter only once.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			if (_entering)
				return;
			_entering = true;
			try {
				base.OnEnter(e);
			}
			finally {
				_entering = false;
			}
		}

		private static bool between(int value, int a, int b)
		{
			return value >= Math.Min(a, b) && value <= Math.Max(a, b);
		}

		private ArrayList fieldColumns()
		{
			ArrayList list = new ArrayList();
			if (TableStyles.Count > 0) {
				foreach (DataGridColumnStyle column in TableStyles[0].GridColumnStyles) {
					if (column is DataGridAbstractFieldColumn)
						list.Add(column);
				}
			}
			return list;
		}

		private ArrayList selectedRows()
		{
			ArrayList rows = new ArrayList();
			for (int row = 0; row < ListManager.Count; row++) {
				if (IsSelected(row))
					rows.Add(row);
			}
			return rows;
		}

		/// <summary>
		/// Selected rows give all their columns; otherwise the selected block.
		/// </summary>
		private ArrayList selectedCells()
		{
			ArrayList cells = new ArrayList();
			ArrayList rows = selectedRows();
			int columns = TableStyles[0].GridColumnStyles.Count;
			for (int row = 0; row < ListManager.Count; row++) {
				for (int col = 0; col < columns; col++) {
					if (rows.Count > 0 ? rows.Contains(row) : IsSelected(new DataGridCell(row, col)))
						cells.Add(new DataGridCell(row, col));
				}
			}
			return cells;
		}

		#endregion

		#region Clipboardable Members

		/// <summary>
		/// Copies the selected cells as text: cells split by tabs, rows by line breaks.
		/// </summary>
		public virtual void CopyToClipboard()
		{
			if (TableStyles.Count == 0 || ListManager == null)
				return;
			StringBuilder sb = new StringBuilder();
			int lastRow = -1;
			foreach (DataGridCell cell in selectedCells()) {
				if (lastRow >= 0)
					sb.Append(cell.RowNumber == lastRow ? "\t" : "\r\n");
				sb.Append(this[cell.RowNumber, cell.ColumnNumber]);
				lastRow = cell.RowNumber;
			}
			Clipboard.SetDataObject(sb.ToString(), true);
		}

		public virtual void PasteFromClipboard()
		{
			PasteFromClipboard(false);
		}

		/// <summary>
		/// Pastes the clipboard text at the current cell or, when rows are selected, over the
		/// selected rows, repeating the clipboard rows as needed. A row paste leaves out the columns
		/// set to IgnoreOnRowPaste unless pasteAllColumns is set, and adds the repeat count to the
		/// numbers of AutoIncrementOnPaste columns.
		/// </summary>
		public void PasteFromClipboard(bool pasteAllColumns)
		{
			string[][] data = parseDataObject(Clipboard.GetDataObject());
			if (data[0] == null || TableStyles.Count == 0 || ListManager == null)
				return;

			GridColumnStylesCollection columns = TableStyles[0].GridColumnStyles;
			ArrayList rows = selectedRows();
			bool rowPaste = rows.Count > 0;
			int firstCol = rowPaste ? 0 : CurrentCell.ColumnNumber;
			if (!rowPaste) {
				for (int i = 0; i < data.Length && CurrentCell.RowNumber + i < ListManager.Count; i++)
					rows.Add(CurrentCell.RowNumber + i);
			}

			for (int i = 0; i < rows.Count; i++) {
				string[] values = data[i % data.Length];
				for (int j = 0; j < values.Length && firstCol + j < columns.Count; j++) {
					DataGridAbstractFieldColumn column = columns[firstCol + j] as DataGridAbstractFieldColumn;
					if (column == null || (rowPaste && column.IgnoreOnRowPaste && !pasteAllColumns))
						continue;
					string value = values[j];
					int number;
					if (column.AutoIncrementOnPaste && i >= data.Length && int.TryParse(value, out number))
						value = (number + i / data.Length).ToString();
					writeCell(column, (int) rows[i], value);
				}
			}
			editCurrentCellAnew(columns);
			Invalidate();
		}

		/// <summary>
		/// After a write the current cell's editor still shows the text it read: ends its edit and
		/// sets the cell again, so the grid edits it anew (Mono does not edit again a cell it is editing).
		/// </summary>
		private void editCurrentCellAnew(GridColumnStylesCollection columns)
		{
			EndEdit(columns[CurrentCell.ColumnNumber], CurrentCell.RowNumber, false);
			CurrentCell = CurrentCell;
		}

		/// <summary>
		/// Writes the text into the row's object through the column's descriptor; a read-only or
		/// unbound column is left alone.
		/// </summary>
		private void writeCell(DataGridAbstractFieldColumn column, int row, string value)
		{
			if (column.ReadOnly || column.PropertyDescriptor == null)
				return;
			try {
				column.PropertyDescriptor.SetValue(ListManager.List[row], value);
			}
			catch (Exception x) {
				System.Diagnostics.Trace.WriteLine(x);
			}
		}

		/// <summary>
		/// The clipboard text as rows of tab separated cells; one null row when it holds no text.
		/// </summary>
		protected static string[][] parseDataObject(IDataObject data)
		{
			if (data == null || !data.GetDataPresent(DataFormats.Text))
				return new string[][] { null };
			string text = ((string) data.GetData(DataFormats.Text)).TrimEnd('\r', '\n');
			string[] lines = text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
			string[][] rows = new string[lines.Length][];
			for (int i = 0; i < lines.Length; i++)
				rows[i] = lines[i].Split('\t');
			return rows;
		}

		#endregion

		#region Clearable Members

		/// <summary>
		/// Empties the selected cells, written as a paste writes them.
		/// </summary>
		public virtual void ClearValues()
		{
			if (TableStyles.Count == 0 || ListManager == null)
				return;
			GridColumnStylesCollection columns = TableStyles[0].GridColumnStyles;
			foreach (DataGridCell cell in selectedCells()) {
				DataGridAbstractFieldColumn column = columns[cell.ColumnNumber] as DataGridAbstractFieldColumn;
				if (column != null)
					writeCell(column, cell.RowNumber, "");
			}
			editCurrentCellAnew(columns);
			Invalidate();
		}

		#endregion

		#region Searchable Members

		/// <summary>
		/// Finds the text (ignoring case) in the cells after the current one, or from the top.
		/// </summary>
		public bool FindData(string text, bool startFromTop)
		{
			if (TableStyles.Count == 0 || ListManager == null)
				return false;
			int columns = TableStyles[0].GridColumnStyles.Count;
			int start = startFromTop ? 0 : CurrentCell.RowNumber * columns + CurrentCell.ColumnNumber + 1;
			for (int i = start; i < ListManager.Count * columns; i++) {
				object value = this[i / columns, i % columns];
				if (value != null && value.ToString().ToLower().IndexOf(text.ToLower()) != -1) {
					CurrentCell = new DataGridCell(i / columns, i % columns);
					return true;
				}
			}
			return false;
		}

		#endregion

		#region Misc

		public virtual void ChangeExtensionMode(bool extensionMode)
		{
			_extensionMode = extensionMode;
			foreach (DataGridColumnStyle column in fieldColumns()) {
				if (column is SupportsExtensionMode)
					((SupportsExtensionMode) column).ChangeExtensionMode(extensionMode);
			}
			Invalidate();
		}

		public void ToggleToolTipText(bool toggle)
		{
			_showTips = toggle;
			_tip.SetToolTip(this, null);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_showTips && TableStyles.Count > 0) {
				HitTestInfo hit = HitTest(e.X, e.Y);
				DataGridAbstractFieldColumn column = hit.Column >= 0 && hit.Column < TableStyles[0].GridColumnStyles.Count ? TableStyles[0].GridColumnStyles[hit.Column] as DataGridAbstractFieldColumn : null;
				string text = column != null ? column.ToolTipText : null;
				if (text != _tip.GetToolTip(this))
					_tip.SetToolTip(this, text);
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// Draws the RowHeaderStyle's caption and each visible row's value in the row headers.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			PropertyDescriptor header = _rowHeaderStyle != null && ListManager != null && VisibleColumnCount > 0 ? ListManager.GetItemProperties()[_rowHeaderStyle.MappingName] : null;
			using (Brush brush = new SolidBrush(ForeColor))
			for (int row = VertScrollBar.Value; header != null && row < ListManager.Count && row <= VertScrollBar.Value + VisibleRowCount; row++) {
				Rectangle cell = GetCellBounds(row, 0);
				if (row == VertScrollBar.Value)
					e.Graphics.DrawString(_rowHeaderStyle.HeaderText, HeaderFont, brush, new RectangleF(0, cell.Y - HeaderFont.Height - 6, RowHeaderWidth, HeaderFont.Height + 6));
				e.Graphics.DrawString(Convert.ToString(header.GetValue(ListManager.List[row])), Font, brush, new RectangleF(0, cell.Y, RowHeaderWidth, cell.Height));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_tip.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Columns

		private void addColumns(DataGridTableStyle style, ColumnBindingDescriptor binder, Database database, IList source)
		{
			PropertyInfo property = null;
			int count = 1;
			if (binder.Repeated != ColumnRepetition.None) {
				property = source.Count > 0 ? source[0].GetType().GetProperty(binder.MappingName) : null;
				object value = property != null ? property.GetValue(source[0], null) : null;
				PropertyInfo countProperty = value != null ? value.GetType().GetProperty(value is Array ? "Length" : "Count") : null;
				count = countProperty != null ? (int) countProperty.GetValue(value, null) : 0;
			}

			for (int i = 0; i < count; i++) {
				DataGridAbstractFieldColumn column = createColumn(binder, database);
				if (column == null)
					return;
				column.MappingName = property != null ? binder.MappingName + i : binder.MappingName;
				if (binder.HeaderText != null)
					column.HeaderText = binder.HeaderText;
				if (property != null)
					column.HeaderText += (i + 1);
				if (binder.Width >= 0)
					column.Width = binder.Width;
				column.ReadOnly |= binder.ReadOnly;
				column.Alignment = binder.Alignment;
				column.ElementKeyMask = binder.ElementKey;
				column.IgnoreOnRowPaste = binder.IgnoreOnRowPaste;
				column.AutoIncrementOnPaste = binder.AutoIncrementOnPaste;
				style.GridColumnStyles.Add(column);
				if (property != null) {
					column.ElementKeyMask = new Key(binder.ElementKey.Class, binder.ElementKey.Item, binder.ElementKey.E1, i + 1, binder.ElementKey.E3, binder.ElementKey.E4);
					column.PropertyDescriptor = new PropertyWithIndexerDescriptor(property, i);
				}
			}
		}

		/// <summary>
		/// The source, or its items with the repeated columns' descriptors among their properties.
		/// </summary>
		private object withRepeatedColumns(IList source)
		{
			PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
			foreach (DataGridColumnStyle column in fieldColumns()) {
				if (column.PropertyDescriptor is PropertyWithIndexerDescriptor)
					properties.Add(column.PropertyDescriptor);
			}
			if (properties.Count == 0)
				return source;
			foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source))
				properties.Add(property);
			return new RepeatedColumnList(source, properties);
		}

		private sealed class RepeatedColumnList : ArrayList, ITypedList
		{
			public readonly IList Source;
			private readonly PropertyDescriptorCollection _properties;

			public RepeatedColumnList(IList source, PropertyDescriptorCollection properties) : base(source)
			{
				Source = source;
				_properties = properties;
			}

			public string GetListName(PropertyDescriptor[] listAccessors)
			{
				return Source.GetType().Name;
			}

			public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
			{
				return _properties;
			}
		}

		/// <summary>
		/// Builds the binder's column class; null when this database has no such field.
		/// </summary>
		private static DataGridAbstractFieldColumn createColumn(ColumnBindingDescriptor binder, Database database)
		{
			if (binder.Type == typeof(DataGridLateBindingFieldColumn))
				return new DataGridLateBindingFieldColumn(binder.LateBinding);

			ElementMetadata element = database.Metadata[binder.ElementKey];
			FieldMetadata field = element != null ? element.FirstField : null;
			for (int i = 0; i < binder.FieldNumber && field != null; i++)
				field = field.Next;
			if (field == null)
				return null;

			if (binder.Type == typeof(DataGridExtensionModeColumn))
				return new DataGridExtensionModeColumn(DatabaseFieldBox.GetInstance(field),
					DatabaseFieldBox.GetInstance(database.Metadata[new Key(10, 2)].FirstField), database);
			if (binder.Type == typeof(DataGridBitFieldColumn))
				return new DataGridBitFieldColumn(field);
			return new DataGridFieldColumn(field);
		}

		#endregion
	}
}
