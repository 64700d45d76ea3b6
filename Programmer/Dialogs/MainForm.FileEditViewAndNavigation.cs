using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using FENROREX.GUI;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Security;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	/// <summary>
	/// The core of the main form: start and close, the database file, the navigation tree and the
	/// File, Edit, View and Connect menus.
	/// </summary>
	public sealed partial class MainForm : Form
	{
		#region Helpers

		/// <summary>
		/// Builds what the designer code cannot: the recent-file and recent-connection items and the
		/// menu states kept in the preferences. With no preferences (designer constructor) only the
		/// controls are reset.
		/// </summary>
		private void initializeRest(object sender, EventArgs e)
		{
			editCaption.Text = string.Empty;
			helpbar.Text = string.Empty;
			operationProgressControl.Visible = false;
			disconnectButton.Enabled = false;
			downldDBButton.Enabled = false;
			uploadDBButton.Enabled = false;
			dwnldItemButton.Enabled = false;
			uploadItemButton.Enabled = false;
			updateHistoryButtons();

			if (_preferences == null)
				return;

			_mruDbMenu = new MRUFileMenu(menuFile, menuFileDash2, menuFileDash3,
				_preferences.RecentDatabaseFiles, new MRUFileMenu.FileCallback(openRecentDatabaseFile));
			_mruConnectionMenu = new MRUConnectionMenu(menuConnect, menuConnectDash2, menuConnectDash3,
				_preferences.RemoteConnectionHistory, new MRUConnectionMenu.ConnectionCallback(menuConnectMRU));
			_mruContextConnectionMenu = new MRUConnectionMenu(contextMenu, dash1, dash2,
				_preferences.RemoteConnectionHistory, new MRUConnectionMenu.ConnectionCallback(menuConnectMRU));

			toolbar.Visible = menuViewToolbar.Checked = _preferences.ViewToolbar;
			statusbar.Visible = menuViewStatusbar.Checked = _preferences.ViewStatusbar;
			helpbar.Visible = menuViewFieldHelp.Checked = _preferences.ViewFieldHelp;
			menuViewNotes.Checked = _preferences.ViewNotes;
			menuViewByExtension.Checked = _preferences.ViewStationMode == StationIdMode.Extension;
			menuViewByStationNumber.Checked = !menuViewByExtension.Checked;
			menuViewNavigateByCategory.Checked = _preferences.NavigationMode == NavigationMode.Category;
			menuViewNavigateByItem.Checked = _preferences.NavigationMode == NavigationMode.Item;
			menuViewNavigateByHistory.Checked = false;
			menuSystemAutoUpload.Checked = _preferences.AutoUploadChanges;
			// The idle time is checked once a minute while connected.
			CleanupTimer.Interval = 60000;
			updateFileState();
		}

		/// <summary>
		/// The application title from the branding, with the open database file after it.
		/// </summary>
		private string getTitle()
		{
			string title = BrandingManager.GetInstance().ApplicationTitle;
			if (_database != null)
				title += " - " + Path.GetFileName(_database.DataSource.StoreName);
			return title;
		}

		/// <summary>
		/// Opens the database file, runs the security login the file asks for, and shows its
		/// navigation tree. The file goes to the top of the recent files.
		/// </summary>
		private void setCurrentDatabaseFile(string filename)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// The open file is closed first: it may be the one opened again.
				closeCurrentDatabaseFile();
				IElementStore store = FileManager.OpenDatabaseFile(filename);
				Database database;
				try
				{
					database = new Database(store);
				}
				catch
				{
					store.Dispose();
					throw;
				}

				sci.LoadSecurityDataFile(store, store is ISecureDBFile);
				if (!sci.Unsecured)
				{
					bool showLogin = true;
					bool showMsgBox = false;
					StringBuilder sb = new StringBuilder("\n");
					sci.CheckDBDisplayLoginDialog(ref showLogin, ref showMsgBox, sb);
					if (showMsgBox)
						MessageBox.Show(this, sb.Append("\n\n").ToString(), _baseTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					// The file stays closed unless the login gives access to it. The dialog runs only
					// when no one is logged in, so it checks no level held before.
					if ((!(sci.isDBLoggedIn || sci.isECSLoggedIn) || showMsgBox)
						&& (!showLogin || RunSecurityDialog(true, false) == SecurityManager.SecurityLevel.None || !sci.ValidLevel(sci.Level)))
					{
						store.Dispose();
						return;
					}
				}

				_database = database;
				_preferences.RecentDatabaseFiles.Push(filename);
				_preferences.FileDialogInitialDirectory = Path.GetDirectoryName(Path.GetFullPath(filename)) + Path.DirectorySeparatorChar;

				buildNavigation();
				if (_connection != null && _preferences.AutoUploadChanges && _connection.Version.Equals(_database.Metadata.Version))
					_database.DataSinks.Add(_connection);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex);
				ModalBox mb = new ModalBox(this, _baseTitle);
				mb.ShowMessage(GUIText.GetString("FileAccessError") + "\n\n" + filename + "\n" + ex.Message);
			}
			finally
			{
				updateFileState();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Closes the open screen and the database file; the navigation tree and history go with
		/// them.
		/// </summary>
		private void closeCurrentDatabaseFile()
		{
			if (_findScreen != null)
				_findScreen.Close();
			editPanel.CloseScreen();
			// Removing the selected node selects another, which would open its screen again.
			navbar.SelectedNode = null;
			navbar.Nodes.Clear();
			_backScreen.Clear();
			_forwardScreen.Clear();
			_lastViewedScreenType = null;
			_screenMap = null;
			_screenItemMap = null;
			editCaption.Text = string.Empty;
			helpbar.Text = string.Empty;

			if (_database != null)
			{
				_database.DataSinks.Clear();
				_database.DataSource.Dispose();
				_database = null;
			}
			updateFileState();
		}

		/// <summary>
		/// Writes the text to a file of that name (".txt" is added) and opens it in Notepad.
		/// </summary>
		private void openLogInNotepad(string filename, object contents)
		{
			string path = filename + ".txt";
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			FileManager.CreateTextFile(path, contents);
			Process.Start("notepad.exe", "\"" + path + "\"");
		}

		/// <summary>
		/// Restarts the idle time that CleanupEventProcessor measures for auto-disconnect.
		/// </summary>
		private void resetActivityTime()
		{
			_activityTime = DateTime.Now.Ticks;
			CleanupTimer.Enabled = _connection != null;
		}

		/// <summary>
		/// Transfer buttons follow the login state: after Terminate Link only Connect and
		/// Disconnect stay usable.
		/// </summary>
		private void updateConnectionButtons()
		{
			bool connected = _connection != null;
			bool loggedIn = connected && menuSystemTerminateLink.Text == "Terminate Link/Maintain Carrier";
			bool synced = loggedIn && _database != null && _connection.Version.Equals(_database.Metadata.Version);
			connectButton.Enabled = !connected;
			disconnectButton.Enabled = connected;
			downldDBButton.Enabled = synced && !menuViewNavigateByHistory.Checked;
			uploadDBButton.Enabled = synced && !menuViewNavigateByHistory.Checked;
			dwnldItemButton.Enabled = synced;
			uploadItemButton.Enabled = synced;
		}

		private void updateFileState()
		{
			bool open = _database != null;
			Text = getTitle();
			fileStatusPanel.Text = open ? _database.DataSource.StoreName : string.Empty;
			menuFileCloseDatabaseFile.Enabled = open;
			menuFileCopyDatabaseFile.Enabled = open;
			menuEditFind.Enabled = open;
			menuEditFindNext.Enabled = open;
			menuEditCopyRange.Enabled = open;
			menuViewRefresh.Enabled = open;
			menuToolsKeyLabels.Enabled = open;
			menuToolsDefaultKeyNames.Enabled = open;
			updateEditButtons();
		}

		private void updateEditButtons()
		{
			bool screen = editPanel.IsScreenOpen();
			menuEditUndo.Enabled = _database != null && _database.CanUndo;
			menuEditRedo.Enabled = _database != null && _database.CanRedo;
			menuEditCut.Enabled = screen;
			menuEditCopy.Enabled = screen;
			menuEditPaste.Enabled = screen;
			menuEditDefault.Enabled = screen;
			menuEditClear.Enabled = screen && editPanel.GetScreen() is Clearable;
			menuEditKeyCopy.Enabled = screen;
		}

		private void updateHistoryButtons()
		{
			menuViewBackScreen.Enabled = _backScreen.Count > 0;
			menuViewForwardScreen.Enabled = _forwardScreen.Count > 0;
		}

		private void openRecentDatabaseFile(object sender, string filename)
		{
			setCurrentDatabaseFile(filename);
		}

		#endregion

		#region Navigation

		/// <summary>
		/// Builds the screen maps for the open database's country and version, and hands the
		/// category paths to the security manager.
		/// </summary>
		private void buildNavigation()
		{
			DatabaseMetadata metadata = _database.Metadata;
			if (_database.IsJaltetraBased)
			{
				_screenItemMap = JaltetraScreenItemMap.BuildMap(metadata);
				_screenMap = new JaltetraScreenMap(metadata, _screenItemMap);
			}
			else
			{
				_screenItemMap = USScreenItemMap.BuildMap(metadata);
				_screenMap = new ScreenMap(_database, _screenItemMap);
			}
			sci.LoadCategoryList(_screenMap.Categories, _screenMap.CategoryList);
			fillNavbar();
		}

		/// <summary>
		/// Shows the categories, the item numbers, or the elements changed since the file was
		/// opened (history), as the View menu says.
		/// </summary>
		private void fillNavbar()
		{
			navbar.BeginUpdate();
			try
			{
				navbar.SelectedNode = null;
				navbar.Nodes.Clear();
				if (_screenMap == null)
					return;

				if (menuViewNavigateByHistory.Checked)
				{
					foreach (Key k in _database.GetUndoKeys())
					{
						Type screen = _screenItemMap[k];
						if (screen != null)
							navbar.Nodes.Add(new ScreenTreeNode(k.ToString(), screen, k));
					}
					leaveOutUnauthorized(navbar.Nodes);
				}
				else if (menuViewNavigateByItem.Checked)
				{
					foreach (ScreenTreeNode node in _screenMap.ItemNumbers)
					{
						// No metadata names a class: its node takes the name of the category that
						// opens its screen (the screen of its first item that has one).
						TreeNode copy = (TreeNode)node.Clone();
						ScreenTreeNode category = node.Screen == null || _screenMap.Categories == _screenMap.ItemNumbers ? null : categoryOf(_screenMap.Categories, node.Screen);
						if (category != null && node.Text.EndsWith(". "))
							copy.Text += category.Text;
						navbar.Nodes.Add(copy);
					}
					leaveOutUnauthorized(navbar.Nodes);
				}
				else
				{
					foreach (ScreenTreeNode node in _screenMap.Categories)
						if (sci.CategoryAuthorized(node))
							navbar.Nodes.Add((TreeNode)node.Clone());
				}
			}
			finally
			{
				navbar.EndUpdate();
			}
		}

		/// <summary>
		/// Leaves out the nodes whose screen is opened only under categories the account may not
		/// use, as the category tree leaves those categories out; a screen no category opens stays.
		/// An account with every category keeps every node.
		/// </summary>
		private void leaveOutUnauthorized(TreeNodeCollection nodes)
		{
			ScreenTreeNode[] authorized = Array.FindAll(_screenMap.Categories, sci.CategoryAuthorized);
			if (authorized.Length < _screenMap.Categories.Length)
				leaveOutUnauthorized(nodes, authorized);
		}

		private void leaveOutUnauthorized(TreeNodeCollection nodes, ScreenTreeNode[] authorized)
		{
			for (int i = nodes.Count - 1; i >= 0; i--)
			{
				Type screen = ((ScreenTreeNode)nodes[i]).Screen;
				if (screen != null && categoryOf(authorized, screen) == null && categoryOf(_screenMap.Categories, screen) != null)
					nodes.RemoveAt(i);
				else
					leaveOutUnauthorized(nodes[i].Nodes, authorized);
			}
		}

		/// <summary>
		/// The first category node, depth first, that opens the screen; null when none does.
		/// </summary>
		private static ScreenTreeNode categoryOf(IEnumerable nodes, Type screen)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				ScreenTreeNode found = node.Screen == screen ? node : categoryOf(node.Nodes, screen);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// The caption of a screen as the category tree gives it ("System > System Speed Dial"); the
		/// screen's type name where no category opens it.
		/// </summary>
		private string captionOf(Type screen)
		{
			ScreenTreeNode node = categoryOf(_screenMap.Categories, screen);
			if (node == null)
				return screen.Name;
			string caption = node.Text;
			for (TreeNode parent = node.Parent; parent != null; parent = parent.Parent)
				caption = parent.Text + " > " + caption;
			return caption;
		}

		/// <summary>
		/// Opens the screen in the edit panel. The screen shown before goes on the back history
		/// unless the move is itself a step back or forward.
		/// </summary>
		private bool showScreen(Type screenType, string caption, bool history)
		{
			if (screenType == null || _database == null)
				return false;

			try
			{
				Cursor = Cursors.WaitCursor;
				Type previous = _lastViewedScreenType;
				bool opened = editPanel.OpenScreen(screenType, _database, _preferences, new ScreenChangeHandler(screenChanged));
				if (opened && history && previous != null && previous != screenType)
				{
					_backScreen.Push(previous);
					_forwardScreen.Clear();
				}
				_lastViewedScreenType = screenType;
				editCaption.Text = caption;
				editCaption.LinkArea = new LinkArea(0, caption.Length);
				return opened;
			}
			finally
			{
				updateHistoryButtons();
				updateEditButtons();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// A screen asks for another one: a key opens the screen of that key and selects it, a
		/// NoTemplateType opens its screen on the pattern it names.
		/// </summary>
		private void screenChanged(IScreen sender, object obj)
		{
			resetActivityTime();
			if (obj is NoTemplateType)
			{
				NoTemplateType nt = (NoTemplateType)obj;
				_preferences.KeyPatternNumber = nt.Pattern;
				showScreen(nt.ScreenType, captionOf(nt.ScreenType), true);
			}
			else if (obj is Key && _screenItemMap != null)
			{
				Key k = (Key)obj;
				if (showScreen(_screenItemMap[k], k.ToString(), true) || editPanel.IsScreenOpen())
					editPanel.GetScreen().SelectElement(k);
			}
			updateEditButtons();
		}

		private void navbar_AfterSelect(object sender, TreeViewEventArgs e)
		{
			ScreenTreeNode node = e.Node as ScreenTreeNode;
			if (node == null || node.Screen == null)
				return;

			showScreen(node.Screen, node.FullPath.Replace(navbar.PathSeparator, " > "), true);
			if (node.Element != null && editPanel.IsScreenOpen())
				editPanel.GetScreen().SelectElement(node.Element);
			resetActivityTime();
		}

		/// <summary>
		/// The caption names the open screen's place in the tree; clicking it goes up one level.
		/// </summary>
		private void editCaption_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			TreeNode node = navbar.SelectedNode;
			if (node != null && node.Parent != null)
				navbar.SelectedNode = node.Parent;
		}

		private void setNavigationMode(MenuItem item)
		{
			menuViewNavigateByCategory.Checked = item == menuViewNavigateByCategory;
			menuViewNavigateByItem.Checked = item == menuViewNavigateByItem;
			menuViewNavigateByHistory.Checked = item == menuViewNavigateByHistory;
			if (item != menuViewNavigateByHistory)
				_preferences.NavigationMode = item == menuViewNavigateByItem ? NavigationMode.Item : NavigationMode.Category;
			fillNavbar();
			updateConnectionButtons();
		}

		private void menuViewNavigateByCategory_Click(object sender, EventArgs e)
		{
			setNavigationMode(menuViewNavigateByCategory);
		}

		private void menuViewNavigateByItem_Click(object sender, EventArgs e)
		{
			setNavigationMode(menuViewNavigateByItem);
		}

		private void menuViewNavigateByHistory_Click(object sender, EventArgs e)
		{
			setNavigationMode(menuViewNavigateByHistory);
		}

		private void menuViewBackScreen_Click(object sender, EventArgs e)
		{
			if (_backScreen.Count == 0)
				return;
			Type screen = (Type)_backScreen.Pop();
			if (_lastViewedScreenType != null)
				_forwardScreen.Push(_lastViewedScreenType);
			showScreen(screen, captionOf(screen), false);
		}

		private void menuViewForwardScreen_Click(object sender, EventArgs e)
		{
			if (_forwardScreen.Count == 0)
				return;
			Type screen = (Type)_forwardScreen.Pop();
			if (_lastViewedScreenType != null)
				_backScreen.Push(_lastViewedScreenType);
			showScreen(screen, captionOf(screen), false);
		}

		#endregion

		#region Form

		private void MainForm_Load(object sender, EventArgs e)
		{
			if (_preferences == null)
				return;

			menuItem9.Checked = sci.IsSecurityManagerEnabled();
			try
			{
				_preferences.MainFormLocation.SetWindowPlacement(this);
			}
			catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
			{
				// No window placement API on this platform: the window keeps its default place.
				Trace.WriteLine(ex.Message);
			}

			if (!string.IsNullOrEmpty(_argFilename))
				setCurrentDatabaseFile(_argFilename);
			else if (_preferences.ViewOpenDatabaseOnStartup && _preferences.RecentDatabaseFiles.Count > 0
				&& File.Exists(_preferences.RecentDatabaseFiles.Peek().ToString()))
				setCurrentDatabaseFile(_preferences.RecentDatabaseFiles.Peek().ToString());
		}

		/// <summary>
		/// An open connection is logged out before the form closes; the window placement is kept
		/// for the next start.
		/// </summary>
		private void MainForm_Closing(object sender, CancelEventArgs e)
		{
			if (_connection != null)
			{
				try
				{
					_connection.Dispose();
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex);
				}
			}
			if (_preferences != null)
			{
				try
				{
					_preferences.MainFormLocation.GetWindowPlacement(this);
				}
				catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
				{
					Trace.WriteLine(ex.Message);
				}
			}
		}

		private void MainForm_Closed(object sender, EventArgs e)
		{
			CleanupTimer.Enabled = false;
			closeCurrentDatabaseFile();
			Trace.Flush();
		}

		/// <summary>
		/// Auto-disconnect: a connection idle for longer than the preference (minutes) is dropped.
		/// </summary>
		private void CleanupEventProcessor(object sender, EventArgs e)
		{
			if (_connection == null)
			{
				CleanupTimer.Enabled = false;
				return;
			}
			if (_database != null)
				_database.PruneCache();
			int minutes = _preferences.AutoDisconnectTimeout;
			if (minutes > 0 && DateTime.Now.Ticks - _activityTime > TimeSpan.FromMinutes(minutes).Ticks
				&& !operationProgressControl.Visible)
			{
				Trace.WriteLine("Auto disconnect after " + minutes + " idle minutes");
				menuSystemDisconnect.PerformClick();
			}
		}

		/// <summary>
		/// The abort button of the progress bar drops the connection and with it the operation.
		/// </summary>
		private void operationProgressControl_ButtonClicked(object sender, EventArgs e)
		{
			PelbetroConnection c = _connection;
			if (c != null)
				c.Dispose();
			operationProgressControl.Visible = false;
		}

		#endregion

		#region File

		private void menuFile_Click(object sender, EventArgs e)
		{
			menuFileCloseDatabaseFile.Enabled = _database != null;
			menuFileCopyDatabaseFile.Enabled = _database != null;
			if (_connection != null) resetActivityTime();
		}

		/// <summary>
		/// Each supported version is one filter of the save dialog; the chosen filter picks the
		/// version whose default data the new file is made from.
		/// </summary>
		private void menuFileNewDatabaseFile_Click(object sender, EventArgs e)
		{
			ArrayList versions = BrandingManager.GetInstance().SupportedPbxVersions;
			ArrayList metadata = new ArrayList();
			string missing = string.Empty;
			StringBuilder filter = new StringBuilder();
			foreach (DbVersion v in versions)
			{
				DatabaseMetadata dm;
				try
				{
					dm = Factory.GetDatabaseVersion(v);
				}
				catch (Factory.VersionException ex)
				{
					// A version the brand names but no metadata part describes is not offered.
					Trace.WriteLine(ex.Message);
					missing += ex.Message + "\n";
					continue;
				}
				string ext = defaultDataExtension(dm);
				if (filter.Length > 0) filter.Append('|');
				filter.AppendFormat("{0} {2}.{3} (*{1})|*{1}", dm.Name, ext, v.Major, v.Minor);
				metadata.Add(dm);
			}
			if (metadata.Count == 0)
			{
				new ModalBox(this, _baseTitle).ShowMessage(missing);
				return;
			}

			newDatabaseFileDialog.Filter = filter.ToString();
			newDatabaseFileDialog.FilterIndex = 1;
			newDatabaseFileDialog.InitialDirectory = _preferences.FileDialogInitialDirectory;
			newDatabaseFileDialog.FileName = string.Empty;
			if (newDatabaseFileDialog.ShowDialog(this) != DialogResult.OK)
				return;

			DatabaseMetadata chosen = (DatabaseMetadata)metadata[newDatabaseFileDialog.FilterIndex - 1];
			string filename = Path.ChangeExtension(newDatabaseFileDialog.FileName, defaultDataExtension(chosen));
			try
			{
				Cursor = Cursors.WaitCursor;
				FileManager.CreateFile(filename, chosen.DefaultDataStream);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			sci.NewDBFile = true;
			setCurrentDatabaseFile(filename);
		}

		/// <summary>
		/// Default data in a zip archive is a .pbx file, any other an .sdt file.
		/// </summary>
		private static string defaultDataExtension(DatabaseMetadata dm)
		{
			Stream s = dm.DefaultDataStream;
			s.Position = 0;
			bool zip = s.ReadByte() == 'P' && s.ReadByte() == 'K';
			s.Position = 0;
			return zip ? ".pbx" : ".sdt";
		}

		private void menuFileOpenDatabaseFile_Click(object sender, EventArgs e)
		{
			openDatabaseFileDialog.InitialDirectory = _preferences.FileDialogInitialDirectory;
			if (openDatabaseFileDialog.ShowDialog(this) == DialogResult.OK)
				setCurrentDatabaseFile(openDatabaseFileDialog.FileName);
		}

		private void menuFileCloseDatabaseFile_Click(object sender, EventArgs e)
		{
			closeCurrentDatabaseFile();
		}

		/// <summary>
		/// Saves a copy of the open file under a new name and goes on with the copy.
		/// </summary>
		private void menuFileCopyDatabaseFile_Click(object sender, EventArgs e)
		{
			if (_database == null)
				return;

			string source = _database.DataSource.StoreName;
			string ext = Path.GetExtension(source);
			newDatabaseFileDialog.Filter = string.Format("{0} (*{1})|*{1}", _database.Metadata.Name, ext);
			newDatabaseFileDialog.FilterIndex = 1;
			newDatabaseFileDialog.InitialDirectory = Path.GetDirectoryName(source);
			newDatabaseFileDialog.FileName = string.Empty;
			if (newDatabaseFileDialog.ShowDialog(this) != DialogResult.OK)
				return;

			string target = Path.ChangeExtension(newDatabaseFileDialog.FileName, ext);
			closeCurrentDatabaseFile();
			File.Copy(source, target, true);
			setCurrentDatabaseFile(target);
		}

		private void menuFileExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Edit

		private void menuEdit_Popup(object sender, EventArgs e)
		{
			updateEditButtons();
			if (_connection != null) resetActivityTime();
		}

		/// <summary>
		/// Undo and redo act on the database; the screen that shows the element is rebound.
		/// </summary>
		private void menuEditUndo_Click(object sender, EventArgs e)
		{
			if (_database != null && _database.CanUndo)
				showUndone(_database.Undo());
		}

		private void menuEditRedo_Click(object sender, EventArgs e)
		{
			if (_database != null && _database.CanRedo)
				showUndone(_database.Redo());
		}

		private void showUndone(Element element)
		{
			bool opened = false;
			if (element != null && !editPanel.IsScreenOpen(element.Key) && _screenItemMap != null)
				opened = showScreen(_screenItemMap[element.Key], element.Key.ToString(), true);
			if (editPanel.IsScreenOpen())
			{
				// A screen just opened is bound already.
				if (!opened)
					editPanel.GetScreen().RefreshBinding(_database);
				if (element != null)
					editPanel.GetScreen().SelectElement(element.Key);
			}
			updateEditButtons();
		}

		private void menuEditCut_Click(object sender, EventArgs e)
		{
			if (!editPanel.IsScreenOpen())
				return;
			editPanel.GetScreen().CopyToClipboard();
			editPanel.GetScreen().SetSelectedToDefault(_database);
			editPanel.GetScreen().RefreshBinding(_database);
		}

		private void menuEditCopy_Click(object sender, EventArgs e)
		{
			if (editPanel.IsScreenOpen())
				editPanel.GetScreen().CopyToClipboard();
		}

		private void menuEditPaste_Click(object sender, EventArgs e)
		{
			if (!editPanel.IsScreenOpen())
				return;
			editPanel.GetScreen().PasteFromClipboard();
			editPanel.GetScreen().RefreshBinding(_database);
		}

		private void menuEditDefault_Click(object sender, EventArgs e)
		{
			if (!editPanel.IsScreenOpen())
				return;
			editPanel.GetScreen().SetSelectedToDefault(_database);
			editPanel.GetScreen().RefreshBinding(_database);
		}

		private void menuEditClear_Click(object sender, EventArgs e)
		{
			Clearable screen = editPanel.GetScreen() as Clearable;
			if (screen != null)
				screen.ClearValues();
		}

		/// <summary>
		/// Copies one record of the chosen type to a range of records.
		/// </summary>
		private void menuEditCopyRange_Click(object sender, EventArgs e)
		{
			if (_database == null)
				return;

			using (SpecialCopyDialog dlg = new SpecialCopyDialog(_database))
			{
				ArrayList classes = new ArrayList();
				if (editPanel.IsScreenOpen())
					foreach (Key k in editPanel.GetScreen().GetElementKeys())
						classes.Add(k.Class);
				dlg.Classes = (ClassID[])classes.ToArray(typeof(ClassID));
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;

				int[] destinations = dlg.GetDestinationE1();
				if (destinations == null)
					return;
				try
				{
					Cursor = Cursors.WaitCursor;
					_database.DataSource.DeferWrites();
					_database.CopySpecial(dlg.GetSourceClass(), dlg.GetSourceItem(), dlg.GetSourceE1(), destinations);
				}
				finally
				{
					_database.DataSource.EndDeferWrites();
					if (editPanel.IsScreenOpen())
						editPanel.GetScreen().RefreshBinding(_database);
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Copies the selected key of the open screen to the same key of other records, entered
		/// as a range like "3-7,9".
		/// </summary>
		private void menuEditKeyCopy_Click(object sender, EventArgs e)
		{
			if (!editPanel.IsScreenOpen())
				return;
			Key[] selected = editPanel.GetScreen().GetSelectKeys();
			if (selected == null || selected.Length == 0)
				return;

			using (SpecialCopyDialog dlg = new SpecialCopyDialog(_database))
			{
				dlg.Classes = new ClassID[] { selected[0].Class };
				if (dlg.ShowDialog(this) != DialogResult.OK || dlg.GetDestinationE1() == null)
					return;
				try
				{
					Cursor = Cursors.WaitCursor;
					_database.DataSource.DeferWrites();
					_database.KeyCopy(selected[0], dlg.GetDestinationE1());
				}
				finally
				{
					_database.DataSource.EndDeferWrites();
					editPanel.GetScreen().RefreshBinding(_database);
					Cursor = Cursors.Default;
				}
			}
		}

		private void menuEditFind_Click(object sender, EventArgs e)
		{
			if (_findScreen == null || _findScreen.IsDisposed)
			{
				_findScreen = new FindDialog(_preferences.RecentSearchStrings.ToArray());
				_findScreen.onFind += new FindDialog.OnFind(onFind);
				_findScreen.Closed += new EventHandler(findScreenClosed);
				_findScreen.Location = PointToScreen(new System.Drawing.Point(navPanel.Right, mainPanel.Top));
				_findScreen.Show(this);
			}
			else
				_findScreen.Activate();
		}

		private void findScreenClosed(object sender, EventArgs e)
		{
			_findScreen = null;
		}

		/// <summary>
		/// F3 repeats the last search on the open screen from where it stopped.
		/// </summary>
		private void menuEditFindNext_Click(object sender, EventArgs e)
		{
			if (_preferences.RecentSearchStrings.Count == 0)
			{
				menuEditFind_Click(sender, e);
				return;
			}
			_searchF3Find = true;
			onFind(_findScreen, _preferences.RecentSearchStrings.Peek().ToString(), false);
		}

		private void onFind(FindDialog sender, string data, bool start)
		{
			if (!editPanel.IsScreenOpen())
				return;
			_preferences.RecentSearchStrings.Push(data);
			bool found = editPanel.GetScreen().FindData(data, start);
			if (sender != null)
				sender.NextEnabled = found;
			if (!found && !_searchF3Find)
				MessageBox.Show(this, string.Format("\"{0}\"", data), sender != null ? sender.Text : _baseTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			_searchF3Find = false;
		}

		/// <summary>
		/// Reloads the open screen from the database.
		/// </summary>
		private void menuEditRefresh_Click(object sender, EventArgs e)
		{
			if (_database != null && editPanel.IsScreenOpen())
			{
				// A screen may name items that this version lacks (its boxes are disabled): they
				// have nothing to reload.
				foreach (Key k in editPanel.GetScreen().GetElementKeys())
					if (_database.Metadata[k.ToItemNumber()] != null)
						_database.Refresh(k);
				editPanel.GetScreen().RefreshBinding(_database);
			}
			if (menuViewNavigateByHistory.Checked)
				fillNavbar();
		}

		#endregion

		#region View

		private void menuView_Popup(object sender, EventArgs e)
		{
			updateHistoryButtons();
			menuViewNavigateByHistory.Enabled = _database != null;
			menuViewRefresh.Enabled = editPanel.IsScreenOpen();
			if (_connection != null) resetActivityTime();
		}

		private void setStationMode(StationIdMode mode)
		{
			_preferences.ViewStationMode = mode;
			menuViewByExtension.Checked = mode == StationIdMode.Extension;
			menuViewByStationNumber.Checked = !menuViewByExtension.Checked;
			// OpenScreen on the screen already shown switches its extension mode.
			if (_lastViewedScreenType != null && editPanel.IsScreenOpen())
				editPanel.OpenScreen(_lastViewedScreenType, _database, _preferences, new ScreenChangeHandler(screenChanged));
		}

		private void menuViewByExtension_Click(object sender, EventArgs e)
		{
			setStationMode(StationIdMode.Extension);
		}

		private void menuViewByStationNumber_Click(object sender, EventArgs e)
		{
			setStationMode(StationIdMode.LogicalNumber);
		}

		private void menuViewFieldHelp_Click(object sender, EventArgs e)
		{
			helpbar.Visible = menuViewFieldHelp.Checked = _preferences.ViewFieldHelp = !menuViewFieldHelp.Checked;
		}

		private void menuViewNotes_Click(object sender, EventArgs e)
		{
			menuViewNotes.Checked = _preferences.ViewNotes = !menuViewNotes.Checked;
		}

		private void menuViewToolbar_Click(object sender, EventArgs e)
		{
			toolbar.Visible = menuViewToolbar.Checked = _preferences.ViewToolbar = !menuViewToolbar.Checked;
		}

		private void menuViewStatusbar_Click(object sender, EventArgs e)
		{
			statusbar.Visible = menuViewStatusbar.Checked = _preferences.ViewStatusbar = !menuViewStatusbar.Checked;
		}

		private void menuViewMessages_Popup(object sender, EventArgs e)
		{
			menuViewOpenDBStart.Checked = _preferences.ViewOpenDatabaseOnStartup;
			menuViewUploadDownloadSuccess.Checked = _preferences.ViewUploadDownloadSuccess;
			menuShowLogoutMessage.Checked = _preferences.ShowLogoutMessage;
			menuPrefDispToolTip.Checked = _preferences.DisplayToolTipText;
			menuViewPrefAutoDiscTime.Text = string.Format("{0} ({1})",
				menuViewPrefAutoDiscTime.Text.Split('(')[0].TrimEnd(), _preferences.AutoDisconnectTimeout);
		}

		private void menuViewOpenDBStart_Click(object sender, EventArgs e)
		{
			_preferences.ViewOpenDatabaseOnStartup = !_preferences.ViewOpenDatabaseOnStartup;
		}

		private void menuViewUploadDownloadSuccess_Click(object sender, EventArgs e)
		{
			displayUploadDownloadSuccessChanged(_preferences.ViewUploadDownloadSuccess);
		}

		private void menuShowLogoutMessage_Click(object sender, EventArgs e)
		{
			_preferences.ShowLogoutMessage = !_preferences.ShowLogoutMessage;
		}

		private void menuPrefDispToolTip_Click(object sender, EventArgs e)
		{
			_preferences.DisplayToolTipText = !_preferences.DisplayToolTipText;
			if (editPanel.IsScreenOpen())
				editPanel.GetScreen().ToggleToolTipText(_preferences.DisplayToolTipText);
		}

		/// <summary>
		/// Minutes of idle time before the connection is dropped; 0 keeps it open.
		/// </summary>
		private void menuViewPrefAutoDiscTime_Click(object sender, EventArgs e)
		{
			using (NumberDialog number = new NumberDialog())
			{
				number.Text = menuViewPrefAutoDiscTime.Text.Split('(')[0].Replace("&", string.Empty).Replace("...", string.Empty).Trim();
				number.Prompt = number.Text;
				number.Min = 0;
				number.Max = 999;
				number.Value = _preferences.AutoDisconnectTimeout;
				number.ShowDialog(this);
				if (number.DialogResult == DialogResult.OK)
					_preferences.AutoDisconnectTimeout = number.Value;
			}
		}

		#endregion

		#region Connect

		private void menuConnect_Popup(object sender, EventArgs e)
		{
			menuConnectLocalSystem.Enabled = _connection == null;
			menuConnectRemoteSystem.Enabled = _connection == null;
			menuConnectHistory.Enabled = _connection == null;
			if (_connection != null) resetActivityTime();
		}

		private void menuConnectLocalSystem_Popup(object sender, EventArgs e)
		{
			addComPortItems(menuConnectLocalSystem, menuConnectLocalSystemPlaceholder);
		}

		private void menuContextLocalSystem_Select(object sender, EventArgs e)
		{
			addComPortItems(menuContextLocalSystem, menuContextPlaceHolder);
		}

		/// <summary>
		/// One item per serial port of this machine; the placeholder shows when there is none.
		/// </summary>
		private void addComPortItems(MenuItem parent, MenuItem placeholder)
		{
			parent.MenuItems.Clear();
			foreach (string port in System.IO.Ports.SerialPort.GetPortNames())
				parent.MenuItems.Add(new MenuItem(port, new EventHandler(menuConnectComPort_Click)));
			if (parent.MenuItems.Count == 0)
			{
				placeholder.Enabled = false;
				parent.MenuItems.Add(placeholder);
			}
		}

		#endregion
	}
}
