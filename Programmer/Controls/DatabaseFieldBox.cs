/*
 * Base control for editing one database field, with a factory that picks a concrete box type from
 * the kind of FieldMetadata it is given. Setting Metadata fills the label with the field's
 * abbreviation and the tooltip with its name; the layout properties here are fixed defaults with
 * setters that do nothing, which subclasses can override. Clipboard, drag and drop all move data
 * as plain text: in a grid (ForGrid) copy and paste go to a Clipboardable parent instead, and key
 * down and up messages are swallowed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Metadata;
using FENROREX.Primitives;

namespace Programmer.Controls
{
  public class DatabaseFieldBox : UserControl, Clipboardable
  {
    public static DatabaseFieldBox GetInstance(FieldMetadata metadata)
    {
      DatabaseFieldBox box = null;

      // The first matching interface wins, so metadata that is both Numeric and Stringable gets a
      // NumericFieldBox; anything unmatched gets a ConstantFieldBox.
      if (metadata is Selectable)
        box = new EnumFieldBox();
      else if (metadata is Numeric)
        box = new NumericFieldBox();
      else if (metadata is IPNetURLable)
        box = new IPNetURLFieldBox();
      else if (metadata is Stringable)
        box = new StringFieldBox();
      else if (metadata is Maskable)
        box = new MaskFieldBox();
      else
        box = new ConstantFieldBox();
      
      // Enum boxes whose metadata has a handler get a one-item context menu on each child control
      // that exists after construction.
      if (box is EnumFieldBox
        &&
        metadata is EnumMetadata
        &&
        ((EnumMetadata)metadata).handler != null)
      {
        EnumMetadata m = metadata as EnumMetadata;
        foreach (Control c in box.Controls)
        {
          c.ContextMenu = new ContextMenu();
          c.ContextMenu.MenuItems.Add(m.contextMenuCaption, m.handler);
        }
      }

      if (box is EnumFieldBox && metadata is EnumMetadata && ((EnumMetadata)metadata).toDisable)
      {
        ((EnumFieldBox)box).DisableComboBox();
      }

      // Set last, once the concrete box exists, so its LabelText and tooltip overrides receive the
      // values.
      box.Metadata = metadata;
      return box;
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual FieldMetadata Metadata
    {
      get { return _metadata; }
      set
      {
        _metadata = value;
        if (value != null)
        {
          // An abbreviation of "Qty" gives the label "Qty:"; the tooltip gets the full name.
          LabelText = String.Concat(value.Abbreviation, ':');
          SetTooltip(value.Name);
        }
      }
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual FieldMetadata ToolTipMetadata
    {
      // Falls back to Metadata when no separate tooltip metadata is set.
      get { return _tooltipMetadata ?? _metadata; }
      set
      {
        _tooltipMetadata = value;
        if (value != null)
        {
          LabelText = String.Concat(value.Abbreviation, ':');
          SetTooltip(value.Name);
        }
      }
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ForGrid
    {
      get { return _forGrid; }
      set { _forGrid = value; }
    }


    /// <summary>
    /// Zero means no preferred size; subclasses override these defaults.
    /// </summary>
    public virtual int PreferredWidth
    {
      get { return 0; }
    }


    public virtual int PreferredHeight
    {
      get { return 0; }
    }


    public virtual ContentAlignment ContentPosition
    {
      get { return ContentAlignment.MiddleRight; }
      set { }
    }


    public virtual string LabelText
    {
      get { return String.Empty; }
      set { }
    }


    public virtual string ParameterText
    {
      get { return null; }
      set { }
    }


    public virtual bool LabelVisible
    {
      get { return false; }
      set { }
    }

    private const int DefaultLabelWidth = 120;

    public virtual int LabelWidth
    {
      get { return DefaultLabelWidth; }
      set { }
    }


    public virtual bool LabelEnabled
    {
      get { return true; }
      set { }
    }


    public virtual bool BoxEnabled
    {
      get { return true; }
      set { }
    }


    public ToolTip Tooltip
    {
      get { return _tooltip; }
    }


    public string ToolTipText
    {
      get
      {
        // Formats ToolTipMetadata's description, which is Metadata's when no separate tooltip
        // metadata exists.
        return (Metadata != null || ToolTipMetadata != null)
          ? ToolTipFormatter.FormatToolTip(ToolTipMetadata)
          : "";
      }
    }

    public void SetTooltip(string text)
    {
      Tooltip.SetToolTip(this, text);
      // Child controls show their own tooltips, so each receives the same text as the box.
      foreach (Control control in Controls)
        Tooltip.SetToolTip(control, text);
    }


    public void CopyToClipboard()
    {
      if (_forGrid && Parent is Clipboardable)
        ((Clipboardable)Parent).CopyToClipboard();
      else
        Clipboard.SetDataObject(SelectedData);
    }


    public void PasteFromClipboard()
    {
      if (_forGrid && Parent is Clipboardable)
        ((Clipboardable)Parent).PasteFromClipboard();
      else
        SelectedData = Clipboard.GetDataObject();
    }


    #region Overrides of Control

    public override void ResetText()
    {
      Text = "";
    }


    /// <summary>
    /// This is used when the parent is a grid.  
    /// Key down and key up messages are swallowed while the box is hosted by a grid.
    /// </summary>
    protected override bool ProcessKeyPreview(ref Message m)
    {
      if (_forGrid)
      {
        // 256 and 257 are WM_KEYDOWN and WM_KEYUP; returning true marks them handled while the box
        // is in a grid.
        if (m.Msg == 256 || m.Msg == 257)
          return true;
      }
      return base.ProcessKeyPreview(ref m);
    }


    /// <summary>
    /// I set this back to null for the benefit of semi-GC.
    /// I like knowing I can at least get a null-reference exception.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Bindings are cleared and the tooltip released here because the box owns them.
        DataBindings.Clear();
        _tooltip.RemoveAll();
        _tooltip.Dispose();
        _tooltipMetadata = null;
      }
      base.Dispose(disposing);
    }

    protected virtual IDataObject SelectedData
    {
      get { return new DataObject(Text); }
      set
      {
        if (value != null && value.GetDataPresent(DataFormats.Text))
        {
          var s = (string)value.GetData(DataFormats.Text);
          // Only the first tab-separated field is used, so pasting the row "12\t34\t56" sets the
          // text to "12"; data without text is ignored.
          s = s.Split('\t')[0];
          Text = s;
        }
      }
    }


    protected override void OnDragEnter(DragEventArgs e)
    {
      try
      {
        // Accepts only text drags, offering copy or move.
        if (e.Data.GetDataPresent(DataFormats.Text))
          e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
        else
          e.Effect = DragDropEffects.None;
      }
      finally
      {
        base.OnDragEnter(e);
      }
    }


    protected override void OnDragDrop(DragEventArgs e)
    {
      try
      {
        // Dropped text goes through SelectedData, so only its first tab-separated field is kept.
        SelectedData = e.Data;
        Focus();
      }
      finally
      {
        base.OnDragDrop(e);
      }
    }


    protected override void OnQueryContinueDrag(QueryContinueDragEventArgs e)
    {
      try
      {
        // When this box is the drag source and the drop happens, its text is cleared, making the
        // drag act as a move.
        if (e.Action == DragAction.Drop)
        {
          Console.WriteLine("resetting text");
          ResetText();
        }
      }
      finally
      {
        base.OnQueryContinueDrag(e);
      }
    }

    #endregion


    #region Instance management

    private bool _forGrid;
    private FieldMetadata _metadata;
    private FieldMetadata _tooltipMetadata;
    private readonly ToolTip _tooltip = new ToolTip();


    public DatabaseFieldBox()
    {
      InitializeComponent();
      // Tooltips appear after 500 ms, stay up to 25 seconds, reappear after 100 ms, and show even
      // when the form is inactive.
      _tooltip.AutoPopDelay = 25000;
      _tooltip.InitialDelay = 500;
      _tooltip.ReshowDelay = 100;
      _tooltip.ShowAlways = true;
    }


    /// <summary>
    /// AllowDrop is needed for the drag events above to fire.
    /// </summary>
    private void InitializeComponent()
    {
      this.AllowDrop = true;
      this.Name = "DatabaseFieldBox";

    }


    #endregion
  }
}
