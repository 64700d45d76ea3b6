/*
 * A field column whose cell editor is picked per row when editing begins, either returned directly
 * by an EditorRequest callback or built by DatabaseFieldBox.GetInstance from the FieldMetadata a
 * MetadataRequest callback returns. Each constructor rejects null and sets exactly one of the two
 * callbacks.
 */
using System;
using Pelbetro.Metadata;

namespace Programmer.Controls
{
  public class DataGridLateBindingFieldColumn : DataGridAbstractFieldColumn
  {
    public delegate DatabaseFieldBox EditorRequest(int row);

    public delegate FieldMetadata MetadataRequest(int row);

    public DataGridLateBindingFieldColumn(EditorRequest r)
    {
      if (r == null) throw new ArgumentNullException("r");

      _editorRequest = r;
      _metadataRequest = null;
    }


    public DataGridLateBindingFieldColumn(MetadataRequest r)
    {
      if (r == null) throw new ArgumentNullException("r");

      _editorRequest = null;
      _metadataRequest = r;
    }


    #region Implementation

    private readonly EditorRequest _editorRequest;
    private readonly MetadataRequest _metadataRequest;


    protected override void Edit(System.Windows.Forms.CurrencyManager source,
                                 int rowNum, System.Drawing.Rectangle bounds,
                                 bool readOnly, string instantText, bool cellIsVisible)
    {
      // Setting Editor disposes the previous row's box, and base.Edit then treats the cell as
      // read-only if this row yields no box.
      Editor = getEditor(rowNum);
      base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
    }


    private DatabaseFieldBox getEditor(int row)
    {
      if (_editorRequest != null)
        return _editorRequest(row);

      // Only reached when the MetadataRequest constructor was used, so this callback is set; null
      // metadata gives no editor.
      FieldMetadata m = _metadataRequest(row);
      return m != null ? DatabaseFieldBox.GetInstance(m) : null;
    }

    #endregion
  }
}
