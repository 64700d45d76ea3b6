/*
 * Implements the main form's Tools, Security and Help menu handlers, plus two helpers that write
 * numbering-conflict reports to a log file and return its path. Most handlers share the same
 * pattern: set the wait cursor, check that `_database` is open, do the work through
 * `NumberingCheck`, `FileManager`, `LicenseMover` or a dialog, and restore the default cursor in a
 * `finally` block. Handlers that change the open database queue `menuEditRefresh_Click` with
 * `BeginInvoke`, so the screen is refreshed after the current click has finished. Two handlers
 * start helper programs found next to the running assembly. One parses an error log into a reboot
 * report shown in Excel, falling back to a text log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using FENROREX.DataExchange;
using FENROREX.GUI;
using FENROREX.Logging;
using FENROREX.Office;
using FENROREX.Services;
using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Utilities;
using Programmer.Security;
namespace Programmer.Dialogs {
	public sealed partial class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// Builds a conflict report in `numberingcheck.log` under the manufacturer's logs directory
		/// and returns that path. `StreamWriter` overwrites any earlier report. Each pass of the
		/// loop writes one section: a header, then the `Hashtable` returned by the matching
		/// `NumberingCheck` call. Cases 0 and 1 always run. Cases 2 to 5 run only when `bECS` is
		/// true.
		/// </summary>
		private string writeNumberingConflictsToLogFile() {
			BrandingManager manager = BrandingManager.GetInstance();
			string numberingCheckLogFile = Files.GetLogsDirectory(manager.ManufacturerName) + "numberingcheck.log";
			using(StreamWriter sw = new StreamWriter(numberingCheckLogFile)) {

				// Cases 0 to 3 are port, extension, IP address and IP campus conflicts. Case 4 is
				// the CO line key count and case 5 is the card campus check.
				for(int iCase=0; iCase<6; iCase++) {
					// `bECS` is true when this metadata entry is non-null. It also selects how
					// ports are checked and printed in case 0.
					bool bECS = _database.Metadata[1][9] != null;
					if(iCase<2 || bECS) {
						// Write the Header:
						string sHeader = string.Empty;
						// Cases 4 and 5 get no header here, so an empty line is written. They
						// print their own heading below, and only when they have results.
						if(iCase==0)
							sHeader = GUIText.GetString("PortConflictLabel");
						else if(iCase==1)
							sHeader = "\r\n" + GUIText.GetString("ExtensionConflictLabel");
						else if(iCase==2)
							sHeader = "\r\n" + GUIText.GetString("IPAddressConflictLabel");
						else if(iCase==3)
							sHeader = "\r\n" + GUIText.GetString("IPCampusConflictLabel");
						sw.WriteLine(sHeader);

						// Write the body:
						NumberingCheck numCheck = new NumberingCheck(_database);
						// Every branch below assigns `results`, because `iCase` only runs from 0
						// to 5 and cases 2 to 5 are reached only when `bECS` is true.
						Hashtable results = null;
						if(iCase==0)
							results = numCheck.DoPortCheck(bECS);
						else if(iCase==1)
							results = numCheck.DoNumberCheck();
						else if(iCase==2)
							results = numCheck.DoIPAddressCheck();
						else if(iCase==3)
							results = numCheck.DoIPCampusCheck();

						else if(iCase==4) {
							// The casts when printing show that this table maps an int CO line
							// number to an int key count.
							results = numCheck.Do_COL_Count();
							if(results.Count > 0) {
								sw.WriteLine("\r\n[CO Line Key Conflict]: ");
								sw.WriteLine("\tThe following CO Line Keys have exceeded the Talvolia Limit of 64.\r\n");
							}
						}
						else if(iCase==5) {
							results = numCheck.DoCardCampusCheck();
							if(results.Count > 0)
								sw.WriteLine("\r\nThe following Cards have incorrect Campus Configuration.\r\n");
						}

						// `Hashtable` enumeration order is unspecified, so conflicts are not
						// written in any sorted order.
						var enumResults = results.GetEnumerator();
						while(enumResults.MoveNext()) {
							if(iCase==4) {
								sw.WriteLine("\tCO Line[{0}] Key\tNum: {1}", (int)enumResults.Key, (int)enumResults.Value);
							}
							else if(iCase==5) {
								sw.WriteLine("\tCard: [{0}]", (int) enumResults.Key);
							}
							else {
								// For cases 0 to 3, each entry maps the conflicting value, as a
								// string, to a nested `Hashtable` of the entries that share it.
								string conflictVal = (string) enumResults.Key;
								Hashtable conflictKeys = (Hashtable) enumResults.Value;
								// Convert the PORT format from ECS TRK/STA to readable form:
								if(iCase==0) {
									// The port string packs two parts as `type*1000 + number`. For
									// example, 2015 prints as "Card = 2, Circuit = 15" on ECS.
									// Otherwise it prints "Misc Logical = 15", because type 1
									// means Trunk, type 2 means Misc and any other type means
									// Station. If the string is not an integer, `Int32.Parse`
									// throws and the report stops.
									int iPort = Int32.Parse(conflictVal);
									if(bECS)
										conflictVal = "Card = " + iPort/1000 + "\tCircuit = " + iPort%1000;
									else{
										string sChannelType = "Station";
										int iType = iPort / 1000;
										if(iType == 1)
											sChannelType = "Trunk";
										else if(iType == 2)
											sChannelType = "Misc";
										conflictVal = sChannelType + " Logical = " + (iPort%1000);
									}
								}
								else if(iCase==3) {
									// The campus value is split the same way, so 3007 prints as
									// "SysNo = 3, RemoteNo = 7".
									int iIPCampus = Int32.Parse(conflictVal);
									conflictVal = "SysNo = " + iIPCampus/1000 + "\tRemoteNo = " + iIPCampus%1000;
								}
								
								// Write to log file:
								sw.WriteLine("\r\n\t[Conflict Number]: " + conflictVal);
								var enumTable = conflictKeys.GetEnumerator();
								while(enumTable.MoveNext()) {
									// For port conflicts only the keys are printed. The other
									// cases also print the number stored as the value. In case 3
									// the keys are strings rather than `Key` objects.
									if(iCase==0) {
										sw.WriteLine("\tKey:{0}", ((Key)enumTable.Key).ToString());
									}
									else if(iCase==3) {
										sw.WriteLine("\tKey:{0}\tNum: {1}", ((string)enumTable.Key).ToString(), (string)enumTable.Value);
									}
									else {
										sw.WriteLine("\tKey:{0}\tNum: {1}", ((Key)enumTable.Key).ToString(), (string)enumTable.Value);
									}
								}
							}
						}

                        // The extension section (case 1) gets two more checks appended after its
                        // conflicts. The '#' access-code conflicts are written under their own
                        // heading, and voice-mail number conflicts follow.
                        if (iCase == 1) {
                            results = numCheck.DoDISAShortcutConflictCheck();
                            if (results.Count > 0) {
                                sw.WriteLine("\r\n\t[DISA Shortcut Conflict Number]: ");
                                sw.WriteLine("\t'#' cannot be used as an access code when DISA or SIP is in use");
                                var enumRes = results.GetEnumerator();
                                while (enumRes.MoveNext()) {
                                    sw.WriteLine("\tKey:{0}\tNum: {1}", ((string)enumRes.Key).ToString(), (string)enumRes.Value);
                                }
                            }

                            // `enumResults` is reused here because the main enumeration for this
                            // case has already finished. Voice-mail numbers whose inner table is
                            // empty are skipped.
                            results = numCheck.DoVMNumberCheck();
                            if (results.Count > 0) {
                                enumResults = results.GetEnumerator();
                                while (enumResults.MoveNext()) {
                                    string vmNumber = (string)enumResults.Key;
                                    Hashtable vmNoList = (Hashtable)enumResults.Value;
                                    if (vmNoList.Count > 0) {
                                        sw.WriteLine("\r\n\t[Voice Mail Conflict Number]: " + vmNumber);
                                        var enumTable = vmNoList.GetEnumerator();
                                        while (enumTable.MoveNext()) {
                                            sw.WriteLine("\tKey:{0}\tNum: {1}", ((Key)enumTable.Key).ToString(), (string)enumTable.Value);
                                        }
                                    }
                                }
                            }
                        }
                    }
				}
			}
			// The file is closed by the `using` block before the path is returned to the caller.
			return numberingCheckLogFile;
		}

        /// <summary>
        /// Writes a shorter report to the same `numberingcheck.log`, overwriting it, and returns
        /// its path. It has only two sections: extension conflicts from `DoNumberCheck` and IP
        /// address conflicts from `DoEUIPAddressCheck`. A single `NumberingCheck` serves both
        /// sections. Every entry in both uses the string-to-nested-`Hashtable` layout with `Key`
        /// objects as inner keys.
        /// </summary>
        private string writeEUNumberingConflictsToLogFile() {
            BrandingManager manager = BrandingManager.GetInstance();
            string numberingCheckLogFile = Files.GetLogsDirectory(manager.ManufacturerName) + "numberingcheck.log";
            NumberingCheck numCheck = new NumberingCheck(_database);
            using(StreamWriter sw = new StreamWriter(numberingCheckLogFile)) {

                for(int iCase = 0; iCase < 2; iCase++) {
                        // Write the Header:
						string sHeader = string.Empty;
						if(iCase==0)
							sHeader = "\r\n" + GUIText.GetString("ExtensionConflictLabel");
						else if(iCase==1)
							sHeader = "\r\n" + GUIText.GetString("IPAddressConflictLabel");

						sw.WriteLine(sHeader);

						// Write the body:

						Hashtable results = null;
						if(iCase==0)
							results = numCheck.DoNumberCheck();
						else if(iCase==1)
							results = numCheck.DoEUIPAddressCheck();

						// Both branches always assign `results`, because the loop only covers
						// cases 0 and 1.
						var enumResults = results.GetEnumerator();
						while(enumResults.MoveNext()) {
								string conflictVal = (string) enumResults.Key;
								Hashtable conflictKeys = (Hashtable) enumResults.Value;
								
								// Write to log file:
								sw.WriteLine("\r\n\t[Conflict Number]: " + conflictVal);
								var enumTable = conflictKeys.GetEnumerator();
								while(enumTable.MoveNext()) {
									sw.WriteLine("\tKey:{0}\tNum: {1}", ((Key)enumTable.Key).ToString(), (string)enumTable.Value);
								}
						}
				}
			}
			return numberingCheckLogFile;
		}

		/// <summary>
		/// The dialog is shown modelessly, so `Show` returns at once. The wait cursor only covers
		/// building the dialog, not the time the user spends in it.
		/// </summary>
		private void menuToolsLicensingCreate_Click(object sender, System.EventArgs e) {
				try {
					this.Cursor = Cursors.WaitCursor;
					CreateLicenseKeysDialog dlg = new CreateLicenseKeysDialog(_connection, _preferences);
					dlg.Show();
				}
				finally {
			this.Cursor = Cursors.Default;
				}
		}

		/// <summary>
		/// Same pattern as the create handler. The lookup dialog is also modeless, and the cursor
		/// is reset as soon as it appears.
		/// </summary>
		private void menuToolsLicensingLookup_Click(object sender, System.EventArgs e) {
				try {
					this.Cursor = Cursors.WaitCursor;
					LookupLicenseKeysDialog dlg = new LookupLicenseKeysDialog(_connection, _preferences);
					dlg.Show();
				}
				finally {
					this.Cursor = Cursors.Default;
				}
		}

		/// <summary>
		/// Asks for a source folder, starting from the last saved import path if there is one. The
		/// new choice is stored back into preferences only when it is non-empty. Cancelling the
		/// folder dialog exits before anything is imported.
		/// </summary>
		private void menuToolsLicensingImport_Click(object sender, System.EventArgs e) {
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.Description = "Select SOURCE folder for IMPORT of license files.";
			dialog.ShowNewFolderButton = false;
			if(_preferences.LicenseImportPath.Length > 0) {
				dialog.SelectedPath = _preferences.LicenseImportPath;
			}
			if(dialog.ShowDialog() != DialogResult.OK) {
				return;
			}
			if(dialog.SelectedPath != null && dialog.SelectedPath.Length > 0) {
				_preferences.LicenseImportPath = dialog.SelectedPath;
			}
			// `Import` receives `SelectedPath` whether or not the preference was updated.
			LicenseMover.Import(dialog.SelectedPath);
			
		}

		/// <summary>
		/// Mirrors the import handler but allows creating a new folder. The choice is stored in
		/// `LicenseExportPath`, and `Export` is then called with it.
		/// </summary>
		private void menuToolsLicensingExport_Click(object sender, System.EventArgs e) {
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.Description = "Select TARGET folder for EXPORT of license files.";
			dialog.ShowNewFolderButton = true;
			if(_preferences.LicenseExportPath.Length > 0) {
				dialog.SelectedPath = _preferences.LicenseExportPath;
			}
			if(dialog.ShowDialog() != DialogResult.OK) {
				return;
			}
			if(dialog.SelectedPath != null && dialog.SelectedPath.Length > 0) {
				_preferences.LicenseExportPath = dialog.SelectedPath;
			}
			LicenseMover.Export(dialog.SelectedPath);
		}

		/// <summary>
		/// Merges a remote database file into the open one. Every early `return` inside the `try`
		/// still runs the `finally` block, which queues a refresh when a database is open and
		/// resets the cursor.
		/// </summary>
		private void menuToolsMergeRemote_Click(object sender, System.EventArgs e) {
			try {
				using(RemoteDatabaseDialog dlg = new RemoteDatabaseDialog(_preferences)) {
					dlg.ShowDialog(this);
					if(dlg.DialogResult == DialogResult.OK) {
						this.Cursor = Cursors.WaitCursor;
						if(_database != null) {
							// An empty remote filename ends the merge silently, before any file is
							// opened.
							if(dlg.GetRemoteFilename() == string.Empty)
								return;

							IElementStore remoteStore = FileManager.OpenDatabaseFile(dlg.GetRemoteFilename());
							
							DatabaseConverter converter = new DatabaseConverter(_database);
							Hashtable htConferenceeKeyMap = new Hashtable();
							Hashtable htLogicalPortKeyMap = new Hashtable();
							// The dialog fills both empty maps, which are then passed to
							// `MergeRemote` together with the remote number.
							dlg.GetKeyPatternMapping(htConferenceeKeyMap, htLogicalPortKeyMap);

							System.Text.StringBuilder errorMsg = converter.MergeRemote(remoteStore, dlg.GetRemoteNo(), htConferenceeKeyMap, htLogicalPortKeyMap);
							// Close the database file:
							if(remoteStore != null)
								remoteStore.Dispose();

							// A non-empty message from `MergeRemote` is shown through
							// `openLogInNotepad`, named after the remote file. An empty message
							// shows nothing.
							if(errorMsg.Length > 0) {
								// Open the errorlog in a notepad window:
								openLogInNotepad(dlg.GetRemoteFilename(), errorMsg);
							}
						}
					}
				}
			}
			finally {
				if(_database != null)
					this.BeginInvoke(new EventHandler(this.menuEditRefresh_Click));
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Needs two OK results in a row: first the warning dialog, then the data dialog. Only then
		/// is the flip applied to `_database`. Cancelling either dialog changes nothing, but a
		/// refresh is still queued when a database is open.
		/// </summary>
		private void menuToolsFlipStation_Click(object sender, System.EventArgs e) {
			try {
				// Show the "warning" dialog:
					bool bOK = false;
					using(FlipStationWarningDialog dlg = new FlipStationWarningDialog()) {
						dlg.ShowDialog(this);
						if(dlg.DialogResult == DialogResult.OK) {
							bOK = true;
						}
					}
				if(bOK) {
					using(FlipStationDataDialog dlg = new FlipStationDataDialog()) {
						dlg.ShowDialog(this);
						if(dlg.DialogResult == DialogResult.OK) {
							this.Cursor = Cursors.WaitCursor;
							if(_database != null) {
								dlg.FlipStationData(_database);
							}
						}
					}
				}
			}
			finally {
				if(_database != null)
					this.BeginInvoke(new EventHandler(this.menuEditRefresh_Click));
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Exports a phone directory as CSV. The shared `newDatabaseFileDialog` gets a CSV filter
		/// and a new title on every call before it is shown.
		/// </summary>
		private void menuToolsPhoneDir_Click (object sender, System.EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				if(_database == null)
					return;
				newDatabaseFileDialog.Filter = "csv file |*.csv";
				newDatabaseFileDialog.FilterIndex = 1;
				newDatabaseFileDialog.Title = GUIText.GetString("SavePhoneDirDialogCaption");
 
				if(newDatabaseFileDialog.ShowDialog()==DialogResult.OK){
					// `DoEvents` lets the form repaint after the save dialog closes and before the
					// export starts.
					Application.DoEvents();
					string sFilename = newDatabaseFileDialog.FileName;
					FileManager.CreatePhoneDir(sFilename, _database);
				}
			}
			catch(IOException ex) {
				// Only `IOException` is caught and shown in a message box. Other exceptions go to
				// the caller after the `finally` block resets the cursor.
				MessageBox.Show(this, ex.Message, GUIText.GetString("FileAccessError"));
			}
			finally {
			this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Passes the text returned by `DoDSS_CCV_ACDQUE_Count` to `openLogInNotepad`, together
        /// with a log path built from the manufacturer's logs directory.
        /// </summary>
        private void menuToolsCountDSS_CSV_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                if(_database == null) return;
            
                BrandingManager manager = BrandingManager.GetInstance();
                string log = Files.GetLogsDirectory(manager.ManufacturerName) + "countDSS_CSV";
                NumberingCheck nc = new NumberingCheck(_database);
                openLogInNotepad(log, nc.DoDSS_CCV_ACDQUE_Count());
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Compares the database against default values for the class chosen in the dialog and
        /// shows the findings in a log. The system block is checked in one call that also uses
        /// `dlg.GetE1()`. Any other choice checks the fixed set of IP cards below instead.
        /// </summary>
        private void menuToolsCheckDefault_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                if(_database == null)
                    return;
                using(DefaultValueChecker dlg = new DefaultValueChecker(_database)) {
                    dlg.ShowDialog(this);
                    if(dlg.DialogResult == DialogResult.OK) {
                        // Create a new StringBuilder:
                        StringBuilder strb = new StringBuilder(1024);
                        // Get the Log File path:
		                BrandingManager manager1 = BrandingManager.GetInstance();
		                string logFile = Files.GetLogsDirectory(manager1.ManufacturerName) + "DefaultChecker";

                        ClassID classCheck = dlg.GetClazz();
                        if(classCheck.Block == PelbetroBlock.SystemBlock)
                            _database.CheckAgainstDefault(classCheck, dlg.GetE1(), strb);
                        else {
                            // For IP-EVs, loop over all CBPBXIP-1-N and CBPBXIP-2-J cards, but not the 
                            // CBPBXIP-2-4 cards as these don't exist on IP-EVs:
                            for(int i=1; i<=3; i++) {
                                // Convert CBPBXIP Card number (1-N) to ECS DevNo (CC):
                                ClassID ipCheck = new ClassID(PelbetroBlock.IPBlock, 1, i);
                                // `IPBlock` cards 1 to 3 are checked, all writing into the same
                                // `StringBuilder`.
                                _database.CheckAgainstDefaultCB_IPBlock(ipCheck, strb);
                            }
                            // Process CBPBXIP-2-N Cards:
                            for(int i=1; i<=5; i++) {
                                if(i == 4) continue; // IP-EVs do not have any CBPBXIP-2-4 Cards!
                                // Convert CBPBXIP Card number (1-N) to ECS DevNo (CC):
                                ClassID ipCheck = new ClassID(PelbetroBlock.IPTRKBlock, 1, i);
                                // The `IPTRKBlock` loop checks cards 1, 2, 3 and 5.
                                _database.CheckAgainstDefaultCB_IPBlock(ipCheck, strb);
                            }
                        }
                        openLogInNotepad(logFile, strb.ToString());
                        // Queues a reopen of the checker after this handler returns. An OK result
                        // brings the dialog back each time, and only a non-OK result ends the
                        // cycle.
                        this.BeginInvoke(new EventHandler(this.onToolsCheckDefaultClick));
                    }
                }
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Re-raises the Check Default menu click. It is reached through `BeginInvoke` after the
        /// previous dialog has been disposed.
        /// </summary>
        private void onToolsCheckDefaultClick(object sender, EventArgs e) {
            menuToolsCheckDefault.PerformClick();
        }

		/// <summary>
		/// Runs the voice-mail box update with writes deferred. `EndDeferWrites` is in the
		/// `finally` block, so deferral always ends, even when the update throws. The current
		/// screen's binding is then refreshed so it shows the changed data.
		/// </summary>
		private void menuToolsUpdateVMBox_Click(object sender, EventArgs e) {
			if(_database != null) {
				try {
					this.Cursor = Cursors.WaitCursor;
					_database.DataSource.DeferWrites();
					// Update the VMExtInfo details:
					_database.UpdateVMBoxWithStationExt();
				}
				finally {
					_database.DataSource.EndDeferWrites();
					this.editPanel.GetScreen().RefreshBinding(_database);
					this.Cursor = Cursors.Default;
				}
			}
		}

        /// <summary>
        /// Starts the SNMP utility, passing the ECS address as its argument when one is set.
        /// Exceptions, including a failed process start, are only written to the console.
        /// </summary>
        private void menuToolsSNMPDiag_Click(object sender, EventArgs e) {
            try {
            this.Cursor = Cursors.WaitCursor;
            string sECSIP = string.Empty;

            // Get the ECS IP Address if ECS:
            if(_database != null && _database.IsECS()) {
                // Get the ECS IP Address from the Network Block:
                string networkECS = _database[new Key(new ClassID(PelbetroBlock.IPBlock, 1, 1), 3, 2, 1)][0];
                if(networkECS.Trim(new char[]{'.', ' ', '0'}) != string.Empty)
                    sECSIP = networkECS;
            }
                // Get The full path to the SNMP Utility:
            string sPath = ".\\ECSSnmpUtility";
            // The utility is looked for next to the running assembly. The relative path is kept
            // only when the location has no directory separator past position 0.
            string sLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            int iSlash = sLocation.LastIndexOf(Path.DirectorySeparatorChar);
            if( iSlash > 0 ) {
                sPath = sLocation.Substring(0, iSlash+1) + "ECSSnmpUtility";
            }
            // Launch the ECS SNMP Utility:
            Process p = new Process();
            // Standard output and error are redirected and no window is created, so the utility
            // runs without a console of its own.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = sPath; 
            if(sECSIP != string.Empty)
                p.StartInfo.Arguments = sECSIP.Replace(" ", string.Empty);
            p.Start();
            }
            catch(Exception ex) {
                Console.WriteLine(ex.ToString());
            }
        finally {
            this.Cursor = Cursors.Default;
        }
        }

        /// <summary>
        /// Starts the configurator helper from the assembly's folder with the same path rule and
        /// hidden console used by the SNMP handler. Any exception is only written to the console.
        /// </summary>
        private void menuToolsIPConfigurator_Click(object sender, System.EventArgs e) {
            try 
            {
                // set the cursor to waiting cursor
                this.Cursor = Cursors.WaitCursor;
                // get the full path of the IPConfigurator
                string configuratorNamePath = ".\\lorrivio";
                string executablePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                int indexOfLastBackSlash = executablePath.LastIndexOf(Path.DirectorySeparatorChar);
                if( indexOfLastBackSlash > 0 ) 
                    {
                        configuratorNamePath = executablePath.Substring(0, indexOfLastBackSlash+1) + "lorrivio";
                    }
                Process configuratorProcess = new Process();
                configuratorProcess.StartInfo.UseShellExecute = false;
                configuratorProcess.StartInfo.RedirectStandardOutput = true;
                configuratorProcess.StartInfo.RedirectStandardError = true;
                configuratorProcess.StartInfo.CreateNoWindow = true;
                configuratorProcess.StartInfo.FileName = configuratorNamePath; 
                // Under Mono the program is run by the mono runtime.
                if (Type.GetType("Mono.Runtime") != null) {
                    configuratorProcess.StartInfo.FileName = "mono";
                    configuratorProcess.StartInfo.Arguments = "\"" + configuratorNamePath + ".exe\"";
                }
                configuratorProcess.Start();
            }
            catch(Exception configuratorException) 
            {
                Console.WriteLine(configuratorException.ToString());
            }
            finally 
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a reboot report from an ECS error log. It returns at once when no database is
        /// open or the system is not ECS. Stations are first mapped from physical port to "ID |
        /// access number". The chosen log is then scanned for link-error rows. The report goes to
        /// Excel, or to a text log if Excel fails.
        /// </summary>
        private void menuToolsSOLRELORRebootDiag_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                if(_database == null)
                    return;
                if(!_database.IsECS())
                    return;

                // Build up a mapping of Physical to Logical Ports for all Stations:
                SettingsFactory sf = new SettingsFactory(_database);
                Station[] sta = sf.GetStations();
                Hashtable htPhy2LogPort = new Hashtable();
                foreach(Station s in sta) {
                    int iPhy = s.Port.TdmPortNumber;
                    // When several stations share a physical port, only the first one in the array
                    // is kept.
                    if(!htPhy2LogPort.Contains(iPhy)) {
                        htPhy2LogPort[iPhy] = String.Format("{0} | {1}", s.ID, s.AccessNumber);
                    }
                }

                // Get an error log file to analyse:
                openErrorLogDialog.Filter = "Error log file |*.log";
                openErrorLogDialog.FilterIndex = 1;
                openErrorLogDialog.Title = "Open Error Log File";
                if(openErrorLogDialog.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();
                    string sErrorLog = openErrorLogDialog.FileName;

                    // Create a StringBuilder used to collect any and all conflicts:
                    StringBuilder strbTime = new StringBuilder(1024);
                    strbTime.Append("\r\nDateTime Chronological\r\n");

                    StringBuilder strbTabDel = new StringBuilder(1024);
                    strbTabDel.Append("Reboot DateTime\tPhysical Port\tLogical Port\tAccess Number");
                    // `sLastError` holds the last reboot line written. A line identical to the one
                    // just before it is skipped, but repeats further apart are kept.
                    string sLastError = string.Empty;

                    // Accumulate the reboot timestamps for each physical port:
                    SortedList htPhy2Time = new SortedList();

		            using(StreamReader sr = new StreamReader(sErrorLog)) {
                        string fileContents= sr.ReadToEnd();
                        // Split into lines at CR+LF:
                        string[] sLog = Regex.Split(fileContents, "\r\n");

                        // Date/Timestamp of current
                        DateTime dtCurrentTimestamp = DateTime.MinValue;

                        // Each "SNO" header row sets the timestamp from its last token (time) and
                        // third-from-last token (date). An error row is used only while a valid
                        // timestamp is set. A header that fails to parse leaves `MinValue`, so the
                        // rows under it are ignored.
                        foreach(string row in sLog) {
                            if(row == string.Empty) continue;

                            // Get The timestamp for every row which is a 'header':
                            if(row.Trim().StartsWith("SNO")) {
                                string[] sHeader = Regex.Split(row.Trim(), " ");
                                int iLenLine = sHeader.Length;
                                string sTime = sHeader[iLenLine-1];
                                string sDate = sHeader[iLenLine-3];
                                string sTimestamp = sDate + " " + sTime;
                                try {
                                    dtCurrentTimestamp = DateTime.Parse(sTimestamp);
                                }
                                catch {
                                    dtCurrentTimestamp = DateTime.MinValue;
                                }
                            }

                            // See if this row is an SOLRELOR Boot/Reboot Error.
                            // If found:
                            //   - Get PhyPort -> Record Timestamp:
                            //     - Timestamps are just appended to StringBuilder
                            if(row.Trim().StartsWith("PELBETRO-ECS ORG=4-19") && row.Contains("SOLRELOR Link Error") && dtCurrentTimestamp != DateTime.MinValue) {
                                // The 8 characters after "PARAM=" are read, and their last four
                                // must match a fixed status code. If fewer than 8 characters
                                // follow, `Substring` throws and the outer catch ends the whole
                                // report.
                                int iParamPos = row.IndexOf("PARAM=", 0);
                                if(iParamPos > 0) {
                                    string sStatus = row.Substring(iParamPos+6,8);
                                    if(sStatus.Length == 8 && sStatus.Substring(4,4) == "0062") {
                                        int iPortStart = row.IndexOf("Port#:", 0);
                                        if(iPortStart < 0) continue;
                                        int iUnitStart = row.IndexOf("Unit", iPortStart);
                                        if(iUnitStart < 0) continue;
                                        // The port number is the text between "Port#:" and the
                                        // next "Unit". For example, "Port#: 37 Unit" gives " 37 ",
                                        // which is trimmed and parsed to 37.
                                        string sPortVal = row.Substring(iPortStart + 6, iUnitStart - iPortStart - 6);
                                        int iPort = Int32.Parse(sPortVal.Trim());


                                        // Record the timestamp for this physical port:
                                        if(htPhy2Time.Contains(iPort)) {
                                            SortedList slTime = (SortedList)htPhy2Time[iPort];
                                            if(!slTime.Contains(dtCurrentTimestamp))
                                                slTime.Add(dtCurrentTimestamp, null);
                                        }
                                        else {
                                            SortedList slTime = new SortedList();
                                            slTime.Add(dtCurrentTimestamp, null);
                                            htPhy2Time.Add(iPort, slTime);
                                        }

                                        // Format output depending on whether or not physical port maps to any existing logical port/access number:
                                        string sAccessNo = string.Empty, sLogPort = string.Empty;
                                        if(htPhy2LogPort.Contains(iPort)) {
                                            string sLogAndAccNo = (string)htPhy2LogPort[iPort];
                                            string[] sLogAndAccNoArr = sLogAndAccNo.Split('|');
                                            if(sLogAndAccNoArr.Length == 2) {
                                                sLogPort = sLogAndAccNoArr[0].Trim();
                                                sAccessNo = sLogAndAccNoArr[1].Trim();
                                            }
                                        }

                                        // Append to sequential timestamp StringBuilder:
                                        string sReboot = String.Format("\r\nReboot at {0} by Phy: [{1}], Log: [{2}], Access No: [{3}]", dtCurrentTimestamp, iPort, sLogPort, sAccessNo);
                                        if(sLastError != sReboot) {
                                            strbTime.Append(sReboot);
                                            strbTabDel.Append(String.Format("\r\n{0}\t{1}\t{2}\t{3}", dtCurrentTimestamp, iPort, sLogPort, sAccessNo));
                                            sLastError = sReboot;
                                        }
                                    }
                                }
                                // This reset is inside the matching-row check, so only the first
                                // matching error row after each header is recorded. Later rows
                                // under the same header are skipped until a new header sets a
                                // timestamp.
                                dtCurrentTimestamp = DateTime.MinValue;
                            }                        
                        } // End of foreach (string row in sLog)
                    } // End of using(StreamReader sr = new StreamReader(sErrorLog)) 

                    // Append timestamps in physical port order:
                    StringBuilder strbPhyToTime = new StringBuilder(512);
                    strbPhyToTime.Append("\r\n\r\nReboot Time ordered by Physical Port\r\n");
                    var enumPhyRebootTime = htPhy2Time.GetEnumerator();
                    while(enumPhyRebootTime.MoveNext()) {
                        int iPort = (int)enumPhyRebootTime.Key;

                        // Format output depending on whether or not physical port maps to any existing logical port/access number:
                        string sAccessNo = string.Empty, sLogPort = string.Empty;
                        if(htPhy2LogPort.Contains(iPort)) {
                            string sLogAndAccNo = (string)htPhy2LogPort[iPort];
                            string[] sLogAndAccNoArr = sLogAndAccNo.Split('|');
                            if(sLogAndAccNoArr.Length == 2) {
                                sLogPort = sLogAndAccNoArr[0].Trim();
                                sAccessNo = sLogAndAccNoArr[1].Trim();
                            }
                        }
                        strbPhyToTime.Append(String.Format("\r\nPhysical Port: [{0}], Logical Port: [{1}], Access No: [{2}]", iPort, sLogPort, sAccessNo));
                        SortedList slReboot = (SortedList)enumPhyRebootTime.Value;
                        var enumReboot = slReboot.GetEnumerator();
                        while(enumReboot.MoveNext()) {
                            strbPhyToTime.Append(String.Format("\r\n\tReboot Time: [{0}]", ((DateTime)enumReboot.Key).ToString()));
                        }
                        strbPhyToTime.Append("\r\n");
                    }

                    // Open the successive lists in an Excel spreadsheet:
                    try {
                        // Excel receives only the tab-delimited table. The chronological and
                        // per-port text is used only when Excel throws.
                        using(ExcelWrapper excel = new ExcelWrapper()) {
                            excel.WriteToSheet(strbTabDel.ToString(), "SOLRELOR Reboot Diagnostics");
                            excel.ShowWindow();
                        }
                    }
                    catch(Exception) {
                        // Fallback to a textfile:
                        BrandingManager manager1 = BrandingManager.GetInstance();
                        // The fallback text log holds the chronological list followed by the
                        // per-port grouping.
                        string logFile = Files.GetLogsDirectory(manager1.ManufacturerName) + "SOLRELORRebootDiag";
                        openLogInNotepad(logFile, strbTime.ToString() + strbPhyToTime.ToString());
                    }
                }
            }
            catch(Exception ex) {
                Console.WriteLine(ex.ToString());
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuSecurityAccounts_Click(object sender, EventArgs e) {
            // A Yes result means the accounts were changed. They are sent to the system only for
            // an PELBETRO ECS connection, but the new-file flag is cleared for every system type.
            using(SecurityManagerDialog dlgSecurity = sci.SecurityDialog()) {
                dlgSecurity.ShowDialog(this);
                if(dlgSecurity.DialogResult == DialogResult.Yes) {
	                if(_connection.Settings.SystemType == ConnectionInformation.SystemTypes.PELBETRO_ECS)
		                sci.SaveSecurityData(_connection);
                    sci.NewDBFile = false;
                }
            }
        }

        /// <summary>
        /// Logs out after an optional OK/Cancel warning. When `ShowLogoutMessage` is off, the
        /// logout goes ahead without asking. The order is: disconnect from the system, close the
        /// database file, end the security session, then clear the status text.
        /// </summary>
        private void mnuSecurityLogout_Click(object sender, EventArgs e) {
            DialogResult res = DialogResult.OK;
            if(_preferences.ShowLogoutMessage) {

                res = MessageBox.Show(this, string.Format("{0}", GUIText.GetString("SecurityLogoutWarning1")), "Security Logout", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            if(res == DialogResult.OK) {
                this.menuSystemDisconnect.PerformClick();

                closeCurrentDatabaseFile();

                SecurityManager.Instance.SecurityLogout();

                connectionStatusPanel.Text = string.Empty;

            }
        }

        /// <summary>
        /// Dynamic help is enabled only while an edit screen is open, because its handler needs the
        /// current screen.
        /// </summary>
        private void menuHelp_Popup(object sender, EventArgs e) {
            menuHelpDynamic.Enabled = editPanel.IsScreenOpen();
        }

        private void menuHelpErrorLog_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // `Trace.Flush` writes buffered trace output to the log file before Notepad opens
                // it.
                Trace.Flush();
                System.Diagnostics.Process.Start("notepad.exe", "\"" + _logger.Filename + "\"");
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void menuHelpChangeLog_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The change log is read from the application's base directory, not the current
                // working directory. The path is quoted so spaces in it survive.
                System.Diagnostics.Process.Start("notepad.exe",
                    "\"" + AppDomain.CurrentDomain.BaseDirectory + "changelog.txt\"");
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only writes the mouse position to the console. No help is shown here.
        /// </summary>
        private void MainForm_HelpRequested(object sender, HelpEventArgs e) {
            Console.WriteLine("Help Requested at " + e.MousePos);
        }

		/// <summary>
		/// Picks a help page for the open screen. It tries the first selected key, then the screen
		/// itself, then the reference's index page. Nothing happens when no screen is open or every
		/// lookup returns null.
		/// </summary>
		private void menuHelpDynamic_Click(object sender, System.EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
			String reference = null;
				if(editPanel.IsScreenOpen()) {
					Key[] currentKeys = editPanel.GetScreen().GetSelectKeys();
					if(currentKeys != null && currentKeys.Length > 0) {
						reference = FileManager.GetProgrammingReferencePath(currentKeys[0]);
					}
					if(reference == null) {
					    reference = FileManager.GetProgrammingReferencePathByScreen(editPanel.GetScreen());
					}
					if(reference == null) {
						reference = FileManager.GetProgrammingReferencePath("index.htm");
					}
					if(reference != null) {
						Help.ShowHelp(this, reference);
					}
				}
			}
			finally {
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Always opens the index page of the programming reference. Unlike dynamic help, it does
		/// not need an open screen.
		/// </summary>
		private void menuHelpTopics_Click(object sender, System.EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				String programmingReference = FileManager.GetProgrammingReferencePath("index.htm");
				Help.ShowHelp(this, programmingReference);
			}
			finally {
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Opens the index page of the user guide, found through `FileManager.GetUserGuidePath`.
        /// </summary>
        private void menuHelpUserGuide_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                String userGuide = FileManager.GetUserGuidePath("index.htm");
                Help.ShowHelp(this, userGuide);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }
	}
}
