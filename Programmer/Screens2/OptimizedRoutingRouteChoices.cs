/*
 * Shows eight numbered route steps for one dialed number in a grid, and lets the user pick a CO
 * group and routing options for each step. SetValues must run first: it fills the rows from the
 * database and from saved history, and it builds the CO group drop-down. It then binds the
 * RouteChoices array to the grid. GetValues reads that same array back. The AddData column is
 * checked twice, once per keystroke and once when the cell is validated, against a character set
 * and a table of two-character tokens that the constructor builds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using FENROREX.Primitives;
using System.Globalization;


namespace Programmer.Screens2
{
	/// <summary>
	/// UserControl implementation for the Optimized Routing route choices grid.
	/// </summary>
	public class OptimizedRoutingRouteChoices : System.Windows.Forms.UserControl
	{
		private OptimizedRoutingDialInformation		_info;
		private OptimizedRoutingDialPreferences		_preferences;
		private OptimizedRoutingDialHistory			_history;
		private int									_sysNum;

		private System.Windows.Forms.DataGridView dataGridView1;
		private Database _database;
		/// <summary>
		/// Starts with a '\0' and ends with three more, so the '\0' padding that CellValidating
		/// adds counts as a valid character.
		/// </summary>
		private readonly string charMap_;
		private readonly string charSet_;
		/// <summary>
		/// Maps each two-character token to the number listed beside it in the constructor;
		/// CellValidating only checks whether a token is present.
		/// </summary>
		private readonly Hashtable eHashMapString_;
		private System.Windows.Forms.DataGridViewTextBoxColumn Steps;
		private System.Windows.Forms.DataGridViewComboBoxColumn COGroup;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Plus1;
		private System.Windows.Forms.DataGridViewComboBoxColumn Prefix;
		private System.Windows.Forms.DataGridViewComboBoxColumn SMDR;
		private System.Windows.Forms.DataGridViewTextBoxColumn AddData;
		private System.Windows.Forms.DataGridViewCheckBoxColumn DeleteAC;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public OptimizedRoutingRouteChoices()
		{
			InitializeComponent();
        	dataGridView1.AutoGenerateColumns = false;
			charMap_     = "\01234567890*#\0\0\0";
			// charSet_ starts as charMap_ without the '\0' characters, and the loop below appends
			// every token, so a single keystroke of any letter that appears in a token (such as P
			// or D) is accepted.
			charSet_     = charMap_.Replace("\0", "");
			object[,] a = 
			 {
			  {"P1", 209},
			  {"P2", 210},
			  {"P3", 211},
			  {"P4", 212},
			  {"P5", 213},
			  {"P6", 214},
			  {"P7", 215},
			  {"P8", 216},
			  {"P9", 217},
			  {"DA", 218},
			  {"DB", 219},
			  {"DC", 220},
			  {"DD", 221},
			  {"DE", 222},
			  {"FL", 225},
			  {"MF", 226},
			  {"DP", 227},
			  {"SP", 230}
			 };
			eHashMapString_ = new Hashtable( a.GetUpperBound(0) + 1);
			for (int i = 0; i <= a.GetUpperBound(0); i++)
			 {
			  eHashMapString_.Add((string) a[i,0], (int) a[i,1] );
			  charSet_ = charSet_ + a[i,0].ToString();
			 } 
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Steps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COGroup = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Plus1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Prefix = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SMDR = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AddData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteAC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Steps,
            this.COGroup,
            this.Plus1,
            this.Prefix,
            this.SMDR,
            this.AddData,
            this.DeleteAC});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(514, 202);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // Steps
            // 
            this.Steps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Steps.DataPropertyName = "Index";
            this.Steps.HeaderText = "Steps";
            this.Steps.Name = "Steps";
            this.Steps.ReadOnly = true;
            this.Steps.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Steps.Visible = false;
            this.Steps.Width = 40;
            // 
            // COGroup
            // 
            this.COGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.COGroup.HeaderText = "CO Group";
            this.COGroup.Name = "COGroup";
            this.COGroup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.COGroup.Width = 130;
            // 
            // Plus1
            // 
            this.Plus1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Plus1.DataPropertyName = "OnePlus";
            this.Plus1.HeaderText = "1 Plus";
            this.Plus1.Name = "Plus1";
            this.Plus1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Plus1.Width = 42;
            // 
            // Prefix
            // 
            this.Prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Prefix.DataPropertyName = "Prefix";
            this.Prefix.HeaderText = "Prefix";
            this.Prefix.Items.AddRange(new object[] {
            "Before",
            "After"});
            this.Prefix.Name = "Prefix";
            this.Prefix.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Prefix.Width = 70;
            // 
            // SMDR
            // 
            this.SMDR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SMDR.DataPropertyName = "SMDR";
            this.SMDR.HeaderText = "SMDR Mask";
            this.SMDR.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.SMDR.Name = "SMDR";
            this.SMDR.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SMDR.Width = 75;
            // 
            // AddData
            // 
            this.AddData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AddData.DataPropertyName = "AddData";
            this.AddData.HeaderText = "Add Data";
            this.AddData.Name = "AddData";
            this.AddData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddData.Width = 90;
            // 
            // DeleteAC
            // 
            this.DeleteAC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DeleteAC.DataPropertyName = "DeleteAC";
            this.DeleteAC.HeaderText = "Delete AC";
            this.DeleteAC.Name = "DeleteAC";
            this.DeleteAC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteAC.Width = 61;
            // 
            // OptimizedRoutingRouteChoices
            // 
            this.Controls.Add(this.dataGridView1);
            this.Name = "OptimizedRoutingRouteChoices";
            this.Size = new System.Drawing.Size(517, 205);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// SetValues
		/// </summary>
		/// <param name="sysNum"></param>
		/// <param name="preferences"></param>
		/// <param name="optRtPreferences"></param>
		/// <param name="dialDigits">Dial Digits</param>
		/// <param name="db"></param>
		/// <param name="routeTable"></param>
		/// <param name="routeClass"></param>
		public void SetValues(int sysNum, OptimizedRoutingDialPreferences preferences, OptimizedRoutingPreferences optRtPreferences, Database db, int routeTable, int routeClass, string dialDigits, bool spDial) 
		{
			_preferences = preferences;
			_sysNum = sysNum;
			_database = db;
			// For example "1 234 5678901" becomes "12345678901", which gives onePlus true and
			// areaCode "234". When spDial is false the stripped string needs at least three digits
			// after an optional leading 1, or Substring throws.
			string tempDigits = dialDigits.Replace ("-", "").Replace("+", "").Replace(" ", "");
			bool onePlus = false;
			string areaCode = string.Empty;
			if (!spDial)
			{
				onePlus = (tempDigits[0] == '1') ? true : false;
				areaCode = tempDigits.Substring((onePlus) ? 1 : 0, 3);
			}
			RouteChoices[] c = new RouteChoices[8];
			for (int i = 0; i < 8; i++) 
			{
				// A routeTable of 0 leaves every step at CO group 0. Otherwise step i+1 reads the
				// first field of its database key and parses it as an integer.
				int coGrp = (routeTable == 0) ? 0 : int.Parse(_database[new Key(17, 6, routeTable, routeClass, 1, i + 1)][0]);
				RouteChoices entry = new RouteChoices(i + 1, coGrp, onePlus);
				c[i] = entry;
			}
			// The DeleteAC column is shown only for a normal dial whose area code
			// NumericStrings.IsDigitString accepts.
			this.dataGridView1.Columns["DeleteAC"].Visible = (!spDial && NumericStrings.IsDigitString(areaCode));

			_history = _preferences.OptimizedRoutingDialHistory;
			_info = _history.GetInformationForDialedNum (dialDigits, sysNum, routeClass);
			if (_info != null) 
			{
				OptimizedRoutingAddDataInformation [] addDataHistory = _info.OptimizedRoutingAddDataHistory.ToArray ();
				foreach (OptimizedRoutingAddDataInformation addData in addDataHistory) 
				{
					// Saved indexes are 1-based step numbers. A saved entry replaces every option
					// except COGroup, so the group always comes from the database.
					c[addData.Index - 1].AddData = addData.AddData;
					c[addData.Index - 1].DeleteAC = addData.DeleteAC;
					c[addData.Index - 1].OnePlus = addData.OnePlus;
					c[addData.Index - 1].Prefix = addData.Prefix;
					c[addData.Index - 1].SMDR = addData.SMDR;
				}
			}
			OptimizedRoutingCOGroupInformation[] coGrpHistory = optRtPreferences.OptimizedRoutingCOGrpNameHistory.ToArray();
			COGroupName[] dsCOGrp = new COGroupName[coGrpHistory.Length + 1];
			// Entry 0 pairs group number 0 with an empty name, so unassigned steps show a blank
			// cell.
			dsCOGrp[0] = new COGroupName (0, "");
			Sort (ref coGrpHistory);
			int k = 1;
			for (int i = 0; i < coGrpHistory.Length; i++) 
			{
			    int COGrpNum = int.Parse(coGrpHistory[i].COGroupNumber);
				dsCOGrp[k++] = new COGroupName (COGrpNum, string.Format ("{0} ({1})", coGrpHistory[i].COGroupName, COGrpNum));
			}
			// The combo column's data source is set before the grid's, so bound COGroup numbers
			// can be matched to list entries when the rows appear.
			DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn) this.dataGridView1.Columns["COGroup"];
			col.DataPropertyName = "COGroup";
            col.DisplayMember = "GroupName";
            col.ValueMember = "GroupNumber";
            col.DataSource = dsCOGrp;
			this.dataGridView1.DataSource = c;
		}

		/// <summary>
		/// Returns null when step 1 has no CO group. Otherwise it returns only the steps whose
		/// group is above 0, in step order; for groups {3,0,5,0,...} it returns steps 1 and 3.
		/// </summary>
		public RouteChoices[] GetValues ()
		{
			RouteChoices[] rcArray = (RouteChoices[]) this.dataGridView1.DataSource;
			if (rcArray[0].COGroup == 0) return null;
			ArrayList rcArrayList = new ArrayList ();
			for (int i = 0; i < rcArray.Length; i++) 
			{
				if (rcArray[i].COGroup > 0) 
				{
					rcArrayList.Add (rcArray[i]);
				}
			}
			return (RouteChoices[]) rcArrayList.ToArray (typeof (RouteChoices));
		}

		/// <summary>
		/// COGroupName class
		/// </summary>
		public class COGroupName 
		{
			private int _grpNum;
			private string _grpName;
			public COGroupName (int grpNum, string grpName) 
			{
				this._grpNum = grpNum;
				this._grpName = grpName;
			}
			public string GroupName 
			{
				get { return _grpName; }
				set { _grpName = value; }
			}
			public int GroupNumber 
			{
				get { return _grpNum; }
				set { _grpNum = value; }
			}
		}

		/// <summary>
		/// RouteChoices
		/// </summary>
		public class RouteChoices 
		{
			private int _coGroup;
			private bool _onePlus;
			private int _index;
			private string _prefix;
			private string _smdr;
			private string _addData;
			private bool _deleteAC;

			/// <summary>
			/// The defaults "Before" and "Yes" match the first items of the Prefix and SMDR combo
			/// columns.
			/// </summary>
			public RouteChoices (int index, int coGroup, bool onePlus)
				: this(index, coGroup, onePlus, "Before", "Yes", string.Empty, false) { }

			public RouteChoices (int index, int coGroup, bool onePlus, string prefix, string smdr, string addData, bool deleteAC) 
			{
				this._coGroup = coGroup;
				this._onePlus = onePlus;
				this._index = index;
				this._prefix = prefix;
				this._smdr = smdr;
				this._addData = addData;
				this._deleteAC = deleteAC;
			}
			public int Index
			{
				get { return _index; }
				set { _index = value; }
			}
			public int COGroup 
			{
				get { return _coGroup; }
				set { _coGroup = value; }
			}
			public bool OnePlus
			{
				get { return _onePlus; }
				set { _onePlus = value; }
			}
			public string Prefix
			{
				get { return _prefix; }
				set { _prefix = value; }
			}
			public string SMDR
			{
				get { return _smdr; }
				set { _smdr = value; }
			}
			public string AddData
			{
				get { return _addData; }
				// Null is stored as an empty string, so AddData is never null.
				set { _addData = (value != null) ? value : string.Empty; }
			}
			public bool DeleteAC
			{
				get { return _deleteAC; }
				set { _deleteAC = value; }
			}
		}

		#region Cleanup
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Bubble sort into ascending numeric COGroupNumber order. Equal numbers keep their input
		/// order, and a number that does not parse throws FormatException.
		/// </summary>
		private void Sort (ref OptimizedRoutingCOGroupInformation[] array) 
		{
			OptimizedRoutingCOGroupInformation temp;
			int n = 0;
			int od = 0;
			int arrLen = array.Length;
			for (n = 0; n < arrLen - 1; n++) 
			{
				for (od = 0; od < arrLen - 1 - n; od++) 
				{
					if( int.Parse(array[od + 1].COGroupNumber) < int.Parse(array[od].COGroupNumber) ) 
					{
						temp = array[od];
						array[od] = array[od + 1];
						array[od + 1] = temp;
					}
				}
			}
		}

		/// <summary>
		/// Raised, for example, when a step's database group number has no entry in the CO group
		/// list. The error is marked on the row and cell, and no exception is thrown.
		/// </summary>
		private void dataGridView1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			DataGridView dgv = (DataGridView) sender;
			dgv.Rows[e.RowIndex].ErrorText = "Group Name not defined for " + dgv[e.ColumnIndex, e.RowIndex].Value;
			dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Group Name not defined for " + dgv[e.ColumnIndex, e.RowIndex].Value;
			e.ThrowException = false;
		}

		/// <summary>
		/// Clears the marks that dataGridView1_DataError set once the user finishes editing the
		/// cell.
		/// </summary>
		private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			dataGridView1.Rows[e.RowIndex].ErrorText = string.Empty;
			dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
		}

		/// <summary>
		/// The Steps column is hidden, so each row's step number is drawn in its header instead, in
		/// the selection color when the row is selected. The "Steps" caption at (8,4) falls in the
		/// grid's top-left header cell and is redrawn on every row paint.
		/// </summary>
		private void dataGridView1_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
		{
			RouteChoices[] rc = (RouteChoices[]) dataGridView1.DataSource;
			string indexValue = rc[e.RowIndex].Index.ToString(CultureInfo.CurrentUICulture);
			Color clr = e.InheritedRowStyle.ForeColor;
			if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
			{
				clr = e.InheritedRowStyle.SelectionForeColor;
			}
			using (SolidBrush b = new SolidBrush(clr))
			{
				e.Graphics.DrawString(indexValue, dataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
			}
			using (SolidBrush b = new SolidBrush(e.InheritedRowStyle.ForeColor))
			{
				e.Graphics.DrawString("Steps", dataGridView1.Font, b, 8, 4);
			}
		}

		private void dataGridView1_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			DataGridView dgv = (DataGridView) sender;		
			// Column 5 is AddData.
			if (dgv.CurrentCell.ColumnIndex == 5) 
			{
				TextBox textBox = e.Control as TextBox;
				textBox.CharacterCasing = CharacterCasing.Upper;
				textBox.MaxLength = 20; // 20 characters only
				// The grid reuses its TextBox editing control, so the handler is removed before it
				// is added to keep one subscription per control.
				textBox.KeyPress -= new KeyPressEventHandler(OptimizedRoutingRouteChoices_KeyPress);
				textBox.KeyPress += new KeyPressEventHandler(OptimizedRoutingRouteChoices_KeyPress);
			}
		}

		private void OptimizedRoutingRouteChoices_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters such as Backspace always get through.
			if (char.IsControl(e.KeyChar)) return;
            // Setting Handled drops the keystroke. Lower-case letters are upper-cased before the
            // check, matching the box's upper casing.
            e.Handled = charSet_ != null && charSet_.IndexOf(char.ToUpper(e.KeyChar)) < 0;	
		}

		private void dataGridView1_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex == 5) 
			{
				string sItem = e.FormattedValue.ToString();
				if (sItem == string.Empty) 
				{
					return;
				}
				// Scans the value left to right, padded with '\0' to 20 characters. A character
				// found in charMap_ passes on its own; any other must start a two-character token
				// from eHashMapString_, and then both are consumed. "9P1*" passes as 9, P1 and *,
				// while "9PX" fails at P. A non-map character in the last position fails because
				// it has no partner.
				sItem = sItem.PadRight(20, '\x0');
				for (int i = 0; i < sItem.Length; i++)
				{
					int j = charMap_.IndexOf(sItem[i]);
					if (j < 0)
					{
						if (i + 1 == sItem.Length)
						{
							e.Cancel = true;
							break;
						}
						string s = string.Format("{0}{1}", sItem[i], sItem[i + 1]);
						if (eHashMapString_ != null && eHashMapString_.Contains(s))
						{
							++i;
						}
						else
						{
							e.Cancel = true;
							break;
						}				
					}
				}
				if (e.Cancel) 
				{
					MessageBox.Show ("Invalid Dial Data Digits", "Optimized Routing");
				}
			}
		}
	}
}
