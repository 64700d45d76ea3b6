/*
 * Hosts a DatabaseFieldBox as the cell editor of a DataGrid text column, placing it over the
 * grid's own TextBox whenever an editable cell is edited. Edit records the row and currency
 * manager, copies the cell text into the box and hooks its TextChanged and Leave events. Typing
 * sets _isEditing and tells the grid that editing started. Leaving the box unhooks both handlers
 * and commits through SetColumnValueAtRow if anything changed. Failures when reading or writing a
 * cell value are shown as a message on the grid through an ErrorProvider shared by all columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;


namespace Programmer.Controls
{
  public abstract class DataGridAbstractFieldColumn : DataGridTextBoxColumn
  {
    public string ToolTipText
    {
      // Empty when no editor is attached, so callers never get null.
      get { return Editor != null ? Editor.ToolTipText : ""; }
    }


    #region Overrides of DataGridColumnStyle

    public override PropertyDescriptor PropertyDescriptor
    {
      set
      {
        // A null assignment is ignored, so the column keeps the descriptor it already had.
        if (value != null)
          base.PropertyDescriptor = value;
      }
    }

    #endregion


    public DatabaseFieldBox Editor
    {
      get { return _box; }
      set
      {
        // Assigning a box disposes the one it replaces, so the column owns every box given to it;
        // ChangeEditor alone swaps without disposing.
        if (_box != null)
          _box.Dispose();
        ChangeEditor(value);
      }
    }


    #region Convenience properties

    public bool AutoIncrementOnPaste
    {
      get { return _autoIncrement; }
      set { _autoIncrement = value; }
    }


    public bool IgnoreOnRowPaste
    {
      get { return _ignorePaste; }
      set { _ignorePaste = value; }
    }


    /// <summary>
    /// When a user pastes a row from the clipboard, any keys in the pasted row 
    /// when ANDed with this <c>Key</c>, 
    /// will produce a value of zero.
    /// In other words, if the key width is eight, 
    /// and this bitmask has the value 0xC0 (binary 11000000),
    /// the keys will only be pasted into grid columns 
    /// whose binding properties have the values 
    /// 0x00, 0x40, 0x80, or 0xC0 (i.e., equal to the mask).
    /// </summary>
    public Key ElementKeyMask
    {
      get { return _keyMask; }
      set { _keyMask = value; }
    }

    #endregion

    #region Instance management

    private static readonly ErrorProvider _warner = new ErrorProvider();
    private DatabaseFieldBox _box;
    private CurrencyManager _source;
    private int _rowNum;
    private bool _isEditing;
    private bool _autoIncrement;
    private bool _ignorePaste;
    private Key _keyMask;


    /// <summary>
    /// Unhooks TextChanged from the outgoing box so it can no longer mark this column as editing;
    /// ForGrid makes the new box hand clipboard work to its parent and swallow key messages.
    /// </summary>
    protected void ChangeEditor(DatabaseFieldBox value)
    {
      if (_box != null)
        _box.TextChanged -= onBoxTextChanged;
      _box = value;
      if (_box != null)
        _box.ForGrid = true;
    }


    protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
    {
      DataGridTableStyle.DataGrid.Focus();
      // Moving or hiding the box lays out no grid: a layout takes Mono's grid back to its first
      // column, and a click then hits the column at that place of the unscrolled grid.
      DataGridTableStyle.DataGrid.SuspendLayout();
      _rowNum = rowNum;
      _source = source;
      // The cell counts as read-only if the caller asks, the column is ReadOnly, or no editor
      // exists; in those cases only the base TextBox is used.
      readOnly |= ReadOnly;
      readOnly |= _box == null;
      base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);

      if (!readOnly)
      {
        // Grows the rectangle by one pixel on each side: a 100x20 cell at (10,10) becomes 102x22
        // at (9,9).
        bounds.Inflate(1, 1);
        // Copied before TextChanged is hooked, so loading the current value does not mark the cell
        // as edited.
        _box.Text = TextBox.Text;

        _box.Parent = TextBox.Parent;
        _box.Bounds = bounds;
        // Both handlers are removed again in onLeaveBox, pairing each subscription made here with
        // one leave.
        _box.TextChanged += onBoxTextChanged;
        _box.Leave += onLeaveBox;
        _box.Visible = true;
        _box.SendToBack();
        _box.Focus();
        TextBox.Visible = false;
      }
      // false resumes without forcing the layout that the comment above avoids.
      DataGridTableStyle.DataGrid.ResumeLayout(false);
    }


    /// <summary>
    /// With a box, the value is written only if its text changed since Edit; true is returned even
    /// when nothing was written, and any exception is traced and reported as false.
    /// </summary>
    protected override bool Commit(CurrencyManager dataSource, int rowNum)
    {
      try
      {
        if (_box == null)
          return base.Commit(dataSource, rowNum);

        if (_isEditing)
        {
          _isEditing = false;
          SetColumnValueAtRow(dataSource, rowNum, _box.Text);
        }
        return true;
      }
      catch (Exception x)
      {
        System.Diagnostics.Trace.WriteLine(x);
        return false;
      }
    }


    protected override int GetMinimumHeight()
    {
      if (_box == null)
        return 20;
      // A box 21 pixels tall gives rows 20 pixels tall; without a box rows stay at 20.
      return _box.Height - 1;
    }


    protected override int GetPreferredHeight(Graphics g, object value)
    {
      // Preferred height ignores the value and always equals the minimum height.
      return GetMinimumHeight();
    }


    protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
    {
      try
      {
        // Selection colours are applied only on an AbstractGridScreen grid that holds focus; the
        // cell is found from the row and this column's index in the table style.
        if (DataGridTableStyle.DataGrid is AbstractGridScreen && DataGridTableStyle.DataGrid.ContainsFocus)
        {
          DataGridCell c = new DataGridCell(rowNum, DataGridTableStyle.GridColumnStyles.IndexOf(this));
          if (((AbstractGridScreen)DataGridTableStyle.DataGrid).IsSelected(c))
          {
            backBrush = new SolidBrush(DataGridTableStyle.SelectionBackColor);
            foreBrush = new SolidBrush(DataGridTableStyle.SelectionForeColor);
          }
        }
      }
      finally
      {
        // Runs in finally so the cell is still painted with the original brushes if the selection
        // check throws.
        base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
      }
    }


    protected override object GetColumnValueAtRow(CurrencyManager source, int rowNum)
    {
      try
      {
        return base.GetColumnValueAtRow(source, rowNum);
      }
      catch (Exception x)
      {
        // A failed read shows the message on the grid and yields null so painting can go on.
        setErrorProvider(x);
        System.Diagnostics.Trace.WriteLine(x);
        return null;
      }
    }


    protected override void SetColumnValueAtRow(CurrencyManager source, int rowNum, object value)
    {
      try
      {
        base.SetColumnValueAtRow(source, rowNum, value);
        // A successful write clears any message left by an earlier failure; a failed write is
        // reported and swallowed.
        clearErrorProvider();
      }
      catch (Exception x)
      {
        setErrorProvider(x);
        System.Diagnostics.Trace.WriteLine(x);
      }
    }


    private void onBoxTextChanged(object sender, EventArgs e)
    {
      _isEditing = true;
      // Any text change, even one that restores the old text, marks the cell dirty.
      base.ColumnStartedEditing((Control)sender);
    }


    private void onLeaveBox(object sender, EventArgs e)
    {
      // Handlers are removed first so later focus or text changes on the hidden box do not reach
      // this column.
      _box.Leave -= (onLeaveBox);
      _box.TextChanged -= (onBoxTextChanged);
      if (_isEditing)
      {
        Commit(_source, _rowNum);
        // Repaints the column so the committed value is shown.
        Invalidate();
      }
      DataGridTableStyle.DataGrid.SuspendLayout();
      ((Control)sender).Hide();
      DataGridTableStyle.DataGrid.ResumeLayout(false);
    }


    private void setErrorProvider(Exception x)
    {
      Control c = DataGridTableStyle.DataGrid;
      _warner.SetIconAlignment(c, ErrorIconAlignment.TopLeft);
      // Negative padding draws the top-left icon over the grid rather than beside it; the provider
      // is static, so all columns share one message.
      _warner.SetIconPadding(c, -20);
      _warner.SetError(c, x.Message);
    }


    private void clearErrorProvider()
    {
      // Setting null removes the message and icon.
      _warner.SetError(DataGridTableStyle.DataGrid, null);
    }
  }
  #endregion
}
