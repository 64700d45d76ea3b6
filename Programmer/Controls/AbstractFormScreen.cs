using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Controls
{
   /// <summary>An abstract form screen, derived classes specify the layout.</summary>
   public class AbstractFormScreen : UserControl, IScreen, Clipboardable, Searchable, SupportsExtensionMode, ISupportsToggleToolTipText
   {
      /// <summary>
      /// This table is indexed by 1-based field numbers, so slot 0 is null. A fieldNo of 0 would
      /// bind to a null property name, and a fieldNo above 5 would throw IndexOutOfRangeException.
      /// </summary>
      private static readonly string[] PropertyNames = new string[] { null, "FirstField", "SecondField", "ThirdField", "FourthField", "FifthField" };

      private readonly BindingList _items = new BindingList();
      private bool _showLabels = true;
      private bool _foreign;

      #region Private Class MyElement
      /// <summary>My element class created for each KeyValuePair.</summary>
      private sealed class MyElement : IDataErrorInfo
      {
         private readonly Database _db;
         private readonly Key _key;
         private readonly Key[] _updateKeys;
         private string _error;

         public MyElement(Database db, Key k, Key[] upKeys)
         {
            _db = db;
            _key = k;
            _updateKeys = upKeys;
         }

         /// <summary>
         /// The property names must match the PropertyNames table. FirstField maps to field index 0
         /// and FifthField to index 4, while bindEditor's fieldNo is 1-based.
         /// </summary>
         public String FirstField
         {
            get { return _db[_key][0]; }
            set { setFieldValue(0, value); }
         }

         public String SecondField
         {
            get { return _db[_key][1]; }
            set { setFieldValue(1, value); }
         }

         public String ThirdField
         {
            get { return _db[_key][2]; }
            set { setFieldValue(2, value); }
         }

         public String FourthField
         {
            get { return _db[_key][3]; }
            set { setFieldValue(3, value); }
         }

         public String FifthField
         {
            get { return _db[_key][4]; }
            set { setFieldValue(4, value); }
         }

         public Key Key
         {
            get { return _key; }
         }

         private void setFieldValue(int field, String value)
         {
            try
            {
               _db.DataSource.DeferWrites();

               // Writes run inside DeferWrites with EndDeferWrites in finally, so the field and
               // any linked keys are flushed together, and the defer is ended even when the write
               // throws.
               _db[_key][field] = value;

               if (_updateKeys != null)
               {
                  // Codec pair: the second codec is set to the opposite of the first
                  if (_key.Equals(new Key(new ClassID(PelbetroBlock.Family, 1, 6), 5, 1, 1)) &&
                      _updateKeys[0].Equals(new Key(new ClassID(PelbetroBlock.Family, 1, 6), 5, 2, 1)))
                  {
                     // For this one pair of keys the linked codec takes the other value instead of
                     // a copy. Any value other than "G.711 Mu-law", including an empty or unknown
                     // one, sets the second codec to "G.711 Mu-law".
                     _db[_updateKeys[0]][field] = (value == "G.711 Mu-law") ? "G.729" : "G.711 Mu-law";
                  }
                  else
                  {
                     // Every other linked key gets the same value in the same field number as the
                     // edited key.
                     foreach (Key upKey in _updateKeys)
                     {
                        _db[upKey][field] = value;
                     }
                  }
               }

               // The error is cleared only after the main write and every linked write succeed. A
               // throw at any point leaves the exception message for IDataErrorInfo, and
               // onValidating then keeps focus on the field.
               _error = null;
            }
            catch (Exception ex)
            {
               _error = ex.Message;
            }
            finally
            {
               _db.DataSource.EndDeferWrites();
            }
         }


         /// <value>Error returned from the last set operation.</value>
         String IDataErrorInfo.Error { get { return _error; } }

         /// <value>Error returned from the last set operation.</value>
         String IDataErrorInfo.this[string columnName] { get { return _error; } }
      }
      #endregion

      #region Form Bindings
      #region Private Class BindingList
      /// <summary>
      /// This list holds the editors in the order they were added. That order sets the tab order in
      /// SetParent and the layout order in OnSizeChanged.
      /// </summary>
      private sealed class BindingList
      {
         private readonly IList _items = new ArrayList();

         /// <summary>Adds a selected editor to the binding list.</summary>
         /// <param name="e">The editor to add.</param>
         public void Add(IEditor e)
         {
            _items.Add(e);
         }

         /// <summary>The number of editors in the binding list.</summary>
         public int GetCount()
         {
            return _items.Count;
         }

         /// <summary>Gets an editor at a particular index from the binding list.</summary>
         /// <param name="index">The index of the requested editor.</param>
         public IEditor GetItem(int index)
         {
            return (IEditor)_items[index];
         }

         /// <summary>Gets a list of all of the keys referenced by editors in the binding list.</summary>
         public Key[] GetElementKeys()
         {
            ArrayList list = new ArrayList();
            for (int i = 0; i < _items.Count; i++)
            {
               IEditor editor = (IEditor)_items[i];

               // The primary key is added before that editor's linked keys. The result can hold
               // the same key more than once when editors share keys.
               list.Add(editor.GetElementKey());

               // If the editor has more than one key, throw those in too
               if (editor is MultipleKeyEditor)
               {
                  foreach (Key upKey in ((MultipleKeyEditor)editor).GetUpdateKeys())
                  {
                     list.Add(upKey);
                  }
               }
            }

            return (Key[])list.ToArray(typeof(Key));
         }

         public Control GetEditor(Key key)
         {
            // Only the first editor whose primary key matches is returned. Linked keys are not
            // searched.
            foreach (IEditor editor in _items)
            {
               if (editor.GetElementKey().Equals(key))
               {
                  return editor.GetEditor();
               }
            }

            return null;
         }

         /// <summary>Binds the bindings to the fields they reference.</summary>
         /// <param name="database">Database in which the bindings are bound to.</param>
         public void Bind(Database database)
         {
            ElementMetadata em;

            foreach (IEditor editor in _items)
            {
               // A key with no metadata in this database disables its editor instead of binding
               // it.
               em = getElementMetadata(editor, database);

               if (em == null)
               {
                  // Disable does nothing on an editor that was never bound, because its control is
                  // still null. That editor is then skipped in SetParent.
                  editor.Disable();
               }
               else
               {
                  editor.Bind(database, em.FirstField);
               }
            }
         }

         /// <summary>Refreshes the binding as data may have changed on the database.</summary>
         /// <param name="database">Database in which the bindings are bound to.</param>
         public void RefreshBinding(Database database)
         {
            ElementMetadata em;
            foreach (IEditor editor in _items)
            {
               em = getElementMetadata(editor, database);

               if (em == null)
               {
                  editor.Disable();
               }
               else
               {
                  editor.RefreshBinding(database, em.FirstField);
               }
            }
         }

         /// <summary>Sets the bindings to a parent container (removes them from their
         /// current parent) and sets the tab orders.</summary>
         /// <param name="parent">The new parent container of all of the bindings.</param>
         public void SetParent(ContainerControl parent)
         {
            int i = 0;

            foreach (IEditor editor in _items)
            {
               Control c = editor.GetEditor();

               // Unbound editors have no control, so they are skipped and the tab indexes stay
               // consecutive with no gaps.
               if (c != null)
               {
                  c.Name = "editor" + editor.GetElementKey();
                  c.TabIndex = i;
                  parent.Controls.Add(c);
                  i++;
               }
            }
         }

         /// <summary>Changes the visibility setting of labels on the editors.</summary>
         /// <param name="value">Value to toggle the visibility to.</param>
         public void ChangeLabelVisibility(bool value)
         {
            foreach (IEditor editor in _items)
            {
               DatabaseFieldBox box = editor.GetEditor() as DatabaseFieldBox;

               if (box != null)
               {
                  box.LabelVisible = value;
               }
            }
         }

         /// <summary>Changes the extension mode.</summary>
         /// <param name="inExtensionMode">True if the form is being put into extension mode.</param>
         public void ChangeExtensionMode(bool inExtensionMode)
         {
            foreach (IEditor editor in _items)
            {
               editor.ChangeExtensionMode(inExtensionMode);
            }
         }
      }
      #endregion

      #region Private Class DefaultEditor
      protected sealed class DefaultEditor : IEditor
      {
         private readonly Key _key;
         private readonly int _fieldNo;
         private readonly bool _enabled;

         private DatabaseFieldBox _editor;

         /// <summary>Create a new element entry of a default editor.</summary>
         /// <param name="key">Key of the element being edited.</param>
         public DefaultEditor(Key key) : this(key, 1, true) { }

         /// <summary>Create a new element entry of a default editor.</summary>
         /// <param name="key">Key of the element being edited.</param>
         /// <param name="fieldNo">Field number of the element being edited.</param>
         public DefaultEditor(Key key, int fieldNo) : this(key, fieldNo, true) { }

         /// <summary>Create a new element entry of a default editor.</summary>
         /// <param name="key">Key of the element being edited.</param>
         /// <param name="enabled">True if the editor should be enabled in the contact editor.</param>
         public DefaultEditor(Key key, bool enabled) : this(key, 1, enabled) { }

         /// <summary>Create a new element entry of a default editor.</summary>
         /// <param name="key">Key of the element being edited.</param>
         /// <param name="fieldNo">Field number of the element being edited.</param>
         /// <param name="enabled">True if the editor should be enabled in the contact editor.</param>
         public DefaultEditor(Key key, int fieldNo, bool enabled)
         {
            _key = key;
            _fieldNo = fieldNo;
            _enabled = enabled;
         }

         /// <summary>Binds the editor to the contact editor.</summary>
         /// <param name="database">Database in which the bindings are bound to.</param>
         /// <param name="metadata">Metadata of the element being edited.</param>
         void IEditor.Bind(Database database, FieldMetadata metadata)
         {
            // fieldNo is 1-based, so it walks fieldNo - 1 steps along the Next chain. For example,
            // fieldNo 3 takes metadata.Next.Next. A fieldNo beyond the chain fails on a null Next.
            for (int i = 1; i < _fieldNo; i++)
            {
               metadata = metadata.Next;
            }

            _editor = DatabaseFieldBox.GetInstance(metadata);

            // A disabled box keeps its label enabled, so the label text stays readable while
            // editing is blocked.
            if (!_enabled)
            {
               _editor.BoxEnabled = false;
               _editor.LabelEnabled = true;
            }

            bindEditor(_editor, database, _key, _fieldNo);
         }

         /// <summary>Refreshes the binding on the editor.</summary>
         /// <param name="database">Database in which the bindings are bound to.</param>
         /// <param name="metadata">Metadata of the element being edited.</param>
         void IEditor.RefreshBinding(Database database, FieldMetadata metadata)
         {
            // The metadata argument is ignored. The box created in Bind is kept and only its data
            // binding is rebuilt.
            refreshDataInEditor(_editor, database, _key, _fieldNo);
         }

         /// <summary>Disables the editor in the contact editor.</summary>
         void IEditor.Disable()
         {
            if (_editor != null)
            {
               disableEditor(_editor);
            }
         }

         /// <summary>Gets the control in the contact editor.</summary>
         /// <returns>The control in the contact editor.</returns>
         Control IEditor.GetEditor()
         {
            return _editor;
         }

         /// <summary>Gets the key used to get metadata and data for the editor.</summary>
         /// <returns>The key of the element being edited.</returns>
         Key IEditor.GetElementKey()
         {
            return _key;
         }

         /// <summary>Changes the extension mode for. On this type of editor, this should not have any affect.</summary>
         /// <param name="inExtensionMode">True if the form is being put into extension mode.</param>
         void IEditor.ChangeExtensionMode(bool inExtensionMode) { }
      }
      #endregion

      #region Private Class VariableKeyEditor
      protected sealed class VariableKeyEditor : IEditor
      {
         /// <summary>
         /// The generator picks the real key and metadata at bind time, so the metadata passed in
         /// by the caller is overwritten.
         /// </summary>
         public delegate void Generator(Database database, out Key key, out FieldMetadata metadata);

         private readonly Key _first;
         private readonly Generator _generator;

         private DatabaseFieldBox _editor;
         private Key _key;

         public VariableKeyEditor(Key firstGuess, Generator refiner)
         {
            _first = firstGuess;
            _generator = refiner;
         }

         void IEditor.Bind(Database database, FieldMetadata metadata)
         {
            _generator(database, out _key, out metadata);

            _editor = DatabaseFieldBox.GetInstance(metadata);

            bindEditor(_editor, database, _key);
         }

         void IEditor.RefreshBinding(Database database, FieldMetadata metadata)
         {
            refreshDataInEditor(_editor, database, _key);
         }

         void IEditor.Disable()
         {
            if (_editor != null)
            {
               disableEditor(_editor);
            }
         }

         Control IEditor.GetEditor()
         {
            return _editor;
         }

         Key IEditor.GetElementKey()
         {
            // Until Bind has run the generator, the first-guess key stands in for lookups and
            // metadata checks.
            if (_key != null) return _key;
            return _first;
         }

         void IEditor.ChangeExtensionMode(bool inExtensionMode) { }
      }
      #endregion // Private Class VariableKeyEditor

      #region Private Class MultipleKeyEditor
      protected sealed class MultipleKeyEditor : IEditor
      {
         private readonly Key _key;
         private readonly int _field;
         private readonly Key[] _updateKeys;

         private DatabaseFieldBox _editor;

         /// <summary>Create a new element entry of a default editor.</summary>
         /// <param name="k">Key of the element being edited.</param>
         /// <param name="updateKeys">List of additional keys to update with the new value.</param>
         public MultipleKeyEditor(Key k, params Key[] updateKeys) : this(k, 1, updateKeys) { }

         /// <summary>Create a new element entry of a default editor.</summary>
         /// <param name="k">Key of the element being edited.</param>
         /// <param name="field">Field number of the element being edited.</param>
         /// <param name="updateKeys">List of additional keys to update with the new value.</param>
         public MultipleKeyEditor(Key k, int field, params Key[] updateKeys)
         {
            _key = k;
            _field = field;
            _updateKeys = updateKeys;
         }

         /// <summary>Binds the editor to the contact editor.</summary>
         /// <param name="database">Database in which the bindings are bound to.</param>
         /// <param name="metadata">Metadata of the element being edited.</param>
         void IEditor.Bind(Database database, FieldMetadata metadata)
         {
            for (int i = 1; i < _field; i++)
            {
               metadata = metadata.Next;
            }

            _editor = DatabaseFieldBox.GetInstance(metadata);

            // The update keys are passed through, so every write from this box is copied to the
            // linked keys by MyElement.
            bindEditor(_editor, database, _key, _field, _updateKeys);
         }

         /// <summary>Refreshes the binding on the editor.</summary>
         /// <param name="database">Database in which the bindings are bound to.</param>
         /// <param name="metadata">Metadata of the element being edited.</param>
         void IEditor.RefreshBinding(Database database, FieldMetadata metadata)
         {
            refreshDataInEditor(_editor, database, _key, _field, _updateKeys);
         }

         /// <summary>Disables the editor in the contact editor.</summary>
         void IEditor.Disable()
         {
            if (_editor != null)
            {
               disableEditor(_editor);
            }
         }

         /// <summary>Gets the control in the contact editor.</summary>
         /// <returns>The control in the contact editor.</returns>
         Control IEditor.GetEditor()
         {
            return _editor;
         }

         /// <summary>Gets the key used to get metadata and data for the editor.</summary>
         /// <returns>The key of the element being edited.</returns>
         Key IEditor.GetElementKey()
         {
            return _key;
         }

         /// <summary>Changes the extension mode for.</summary>
         /// <param name="inExtensionMode">True if the form is being put into extension mode.</param>
         void IEditor.ChangeExtensionMode(bool inExtensionMode) { }

         /// <summary>Gets the supplied list of keys (if any).</summary>
         /// <returns>The list of supplied keys.</returns>
         public Key[] GetUpdateKeys()
         {
            if (_updateKeys != null)
            {
               return _updateKeys;
            }
            // An empty array instead of null lets callers loop over the result without checking
            // for null.
            return new Key[0];
         }
      }
      #endregion

      #region Private Class SpecificEditor
      protected sealed class SpecificEditor : IEditor
      {
         private readonly Key _key;
         private readonly int _fieldNo;
         private readonly DatabaseFieldBox _editor;

         public SpecificEditor(Key key, int fieldNo, DatabaseFieldBox e)
         {
            _key = key;
            _editor = e;
            _fieldNo = fieldNo;
         }

         void IEditor.Bind(Database database, FieldMetadata metadata)
         {
            for (int i = 1; i < _fieldNo; i++)
            {
               metadata = metadata.Next;
            }

            // The caller supplies the box, so only its metadata is replaced. Unlike the other
            // editors, the control is never recreated.
            _editor.Metadata = metadata;

            bindEditor(_editor, database, _key, _fieldNo);
         }

         void IEditor.RefreshBinding(Database database, FieldMetadata metadata)
         {
            refreshDataInEditor(_editor, database, _key, _fieldNo);
         }

         void IEditor.Disable()
         {
            if (_editor != null)
            {
               disableEditor(_editor);
            }
         }

         Control IEditor.GetEditor()
         {
            return _editor;
         }

         Key IEditor.GetElementKey()
         {
            return _key;
         }

         void IEditor.ChangeExtensionMode(bool inExtensionMode) { }
      }
      #endregion

      #region Private Class ExtensionModeEditor
      protected sealed class ExtensionModeEditor : IEditor
      {
         private sealed class ExtensionModeConverter
         {
            public readonly FieldMetadata extensionField;
            private readonly Database _database;

            public ExtensionModeConverter(Database database)
            {
               _database = database;

               // In extension mode the box uses the field metadata of key (10, 2) instead of the
               // station field's own metadata.
               extensionField = database.Metadata[new Key(10, 2)].FirstField;
            }

            public void extension_Parse(object sender, ConvertEventArgs e)
            {
               string ext = e.Value.ToString();
               // The typed extension is turned into a station id before it is stored, so the
               // database always holds the id.
               e.Value = _database.GetStationIdByExtension(ext).ToString();
            }

            public void extension_Format(object sender, ConvertEventArgs e)
            {
               // A stored id of zero or less has no extension, so the box shows empty text. A
               // value that is not an integer throws FormatException here.
               int id = int.Parse(e.Value.ToString());
               if (id > 0)
               {
                  e.Value = _database.GetStationExtensionById(id);
               }
               else
               {
                  e.Value = "";
               }
            }
         }

         private readonly Key _key;

         private DatabaseFieldBox _editor;
         private Database _database;
         private FieldMetadata _metadata;

         private bool _mode;

         public ExtensionModeEditor(Key key)
         {
            _key = key;
         }

         void IEditor.Bind(Database database, FieldMetadata metadata)
         {
            _database = database;
            _metadata = metadata;

            createEditor();
         }

         void IEditor.RefreshBinding(Database database, FieldMetadata metadata)
         {
            // A refresh builds a brand new box rather than rebinding the old one, and writes
            // nothing of the old box's text.
            ((Binding)_editor.DataBindings[0]).DataSourceUpdateMode = DataSourceUpdateMode.Never;
            createEditor();
         }

         void IEditor.Disable()
         {
            if (_editor != null)
            {
               disableEditor(_editor);
            }
         }

         Control IEditor.GetEditor()
         {
            return _editor;
         }

         Key IEditor.GetElementKey()
         {
            return _key;
         }

         void IEditor.ChangeExtensionMode(bool inExtensionMode)
         {
            if (inExtensionMode != _mode)
            {
               // The mode flag is set before createEditor, which reads it, so a switch rebuilds
               // the box in the new mode.
               _mode = inExtensionMode;

               // Before Bind there is nothing to rebuild, so only the mode flag changes. The next
               // Bind then builds the box in that mode.
               if (_database != null && _metadata != null)
               {
                  createEditor();
               }
            }
         }

         private void createEditor()
         {
            ExtensionModeConverter converter = new ExtensionModeConverter(_database);

            DatabaseFieldBox newEditor = DatabaseFieldBox.GetInstance(_mode ? converter.extensionField : _metadata);
            // The width is the box's preferred width plus 120. OnSizeChanged later resets the
            // bounds anyway.
            newEditor.Width = 120 + newEditor.PreferredWidth;
            // The new box stays hidden until its location, parent and binding are all set, so a
            // half-built box is never shown.
            newEditor.Visible = false;

            // Adjust user control settings to be like the outgoing editor
            if (_editor != null)
            {
               newEditor.LabelVisible = _editor.LabelVisible;
               newEditor.Location = _editor.Location;
               newEditor.TabIndex = _editor.TabIndex;
               newEditor.Parent = _editor.Parent;

               // force write of data under existing mask
               ((Binding)_editor.DataBindings[0]).BindingManagerBase.EndCurrentEdit();
               // Under Mono a focused box is validated as it goes, when it has no binding left.
               _editor.Validating -= new CancelEventHandler(onValidating);
               _editor.Dispose();
            }

            bindEditor(newEditor, _database, _key);

            if (_mode)
            {
               // The tooltip keeps describing the underlying station field even though the box
               // edits with extension metadata.
               newEditor.ToolTipMetadata = _metadata;

               ((Binding)newEditor.DataBindings[0]).Parse += converter.extension_Parse;
               ((Binding)newEditor.DataBindings[0]).Format += converter.extension_Format;
            }

            newEditor.Visible = true;

            _editor = newEditor;
         }
      }
      #endregion

      #region Private Interface IEditor
      protected interface IEditor
      {
         void Bind(Database database, FieldMetadata metadata);
         void RefreshBinding(Database database, FieldMetadata metadata);
         void Disable();
         Control GetEditor();
         Key GetElementKey();
         void ChangeExtensionMode(bool inExtensionMode);
      }
      #endregion
      #endregion

      private CaptionBar _caption;
      private IContainer components;
      private Control _searchControl;

      /// <summary>Create a new default contact editor for the abstract form screen.</summary>
      public AbstractFormScreen()
      {
         // Required for designer support
         this.InitializeComponent();
      }

      /// <summary>Create a new abstract form always referencing a specific item.</summary>
      /// <param name="keys">The keys of the up-to five items to be edited.</param>
      protected AbstractFormScreen(params Key[] keys)
         : this(keysToSimpleEditor(keys))
      {
         // In designer mode the first key is shown as a label. An empty keys array throws here.
         if (this.DesignMode)
         {
            Label l = new Label();
            l.Text = keys[0].ToString();
            l.Location = new Point(8, 8);
            l.Parent = this;
         }
      }

      /// <summary>Create a new abstract form always referencing a specific item.</summary>
      /// <param name="keys">The keys of the up-to five items to be edited.</param>
      private static IEditor[] keysToSimpleEditor(params Key[] keys)
      {
         // Each key becomes a DefaultEditor on field 1, in the same order as the keys.
         IEditor[] editors = new IEditor[keys.Length];
         for (int i = 0; i < keys.Length; i++)
         {
            editors[i] = new DefaultEditor(keys[i], 1);
         }
         return editors;
      }

      /// <summary>Create a new abstract form from a list of specified editors.</summary>
      /// <param name="editors">The editors the form should contain.</param>
      protected AbstractFormScreen(params IEditor[] editors)
      {
         this.InitializeComponent();

         foreach (IEditor editor in editors)
         {
            _items.Add(editor);
         }
      }

      protected void AddLateBindItemKey(Key key)
      {
         _items.Add(new DefaultEditor(key, 1));
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // This will force any changes to current database field
            // boxes to be written before being destroyed.
            this.saveActiveControlEdits();
            // The ErrorProvider is static and shared by every screen, so it stays alive for the
            // others.
            if (components != null)
            {
               components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      /// <summary>Implements the Clipboardable interface for copy to clipboard definition.</summary>
      public void CopyToClipboard()
      {
         if (this.ActiveControl is Clipboardable)
         {
            (this.ActiveControl as Clipboardable).CopyToClipboard();
         }
      }

      /// <summary>Implements the Clipboardable interface for paste from clipboard definition.</summary>
      public void PasteFromClipboard()
      {
         if (this.ActiveControl is Clipboardable)
         {
            (this.ActiveControl as Clipboardable).PasteFromClipboard();
            // The pasted text is written here, as the refresh after a paste writes nothing.
            this.saveActiveControlEdits();
         }
      }

      /// <summary>Determines if a particular string matches the data at this location.</summary>
      /// <param name="inputData">The string data to search for.</param>
      /// <param name="startNew">Start a new search from the beginning value.</param>
      /// <returns>True if the input data is found.</returns>
      public bool FindData(string inputData, bool startNew)
      {
         if (startNew)
         {
            _searchControl = null;
         }

         // The search picks up after the last match and follows tab order. Passing null starts at
         // the first control.
         for (Control c = GetNextControl(_searchControl, true); c != null; c = GetNextControl(c, true))
         {
            // The match is case-insensitive and looks only at visible, enabled field boxes. An
            // empty search string matches the first such box.
            if (c.Visible && c.Enabled && c is DatabaseFieldBox && c.Text.ToLower().IndexOf(inputData.ToLower()) != -1)
            {
               _searchControl = c;
               c.Focus();
               return true;
            }
         }

         return false;
      }

      /// <summary>Binds the editors to a particular database.</summary>
      /// <param name="database">The database to bind to.</param>
      public void BindDatabase(Database database)
      {
         // International databases get a wider label column in OnSizeChanged.
         _foreign = database.Metadata.Version.Country == CountryCode.International;

         // Binding must come before SetParent, because SetParent adds only the controls that
         // binding created.
         _items.Bind(database);
         _items.SetParent(this);
      }

      /// <summary>Refreshes the contact editor bindings to a particular database.</summary>
      /// <param name="database">The database to bind to.</param>
      public void RefreshBinding(Database database)
      {
         _items.RefreshBinding(database);
      }

      /// <summary>Gets an list of keys for the selected element on a contact editor.</summary>
      /// <returns>A list of keys of selected elements.</returns>
      public Key[] GetElementKeys()
      {
         return _items.GetElementKeys();
      }

      public bool SelectElement(Key key)
      {
         Control editor = _items.GetEditor(key);
         if (editor != null)
         {
            editor.Focus();
            return true;
         }
         return false;
      }

      /// <summary>Selects an item based on an editors index.</summary>
      /// <param name="key">The key of the item to select.</param>
      /// <returns>True if the item existed in the list.</returns>
      public bool SelectItem(ItemNumber key)
      {
         return SelectElement(new Key(key.Class, key.Item));
      }

      /// <summary>Gets a list of selected keys from a contact editor.</summary>
      /// <returns>The list of selected keys.</returns>
      public Key[] GetSelectKeys()
      {
         // The returned keys are the active box's linked keys followed by its own key. Edits are
         // saved before they are returned.
         Key[] keys = this.getKeyOfActiveControl();
         if (keys != null)
         {
            // Pending text is committed so that callers reading these keys see the latest value.
            this.saveActiveControlEdits();
            return keys;
         }

         return new Key[0];
      }

      public void SetSelectedToDefault(Database database)
      {
         Key[] toSetKeys = this.getKeyOfActiveControl();
         if (toSetKeys != null)
         {
            try
            {
               // Writes are deferred, so all the keys reset together, and the defer is still ended
               // if a reset throws.
               database.DataSource.DeferWrites();

               foreach (Key key in toSetKeys)
               {
                  database[key].SetToDefault();
               }
            }
            finally
            {
               database.DataSource.EndDeferWrites();
            }
         }
      }

      public void ChangeExtensionMode(bool extensionMode)
      {
         _items.ChangeExtensionMode(extensionMode);
      }

      public void ToggleToolTipText(bool toggle) { }

      #region Form Events
      public event ScreenChangeHandler ScreenChanged;

      protected void FireScreenChangeEvent(object obj)
      {
         if (ScreenChanged != null)
         {
            ScreenChanged(this, obj);
         }
      }
      #endregion

      #region Form Layout
      /// <value>The caption text for the contact editor.</value>
      public string CaptionText
      {
         get { return _caption.Text; }
         set { _caption.Text = value; }
      }

      /// <value>True if the caption bar should be visible on this contact editor.</value>
      public bool CaptionVisible
      {
         get { return _caption.Visible; }
         set { _caption.Visible = value; }
      }

      /// <value>True if the labels should be visible.</value>
      public bool FieldLabelsVisible
      {
         get { return _showLabels; }
         set
         {
            _items.ChangeLabelVisibility(value);
            _showLabels = value;
         }
      }

      private static readonly ErrorProvider _warner = new ErrorProvider();
      #endregion

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this._caption = new CaptionBar(this.components);
         this.SuspendLayout();

         this._caption.Dock = DockStyle.Top;
         this._caption.Location = new System.Drawing.Point(0, 0);
         this._caption.Name = "_caption";
         this._caption.Size = new System.Drawing.Size(800, 21);
         this._caption.TabIndex = 0;
         this._caption.Visible = false;

         this.AutoScroll = true;
         this.Controls.Add(this._caption);
         this.Name = "AbstractFormScreen";
         this.Size = new System.Drawing.Size(800, 248);
         this.ResumeLayout(false);
      }

      /// <summary>Gets a key of the database field along with all the fields that reference it.</summary>
      private Key[] getKeyOfActiveControl()
      {
         // Only a bound box carries a Key in its Tag. Any other active control gives null, not an
         // empty array.
         if (ActiveControl != null && ActiveControl.Tag is Key)
         {
            ArrayList keys = new ArrayList();

            for (int i = 0; i < _items.GetCount(); i++)
            {
               IEditor editor = _items.GetItem(i);

               // Find the editor in editor list
               if (ActiveControl == editor.GetEditor() && editor is MultipleKeyEditor)
               {
                  // If found, add any additional keys from this editor
                  foreach (Key upKey in ((MultipleKeyEditor)editor).GetUpdateKeys())
                  {
                     keys.Add(upKey);
                  }
               }
            }

            // Add the active control key to the list of keys
            Trace.WriteLine(ActiveControl.Tag);
            keys.Add((Key)ActiveControl.Tag);
            return (Key[])keys.ToArray(typeof(Key));
         }
         return null;
      }

      /// <summary>Saves any editor that may currently be in edit mode.</summary>
      private void saveActiveControlEdits()
      {
         if (this.ActiveControl != null)
         {
            foreach (Binding dbBnd in this.ActiveControl.DataBindings)
            {
               dbBnd.BindingManagerBase.EndCurrentEdit();
            }
         }
      }

      private static ElementMetadata getElementMetadata(IEditor editor, Database database)
      {
         return database.Metadata[editor.GetElementKey()];
      }

      private static void disableEditor(DatabaseFieldBox editor)
      {
         editor.Enabled = false;
         editor.Text = "";
         editor.LabelText = "";
      }

      private static void bindEditor(DatabaseFieldBox editor, Database db, Key key, Key[] updateKeys)
      {
         bindEditor(editor, db, key, 1, updateKeys);
      }

      private static void bindEditor(DatabaseFieldBox editor, Database db, Key key)
      {
         bindEditor(editor, db, key, 1, null);
      }

      private static void bindEditor(DatabaseFieldBox editor, Database db, Key key, int fieldNo)
      {
         bindEditor(editor, db, key, fieldNo, null);
      }

      private static void bindEditor(DatabaseFieldBox editor, Database db, Key key, int fieldNo, Key[] updateKeys)
      {
         MyElement element = new MyElement(db, key, updateKeys);

         editor.Tag = key;
         // The box's Text binds to the property for fieldNo, and writes go through MyElement.
         editor.DataBindings.Add("Text", element, PropertyNames[fieldNo]);
         // Each bind adds one more Validating handler. Rebinding the same box repeats this, so the
         // handler can run more than once per validation.
         editor.Validating += new CancelEventHandler(onValidating);
      }

      private static void refreshDataInEditor(DatabaseFieldBox editor, Database db, Key key)
      {
         refreshDataInEditor(editor, db, key, 1, null);
      }

      private static void refreshDataInEditor(DatabaseFieldBox editor, Database db, Key key, int fieldNo)
      {
         refreshDataInEditor(editor, db, key, fieldNo, null);
      }

      private static void refreshDataInEditor(DatabaseFieldBox editor, Database db, Key key, int fieldNo, Key[] updateKeys)
      {
         // refreshing a binding alway causes end current edit to be called which may reset the key. and this causes an
         // exception
         if (editor.DataBindings["Text"].BindingManagerBase != null)
         {
            // The refresh shows what the database holds and writes nothing: under Mono ending the
            // edit wrote the box's old text back, and a cleared binding stays hooked to the box.
            editor.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.Never;
            
            // The old binding is cleared before bindEditor adds a new "Text" binding, since one
            // property cannot have two bindings.
            editor.DataBindings.Clear();
            bindEditor(editor, db, key, fieldNo, updateKeys);
            editor.Refresh();
         }
      }

      /// <summary>Handle a validation error if the database field .</summary>
      private static void onValidating(Object sender, CancelEventArgs e)
      {
         Control control = sender as Control;
         IDataErrorInfo data = (IDataErrorInfo)control.DataBindings[0].DataSource;

         // Setting Cancel keeps focus in the box until the stored value is accepted.
         if (data.Error == null)
         {
            _warner.SetError(control, null);
         }
         else
         {
            _warner.SetError(control, data.Error);
            e.Cancel = true;
         }
      }

      /// <summary>Resets the location and size of each editor when the size is changed to force layout.</summary>
      protected override void OnSizeChanged(EventArgs e)
      {
         try
         {
            SuspendLayout();

            // Label width is 200 for international databases, 120 otherwise, and 0 when labels are
            // hidden.
            int labelOffset = _showLabels ? (_foreign ? 200 : 120) : 0;
            int captionOffset = CaptionVisible ? 32 : 8;
            int hOffset = 16;
            int vOffset = captionOffset;
            int maxWidth;

            // Place each control into position
            foreach (Control c in Controls)
            {
               if (c is DatabaseFieldBox)
               {
                  // A new column starts when the next 26-pixel row would pass the bottom edge. For
                  // example, with a height of 248 and an offset of 8, eight rows fit before the
                  // next column starts 380 pixels to the right.
                  if (vOffset + 26 > Height)
                  {
                     hOffset += 380;
                     vOffset = captionOffset;
                  }

                  // The width is capped at 360 so a box fits inside the 380-pixel column step.
                  maxWidth = Math.Min(360, ((DatabaseFieldBox)c).PreferredWidth + labelOffset);

                  ((DatabaseFieldBox)c).ContentPosition = ContentAlignment.MiddleRight;
                  ((DatabaseFieldBox)c).ForGrid = false;
                  ((DatabaseFieldBox)c).LabelWidth = labelOffset;
                  ((DatabaseFieldBox)c).LabelVisible = _showLabels;

                  c.Bounds = new Rectangle(hOffset, vOffset, maxWidth, c.Height);
                  vOffset += 26;
               }
            }

            ResumeLayout(false);
         }
         finally
         {
            // The base handler runs in finally, so size change events are still raised if the
            // layout throws.
            base.OnSizeChanged(e);
         }
      }
   }
}
