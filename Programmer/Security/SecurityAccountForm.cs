/*
 * Edits one security account in a dialog: its ID, password, security level, station number and the
 * checked categories of a tree, all read from and written back through the shared SecurityManager
 * instance. The Load handler fills the controls from the account's stored data and hides or
 * disables them by account name and level. The change handlers only mark
 * SecurityManager.NewAcctData once loading has finished. Accept validates the entries, flattens
 * the checked tree into pipe-separated category paths, reconciles them with the supervisor account
 * in either direction, and saves only when NewAcctData is set.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Programmer.Branding;

namespace Programmer.Security
{
	/// <summary>
	/// Accept has no DialogResult, so accepting leaves the dialog open; with ControlBox off, only
	/// Close (Cancel) or the hidden Done (OK) button ends it.
	/// </summary>
	public sealed class SecurityAccountForm : Form
	{
		#region components
		
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Label lblCatAccess;
		private System.Windows.Forms.Label lblAccountID;
		private System.Windows.Forms.Label lblAcctPwd;
		private System.Windows.Forms.Label lblSecLevel;
		private System.Windows.Forms.TextBox boxAccountID;
		private System.Windows.Forms.TextBox boxAcctPwd;
		private System.Windows.Forms.ComboBox cbxSecLevel;
		private System.Windows.Forms.Label lblStation;
		private System.Windows.Forms.TextBox StationIDText;
		private System.Windows.Forms.Button btnAcctDone;
		private System.Windows.Forms.TreeView CategoryTreeView;

		#endregion
		
		#region fields
		
		/// <summary>
		/// Shared singleton; the NewAcctData flag that this form's handlers set lives on it, so it
		/// outlasts this form instance.
		/// </summary>
		private SecurityManager sci = SecurityManager.Instance;
		/// <summary>
		/// Order matters: StringToSecurityLevel maps indices 0 to 4 onto Level_4 down to Level_0,
		/// and Load adds only indices 4 and 3, so combo index 0 is Station and index 1 is User.
		/// </summary>
		private string [] SecurityLevelStrings = { "Developer", "Installer", "Supervisor", "User", "Station" };

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Categories stored for the account at load time; Accept reapplies them to the tree when
		/// the supervisor reconciliation is cancelled.
		/// </summary>
		private ArrayList _categories;
		private bool isNewAcct = false;
		/// <summary>
		/// False while Load fills the controls, so the change handlers do not treat programmatic
		/// values as user edits.
		/// </summary>
		private bool GuiLoaded = false;
		/// <summary>
		/// Set by any check or selection in the category tree; it gates the supervisor
		/// reconciliation in Accept and is cleared when that is cancelled.
		/// </summary>
		private bool doSanityCheck = false;
		private string _acctID;

		#endregion

		/// <summary>
		/// Load reads acctID as a non-null account name; newacct leaves the ID and password boxes
		/// empty and switches the caption.
		/// </summary>
		public SecurityAccountForm(string acctID, bool newacct): this()
		{
			_acctID = acctID;
			isNewAcct = newacct;
		}

		public SecurityAccountForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.lblCatAccess = new System.Windows.Forms.Label();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.lblAcctPwd = new System.Windows.Forms.Label();
            this.lblSecLevel = new System.Windows.Forms.Label();
            this.boxAccountID = new System.Windows.Forms.TextBox();
            this.boxAcctPwd = new System.Windows.Forms.TextBox();
            this.cbxSecLevel = new System.Windows.Forms.ComboBox();
            this.StationIDText = new System.Windows.Forms.TextBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.btnAcctDone = new System.Windows.Forms.Button();
            this.CategoryTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(16, 352);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(104, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Changes";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // lblCatAccess
            // 
            this.lblCatAccess.Location = new System.Drawing.Point(16, 80);
            this.lblCatAccess.Name = "lblCatAccess";
            this.lblCatAccess.Size = new System.Drawing.Size(100, 16);
            this.lblCatAccess.TabIndex = 3;
            this.lblCatAccess.Text = "Category Access";
            // 
            // lblAccountID
            // 
            this.lblAccountID.Location = new System.Drawing.Point(16, 11);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(64, 16);
            this.lblAccountID.TabIndex = 4;
            this.lblAccountID.Text = "Account ID";
            this.lblAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcctPwd
            // 
            this.lblAcctPwd.Location = new System.Drawing.Point(200, 11);
            this.lblAcctPwd.Name = "lblAcctPwd";
            this.lblAcctPwd.Size = new System.Drawing.Size(56, 16);
            this.lblAcctPwd.TabIndex = 5;
            this.lblAcctPwd.Text = "Password";
            this.lblAcctPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSecLevel
            // 
            this.lblSecLevel.Location = new System.Drawing.Point(16, 48);
            this.lblSecLevel.Name = "lblSecLevel";
            this.lblSecLevel.Size = new System.Drawing.Size(80, 16);
            this.lblSecLevel.TabIndex = 6;
            this.lblSecLevel.Text = "Security Level";
            this.lblSecLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boxAccountID
            // 
            this.boxAccountID.Location = new System.Drawing.Point(88, 11);
            this.boxAccountID.Name = "boxAccountID";
            this.boxAccountID.TabIndex = 1;
            this.boxAccountID.Text = "";
            this.boxAccountID.TextChanged += new System.EventHandler(this.boxAccountID_TextChanged);
            // 
            // boxAcctPwd
            // 
            this.boxAcctPwd.Location = new System.Drawing.Point(264, 11);
            this.boxAcctPwd.Name = "boxAcctPwd";
            this.boxAcctPwd.Size = new System.Drawing.Size(104, 20);
            this.boxAcctPwd.TabIndex = 2;
            this.boxAcctPwd.UseSystemPasswordChar = true;
            this.boxAcctPwd.Text = "";
            this.boxAcctPwd.TextChanged += new System.EventHandler(this.boxAcctPwd_TextChanged);
            // 
            // cbxSecLevel
            // 
            this.cbxSecLevel.Location = new System.Drawing.Point(96, 48);
            this.cbxSecLevel.Name = "cbxSecLevel";
            this.cbxSecLevel.Size = new System.Drawing.Size(121, 21);
            this.cbxSecLevel.TabIndex = 3;
            this.cbxSecLevel.SelectedIndexChanged += new System.EventHandler(this.cbxSecLevel_SelectedIndexChanged);
            // 
            // StationIDText
            // 
            this.StationIDText.Location = new System.Drawing.Point(304, 48);
            this.StationIDText.Name = "StationIDText";
            this.StationIDText.Size = new System.Drawing.Size(72, 20);
            this.StationIDText.TabIndex = 4;
            this.StationIDText.Text = "";
            this.StationIDText.TextChanged += new System.EventHandler(this.StationIDText_TextChanged);
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(240, 48);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(56, 16);
            this.lblStation.TabIndex = 11;
            this.lblStation.Text = "Station #";
            this.lblStation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAcctDone
            // 
            this.btnAcctDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAcctDone.Location = new System.Drawing.Point(208, 352);
            this.btnAcctDone.Name = "btnAcctDone";
            this.btnAcctDone.TabIndex = 6;
            this.btnAcctDone.Text = "Done";
            this.btnAcctDone.Visible = false;
            this.btnAcctDone.Click += new System.EventHandler(this.btnAcctDone_Click);
            // 
            // CategoryTreeView
            // 
            this.CategoryTreeView.CheckBoxes = true;
            this.CategoryTreeView.ImageIndex = -1;
            this.CategoryTreeView.Location = new System.Drawing.Point(16, 104);
            this.CategoryTreeView.Name = "CategoryTreeView";
            this.CategoryTreeView.SelectedImageIndex = -1;
            this.CategoryTreeView.Size = new System.Drawing.Size(360, 232);
            this.CategoryTreeView.TabIndex = 12;
            this.CategoryTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.CategoryTreeView_AfterSelect);
            this.CategoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.CategoryTreeView_AfterSelect);
            // 
            // SecurityAccountForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            // Under Mono a dialog without a control box loses its caption's height from this
            // client area; the extra height keeps the button row in sight.
            this.ClientSize = new System.Drawing.Size(394, 406);
            this.ControlBox = false;
            this.Controls.Add(this.CategoryTreeView);
            this.Controls.Add(this.btnAcctDone);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.StationIDText);
            this.Controls.Add(this.boxAcctPwd);
            this.Controls.Add(this.boxAccountID);
            this.Controls.Add(this.cbxSecLevel);
            this.Controls.Add(this.lblSecLevel);
            this.Controls.Add(this.lblAcctPwd);
            this.Controls.Add(this.lblAccountID);
            this.Controls.Add(this.lblCatAccess);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SecurityAccountForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Security Account Properties";
            this.Load += new System.EventHandler(this.SecurityAccountForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Walks the tree depth-first, adding each checked node's path with backslashes turned into
		/// pipes, e.g. Settings\Menu becomes Settings|Menu. Nodes titled System, User Stations or
		/// Menu Settings are added even when unchecked. Children are visited whether or not their
		/// parent was added.
		/// </summary>
		public void MakeSelectedCategoriesList(TreeNodeCollection tnc, ArrayList list)
		{
			foreach(object o in tnc)
			{
				TreeNode t = o as TreeNode;
				if(t.Checked || 
					t.Text.Equals("System") ||
					t.Text.Equals("User Stations") ||
					t.Text.Equals("Menu Settings"))
					list.Add(t.FullPath.Replace(@"\", @"|"));
				MakeSelectedCategoriesList(t.Nodes, list);
			}

		}

		/// <summary>
		/// Unchecks every checked node whose path matches one line of diffs once pipes are turned
		/// back into backslashes, recursing into all children with the same string. Each uncheck
		/// raises AfterCheck, which reaches CategoryTreeView_AfterSelect and sets doSanityCheck and
		/// possibly NewAcctData.
		/// </summary>
		public void CheckSelectedCategoryDiffs(TreeNodeCollection tnc,
			string diffs)
		{
			string[] diffList = Regex.Split(diffs, "\n");
			ArrayList diffsAL = new ArrayList(diffList);
			foreach(object o in tnc)
			{
				TreeNode t = o as TreeNode;
				foreach(string s in diffsAL)
				{
					string newS = s.Replace("|", @"\");
					if(t.Checked && t.FullPath.Equals(newS))
						t.Checked = false;
				}
				CheckSelectedCategoryDiffs(t.Nodes, diffs);
			}
		}

		#region handlers

		/// <summary>
		/// GuiLoaded stays false until the end, so the control changes below are not recorded as
		/// edits; setting SelectedIndex near the end fires cbxSecLevel_SelectedIndexChanged to lay
		/// out the station controls first.
		/// </summary>
		private void SecurityAccountForm_Load(object sender, System.EventArgs e)
		{
			GuiLoaded = false;
			cbxSecLevel.Items.Add(SecurityLevelStrings[4]);
			cbxSecLevel.Items.Add(SecurityLevelStrings[3]);
            TreeNode[] root;
			// The supervisor account on a HasLevel3 system gets the full CatNodes tree; every
			// other case, including a new account, is limited to SupervisorNodes.
			if(sci.HasLevel3 && _acctID.Equals("supervisor") && !isNewAcct)
			{
                root = sci.CatNodes; 
			}
			else
			{
                root = sci.SupervisorNodes;
			}
            _categories = sci.Data.GetECSAuthorizedCategories(_acctID);
            // Replaces the tree with the chosen roots, then UpdateCategoryTree applies the
            // account's stored categories to those nodes.
            CategoryTreeView.Nodes.Clear();
            CategoryTreeView.Nodes.AddRange(root);
            sci.UpdateCategoryTree(_categories, CategoryTreeView.Nodes);
			SecurityManager.SecurityLevel myLevel = sci.Data.GetECSAccountSecurity(_acctID);
			// NOACCESS counts as 0; otherwise it is the level's integer value less 5. The result
			// picks the combo entry at the end (0 gives Station, 1 or more gives User) and, for an
			// existing account, which controls stay editable.
			int accools = (myLevel == SecurityManager.SecurityLevel.NOACCESS) ? 0 : (int)myLevel - 5;

			if(!isNewAcct)
			{
				boxAccountID.Text = _acctID;
				boxAcctPwd.Text = sci.Data.GetECSAuthorizedPW(_acctID);

				// Developer and installer accounts get no category tree or level choice;
				// supervisor gets the tree only when HasLevel3 and never the level choice.
				if(_acctID == "developer" || _acctID == "installer")
				{
					CategoryTreeView.Visible = false;
					CategoryTreeView.Enabled = false;
					lblCatAccess.Visible = false;
					lblSecLevel.Visible = false;
					cbxSecLevel.Visible = false;
				}
				else if (_acctID == "supervisor")
				{
					bool supval = sci.HasLevel3;
					CategoryTreeView.Visible = supval;
					CategoryTreeView.Enabled = supval;
					lblCatAccess.Visible = supval;
					lblSecLevel.Visible = false;
					cbxSecLevel.Visible = false;
				}
				else
				{
					CategoryTreeView.Visible = true;
					CategoryTreeView.Enabled = true;
					lblCatAccess.Visible = true;
					lblSecLevel.Visible = true;
					cbxSecLevel.Visible = true;
				}
				CategoryTreeView.Update();
				// Only 0 (Station) keeps a station number; any other value clears and disables the
				// box.
				if(accools == 0)
				{
					StationIDText.Enabled = true;
					StationIDText.Text = sci.Data.GetECSAccountStation(_acctID);
				}
				else
				{
					StationIDText.Enabled = false;
					StationIDText.Text = String.Empty;
				}
				if (accools > 2)
				{
					// The password stays editable only when the account's level is below the
					// logged-in level, compared as enum integers, or when the logged-in user is
					// Level_3 and CanInstallerModify allows it.
					boxAcctPwd.Enabled = (((int)myLevel < (int)sci.Level) ||
						(sci.Level == SecurityManager.SecurityLevel.Level_3 &&
						sci.Data.CanInstallerModify));
				}

				// From 2 upward the ID is fixed and the level cannot be changed; below 2 both
				// remain editable.
				if(accools > 1) boxAccountID.Enabled = false;
				cbxSecLevel.Enabled = (accools < 2);
				this.Text = GUIText.GetString("Cap_SecAcctFormMod");
			}
			else
			{
				this.Text = GUIText.GetString("Cap_SecAcctFormNew");
			}
			cbxSecLevel.SelectedIndex = (accools > 1) ? 1 : accools;
			cbxSecLevel.Update();
			boxAccountID.Update();
			boxAcctPwd.Update();
			GuiLoaded = true;
		}


		/// <summary>
		/// Validation stops at the first failure, in this order: empty ID, empty password, Station
		/// level without a station number, empty category list. The error string doubles as a state
		/// flag: empty means save, and "NOERROR" means the supervisor reconciliation was cancelled
		/// and nothing more is shown.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			DialogResult dr = DialogResult.None;
			string error = String.Empty;
			string message = String.Empty;
			string level = cbxSecLevel.SelectedItem as string;
			ArrayList catList = new ArrayList();
			bool CategoriesOkay = false;

			MakeSelectedCategoriesList(CategoryTreeView.Nodes, catList);
			SecurityManager.SecurityLevel newLevel = StringToSecurityLevel(level);
		
			if(boxAccountID.Text == String.Empty)
			{
				error = GUIText.GetString("Bod_AcctIDReq");
			}
			else if(boxAcctPwd.Text == String.Empty)
			{
				error = GUIText.GetString("Bod_AcctPassWReq");
			}
			else if(newLevel == SecurityManager.SecurityLevel.Level_0 &&
				StationIDText.Text == String.Empty)
			{
				error = GUIText.GetString("Bod_StationIDReq");
			}
			else if(!(catList.Count > 0))
			{
				error = GUIText.GetString("Bod_AcctReqCats");
			}
			else if((boxAccountID.Text != "supervisor") && (boxAccountID.Text != "installer"))
			{
				// Reached for any ID other than supervisor or installer, developer included. The
				// tree is unchecked down to the permitted set and catList is rebuilt from it, so
				// the save uses the trimmed list and the saved message lists what was dropped.
				string diffs = String.Empty;

				// The Supervisor Check returns true if the newly defined (or modified) 'user'
				// is allowed to access all the categories specified by the supervisor account.
				// If on the other hand, the new account does NOT have access to all the categories of the 
				// Supervisor account, then the diff produces a list of all mismatches.  The next section
				//  modifies the checkmarks in the tree so only these matched categories are checked.


				CategoriesOkay = sci.CheckAgainstSupervisor(catList);
				if(!CategoriesOkay) diffs = sci.CompareToSupervisor(catList);
				if(diffs.Length > 0)
				{
					string[] supMessages = new string[2];
					supMessages[0] = GUIText.GetString("Bod_SecAcctFormDiffs");
					supMessages[1] = diffs;
					message = String.Format("\n{0}\n{1}\n", supMessages[0], supMessages[1]);
					CheckSelectedCategoryDiffs(CategoryTreeView.Nodes, diffs);
					catList = new ArrayList();
					MakeSelectedCategoriesList(CategoryTreeView.Nodes, catList);


				}
			}
			else if((boxAccountID.Text == "supervisor") && doSanityCheck)
			{
				// Maps each Level_2 account that holds a category missing from catList to the
				// categories it keeps; e.g. an account with A|B and A|C, against a supervisor list
				// holding only A|B, maps to [A|B].
				Hashtable userCatHash = new Hashtable();
				ArrayList userAL 	= null;
				ArrayList userCatAL	= null;

				// This code tries to see if the new supervisor categories matched all the categories of the 'user' accounts.
				// If they do, then no action is taken.

				// If on the other hand, one or more 'user' accounts do not match the check-marked categories of the
				// supervisor, then the user is offered the choice to either accept modifications for those newly
				// deselected categories that each user has, or reside on the existing settings.


				int checkMatch = 0;
				IList UserList = sci.Data.GetECSAccountList(SecurityManager.SecurityLevel.Level_2);
				foreach(string u in UserList)
				{
					checkMatch = 0;
					userAL = sci.Data.GetAccessList(u, true);
					userCatAL = new ArrayList();
					foreach(string s in userAL)
					{
						if(!catList.Contains(s)) checkMatch++;
						else userCatAL.Add(s);
					}
					if(checkMatch > 0)
					{
						userCatHash.Add(u, userCatAL);
					}
				}
				// With no mismatching accounts dr stays None, neither branch below runs, and the
				// save goes ahead.
				if(userCatHash.Count > 0)
					dr = MessageBox.Show(this, GUIText.GetString("Bod_AcctsMod"),
						GUIText.GetString("Cap_AcctsMod"),
						MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if(dr==DialogResult.Cancel)
				{
					doSanityCheck = false;
					error = "NOERROR";
					// Puts the stored categories back on the tree; with doSanityCheck cleared, the
					// next Accept skips this check unless the tree is touched again.
					sci.UpdateCategoryTree(_categories, CategoryTreeView.Nodes);
				}
				else if(dr==DialogResult.OK)
				{
					// Rewrites each mismatching account with only its retained categories, keeping
					// its stored password, level and station.
					foreach(string s in userCatHash.Keys)
					{
						sci.AddSecurityData(s, sci.Data.GetECSAuthorizedPW(s),
							sci.Data.GetECSAccountSecurity(s),
							sci.Data.GetECSAccountStation(s),
							userCatHash[s] as ArrayList);
					}
				}
			}
			if(error == String.Empty)
			{
				// Nothing is saved unless a change handler set NewAcctData after loading; a
				// station number is stored only for Level_0.
				if(sci.NewAcctData)
				{
					bool success = sci.AddSecurityData(boxAccountID.Text, boxAcctPwd.Text, newLevel,
						(newLevel==SecurityManager.SecurityLevel.Level_0)?StationIDText.Text:null,
						catList);
					if(success)
					{
						message = GUIText.GetString("Bod_SecAcctFormSave") + message;
						dr = MessageBox.Show(this, message,
							GUIText.GetString("Cap_SecAcctFormSave"),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// A failed save or an unchanged account shows no message at all.
						return;
					}
				}
			}

			else if (error!="NOERROR")
			{
            	dr = MessageBox.Show(this, error, GUIText.GetString("Cap_InvalidSecData"), 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The station controls show and accept input only for the Station level; because Load sets
		/// SelectedIndex, this also runs then, before GuiLoaded allows marking a change.
		/// </summary>
		private void cbxSecLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string level = cbxSecLevel.SelectedItem as string;
			StationIDText.Enabled = (StringToSecurityLevel(level) == SecurityManager.SecurityLevel.Level_0);
			StationIDText.Visible = (StringToSecurityLevel(level) == SecurityManager.SecurityLevel.Level_0);
			lblStation.Visible = (StringToSecurityLevel(level) == SecurityManager.SecurityLevel.Level_0);


			if(cbxSecLevel.Visible && cbxSecLevel.Enabled && GuiLoaded && !sci.NewAcctData) sci.NewAcctData = true;
			
			StationIDText.Update();
			lblStation.Update();
		}

		private void btnAcctDone_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Closing comes from the button's Cancel DialogResult, not from this handler.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Like the other change handlers, marks NewAcctData only for a visible, enabled control
		/// after Load, so disabled fields and programmatic fills never count as edits.
		/// </summary>
		private void boxAccountID_TextChanged(object sender, System.EventArgs e)
		{
			if(boxAccountID.Visible && boxAccountID.Enabled && GuiLoaded && !sci.NewAcctData) sci.NewAcctData = true;
		}

		private void boxAcctPwd_TextChanged(object sender, System.EventArgs e)
		{
			if(boxAcctPwd.Visible && boxAcctPwd.Enabled && GuiLoaded && !sci.NewAcctData) sci.NewAcctData = true;
		}

		private void StationIDText_TextChanged(object sender, System.EventArgs e)
		{
			if(StationIDText.Visible && StationIDText.Enabled && GuiLoaded && !sci.NewAcctData) sci.NewAcctData = true;
		}

		/// <summary>
		/// Bound to both AfterCheck and AfterSelect, so merely selecting a node also requests the
		/// supervisor reconciliation; doSanityCheck is set even while loading.
		/// </summary>
		private void CategoryTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(CategoryTreeView.Visible && CategoryTreeView.Enabled && GuiLoaded && !sci.NewAcctData) sci.NewAcctData = true;
			doSanityCheck = true;
		}

		/// <summary>
		/// Compares case-insensitively through ToUpper against SecurityLevelStrings, e.g. "user"
		/// gives Level_1; text that matches no entry gives NOACCESS.
		/// </summary>
		private SecurityManager.SecurityLevel StringToSecurityLevel(string selection)
		{
			SecurityManager.SecurityLevel retval = SecurityManager.SecurityLevel.NOACCESS;
            if (selection.ToUpper() == SecurityLevelStrings[0].ToUpper())
            {
                retval = SecurityManager.SecurityLevel.Level_4;
            }
            else if (selection.ToUpper() == SecurityLevelStrings[1].ToUpper())
            {
                retval = SecurityManager.SecurityLevel.Level_3;
            }
            else if (selection.ToUpper() == SecurityLevelStrings[2].ToUpper())
            {
                retval = SecurityManager.SecurityLevel.Level_2;
            }
            else if (selection.ToUpper() == SecurityLevelStrings[3].ToUpper())
            {
                retval = SecurityManager.SecurityLevel.Level_1;
            }
            else if (selection.ToUpper() == SecurityLevelStrings[4].ToUpper())
            {
                retval = SecurityManager.SecurityLevel.Level_0;
            }
			return retval;
		}

		#endregion

	}
}
