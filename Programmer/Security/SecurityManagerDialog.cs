/*
 * Shows every account that the current security level can see and lets the user inspect, create,
 * modify and delete those accounts. Load fills the list and the option boxes from the shared
 * SecurityManager, whose Data object holds the accounts and flags. Selecting an account updates
 * the buttons, the level and station labels, the description and the category tree for that
 * account. Create and Modify open SecurityAccountForm modally, and Delete calls
 * RemoveSecurityData. Afterwards RefreshAccountList reloads the list, for Delete only when the
 * removal succeeds, and each action sets an audit flag of C, M or D. Changes to the supervisor
 * option are written to the data at once.
 */
namespace Programmer.Security
{
    using Programmer.Branding;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the accounts visible at the current security level. For the selected account it shows
    /// the level, station, description and categories. Create and modify go through
    /// SecurityAccountForm. The built-in developer, installer and supervisor accounts are never
    /// deleted here.
    /// </summary>
    public sealed class SecurityManagerDialog : Form
    {
        /// <summary>
        /// The shared manager. Account lists, stored flags, the audit object and the current level
        /// are all reached through it.
        /// </summary>
        private SecurityManager sci = SecurityManager.Instance;
        private IContainer components;
        private Label lblAccountlist;
        private Label lblCategoryList;
        private ListBox AccountListBox;
        private GroupBox AccountGroupBox;
        private Button btnNewAcct;
        private Button btnDone;
        private Button btnModifyAcct;
        private Button btnCancel;
        private Button btnDeleteAcct;
        private CheckBox chkPBXFile;
        private CheckBox chkInstaller;
        private CheckBox chkSupervisor;
        private Label lblSecurityLevel;
        private Label lblStationID;
        private TreeView CategoryTreeView;
        private Label AcctDescLabel;
        private ListView AccountsListView;
        private ColumnHeader colAccounts;
        private ImageList imageList1;
        private string[] SecurityLevelStrings = new string[] { "Developer", "Installer", "Supervisor", "User", "Station" };

        public SecurityManagerDialog(ArrayList screenMap)
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps 0..4 to Station, User, Supervisor, Installer, Developer. Any other value gives an
        /// empty string. The caller subtracts 5 first, so a stored 5 gives Station and 9 gives
        /// Developer.
        /// </summary>
        private string SecurityLevelToName(int selection)
        {
            string str = string.Empty;
            // For example, selection 2 returns "Supervisor", while -1 or 5 returns the empty
            // string.
            switch (selection)
            {
                case 0:
                    return "Station";

                case 1:
                    return "User";

                case 2:
                    return "Supervisor";

                case 3:
                    return "Installer";

                case 4:
                    return "Developer";
            }
            return str;
        }

        /// <summary>
        /// Passes the first selected account, or an empty name when nothing is selected. The list
        /// is reloaded after the modal form closes, whatever the user did there.
        /// </summary>
        private void StartSecurityAccountForm(bool create)
        {
            string selectedAccount = string.Empty;
            if (this.AccountsListView.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so at most one item can be selected.
                selectedAccount = this.AccountsListView.SelectedItems[0].Text;
            }
            // The using block disposes the account form only after the list has been reloaded.
            using (SecurityAccountForm accountForm = new SecurityAccountForm(selectedAccount, create))
            {
                accountForm.ShowDialog();
                this.RefreshAccountList();
            }
        }

        /// <summary>
        /// Keeps the selection by position, not by name. If the old index is now out of range, the
        /// last item is selected instead. With five items and index 4 selected, deleting one leaves
        /// four items and selects index 3.
        /// </summary>
        private void RefreshAccountList()
        {
            // Read before Clear, because clearing the items drops the selection.
            int selectedIndex = (this.AccountsListView.SelectedIndices.Count > 0) ? this.AccountsListView.SelectedIndices[0] : -1;
            this.AccountsListView.Items.Clear();
            // Only the accounts for sci.Level are fetched, the same query that Load runs.
            ArrayList accountList = this.sci.Data.GetECSAccountList(this.sci.Level);
            // BeginUpdate holds off repainting until EndUpdate, while the items are added and the
            // selection is restored.
            this.AccountsListView.BeginUpdate();
            foreach (string account in accountList)
            {
                this.AccountsListView.Items.Add(account, 1);
            }
            int count = this.AccountsListView.Items.Count;
            if ((selectedIndex >= 0) && (selectedIndex < count))
            {
                // Setting Selected raises SelectedIndexChanged, which refreshes the labels and
                // buttons for the reselected account.
                this.AccountsListView.Items[selectedIndex].Selected = true;
            }
            else if (count > 0)
            {
                // This branch also runs when nothing was selected before (index -1), so the last
                // account becomes selected.
                this.AccountsListView.Items[count - 1].Selected = true;
            }
            this.AccountsListView.EndUpdate();
            this.AccountsListView.Refresh();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ResourceManager manager = new ResourceManager(typeof(SecurityManagerDialog));
            this.btnNewAcct = new Button();
            this.lblAccountlist = new Label();
            this.lblCategoryList = new Label();
            this.AccountListBox = new ListBox();
            this.btnDone = new Button();
            this.btnModifyAcct = new Button();
            this.AccountGroupBox = new GroupBox();
            this.btnDeleteAcct = new Button();
            this.btnCancel = new Button();
            this.chkPBXFile = new CheckBox();
            this.chkInstaller = new CheckBox();
            this.chkSupervisor = new CheckBox();
            this.lblSecurityLevel = new Label();
            this.lblStationID = new Label();
            this.CategoryTreeView = new TreeView();
            this.AcctDescLabel = new Label();
            this.AccountsListView = new ListView();
            this.colAccounts = new ColumnHeader();
            this.imageList1 = new ImageList(this.components);
            this.AccountGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.btnNewAcct.Location = new Point(0x18, 0x18);
            this.btnNewAcct.Name = "btnNewAcct";
            this.btnNewAcct.Size = new Size(0x58, 0x17);
            this.btnNewAcct.TabIndex = 0;
            this.btnNewAcct.Text = "Create New...";
            this.btnNewAcct.Click += new EventHandler(this.btnCreateAcct_Click);
            this.lblAccountlist.Location = new Point(0x220, 0x150);
            this.lblAccountlist.Name = "lblAccountlist";
            this.lblAccountlist.Size = new Size(0x38, 0x10);
            this.lblAccountlist.TabIndex = 9;
            this.lblAccountlist.Text = "Accounts";
            this.lblCategoryList.Location = new Point(0x1d8, 0x150);
            this.lblCategoryList.Name = "lblCategoryList";
            this.lblCategoryList.Size = new Size(0x40, 0x10);
            this.lblCategoryList.TabIndex = 10;
            this.lblCategoryList.Text = "Categories";
            this.lblCategoryList.Visible = false;
            this.AccountListBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AccountListBox.ItemHeight = 0x10;
            this.AccountListBox.Location = new Point(0x270, 0xc0);
            this.AccountListBox.Name = "AccountListBox";
            this.AccountListBox.Size = new Size(160, 0xa4);
            this.AccountListBox.TabIndex = 13;
            this.btnDone.DialogResult = DialogResult.Yes;
            this.btnDone.Location = new Point(0x14e, 0x12e);
            this.btnDone.Name = "btnDone";
            this.btnDone.TabIndex = 14;
            this.btnDone.Text = "Close";
            this.btnDone.Click += new EventHandler(this.btnDone_Click);
            this.btnModifyAcct.Location = new Point(0x80, 0x18);
            this.btnModifyAcct.Name = "btnModifyAcct";
            this.btnModifyAcct.Size = new Size(0x58, 0x17);
            this.btnModifyAcct.TabIndex = 15;
            this.btnModifyAcct.Text = "Modify...";
            this.btnModifyAcct.Click += new EventHandler(this.btnModifyAcct_Click);
            this.AccountGroupBox.Controls.Add(this.btnDeleteAcct);
            this.AccountGroupBox.Controls.Add(this.btnNewAcct);
            this.AccountGroupBox.Controls.Add(this.btnModifyAcct);
            this.AccountGroupBox.Location = new Point(0x42, 0xe0);
            this.AccountGroupBox.Name = "AccountGroupBox";
            this.AccountGroupBox.Size = new Size(0x158, 0x40);
            this.AccountGroupBox.TabIndex = 0x10;
            this.AccountGroupBox.TabStop = false;
            this.AccountGroupBox.Text = "Account Actions";
            this.btnDeleteAcct.Location = new Point(0xe8, 0x18);
            this.btnDeleteAcct.Name = "btnDeleteAcct";
            this.btnDeleteAcct.Size = new Size(0x58, 0x17);
            this.btnDeleteAcct.TabIndex = 0x10;
            this.btnDeleteAcct.Text = "Delete";
            this.btnDeleteAcct.Click += new EventHandler(this.btnDeleteAcct_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x1e8, 0x130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 0x11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Visible = false;
            this.chkPBXFile.Location = new Point(0x1d8, 0xe8);
            this.chkPBXFile.Name = "chkPBXFile";
            this.chkPBXFile.Size = new Size(0x98, 0x18);
            this.chkPBXFile.TabIndex = 0x12;
            this.chkPBXFile.Text = "Store in Programmer DB";
            this.chkPBXFile.Visible = false;
            this.chkPBXFile.CheckedChanged += new EventHandler(this.chkPBXFile_CheckedChanged);
            this.chkInstaller.Location = new Point(0x1d8, 0x108);
            this.chkInstaller.Name = "chkInstaller";
            this.chkInstaller.Size = new Size(0x98, 0x18);
            this.chkInstaller.TabIndex = 0x13;
            this.chkInstaller.Text = "Installer PW change";
            this.chkInstaller.Visible = false;
            this.chkInstaller.CheckedChanged += new EventHandler(this.chkInstaller_CheckedChanged);
            this.chkSupervisor.Location = new Point(0x108, 0xc0);
            this.chkSupervisor.Name = "chkSupervisor";
            this.chkSupervisor.Size = new Size(0x90, 0x18);
            this.chkSupervisor.TabIndex = 0;
            this.chkSupervisor.Text = "Supervisor PW change";
            this.chkSupervisor.CheckedChanged += new EventHandler(this.chkSupervisor_CheckedChanged);
            this.lblSecurityLevel.Location = new Point(8, 0xc6);
            this.lblSecurityLevel.Name = "lblSecurityLevel";
            this.lblSecurityLevel.Size = new Size(0x98, 0x10);
            this.lblSecurityLevel.TabIndex = 20;
            this.lblStationID.Location = new Point(0xb0, 0xc6);
            this.lblStationID.Name = "lblStationID";
            this.lblStationID.Size = new Size(0x38, 0x10);
            this.lblStationID.TabIndex = 0x15;
            this.CategoryTreeView.CheckBoxes = true;
            this.CategoryTreeView.ImageIndex = -1;
            this.CategoryTreeView.Location = new Point(0x19b, 8);
            this.CategoryTreeView.Name = "CategoryTreeView";
            this.CategoryTreeView.SelectedImageIndex = -1;
            this.CategoryTreeView.Size = new Size(320, 0xd0);
            this.CategoryTreeView.TabIndex = 0x16;
            this.CategoryTreeView.Visible = false;
            this.CategoryTreeView.AfterCheck += new TreeViewEventHandler(this.CategoryTreeView_AfterCheck);
            this.AcctDescLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AcctDescLabel.Image = (Image) manager.GetObject("AcctDescLabel.Image");
            this.AcctDescLabel.Location = new Point(0xae, 6);
            this.AcctDescLabel.Name = "AcctDescLabel";
            this.AcctDescLabel.Size = new Size(0xea, 0xb2);
            this.AcctDescLabel.TabIndex = 0x17;
            this.AccountsListView.Columns.AddRange(new ColumnHeader[] { this.colAccounts });
            this.AccountsListView.FullRowSelect = true;
            this.AccountsListView.GridLines = true;
            this.AccountsListView.HideSelection = false;
            this.AccountsListView.Location = new Point(6, 6);
            this.AccountsListView.MultiSelect = false;
            this.AccountsListView.Name = "AccountsListView";
            this.AccountsListView.Size = new Size(160, 0xb0);
            this.AccountsListView.SmallImageList = this.imageList1;
            this.AccountsListView.TabIndex = 0x18;
            this.AccountsListView.View = View.Details;
            this.AccountsListView.SelectedIndexChanged += new EventHandler(this.AccountsListView_SelectedIndexChanged);
            this.colAccounts.Text = "Accounts";
            this.colAccounts.Width = 0x9b;
            this.imageList1.ImageSize = new Size(0x10, 0x10);
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            base.AutoScaleBaseSize = new Size(5, 13);
            // Under Mono a dialog without a control box loses its caption's height from this
            // client area; the extra height keeps the Close button in sight.
            base.ClientSize = new Size(0x1a2, 350);
            base.ControlBox = false;
            base.Controls.Add(this.AccountsListView);
            base.Controls.Add(this.AcctDescLabel);
            base.Controls.Add(this.CategoryTreeView);
            base.Controls.Add(this.lblStationID);
            base.Controls.Add(this.lblSecurityLevel);
            base.Controls.Add(this.chkSupervisor);
            base.Controls.Add(this.chkInstaller);
            base.Controls.Add(this.chkPBXFile);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.AccountGroupBox);
            base.Controls.Add(this.btnDone);
            base.Controls.Add(this.AccountListBox);
            base.Controls.Add(this.lblCategoryList);
            base.Controls.Add(this.lblAccountlist);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "SecurityManagerDialog";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Programmer Security";
            base.Load += new EventHandler(this.SecurityManagerDialog_Load);
            this.AccountGroupBox.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Modify and Delete stay disabled until an account is selected. The option boxes show the
        /// stored flags. They are editable only at level 3, or level 4 for the installer option.
        /// </summary>
        private void SecurityManagerDialog_Load(object sender, EventArgs e)
        {
            // This local is the same Instance as the field, so both names refer to one manager.
            SecurityManager sci = SecurityManager.Instance;
            this.AccountsListView.Items.Clear();
            IList list = sci.Data.GetECSAccountList(sci.Level);
            foreach (string account in list)
            {
                this.AccountsListView.Items.Add(account, 1);
            }
            this.AccountsListView.Sort();
            this.btnNewAcct.Enabled = true;
            // No account is selected yet, so only New is enabled.
            this.btnModifyAcct.Enabled = false;
            this.btnDeleteAcct.Enabled = false;
            this.chkPBXFile.Checked = sci.Data.StoreInPBXFile;
            this.chkPBXFile.Enabled = sci.HasLevel3;
            this.chkInstaller.Checked = sci.Data.CanInstallerModify;
            this.chkInstaller.Enabled = sci.HasLevel4;
            this.chkSupervisor.Checked = sci.Data.CanSupervisorModify;
            this.chkSupervisor.Enabled = sci.HasLevel3;
            this.CategoryTreeView.Nodes.Clear();
            // CatNodes fills the category tree. The checks for each account are applied later,
            // when an account is selected.
            this.CategoryTreeView.Nodes.AddRange(sci.CatNodes);
            this.CategoryTreeView.Update();
        }

        private void btnModifyAcct_Click(object sender, EventArgs e)
        {
            this.StartSecurityAccountForm(false);
            // The audit flag is set after the form closes, whether or not anything was saved.
            this.sci.Audit.SetAccountAuditFlags("M");
        }

        private void btnCreateAcct_Click(object sender, EventArgs e)
        {
            this.StartSecurityAccountForm(true);
            // As with Modify, the C flag is set even if the user cancels the account form.
            this.sci.Audit.SetAccountAuditFlags("C");
        }

        private void chkPBXFile_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkInstaller_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks account data as changed only when the box can be used, meaning visible and
        /// enabled. The flag itself is written on every change.
        /// </summary>
        private void chkSupervisor_CheckedChanged(object sender, EventArgs e)
        {
            if ((this.chkSupervisor.Visible && this.chkSupervisor.Enabled) && !this.sci.NewAcctData)
            {
                // This handler only ever sets NewAcctData to true and never clears it.
                this.sci.NewAcctData = true;
            }
            // Written straight to sci.Data on every change of the box. This dialog has no separate
            // save step.
            this.sci.Data.CanSupervisorModify = this.chkSupervisor.Checked;
        }

        /// <summary>
        /// Close has a DialogResult of Yes, so clicking it ends a modal showing with Yes, and the
        /// handler needs no code.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when no item is selected, since Delete can stay enabled after the selection
        /// is cleared. The audit flag and the changed mark are set even for the built-in accounts.
        /// </summary>
        private void btnDeleteAcct_Click(object sender, EventArgs e)
        {
            if (this.AccountsListView.SelectedItems.Count == 0)
            {
                return;
            }
            string account = this.AccountsListView.SelectedItems[0].Text;
            this.sci.Audit.SetAccountAuditFlags("D");
            this.sci.NewAcctData = true;
            // Case-sensitive match against the built-in names, so those three accounts are never
            // removed here.
            if (((account != "developer") && (account != "installer")) && (account != "supervisor"))
            {
                // RemoveSecurityData reports success as a bool. On failure the list is left as it
                // was.
                if (this.sci.RemoveSecurityData(account))
                {
                    // The account name is passed to the resource text as format argument 0.
                    MessageBox.Show(this, string.Format(GUIText.GetString("SecurityDeleteAccoutMsg"), account), GUIText.GetString("SecurityDeleteAccoutCap"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.RefreshAccountList();
                }
                else
                {
                    MessageBox.Show(this, string.Format(GUIText.GetString("SecurityDeleteAccoutFailMsg"), account), GUIText.GetString("SecurityDeleteAccoutFailCap"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void CategoryTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// When the selection is cleared, nothing on the form is updated. For "developer", the New
        /// and Modify buttons keep their previous state.
        /// </summary>
        private void AccountsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            IList list = null;
            string description = string.Empty;
            if (this.AccountsListView.SelectedItems.Count != 0)
            {
                string selectedItem = this.AccountsListView.SelectedItems[0].Text;
                if ("supervisor" == selectedItem)
                {
                    // For the supervisor account, New and Modify follow the stored supervisor
                    // option, and level 3 enables them regardless of it.
                    this.btnNewAcct.Enabled = this.sci.Data.CanSupervisorModify || this.sci.HasLevel3;
                    this.btnModifyAcct.Enabled = this.sci.Data.CanSupervisorModify || this.sci.HasLevel3;
                    description = GUIText.GetString("SupAcctDescription");
                }
                else if ("installer" == selectedItem)
                {
                    // For the installer account, New is always off, while Modify follows the
                    // installer option or level 4.
                    this.btnNewAcct.Enabled = false;
                    this.btnModifyAcct.Enabled = this.sci.Data.CanInstallerModify || this.sci.HasLevel4;
                    description = GUIText.GetString("InsAcctDescription");
                }
                else if ("developer" == selectedItem)
                {
                    description = GUIText.GetString("DevAcctDescription");
                }
                else
                {
                    // Any other account enables both New and Modify without a level check.
                    this.btnNewAcct.Enabled = true;
                    this.btnModifyAcct.Enabled = true;
                }
                // Delete needs level 2 and an account that is not built in.
                this.btnDeleteAcct.Enabled = this.sci.HasLevel2 && (((selectedItem != "developer") && (selectedItem != "installer")) && (selectedItem != "supervisor"));
                list = this.sci.Data.GetECSAuthorizedCategories(selectedItem);
                // The account's categories are passed with the tree's nodes to UpdateCategoryTree.
                // The tree itself is created hidden in InitializeComponent.
                this.sci.UpdateCategoryTree(list, this.CategoryTreeView.Nodes);
                this.CategoryTreeView.Update();
                // Stored levels start at 5. For example, 6 - 5 = 1 gives "User".
                int selection = ((int) this.sci.Data.GetECSAccountSecurity(selectedItem)) - 5;
                // A stored level outside 5..9 leaves only the prefix, because SecurityLevelToName
                // then returns an empty string.
                this.lblSecurityLevel.Text = "Security Level -  " + this.SecurityLevelToName(selection);
                this.lblStationID.Text = this.sci.Data.GetECSAccountStation(selectedItem);
                // A user or station level replaces any description chosen above from the account
                // name.
                if (selection == 1)
                {
                    description = GUIText.GetString("UsrAcctDescription");
                }
                // For example, a stored 5 gives selection 0 and the station description, even for
                // a built-in account name.
                if (selection == 0)
                {
                    description = GUIText.GetString("StaAcctDescription");
                }
                // For an ordinary account whose level is neither user nor station, description is
                // still empty here, so the label is cleared.
                this.AcctDescLabel.Text = description;
            }
        }
    }
}
