/*
 * Shows one key pattern of a database as key fields and lets the host select, search, copy into
 * and reset those fields. BindDatabase must come first, because PatternNumber ignores every value
 * while no database is bound. Setting PatternNumber rebinds each KeyFieldBox, at the top level or
 * one level inside a TabControl's pages, to the entry of that pattern whose number is in the box's
 * Tag. SelectItem switches between the template range and the attendant range of patterns, and
 * GetSelectKeys turns the focused box into a database key built from ClazzNumber and
 * PatternNumber.
 */
using System;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;


namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for KeyPatternTemplateScreen.
	/// </summary>
	public class KeyPatternTemplateScreen : UserControl, IScreen
	{
		int _pattern = 1;
		int _clazz = 14;
		static readonly ClassID _14 = new ClassID(14), _15 = new ClassID(15);
		private Database _database;
		private bool _extMode;

		public virtual string[] GetDefaultKeyPatternNames(Database database)
		{
			return null;
		}

		public virtual System.Collections.Hashtable GetDefaultKeyPattern(string defaultName)
		{
			return null;
		}

		/// <summary>
		/// Override to provide label controls for which the tooltip of those controls should be promoted to key fields.
		/// </summary>
		/// <returns>An array of controls.</returns>
		public virtual Control[] GetLabelControls()
		{
		    // The default is an empty array rather than null, so callers can loop over the result
		    // without a check.
		    return new Control[] {};
		}

		#region Clipboardable Members
		/// <summary>
		/// Both clipboard calls go to whichever child currently has focus.
		/// </summary>
		public void CopyToClipboard()
		{
			(this.ActiveControl as Clipboardable).CopyToClipboard();
		}
		public void PasteFromClipboard()
		{
			(this.ActiveControl as Clipboardable).PasteFromClipboard();
		}
		#endregion

		#region Searchable Members

		public bool FindData(string inputData, bool startNew)
		{
			Control control = null;
			// A new search starts at the DatabaseFieldBox with TabIndex 0, while a continued
			// search starts one step past the focused field box. If the focus is on anything else,
			// control stays null and the search returns false.
			if(startNew || this.ActiveControl == null)
			{
				for(int i = 0; i < this.Controls.Count; i++)
				{
					if(this.Controls[i] is DatabaseFieldBox && this.Controls[i].TabIndex == 0)
					{
						control = this.Controls[i];
						break;
					}
				}
			}
			else if(this.ActiveControl != null && this.ActiveControl is DatabaseFieldBox)
				control = this.GetNextControl(this.ActiveControl, true);
			if(control == null)
				return false;
            do
            {
                // Matching is a case-insensitive substring test on each visible, enabled control
                // met in tab order.
                if (control.Visible && control.Enabled && control.Text.ToLower().IndexOf(inputData.ToLower()) != -1)
                {
                    control.Focus();
                    return true;
                }
                control = GetNextControl(control, true);
            } while (control != null);
			return false;
		}

		#endregion

		#region IScreen Members

		public void BindDatabase(Database database)
		{
			_database = database;
		}

		public void RefreshBinding(Database database)
		{
			Refresh();
		}

		/// <summary>
		/// Returns element 1 of classes 14, 15 and 16.
		/// </summary>
		public Key[] GetElementKeys()
		{
			Key[] result = new Key[3];
			result[0] = new Key(14, 1);
			result[1] = new Key(15, 1);
			result[2] = new Key(16, 1);
			return result;
		}

		public bool SelectElement(Key key)
		{
			// An E2 of zero is accepted without moving focus.
			if(key.E2 == 0)
				return true;
			// The Tag of each box holds its entry number as a decimal string, so E2 is compared as
			// text.
			string name = key.E2.ToString();
			foreach(Control control in Controls)
			{
				if(control is KeyFieldBox && control.Tag.Equals(name))
				{
					control.Focus();
					return true;
				}
				if(control is TabControl)
				{
					for(int i = 0; i < control.Controls.Count; i++)
					{
						Control page = control.Controls[i];
						for(int j = 0; j < page.Controls.Count; j++)
						{
							Control test = page.Controls[j];
							// Boxes inside a tab page count only while that page can take focus.
							if(test is KeyFieldBox && page.CanFocus && test.Tag.Equals(name))
							{
								test.Focus();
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
			switch(key.Class.ClassNo)
			{
				// Class 14 belongs to the template patterns, numbered 1 to KeyTemplates.
				case 14:
					// don't change pattern
					if(PatternNumber <= _database.Metadata.Capacity.KeyTemplates)
						break;
					// ClazzNumber is set before PatternNumber because the PatternNumber setter
					// builds its KeyPattern from the current class.
					ClazzNumber = key.Class.ClassNo;
					PatternNumber = 1;
					break;
				// Classes 15 and 16 belong to the attendant patterns, which sit above
				// KeyTemplates. For example, with 8 templates this moves to pattern number 9,
				// which is attendant pattern 1.
				case 15:
				case 16:
					// don't change pattern
					if(PatternNumber > _database.Metadata.Capacity.KeyTemplates)
						break;
					ClazzNumber = key.Class.ClassNo;
					PatternNumber = _database.Metadata.Capacity.KeyTemplates + 1;
                    break;
                default:
					return false;
			}
			return true;
		}

		public Key[] GetSelectKeys()
		{
			Key[] result = null;
			foreach (Control c in Controls)
			{
				if(c is KeyFieldBox)
				{
					if(!c.ContainsFocus)
						continue;
					return selectKeys((KeyFieldBox) c);
				}
				// The first TabControl met ends the scan, and whatever tabSelectKeys returns, even
				// null, is the result.
				if(c is TabControl)
				{
					return tabSelectKeys(c);
				}
			}
	        return result;
		}

		/// <summary>
		/// Sets the db to defaults ONLY of the fields displayed in the controls selected.
		/// </summary>
		/// <param name="database"></param>
		public void SetSelectedToDefault(Database database)
		{
			Key[] keys = GetSelectKeys();
			if(keys == null)
				return;
			foreach(Key key in keys)
				database[key].SetToDefault();
		}

		public void ChangeExtensionMode(bool extensionMode)
		{
			_extMode = extensionMode;
		}

		public void ToggleToolTipText(bool toggle)
		{
			// nothing to do
		}

		public event ScreenChangeHandler ScreenChanged;

		private void removeWarningsAboutUnusedVariable(Key key)
		{
			// remove "variable is assigned but never used" warning by using it trivially
			if(ScreenChanged != null)
				ScreenChanged(this, key);
		}

		private Key[] tabSelectKeys(Control tab)
		{
			Key[] result = null;
			for(int i = 0; i < tab.Controls.Count; i++)
			{
				Control page = tab.Controls[i];
				for(int j = 0; j < page.Controls.Count; j++)
				{
					if(!page.Controls[j].ContainsFocus)
						continue;
					return selectKeys((KeyFieldBox) page.Controls[j]);
	        		}
			}
            return result;
		}

		private Key[] selectKeys(KeyFieldBox k)
		{
			// The box's parameter is forced to save before the key is built.
			k.ParameterForceSave();
			Capacity capacity = _database.Metadata.Capacity;
			if(PatternNumber < 1)
				return null;
			if(PatternNumber > capacity.KeyTemplates + capacity.Attendants)
				return null;
			// Pattern numbers above KeyTemplates are turned into attendant pattern numbers. With 8
			// templates, PatternNumber 10 and a Tag of "3", the key is (ClazzNumber, 1, 2, 3).
			int pattern = PatternNumber;
			if(PatternNumber > capacity.KeyTemplates)
				pattern = PatternNumber - capacity.KeyTemplates;
			Key key = new Key(ClazzNumber, 1, pattern, int.Parse(k.Tag.ToString()));
			return new Key[] { key }; 
		}
	
		#endregion

		public int ClazzNumber
		{
			get { return _clazz; }
			set { _clazz = value; }
		}

		public int PatternNumber
		{
			get { return _pattern; }
			set 
			{ 
				// Out-of-range values and calls made before a database is bound are ignored
				// silently, and the old pattern stays shown.
				if(_database == null)
					return;
				Capacity capacity = _database.Metadata.Capacity;
				if(value < 1)
					return;
				if(value > capacity.KeyTemplates + capacity.Attendants)
					return;

				int pattern = value;
				// This uses the same template/attendant split as selectKeys, so the displayed
				// bindings and the selected keys agree.
				if(value > capacity.KeyTemplates)
					pattern = value - capacity.KeyTemplates;

			    var kp = new KeyPattern(ClazzNumber, pattern, _database);
				// Each box gets the first field of element 1 of the current class as its metadata.
				var first = _database.Metadata[new Key(_clazz, 1)].FirstField;
				foreach(Control c in Controls)
				{
					if(c is KeyFieldBox)
						bindKeySetting((KeyFieldBox) c, kp, first);
					else
						if(c is TabControl)
						tabBindKeySetting(c, kp, first);
				}
				// The stored number changes only after every box has been rebound.
				_pattern = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Pending edits on the focused control's bindings are ended before disposal, and
				// the finally block still disposes the base if that step throws.
				if (disposing && ActiveControl != null)
					foreach (Binding binding in ActiveControl.DataBindings)
						binding.BindingManagerBase.EndCurrentEdit();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void tabBindKeySetting(Control tab, KeyPattern kp, FieldMetadata first)
		{
			for(int i = 0; i < tab.Controls.Count; i++)
			{
				Control page = tab.Controls[i];
				for(int j = 0; j < page.Controls.Count; j++)
					bindKeySetting((KeyFieldBox) page.Controls[j], kp, first);
			}
		}

		private void bindKeySetting(KeyFieldBox c, KeyPattern kp, FieldMetadata first)
		{
			// The Tag must parse as an integer; it picks the pattern entry and also becomes the
			// label text.
			int num = int.Parse(c.Tag.ToString());
			// Old bindings are cleared so that switching patterns does not add a second pair of
			// bindings to the box.
			c.DataBindings.Clear();
			c.Metadata = first;
			c.DB = _database;
			c.ExtensionMode = _extMode;
			// Text binds to the key type and ParameterText to the key parameter of entry num in
			// the pattern. Under Mono a binding writes the box's value whenever the box's edit ends
			// or it is validated, changed or not (after an Undo, the values it showed before): the
			// bindings write nothing, and the box writes what the user changes on it.
			c.DataBindings.Add("Text", kp[num], "KeyType", false, DataSourceUpdateMode.Never);
			c.DataBindings.Add("ParameterText", kp[num], "KeyParameter", false, DataSourceUpdateMode.Never);
			c.LabelText = c.Tag.ToString();           
		}
	}
}
