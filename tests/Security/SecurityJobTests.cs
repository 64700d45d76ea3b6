/*
 * Drives the main window's security menu jobs end to end through real Windows Forms dialogs, with
 * the shared security manager switched on and a new database file for each test. A 50 ms timer
 * hands the topmost visible form other than the main window to queued step functions in order: a
 * step that recognises the form acts on it and is dequeued, while unclaimed message boxes are
 * recorded and closed. The manager caches its enabled state, so restart resets private fields
 * through reflection between phases. System tests start a Python script serving the file and read
 * its port from the script's first output line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Pelbetro.Data;
using Programmer.Dialogs;
using Programmer.Security;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Programmer.Tests.Security
{
	/// <summary>
	/// The security jobs from the main window's menus, with security on and a .pbx file, and for
	/// the system jobs the PBX stand-in as an ECS system. Each modal dialog is answered by the next
	/// step that takes it; message boxes are closed with OK.
	/// </summary>
	public class SecurityJobTests : IDisposable
	{
		const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// A singleton shared with the code under test, so its state would carry into the next test
		/// unless the constructor and Dispose reset it.
		/// </summary>
		readonly SecurityManager _sci = SecurityManager.Instance;
		readonly Preferences _prefs = new Preferences();
		readonly string _path = NavigationTests.NewDatabaseFile(new DbVersion(2822, 0, CountryCode.USA));
		/// <summary>
		/// Holds the text of every message box that run closed, in order; steps check its count to
		/// tell that a message has appeared.
		/// </summary>
		readonly List<string> _messages = new List<string>();
		MainForm _form;
		Process _pbx;

		public SecurityJobTests()
		{
			_sci.setPreferences(_prefs);
			_sci.SecurityLogout();
			// Activation is only seen once the cached level is cleared, which is why restart
			// follows it.
			_sci.ActivateSecurityManager();
			restart();
		}

		public void Dispose()
		{
			if (_form != null)
			{
				_form.Close();
				_form.Dispose();
			}
			// Logging out, deactivating and resetting keeps the next test from inheriting an
			// active or connected manager.
			_sci.SecurityLogout();
			_sci.DeactivateSecurityManager();
			restart();
			if (_pbx != null)
			{
				// The Python process started by system is ended, and the test waits for it to exit
				// before the database file is deleted.
				_pbx.Kill();
				_pbx.WaitForExit();
			}
			File.Delete(_path);
		}

		/// <summary>
		/// A new program run: the manager reads whether it is on once per run, and the connection
		/// and audit states of a run before are gone.
		/// </summary>
		void restart()
		{
			// INVALID marks the enabled state as unread, so the next query reads it again;
			// clearing the flag makes the audit log load afresh.
			typeof(SecurityManager).GetField("_secManEnabled", Any).SetValue(_sci, SecurityManager.SecurityLevel.INVALID);
			typeof(SecurityAudit).GetField("_logloaded", Any).SetValue(_sci.Audit, false);
			_sci.isConnected = false;
		}

		/// <summary>
		/// If no field has this name, GetField returns null and the call throws.
		/// </summary>
		static T get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Any).GetValue(o);
		}

		static void press(Form f, string button)
		{
			Button b = get<Button>(f, button);
			// BeginInvoke queues the click, so a modal dialog it opens runs its loop after the
			// current timer tick returns instead of inside it.
			f.BeginInvoke((MethodInvoker)b.PerformClick);
		}

		void run(Action job, params Func<Form, bool>[] steps)
		{
			// Steps are offered forms strictly in order: a later step sees nothing until the
			// earlier ones have each claimed a form.
			Queue<Func<Form, bool>> next = new Queue<Func<Form, bool>>(steps);
			// Counts ticks with an unclaimed, non-message dialog on top over the whole run; after
			// 200 such ticks (about ten seconds at 50 ms) that dialog is closed.
			int idle = 0;
			// A Windows Forms timer ticks on the UI thread, including inside the modal loops that
			// job opens, so dialogs are still answered before job returns.
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != _form && f.Visible);
					// Nothing happens while no dialog is open. If the front step claims the form,
					// Dequeue returns that non-null delegate, so the condition holds and the tick
					// ends.
					if (top == null || (next.Count > 0 && next.Peek()(top) && next.Dequeue() != null))
						return;
					if (top.GetType().Name == "MessageBoxForm")
					{
						_messages.Add(top.GetType().GetField("msgbox_text", Any).GetValue(top).ToString());
						top.BeginInvoke((MethodInvoker)delegate { top.DialogResult = DialogResult.OK; });
					}
					else if (++idle > 200)
						top.Close(); // a dialog no step takes: the job went wrong
				};
				timer.Start();
				job();
			}
			// Any step left in the queue means its dialog never appeared during the job.
			Assert.Empty(next);
		}

		static Func<Form, bool> login(string id, string password)
		{
			return f =>
			{
				// Returning false leaves the step queued, so later ticks can offer it other forms.
				if (!(f is SecurityLoginDialog)) return false;
				get<TextBox>(f, "AccountText").Text = id;
				get<TextBox>(f, "PasswdText").Text = password;
				press(f, "btnLogin");
				return true;
			};
		}

		static Func<Form, bool> fileDialog(string path)
		{
			return f =>
			{
				if (f.GetType().Name != "DialogForm") return false;
				// The path goes into the dialog's first editable drop-down combo box, and then its
				// Open or Save button is clicked.
				f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				f.BeginInvoke((MethodInvoker)f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick);
				return true;
			};
		}

		void click(string menu, params Func<Form, bool>[] steps)
		{
			run(get<MenuItem>(_form, menu).PerformClick, steps);
		}

		void clickAfter(string marker, params Func<Form, bool>[] steps)
		{
			MenuItem item = get<MenuItem>(_form, marker);
			// The item to click has no field of its own, so it is reached by its position right
			// after the named item in the same menu.
			run(item.Parent.MenuItems[item.Index + 1].PerformClick, steps);
		}

		/// <summary>The main window opening the file, as the program starts with a file given.</summary>
		void start(params Func<Form, bool>[] steps)
		{
			run(() =>
			{
				// Giving a path makes the window open the file as it starts, so any login dialog
				// appears while job is running.
				_form = new MainForm(_prefs, null, _path);
				_form.Show();
			}, steps);
		}

		/// <summary>The stand-in serving the same file as an ECS system.</summary>
		ConnectionInformation system()
		{
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pbx/pbx.py");
			ProcessStartInfo info = new ProcessStartInfo("python3",
				"\"" + script + "\" \"" + _path + "\" --port 0 --ftp-port 0 --control-port 0 --password secret");
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			_pbx = Process.Start(info);
			ConnectionInformation system = new ConnectionInformation();
			system.SystemType = ConnectionInformation.SystemTypes.ECS;
			system.IPAddress = IPAddress.Loopback;
			// Takes the text between the first colon and the next space; for example, a first line
			// of "x:40123 y" gives 40123.
			system.IPPort = int.Parse(_pbx.StandardOutput.ReadLine().Split(':')[1].Split(' ')[0]);
			system.Password = "secret";
			return system;
		}

		/// <summary>
		/// Connect > the recent connection to the system; waits for the security login on it.
		/// </summary>
		void connect(ConnectionInformation system)
		{
			// Adding the system to the history gives the item after menuConnectDash2 a recent
			// connection to use.
			_prefs.RemoteConnectionHistory.Add(system, true);
			start(login("installer", "installer0"));
			clickAfter("menuConnectDash2");
			// Connecting finishes asynchronously, so the message loop is pumped for up to 400 × 25
			// ms (about ten seconds) until the manager is connected, logged in to the system and
			// has its audit log loaded.
			for (int i = 0; i < 400 && !(_sci.isConnected && _sci.isECSLoggedIn && _sci.Audit.AuditLogLoaded); i++)
			{
				Application.DoEvents();
				Thread.Sleep(25);
			}
			Assert.True(_sci.isSecurityAdminAvailable);
		}

		[Fact]
		public void SecurityTurnedOnTakesEffectAtTheNextStart()
		{
			// Security starts off for this run. The menu item turns it on, but isSecurityActivated
			// still reports off until restart clears the cached state.
			_sci.DeactivateSecurityManager();
			restart();
			_form = new MainForm(_prefs, null, null);
			_form.Show();
			click("menuItem9");
			Assert.False(_sci.isSecurityActivated);
			restart();
			Assert.True(_sci.isSecurityActivated);
		}

		[Fact]
		public void AnAccountLogsInToTheFileAndLogsOut()
		{
			start(login("installer", "installer0"));
			Assert.NotNull(get<object>(_form, "_database"));
			Assert.Equal(SecurityManager.SecurityLevel.Level_3, _sci.Level);

			click("mnuSecurityLogout");
			Assert.Null(get<object>(_form, "_database"));
			Assert.Equal(SecurityManager.SecurityLevel.NOACCESS, _sci.Level);
		}

		[Fact]
		public void AFileThatCannotBeSecuredOpensWithoutALogin()
		{
			string sdt = NavigationTests.NewDatabaseFile(new DbVersion(0xa03, 0, CountryCode.USA));
			try
			{
				// With no steps, any login dialog would stay unclaimed, so opening without one is
				// what lets _database be set.
				run(() =>
				{
					_form = new MainForm(_prefs, null, sdt);
					_form.Show();
				});
				Assert.NotNull(get<object>(_form, "_database"));
				Assert.True(_sci.Unsecured);
			}
			finally
			{
				File.Delete(sdt);
			}
		}

		[Fact]
		public void AFileThatCanBeSecuredStaysClosedWithoutAValidLogin()
		{
			start(login("installer", "installer1"),
				f => { if (!(f is SecurityLoginDialog) || _messages.Count == 0) return false; press(f, "btnCancel"); return true; });
			Assert.Contains("The password is not correct.", _messages[0]);
			Assert.Null(get<object>(_form, "_database"));
		}

		[Fact]
		public void AnAccountAddedOnTheSystemLogsIn()
		{
			connect(system());
			click("mnuSecurityAccounts",
				f => { if (!(f is SecurityManagerDialog)) return false; press(f, "btnNewAcct"); return true; },
				f =>
				{
					if (!(f is SecurityAccountForm)) return false;
					get<TextBox>(f, "boxAccountID").Text = "clerk";
					get<TextBox>(f, "boxAcctPwd").Text = "clerk1";
					// Level index 1 and only the first category node are chosen, which the later
					// asserts check as Level_1 with no Trunks access.
					get<ComboBox>(f, "cbxSecLevel").SelectedIndex = 1;
					get<TreeView>(f, "CategoryTreeView").Nodes[0].Checked = true;
					press(f, "btnAccept");
					return true;
				},
				f => { if (!(f is SecurityAccountForm) || _messages.Count == 0) return false; press(f, "btnCancel"); return true; },
				f => { if (!(f is SecurityManagerDialog)) return false; press(f, "btnDone"); return true; });
			Assert.Contains("The account was saved.", _messages);

			click("mnuSecurityLogout");
			// Logging out closes the file; the item after menuFileDash2 is expected to bring up
			// the login again, which the new account answers.
			clickAfter("menuFileDash2", login("clerk", "clerk1"));
			Assert.NotNull(get<object>(_form, "_database"));
			Assert.Equal(SecurityManager.SecurityLevel.Level_1, _sci.Level);
			Assert.False(_sci.CategoryAuthorized("Trunks"));
		}

		[Fact]
		public void NavigateByItemListsOnlyTheClassesOfTheAccountsCategories()
		{
			// Security data is written directly into the file as Base64 ASCII text: account lines,
			// an empty line, then the clerk's category line.
			using (IElementStore file = FileManager.OpenDatabaseFile(_path))
				((ISecureDBFile)file).SetPbxSecureString(Convert.ToBase64String(Encoding.ASCII.GetBytes(
					"L3,installer,installer0\r\nL1,clerk,clerk1\r\n\r\nclerk,System,User Stations,Menu Settings\r\n")));
			start(login("clerk", "clerk1"));
			click("menuViewNavigateByItem");

			TreeNodeCollection classes = get<TreeView>(_form, "navbar").Nodes;
			// the System classes, and 03, 07 and 34, whose screens no category opens
			Assert.Equal(new[] { "01. System", "02. Other System", "03. ", "04. System", "05. System Speed Dial", "07. ",
				"08. Paging/Hunt Group", "19. Feat/Ntwk/AcdGrp Numbering", "28. Feat/Ntwk/AcdGrp Numbering", "34. ", "35. Mailbox Data" },
				classes.Cast<TreeNode>().Select(n => n.Text));
			// a System class keeps its System items, not those opened under Outgoing Calls (Toll Dial)
			Assert.Contains(classes[3].Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("1. "));
			Assert.DoesNotContain(classes[3].Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("78. "));
		}

		[Fact]
		public void TheAuditLogOfTheSystemIsShown()
		{
			const string session = "S: 2024-01-02T03:04:05  E: 2024-01-02T04:00:00  desk  installer  C";
			ConnectionInformation pbx = system();
			// A separate connection first uploads a session line, so the audit log that connect
			// loads holds it; the upload event is awaited for up to ten seconds.
			using (PelbetroConnection earlier = new PelbetroConnection(pbx))
			using (ManualResetEvent written = new ManualResetEvent(false))
			{
				earlier.EndConnect(earlier.BeginConnect(null, null));
				earlier.EndLogin(earlier.BeginLogin(null, null, null));
				earlier.OnAuditUpLoaded += () => written.Set();
				earlier.UploadAuditLog(Encoding.ASCII.GetBytes(session));
				Assert.True(written.WaitOne(10000));
			}
			connect(pbx);
			string shown = FENROREX.Logging.Files.GetLogsDirectory(Programmer.Branding.BrandingManager.GetInstance().ManufacturerName) + "Audit.txt";
			// Deleting the file first ensures that the file read below was written by this view.
			File.Delete(shown);
			string hosts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/hosts");
			// Putting the hosts directory first on PATH makes any program the view starts by name
			// resolve there first.
			Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(hosts) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
			click("menuSecurityViewAudit");
			Assert.Equal(session, File.ReadAllLines(shown)[0]);
		}

		[Fact]
		public void SecurityDataIsExportedAndImported()
		{
			connect(system());
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".slg");
			string exported = null;
			try
			{
				click("mnuImportExportSecData",
					f => { if (!(f is SecurityImportExportDialog)) return false; press(f, "ExportButton"); return true; },
					fileDialog(file),
					f =>
					{
						if (!(f is SecurityImportExportDialog) || _messages.Count == 0) return false;
						// The export is Base64 of ASCII text. An L1 temp account line is
						// prepended, and the result is written back the same way before importing.
						exported = Encoding.ASCII.GetString(Convert.FromBase64String(File.ReadAllText(file)));
						File.WriteAllText(file, Convert.ToBase64String(Encoding.ASCII.GetBytes("L1,temp,temp1\r\n" + exported)));
						press(f, "ImportButton");
						return true;
					},
					fileDialog(file),
					f => { if (!(f is SecurityImportExportDialog) || _messages.Count < 2) return false; press(f, "CloseButton"); return true; });
				Assert.StartsWith("L4,developer,developer0\r\nL3,installer,installer0\r\n", exported);
				Assert.Equal(new[] { "The security data was exported.", "The security data was imported." }, _messages);
				// The imported line adds the temp account to the manager's data at Level_1.
				Assert.Equal(SecurityManager.SecurityLevel.Level_1, _sci.Data.GetECSAccountSecurity("temp"));
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
