/*
 * Funnels all traffic to one system through a single background worker thread. Each public Begin
 * method wraps its work in a Job and queues it under the lock of _jobs. The worker runs queued
 * jobs strictly in order and stores a result or an ApplicationException on the Job before
 * signalling it. The End methods block on that signal and turn Result or Error into a return
 * value; some return the error and some throw it. Work runs transactions over the main link,
 * opened by BeginConnect, or the FTP link, opened by BeginFTPConnect; each must be open before any
 * job that needs it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using FENROREX.Configuring;
using FENROREX.Primitives;
using FENROREX.Win32;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Programming;

namespace Programmer.Utilities
{
	/// <summary>
	/// The program's link to one system: it opens the Connection that the settings name and runs
	/// the transactions of Pelbetro.Programming one after another on a thread of its own. Each
	/// Begin call queues a job; its End call waits for it and hands back the result.
	/// ECS systems (ECS, Mbu8) speak ECS packets with little-endian records, the others EVDOS
	/// with big-endian records.
	/// </summary>
	public class PelbetroConnection : ISecurityConnection, IElementStore, IDisposable
	{
		// + Delegates and events ----------------------------------------------

		public delegate void ProgressCallback(PelbetroConnection sender, string operation, double percentageDone);
		public delegate void BadConnectionCallback(PelbetroConnection sender, ApplicationException e);
		public delegate void FlashTestCallback(PelbetroConnection sender, ApplicationException e);
		public delegate void SecurityFileCallback(byte[] bytes);
		public delegate void AuditLogDownloadCallback(byte[] bytes);
		public delegate void AuditLogUploadCallback();

		public event EventHandler OnDispose;
		/// <summary>
		/// Raised on the worker thread with the job's name as the operation. A handler that waits
		/// on another job of this connection never returns, because the worker is busy running the
		/// job that is reporting.
		/// </summary>
		public event ProgressCallback OnProgress;
		/// <summary>
		/// Raised on the worker thread when a job fails with ConnectionLostException. This happens
		/// before the job is finished, so handlers run before its End call returns.
		/// </summary>
		public event BadConnectionCallback OnConnectionLoss;
		/// <summary>
		/// Raised by the flash upload job when the test file read back differs from the one sent.
		/// The job then fails with the same exception.
		/// </summary>
		public event FlashTestCallback OnFlashTest;
		/// <summary>
		/// These three events are raised on the worker thread, and only when their job succeeds.
		/// The ISecurityConnection methods queue jobs with no callback, so these events are the
		/// only way their results come back.
		/// </summary>
		public event SecurityFileCallback OnSecurityLoaded;
		public event AuditLogDownloadCallback OnAuditDownLoaded;
		public event AuditLogUploadCallback OnAuditUpLoaded;

		// Package information data numbers (see PackageInfoBytesDownload)
		private const int SerialNumberInfo = 0x1104, MbuVersionsInfo = 0x1105, ComponentVersionInfo = 0x1106;
		/// <summary>
		/// LicenseKeysInfo is used both to read the installed keys and, on systems that are not
		/// ECS, to install one key at a time as ASCII bytes.
		/// </summary>
		private const int LicenseKeysInfo = 0x2201, LicenseDeleteInfo = 0x2202;
		private const int SmcTelnetInfo = 0x2301, TollChargeInfo = 0x2302;
		/// <summary>
		/// AuditLogInfo is also written by UpLoadSecurityFile when audit bytes are given.
		/// </summary>
		private const int SecurityFileInfo = 0x2401, AuditLogInfo = 0x2402;
		/// <summary>
		/// FtpPort falls back to this when the control flag is null or empty.
		/// </summary>
		private const int DefaultFtpPort = 21;
		/// <summary>
		/// Length of the array EndMBUsVersionDownload returns, both on success and as the array of
		/// nulls it returns on failure.
		/// </summary>
		private const int MbuCount = 5;

		/// <summary>
		/// Shared with the caller. Jobs write the password, both versions and the serial number
		/// back into it.
		/// </summary>
		private readonly ConnectionInformation _settings;
		/// <summary>
		/// Holds the pending jobs. It is also the lock and monitor object that begin, work and
		/// Dispose use to hand jobs to the worker.
		/// </summary>
		private readonly Queue _jobs = new Queue();
		/// <summary>
		/// Null until the Connect job has run; while it is null, run throws "Not connected.".
		/// </summary>
		private Connection _connection;
		/// <summary>
		/// Null until BeginFTPConnect has run; ftp throws while it is null.
		/// </summary>
		private Connection _ftp;
		/// <summary>
		/// Set by BeginVersionCheck. DatabaseMetadata, the ClassStore objects of the class
		/// transfers and IElementStore.Version all read it, and it stays null until that check has
		/// run.
		/// </summary>
		private DbVersion _version;
		/// <summary>
		/// Set by BeginSWVersionCheck; until then licensedSoftwareVersion returns 0.
		/// </summary>
		private string _swVersion;
		/// <summary>
		/// Only the BeginLogin and BeginLogout jobs set it; BeginLogin3 leaves it unchanged.
		/// </summary>
		private LoginLevels _loginState = LoginLevels.None;
		/// <summary>
		/// Read when the error file job runs, not when it is queued, so a change made in between
		/// still applies.
		/// </summary>
		private bool _deleteErrorLogs;
		/// <summary>
		/// Set once, under the lock of _jobs. After that the worker fails each job it still
		/// dequeues and exits when the queue is empty.
		/// </summary>
		private bool _disposed;

		/// <summary>
		/// Controls the per-job "done" or "failed" trace line that the worker writes.
		/// </summary>
		private static readonly TraceSwitch _tracing = new TraceSwitch(typeof(PelbetroConnection).FullName, "");

		public PelbetroConnection(ConnectionInformation settings)
		{
			if(settings == null) throw new ArgumentNullException("settings");
			_settings = settings;
			// A background thread does not keep the process alive. Until Dispose, it waits on the
			// queue whenever the queue is empty.
			Thread worker = new Thread(new ThreadStart(work));
			worker.IsBackground = true;
			worker.Name = "Connection " + settings.DisplayName;
			worker.Start();
		}

		// + Properties --------------------------------------------------------

		public ConnectionInformation Settings { get { return _settings; } }

		public DbVersion Version { get { return _version; } }

		public string SwVersion { get { return _swVersion; } }

		/// <summary>
		/// Looks up the metadata by _version, which is null until BeginVersionCheck has run.
		/// </summary>
		public DatabaseMetadata DatabaseMetadata { get { return Factory.GetDatabaseVersion(_version); } }

		/// <summary>
		/// Besides framing records, open uses this for the main link and BeginSMCTelnetExecute uses
		/// it to pack its request.
		/// </summary>
		public EndianAware Streamer { get { return isEcs ? ByteArrays.LE : ByteArrays.BE; } }

		public LoginLevels LoginState { get { return _loginState; } }

		/// <summary>
		/// Chooses between the ECS and the EVDOS transaction for login, logout, reset, error logs,
		/// memory writes and licences.
		/// </summary>
		private bool isEcs
		{
			get
			{
				return _settings.SystemType == ConnectionInformation.SystemTypes.ECS
					|| _settings.SystemType == ConnectionInformation.SystemTypes.Mbu8;
			}
		}

		/// <summary>
		/// The software version as a number, as FlashLoader.VersionInteger gives it for an archive:
		/// major and minor, for example "1.2" gives 102.
		/// </summary>
		public int licensedSoftwareVersion()
		{
			if(_swVersion == null) return 0;
			string[] parts = _swVersion.Split('.');
			// Both parts are read as hexadecimal. "1.10" gives 1 * 100 + 16 = 116, and "A.2" gives
			// 10 * 100 + 2 = 1002. A version with no dot counts only its major part, parts after
			// the second are ignored, and a part that is not hexadecimal throws FormatException.
			return Convert.ToInt32(parts[0], 16) * 100 + (parts.Length > 1 ? Convert.ToInt32(parts[1], 16) : 0);
		}

		// + Connect, login, versions ------------------------------------------

		public IAsyncResult BeginConnect(AsyncCallback callback, object state)
		{
			// open may block while dialling or connecting. Whatever it throws is caught by the
			// worker and kept on the job.
			return begin("Connect", delegate(Job j) { _connection = open(); return null; }, callback, state);
		}

		/// <summary>Null when connected, else the reason.</summary>
		public SystemException EndConnect(IAsyncResult r)
		{
			Job j = end(r);
			if(j.Error == null) return null;
			// Returns the error's inner exception when that is a SystemException; otherwise it
			// returns a new SystemException carrying the error's message and the error itself.
			return j.Error.InnerException as SystemException ?? new SystemException(j.Error.Message, j.Error);
		}

		public IAsyncResult BeginLogin(string password, AsyncCallback callback, object state)
		{
			return begin("Login", delegate(Job j)
			{
				// A null password means the one stored in the settings, so a saved password can be
				// used again.
				string p = password != null ? password : _settings.Password;
				if(isEcs)
				{
					// On ECS a rejected login is not an error and gives EvdosOnly; any other
					// failure of the transaction fails the job.
					_loginState = tryRun(new EcsLogin("1", p), j) ? LoginLevels.Configurator : LoginLevels.EvdosOnly;
				}
				else
				{
					PasswordCheck check = new PasswordCheck(p);
					run(check, j);
					_loginState = check.Level;
				}
				// The password is stored in the shared settings unless the level is EvdosOnly.
				// BeginChangePassword later sends this stored password as the old one.
				if(_loginState != LoginLevels.EvdosOnly) _settings.Password = p;
				return _loginState;
			}, callback, state);
		}

		/// <summary>The level the password gave, or Canceled when the login could not be made.</summary>
		public LoginLevels EndLogin(IAsyncResult r)
		{
			Job j = end(r);
			// Any error, including a lost connection, reads as Canceled instead of being thrown.
			return j.Error == null ? (LoginLevels) j.Result : LoginLevels.Canceled;
		}

		public IAsyncResult BeginLogin3(string password, AsyncCallback callback, object state)
		{
			// Only checks the password. It neither changes LoginState nor stores the password, and
			// a null password is passed on unchanged rather than replaced by the saved one.
			return begin("Login", delegate(Job j)
			{
				PasswordCheck check = new PasswordCheck(password);
				run(check, j);
				return check.Level;
			}, callback, state);
		}

		public LoginLevels EndLogin3(IAsyncResult r)
		{
			return EndLogin(r);
		}

		public IAsyncResult BeginLogout(AsyncCallback callback, object state)
		{
			return begin("Logout", delegate(Job j)
			{
				// Systems that are not ECS get no logout transaction; only the local state is
				// reset.
				if(isEcs) run(new EcsLogout(), j);
				_loginState = LoginLevels.None;
				return null;
			}, callback, state);
		}

		public void EndLogout(IAsyncResult r)
		{
			end(r);
		}

		public IAsyncResult BeginVersionCheck(AsyncCallback callback, object state)
		{
			return begin("Version", delegate(Job j)
			{
				DbVersionDownload db = new DbVersionDownload();
				CountryDownload country = new CountryDownload();
				run(db, j);
				run(country, j);
				// _version is set only after both reads succeed. If either fails, the old version
				// stays, the job's Result stays null and EndVersionCheck returns null.
				_version = new DbVersion(db.Major, db.Minor, country.Country);
				_settings.SystemDatabaseVersion = _version;
				return _version;
			}, callback, state);
		}

		/// <summary>The database version of the system, or null when it could not be read.</summary>
		public DbVersion EndVersionCheck(IAsyncResult r)
		{
			return (DbVersion) end(r).Result;
		}

		public IAsyncResult BeginSWVersionCheck(AsyncCallback callback, object state)
		{
			return begin("Version", delegate(Job j)
			{
				SwVersionDownload sw = new SwVersionDownload();
				run(sw, j);
				// A failure leaves _swVersion and the settings unchanged, and EndSWVersionCheck
				// returns null.
				_swVersion = sw.Result;
				_settings.SystemSoftwareVersion = _swVersion;
				return _swVersion;
			}, callback, state);
		}

		public string EndSWVersionCheck(IAsyncResult r)
		{
			return (string) end(r).Result;
		}

		public IAsyncResult BeginMBUsVersionDownload(AsyncCallback callback, object state)
		{
			return begin("Version", delegate(Job j)
			{
				string[] versions = new string[MbuCount];
				string[] got = infoText(MbuVersionsInfo, j).Split(',');
				// Always yields MbuCount entries by padding with empty strings or dropping extras.
				// With "2.1,2.0", the result is "2.1", "2.0", "", "", "".
				for(int i = 0; i < versions.Length; i++) versions[i] = i < got.Length ? got[i] : string.Empty;
				return versions;
			}, callback, state);
		}

		public string[] EndMBUsVersionDownload(IAsyncResult r)
		{
			Job j = end(r);
			// On failure the array holds MbuCount nulls, not empty strings.
			return j.Error == null ? (string[]) j.Result : new string[MbuCount];
		}

		public IAsyncResult BeginSerialNumberDownload(AsyncCallback callback, object state)
		{
			return begin("Version", delegate(Job j)
			{
				// The serial number is written into the settings before it is returned.
				_settings.SerialNumber = infoText(SerialNumberInfo, j);
				return _settings.SerialNumber;
			}, callback, state);
		}

		public string EndSerialNumberDownload(IAsyncResult r)
		{
			return (string) end(r).Result;
		}

		public IAsyncResult BeginComponentVersionDownload(AsyncCallback callback, object state)
		{
			return begin("Version", delegate(Job j) { return infoText(ComponentVersionInfo, j); }, callback, state);
		}

		public string EndComponentVersionDownload(IAsyncResult r)
		{
			return (string) end(r).Result;
		}

		// + Database transfers ------------------------------------------------

		public IAsyncResult BeginClassDownload(Database db, ClassMetadata[] classes, AsyncCallback callback, object state)
		{
			return begin("Download", delegate(Job j)
			{
				ArrayList results = new ArrayList();
				foreach(ClassMetadata cm in classes)
				{
					// Only classes of the EVDOS block are transferred this way; any other class is
					// skipped and gets no entry in the results.
					if(cm.ID.Block != PelbetroBlock.EVDOS) continue;
					Key k = new Key(cm.ID, 0);
					// A failure of one class goes into its entry and the loop continues. Only an
					// exception that is not an ApplicationException ends the whole job.
					try { results.Add(new DictionaryEntry(k, downloadClass(cm.ID.ClassNo, j))); }
					catch(ApplicationException x) { results.Add(new DictionaryEntry(k, new DataTransferIoException(k, x))); }
				}
				return results;
			}, callback, state);
		}

		/// <summary>
		/// Copies the downloaded classes into the database and returns what failed.
		/// </summary>
		public ApplicationException[] EndClassDownload(IAsyncResult r, Database db)
		{
			Job j = end(r);
			// A failed job yields that one error; otherwise each entry is either copied in or
			// added to the errors.
			if(j.Error != null) return new ApplicationException[] { j.Error };
			ArrayList errors = new ArrayList();
			// The copies run on the calling thread, not on the worker. Writes stay deferred across
			// all classes, and the finally ends the deferral however the loop exits.
			db.DataSource.DeferWrites();
			try
			{
				foreach(DictionaryEntry e in (ArrayList) j.Result)
				{
					Key k = (Key) e.Key;
					if(e.Value is ApplicationException) { errors.Add(e.Value); continue; }
					// Any exception from the copy is reported for that class as a
					// DataCorruptionException.
					try { db.CopyFrom(new ClassStore((EvdosClass) e.Value, _version), k); }
					catch(Exception x) { errors.Add(new DataCorruptionException(k, x)); }
				}
			}
			finally { db.DataSource.EndDeferWrites(); }
			return (ApplicationException[]) errors.ToArray(typeof(ApplicationException));
		}

		public IAsyncResult BeginClassUpload(Database db, ClassMetadata[] classes, AsyncCallback callback, object state)
		{
			Key[] keys = new Key[classes.Length];
			// Each class becomes a key with item 0, while BeginItemUpload makes one key per item;
			// uploadParts takes both kinds.
			for(int i = 0; i < keys.Length; i++) keys[i] = new Key(classes[i].ID, 0);
			return begin("Upload", delegate(Job j) { return uploadParts(db, keys, j); }, callback, state);
		}

		public ApplicationException[] EndClassUpload(IAsyncResult r)
		{
			return errors(end(r));
		}

		public IAsyncResult BeginItemUpload(Database db, ItemMetadata[] items, AsyncCallback callback, object state)
		{
			Key[] keys = new Key[items.Length];
			for(int i = 0; i < keys.Length; i++) keys[i] = new Key(items[i].Owner.ID, items[i].ID);
			return begin("Upload", delegate(Job j) { return uploadParts(db, keys, j); }, callback, state);
		}

		public ApplicationException[] EndItemUpload(IAsyncResult r)
		{
			return errors(end(r));
		}

		public IAsyncResult BeginElementUpload(Database db, Key[] keys, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j)
			{
				ArrayList values = new ArrayList();
				// ToRealKeys and GetElement run on the worker, so the values sent are those the
				// database holds when the job starts, not when it was queued.
				foreach(Key k in db.ToRealKeys(keys)) values.Add(new Raw(k, db.DataSource.GetElement(k)));
				return uploadElements((Buffered[]) values.ToArray(typeof(Buffered)), j);
			}, callback, state);
		}

		public IAsyncResult BeginElementUpload(Buffered[] values, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j) { return uploadElements(values, j); }, callback, state);
		}

		public ApplicationException[] EndElementUpload(IAsyncResult r)
		{
			return errors(end(r));
		}

		public IAsyncResult BeginElementDownload(Database db, Key[] keys, AsyncCallback callback, object state)
		{
			return begin("Download", delegate(Job j)
			{
				ArrayList failed = new ArrayList();
				// Here the deferral and the copies into the database run on the worker thread.
				db.DataSource.DeferWrites();
				try
				{
					foreach(Key k in db.ToRealKeys(keys))
					{
						try
						{
							ElementDownload t = new ElementDownload(k);
							run(t, j);
							// Each element is copied in and refreshed as soon as it arrives. A
							// failed element is recorded and the others still download.
							db.CopyFrom(t.Value, k);
							db.Refresh(k);
						}
						catch(ApplicationException x) { failed.Add(new DataTransferIoException(k, x)); }
					}
				}
				finally { db.DataSource.EndDeferWrites(); }
				return failed;
			}, callback, state);
		}

		public ApplicationException[] EndElementDownload(IAsyncResult r)
		{
			return errors(end(r));
		}

		// + System ------------------------------------------------------------

		public IAsyncResult BeginSystemSizeDownload(AsyncCallback callback, object state)
		{
			return begin("Download", delegate(Job j)
			{
				SystemSizeDownload t = new SystemSizeDownload();
				run(t, j);
				return t.Size;
			}, callback, state);
		}

		public SystemSize EndSystemSizeDownload(IAsyncResult r)
		{
			return (SystemSize) end(r).Result;
		}

		public IAsyncResult BeginSystemSizeUpload(SystemSize value, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j) { return tryRun(new SystemSizeUpload(value), j); }, callback, state);
		}

		public bool EndSystemSizeUpload(IAsyncResult r)
		{
			Job j = end(r);
			// A rejected upload gives false, and so does a failed job; neither throws.
			return j.Error == null && (bool) j.Result;
		}

		public IAsyncResult BeginChangePassword(string password, AsyncCallback callback, object state)
		{
			return begin("Password", delegate(Job j)
			{
				// The old password is the one the last successful login or change stored in the
				// settings.
				if(isEcs) run(new SetPassword(_settings.Password, password), j);
				else
				{
					SetEvdosPassword t = new SetEvdosPassword(_settings.Password, password);
					run(t, j);
					// The EVDOS reply is a level, and None means the system refused the change.
					// That refusal becomes the job's error.
					if(t.Response == LoginLevels.None) throw new ApplicationException("The password was not changed.");
				}
				_settings.Password = password;
				return null;
			}, callback, state);
		}

		public ApplicationException EndChangePassword(IAsyncResult r)
		{
			return end(r).Error;
		}

		public void ResetSystem()
		{
			// call blocks until the reset has run and rethrows its error; all the reset methods
			// below work the same way.
			call("Reset", isEcs ? (Transaction) new ResetEcs(new ResetEcs.ResetSystemRequest()) : new ResetEvdos());
		}

		public void DefaultSystem()
		{
			// Always sends the ECS transaction, whatever the system type.
			call("Reset", new EcsDefault());
		}

		public void ResetMbuCard(int mbu)
		{
			call("Reset", new ResetEcs(new ResetEcs.ResetMbuCardRequest(mbu)));
		}

		/// <summary>Card 0 stands for all of them.</summary>
		public void ResetAllPpuCards(int card)
		{
			call("Reset", new ResetEcs(new ResetEcs.ResetPpuCardRequest(card)));
		}

		public void ResetPpuCard(int card)
		{
			call("Reset", new ResetEcs(new ResetEcs.ResetPpuCardRequest(card)));
		}

		public void ResetCircuit(int port)
		{
			call("Reset", new ResetEcs(new ResetEcs.ResetCircuitRequest(port)));
		}

		public IAsyncResult BeginVeldenexDownload(AsyncCallback callback, object state)
		{
			return begin("Download", delegate(Job j)
			{
				// The three reads run in order and all of them must succeed. Any failure fails the
				// job, and EndVeldenexDownload then returns null.
				VeldenexIdDownload id = new VeldenexIdDownload();
				VeldenexUtamCodeDownload utam = new VeldenexUtamCodeDownload();
				VeldenexPowerDownDownload power = new VeldenexPowerDownDownload();
				run(id, j);
				run(utam, j);
				run(power, j);
				VeldenexRegistration v = new VeldenexRegistration();
				v.SystemId = id.Response;
				v.UtamCode = utam.Response;
				v.PowerDownCount = power.Response;
				return v;
			}, callback, state);
		}

		public VeldenexRegistration EndVeldenexDownload(IAsyncResult r)
		{
			return (VeldenexRegistration) end(r).Result;
		}

		public IAsyncResult BeginVeldenexUpload(VeldenexRegistration value, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j)
			{
				// The three writes run in order, and a failure stops the rest, so the earlier
				// writes may already be on the system.
				run(new VeldenexIdUpload(value.SystemId), j);
				run(new VeldenexUtamCodeUpload(value.UtamCode), j);
				run(new VeldenexPowerDownUpload(value.PowerDownCount), j);
				return null;
			}, callback, state);
		}

		public ApplicationException EndVeldenexUpload(IAsyncResult r)
		{
			return end(r).Error;
		}

		public IAsyncResult BeginTollChargeUpdate(byte[] charges, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j) { run(new PackageInfoBytesUpload(TollChargeInfo, charges), j); return null; }, callback, state);
		}

		public ApplicationException EndTollChargeUpdate(IAsyncResult r)
		{
			return end(r).Error;
		}

		public IAsyncResult BeginDelayedCmdExecute(string dateTime, string sfu, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j) { run(new EcsDLS("1", dateTime, sfu), j); return null; }, callback, state);
		}

		public ApplicationException EndDelayedCmdExecute(IAsyncResult r)
		{
			return end(r).Error;
		}

		/// <summary>Opens (1) or closes (2) the telnet port of the SMC.</summary>
		public IAsyncResult BeginSMCTelnetExecute(int action, ushort port, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j)
			{
				// Four bytes, with action at offset 0 and port at offset 2, each 16 bits in the
				// system's byte order. Port 23 on an ECS system gives the bytes 17 00 at offset 2.
				byte[] value = new byte[4];
				Streamer.SetInt16(value, 0, action);
				Streamer.SetInt16(value, 2, port);
				run(new PackageInfoBytesUpload(SmcTelnetInfo, value), j);
				return null;
			}, callback, state);
		}

		public ApplicationException EndSMCTelnetExecute(IAsyncResult r)
		{
			return end(r).Error;
		}

		// + Error log ---------------------------------------------------------

		/// <summary>The option picks the log of an ECS system (EcsLogDownload.Logs).</summary>
		public IAsyncResult BeginErrorLogDownload(AsyncCallback callback, object state, int option)
		{
			return begin("Download", delegate(Job j)
			{
				if(isEcs)
				{
					// On systems that are not ECS the option is not used.
					EcsLogDownload log = new EcsLogDownload(new EcsLogDownload.Input((EcsLogDownload.Logs) option));
					run(log, j);
					return log.Response.Records;
				}
				ErrorLogDownload t = new ErrorLogDownload();
				run(t, j);
				return new EvdosErrorLog(t.Response).ToString();
			}, callback, state);
		}

		public string EndErrorLogDownload(IAsyncResult r)
		{
			Job j = end(r);
			// On failure the error message is returned in place of the log text.
			return j.Error == null ? (string) j.Result : j.Error.Message;
		}

		public IAsyncResult BeginErrorLogClear(AsyncCallback callback, object state)
		{
			return begin("Error log", delegate(Job j) { run(isEcs ? (Transaction) new EcsLogClear() : new ErrorLogClear(), j); return null; }, callback, state);
		}

		public ApplicationException EndErrorLogClear(IAsyncResult r)
		{
			return end(r).Error;
		}

		/// <summary>Whether ErrorFilesDownload deletes the log files it has read.</summary>
		public void DeleteErrorLogs(bool delete)
		{
			_deleteErrorLogs = delete;
		}

		/// <summary>The log files of the system by name, read over FTP.</summary>
		public IAsyncResult BeginErrorFilesDownload(AsyncCallback callback, object state)
		{
			return begin("Download", delegate(Job j)
			{
				Hashtable files = new Hashtable();
				// The files are read one after another over the FTP link, which must already be
				// open.
				foreach(string name in new string[] { "syslog1.txt", "syslog2.txt", "task_info.txt" })
				{
					FtpRETR get = new FtpRETR(logFile(name));
					// A rejected or empty file is skipped without failing the job. Any other error
					// ends the job, and the files read so far are lost.
					if(!tryFtp(get, j) || get.Response == null || get.Response.Length == 0) continue;
					files[name] = get.Response;
					// A file is deleted only after it has been read, and a failed delete fails the
					// whole job.
					if(_deleteErrorLogs) ftp(new FtpDELE(logFile(name)), j);
				}
				return files;
			}, callback, state);
		}

		public Hashtable EndErrorFilesDownload(IAsyncResult r)
		{
			return (Hashtable) end(r).Result;
		}

		public IAsyncResult BeginSystemFileBackup(AsyncCallback callback, object state)
		{
			return begin("Backup", delegate(Job j) { run(new EcsSystemFileBackup(), j); return null; }, callback, state);
		}

		public ApplicationException EndSystemFileBackup(IAsyncResult r)
		{
			return end(r).Error;
		}

		// + Memory ------------------------------------------------------------

		public IAsyncResult BeginMemoryDownload(MemoryDumpRequest request, AsyncCallback callback, object state)
		{
			return begin("Memory", delegate(Job j)
			{
				MemoryDump t = new MemoryDump(request);
				run(t, j);
				return t.Response;
			}, callback, state);
		}

		public IAsyncResult BeginMemoryDownload(EvdosMemoryType request, AsyncCallback callback, object state)
		{
			return begin("Memory", delegate(Job j)
			{
				MemoryReadEvdos t = new MemoryReadEvdos(request);
				run(t, j);
				return t.Response;
			}, callback, state);
		}

		public EvdosMemory EndMemoryDownload(IAsyncResult r)
		{
			Job j = end(r);
			// This End method throws the error, unlike most End methods, which return it.
			if(j.Error != null) throw j.Error;
			return (EvdosMemory) j.Result;
		}

		public IAsyncResult BeginMemoryUpload(MemoryLoadRequest request, AsyncCallback callback, object state)
		{
			return begin("Memory", delegate(Job j)
			{
				// ECS takes the request as it is; for EVDOS the request is rebuilt from its
				// address and value.
				run(isEcs ? (Transaction) new MemoryLoad(request) : new MemoryWriteEvdos(new EvdosMemory(request.Address, request.Value)), j);
				return null;
			}, callback, state);
		}

		public ApplicationException EndMemoryUpload(IAsyncResult r)
		{
			return end(r).Error;
		}

		// + Licences ----------------------------------------------------------

		public IAsyncResult BeginLicenseKeyDownload(AsyncCallback callback, object state)
		{
			return begin("Licenses", delegate(Job j)
			{
				// infoText has already dropped trailing NUL bytes. The keys are the lines of the
				// text, with empty lines removed.
				return infoText(LicenseKeysInfo, j).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			}, callback, state);
		}

		public string[] EndLicenseKeyDownload(IAsyncResult r, Database db)
		{
			Job j = end(r);
			if(j.Error != null) throw j.Error;
			return (string[]) j.Result;
		}

		/// <summary>Installs the keys from minimumIndex on; the result holds null for each key installed.</summary>
		public IAsyncResult BeginLicenseKeyUpload(string[] keys, int minimumIndex, AsyncCallback callback, object state)
		{
			return begin("Licenses", delegate(Job j)
			{
				// Entries before minimumIndex also stay null, so a null entry means either
				// installed or not tried. With 5 keys and minimumIndex 2, entries 0 and 1 are null
				// without any attempt.
				ApplicationException[] results = new ApplicationException[keys.Length];
				for(int i = minimumIndex; i < keys.Length; i++)
				{
					try
					{
						// Each key is tried on its own; a failure is recorded and the next key is
						// still sent.
						run(isEcs ? (Transaction) new LicenseInstall(new LicenseInstallRequest(LicenseDevice.CCSU, keys[i]))
							: new PackageInfoBytesUpload(LicenseKeysInfo, Encoding.ASCII.GetBytes(keys[i])), j);
					}
					catch(ApplicationException x) { results[i] = new LicenseFaultException(keys[i] + ": " + x.Message); }
				}
				return results;
			}, callback, state);
		}

		public ApplicationException[] EndLicenseKeyUpload(IAsyncResult r, Database db)
		{
			Job j = end(r);
			// A failed job gives a single error in place of the per-key array.
			return j.Error != null ? new ApplicationException[] { j.Error } : (ApplicationException[]) j.Result;
		}

		public IAsyncResult BeginLicenseKeyDelete(string board, AsyncCallback callback, object state)
		{
			return begin("Licenses", delegate(Job j)
			{
				run(isEcs ? (Transaction) new LicenseUninstall(new LicenseUninstallRequest(board))
					: new PackageInfoBytesUpload(LicenseDeleteInfo, Encoding.ASCII.GetBytes(board)), j);
				return null;
			}, callback, state);
		}

		public ApplicationException EndLicenseKeyDelete(IAsyncResult r, Database db)
		{
			return end(r).Error;
		}

		// + FTP ---------------------------------------------------------------

		/// <summary>The port of the system's FTP server: the "pbx-ftp-port" control flag, 21 when unset.</summary>
		public static int FtpPort
		{
			get
			{
				string p = ConfigurationTools.GetCollectionValue("ControlFlags", "pbx-ftp-port");
				// The flag is read on each access, and int.Parse throws when it is set to
				// something that is not a number.
				return string.IsNullOrEmpty(p) ? DefaultFtpPort : int.Parse(p);
			}
		}

		/// <summary>
		/// Opens the FTP link to the system: the address of the settings, the port of the
		/// "pbx-ftp-port" control flag (21 when unset), data ports from FTPDataPort (0: passive).
		/// </summary>
		public IAsyncResult BeginFTPConnect(AsyncCallback callback, object state)
		{
			return begin("FTP", delegate(Job j)
			{
				// While a link is open, a second connect does nothing.
				if(_ftp != null) return null;
				Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				s.Connect(_settings.IPAddress, FtpPort);
				// The data ports run from FTPDataPort to 16 above it. The FTP link always uses
				// little-endian, whatever the system type.
				_ftp = new Connection(new EcsFTPAddress(s, ByteArrays.LE), _settings.FTPDataPort, _settings.FTPDataPort + 16);
				ftp(new FtpUser("anonymous"), j);
				return null;
			}, callback, state);
		}

		public ApplicationException EndFTPConnect(IAsyncResult r)
		{
			return end(r).Error;
		}

		/// <summary>
		/// Tests the FTP link with the test bytes of FlashLoader (OnFlashTest tells of a failure),
		/// then stores the files of the flash archive under the root of the compact flash.
		/// </summary>
		public IAsyncResult BeginFTPUploadFlash(AsyncCallback callback, object state)
		{
			return begin("Flash", delegate(Job j)
			{
				FlashLoader fl = FlashLoader.Instance;
				byte[] test = fl.TestBytes();
				string testFile = fl.CFRoot + "ftptest.bin";
				// The test file is stored, read back and deleted before the comparison. The
				// comparison of the Base64 strings compares the bytes.
				ftp(new FtpSTOR(testFile, test), j);
				FtpRETR back = new FtpRETR(testFile);
				ftp(back, j);
				ftp(new FtpDELE(testFile), j);
				// A missing reply counts as a mismatch, just as different bytes do.
				if(back.Response == null || Convert.ToBase64String(back.Response) != Convert.ToBase64String(test))
				{
					ApplicationException x = new ApplicationException("The test file did not come back as it was sent.");
					if(OnFlashTest != null) OnFlashTest(this, x);
					throw x;
				}
				// For each archive file, the job changes to that file's folder under the CF root
				// and then stores the file by its FullName.
				foreach(FlashLoader.FileStrings f in fl.FlashFileStringsList)
				{
					ftp(new FtpCWD(fl.CFRoot + f.Path), j);
					ftp(new FtpSTOR(f.FullName), j);
				}
				// The job ends with the CF root as the current folder.
				ftp(new FtpCWD(fl.CFRoot), j);
				return null;
			}, callback, state);
		}

		public void EndFlashUpload(IAsyncResult r)
		{
			Job j = end(r);
			// The other FTP End methods below share this method, so each of them rethrows its
			// job's error.
			if(j.Error != null) throw j.Error;
		}

		public IAsyncResult BeginFTPUploadLan2ToFlash(byte[] cb1, AsyncCallback callback, object state)
		{
			return BeginEUFTPUploadLan2ToFlash(cb1, null, callback, state);
		}

		public void EndFTPUploadLan2ToFlash(IAsyncResult r)
		{
			EndFlashUpload(r);
		}

		/// <summary>Stores the system file 1 (and the IP file 1 when given) in the database folder.</summary>
		public IAsyncResult BeginEUFTPUploadLan2ToFlash(byte[] cb1, byte[] ip1, AsyncCallback callback, object state)
		{
			return begin("Flash", delegate(Job j)
			{
				ftp(new FtpSTOR(databaseFile("sysctl1.csv"), cb1), j);
				// The IP file is sent only when given, after the system file. If the first store
				// fails, the second is not tried.
				if(ip1 != null) ftp(new FtpSTOR(databaseFile("ipctl1.csv"), ip1), j);
				return null;
			}, callback, state);
		}

		public void EndEUFTPUploadLan2ToFlash(IAsyncResult r)
		{
			EndFlashUpload(r);
		}

		public IAsyncResult BeginFTPUploadVMFile(byte[] buffer, AsyncCallback callback, object state)
		{
			return begin("Upload", delegate(Job j) { ftp(new FtpSTOR(databaseFile("_vm.txt"), buffer), j); return null; }, callback, state);
		}

		public void EndFTPUploadVMFile(IAsyncResult r)
		{
			EndFlashUpload(r);
		}

		public IAsyncResult BeginFTPDownloadVMFile(AsyncCallback callback, object state)
		{
			return begin("Download", delegate(Job j)
			{
				FtpRETR get = new FtpRETR(databaseFile("_vm.txt"));
				ftp(get, j);
				return get.Response;
			}, callback, state);
		}

		public byte[] EndFTPDownloadVMFile(IAsyncResult r)
		{
			Job j = end(r);
			if(j.Error != null) throw j.Error;
			return (byte[]) j.Result;
		}

		public IAsyncResult BeginFTPDeleteTask_InfoFile(AsyncCallback callback, object state)
		{
			return deleteFile(logFile("task_info.txt"), callback, state);
		}

		public void EndFTPDeleteTask_InfoFile(IAsyncResult r)
		{
			EndFlashUpload(r);
		}

		public IAsyncResult BeginFTPDeleteSysLog1File(AsyncCallback callback, object state)
		{
			return deleteFile(logFile("syslog1.txt"), callback, state);
		}

		public void EndFTPDeleteSysLog1File(IAsyncResult r)
		{
			EndFlashUpload(r);
		}

		public IAsyncResult BeginFTPDeleteSysLog2File(AsyncCallback callback, object state)
		{
			return deleteFile(logFile("syslog2.txt"), callback, state);
		}

		public void EndFTPDeleteSysLog2File(IAsyncResult r)
		{
			EndFlashUpload(r);
		}

		/// <summary>Makes a directory given as "/disk/dir".</summary>
		public IAsyncResult BeginMKD(string path, AsyncCallback callback, object state)
		{
			return begin("Directory", delegate(Job j) { makeDirectory(path, j); return null; }, callback, state);
		}

		public ApplicationException EndMKD(IAsyncResult r, ref string path)
		{
			Job j = end(r);
			// State holds the path that makeDirectory was last given, so the caller learns which
			// directory failed. It is null if the job failed before that point.
			path = (string) j.State;
			return j.Error;
		}

		/// <summary>Makes the directories of the flash archive on the compact flash.</summary>
		public IAsyncResult BeginMKDFiles(AsyncCallback callback, object state)
		{
			return begin("Directory", delegate(Job j)
			{
				Hashtable done = new Hashtable();
				FlashLoader fl = FlashLoader.Instance;
				foreach(FlashLoader.FileStrings f in fl.FlashFileStringsList)
				{
					// Files that share a folder create it only once, and files at the root, with
					// an empty path, need no folder.
					if(f.Path.Length == 0 || done.Contains(f.Path)) continue;
					done[f.Path] = f;
					// The trailing slash is dropped: root "/disk/" with path "sub/" gives
					// "/disk/sub", which makeDirectory sends as disk "disk" and directory "sub".
					makeDirectory(fl.CFRoot + f.Path.TrimEnd('/'), j);
				}
				return null;
			}, callback, state);
		}

		public ApplicationException EndMKDFiles(IAsyncResult r)
		{
			return end(r).Error;
		}

		// + ISecurityConnection -----------------------------------------------

		public void DownloadSecurityFile()
		{
			begin("Security", delegate(Job j)
			{
				// A failure here shows only in the trace and, for a lost connection, in
				// OnConnectionLoss; no event reports it.
				byte[] file = info(SecurityFileInfo, j);
				if(OnSecurityLoaded != null) OnSecurityLoaded(file);
				return null;
			}, null, null);
		}

		public void UpLoadSecurityFile(byte[] sbytes, byte[] abytes)
		{
			begin("Security", delegate(Job j)
			{
				run(new PackageInfoBytesUpload(SecurityFileInfo, sbytes), j);
				// The audit log is written only when given, after the security file succeeded.
				if(abytes != null) run(new PackageInfoBytesUpload(AuditLogInfo, abytes), j);
				return null;
			}, null, null);
		}

		public void DownloadAuditLog()
		{
			begin("Security", delegate(Job j)
			{
				byte[] log = info(AuditLogInfo, j);
				if(OnAuditDownLoaded != null) OnAuditDownLoaded(log);
				return null;
			}, null, null);
		}

		public void UploadAuditLog(byte[] bytes)
		{
			begin("Security", delegate(Job j)
			{
				run(new PackageInfoBytesUpload(AuditLogInfo, bytes), j);
				// Raised only after the upload went through.
				if(OnAuditUpLoaded != null) OnAuditUpLoaded();
				return null;
			}, null, null);
		}

		// + IElementStore: the database sends each changed element here once the connection is
		//   one of its sinks, and reads through it as a store.

		byte[] IElementStore.GetElement(Key k)
		{
			// Blocks the calling thread until the worker has run this read and every job queued
			// before it. A failure is thrown to the database.
			Job j = end(begin("Download", delegate(Job job)
			{
				ElementDownload t = new ElementDownload(k);
				run(t, job);
				return t.Value;
			}, null, null));
			if(j.Error != null) throw j.Error;
			return (byte[]) j.Result;
		}

		void IElementStore.SetElement(Key k, byte[] value)
		{
			// Also blocks until done, but a failure only reaches the trace; the database is not
			// told.
			Job j = end(BeginElementUpload(new Buffered[] { new Raw(k, value) }, null, null));
			ApplicationException[] failed = errors(j);
			if(failed.Length > 0) Trace.WriteLine("Upload of " + k + " failed: " + failed[0].Message);
		}

		DbVersion IElementStore.Version { get { return _version; } }

		string IElementStore.StoreName { get { return _settings.DisplayName; } }

		/// <summary>
		/// Writes are not batched; each SetElement is sent on its own, so both of these do nothing.
		/// </summary>
		void IElementStore.DeferWrites() {}

		void IElementStore.EndDeferWrites() {}

		// + Dispose -----------------------------------------------------------

		/// <summary>Closes the links; queued jobs that have not started end with an error.</summary>
		public void Dispose()
		{
			lock(_jobs)
			{
				// A second call returns at once, so the links are closed and OnDispose is raised
				// only once.
				if(_disposed) return;
				_disposed = true;
				// Wakes the worker, which fails whatever is still queued and then exits.
				Monitor.PulseAll(_jobs);
			}
			if(_ftp != null) _ftp.Dispose();
			if(_connection != null) _connection.Dispose();
			if(OnDispose != null) OnDispose(this, EventArgs.Empty);
			GC.SuppressFinalize(this);
		}

		// + Implementation ----------------------------------------------------

		private Connection open()
		{
			EndianAware streamer = Streamer;
			switch(_settings.ConnectionType)
			{
				case ConnectionInformation.ConnectionTypes.Serial:
					return new Connection(new PelbetroAddress(_settings.ComPortName, (int) _settings.BaudRate, streamer));
				case ConnectionInformation.ConnectionTypes.Modem:
					// With a configured TAPI modem the number is dialled through TAPI; otherwise
					// the modem on the COM port dials it.
					if(_settings.Modem != null)
						return new Connection(new PelbetroTapiAddress(Tapi2App.Instance.MakeDatamodemCall(
							_settings.Modem, _settings.PhoneNumber, (int) _settings.BaudRate, null), streamer));
					return new Connection(new PelbetroModemAddress(_settings.ComPortName, _settings.PhoneNumber, (int) _settings.BaudRate, streamer));
				default:
					// Any other connection type is TCP to IPAddress and IPPort, with ECS framing
					// for ECS systems and Segway framing for the rest.
					Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					s.Connect(_settings.IPAddress, _settings.IPPort);
					if(isEcs) return new Connection(new EcsAddress(s, streamer));
					return new Connection(new PelbetroSegwayAddress(s, streamer));
			}
		}

		/// <summary>Class 1 comes with its own pair of transactions.</summary>
		private EvdosClass downloadClass(int classNo, Job j)
		{
			// uploadParts likewise sends class 1 back with ConfigurationUpload and sends every
			// other class with ClassUpload.
			if(classNo == 1)
			{
				ConfigurationDownload c = new ConfigurationDownload();
				run(c, j);
				return c.Configuration;
			}
			ClassDownload d = new ClassDownload((byte) classNo);
			run(d, j);
			return d.ClassData;
		}

		/// <summary>
		/// Uploads whole classes or items: each class is read from the system, the parts of the
		/// keys are copied into it from the database, and it is sent back.
		/// </summary>
		private ArrayList uploadParts(Database db, Key[] keys, Job j)
		{
			ArrayList failed = new ArrayList();
			Hashtable classes = new Hashtable();
			foreach(Key k in keys)
			{
				// Keys outside the EVDOS block are skipped without an error.
				if(k.Class.Block != PelbetroBlock.EVDOS) continue;
				try
				{
					// Each class is downloaded only once, however many keys fall in it, and all
					// their parts are copied into that one copy. With keys (3,0), (3,5) and (4,0),
					// classes 3 and 4 are each read once.
					EvdosClass c = (EvdosClass) classes[k.Class.ClassNo];
					if(c == null) classes[k.Class.ClassNo] = c = downloadClass(k.Class.ClassNo, j);
					db.CopyTo(new ClassStore(c, _version), k);
				}
				catch(ApplicationException x) { failed.Add(new DataTransferIoException(k, x)); }
			}
			// Classes are sent back only after every key has been copied, with one upload per
			// class. A class whose download failed is not in the table and is not sent.
			foreach(EvdosClass c in classes.Values)
			{
				try { run(c.ID == 1 ? (Transaction) new ConfigurationUpload(c) : new ClassUpload(c), j); }
				catch(ApplicationException x)
				{
					// A class 1 failure gets its own exception type; any other class fails with
					// its class key.
					failed.Add(c.ID == 1 ? (ApplicationException) new ClassOneUploadException(x.Message)
						: new DataTransferIoException(new Key(c.ID, 0), x));
				}
			}
			return failed;
		}

		private ArrayList uploadElements(Buffered[] values, Job j)
		{
			ArrayList failed = new ArrayList();
			foreach(Buffered b in values)
			{
				// Each element is its own transaction, so one failure does not stop the others.
				try { run(new ElementUpload(b), j); }
				catch(ApplicationException x) { failed.Add(new DataTransferIoException(b.Key, x)); }
			}
			return failed;
		}

		private byte[] info(int dataNumber, Job j)
		{
			PackageInfoBytesDownload t = new PackageInfoBytesDownload(dataNumber);
			run(t, j);
			return t.Value;
		}

		private string infoText(int dataNumber, Job j)
		{
			// The ASCII decoder turns any byte above 127 into '?'.
			return Encoding.ASCII.GetString(info(dataNumber, j)).TrimEnd('\0');
		}

		private void makeDirectory(string path, Job j)
		{
			// The path is recorded before the transaction runs, so EndMKD can report it even on
			// failure.
			j.State = path;
			// The first segment is split off as the disk. "/disk/a/b" gives disk "disk" and
			// directory "a/b", and "/disk" gives an empty directory.
			string[] parts = path.TrimStart('/').Split(new char[] { '/' }, 2);
			run(new EcsMKD(parts[0], parts.Length > 1 ? parts[1] : string.Empty), j);
		}

		private IAsyncResult deleteFile(string path, AsyncCallback callback, object state)
		{
			return begin("Delete", delegate(Job j) { ftp(new FtpDELE(path), j); return null; }, callback, state);
		}

		private static string logFile(string name)
		{
			return FlashLoader.Instance.CFRoot + "log/" + name;
		}

		private static string databaseFile(string name)
		{
			return FlashLoader.Instance.CFRoot + "database/" + name;
		}

		private void call(string name, Transaction t)
		{
			// Queues the transaction, waits for it and rethrows its error. Called from the worker
			// thread, for example in an OnProgress handler, it would never return.
			Job j = end(begin(name, delegate(Job job) { run(t, job); return null; }, null, null));
			if(j.Error != null) throw j.Error;
		}

		private void run(Transaction t, Job j)
		{
			// Every transaction on the main link goes through here, and its progress reaches
			// OnProgress under the job's name.
			if(_connection == null) throw new ApplicationException("Not connected.");
			t.Do(_connection, new Pelbetro.Programming.ProgressCallback(j.Progress));
		}

		private bool tryRun(Transaction t, Job j)
		{
			// Only a rejection becomes false; every other error still fails the job.
			try { run(t, j); return true; }
			catch(TransactionRejectedException) { return false; }
		}

		private void ftp(Transaction t, Job j)
		{
			// Every transaction on the FTP link goes through here, with the same progress
			// reporting as run.
			if(_ftp == null) throw new ApplicationException("No FTP connection.");
			t.Do(_ftp, new Pelbetro.Programming.ProgressCallback(j.Progress));
		}

		private bool tryFtp(Transaction t, Job j)
		{
			try { ftp(t, j); return true; }
			catch(TransactionRejectedException) { return false; }
		}

		private static ApplicationException[] errors(Job j)
		{
			if(j.Error != null) return new ApplicationException[] { j.Error };
			// On success the result must be an ArrayList of ApplicationException, as uploadParts,
			// uploadElements and the element download job return.
			return (ApplicationException[]) ((ArrayList) j.Result).ToArray(typeof(ApplicationException));
		}

		// + Jobs --------------------------------------------------------------

		private delegate object Work(Job j);

		private IAsyncResult begin(string name, Work work, AsyncCallback callback, object state)
		{
			Job j = new Job(this, name, work, callback, state);
			lock(_jobs)
			{
				// Jobs run in the order they are queued, and Pulse wakes the worker if it is
				// waiting on an empty queue.
				_jobs.Enqueue(j);
				Monitor.Pulse(_jobs);
			}
			return j;
		}

		private static Job end(IAsyncResult r)
		{
			Job j = (Job) r;
			// Blocks until Finish sets the event. The event stays set, so waiting again on the
			// same job returns at once.
			j.AsyncWaitHandle.WaitOne();
			return j;
		}

		/// <summary>Runs the queued jobs one after another until the connection is disposed.</summary>
		private void work()
		{
			for(;;)
			{
				Job j;
				// The worker waits while the queue is empty and Dispose has not come.
				lock(_jobs)
				{
					while(_jobs.Count == 0 && !_disposed) Monitor.Wait(_jobs);
					// Reached with an empty queue only after Dispose, which ends the thread.
					if(_jobs.Count == 0) return;
					j = (Job) _jobs.Dequeue();
				}
				// Jobs still queued when Dispose came are failed without running.
				if(_disposed) j.Error = new ApplicationException("The connection is closed.");
				else
				{
					// An ApplicationException is kept as it is; any other exception is wrapped in
					// UnexpectedConnectionException, so Error always holds an
					// ApplicationException.
					try { j.Result = j.Work(j); }
					catch(ApplicationException x) { j.Error = x; }
					catch(Exception x) { j.Error = new UnexpectedConnectionException(x); }
				}
				if(_tracing.TraceInfo) Trace.WriteLine(j.Name + (j.Error == null ? " done" : " failed: " + j.Error));
				// Connection loss is reported before Finish, so its handlers run before the job's
				// waiters are released.
				if(j.Error is ConnectionLostException && OnConnectionLoss != null) OnConnectionLoss(this, j.Error);
				j.Finish();
			}
		}

		private sealed class Job : IAsyncResult
		{
			private readonly PelbetroConnection _owner;
			/// <summary>
			/// A manual-reset event, so that End, IsCompleted and any number of waiters all see the
			/// job as done once it is set.
			/// </summary>
			private readonly ManualResetEvent _done = new ManualResetEvent(false);
			private readonly AsyncCallback _callback;
			private readonly object _state;
			public readonly string Name;
			public readonly Work Work;
			public object Result;
			/// <summary>
			/// A free slot the work may fill; makeDirectory puts its path here for EndMKD.
			/// </summary>
			public object State;
			public ApplicationException Error;

			public Job(PelbetroConnection owner, string name, Work work, AsyncCallback callback, object state)
			{
				_owner = owner;
				Name = name;
				Work = work;
				_callback = callback;
				_state = state;
			}

			public object AsyncState { get { return _state; } }
			public WaitHandle AsyncWaitHandle { get { return _done; } }
			public bool CompletedSynchronously { get { return false; } }
			/// <summary>
			/// Tests the event without waiting.
			/// </summary>
			public bool IsCompleted { get { return _done.WaitOne(0, false); } }

			public void Progress(object sender, int percentage)
			{
				if(_owner.OnProgress != null) _owner.OnProgress(_owner, Name, percentage);
			}

			/// <summary>The callback runs on a pool thread, so it may wait on further jobs.</summary>
			public void Finish()
			{
				// The event is set before the callback is queued, so a callback that calls End
				// gets the result at once.
				_done.Set();
				if(_callback != null) ThreadPool.QueueUserWorkItem(delegate(object o)
				{
					// An exception from the callback is traced and swallowed, so it cannot end the
					// process from a pool thread.
					try { _callback(this); }
					catch(Exception x) { Trace.WriteLine("Completion notification failed: " + x); }
				});
			}
		}

		/// <summary>An element value as the store holds it.</summary>
		private sealed class Raw : Buffered
		{
			private readonly Key _key;
			private readonly byte[] _value;

			/// <summary>
			/// Keeps the array it is given rather than a copy, so later changes to that array show
			/// in the upload.
			/// </summary>
			public Raw(Key key, byte[] value)
			{
				_key = key;
				_value = value;
			}

			public byte[] Binary { get { return _value; } }
			public Key Key { get { return _key; } }
		}
	}
}
