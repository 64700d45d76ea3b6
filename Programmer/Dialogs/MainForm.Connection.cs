/*
 * Runs the form's side of a link to a remote system as a chain of asynchronous callbacks.
 * openConnection wires the connection's events and starts the connect. onConnection loads security
 * data and starts login and a database version check, and each later step (onDbVersion,
 * onSwVersion, onMBUVersions, onSerialVersion) starts the next download once its own result is in.
 * The steps share _connection, _database, _preferences and sci. Failures go through
 * connectionImpossible or connectionLost to disposeBadConnection, and disposal raises
 * connectionClosed, which resets the buttons and the security state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.Programming;

using FENROREX.Configuring;
using FENROREX.Licensing;
using FENROREX.Logging;
using FENROREX.Primitives;
using FENROREX.DataExchange;
using FENROREX.GUI;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Security;
using Programmer.Utilities;

using ProtoBuf;

namespace Programmer.Dialogs
{
	/// <summary>
	/// This is the main form for the Programmer.NET application.
	/// </summary>
	public sealed partial class MainForm : Form 
	{
		/// <summary>
		/// Completes BeginConnect. A null exception from EndConnect means success; any other
		/// exception is wrapped in an ApplicationException and passed to connectionImpossible.
		/// Security data is loaded only when sci is not already marked connected.
		/// </summary>
		private void onConnection(IAsyncResult ar)
		{
			// Callbacks can arrive on a worker thread, so the method re-posts itself to the UI
			// thread and returns; only the UI-thread pass touches controls.
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback d = new SetAsyncResultCallback(onConnection);
				BeginInvoke(d,new object[]{ar});
				return;
			}
			
			// A null field means the connection was closed before this callback ran, and nothing
			// is done.
			PelbetroConnection c = _connection;
			if (c != null)
			{
				SystemException e = c.EndConnect(ar);
				if (e == null)
				{
					// Only the Mbu8 system type sets this flag. It is passed to the security load
					// and decides whether login starts here.
					bool IsMBUorECS = c.Settings.SystemType == ConnectionInformation.SystemTypes.Mbu8;
					
					if(!sci.isConnected)
					{
						sci.LoadSecurityDataECS(c, IsMBUorECS);
					}

					// The condition reduces to: unsecured, or not Mbu8. For a secured Mbu8 link,
					// login is not started here; onSecurityFileLoaded starts it once the security
					// file arrives.
					if(sci.Unsecured || (!sci.Unsecured && !IsMBUorECS))
					{
						// onDbVersion compares the menu text with this exact string to decide
						// whether transfer buttons may be enabled, so this string and the one in
						// onDbVersion must stay identical.
						menuSystemTerminateLink.Text = "Terminate Link/Maintain Carrier";
						_connection.BeginLogin(null, new AsyncCallback(loggedIn), null);
						// The field is checked again after BeginLogin; if it has become null, the
						// case is reported as another user being connected.
						if(_connection != null)
						{
						_connection.BeginVersionCheck(new AsyncCallback(onDbVersion),null);
						sci.isConnected = true;
						}
						else
						{
							connectionImpossible(c,new ApplicationException("Another User is already Connected"));
						}
					}
				}
				else
				{
					connectionImpossible(c,new ApplicationException(e.Message,e));
				}
			}
		}

		/// <summary>
		/// Completes a login started by onConnection, promptForEvdosPassword or
		/// onSecurityFileLoaded, and acts on the returned level. Levels not listed fall through
		/// with no action.
		/// </summary>
		private void loggedIn(IAsyncResult ar)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback d = new SetAsyncResultCallback(loggedIn);
				BeginInvoke(d,new object[]{ar});
				return;
			}
			
			PelbetroConnection c = _connection;
			if (c != null)
			{
				switch (c.EndLogin(ar))
				{
					case LoginLevels.Canceled:
						if (_tracing.TraceInfo)
						Trace.WriteLine("Login aborted");
						// The settings are kept in _retryConnectionInfo before disposing, because
						// disposeBadConnection reads that field to decide whether to attempt a
						// retry.
						_retryConnectionInfo = c.Settings;
						c.Dispose();
						break;
					case LoginLevels.EvdosOnly:
						if (_tracing.TraceInfo)
							Trace.WriteLine("Another EVDOS password is required");
						// The password prompt is posted rather than shown here, so the modal
						// dialog opens after this callback has returned.
						BeginInvoke(new EventHandler(promptForEvdosPassword));
						break;
					case LoginLevels.NormalUser:
					case LoginLevels.SecurityAdmin:
						// A normal or admin login stamps the connection time and adds the settings
						// to the remote connection history.
						_connection.Settings.LastConnection = DateTime.Now;
						_preferences.RemoteConnectionHistory.Add(_connection.Settings, true);
						break;
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread, posted from loggedIn. OK retries the login with the entered
		/// password and starts another version check; any other result disposes the connection,
		/// which raises connectionClosed.
		/// </summary>
		private void promptForEvdosPassword(object sender,EventArgs e)
		{
			PelbetroConnection c = _connection;
			using(ConnectionPasswordDialog d = new ConnectionPasswordDialog())
			{
				d.ShowDialog(this);
				if (d.DialogResult == DialogResult.OK)
				{
					c.BeginLogin(d.Password, new AsyncCallback(loggedIn), null);
					c.BeginVersionCheck(new AsyncCallback(onDbVersion), null);
				}
				else
					c.Dispose();
			}
		}
 
		/// <summary>
		/// Completes the database version check. A non-null version updates the status bar and the
		/// transfer buttons and continues the chain; a null version shows "..."; a null connection
		/// is reported through connectionImpossible.
		/// </summary>
		private void onDbVersion(IAsyncResult ar)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback d = new SetAsyncResultCallback(onDbVersion);
				BeginInvoke(d,new object[]{ar});
				return;
			}
			
			PelbetroConnection c = _connection;

			if(c != null)
			{
				DbVersion cxVersion = c.EndVersionCheck(ar);

				if (cxVersion != null)
				{
					try
					{
						connectionStatusPanel.Text = Programmer.Branding.GUIText.GetString("ConnectionInfo", c.DatabaseMetadata.Name, c.Settings.DisplayName);
						// The versions match only when a database is open and its metadata version
						// equals the remote one. Auto upload also needs the AutoUploadChanges
						// preference.
						bool bVersionMatched = _database != null && cxVersion.Equals(_database.Metadata.Version);
						bool bUploadAllowed = _preferences.AutoUploadChanges && bVersionMatched;
						// Recovers the MBU-or-ECS flag from the menu text set in onConnection or
						// onSecurityFileLoaded.
						bool IsMBUorECS = menuSystemTerminateLink.Text == "Terminate Link/Maintain Carrier";
						if (bUploadAllowed)
						{
							// The connection becomes a data sink of the open database;
							// connectionClosed clears all sinks when the link goes away.
							_database.DataSinks.Add(c);
						}

						menuSystemAutoUpload.Checked = bUploadAllowed && IsMBUorECS;
						menuSystemAutoUpload.Visible = false;
						connectButton.Enabled = false;
						disconnectButton.Enabled = true;
						// Whole-database transfers also need history navigation off. Single-item
						// transfers need only a version match on a link marked by the menu text.
						// Example: matched versions with history navigation on leave only the two
						// item buttons enabled.
						downldDBButton.Enabled = bVersionMatched && !menuViewNavigateByHistory.Checked && IsMBUorECS;
						uploadDBButton.Enabled = bVersionMatched && !menuViewNavigateByHistory.Checked && IsMBUorECS;
						dwnldItemButton.Enabled = bVersionMatched && IsMBUorECS;
						uploadItemButton.Enabled = bVersionMatched && IsMBUorECS;
					}
					catch(Pelbetro.Metadata.Factory.VersionException)
					{
						// A VersionException raised in the try block shows the
						// unrecognized-version text instead; the chain still continues below.
						connectionStatusPanel.Text = Programmer.Branding.GUIText.GetString("UnrecognizedVersion", cxVersion, c.Settings.DisplayName);
					}

					BeginInvoke(new EventHandler(needVersionCheck));
					// Next step in the chain: the software version check, which onSwVersion
					// completes.
					c.BeginSWVersionCheck(new AsyncCallback(onSwVersion),null);
				}
				else
					connectionStatusPanel.Text = "...";
			}
			else
			{
				connectionImpossible(c,new ApplicationException("Another User is already Connected"));
			}
		}
		/// <summary>
		/// Completes the software version check and shows the version in the status bar, with the
		/// security ID appended on secured systems. It warns when the connection's Version differs
		/// from the open database's version.
		/// </summary>
		private void onSwVersion(IAsyncResult ar)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback d = new SetAsyncResultCallback(onSwVersion);
				BeginInvoke(d,new object[]{ar});
				return;
			}
			
			PelbetroConnection c = _connection;

			if(c != null)
			{
				string cxVersion = c.EndSWVersionCheck(ar);

				if (cxVersion != null)
				{
					connectionStatusPanel.Text = Programmer.Branding.GUIText.GetString("ConnectionInfo", cxVersion, c.Settings.DisplayName);
					if (!sci.Unsecured)
					{
						connectionStatusPanel.Text += "  AS  "  + sci.ID;
					}
				}
				DbVersion localVersion = c.Version;
				bool bVersionMatched = _database != null && localVersion.Equals(_database.Metadata.Version);
				// With no database open, the mismatch warning is skipped.
				if (_database != null && !bVersionMatched)
				{
					MessageBox.Show(this,GUIText.GetString("VersionMismatchWarning"),GUIText.GetString("VersionMismatch"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				// When the versions match and the database defines production class (1,1), the
				// software version string is written to the first field of key 2 of that class.
				ClassID cid = new ClassID(PelbetroBlock.Production,1,1);
				if (bVersionMatched && _database.Metadata.Classes[cid] != null)
					_database[new Key(cid,2)][0] = cxVersion;
				// Only Mbu8 systems go on to the MBU version download; for other systems the chain
				// ends here.
				if (c.Settings.SystemType == ConnectionInformation.SystemTypes.Mbu8)
				{
					c.BeginMBUsVersionDownload(new AsyncCallback(onMBUVersions),null);
				}
			}
			else
			{
				connectionImpossible(c,new ApplicationException("Another User is already Connected"));
			}
		}

		/// <summary>
		/// Copies the first five entries of the downloaded array into keys (4,1) to (4,5) of the
		/// production class when the versions match, so the array must hold at least five entries.
		/// For Mbu8 it then starts the serial number download.
		/// </summary>
		private void onMBUVersions(IAsyncResult ar)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback d = new SetAsyncResultCallback(onMBUVersions);
				BeginInvoke(d,new object[]{ar});
				return;
			}
			
			PelbetroConnection c = _connection;

			if(c != null)
			{
				string[] ikwv = c.EndMBUsVersionDownload(ar);
				DbVersion localVersion = c.Version;
				bool bVersionMatched = _database != null && localVersion.Equals(_database.Metadata.Version);
				ClassID cid = new ClassID(PelbetroBlock.Production,1,1);
				if (bVersionMatched && _database.Metadata.Classes[cid] != null)
				{
					for(int i=0; i<5; i++)
					{
						Key k = new Key(cid,4,i+1);
						string oldVersion = _database[k][0];
						_database[k][0] = ikwv[i];
					}
				}
				if (c.Settings.SystemType == ConnectionInformation.SystemTypes.Mbu8)
				{
					c.BeginSerialNumberDownload(new AsyncCallback(onSerialVersion),null);
				}
			}
		}
		
		/// <summary>
		/// Completes the serial number download and reconciles the result with key 1 of the
		/// production class.
		/// </summary>
		private void onSerialVersion(IAsyncResult ar)
		{
			if (this.InvokeRequired)
			{
				SetAsyncResultCallback d = new SetAsyncResultCallback(onSerialVersion);
				BeginInvoke(d,new object[]{ar});
				return;
			}
			
			PelbetroConnection c = _connection;

			if(c != null)
			{
				string cxSerial = c.EndSerialNumberDownload(ar);
				DbVersion localVersion = c.Version;
				bool bVersionMatched = _database != null && localVersion.Equals(_database.Metadata.Version);
				ClassID cid = new ClassID(PelbetroBlock.Production,1,1);
				if (bVersionMatched && _database.Metadata.Classes[cid] != null)
				{
					Key k = new Key(cid,1);
					string localSerial = _database[k][0];
					// A stored serial of "0" counts as unset and is replaced by the downloaded
					// serial without asking.
					if (localSerial == "0")
					{
						localSerial = _database[k][0] = cxSerial;
					}
					if (localSerial != cxSerial)
					{
						// A different stored serial asks the user, with Cancel as the default
						// button; only OK overwrites it. Example: stored 1234 and remote 5678,
						// then Cancel keeps 1234.
						DialogResult res = MessageBox.Show(this,GUIText.GetString("SerialNoMismatchWarning"),GUIText.GetString("SerialNoMismatch"),MessageBoxButtons.OKCancel,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2);
						if (res == DialogResult.OK)
							_database[k][0] = cxSerial;
					}
				}
				if (!sci.Unsecured)
				{
					// On secured systems the audit session is started as the last step, posted so
					// that it runs after this callback.
					BeginInvoke(new EventHandler(beginAuditLog));
				}
			}
		}

		private void needVersionCheck(object sender,EventArgs e)
		{
			PelbetroConnection c = _connection;
			if (c != null)
			{
				Database db = _database;
			}
		}

		/// <summary>
		/// Starts an audit session on the current connection unless the audit log is already
		/// loaded, so a repeated post does not start a second one.
		/// </summary>
		private void beginAuditLog(object sender, EventArgs e)
		{
			if (!sci.Audit.AuditLogLoaded)
				sci.Audit.StartSession(_connection);
		}
		/// <summary>
		/// Posted from onSecurityFileLoaded while sci.ReloadingDB is set. It opens the file popped
		/// from the recent-database list and then clears the flag.
		/// </summary>
		private void beginDBReload(object sender, EventArgs e)
		{
			string recentFile = _preferences.RecentDatabaseFiles.Pop().ToString();
			Console.WriteLine(recentFile);
			setCurrentDatabaseFile(recentFile);

			sci.ReloadingDB = false;
		}

		/// <summary>
		/// Completes a logout started by connectionLogout. The finally block closes the wait dialog
		/// and disposes the connection even when EndLogout throws.
		/// </summary>
		private void onEvdosLogout(IAsyncResult ar)
		{
			PelbetroConnection c = _connection;
			if (c != null)
			{
				try { c.EndLogout(ar); }
				finally { sci.ClosePleaseWaitDlg(); c.Dispose(); }
			}
		}
		/// <summary>
		/// Completes a logout but leaves the connection open.
		/// </summary>
		private void onEvdosLogoutNoDispose(IAsyncResult ar)
		{
			PelbetroConnection c = _connection;
			if (c != null)
			{
				 c.EndLogout(ar); 
			}
		}

		/// <summary>
		/// Marks sci as disconnected and narrows the loaded-data state: Both or SupportsECS becomes
		/// SupportsECS, and any other value becomes Neither.
		/// </summary>
		private void setSCIonDisconnect()
		{
			sci.isConnected = false;
			if(sci.DataLoaded == SecurityManager.DataLoad.Both || sci.DataLoaded == SecurityManager.DataLoad.SupportsECS)
			{
				sci.DataLoaded = SecurityManager.DataLoad.SupportsECS;
			}
			else
				sci.DataLoaded = SecurityManager.DataLoad.Neither;
		}

		/// <summary>
		/// Handler for the connection's OnDispose event. It clears the data sinks and the field,
		/// then restores the buttons to their idle state.
		/// </summary>
		private void connectionClosed(object sender,EventArgs e)
		{
			if (this.InvokeRequired)
			{
				EventHandler d = new EventHandler(connectionClosed);
				object[] p = new object[2] { sender, e };
				BeginInvoke(d, p);
				return;
			}
			
			if (_database != null)
				_database.DataSinks.Clear();
			
			_connection = null;
			connectionStatusPanel.Text = string.Empty;

			// On a secured system with no database open, the ID of a logged-in user stays in the
			// status bar after the link is gone.
			if (_database == null && !sci.Unsecured)
				if(sci.isECSLoggedIn || sci.isDBLoggedIn)
					if(sci.ID != string.Empty)
						connectionStatusPanel.Text = "Logged in AS  " + sci.ID;

			operationProgressControl.Visible = false;
			connectButton.Enabled = true;
			disconnectButton.Enabled = false;
			downldDBButton.Enabled = false;
			uploadDBButton.Enabled = false;
			dwnldItemButton.Enabled = false;
			uploadItemButton.Enabled = false;
			setSCIonDisconnect();
		}
		
		private void connectionOperationProgress(PelbetroConnection sender,string operation,double percentageDone)
		{
			if (this.InvokeRequired)
			{
				PelbetroConnection.ProgressCallback d = new PelbetroConnection.ProgressCallback(connectionOperationProgress);
				BeginInvoke(d, new object[] {sender, operation, percentageDone });
				return;
			}
			
			// The control hides at 100 percent or once the connection is gone; for example, 42.5
			// shows it and 100 hides it. Each report also resets the activity timer.
			operationProgressControl.Percentage = percentageDone;
			operationProgressControl.StatusText = operation;
			operationProgressControl.Visible = (_connection != null && percentageDone < 100);
			resetActivityTime();
		}
		/// <summary>
		/// Disposes any current connection, then shows the caller's message followed by the
		/// cancelled-login text.
		/// </summary>
		private void loginRequiredtoConnect(string message)
		{
			if (_connection != null)
			{
				_connection.Dispose();
			}

			string msg = Programmer.Branding.GUIText.GetString("SecLoginDialogCancelled");
			Trace.WriteLine(msg);
			ModalBox mb = new ModalBox(this,_baseTitle);
			mb.ShowMessage(message + "\n\n" + msg);
		
		}
		/// <summary>
		/// Shared failure path. If _retryConnectionInfo holds Mbu8 Ethernet settings, it first
		/// sends a DBConnect control message, then opens a new connection with those settings and
		/// returns. Otherwise, or if the retry throws, it disposes the connection, resets sci and
		/// shows the message with the exception text.
		/// </summary>
		private void disposeBadConnection(string message,ApplicationException e)
		{
			IwCtrlMsg ns;
			IwCtrlMsg msg;
			if(_retryConnectionInfo != null && _retryConnectionInfo.SystemType == ConnectionInformation.SystemTypes.Mbu8 && _retryConnectionInfo.ConnectionType == ConnectionInformation.ConnectionTypes.Ethernet)
			{
				try
				{
				// An explicit service address is used directly, and a port of zero or below falls
				// back to 4511.
				if(!string.IsNullOrEmpty(_retryConnectionInfo.EntSvsAddressString))
				{
					int port = _retryConnectionInfo.EntSvsPort;
					if(port <= 0)
						port = 4511;

					IPEndPoint remote = new IPEndPoint(IPAddress.Parse(_retryConnectionInfo.EntSvsAddressString),port);
					Socket sock = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
					sock.Connect(remote);
					IwPbxProgMessage cmdPbx2Pelbetro = new IwPbxProgMessage();
					cmdPbx2Pelbetro.MsgType = IwPbxProgMsgType.DBConnect;
					cmdPbx2Pelbetro.AuthInfo = createAuthInfo();
					MemoryStream pbx2Buffer = new MemoryStream();
					// The protobuf-serialized message becomes the payload of a PBX control
					// message. RecvCtrlMsg is called with 90, and only the reply header is logged.
					ProtoBuf.Serializer.Serialize<IwPbxProgMessage>(pbx2Buffer,cmdPbx2Pelbetro);
					ns = new IwCtrlMsg(IwCtrlMsgTypes.PBX);
					ns.SetData(pbx2Buffer.ToArray(),true);
					IwCtrlMsgUtils.SendCtrlMsg(sock,ns);
					msg = IwCtrlMsgUtils.RecvCtrlMsg(sock,90);
					Console.WriteLine("rsp=" + msg.HeaderString());

					openConnection(new PelbetroConnection(_retryConnectionInfo));
					// The retry settings are cleared after reopening, so a later failure of the
					// new connection is reported instead of retried, unless loggedIn sets them
					// again.
					_retryConnectionInfo = null;
					return;
				}
				
				string addr = _retryConnectionInfo.AddressString;
					// Without a service address, the connection address may contain only letters,
					// digits, dots, hyphens and colons before it goes onto the snmpUtil command
					// line. Any other address throws, and the outer catch ends the retry.
					if (addr != null && !Regex.IsMatch(addr, @"^[A-Za-z0-9.\-:]+$"))
						throw new System.ArgumentException();

					Process proc = new Process();
					proc.StartInfo.UseShellExecute = false;
					proc.StartInfo.RedirectStandardOutput = true;
					proc.StartInfo.RedirectStandardError = true;
					proc.StartInfo.CreateNoWindow = true;
					string execname = ".\\snmpUtil";
					string exepath = System.Reflection.Assembly.GetExecutingAssembly().Location;
					int sep = exepath.LastIndexOf('\\');
					// snmpUtil is looked for next to the executing assembly; when the location has
					// no backslash past its first character, the relative path is kept.
					if(sep >0)
					{
						execname = exepath.Substring(0,sep + 1) + "snmpUtil";
					}
					proc.StartInfo.FileName = execname;
					string snmpWalkData = string.Format("tcp.tcpConnTable.tcpConnEntry.tcpConnState.{0}.{1}.",addr,5003);
					proc.StartInfo.Arguments = string.Format("walk {0} public {1}",addr, snmpWalkData);
					try
					{
						proc.Start();

						string output=proc.StandardOutput.ReadToEnd();

						string[] lines = Regex.Split(output,"\r\n");
						string Ip2Cxn = string.Empty;
						foreach(string line in lines)
						{
							if(line.Trim().StartsWith("Variable"))
							{
								if(line.Contains(snmpWalkData))
								{
									Ip2Cxn = line.Substring(line.IndexOf(snmpWalkData) + snmpWalkData.Length).Trim();
									Ip2Cxn = Ip2Cxn.Substring(0,Ip2Cxn.LastIndexOf('.'));
								}
							}
						}
						// When no line matched, the retry block ends without a retry,
						// _retryConnectionInfo stays set, and the failure is reported below.
						if(Ip2Cxn != string.Empty)
						{
							string[] ipSegs = addr.Split('.');
							string addrFirstSegment = ipSegs.Length > 0?ipSegs[0]:string.Empty;
							string[] ip2CnxSegs = Ip2Cxn.Split('.');
							string ip2FirstSegment = ip2CnxSegs.Length > 0?ip2CnxSegs[0]:string.Empty;

							if(addrFirstSegment != string.Empty && addrFirstSegment != ip2FirstSegment)
							{
								throw new System.ArgumentException();
							}

							IPEndPoint remote = new IPEndPoint(IPAddress.Parse(Ip2Cxn),4511);
							Socket sock = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
							sock.Connect(remote);
							IwPbxProgMessage cmdPbx2Pelbetro = new IwPbxProgMessage();
							cmdPbx2Pelbetro.MsgType = IwPbxProgMsgType.DBConnect;
							cmdPbx2Pelbetro.AuthInfo = createAuthInfo();
							MemoryStream pbx2Buffer = new MemoryStream();
							ProtoBuf.Serializer.Serialize<IwPbxProgMessage>(pbx2Buffer,cmdPbx2Pelbetro);
							ns = new IwCtrlMsg(IwCtrlMsgTypes.PBX);
							ns.SetData(pbx2Buffer.ToArray(),true);
							IwCtrlMsgUtils.SendCtrlMsg(sock,ns);
							msg = IwCtrlMsgUtils.RecvCtrlMsg(sock,90);
							Console.WriteLine("rsp=" + msg.HeaderString());

							openConnection(new PelbetroConnection(_retryConnectionInfo));
							_retryConnectionInfo = null;
							return;
						}

					}
					catch(Exception)
					{ // we will just attempt the normal connection at this point...
						// Any failure in the SNMP lookup or in its connect falls back to port 4511
						// on the configured address; an exception here reaches the outer catch.
						IPEndPoint remote = new IPEndPoint(IPAddress.Parse(addr),4511);
						Socket sock = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
						sock.Connect(remote);
						IwPbxProgMessage cmdPbx2Pelbetro = new IwPbxProgMessage();
						cmdPbx2Pelbetro.MsgType = IwPbxProgMsgType.DBConnect;
						cmdPbx2Pelbetro.AuthInfo = createAuthInfo();
						MemoryStream pbx2Buffer = new MemoryStream();
						ProtoBuf.Serializer.Serialize<IwPbxProgMessage>(pbx2Buffer,cmdPbx2Pelbetro);
						ns = new IwCtrlMsg(IwCtrlMsgTypes.PBX);
						ns.SetData(pbx2Buffer.ToArray(),true);
						IwCtrlMsgUtils.SendCtrlMsg(sock,ns);
						msg = IwCtrlMsgUtils.RecvCtrlMsg(sock,90);
						Console.WriteLine("rsp=" + msg.HeaderString());
						openConnection(new PelbetroConnection(_retryConnectionInfo));
						_retryConnectionInfo = null;
						return;
					}

				}
				catch(Exception)
				{
					// Any failure of the retry drops the retry settings and continues to the
					// normal failure report.
					_retryConnectionInfo = null;
				}
			}

			if (_connection != null)
			{
				this._connection.Dispose();
			}

			setSCIonDisconnect();
			Trace.WriteLine(e);
			ModalBox mb = new ModalBox(this,_baseTitle);
			mb.ShowMessage(message + "\n\n" + e.Message);
		}

		/// <summary>
		/// Builds the fixed credentials attached to each DBConnect message sent by
		/// disposeBadConnection.
		/// </summary>
		private IwPbxAuthInfo createAuthInfo()
		{
			IwPbxAuthInfo authInfo = new IwPbxAuthInfo();
			authInfo.Username = "NUnit";
			authInfo.Password = "<password>";
			return(authInfo);
		}
		/// <summary>
		/// Failure while setting up the link, reported with the ConnectionFailed text.
		/// </summary>
		private void connectionImpossible(PelbetroConnection sender,ApplicationException e)
		{
			if (this.InvokeRequired)
			{
				PelbetroConnection.BadConnectionCallback d = new PelbetroConnection.BadConnectionCallback(connectionImpossible);
				BeginInvoke(d, new object[] {sender, e});
				return;
			}
			disposeBadConnection(Programmer.Branding.GUIText.GetString("ConnectionFailed"),e);
		}

		/// <summary>
		/// Handler for OnConnectionLoss; it takes the same path as connectionImpossible, with the
		/// LostConnection text.
		/// </summary>
		private void connectionLost(PelbetroConnection sender, ApplicationException e)
		{
			if (this.InvokeRequired)
			{
				PelbetroConnection.BadConnectionCallback d = new PelbetroConnection.BadConnectionCallback(connectionLost);
				BeginInvoke(d,new object[]{sender,e});
				return;
			}

			disposeBadConnection(Programmer.Branding.GUIText.GetString("LostConnection"),e);
		}

		/// <summary>
		/// Shows the flash FTP failure but leaves the connection as it is.
		/// </summary>
		private void flashFtpTestFailed(PelbetroConnection sender, ApplicationException e)
		{
			if (this.InvokeRequired)
			{
				PelbetroConnection.FlashTestCallback d = new PelbetroConnection.FlashTestCallback(flashFtpTestFailed);
				BeginInvoke(d,new object[]{sender,e});
				return;
			}

			string msg = Programmer.Branding.GUIText.GetString("FlashFTPFailure1");
			ModalBox mb = new ModalBox(this,_baseTitle);
			mb.ShowMessage(msg + "\n\n" + e.Message);
		}

		private void onAuditFileDownLoaded(byte[] bytes)
		{
			if (this.InvokeRequired)
			{
				PelbetroConnection.AuditLogDownloadCallback d = new PelbetroConnection.AuditLogDownloadCallback(onAuditFileDownLoaded);
				BeginInvoke(d, new object[] { bytes });
				return;
			}
			sci.Audit.AuditDownloadComplete(bytes);
		}

		/// <summary>
		/// After an audit upload, logout is posted rather than run here. The finally block resets
		/// the cursor right after the post, so the wait cursor shows only briefly.
		/// </summary>
		private void onAuditFileUpLoaded()
		{
			if (this.InvokeRequired)
			{
				BeginInvoke(new PelbetroConnection.AuditLogUploadCallback(onAuditFileUpLoaded));
				return;
			}
			try
			{
				this.Cursor = Cursors.WaitCursor;
				BeginInvoke(new EventHandler(connectionLogout), null);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Starts logout; onEvdosLogout then closes the wait dialog and disposes the connection. It
		/// reads _connection without a null check.
		/// </summary>
		private void connectionLogout(object sender, EventArgs e)
		{
			_connection.BeginLogout(new AsyncCallback(onEvdosLogout), null);
		}

		/// <summary>
		/// Handler for OnSecurityLoaded. It passes the bytes to the security data, lets sci decide
		/// whether a login dialog is needed, and for a secured ECS login starts the login and
		/// version check that onConnection skipped.
		/// </summary>
		private void onSecurityFileLoaded(byte[] bytes)
		{
			bool SecurityLoginRequired = false;
			bool doitSysSec = false;
			bool failed = false;
			StringBuilder sb = new StringBuilder("\n");
			// The UI-thread pass sets up the locals again. A connection closed in between makes
			// that pass return without processing the bytes.
			if (this.InvokeRequired)
			{
				PelbetroConnection.SecurityFileCallback d = new PelbetroConnection.SecurityFileCallback(onSecurityFileLoaded);
				BeginInvoke(d, new object[] { bytes });
				return;
			}
			else if (_connection == null)
			{
				return;
			}
			
			sci.Data.SecurityDownloadComplete(bytes);
			// sci fills the three flags and the message builder: failed shows the collected text,
			// and SecurityLoginRequired runs the login dialog.
			sci.CheckSysDisplayLoginDialog(ref SecurityLoginRequired, ref doitSysSec, ref failed, sb);

			if (failed)
			{
				sb.Append("\n\n");
				MessageBox.Show(this,sb.ToString(),GUIText.GetString("Cap_SysLoginFailed"),MessageBoxButtons.OK,MessageBoxIcon.Information);
			}

			if (SecurityLoginRequired)
			{
				RunSecurityDialog(false,doitSysSec);
			}

			if(sci.HasLevel2)
				mnuSecurityAccounts.Enabled = sci.isSecurityAdminAvailable;

			mnuSecurityLogout.Enabled = sci.isECSLoggedIn || sci.isDBLoggedIn;

			// Mirrors the login start in onConnection for the secured case it skipped, and marks
			// sci connected when the connection still exists.
			if (sci.isECSLoggedIn && sci.HasLevel1)
			{
				menuSystemTerminateLink.Text = "Terminate Link/Maintain Carrier";
				_connection.BeginLogin(null, new AsyncCallback(loggedIn), null);
				if(_connection != null)
				{
					_connection.BeginVersionCheck(new AsyncCallback(onDbVersion),null);
					sci.isConnected = true;
				}
				else 
					setSCIonDisconnect();
			}

			// A non-empty ID and login are enough to mark the ECS login as done.
			if(!sci.isECSLoggedIn && sci.ID != string.Empty && sci.Login != string.Empty)
				sci.isECSLoggedIn = true;
			// If no step above marked sci connected, the connection is disposed, which runs
			// connectionClosed.
			if(!sci.isConnected && _connection != null)
				_connection.Dispose();

			sci.ShowLoggedInInfo();

			if(sci.ReloadingDB)
				BeginInvoke(new EventHandler(beginDBReload));
		}
        
		/// <summary>
		/// Shows the security login dialog and returns None on Cancel, otherwise the level sci
		/// holds afterwards. The first argument to SecurityLogin is true when neither an ECS nor a
		/// database login is active.
		/// </summary>
		private SecurityManager.SecurityLevel RunSecurityDialog(bool fromdb, bool bint)
		{
			using (SecurityLoginDialog scd = sci.SecurityLogin(!sci.isECSLoggedIn && !sci.isDBLoggedIn, fromdb,bint))
			{
				scd.ShowDialog(this);
				if(scd.DialogResult == DialogResult.OK)
				{
					Trace.WriteLine(string.Format(">>----=> Login returned a DialogResult.OK and the security level reported is {0}.", sci.Level.ToString()));
					mnuSecurityAccounts.Enabled = sci.isSecurityAdminAvailable;
				}
				if(scd.DialogResult == DialogResult.Cancel)
				{
					Trace.WriteLine(">>----=> Login returned a DialogResult.Cancel");
					return SecurityManager.SecurityLevel.None;
				}
			}
			return sci.Level;
		}
		
		private void openConnection(PelbetroConnection c)
		{
			// The field is set and every handler attached before BeginConnect, so callbacks and
			// events raised while connecting find the connection.
			_connection = c;
			c.OnDispose += new EventHandler(connectionClosed);
			c.OnProgress += new PelbetroConnection.ProgressCallback(connectionOperationProgress);
			c.OnConnectionLoss += new PelbetroConnection.BadConnectionCallback(connectionLost);
			c.OnFlashTest += new PelbetroConnection.FlashTestCallback(flashFtpTestFailed);
			c.OnSecurityLoaded += new PelbetroConnection.SecurityFileCallback(onSecurityFileLoaded);
			c.OnAuditDownLoaded += new PelbetroConnection.AuditLogDownloadCallback(onAuditFileDownLoaded);
			c.OnAuditUpLoaded += new PelbetroConnection.AuditLogUploadCallback(onAuditFileUpLoaded);

			c.BeginConnect(new AsyncCallback(onConnection),null);
		}

		private void menuConnectRemoteSystem_Click(object sender, EventArgs e)
		{
			// Ignored while a connection exists, and when no database is open and the branding
			// check returns true.
			if (_connection != null)
				return;

			if (_database == null && BrandingManager.GetInstance().IsTelnotecProgrammer)
				return;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				using (RemoteConnectionDialog dlg = new RemoteConnectionDialog(_database))
				{
					dlg.ShowDialog(this);
					if (dlg.DialogResult == DialogResult.OK)
					{
						openConnection(new PelbetroConnection(dlg.Settings));
					}
				}
			}
			catch
			{
				// An exception while the dialog runs or the connection opens leaves the form with
				// no connection.
				_connection = null;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Connects to the COM port named by the clicked menu item's text, at 9600 baud with the
		/// I64AndEx system type. Does nothing when a connection already exists.
		/// </summary>
		private void menuConnectComPort_Click(object sender, EventArgs e)
		{

			try
			{
				if (_connection != null)
				{
					return;
				}

				this.Cursor = Cursors.WaitCursor;

				ConnectionInformation info = new ConnectionInformation();
				info.SystemType = ConnectionInformation.SystemTypes.I64AndEx;
				info.ConnectionType = ConnectionInformation.ConnectionTypes.ComPort;
				info.ComPortName = ((MenuItem)sender).Text;
				info.BaudRate = ConnectionInformation.BaudRates.Baud9600;

				openConnection(new PelbetroConnection(info));
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

	}
}
