/*
 * Runs the main form's System menu commands. These move database elements and classes between the
 * local database and the connected system, and run maintenance actions: resets, size, date,
 * password, licenses, versions, error logs, backup and flash upload. Most handlers start an
 * asynchronous Begin call on _connection and pass one of the callbacks below. A callback that
 * touches the UI first re-posts itself to the UI thread, copies _connection into a local and skips
 * its work if that is null. It then calls the matching End method and shows errors through
 * reportIOErrors or reportIOResults. When the metadata contains one particular program class,
 * completing an upload or download hands off to an FTP step, and the errors from the first stage
 * are kept in _ftp_errors.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Text;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Programming;

using FENROREX.GUI;

using Programmer.Utilities;
using Programmer.Controls;
using Programmer.Branding;
using Programmer.Security;


namespace Programmer.Dialogs
{
	public sealed partial class MainForm : System.Windows.Forms.Form
	{
		#region Downloading / Uploading...

		/// <summary>
		/// Completes an item upload. Depending on the metadata it either continues with the FTP
		/// step or reports the upload result straight away.
		/// </summary>
		private void itemsUploadedAndStartFTP(IAsyncResult r)
		{
			// Connection callbacks can arrive on a worker thread. Posting the same IAsyncResult
			// back through BeginInvoke makes the body below run on the form's thread, where
			// dialogs and controls may be used.
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(itemsUploadedAndStartFTP),new object[]{r});
				return;
			}

			// The local copy means the null check and the End call act on the same connection
			// object, even if the field is reassigned in the meantime.
			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ApplicationException[] exceptions = conn.EndItemUpload(r);

				// If this program class exists, the FTP upload begins and the item errors wait in
				// _ftp_errors until ftpUploadedVMfile reports them. Otherwise the errors, or a
				// success message, are shown now.
				if(_database.Metadata.Classes[new ClassID(PelbetroBlock.Program, 1, 10)] != null)
				{
					startFTPUpload();
					_ftp_errors = exceptions;
				}
				else
					reportIOResults(
						GUIText.GetString("UploadSuccess"),
						GUIText.GetString("UploadError"),
						exceptions);
			}
		}

		/// <summary>
		/// Completion target for both upload menu commands. Only failures are shown, never a
		/// success message.
		/// </summary>
		private void elementsUploaded(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(elementsUploaded),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ApplicationException[] exceptions = conn.EndElementUpload(r);

				reportIOErrors(
					GUIText.GetString("UploadError"),
					exceptions);
			}
		}
		
		/// <summary>
		/// Uploads the keys selected on the open edit screen. Each key's class name is passed to
		/// the audit before the connection and database are checked, so it is recorded even when
		/// nothing is sent.
		/// </summary>
		private void menuSystemUploadSelection_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// 60 is only the initial capacity; the list grows for larger selections.
				ArrayList uploadedClasses = new ArrayList(60);

				Key[] modifiedKeys = editPanel.GetScreen().GetSelectKeys();
				foreach(Key key in modifiedKeys)
				{
					uploadedClasses.Add(key.Class.ToString());
				}

				SecurityManager.Instance.Audit.SetClassesUploaded(uploadedClasses);

				if(_connection!=null && _database!=null)
				{

					_connection.BeginElementUpload(_database,
						modifiedKeys,
						new AsyncCallback(elementsUploaded),null);
				}
			}
			catch(LicenseFaultException lfe)
			{
				// License faults and class-one upload failures raised while collecting keys,
				// auditing or starting the upload are shown in a modal box; other exceptions
				// propagate to the caller.
				ModalBox box = new ModalBox(this,_baseTitle);
				box.ShowMessage(lfe.Message);
			}
			catch(ClassOneUploadException cue)
			{
				ModalBox box = new ModalBox(this,_baseTitle);
				box.ShowMessage(cue.Message);
			}
			finally
			{
				// The cursor comes back as soon as the upload has been started, not when it
				// finishes.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Uploads the keys returned by the database's GetUndoKeys instead of the screen selection.
		/// Completion goes to elementsUploaded.
		/// </summary>
		private void menuSystemUploadChanges_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
			
				if(_connection!=null && _database!=null)
				{
					if(editPanel.IsScreenOpen())
						editPanel.GetScreen().GetSelectKeys();

					_connection.BeginElementUpload(
						_database,
						_database.GetUndoKeys(),
						new AsyncCallback(elementsUploaded),null);
				}
			}
			catch(LicenseFaultException lfe)
			{
				ModalBox box = new ModalBox(this,_baseTitle);
				box.ShowMessage(lfe.Message);
			}
			catch(ClassOneUploadException cue)
			{
				ModalBox box = new ModalBox(this,_baseTitle);
				box.ShowMessage(cue.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Collects the messages of all non-null exceptions, one per line. Example: {null, e1}
		/// shows errorTitle followed by e1's message, while {null} or an empty array counts as
		/// success. On success a dialog appears only if the preference allows it, and its
		/// don't-show choice comes back through displayUploadDownloadSuccessChanged.
		/// </summary>
		private void reportIOResults(
			string successTitle,
			string errorTitle,
			ApplicationException[] errors)
		{
			StringBuilder builder = new StringBuilder();

			foreach(ApplicationException exception in errors)
			{
				if(exception != null)
				{
					builder.Append(exception.Message).Append("\r\n");
				}
			}

			if(builder.Length > 0)
			{
				ModalBox box = new ModalBox(this,_baseTitle);
				box.ShowMessage(errorTitle + "\r\n" + builder.ToString());
			}
			else if (_preferences.ViewUploadDownloadSuccess) // no errors!
			{
				GenericMessageBox box = new GenericMessageBox(_baseTitle,successTitle, new GenericMessageBox.OnDontShowCB(displayUploadDownloadSuccessChanged));
				box.ShowDialog(this);
			}
		}

		/// <summary>
		/// Builds the same message list as reportIOResults but shows nothing when no exception is
		/// present.
		/// </summary>
		private void reportIOErrors(
			string title,
			ApplicationException[] errors)
		{
			StringBuilder builder = new StringBuilder();

			foreach(ApplicationException exception in errors)
			{
				if(exception != null)
				{
					builder.Append(exception.Message).Append("\r\n");
				}
			}

			if(builder.Length > 0)
			{
				ModalBox box = new ModalBox(this,_baseTitle);
				box.ShowMessage(title + "\r\n" + builder.ToString());
			}
		}
		
		/// <summary>
		/// Called from the success dialog. The View menu check mark and the preference are both set
		/// to the opposite of dontShow, so they stay in step.
		/// </summary>
		private void displayUploadDownloadSuccessChanged(bool dontShow)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				menuViewUploadDownloadSuccess.Checked = !dontShow;
				_preferences.ViewUploadDownloadSuccess = !dontShow;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Completes a selected-element download. On secure systems the security data is saved
		/// before errors are shown. The refresh is posted as a separate UI message rather than run
		/// inside this callback.
		/// </summary>
		private void elementsDownloaded(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(elementsDownloaded),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ApplicationException[] exceptions = conn.EndElementDownload(r);
				if(_connection.Settings.SystemType == ConnectionInformation.SystemTypes.Secure) 
				{
					sci.SaveSecurityData();
				}
				reportIOErrors(
					GUIText.GetString("DownloadError"),
					exceptions);
			
				this.BeginInvoke(new EventHandler(menuEditRefresh_Click));
			}
		}

		/// <summary>
		/// Completes class downloads started from either the by-class or the by-category dialog.
		/// Unlike elementsDownloaded, it passes _database to the End call and may show a success
		/// message.
		/// </summary>
		private void classesDownloaded(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(classesDownloaded),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ApplicationException[] exceptions = conn.EndClassDownload(r,_database);

				if(_connection.Settings.SystemType == ConnectionInformation.SystemTypes.Secure) 
				{
					sci.SaveSecurityData();
				}
				reportIOResults(
					GUIText.GetString("DownloadSuccess"),
					GUIText.GetString("DownloadError"),
					exceptions);
			
				this.BeginInvoke(new EventHandler(menuEditRefresh_Click));
			}
		}

		/// <summary>
		/// Download counterpart of itemsUploadedAndStartFTP: the same class check decides whether
		/// startFTPDownload follows, with the class errors kept in _ftp_errors. It neither saves
		/// security data nor refreshes.
		/// </summary>
		private void classesDownloadedAndStartFTP(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(classesDownloadedAndStartFTP),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ApplicationException[] exceptions = conn.EndClassDownload(r,_database);
				if(_database.Metadata.Classes[new ClassID(PelbetroBlock.Program, 1, 10)] != null)
				{
					startFTPDownload();
					_ftp_errors = exceptions;
				}
				else
					reportIOResults(
						GUIText.GetString("DownloadSuccess"),
						GUIText.GetString("DownloadError"),
						exceptions);
			}
		}

		/// <summary>
		/// Picks the selection dialog from the navigation preference. In Classes mode, an ECS
		/// database on a secured connection without level 3 is sent to the category dialog instead.
		/// Any other mode does nothing.
		/// </summary>
		private void menuSystemDownloadDatabase_Click(object sender, System.EventArgs e)
		{
			if (_preferences.NavigationMode == NavigationMode.Categories)
				menuSystemDownloadDatabaseByCategory_Click(sender, e);
			else if (_preferences.NavigationMode == NavigationMode.Classes)
			{
				//mode is Classes, but user may have restricted access (ECS - level 1 only)
				if (_database.IsECS() && !sci.Unsecured && !sci.HasLevel3)
				{
					menuSystemDownloadDatabaseByCategory_Click(sender, e);
				}
				else
				{
					menuSystemDownloadDatabaseByClass_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Shows a class tree built from the metadata and downloads the checked classes. Cancelling
		/// starts nothing.
		/// </summary>
		private void menuSystemDownloadDatabaseByClass_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
			
				if(_connection!=null && _database!=null)
				{
					using(MultipleSelectionDialog dialog = new MultipleSelectionDialog())
					{
						// The dialog title is the menu text with the & marker and the ellipsis
						// removed, so "&Download..." becomes "Download".
						dialog.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
						addClassesToTreeView(_database.Metadata,dialog.Nodes,false);
						dialog.ShowDialog(this);
						if(dialog.DialogResult == DialogResult.OK)
						{
							_connection.BeginClassDownload(
								_database,
								treeViewClassesToMetadata(dialog.Nodes),
								new AsyncCallback(classesDownloaded),null);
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
		/// Same flow as the by-class download, but the tree comes from the navigation bar's nodes
		/// and is turned into class metadata by treeViewCategoriesToClassMetadata.
		/// </summary>
		private void menuSystemDownloadDatabaseByCategory_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
			
				if(_connection!=null && _database!=null)
				{
					using(MultipleSelectionDialog dialog = new MultipleSelectionDialog())
					{
						dialog.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
						dialog.AddNodes(navbar.Nodes,_connection);
						// One branding widens the dialog to 560 pixels; every other branding keeps
						// its default width.
						if (BrandingManager.GetInstance().IsTelnotecProgrammer)
						{
							dialog.Width = 560;
						}
						dialog.ShowDialog(this);
						if(dialog.DialogResult == DialogResult.OK)
						{
							_connection.BeginClassDownload(
								_database,
								treeViewCategoriesToClassMetadata(dialog.Nodes),
								new AsyncCallback(classesDownloaded),null);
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
		/// Downloads the keys selected on the open edit screen. Completion goes to
		/// elementsDownloaded.
		/// </summary>
		private void menuSystemDownloadSelection_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				if(_connection!=null && _database!=null)
				{
					Key[] selectedKeys = editPanel.GetScreen().GetSelectKeys();
					
					_connection.BeginElementDownload(_database, 
						selectedKeys,
						new AsyncCallback(elementsDownloaded),null);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		private void menuSystemReset_Click(object sender, System.EventArgs e)
		{
			// The audit flag is set before the confirmation, so it is recorded even when the user
			// cancels.
			sci.Audit.SetAccountAuditFlags("R");

			try
			{
				Cursor = Cursors.WaitCursor;

				DialogResult result = System.Windows.Forms.MessageBox.Show(
					this,
					GUIText.GetString("ResetSystemWarning"),
					((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty),
					MessageBoxButtons.OKCancel);

				if(result == DialogResult.OK)
				{
					// ResetSystem is called directly, without a callback, once the user confirms
					// with OK.
					_connection.ResetSystem();
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The exclamation icon and the Cancel default button mean that pressing Enter does not
		/// restore the defaults.
		/// </summary>
		private void menuSystemDefault_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				DialogResult result = System.Windows.Forms.MessageBox.Show(
					this,
					GUIText.GetString("DefaultSystemWarning"),
					((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty),
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Exclamation,
					MessageBoxDefaultButton.Button2);

				if(result == DialogResult.OK)
				{
					_connection.DefaultSystem();
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Asks for a slot from 1 to 5, starting at 1, and resets that MBU card on OK.
		/// </summary>
		private void menuSystemResetMBU_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				using(NumberDialog number = new NumberDialog())
				{
					number.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
					number.Prompt = GUIText.GetString("MbuSlotLabel");
					// The chained assignment sets Min to 1 and then Value to the same 1.
					number.Value = number.Min = 1;
					number.Max = 5;
					number.ShowDialog(this);

					if(number.DialogResult == DialogResult.OK)
					{
						_connection.ResetMbuCard(number.Value);
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Asks for a TDM card from 5 to 132. After a single card is reset, the dialog reopens
		/// itself, so cards can be reset one after another until the user cancels, which clears
		/// _ppuCard.
		/// </summary>
		private void menuSystemResetPPU_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				using(NumberDialog number = new NumberDialog())
				{
					number.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
					number.Prompt = GUIText.GetString("TdmCardNumberLabel");
					number.Min = 5;
					number.Max = 132;
					// _ppuCard holds the value of the last card reset, so reopening suggests the
					// same number; 0 falls back to 5.
					number.Value = (_ppuCard > 0) ? _ppuCard : 5;
					// The all-cards option is registered with 1, and a Value of 1 is the all-cards
					// case tested below.
					number.EnableRadioButtons(GUIText.GetString("AllTdmCardsLabel"),1);
					number.ShowDialog(this);

					if(number.DialogResult == DialogResult.OK)
					{
						// Value 1 gives 0, so after confirmation ResetAllPpuCards receives 0, and
						// _ppuCard is cleared whether or not the user confirms. Example: entering
						// 7 resets card 6 through ResetPpuCard and stores 7.
						if(number.Value-1 == 0)
						{
							DialogResult result = System.Windows.Forms.MessageBox.Show(
								this,
								GUIText.GetString("ResetPPUWarning"),
								((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty),
								MessageBoxButtons.OKCancel);

							if(result == DialogResult.OK)
							{
								_connection.ResetAllPpuCards(number.Value-1);
							}
							_ppuCard = 0;
						}
						else
						{
							_connection.ResetPpuCard(number.Value-1);
							_ppuCard = number.Value;
							// Posting instead of calling lets this handler, its using block and
							// its finally finish before the dialog opens again.
							this.BeginInvoke(new System.EventHandler(onPPUResetClick));
						}
					}
					else
					{
						_ppuCard = 0;
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Reopens the PPU reset dialog by simulating a click on its menu item.
		/// </summary>
		private void onPPUResetClick(Object sender, System.EventArgs e)
		{
			menuSystemResetPPU.PerformClick();
		}

		/// <summary>
		/// Asks for a circuit from 1 to 1024, starting at 1, and resets that circuit on OK.
		/// </summary>
		private void menuSystemResetCircuit_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				using(NumberDialog number = new NumberDialog())
				{
					number.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
					number.Prompt = GUIText.GetString("TdmCircuitNumberLabel");
					number.Value = number.Min = 1;
					number.Max = 1024;
					number.ShowDialog(this);

					if(number.DialogResult == DialogResult.OK)
					{
						_connection.ResetCircuit(number.Value);
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Fills the dialog passed as AsyncState, on the UI thread like the other callbacks.
		/// </summary>
		private void onSizeDownload(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(onSizeDownload),new object[]{r});
				return;
			}

			// AsyncState is the dialog given to BeginSystemSizeDownload, so the downloaded size
			// fills in that dialog.
			SystemSizeDialog dialog = (SystemSizeDialog)r.AsyncState;
			dialog.Value  = _connection.EndSystemSizeDownload(r);
		}
	
		/// <summary>
		/// Runs on the callback's own thread. When EndSystemSizeUpload returns true, the system is
		/// reset.
		/// </summary>
		private void onSizeUpload(IAsyncResult r)
		{
			if(_connection.EndSystemSizeUpload(r))
			{
				_connection.ResetSystem();
			}
		}

		/// <summary>
		/// The current size is requested before the modal dialog opens, and onSizeDownload writes
		/// it into the dialog when it arrives. On OK the dialog's value is uploaded and
		/// onSizeUpload follows.
		/// </summary>
		private void menuSystemChangeSize_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				using(SystemSizeDialog dialog = new SystemSizeDialog(_connection.DatabaseMetadata))
				{
					_connection.BeginSystemSizeDownload(
						new AsyncCallback(onSizeDownload),dialog);
					dialog.ShowDialog(this);
					if(dialog.DialogResult == DialogResult.OK)
					{
						_connection.BeginSystemSizeUpload(dialog.Value,new AsyncCallback(onSizeUpload),null);
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void menuSystemInstallLicenses_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// The license dialog is modeless. When it closes, installLicenseDialog_Closed
				// posts a refresh, but only if a database is loaded.
				InstallLicensesDialog dialog = new InstallLicensesDialog(_database, _connection, _preferences);
				dialog.Closed += new EventHandler(this.installLicenseDialog_Closed);
				dialog.Show();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void installLicenseDialog_Closed(object sender, System.EventArgs e)
		{
			if(_database != null)
			{
				this.BeginInvoke(new EventHandler(menuEditRefresh_Click));
			}
		}

		private void dateUploaded(IAsyncResult r)
		{
			// Only ends the date upload; the returned errors are not shown.
			_connection.EndElementUpload(r);
		}

		private void menuSystemChangeDate_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				using(SystemDateDialog dialog = new SystemDateDialog(_connection.DatabaseMetadata))
				{
					dialog.ShowDialog(this);
					if(dialog.DialogResult == DialogResult.OK)
					{
						// The dialog's Value is cast to a Buffered array and sent through the
						// element-upload overload that takes no database.
						_connection.BeginElementUpload(
							(Buffered[])dialog.Value,new AsyncCallback(dateUploaded),null);
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void onPasswordUpload(IAsyncResult r)
		{
			// Only ends the password change; nothing is shown to the user.
			_connection.EndChangePassword(r);
		}
		private void menuSystemChangePassword_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				using(ConnectionPasswordDialog dialog = new ConnectionPasswordDialog())
				{
					dialog.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
					dialog.ShowDialog(this);
					if(dialog.DialogResult == DialogResult.OK)
					{
						_connection.BeginChangePassword(
							dialog.Password,new AsyncCallback(onPasswordUpload),null);
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void menuSystemGetVersionNumbers_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// The result is shown by onVersionNumberDownload. A null result shows nothing.
				_connection.BeginComponentVersionDownload(new AsyncCallback(onVersionNumberDownload),null);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void onVersionNumberDownload(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(onVersionNumberDownload),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				string result = conn.EndComponentVersionDownload(r);
				if(result != null)
				{
					ModalBox box = new ModalBox(this,GUIText.GetString("ComponentVersions"));
					box.ShowMessage(result);
				}
			}
		}

		private void menuSystemDownloadErrorLog_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// On secure systems the user first picks a log option, and cancelling downloads
				// nothing. Other systems start the download at once with option 0.
				if (_connection.Settings.SystemType == ConnectionInformation.SystemTypes.Secure)
				{
					using(ErrorLogOptionsDialog dialog = new ErrorLogOptionsDialog())
					{
						dialog.Text = ((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty);
						dialog.ShowDialog(this);
						if(dialog.DialogResult == DialogResult.OK)
						{
							int option = dialog.GetOption();
							_connection.BeginErrorLogDownload(new AsyncCallback(onErrorLogDownload),null, option);
						}
					}
				}
				else
				{
					_connection.BeginErrorLogDownload(new AsyncCallback(onErrorLogDownload),null, 0);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void onErrorLogDownload(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(onErrorLogDownload),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				string results = conn.EndErrorLogDownload(r);
				// The file name is built from the initial file directory, the display name with
				// ':' replaced by '_' (not allowed in Windows file names), and "-error". Example:
				// a directory C:\Logs and the name sys:2 give C:\Logs\sys_2-error.
				openLogInNotepad(
					_preferences.FileDialogInitialDirectory + '\\'
						+ conn.Settings.DisplayName.Replace(':','_')
						+ "-error",
					results);
			}
		}


		private void menuSystemClearErrorLog_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				Cursor = Cursors.WaitCursor;

				// The confirmation defaults to Cancel, and only OK starts the asynchronous clear.
				DialogResult result = System.Windows.Forms.MessageBox.Show(
					this,
					GUIText.GetString("ClearErrorLogWarning"),
					((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty),
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Exclamation,
					MessageBoxDefaultButton.Button2);

				if(result == DialogResult.OK)
				{
					_connection.BeginErrorLogClear(new AsyncCallback(onErrorLogClear),null);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void onErrorLogClear(IAsyncResult r)
		{
			// Runs without moving to the UI thread and only ends the clear call; nothing is
			// reported.
			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				conn.EndErrorLogClear(r);
			}
		}

		private void menuDownloadErrorFiles_Click(object sender, System.EventArgs e)
		{
			string machineName = String.Empty;

			// When a database is loaded, the machine name is the first field of the element at
			// Key(4, 1); otherwise it stays empty.
			if(_database != null)
				machineName = _database[new Key(4, 1)][0];

			using(ErrorlogsInfoDialog dialog = new ErrorlogsInfoDialog(
					  _preferences.FileDialogInitialDirectory,machineName))
			{
				dialog.ShowDialog(this);
				if(dialog.DialogResult == DialogResult.OK)
				{
					// errInfoList keeps the dialog's file data until onErrorFilesLoaded packs it
					// with the downloaded files.
					errInfoList = dialog.FileData;
					try
					{
						Cursor = Cursors.WaitCursor;
						
						// The log deletion choice goes to the connection before the FTP connect
						// starts. The chain continues in DownloadErrorFiles.
						_connection.DeleteErrorLogs(dialog.DeleteErrorLog);
							
						_connection.BeginFTPConnect(new AsyncCallback(DownloadErrorFiles),null);
					}
					finally
					{
						Cursor = Cursors.Default;
					}
				}
			}
		}

		public void DownloadErrorFiles(IAsyncResult ar)
		{
			// If the FTP connection succeeded, the error-file download starts. If an exception is
			// returned, the chain stops and nothing is reported.
			ApplicationException ex = _connection.EndFTPConnect(ar);
			if(ex == null)
			{
				_connection.BeginErrorFilesDownload(
					new AsyncCallback(onErrorFilesLoaded),null);
			}
		}

		/// <summary>
		/// Last step of the error-file chain: the Hashtable from EndErrorFilesDownload is packed
		/// together with errInfoList. If _connection is null, pack receives null.
		/// </summary>
		private void onErrorFilesLoaded(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(onErrorFilesLoaded),new object[]{r});
				return;
			}

			Hashtable ht = null;

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ht = conn.EndErrorFilesDownload(r);
			}

			ErrorLogPackage package = new ErrorLogPackage(_preferences,errInfoList);
			package.pack(ht);			
		}

		private void menuSystemFileBackup_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				_connection.BeginSystemFileBackup(new AsyncCallback(onSystemFileBackup),null);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void onSystemFileBackup(IAsyncResult r)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(onSystemFileBackup),new object[]{r});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				// The single exception is wrapped in an array so reportIOErrors can be reused; a
				// null result shows nothing.
				ApplicationException ex = conn.EndSystemFileBackup(r);

				reportIOErrors(
					GUIText.GetString("SystemFileBackup"),
					new ApplicationException[]{ex});
			}
		}

		/// <summary>
		/// First step of the FTP part of an upload. Completion of the connect goes to
		/// onFTPUploadConnection.
		/// </summary>
		private void startFTPUpload()
		{
			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				conn.BeginFTPConnect(new AsyncCallback(onFTPUploadConnection),null);
			}
		}

		/// <summary>
		/// Runs on the callback thread. After connecting, it reads element 0 of the program class
		/// checked in itemsUploadedAndStartFTP from the local data source and uploads its bytes as
		/// the VM file. A failed connect goes to connectionImpossible.
		/// </summary>
		private void onFTPUploadConnection(IAsyncResult ar)
		{
			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				ApplicationException ex = conn.EndFTPConnect(ar);
				if(ex == null)
				{
					byte[] buffer = _database.DataSource.GetElement(new Key(new ClassID(PelbetroBlock.Program,1,10),0));
					System.Console.WriteLine(Encoding.ASCII.GetString(buffer, 0, buffer.Length));
					conn.BeginFTPUploadVMFile(buffer,
						new AsyncCallback(ftpUploadedVMfile),null);
				}
				else
					connectionImpossible(conn,ex);
			}
		}

		/// <summary>
		/// Ends the VM file upload and then reports the errors kept from the item upload. The VM
		/// upload's own result is not reported.
		/// </summary>
		private void ftpUploadedVMfile(IAsyncResult ar)
		{
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new SetAsyncResultCallback(ftpUploadedVMfile),new object[]{ar});
				return;
			}

			PelbetroConnection conn = _connection;
			if(conn!=null)
			{
				conn.EndFTPUploadVMFile(ar);
				if (_ftp_errors!=null)
					reportIOResults(
						GUIText.GetString("UploadSuccess"),
						GUIText.GetString("UploadError"),
						_ftp_errors);
			}
		}

		private void mnuUploadFlashFiles_Click(object sender, System.EventArgs e)
		{
			// hack - retrieve current system type from connection

			FlashLoader fl = FlashLoader.Instance;
			// The flash loader's system type comes from the country code: Germany selects GP40V3,
			// and every other country selects XPort.
			if (_connection.Version.Country == CountryCode.Germany)
			{
				fl.SetCFSystemType(FlashLoader.IXSystem.GP40V3);
			}
			else
			{
				fl.SetCFSystemType(FlashLoader.IXSystem.XPort);
			}
			
			try
			{
				Cursor = Cursors.WaitCursor;

				using(FlashImportUploadDialog dialog = new FlashImportUploadDialog())
				{
					bool filesSelected = false;

					dialog.ShowDialog();
					if(dialog.DialogResult == DialogResult.OK)
					{
						filesSelected = true;

						// determine the software version of the selected flash archive
						int newVersion = FlashLoader.Instance.VersionInteger;
						// determine the current software version
						int currentVersion = _connection.licensedSoftwareVersion();
						Console.WriteLine("Upgrade version == {0}; Current version == {1};", newVersion, currentVersion);
						// An archive version above the licensed version needs confirmation, with
						// OK as the default button, and declining skips makeDirectoriesInCF.
						// Example: archive 5 against licensed 4 asks first; 4 against 4 goes
						// straight on.
						if (newVersion > currentVersion)
						{
							DialogResult result = System.Windows.Forms.MessageBox.Show(
								this,
								GUIText.GetString("SoftwareUpgradeWarning"),
								((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty),
								MessageBoxButtons.OKCancel,
								MessageBoxIcon.Exclamation,
								MessageBoxDefaultButton.Button1);

							if(result != DialogResult.OK)
								filesSelected = false;
						}
					}
					
					if(filesSelected)
					{
						makeDirectoriesInCF();
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Same flow for the Slave system type, except that the upgrade warning defaults to Cancel.
		/// </summary>
		private void mnuUploadSlaveFlash_Click(object sender, System.EventArgs e)
		{
			FlashLoader fl = FlashLoader.Instance;
			fl.SetCFSystemType(FlashLoader.IXSystem.Slave);
			
			try
			{
				Cursor = Cursors.WaitCursor;

				using(FlashImportUploadDialog dialog = new FlashImportUploadDialog())
				{
					bool filesSelected = false;
					dialog.ShowDialog();
					if(dialog.DialogResult == DialogResult.OK)
					{
						filesSelected = true;

						// determine the software version of the selected flash archive
						int newVersion = FlashLoader.Instance.VersionInteger;
						// determine the current software version
						int currentVersion = _connection.licensedSoftwareVersion();
						if (newVersion > currentVersion)
						{
							DialogResult result = System.Windows.Forms.MessageBox.Show(
								this,
								GUIText.GetString("SoftwareUpgradeWarning"),
								((MenuItem)sender).Text.Replace("&",string.Empty).Replace("...",string.Empty),
								MessageBoxButtons.OKCancel,
								MessageBoxIcon.Exclamation,
								MessageBoxDefaultButton.Button2);

							if(result != DialogResult.OK)
								filesSelected = false;
						}
					}

					if(filesSelected)
					{
						makeDirectoriesInCF();
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

	}
}
