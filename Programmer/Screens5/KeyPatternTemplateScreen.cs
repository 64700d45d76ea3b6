/*
 * A Windows Forms control that edits key pattern settings by binding each KeyFieldBox, placed
 * directly on the control or on TabControl pages, to one entry of a key pattern model read from
 * the bound Database. BindDatabase must run before PatternNumber can change, because the setter
 * looks up capacity and metadata there. Setting PatternNumber turns one running number across key
 * templates and attendants into a per-class number and rebinds every box. Selection keys for the
 * focused box are built from the current class, pattern and the box's Tag, and
 * SetSelectedToDefault resets the database entries those keys name.
 */
using System;
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;

using Model = Programmer.Models.KeyPattern;
using System.Collections;

namespace Programmer.Screens5
{
    public class KeyPatternTemplateScreen : UserControl, IScreen
    {
        #region Members

        private ScreenChangeHandler _scChanged;

        private static readonly ClassID _14 = new ClassID(14);
        private static readonly ClassID _15 = new ClassID(15);

        private Database _database;

        /// <summary>
        /// Running pattern number: 1 to KeyTemplates are templates and higher values are
        /// attendants. It starts at 1 without any binding being done.
        /// </summary>
        private int _pattern = 1;
        /// <summary>
        /// Class number used both for the model and for the keys built in selectKeys.
        /// </summary>
        private int _clazz = 14;
        /// <summary>
        /// Copied onto each box only when boxes are rebound.
        /// </summary>
        private bool _extMode;

        #endregion

        /// <summary>
        /// Overridable hook; this base returns null.
        /// </summary>
        public virtual string[] GetDefaultKeyPatternNames(Database database) { return null; }

        public virtual Hashtable GetDefaultKeyPattern(string defaultName) { return null; }

        public virtual Control[] GetLabelControls() { return new Control[0]; }

        #region IClipboardable メンバ

        /// <summary>
        /// Requires the focused control to implement Clipboardable.
        /// </summary>
        public void CopyToClipboard()
        {
            ((Clipboardable)ActiveControl).CopyToClipboard();
        }

        public void PasteFromClipboard()
        {
            ((Clipboardable)ActiveControl).PasteFromClipboard();
        }

        #endregion

        #region ISearchable メンバ

        /// <summary>
        /// Searches case-insensitively for a substring in box text, e.g. "ab" matches "xAbc". A new
        /// search starts at the direct-child DatabaseFieldBox with TabIndex 0, and a continued
        /// search starts after the focused box. Hidden or disabled controls are skipped.
        /// </summary>
        public bool FindData(string inputData, bool startNew)
        {
            Control con = null;
            if (startNew || ActiveControl == null)
            {

                for (int i = 0; i < Controls.Count; i++)
                {
                    if (Controls[i] is DatabaseFieldBox
                        && Controls[i].TabIndex == 0)
                    {
                        con = Controls[i];
                        break;
                    }
                }
            }
            else if (ActiveControl != null && ActiveControl is DatabaseFieldBox)
            {
                // Moves forward in tab order. If the focused control is not a DatabaseFieldBox,
                // con stays null and the search fails.
                con = GetNextControl(ActiveControl, true);
            }
            if (con == null) return false;
            do
            {
                if (con.Visible && con.Enabled
                    && con.Text.ToLower().IndexOf(inputData.ToLower()) != -1)
                {
                    con.Focus();
                    return true;
                }
                con = GetNextControl(con, true);
            } while (con != null);

            return false;
        }

        #endregion

        #region IScreen メンバ

        public void BindDatabase(Database database)
        {
            _database = database;
        }

        public void RefreshBinding(Database database)
        {
            Refresh();
        }

        /// <summary>
        /// One element key each for classes 14, 15 and 16, each with second part 1.
        /// </summary>
        public Key[] GetElementKeys()
        {
            Key[] eKeys = new Key[3];

            eKeys[0] = new Key(14, 1);
            eKeys[1] = new Key(15, 1);
            eKeys[2] = new Key(16, 1);

            return eKeys;
        }

        public bool SelectElement(Key key)
        {
            // An E2 of zero names no particular box, so it succeeds without moving focus.
            if (key.E2 == 0) return true;

            // A box matches when its Tag equals E2 as a decimal string; e.g. E2 3 focuses the box
            // tagged "3". Only direct children and controls one tab page deep are searched.
            string keyEno = ((int)key.E2).ToString();
            foreach (Control ctrl in Controls)
            {
                if (ctrl is KeyFieldBox && ctrl.Tag.Equals(keyEno))
                {
                    ctrl.Focus();
                    return true;
                }

                if (ctrl is TabControl)
                {
                    for (int i = 0; i < ctrl.Controls.Count; i++)
                    {
                        Control tabPage = ctrl.Controls[i];
                        for (int j = 0; j < tabPage.Controls.Count; j++)
                        {
                            Control c = tabPage.Controls[j];
                            if (c is KeyFieldBox && c.Tag.Equals(keyEno))
                            {
                                c.Focus();
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        public bool SelectItem(ItemNumber key)
        {
            // Class 14 uses the template range and classes 15 and 16 use the attendant range. The
            // pattern moves only when the current one is in the other range; e.g. with
            // KeyTemplates 8, choosing class 15 at pattern 3 gives class 15 and pattern 9.
            switch (key.Class.ClassNo)
            {
                case 14:
                    if (PatternNumber > _database.Metadata.Capacity.KeyTemplates)
                    {
                        // The class is set before the pattern so that the rebinding done by the
                        // PatternNumber setter uses the new class.
                        ClazzNumber = key.Class.ClassNo;
                        PatternNumber = 1;
                    }
                    break;
                case 15:
                case 16:
                    if (PatternNumber <= _database.Metadata.Capacity.KeyTemplates)
                    {
                        ClazzNumber = key.Class.ClassNo;
                        PatternNumber = 1 + _database.Metadata.Capacity.KeyTemplates;
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the keys for the focused direct-child box. The first TabControl met ends the
        /// search with whatever its pages yield, which may be null.
        /// </summary>
        public Key[] GetSelectKeys()
        {
            Key[] skeys = null;

            foreach (Control ctrl in Controls)
            {
                if (ctrl is KeyFieldBox)
                {
                    if (!ctrl.ContainsFocus) continue;
                    return selectKeys((KeyFieldBox)ctrl);
                }
                else if (ctrl is TabControl)
                    return tabSelectKeys(ctrl);
            }

            return skeys;

        }



        private Key[] tabSelectKeys(Control t)
        {
            Key[] skeys = null;
            for (int i = 0; i < t.Controls.Count; i++)
            {
                Control tabPage = t.Controls[i];
                for (int j = 0; j < tabPage.Controls.Count; j++)
                {
                    // Any control on a page that holds focus is cast to KeyFieldBox.
                    if (tabPage.Controls[j].ContainsFocus)
                        return selectKeys((KeyFieldBox)tabPage.Controls[j]);
                }
            }
            return skeys;
        }

        private Key[] selectKeys(KeyFieldBox k)
        {
            // Flushes the box's pending parameter edit before any range check.
            k.ParameterForceSave();

            Capacity cap = _database.Metadata.Capacity;
            if (PatternNumber < 1) return null;
            // Example with KeyTemplates 8 and Attendants 4: 13 returns null, and 10 becomes
            // per-class number 2 below.
            if (PatternNumber > cap.KeyTemplates + cap.Attendants) return null;
            int pNumber = PatternNumber;
            if (PatternNumber > cap.KeyTemplates)
                pNumber = PatternNumber - cap.KeyTemplates;

            Key key = new Key(ClazzNumber, 1,
                    pNumber, int.Parse(k.Tag.ToString()));
            
            Key[] skeys;
            skeys = new Key[] { key };

            return skeys;
        }

        public void SetSelectedToDefault(Database database)
        {
            Key[] skeys = GetSelectKeys();
            if (skeys == null) return;

            foreach (Key skey in skeys)
            {
                // Resets each selected entry through the database indexer. Nothing happens when no
                // box has focus.
                database[skey].SetToDefault();
            }
        }

        public int ClazzNumber
        {
            get { return _clazz; }
            // Does not rebind. It takes effect at the next PatternNumber assignment.
            set
            {
                _clazz = value;
            }
        }

        public int PatternNumber
        {
            get { return _pattern; }
            set
            {
                // Values are ignored without notice when no database is bound or when they fall
                // outside 1 to KeyTemplates plus Attendants.
                if (_database == null) return;
                Capacity cap = _database.Metadata.Capacity;
                if (value < 1) return;
                if (value > cap.KeyTemplates + cap.Attendants) return;

                int no = value;
                if (value > cap.KeyTemplates)
                    no = value - cap.KeyTemplates;

                Model m = new Model(ClazzNumber, no, _database);

                // Every box shares the metadata of the first field of element (class, 1).
                FieldMetadata f = _database.Metadata[new Key(_clazz, 1)].FirstField;

                foreach (Control ctrl in Controls)
                {
                    if (ctrl is KeyFieldBox)
                        bindKeySetting((KeyFieldBox)ctrl, m, f);
                    else if (ctrl is TabControl)
                        tabBindKeySetting(ctrl, m, f);
                }

                // Stored only after every box is rebound. Assigning the current value rebinds
                // again.
                _pattern = value;
            }
        }

        /// <summary>
        /// Assumes every control on each page is a KeyFieldBox.
        /// </summary>
        private void tabBindKeySetting(Control t, Model m, FieldMetadata f)
        {
            for (int i = 0; i < t.Controls.Count; i++)
            {
                Control tabPage = t.Controls[i];
                for (int j = 0; j < tabPage.Controls.Count; j++)
                {
                    Control c = tabPage.Controls[j];
                    bindKeySetting((KeyFieldBox)c, m, f);
                }
            }
        }

        private void bindKeySetting(KeyFieldBox k, Model m, FieldMetadata f)
        {
            // The Tag is the index into the model's entries.
            int no = int.Parse(k.Tag.ToString());
            // A focused box may hold an edit not yet written. Ending the current edit pushes it
            // into the old model before the bindings are cleared, so it is not lost.
            if (k == ActiveControl)
            {
                Console.WriteLine(k.Text + k.ParameterText);
                foreach (System.Windows.Forms.Binding b in k.DataBindings)
                {
                    b.BindingManagerBase.EndCurrentEdit();
                }
            }
            k.DataBindings.Clear();
            k.Metadata = f;
            k.DB = _database;
            k.ExtensionMode = _extMode;
            // Text shows the entry's KeyType and ParameterText shows its KeyParameter.
            k.DataBindings.Add(new System.Windows.Forms.Binding("Text", m[no], "KeyType"));
            k.DataBindings.Add("ParameterText", m[no], "KeyParameter");
            k.LabelText = k.Tag.ToString();
        }

        /// <summary>
        /// Boxes see the new mode only at the next PatternNumber assignment.
        /// </summary>
        public void ChangeExtensionMode(bool extensionMode)
        {
            _extMode = extensionMode;
        }

        /// <summary>
        /// Tooltips are not toggled here.
        /// </summary>
        public void ToggleToolTipText(bool toggle)
        {
        }

        // Screen 内での値の変換
        public event ScreenChangeHandler ScreenChanged
        {
            add
            {
                // The first handler becomes the chain and later handlers are appended to it.
                if(_scChanged == null)
                    _scChanged = new ScreenChangeHandler(value);
                else
                    _scChanged = (ScreenChangeHandler)Delegate.Combine(_scChanged, value);
            }
            remove
            {
                _scChanged = (ScreenChangeHandler)Delegate.Remove(_scChanged, value);
            }
        }
        /// <summary>
        /// Raises ScreenChanged with this screen and the key when handlers are attached.
        /// </summary>
        private void removeWarningsAboutUnusedVariable(Key key) { if (_scChanged != null) _scChanged(this, key); }

        #endregion

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Commits the focused control's pending bound edits so they reach the data source
                // before disposal.
                if (disposing && ActiveControl != null)
                {
                    foreach (System.Windows.Forms.Binding b in ActiveControl.DataBindings)
                        b.BindingManagerBase.EndCurrentEdit();
                }
            }
            finally
            {
                // Runs even if committing an edit throws.
                base.Dispose(disposing);
            }
        }
    }
}
