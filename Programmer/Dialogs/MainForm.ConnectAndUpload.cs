/*
 * Handles the main form's connect, disconnect and System menu commands, most of which hinge on the
 * shared _connection, _database, _preferences and sci fields. Connecting goes through
 * openConnection, and the System popup recomputes every item's visibility and enabled state from
 * that state each time it opens. The link state is kept in the text of menuSystemTerminateLink,
 * which the popup reads back to decide what may run. Database upload dispatches on system type and
 * navigation mode to one of four dialogs; each turns the checked tree nodes into class or item
 * metadata and starts an asynchronous upload. The upload callbacks re-enter on the UI thread to
 * report results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using FENROREX;

using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Security;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	public sealed partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens a connection from a most-recently-used entry. It does nothing while a connection
		/// already exists, and the finally block restores the cursor even on that early return or
		/// if openConnection throws.
		/// </summary>
		private void menuConnectMRU(object sender, ConnectionInformation e)
		{
			try
			{
				if (_connection != null)
					return;

				Cursor = Cursors.WaitCursor;
				openConnection(new PelbetroConnection(e));
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Lets the user pick a past connection, listed from the preferences history and the
		/// current database, and opens it only when the dialog closes with OK. It is ignored while
		/// already connected.
		/// </summary>
		private void menuConnectHistory_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_connection != null)
					return;

				Cursor = Cursors.WaitCursor;
				using (ConnectionHistoryDialog d = new ConnectionHistoryDialog())
				{
					d.LoadConnectionHistory(_preferences.RemoteConnectionHistory, _database);
				
					d.ShowDialog(this);

					if (d.DialogResult == DialogResult.OK)
						openConnection(new PelbetroConnection(d.Selection));
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
				
		/// <summary>
		/// Asks sci for the security import/export dialog for the current connection and shows it
		/// modally.
		/// </summary>
		private void mnuImportExportSecData_Click(object sender, System.EventArgs e)
		{
			Programmer.Security.SecurityImportExportDialog dlg = sci.SecurityImpExportDlg(_connection);
			dlg.ShowDialog();
		}

		#region System

		/// <summary>
		/// Rebuilds the System menu state on each popup. With no connection every item is simply
		/// disabled; the per-item rules below apply only when connected.
		/// </summary>
		private void menuSystem_Popup(object sender, System.EventArgs e)
		{
			foreach (MenuItem item in menuSystem.MenuItems)
				item.Enabled = _connection != null;

			menuSystemChangeSize.Visible = false;

			if (_connection != null)
			{
				BrandingManager branding = BrandingManager.GetInstance();
				// synced means a database is loaded and its metadata version equals the connected
				// system's version; every upload and download item requires it.
				bool synced = _database != null && _connection.Version.Equals(_database.Metadata.Version);
				bool evdos = _connection.Settings.SystemType == ConnectionInformation.SystemTypes.EVDOS;
				// The menu text doubles as the link state: it reads "Terminate Link/Maintain
				// Carrier" while logged in, so terminated is true when a session is active and
				// commands can be sent.
				bool terminated = menuSystemTerminateLink.Text == "Terminate Link/Maintain Carrier";

				menuSystemTerminateLink.Visible = !evdos;
				menuSystemAutoUpload.Visible = false;
				// CanUndo is taken here to mean there are local edits to push.
				menuSystemUploadChanges.Enabled = synced && _database != null && _database.CanUndo && terminated;
				menuSystemUploadSelection.Enabled = synced && editPanel.IsScreenOpen() && terminated;
				// Whole-database transfers are blocked while navigating by history.
				menuSystemUploadDatabase.Enabled = synced && !menuViewNavigateByHistory.Checked && terminated;
				menuSystemDownloadSelection.Enabled = synced && editPanel.IsScreenOpen() && terminated;
				menuSystemDownloadDatabase.Enabled = synced && !menuViewNavigateByHistory.Checked && terminated;
				// The reset and license items need an EVDOS system that is logged in and not a
				// France-coded system.
				menuSystemResetMBU.Visible = evdos && terminated && _connection.Version.Country != CountryCode.France;
				menuSystemResetPPU.Visible = evdos && terminated && _connection.Version.Country != CountryCode.France;
				menuSystemResetCircuit.Visible = false;
				menuSystemInstallLicenses.Visible = evdos && terminated && _connection.Version.Country != CountryCode.France;
				menuSystemGetVersionNumbers.Visible = evdos && terminated;
				menuSystemFileBackup.Visible = evdos;
				mnuUploadFlashFiles.Visible = evdos;
				menuSystemLan2CF.Visible = evdos;
				menuSystemLan2CF.Enabled = evdos && _database != null;
				menuSystemMKD.Enabled = evdos;
				menuSystemDefault.Visible = evdos && sci.HasLevel3 && _connection.Version.Country != CountryCode.France;
				menuDownloadErrorFiles.Visible = evdos;
				menuCommFileTransferOps.Visible = evdos;
				mnuFileDeleteOps.Visible = evdos;
				menuSystemChangeSize.Enabled = terminated;
				menuSystemChangeDate.Enabled = terminated;
				menuSystemChangePassword.Enabled = terminated && sci.HasLevel3;
				menuSystemDownloadErrorLog.Enabled = terminated;
				menuSystemClearErrorLog.Enabled = terminated;
				menuCommResetCommands.Enabled = terminated && (sci.AllowResetSystem || sci.AllowResetMBUCard || sci.AllowResetTDMCard || sci.AllowResetCircuit);
				menuSystemVeldenexRegistration.Visible = terminated && _connection.Version.Country != CountryCode.France;

				// These items appear only for France-coded systems, and the first two also need a
				// synced database.
				menuCommChargeData.Visible = synced && _connection.Version.Country == CountryCode.France;
				menuSystemDelCmdExe.Visible = synced && _connection.Version.Country == CountryCode.France;
				mnuUploadSlaveFlash.Visible = _connection.Version.Country == CountryCode.France;
				menuSystemDownloadFlash.Visible = evdos;
				menuSystemDownloadSlaveFlash.Visible = evdos && branding.IsEuProgrammer;
				
				// These assignments come after the visibility rules, so the Enabled state of these
				// items follows only the sci flags; for menuSystemLan2CF this replaces the value
				// set above.
				menuSystemReset.Enabled = sci.AllowResetSystem;
				menuSystemResetMBU.Enabled = sci.AllowResetMBUCard;
				menuSystemResetPPU.Enabled = sci.AllowResetTDMCard;
				menuSystemResetCircuit.Enabled = sci.AllowResetCircuit;
				menuSystemLan2CF.Enabled = sci.AllowUploadLAN2IP;
				menuSystemFileBackup.Enabled = sci.AllowSystemFileBackup;

				// Reads the ControlFlags setting; a missing value (null) hides the telnet item,
				// and any casing of "true" shows it on EVDOS systems.
				string enableTalvoliaInternalTools = FENROREX.Configuring.ConfigurationTools.GetCollectionValue("ControlFlags", "enable-talvolia-internal-tools");
				menuCommECSTelnetPort.Visible = evdos && (enableTalvoliaInternalTools != null && enableTalvoliaInternalTools.ToLower().Equals("true"));

				resetActivityTime();
			}
		}

		/// <summary>
		/// Ends the session. A secured EVDOS connection with a loaded audit log closes through the
		/// audit's EndSession; every other case starts an asynchronous logout handled by
		/// onEvdosLogout.
		/// </summary>
		private void menuSystemDisconnect_Click(object sender, System.EventArgs e)
		{
			if (_connection == null)
				return;

			Cursor = Cursors.WaitCursor;

			try
			{
				if (!sci.Unsecured && _connection.Settings.SystemType == ConnectionInformation.SystemTypes.EVDOS)
				{
					if (sci.Audit.AuditLogLoaded)
					{
						sci.Audit.EndSession(_connection);
					}
					else
					{
						_connection.BeginLogout(new AsyncCallback(onEvdosLogout), null);
					}
				}
				else
				{
					_connection.BeginLogout(new AsyncCallback(onEvdosLogout), null);
				}
			}
			finally
			{
				// Runs in finally, so it happens even if the logout call throws, and it runs
				// before the asynchronous logout has finished.
				setSCIonDisconnect();

				Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Toggles the link between logged in and logged out without dropping the connection, using
		/// the menu text as the current state.
		/// </summary>
		private void menuSystemTerminateLink_Click(object sender, System.EventArgs e)
		{
			if (_connection == null)
				return;

			Cursor = Cursors.WaitCursor;
			try
			{
				if (menuSystemTerminateLink.Text == "System Login")
				{
					// The text is switched before the asynchronous calls, so a popup opened
					// meanwhile already treats the link as logged in.
					menuSystemTerminateLink.Text = "Terminate Link/Maintain Carrier";
					// Copied to a local so both the login and the version check use the same
					// connection object.
					PelbetroConnection c = _connection;
					if (c != null)
					{
						// Login and version check start together; loggedIn and onDbVersion
						// complete them independently.
						c.BeginLogin(null, new AsyncCallback(loggedIn), null);
						c.BeginVersionCheck(new AsyncCallback(onDbVersion), null);
					}
					else
					{
						connectionImpossible(c, new ApplicationException("Could not Login to System"));
					}
				}
				else
				{
					// Logged-in case: the text flips to "System Login" first so
					// updateConnectionButtons and later popups see the link as down. The NoDispose
					// callback keeps the connection object for a later login.
					menuSystemTerminateLink.Text = "System Login";
					updateConnectionButtons();
					_connection.BeginLogout(new AsyncCallback(onEvdosLogoutNoDispose), null);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Toggles automatic upload of changes. checking is the new state, the opposite of the
		/// current check mark.
		/// </summary>
		private void menuSystemAutoUpload_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				bool checking = !menuSystemAutoUpload.Checked;

				if (_connection != null && _database != null)
				{
					// Checking registers the connection as a data sink of the database; unchecking
					// clears all sinks, not only this connection.
					if (checking)
						_database.DataSinks.Add(_connection);
					else
						_database.DataSinks.Clear();
				}

				// The check mark and the saved preference change even when no connection or
				// database exists, so the choice carries over.
				menuSystemAutoUpload.Checked = checking;
				_preferences.AutoUploadChanges = checking;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Chooses the upload dialog. Non-EVDOS: ByCategory uses categories mapped to whole
		/// classes, ByClass uses classes. EVDOS: ByCategory uploads category items; ByClass uploads
		/// class items, except an ECS database on a secured session without level 3 falls back to
		/// categories. Other modes do nothing.
		/// </summary>
		private void menuSystemUploadDatabase_Click(object sender, System.EventArgs e)
		{
			if (editPanel.IsScreenOpen())
			{
				editPanel.GetScreen().GetSelectKeys();
			}

			// Dereferences _connection without a null check; the popup keeps this item disabled
			// while disconnected.
			bool evdos = (_connection.Settings.SystemType == ConnectionInformation.SystemTypes.EVDOS);
				
			if (!evdos)
			{
				if(_preferences.NavigationMode == NavigationMode.ByCategory )
						menuSystemUploadDatabaseByCategoryClass_Click(sender, e);
				else if(_preferences.NavigationMode == NavigationMode.ByClass )
						menuSystemUploadDatabaseByClass_Click(sender, e);
			}
			else //EVDOS 
			{
				if(_preferences.NavigationMode == NavigationMode.ByCategory )
						menuSystemUploadDatabaseByCategory_Click(sender, e);
				else if(_preferences.NavigationMode == NavigationMode.ByClass )
				{
						if (_database.IsECS() && !sci.Unsecured && !sci.HasLevel3)
						{
							menuSystemUploadDatabaseByCategory_Click(sender, e);
						}
						else
						{
							menuSystemUploadDatabaseByItem_Click(sender, e);
						}
				}
			}
		}

		/// <summary>
		/// Whole-class upload: the user checks classes, confirms the warning, and the checked
		/// ClassMetadata go to BeginClassUpload, which reports through classesUploaded.
		/// </summary>
		private void menuSystemUploadDatabaseByClass_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				if (_connection != null && _database != null)
				{
					using (MultipleSelectionDialog dlg = new MultipleSelectionDialog())
					{
						// Builds the title from the menu text, e.g. "&Upload Database..." becomes
						// "Upload Database".
						dlg.Text = (sender as MenuItem).Text.Replace("&", string.Empty).Replace("...", string.Empty);
						// upload is true, so the extra EU profile exclusions in
						// addClassesToTreeView apply.
						addClassesToTreeView(_database.Metadata,
							dlg.Nodes,
							true);

						dlg.ShowDialog(this);

						if (dlg.DialogResult == DialogResult.OK)
						{
							DialogResult result = MessageBox.Show(this,
								GUIText.GetString("UploadDatabaseWarning"),
								dlg.Text,
								MessageBoxButtons.OKCancel);

							if (result == DialogResult.OK)
							{
                                // Returns at once; the cursor is restored before the upload
                                // finishes.
                                _connection.BeginClassUpload(_database,
                                    treeViewClassesToMetadata(dlg.Nodes),
                                    new AsyncCallback(classesUploaded), null);
                                
							}
						}
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Upload the classes of the selected categories to the machine
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuSystemUploadDatabaseByCategoryClass_Click(object sender, System.EventArgs e)
		{
			// Same flow as the class upload, but the tree is the navigation bar's categories, and
			// every class touched by a checked category is uploaded whole.
			try
			{
				Cursor = Cursors.WaitCursor;

				if (_connection != null && _database != null)
				{
					using (MultipleSelectionDialog dlg = new MultipleSelectionDialog())
					{
						dlg.Text = (sender as MenuItem).Text.Replace("&", string.Empty).Replace("...", string.Empty);

						dlg.AddNodes(navbar.Nodes, _connection);

						dlg.ShowDialog(this);

						if (dlg.DialogResult == DialogResult.OK)
						{
							DialogResult result = MessageBox.Show(this,
								GUIText.GetString("UploadDatabaseWarning"),
								dlg.Text,
								MessageBoxButtons.OKCancel);

							if (result == DialogResult.OK)
							{
                                _connection.BeginClassUpload(_database,
                                    treeViewCategoriesToClassMetadata(dlg.Nodes),
                                    new AsyncCallback(classesUploaded), null);
							}
						}
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Depth-first walk that collects the Tag of every checked node. Children are visited
		/// whether or not their parent is checked, so nested checks are never missed. The foreach
		/// cast throws if a node is not a ScreenTreeNode.
		/// </summary>
		private static void traverseTreeViewClassesToMetadata(TreeNodeCollection nodes, ArrayList list)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				if (node.Checked)
					list.Add(node.Tag);

				traverseTreeViewClassesToMetadata(node.Nodes, list);
			}
		}

		private static ClassMetadata[] treeViewClassesToMetadata(TreeNodeCollection nodes)
		{
			ArrayList metadataList = new ArrayList(nodes.Count);

			traverseTreeViewClassesToMetadata(nodes, metadataList);

			// The typed ToArray throws InvalidCastException if any collected Tag is not a
			// ClassMetadata.
			return (ClassMetadata[]) metadataList.ToArray(typeof(ClassMetadata));	
		}

		/// <summary>
		/// For each checked class node, adds all of its items keyed by (class ID, item ID); a
		/// repeated key overwrites, so each item appears once.
		/// </summary>
		private static void traverseTreeViewClassesToItemMetadata(TreeNodeCollection nodes, IDictionary list)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				if (node.Checked)
				{
					ClassMetadata metadata = (ClassMetadata) node.Tag;

					foreach (ItemMetadata item in metadata.Items)
					{
						ItemNumber key = new ItemNumber(metadata.ID, item.ID);

						list[key] = item;
					}
				}

				traverseTreeViewClassesToItemMetadata(node.Nodes, list);
			}
		}

		/// <summary>
		/// Turns checked classes into their item list, sorted by ItemNumber through the SortedList.
		/// The capacities are only initial sizes.
		/// </summary>
		private static ItemMetadata[] treeViewClassesToItemMetadata(TreeNodeCollection nodes)
		{
			ArrayList prefixList = new ArrayList(60);
			IDictionary items = new SortedList(nodes.Count * 200);

			traverseTreeViewClassesToItemMetadata(nodes, items);

			// One class string is added per item, so a class with many items appears many times in
			// the audit list.
			foreach (ItemNumber number in items.Keys)
			{
				prefixList.Add(number.Class.ToString());
			}
			
			//Add to audit trail
			SecurityManager.Instance.Audit.SetClassesUploaded(prefixList);
			
			// Removed - Dialer Routing Plan
			items.Remove(new ItemNumber(1, 1));
			// Remove on an absent key does nothing, so these lines are harmless when the item was
			// never selected.
			items.Remove(new ItemNumber(1, 6));
			items.Remove(new ItemNumber(1, 7));
	
			// these Should never be save. they will return to the 
			// default always since they chosed at startup.
			items.Remove(new ItemNumber(3, 1));
			items.Remove(new ItemNumber(3, 2));

			// Values come out in key order, giving an ItemMetadata array sorted by class, then
			// item.
			ItemMetadata[] metadataList = new ItemMetadata[items.Count];

			items.Values.CopyTo(metadataList, 0);

			return metadataList;
		}

		/// <summary>
		/// Collects item metadata for checked category nodes, whose Tag is a list of Key. Keys with
		/// no metadata in the database are dropped.
		/// </summary>
		private void traverseTreeViewCategoriesToMetadata(TreeNodeCollection nodes, IDictionary list)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				if (node.Checked)
				{
					foreach (Key key in (IList) node.Tag)
					{
						ItemNumber number = key.ToItemNumber();
						ItemMetadata metadata = _database.Metadata[number];

						// Workaround to fix data element 10 coming into the categories
						if (metadata == null)
						{
							// Only for class 1 item 10: its metadata is taken from item 9 but
							// stored under (1,10), so the upload still carries item 10.
							if(number.Class.ClassNo == 1 && number.Item == 10)
							{
								metadata = _database.Metadata[new ItemNumber(1, 9)];
							}

						}

						if (metadata != null)
							list[number] = metadata; 
					}
				}

				traverseTreeViewCategoriesToMetadata(node.Nodes, list);
			}
		}

		/// <summary>
		/// Category counterpart of treeViewClassesToItemMetadata. It records the same audit list
		/// and removes the class 1 items, but unlike the class path it keeps the class 3 items.
		/// </summary>
		private ItemMetadata[] treeViewCategoriesToMetadata(TreeNodeCollection nodes)
		{
			ArrayList prefixList = new ArrayList(60);
			IDictionary keys = new SortedList(nodes.Count * 200);
			traverseTreeViewCategoriesToMetadata(nodes, keys);
			
			foreach (ItemNumber number in keys.Keys)
			{
				prefixList.Add(number.Class.ToString());
			}

			//Add to audit trail
			SecurityManager.Instance.Audit.SetClassesUploaded(prefixList);

			// Removed - Dialer Routing Plan
			keys.Remove(new ItemNumber(1, 1));
			keys.Remove(new ItemNumber(1, 6));
			keys.Remove(new ItemNumber(1, 7));

			ItemMetadata[] metadataList = new ItemMetadata[keys.Count];

			keys.Values.CopyTo(metadataList, 0);

			return metadataList;
		}

		/// <summary>
		/// Maps each key of a checked category to its class; many keys of one class collapse into
		/// one entry under key.Class.
		/// </summary>
		private void traverseTreeViewCategoriesToClassMetadata(TreeNodeCollection nodes, IDictionary list)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				if (node.Checked)
				{
					foreach (Key key in (IList) node.Tag)
					{
						ClassMetadata metadata = _database.Metadata[key.Class];

						if (metadata != null)
							list[key.Class] = metadata;
					}
				}

				traverseTreeViewCategoriesToClassMetadata(node.Nodes, list);
			}
		}

        /// <summary>
        /// Returns the distinct classes of the checked categories in class order; 100 is only the
        /// initial capacity.
        /// </summary>
        private ClassMetadata[] treeViewCategoriesToClassMetadata(TreeNodeCollection nodes)
        {
            IDictionary keys = new SortedList(100);

            traverseTreeViewCategoriesToClassMetadata(nodes, keys);

            ClassMetadata[] metadatas = new ClassMetadata[keys.Count];

            keys.Values.CopyTo(metadatas, 0);

            return metadatas;
        }
		/// <summary>
		/// Fills the selection tree with one unchecked node per class, tagged with its
		/// ClassMetadata, after the exclusions below.
		/// </summary>
		private void addClassesToTreeView(DatabaseMetadata metadata, TreeNodeCollection nodes, bool upload)
		{
			BrandingManager branding = BrandingManager.GetInstance();
			int firstVer = 0;
			int secondVer = 0;
			// The software version must look like "major.minor" with integer parts; "1.3" gives 1
			// and 3, while text without a dot or with a non-integer part makes Convert.ToInt32
			// throw.
			if (_connection != null && branding.IsTelnotecProgrammer)
			{
				//this is to disable pbxclock tree node for telnotec
				string[] arr = _connection.SwVersion.Split(new char[] { '.' }, 2);
				firstVer = Convert.ToInt32(arr[0]);
				secondVer = Convert.ToInt32(arr[1]);
			}
            foreach (ClassMetadata classData in metadata.Classes)
            {   // Class 3 is just to display we should not use it!
                // Class 03 is listed only when the metadata is for France.
                if (!classData.ID.Equals(PelbetroClass._03) || metadata.Version.Country == CountryCode.France)
                {
                    //Remove LAN related classes
                    if (classData.ID.Block == PelbetroBlock.LAN ||
                        classData.ID.Block == PelbetroBlock.LAN2 ||
                        classData.ID.Block == PelbetroBlock.PelbetroCmd)
                        continue;

                    //remove "pbxclock" class for telnotec programmer 
                    if (classData.ID.Equals(PelbetroClass._26) &&
                        branding.IsTelnotecProgrammer && _connection != null &&
                        firstVer <= 1 && secondVer <= 3)
                        continue;

                    // Only for upload trees on EU branding: Profile block files 2 and 3 are left
                    // out.
                    if (branding.IsEuProgrammer && upload
                        && classData.ID.Block == PelbetroBlock.Profile
                        && (classData.ID.FileNo == 2 || classData.ID.FileNo == 3))
                        continue;

                    // Node text is the class's ToString and name, joined as "{0}. {1}".
                    ScreenTreeNode node = new ScreenTreeNode(
                        string.Format("{0}. {1}", classData.ToString(), classData.Name));

                    node.Tag = classData;
                    node.Checked = false;
                    nodes.Add(node);
                }

            }
		}

		/// <summary>
		/// Item-level upload of checked classes. Before uploading it runs numbering checks for
		/// selected PBX classes 1, 10 and 31, and any of them can abort.
		/// </summary>
		private void menuSystemUploadDatabaseByItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				if (_connection != null && _database != null)
				{
					using (MultipleSelectionDialog dlg = new MultipleSelectionDialog())
					{
						dlg.Text = (sender as MenuItem).Text.Replace("&", string.Empty).Replace("...", string.Empty);
						addClassesToTreeView(_database.Metadata,
							dlg.Nodes,
							true);

						dlg.ShowDialog(this);

						if (dlg.DialogResult == DialogResult.OK)
						{
							DialogResult result = MessageBox.Show(this,
								GUIText.GetString("UploadDatabaseWarning"),
								dlg.Text,
								MessageBoxButtons.OKCancel);

							// The item list, and with it the audit call, is built before the
							// confirmation answer is checked; the upload itself waits for result
							// below.
							ItemMetadata[] Mdatalist = treeViewClassesToItemMetadata(dlg.Nodes);

							// Used as a set of PBX-block class numbers among the selected items.
							Hashtable classes = new Hashtable();

							if (Mdatalist.Length > 0)
							{
								for (int i = 0; i < Mdatalist.Length; i++)
								{
									int clkey = (int)Mdatalist[i].Owner.ID.ClassNo;
									if (Mdatalist[i].Owner.ID.Block == PelbetroBlock.PBX && !classes.ContainsKey(clkey))
									{
										classes.Add(clkey, null);
									}
								}
							}

							// Presence of class 1 item 9 in the metadata selects the Telnotec
							// variant of the port check.
							bool telnotec_version = (_database.Metadata[0x1][0x9] != null);

							// These match the class numbers named in the warnings: 1 for ports, 10
							// for station numbers, 31 for IP campus.
							int PORT_LIST = 0x1;
							int STATION_NUMBER = 0xA;
							int IP_CAMPUS = 0x1F;

							NumberingCheck check = new NumberingCheck(_database);

							if (classes.ContainsKey(PORT_LIST))
							{
								Hashtable portProblems = null;
								portProblems = check.DoPortCheck(telnotec_version);
								if (portProblems.Count > 0)
								{
									// Button2, Cancel, is the default, so pressing Enter stops the
									// upload.
									DialogResult dialogResult = MessageBox.Show(this, "Port Conflict in Class 1. Please run Numbering Check to view Details.\r\nPress Cancel to cancel the upload or Press OK to Continue.", "Port Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
									//Se pulsar Cancel na caixa anterior, sai directamente fora do menu de upload.
									if (dialogResult == DialogResult.Cancel)
									{
										// Returning here still runs the finally block and disposes
										// the dialog; nothing is uploaded.
										return;
									}
								}
							}
							if (classes.ContainsKey(STATION_NUMBER))
							{
								Hashtable numberProblems = null;
								numberProblems = check.DoNumberCheck();
								if (numberProblems.Count > 0)
								{
									DialogResult dialogResult = MessageBox.Show(this, "Station Numbering Conflict in Class 10. Please run Numbering Check to view Details.\r\nPress Cancel to cancel the upload or Press OK to Continue.", "Station Numbering Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
									if (dialogResult == DialogResult.Cancel)
									{
										return;
									}
								}
							}

							if (classes.ContainsKey(IP_CAMPUS))
							{
								Hashtable ipCampusProblems = null;
								ipCampusProblems = check.DoIPCampusCheck();
								if (ipCampusProblems.Count > 0)
								{
									DialogResult dialogResult = MessageBox.Show(this, "IP Campus Conflict in Class 31. Please run Numbering Check to view Details.\r\nPress Cancel to cancel the upload or Press OK to Continue.", "IP Campus Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
									if (dialogResult == DialogResult.Cancel)
									{
										return;
									}
								}
							}

							// The upload starts only if the earlier warning was accepted and no
							// check was cancelled.
							if (result == DialogResult.OK)
							{
								_connection.BeginItemUpload(_database,
									Mdatalist,
									new AsyncCallback(itemsUploaded), null);
							}
						}
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Method for performing a selective database upload
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuSystemUploadDatabaseByCategory_Click(object sender, System.EventArgs e)
		{
			// Item-level upload driven by the navigation categories, with the same numbering
			// checks and cancel points as the item upload by class.
			try
			{
				Cursor = Cursors.WaitCursor;

				if (_connection != null && _database != null)
				{
					using (MultipleSelectionDialog dlg = new MultipleSelectionDialog())
					{
						dlg.Text = (sender as MenuItem).Text.Replace("&", string.Empty).Replace("...", string.Empty);

						dlg.AddNodes(navbar.Nodes, _connection);

						if (BrandingManager.GetInstance().IsTelnotecProgrammer)
						{
							// The wider dialog applies only to Telnotec branding.
							dlg.Width = 560;
						}

						dlg.ShowDialog(this);

						if (dlg.DialogResult == DialogResult.OK)
						{
							DialogResult result = MessageBox.Show(this,
								GUIText.GetString("UploadDatabaseWarning"),
								dlg.Text,
								MessageBoxButtons.OKCancel);

							// Category item handling is built here, including the class 1 item 10
							// mapping and the audit entry, before the confirmation is checked.
							ItemMetadata[] Mdatalist = treeViewCategoriesToMetadata(dlg.Nodes);

							Hashtable classes = new Hashtable();

							if (Mdatalist.Length > 0)
							{
								for (int i = 0; i < Mdatalist.Length; i++)
								{
									int clkey = (int)Mdatalist[i].Owner.ID.ClassNo;
									if (Mdatalist[i].Owner.ID.Block == PelbetroBlock.PBX && !classes.ContainsKey(clkey))
									{
										classes.Add(clkey, null);
									}
								}
							}

							bool telnotec_version = (_database.Metadata[0x1][0x9] != null);

							int PORT_LIST = 0x1;
							int STATION_NUMBER = 0xA;
							int IP_CAMPUS = 0x1F;

							NumberingCheck check = new NumberingCheck(_database);

                            // As in the class path, a check runs only if its class is among the
                            // selected PBX classes.
                            if (classes.ContainsKey(PORT_LIST))
                            {
                                Hashtable portProblems = null;
                                portProblems = check.DoPortCheck(telnotec_version);
                                if (portProblems.Count > 0)
                                {
                                    DialogResult dialogResult = MessageBox.Show(this, "Port Conflict in Class 1. Please run Numbering Check to view Details.\r\nPress Cancel to cancel the upload or Press OK to Continue.", "Port Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }
                            if (classes.ContainsKey(STATION_NUMBER))
                            {
                                Hashtable numberProblems = null;
                                numberProblems = check.DoNumberCheck();
                                if (numberProblems.Count > 0)
                                {
                                    DialogResult dialogResult = MessageBox.Show(this, "Station Numbering Conflict in Class 10. Please run Numbering Check to view Details.\r\nPress Cancel to cancel the upload or Press OK to Continue.", "Station Numbering Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }
                            if (classes.ContainsKey(IP_CAMPUS))
                            {
                                Hashtable ipCampusProblems = null;
                                ipCampusProblems = check.DoIPCampusCheck();
                                if (ipCampusProblems.Count > 0)
                                {
                                    DialogResult dialogResult = MessageBox.Show(this, "IP Campus Conflict in Class 31. Please run Numbering Check to view Details.\r\nPress Cancel to cancel the upload or Press OK to Continue.", "IP Campus Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }

                            // Reached only when no numbering warning was cancelled.
                            if (result == DialogResult.OK)
                            {
                                _connection.BeginItemUpload(_database,
                                    Mdatalist,
                                    new AsyncCallback(itemsUploaded), null);
                            }
						}
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
			
		/// <summary>
		/// Completion callback for class uploads. It may run on a worker thread, so it re-posts
		/// itself to the UI thread and then ends the upload there.
		/// </summary>
		private void classesUploaded(IAsyncResult r)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback c = new SetAsyncResultCallback(classesUploaded);
				BeginInvoke(c, new object[]{r});
				return;
			}

			// If the connection was cleared meanwhile, EndClassUpload is not called and nothing is
			// reported.
			PelbetroConnection c2 = _connection;
			if (c2 != null)
			{
				ApplicationException[] errors = c2.EndClassUpload(r);

				// reportIOResults gets both messages and the error array returned by
				// EndClassUpload.
				reportIOResults(GUIText.GetString("UploadSuccess"),
					GUIText.GetString("UploadError"),
					errors);
			}
		}

		/// <summary>
		/// Completion callback for item uploads, with the same UI-thread marshaling and
		/// null-connection skip as classesUploaded.
		/// </summary>
		private void itemsUploaded(IAsyncResult r)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback c = new SetAsyncResultCallback(itemsUploaded);
				BeginInvoke(c, new object[]{r});
				return;
			}

			PelbetroConnection c2 = _connection;
			if (c2 != null)
			{
				ApplicationException[] errors = c2.EndItemUpload(r);

				reportIOResults(GUIText.GetString("UploadSuccess"),
					GUIText.GetString("UploadError"),
					errors);
			}
		}

		#endregion
	}
}
