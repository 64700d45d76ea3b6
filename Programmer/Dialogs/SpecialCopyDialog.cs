/*
 * A Windows Forms dialog where the user picks a record type, one source number and a list of
 * destination numbers, which the caller reads back through the getters after the dialog closes.
 * The constructor fills the type list according to the database's country and version, and builds
 * two lookup tables that translate between numeric class codes and display text. On Load,
 * setTemplate picks the starting type from Classes, so Classes must be set before the dialog is
 * shown. Each type change calls setFeatures, which resets the source range and the caption.
 * Attendant and BLF key patterns are numbered after the key templates, and the getters subtract
 * that offset.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Dialogs
{
	public class SpecialCopyDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button doer;
		private System.Windows.Forms.Button aborter;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.ComboBox cmbClassType;
		private System.Windows.Forms.NumericUpDown numericSource;
		private System.Windows.Forms.TextBox stringDestination;
		private System.Windows.Forms.Label label1;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Appended after the type's display text to build the caption; the leading space keeps the
		/// two words apart.
		/// </summary>
		private static string txtCaption = " Special Copy";

		private Pelbetro.Data.ClassID[] _classes = null;
		readonly private Pelbetro.DB.Database _database;

		/// <summary>
		/// -1 means no item; setFeatures sets 21 for station O/G trunk groups and 6 for ACD call
		/// sequences.
		/// </summary>
		private int _sourceItem = -1;

		/// <summary>
		/// Maps display text to class code, for example "Trunk" to "11"; _textMap holds the
		/// reverse.
		/// </summary>
		readonly Hashtable _classMap = new Hashtable();
		readonly Hashtable _textMap = new Hashtable();

		#region Constructor, Destructor, and Initialization Methods

		/// <summary>
		/// Items are added in display order; cmbClassType_TextChanged falls back to item 0, so
		/// "Station" must stay first.
		/// </summary>
		public SpecialCopyDialog(Pelbetro.DB.Database database)
		{
			InitializeComponent();

			_database = database;
			this.Text = SpecialCopyDialog.txtCaption;

			numericSource.Minimum = 1;
			numericSource.DecimalPlaces = 0;
			numericSource.TextChanged += new System.EventHandler(this.nUpDown_TextChanged);
			numericSource.GotFocus += new System.EventHandler(this.nUpDown_GotFocus);
			numericSource.Validated += new System.EventHandler(this.nUpDown_Validated);

			bool isPacific = (database.Metadata.Version.Country == CountryCode.Pacific);

			cmbClassType.Items.Add("Station");
			// "Station Key Label" is offered only on Pacific databases with Major of 2820 or
			// above.
			if (isPacific && database.Metadata.Version.Major >= 2820)
			{
				cmbClassType.Items.Add("Station Key Label");
			}
			if (isPacific)
			{
				cmbClassType.Items.Add("Station O/G Trunk Grp");
			}
			cmbClassType.Items.Add("Trunk");
			cmbClassType.Items.Add("Station Speed Dial");
			cmbClassType.Items.Add("Key Pattern");
			cmbClassType.Items.Add("Attendant Key Pattern");
			if (isPacific)
			{
				cmbClassType.Items.Add("BLF Key Pattern");
				cmbClassType.Items.Add("ACD Call Sequence");
				cmbClassType.Items.Add("Agent");
				cmbClassType.Items.Add("Agent Group");
				cmbClassType.Items.Add("Trunk Group");
				cmbClassType.Items.Add("ISDN B-Channel");
			}
			cmbClassType.TextChanged += new System.EventHandler(this.cmbClassType_TextChanged);
			// Selecting a type re-runs setFeatures, so the source range always matches the current
			// type.
			cmbClassType.SelectedIndexChanged += new System.EventHandler(this.cmbClassType_ValueChanged);

			// Both maps hold every code, including types the combo box does not offer for this
			// database.
			mapClassText(_classMap, _textMap);
		}

		/// <summary>
		/// setTemplate iterates _classes, so Classes must already be assigned when the form loads.
		/// </summary>
		private void SpecialCopyDialog_Load(object sender, System.EventArgs e)
		{
			setTemplate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// OK and Cancel carry their DialogResult, and Enter and Escape press them through
		/// AcceptButton and CancelButton, so ShowDialog returns with no click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SpecialCopyDialog));
			this.doer = new System.Windows.Forms.Button();
			this.aborter = new System.Windows.Forms.Button();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblDestination = new System.Windows.Forms.Label();
			this.cmbClassType = new System.Windows.Forms.ComboBox();
			this.numericSource = new System.Windows.Forms.NumericUpDown();
			this.stringDestination = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericSource)).BeginInit();
			this.SuspendLayout();
			// 
			// doer
			// 
			this.doer.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.doer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.doer.Location = new System.Drawing.Point(152, 88);
			this.doer.Name = "doer";
			this.doer.Size = new System.Drawing.Size(64, 23);
			this.doer.TabIndex = 5;
			this.doer.Text = "OK";
			// 
			// aborter
			// 
			this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aborter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aborter.Location = new System.Drawing.Point(224, 88);
			this.aborter.Name = "aborter";
			this.aborter.Size = new System.Drawing.Size(64, 23);
			this.aborter.TabIndex = 6;
			this.aborter.Text = "Cancel";
			// 
			// lblSource
			// 
			this.lblSource.Location = new System.Drawing.Point(8, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(136, 16);
			this.lblSource.TabIndex = 7;
			this.lblSource.Text = "Source Number:";
			// 
			// lblDestination
			// 
			this.lblDestination.Location = new System.Drawing.Point(8, 56);
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.Size = new System.Drawing.Size(136, 16);
			this.lblDestination.TabIndex = 8;
			this.lblDestination.Text = "Destination Number(s):";
			// 
			// cmbClassType
			// 
			this.cmbClassType.Location = new System.Drawing.Point(152, 8);
			this.cmbClassType.Name = "cmbClassType";
			this.cmbClassType.Size = new System.Drawing.Size(136, 21);
			this.cmbClassType.TabIndex = 0;
			// 
			// numericSource
			// 
			this.numericSource.Location = new System.Drawing.Point(152, 32);
			this.numericSource.Name = "numericSource";
			this.numericSource.Size = new System.Drawing.Size(64, 20);
			this.numericSource.TabIndex = 1;
			// 
			// stringDestination
			// 
			this.stringDestination.Location = new System.Drawing.Point(152, 56);
			this.stringDestination.Name = "stringDestination";
			this.stringDestination.Size = new System.Drawing.Size(136, 20);
			this.stringDestination.TabIndex = 3;
			this.stringDestination.Text = "";
			this.stringDestination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.stringDestination_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 16);
			this.label1.TabIndex = 9;
			this.label1.Text = "Type:";
			// 
			// SpecialCopyDialog
			// 
			this.AcceptButton = this.doer;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.aborter;
			// Under Mono a dialog without a control box loses its caption's height from this
			// client area; the extra height keeps the OK/Cancel row in sight.
			this.ClientSize = new System.Drawing.Size(298, 139);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.stringDestination);
			this.Controls.Add(this.numericSource);
			this.Controls.Add(this.cmbClassType);
			this.Controls.Add(this.lblDestination);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.aborter);
			this.Controls.Add(this.doer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpecialCopyDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Special Copy";
			this.Load += new System.EventHandler(this.SpecialCopyDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion //Initialization

		#endregion //Constructor and Destructor

		#region Access Methods

		public Pelbetro.Data.ClassID GetSourceClass()
		{
			int val = int.Parse((string)_classMap[this.cmbClassType.Text]);
			// Codes above 100 pack an item into the last two digits: "1021" gives class 10, and
			// the item 21 comes from GetSourceItem.
			return new Pelbetro.Data.ClassID(PelbetroBlock.ClassBase1, 0, (val > 100) ? val / 100 : val);
		}

		public int GetSourceItem()
		{
			return _sourceItem;
		}

		public int GetSourceE1()
		{
			// For attendant and BLF patterns the spinner shows numbers after the key templates:
			// with 50 templates, 52 returns 2.
			int val = (int)numericSource.Value;
			if (cmbClassType.Text == "Attendant Key Pattern" || cmbClassType.Text == "BLF Key Pattern")
			{
				val -= _database.Metadata.Capacity.KeyTemplates;
			}
			return val;

		}

		public int[] GetDestinationE1()
		{
			int[] destinations = getRange();
			return destinations;
		}

		private int[] getRange()
		{
			// A lone separator or empty text means no destinations, and null is returned.
			if (this.stringDestination.Text == "" || this.stringDestination.Text == "-" || this.stringDestination.Text == ",")
				return null;

			string strWork = this.stringDestination.Text;
			// Outer commas, hyphens and spaces are dropped, so "3-5,8," becomes "3-5,8" and splits
			// into "3-5" and "8".
			string strTrim = strWork.Trim(new char[] {',', '-', ' '});
			ArrayList newList = new ArrayList();

			string [] destArray = strTrim.Split(new char[] {','});
			if (destArray.Length > 1)
			{
				foreach(string strSeg in destArray)
				{
					// A segment such as "-7" is trimmed to "7", so a stray hyphen at a segment's
					// edge is read as a single number.
					string strPart = strSeg.Trim(new char[] {'-'});
					if (strPart != "")
						hypenTextSelect(strPart, ref newList);
				}
			}
			else
				hypenTextSelect(strTrim, ref newList);

			if (newList.Count == 0)
				return null;

			// Duplicates are kept in entry order: "3,3" yields {3, 3}.
			return (int[]) newList.ToArray(typeof(int));
		}

		private void hypenTextSelect(string destString, ref ArrayList selected)
		{
			// "-" format
			string [] hyphenText = destString.Split(new char[] {'-'});
			
			if (hyphenText.Length > 0)
			{
				// lower bound - upper bound
				if (hyphenText.Length == 2)
				{
					// The range is clamped to the spinner's bounds, so with a minimum of 51 and a
					// maximum of 54, "49-60" yields 51 to 54. A reversed range such as "5-3" adds
					// nothing.
					int lower = Math.Max(int.Parse (hyphenText[0]), (int)numericSource.Minimum);
					int upper = Math.Min(int.Parse (hyphenText[1]), (int)numericSource.Maximum);
					for (int i = lower; i <= upper; i++)
					{
						if (i >= numericSource.Minimum && i <= numericSource.Maximum)
						{
							if (cmbClassType.Text == "Attendant Key Pattern" || cmbClassType.Text == "BLF Key Pattern")
							{
								// Values are stored with the same key-template offset that
								// GetSourceE1 applies.
								selected.Add(i - _database.Metadata.Capacity.KeyTemplates);
							}
							else
							{
								selected.Add(i);
							}
						}
					}
				}
				// specific from - list
				else
				{
					// With more than one hyphen, as in "1--3", only the first piece is used. A
					// single number outside the bounds is skipped without any message.
					int i = int.Parse (hyphenText[0]);
					if (i >= numericSource.Minimum && i <= numericSource.Maximum)
					{
						if (cmbClassType.Text == "Attendant Key Pattern" || cmbClassType.Text == "BLF Key Pattern")
						{
							selected.Add(i - _database.Metadata.Capacity.KeyTemplates);
						}
						else
						{
							selected.Add(i);
						}
					}
				}
			}
		}

	    private void setTemplate()
		{
			string selectedTag = "Station";
			// The first class in _classes that has display text decides the starting type; if none
			// matches, "Station" is used.
			foreach(ClassID lClass in this._classes)
			{
				if (this._textMap[lClass.ToString()] != null)
				{
					selectedTag = (string)this._textMap[lClass.ToString()];
					break;
				}
			}

			this.cmbClassType.Text = selectedTag;
			this.setFeatures((string) _classMap[selectedTag]);
		}

		private void setFeatures(string clazz)
		{
			// The minimum and _sourceItem are reset first so that values from the previously
			// selected type do not carry over.
			numericSource.Minimum = 1;
			int maximum = 1;

			_sourceItem = -1;
			switch (clazz)
			{
				case "10":	// Stations
					maximum = _database.StationCount;
					break;

				case "1021":	// Stations O/G Trnk Grp
					maximum = _database.StationCount;
					_sourceItem = 21;
					break;

				case "11":	// Trunks
					maximum = _database.TrunkCount;
					break;

				case "12":	// Speed Dial
					if (_database.Metadata.Classes[12].Element1Meaning == Element1Meaning.Location)
					{
						// When Element1Meaning is Location, speed dial sources are limited to 224
						// even if there are more stations.
						maximum = Math.Min(224, _database.StationCount);
					}
					else
					{
						maximum = _database.StationCount;
					}
					break;

				case "14":	// Key Patterns
					maximum = _database.Metadata.Capacity.KeyTemplates;
					break;

				case "15":	// Attendant Key Patterns
					// Attendant numbers follow the key templates: with 50 templates and 4
					// attendants, the range is 51 to 54.
					numericSource.Minimum = _database.Metadata.Capacity.KeyTemplates + 1;
					maximum = _database.Metadata.Capacity.KeyTemplates + _database.Metadata.Capacity.Attendants;
					break;

				case "16":  // BLF Key Patterns
					numericSource.Minimum = _database.Metadata.Capacity.KeyTemplates + 1;
					maximum = _database.Metadata.Capacity.KeyTemplates + _database.Metadata.Capacity.Attendants;
					break;

				case "18":	// ACD Call Sequence
					_sourceItem = 6;
					maximum = _database.Metadata.Capacity.AcdCallSequenceTables;
					break;

				case "19":  // Agent Group
					maximum = _database.Metadata.Capacity.AcdGroups;
					break;

				case "20":  // Agent
					maximum = _database.Metadata.Capacity.AcdAgents;
					break;

				case "29":  // Trunk Group
					maximum = _database.Metadata.Capacity.TrunkGroups;
					break;

				case "30":  // ISDN B Channel
					maximum = _database.Metadata.Capacity.TrunkGroups;
					break;

				case "39":
					maximum = _database.StationCount;
					break;

				default:	// does not use updown control
					maximum = 1;
					break;
			}

			// The caption becomes, for example, "Trunk Special Copy".
			string key = (string)_textMap[clazz];
			this.Text = key + SpecialCopyDialog.txtCaption;
			numericSource.Maximum = maximum;
		}

		/// <summary>
		/// Write-only; it must be assigned before Load.
		/// </summary>
		public Pelbetro.Data.ClassID[] Classes
		{
			set { _classes = value; }
		}

		#endregion //Access Methods

		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so each code and each text may be registered
		/// only once.
		/// </summary>
		private static void mapClasstoText(System.Collections.Hashtable p, System.Collections.Hashtable e, string pStr, string eStr)
		{
			e.Add(pStr, eStr);
			p.Add(eStr, pStr);
		}

		private static void mapClassText(System.Collections.Hashtable p, System.Collections.Hashtable e)
		{
			mapClasstoText(p, e, "10", "Station");
			mapClasstoText(p, e, "1021", "Station O/G Trunk Grp");
			mapClasstoText(p, e, "11", "Trunk");
			mapClasstoText(p, e, "12", "Station Speed Dial");
			mapClasstoText(p, e, "14", "Key Pattern");
			mapClasstoText(p, e, "15", "Attendant Key Pattern");
			mapClasstoText(p, e, "16", "BLF Key Pattern");
			mapClasstoText(p, e, "18", "ACD Call Sequence");
			mapClasstoText(p, e, "19", "Agent Group");
			mapClasstoText(p, e, "20", "Agent");
			mapClasstoText(p, e, "29", "Trunk Group");
			mapClasstoText(p, e, "30", "ISDN B-Channel");
			mapClasstoText(p, e, "39", "Station Key Label");
		}

		private void nUpDown_GotFocus(object sender, System.EventArgs e)
		{
			// select all the text in the box
			NumericUpDown lTarget = sender as NumericUpDown;
			lTarget.Select(0, lTarget.Text.Length);
		}

		private void nUpDown_Validated(object sender, System.EventArgs e)
		{
			NumericUpDown lTarget = sender as NumericUpDown;

			// if too big, truncate at current maximum
			if (lTarget.Value > lTarget.Maximum)
				lTarget.Value = lTarget.Maximum;
		}

		/// <summary>
		/// The text is corrected while it is typed. A minus sign resets it to the minimum, an
		/// over-large value becomes the maximum, and text longer than the maximum's digits also
		/// becomes the maximum: with Maximum 120, "0005" turns into "120".
		/// </summary>
		private void nUpDown_TextChanged(object sender, System.EventArgs e)
		{
			NumericUpDown lTarget = sender as NumericUpDown;

			// textbox is empty - return
			if (lTarget.Text == "") return;

			// replace a negative entry with the current minimum (range is nat'l)
			if (lTarget.Text.IndexOf('-') >= 0) lTarget.Text = lTarget.Minimum.ToString();

			// if the number from the box is too large, set to current maximum
			try
			{
				// Text that is not numeric is left for the control's own validation.
				if (long.Parse(lTarget.Text) > lTarget.Maximum)
					lTarget.Text = lTarget.Maximum.ToString();
			}
			catch (FormatException)
			{
			}

			// Check if the string has to be trimmed down because the length of the
			// current maximum has been exceeded
			if (lTarget.Text.Length > lTarget.Maximum.ToString().Length)
				lTarget.Text = lTarget.Maximum.ToString();

			// make sure last character of box is highlighted (selected)
			lTarget.Select(lTarget.Text.Length, 1);
		}

		private void cmbClassType_TextChanged(object sender, System.EventArgs e)
		{
			ComboBox lTarget = sender as ComboBox;
			string currText = lTarget.Text;
			// FindString matches by prefix, ignoring case, on the first item that fits, so typing
			// "tr" completes to "Trunk" rather than "Trunk Group".
			int index = lTarget.FindString(currText);

			if (index >= 0)
			{
				// set combo box text to its literal (i.e. make sure capitalization is correct)
				// place cursor as close to the end of the user's text as possible (normally end)
				lTarget.Text = (string)lTarget.Items[index];
				// Selects the completed part after the typed characters, so continued typing
				// replaces it.
				lTarget.Select(currText.Length, lTarget.Text.Length);
			}
			else
			{
				// text was not recognized - set to default
				lTarget.Text = (string)lTarget.Items[0];
				// select all text - this is default anyway
				lTarget.Select(0, lTarget.Text.Length);
			}
		}

		private void cmbClassType_ValueChanged(object sender, System.EventArgs e)
		{
			ComboBox lTarget = sender as ComboBox;
			this.setFeatures((string) _classMap[lTarget.Text]);
		}

		private void stringDestination_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Keystrokes other than digits, '-', ',' and control keys such as Backspace are
			// discarded; spaces are also refused, although getRange tolerates them at the ends.
			e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || '-' == e.KeyChar || ',' == e.KeyChar);
		}
	}
}
