using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using FENROREX.Primitives;
using FENROREX.Configuring;
using System.Diagnostics;
using Programmer.Branding;
using Pelbetro.Data;
using Programmer.Utilities;

namespace Programmer.Security
{
	/// <summary>
	/// SecurityManager provides all security access control methods.
	/// </summary>
	public sealed class SecurityManager
	{
		/// <summary>Designates levels of security.</summary>
		public enum SecurityLevel
		{
			/// <summary>Invalid security level.</summary>
			INVALID = 0,
			/// <summary>Access was attempted while not logged in.</summary>
			NOACCESS,
			/// <summary>Invalid login ID.</summary>
			NOIDMATCH,
			/// <summary>Invalid login ID password.  Can retry login.</summary>
			NOPWMATCH,
			/// <summary>Security level of User and DB file + ECS don't match.  Can retry login with different file.</summary>
			NOSLMATCH,
			/// <summary>Station security level.</summary>
			Level_0,
			/// <summary>Read-only mode.</summary>
			Level_1,
			/// <summary>Allow writing to PBX, but not database file.</summary>
			Level_2,
			/// <summary>Read/write access to both PBX and database file.</summary>
			Level_3,
			/// <summary>Highest security level.</summary>
			Level_4,
			/// <summary>No security is in effect.</summary>
			UNSECURED,
			/// <summary>No level was given (the login was cancelled).</summary>
			None = INVALID
		}
		
		/// <summary>Designates data loaded state.</summary>
		public enum DataLoad
		{
			/// <summary>No data is loaded.</summary>
			NODATA = 0,
			/// <summary>Security data from database file is loaded.</summary>
			DB,
			/// <summary>Security data from PBX is loaded.</summary>
			SYS,
			/// <summary>Security data from both PBX and database file is loaded.</summary>
			BOTH,
			/// <summary>Other names the callers use for the same states.</summary>
			Neither = NODATA, SupportsECS = SYS, Both = BOTH
		}

		/// <summary>Logged-in user ID.</summary>
		private string userID = string.Empty;
		/// <summary>Logged-in user password.</summary>
		private string userLogin = string.Empty;
		/// <summary>Logged-in user station.</summary>
		private string userStation = string.Empty;
		/// <summary>Logged-in user security level.</summary>
		private SecurityLevel userLevel = SecurityLevel.NOACCESS;
		/// <summary>Categories authorized for the logged-in user.</summary>
		private ArrayList	userCats;

		/// <summary>List of all category names.</summary>
		private ArrayList		_categories = new ArrayList();
		/// <summary>Loaded category nodes.</summary>
		private TreeNode[]		_catnodes;
		/// <summary>Security data.</summary>
		private SecurityManagerData	_data 	= new SecurityManagerData();
		/// <summary>Security audit.</summary>
		private SecurityAudit	_audit	= new SecurityAudit();
		/// <summary>Preferences object.</summary>
		private Preferences _preferences;
		/// <summary>Branding manager.</summary>
		private BrandingManager		brand	= BrandingManager.GetInstance();
		/// <summary>Configuration file.</summary>
		private ConfigFile cfgFile;
		/// <summary>Indicates a user is logged into the ECS.</summary>
		private bool _ecsloggedin;
		/// <summary>Indicates a user is logged into the DB file.</summary>
		private bool _dbloggedin;
		/// <summary>Indicates FTP is available.</summary>
		private bool _ftpAvailable;
		/// <summary>Indicates connection status.</summary>
		private bool connected = false;

		/// <summary>Indicates defaults in use.</summary>
		private bool _usingDefaults;
		/// <summary>Indicates new data was loaded.</summary>
		private bool _newAcctData;
		/// <summary>Indicates new DB file was loaded.</summary>
		private bool _newDBFile;
		/// <summary>Indicates DB reloading condition.</summary>
		private bool _reloadingDB;
		/// <summary>Indicates please-wait state.</summary>
		private bool _pleasewait;

		
		/// <summary>Cached Security Manager enabled state.</summary>
		private SecurityLevel _secManEnabled = SecurityLevel.INVALID;
		/// <summary>Indicates security data is loaded.</summary>
		private DataLoad dataloaded = DataLoad.NODATA;

		/// <summary>
		/// Created once by the static initializer. The private constructor prevents any other
		/// instance.
		/// </summary>
		static private readonly SecurityManager instance = new SecurityManager();
		
		/// <summary>Creates and returns initial instance.</summary>
		/// <returns>SecurityManager instance.</returns>
		private SecurityManager()
		{
			connected = false;
		}

		/// <summary>Returns a singleton of this class.</summary>
		/// <returns>Instance of SecurityManager.</returns>
		public static SecurityManager Instance 
		{
			get { return instance; }
		}

		/// <summary>Preferences object.</summary>
		public Preferences SecPreferences
		{
			get { return _preferences; }
		}
		
		/// <summary>True if security level is UNSECURED.</summary>
		public bool Unsecured
		{
			get { return (userLevel == SecurityLevel.UNSECURED); }
		}

		/// <summary>True if security level is above NOACCESS.</summary>
		public bool HasLevel0
		{
			// Every level check here relies on the declaration order of SecurityLevel. Any value
			// after NOACCESS counts, which includes the failure codes NOIDMATCH to NOSLMATCH and
			// also UNSECURED. Adding or reordering members changes all of these checks.
			get { return (userLevel > SecurityLevel.NOACCESS); }
		}

		/// <summary>True if security level is at least Level_1.</summary>
		public bool HasLevel1
		{
			// UNSECURED is declared last, so it satisfies this check and every higher one.
			get { return (userLevel >= SecurityLevel.Level_1); }
		}

		/// <summary>True if security level is at least Level_2.</summary>
		public bool HasLevel2
		{
			get { return (userLevel >= SecurityLevel.Level_2); }
		}

		/// <summary>True if security level is at least Level_3.</summary>
		public bool HasLevel3
		{
			get { return (userLevel >= SecurityLevel.Level_3); }
		}

		/// <summary>True if security level is at least Level_4.</summary>
		public bool HasLevel4
		{
			get { return (userLevel >= SecurityLevel.Level_4); }
		}

		/// <summary>Security data object.</summary>
		public SecurityManagerData Data
		{
			get { return _data; }
		}

		/// <summary>Audit object.</summary>
		public SecurityAudit Audit
		{
			get { return _audit; }
		}

		/// <summary>Indicates using defaults.</summary>
		public bool UsingDefaults
		{
			get { return _usingDefaults; }
			set { _usingDefaults = value; }
		}

		/// <summary>Indicates FTP is available.</summary>
		public bool FTPAvailable
		{
			get { return _ftpAvailable; }
			set { _ftpAvailable = value; }
		}

		/// <summary>Indicates a user is logged into current DB file.</summary>
		public bool isDBLoggedIn
		{
			get { return _dbloggedin; }
		}

		/// <summary>Indicates a user is logged into current ECS.</summary>
		public bool isECSLoggedIn
		{
			get { return _ecsloggedin; }
			set { _ecsloggedin = value; }
		}

		/// <summary>Indicates database is being reloaded.</summary>
		public bool ReloadingDB
		{
			get { return _reloadingDB; }
			set { _reloadingDB = value; }
		}

		/// <summary>Indicates calling application can be secured.</summary>
		public bool isSecurityBranded
		{
			get { return brand.UsingLoginSecurity; }
		}

		/// <summary>Indicates calling application can have security disabled.</summary>
		public bool isSecurityDisableBranded
		{
			get { return brand.CanTurnOffLoginSecurity; }
		}

		/// <summary>Indicates security is activated.</summary>
		public bool isSecurityActivated
		{
			get { return (isSecurityBranded && IsSecurityManagerEnabled()); }
		}

		/// <summary>Indicates account data was added to PBX.</summary>
		public bool NewAcctData
		{
			get { return _newAcctData; }
			set { _newAcctData = value; }
		}

		/// <summary>Indicates new DB file was loaded.</summary>
		public bool NewDBFile
		{
			get { return _newDBFile; }
			set { _newDBFile = value; }
		}
		
		/// <summary>Logged-in user ID.</summary>
		public string ID
		{
			get { return userID; }
		}
		
		/// <summary>Logged-in user password.</summary>
		public string Login
		{
			get { return userLogin; }
		}

		/// <summary>Logged-in user station.</summary>
		public string Station
		{
			get { return userStation; }
		}

		/// <summary>Logged-in user security level.</summary>
		public SecurityLevel Level
		{
			get { return userLevel; }
		}
		
		/// <summary>Loaded security categories tree.</summary>
		public TreeNode[] CatNodes
		{
			// Builds a fresh filtered copy on every read.
			get { return MakeCategoryTree(_catnodes, false); }
		}

		/// <summary>Loaded supervisor categories tree.</summary>
		public TreeNode[] SupervisorNodes
		{
			get { return MakeCategoryTree(_catnodes, true); }
		}

		/// <summary>Indicates connection to PBX with security code available.</summary>
		public bool isConnected
		{
			get { return connected; }
			set { connected = value;}
		}
		
		/// <summary>Indicates if the security admin dialog is available.</summary>
		public bool isSecurityAdminAvailable
		{
			// UNSECURED sorts above Level_2, so an unsecured session meets the level part of this
			// test.
			get { return (_dbloggedin && _ecsloggedin && isConnected && HasLevel2 ); }
		}

		/// <summary>Indicates whether data has been loaded.</summary>
		public bool isDataLoaded
		{
			get { return (dataloaded != DataLoad.NODATA); }
		}
		
		/// <summary>Indicates whether data has been loaded.</summary>
		public DataLoad DataLoaded
		{
			get { return dataloaded; }
			set { dataloaded = value; }
		}
		
		/// <summary>Set true if all Keypress events while showing "PleaseWait" dialogs should be ignored.</summary>
		public bool PleaseWait
		{
			get { return _pleasewait; }
			set { _pleasewait = value; }
		}

		/// <summary>Indicates if user has permission to reset the system.</summary>
		public bool AllowResetSystem
		{
			get 
			{
				// When the application is not branded for login security, every Allow property
				// grants access whatever the login state.
				if ( !isSecurityBranded )
					return true;

				// The path already uses '|' separators, matching the stored category form without
				// conversion.
				return CategoryAuthorized("Menu Settings|Reset System");
			}
		}

		/// <summary>Indicates if user has permission to reset an MBU card.</summary>
		public bool AllowResetMBUCard
		{
			get 
			{
				if ( !isSecurityBranded )
					return true;

				return CategoryAuthorized("Menu Settings|Reset MBU Card");
			}
		}

		/// <summary>Indicates if user has permission to reset a TDM card.</summary>
		public bool AllowResetTDMCard
		{
			get 
			{
				if ( !isSecurityBranded )
					return true;

				return CategoryAuthorized("Menu Settings|Reset TDM Card");
			}
		}

		/// <summary>Indicates if user has permission to reset a circuit.</summary>
		public bool AllowResetCircuit
		{
			get 
			{
				if ( !isSecurityBranded )
					return true;

				return CategoryAuthorized("Menu Settings|Reset Circuit");
			}
		}

		/// <summary>Indicates if user has permission to do a system file backup.</summary>
		public bool AllowSystemFileBackup
		{
			get 
			{
				if ( !isSecurityBranded )
					return true;

				return CategoryAuthorized("Menu Settings|System File Backup");
			}
		}

		/// <summary>Indicates if user has permission to upload LAN2 IP address.</summary>
		public bool AllowUploadLAN2IP
		{
			get 
			{
				if ( !isSecurityBranded )
					return true;

				return CategoryAuthorized("Menu Settings|Upload LAN2 IP address to Flash");
			}
		}

		/// <summary>Indicates if user has permission to flip station data.</summary>
		public bool AllowFlipStationData
		{
			get 
			{
				if ( !isSecurityBranded )
					return true;

				return CategoryAuthorized("Menu Settings|Flip Station Data");
			}
		}

		/// <summary>Attempts to verify login ID and password
		/// against data passed in.</summary>
		/// <param name="datfile">Security message.</param>
		/// <param name="id">Login ID.</param>
		/// <param name="pw">Login password.</param>
		/// <returns></returns>
		public bool ProcessStationSecurity(byte[] datfile, string id, string pw)
		{
			// Only a Level_0 result logs the station user in. Any other result leaves the current
			// user untouched and returns false.
			SecurityLevel seclev = SecurityLevel.NOACCESS;

			// Null or empty data skips authentication and returns false.
			if ( datfile != null && datfile.Length > 0 ) 
			{
				if ( _data.SecurityDownloadComplete( datfile ) ) 
				{
					seclev = _data.STNAuthenticate(id, pw);
						
					if ( seclev == SecurityLevel.Level_0 ) 
					{
						SetCurrentLoginSecurityLevel(seclev);
						userID  = id;
						userLogin = pw;
						userCats = _data.GetECSAuthorizedCategories( id );
						userStation = _data.GetECSAccountStation( id );
					}
				}
			}
			return ( seclev == SecurityLevel.Level_0 );
		}

		/// <summary>Passes a reference to the Preferences class.</summary>
		/// <param name="prefs">Reference to Preferences object.</param>
		public void setPreferences(Preferences prefs)
		{
			_preferences = prefs;
		}
		
		/// <summary>Initializes category tree and internal list of categories.</summary>
		/// <param name="nodes">TreeNode array of categories.</param>
		/// <param name="list">List of category names.</param>
		public void LoadCategoryList(TreeNode[] nodes, ArrayList list)
		{
			// Outside activated security the call is ignored, and _catnodes and _categories keep
			// their previous values.
			if (isSecurityActivated)
			{
				_catnodes = nodes;
				// _categories and the data object end up sharing the same list instance.
				_data.LoadAllCategories(_categories = list);
			}
		}
		
		/// <summary>
		/// Forces reload of security data from local DB to PBX or vice versa
		/// <param name="pbxf">Currently loaded file.</param>
		/// <param name="securable">True if this app can be secured.</param>
		/// </summary>
		public void LoadSecurityDataFile(object pbxf, bool securable)
		{
			// The database is handed to the data object even when security is off.
			_data.SetProgrammerDatabase(pbxf);

			if ( isSecurityActivated && (securable != false ) )
			{
				// An UNSECURED session is cleared to NOACCESS before security data is loaded, so
				// the unsecured level does not carry over.
				if (userLevel == SecurityLevel.UNSECURED)
					userLevel = SecurityLevel.NOACCESS;

				// The file is read when nothing is loaded yet or when only PBX data is loaded. DB
				// or BOTH data is kept as it is.
				if (!isDataLoaded || (Unsecured) || (DataLoaded == DataLoad.SYS))
					_data.GetSecurityFile();
			}
			else
			{
				// Falls back to the unsecured account only when nobody is logged into either
				// source, so an existing login is not replaced.
				if ( ! isDBLoggedIn && ! isECSLoggedIn )
					SetUnsecureAccount( true );
			}
		}

		/// <summary>Attempts to download security data from telephone.</summary>
		/// <param name="c">Connection object.</param>
		/// <param name="securable">True if this app can be secured.</param>
		public void LoadSecurityDataECS(ISecurityConnection c, bool securable)
		{
			if ( isSecurityActivated && securable )
			{
				if (userLevel == SecurityLevel.UNSECURED)
					userLevel = SecurityLevel.NOACCESS;
				
				_data.GetSecurityECS(c);
			}
			else
			{
				if ( ! isDBLoggedIn && ! isECSLoggedIn )
					SetUnsecureAccount( true );
			}
		}
	
		private void SetUnsecureAccount( bool unsecure )
		{
			if ( unsecure ) 
			{
				// The unsecured account name and password come from the localized text resources.
				SetCurrentLoginSecurityLevel(SecurityLevel.UNSECURED);
				userID = GUIText.GetString("unsecacct");
				userLogin = GUIText.GetString("unsecpw");
			}
			else
			{
				SetCurrentLoginSecurityLevel(SecurityLevel.NOACCESS);
				userID = string.Empty;
				userLogin = string.Empty;
			}
		}
		
		/// <summary>Attempts to save updated data to the Exchange.</summary>
		/// <param name="c">Connection object.</param>
		/// <returns>True if data was saved successfully.</returns>
		public bool SaveSecurityData(ISecurityConnection c)
		{
			// NewAcctData is cleared only after a save through a connection. With a null
			// connection it stays set for a later call.
			if ( isSecurityActivated && NewAcctData ) 
			{
				if ( c != null )
				{
					Console.WriteLine(" >>---=> Saving Security Data to ECS and PBX if available.");
					_data.PutSecurityFile( c );
					NewAcctData = false;
				}
			}					
			// Returns true on every path, including when nothing was saved.
			return true;
		}

		/// <summary>Attempts to save updated data to the database file.</summary>
		/// <returns>True if data was saved successfully.</returns>
		public bool SaveSecurityData()
		{
			bool didSave = false;
			
			if ( isSecurityActivated )
			{
				Console.WriteLine(" >>---=> Saving Security Data PBX if available.");
				didSave = _data.WriteSecurityInfoToDB();
			}
			
			return didSave;
		}
		
		/// <summary>Checks login against current database.</summary>
		/// <param name="showLogin">ref parameter indicating if any more login can take place.</param>
		/// <param name="showMsgBox">ref parameter indicates that we want to display a message, but still show the login dialog.</param>
		/// <param name="sb">StringBuilder string or info and error codes.</param>
		/// <returns></returns>
		public SecurityLevel CheckDBDisplayLoginDialog(ref bool showLogin, ref bool showMsgBox, StringBuilder sb)
		{
			// With no login to either source, NOACCESS is returned and showLogin is set so the
			// dialog is shown.
			SecurityLevel seclev = SecurityLevel.NOACCESS;
								
			//Authentication (Can you or can't you get in?)
			if ( isDBLoggedIn )
			{
				// ID and Login are the credentials kept from the previous login, checked again
				// against the DB file's accounts.
				seclev = DBLoginAuthorized(ID, Login, true );
					
				// A newly loaded DB file suppresses the failure text and leaves showLogin as the
				// caller passed it.
				if ( ! ValidLevel(seclev) && ! NewDBFile )
				{
					sb.Append( GUIText.GetString("Bod_DBLoginFailed1") ).Append("\n");

					// Only NOPWMATCH lets the user retry. Every other failure ends the login and
					// requests a message box.
					switch( seclev )
					{
						case SecurityLevel.NOIDMATCH:
							showLogin = false;
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOIDMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOIDMATCH2"), GUIText.GetString("Bod_SecManNOIDMATCH3"));
							break;
						
						case SecurityLevel.NOPWMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOPWMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOPWMATCH2"), GUIText.GetString("Bod_SecManNOPWMATCH3"));
							showLogin = true;
							break;
						
						case SecurityLevel.NOSLMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}\n{4}", GUIText.GetString("Bod_SecManNOSLMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOSLMATCH2"), GUIText.GetString("Bod_SecManNOSLMATCH3"),
								GUIText.GetString("Bod_SecManNOSLMATCH4"));
							showLogin = false;
							break;

						default:
							if ( UsingDefaults )
								sb.Append( GUIText.GetString("Bod_DBLoginFailed2") );
							else if ( seclev == SecurityLevel.Level_0 )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_StationLoginDisallowed"));
							else
							{
								if(isECSLoggedIn)
									sb.Append( GUIText.GetString("Bod_DBLoginFailed3") );
								else
									sb.Append( GUIText.GetString("Bod_DBLoginFailed4") );
							}
							showLogin = false;
							break;
					}
						
					if ( !showLogin )
						showMsgBox = true;
				}
			}
			else if ( isECSLoggedIn )
			{
				//Validate against internal.
				seclev = DBLoginAuthorized(ID, Login, true );

				if ( ! ValidLevel(seclev) && ! NewDBFile )
				{
					sb.Append( GUIText.GetString("Bod_DBLoginFailed1") ).Append("\n");

					switch( seclev )
					{
						case SecurityLevel.NOIDMATCH:
							showLogin = false;
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOIDMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOIDMATCH2"), GUIText.GetString("Bod_SecManNOIDMATCH3"));
							break;
						
						case SecurityLevel.NOPWMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOPWMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOPWMATCH2"), GUIText.GetString("Bod_SecManNOPWMATCH3"));
							showLogin = true;
							break;
						
						case SecurityLevel.NOSLMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}\n{4}", GUIText.GetString("Bod_SecManNOSLMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOSLMATCH2"), GUIText.GetString("Bod_SecManNOSLMATCH3"),
								GUIText.GetString("Bod_SecManNOSLMATCH4"));
							showLogin = false;
							break;

						default:
							if ( UsingDefaults )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_DBLoginFailed2"));
							else if ( seclev == SecurityLevel.Level_0 )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_StationLoginDisallowed"));
							else
							{
								if(isECSLoggedIn)
									sb.AppendFormat("\n{0}", GUIText.GetString("Bod_DBLoginFailed3"));
								else
									sb.AppendFormat("\n{0}", GUIText.GetString("Bod_DBLoginFailed4"));
							}
							showLogin = false;
							break;
					}
						
					if ( !showLogin )
						showMsgBox = true;
				}
			}
			else
				showLogin = true;
			
			return seclev;
		}

		/// <summary>Checks login against current system.</summary>
		/// <param name="showLogin">ref parameter indicating if any more login can take place.</param>
		/// <param name="bint">Set true if internal login was successful.</param>
		/// <param name="showMsgBox">ref parameter indicates that we want to display a message, but still show the login dialog.</param>
		/// <param name="sb">StringBuilder string or info and error codes.</param>
		/// <returns></returns>
		public SecurityLevel CheckSysDisplayLoginDialog(ref bool showLogin, ref bool bint, ref bool showMsgBox, StringBuilder sb)
		{
			SecurityLevel seclev = SecurityLevel.NOACCESS;
								
			//Authentication (Can you or can't you get in?)
			if ( isDBLoggedIn )
			{
				if ( DataLoaded == DataLoad.DB )
				{
					Trace.WriteLine("Database Security Info is loaded.");
				}
				
				//Authenticate
				seclev = ECSLoginAuthorized(ID, Login, true );
				
				// Unlike the DB check, a new DB file does not suppress failures here.
				if ( ! ValidLevel(seclev) )
				{
					sb.Append( GUIText.GetString("Bod_SysLoginFailed1") ).Append("\n");
					switch( seclev )
					{
						case SecurityLevel.NOIDMATCH:
							showLogin = false;
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOIDMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOIDMATCH2a"), GUIText.GetString("Bod_SecManNOIDMATCH3a"));
							break;
						
						case SecurityLevel.NOPWMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOPWMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOPWMATCH2"), GUIText.GetString("Bod_SecManNOPWMATCH3a"));
							showLogin = true;
							break;
						
						case SecurityLevel.NOSLMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}\n{4}", GUIText.GetString("Bod_SecManNOSLMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOSLMATCH2"), GUIText.GetString("Bod_SecManNOSLMATCH3a"),
								GUIText.GetString("Bod_SecManNOSLMATCH4a"));
							showLogin = false;
							break;

						default:
							if ( UsingDefaults )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_SysLoginFailed2"));
							else if ( seclev == SecurityLevel.Level_0 )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_StationLoginDisallowed"));
							else
							{
								if(isECSLoggedIn)
									sb.AppendFormat("\n{0}", GUIText.GetString("Bod_SysLoginFailed3"));
								else
									sb.AppendFormat("\n{0}", GUIText.GetString("Bod_SysLoginFailed4"));
							}
							showLogin = false;
							break;
					}
						
					// bint is set only on the retry path, which is the wrong-password case.
					if ( !showLogin )
						showMsgBox = true;
					else
						bint = true;
				}
				
				Console.WriteLine("   [QRS] Checking CCSMatch.");

				// The checksum compare runs whether or not authentication succeeded. A mismatch
				// marks the DB for reload.
				if ( !CCSMatch() ) 
				{
					Console.WriteLine("   [QRS] Setting Reload DB to true.");
					ReloadingDB = true;
				}
			}
			else if ( isECSLoggedIn ) 
			{
				//First Authenticate.
				seclev = ECSLoginAuthorized(ID, Login, true );
				
				if ( ! ValidLevel(seclev) )
				{
					sb.Append( GUIText.GetString("Bod_SysLoginFailed1") ).Append("\n");

					switch( seclev )
					{
						case SecurityLevel.NOIDMATCH:
							showLogin = false;
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOIDMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOIDMATCH2a"), GUIText.GetString("Bod_SecManNOIDMATCH3a"));
							break;
						
						case SecurityLevel.NOPWMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}", GUIText.GetString("Bod_SecManNOPWMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOPWMATCH2"), GUIText.GetString("Bod_SecManNOPWMATCH3a"));
							showLogin = true;
							break;
						
						case SecurityLevel.NOSLMATCH:
							sb.AppendFormat("\n{0}{1}{2}\n{3}\n{4}", GUIText.GetString("Bod_SecManNOSLMATCH1"),
								ID, GUIText.GetString("Bod_SecManNOSLMATCH2"), GUIText.GetString("Bod_SecManNOSLMATCH3a"),
								GUIText.GetString("Bod_SecManNOSLMATCH4a"));
							showLogin = false;
							break;

						default:
							if ( UsingDefaults )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_SysLoginFailed2"));
							else if ( seclev == SecurityLevel.Level_0 )
								sb.AppendFormat("\n{0}", GUIText.GetString("Bod_StationLoginDisallowed"));
							else
							{
								if(isECSLoggedIn)
									sb.AppendFormat("\n{0}", GUIText.GetString("Bod_SysLoginFailed3"));
								else
									sb.AppendFormat("\n{0}", GUIText.GetString("Bod_SysLoginFailed4"));
							}
							showLogin = false;
							break;
					}
						
					if ( !showLogin )
						showMsgBox = true;
					else
						bint = true;
				}
			}
			else
				showLogin = true;
			
			return seclev;
		}
		
		/// <summary>Internal add security data.</summary>
		/// <param name="name">Account name.</param>
		/// <param name="pw">Password.</param>
		/// <param name="sl">Security level.</param>
		/// <param name="station">Station.</param>
		/// <param name="cats">Categories.</param>
		/// <returns>True if data was inserted.</returns>
		internal bool AddSecurityData( string name, string pw, SecurityLevel sl, string station, ArrayList cats )
		{
			string error = string.Empty;

			// Reserved names are rejected. Each later failed check overwrites error, so only the
			// last failing message is shown.
			if (name == null || name == string.Empty || name == "config" || name == "L0" ||
				name == "L1" || name == "L2" || name == "L3" || name == "L4" ||
				!isValidChars(name))
					error = "Invalid text in the account name field.";

			if (pw == null || pw.Length==0 || !isValidChars(pw) )
				error = "Invalid text in the account password field.";
			
			if (sl == SecurityLevel.NOACCESS)
					error = "Invalid data in the Security Level field.";
				
			if (station == null)
				station = string.Empty;

			// Station digits are checked only for Level_0, and an empty station passes.
			if (sl == SecurityLevel.Level_0 && !isValidDigits(station) )
				error = "Invalid digits in the Station field.";

			if (error != string.Empty) 
			{
				MessageBox.Show( error, 
					"Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return false;
			}

			// Name and password are stored trimmed and lower-cased. The login methods lower-case
			// their input too, so matching ignores case.
			return _data.AddUserData(name.Trim().ToLower(), pw.Trim().ToLower(), sl, station.Trim(), cats);
		}
		
		/// <summary>Check for valid characters for names or passwords.</summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal bool isValidChars( string s )
		{
			// Only ASCII letters and digits are accepted; spaces and punctuation fail. An empty
			// string returns true, so callers must check for emptiness first.
			string valid = @"ABCDEFGHIJKLMNOPQWRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
			foreach ( char ch in s )
				if ( valid.IndexOf( ch ) < 0 )
					return false;
			
			return true;
		}

		/// <summary>Check if a string consists of all valid digits.</summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal bool isValidDigits( string s )
		{
			// Char.IsDigit accepts any Unicode decimal digit, not only 0-9. An empty string
			// returns true.
			foreach ( char ch in s )
				if ( ! Char.IsDigit( ch ) )
					return false;

			return true;
		}
		
		/// <summary>Internal remove security data.</summary>
		/// <param name="name">Account name.</param>
		/// <returns>True if data was removed.</returns>
		internal bool RemoveSecurityData( string name )
		{
			return _data.RemoveUserData( name.Trim() );
		}

		/// <summary>Authenticates a login against the ECS security data.</summary>
		public SecurityLevel ECSLoginAuthorized(string login, string pw, bool binternal)
		{
			SecurityLevel seclev = SecurityLevel.INVALID;

			// login and pw must not be null. Both are lower-cased and trimmed before matching.
			login = login.ToLower().Trim();
			pw = pw.ToLower().Trim();

			// With security not activated, the ECS flag is set and INVALID is returned.
			if ( isSecurityActivated )
			{
				if ( binternal ) 
				{
					seclev = _data.ECSAuthenticate(login, pw, binternal );
					
					// Only Level_1 to Level_4 log in. Level_0 and the failure codes clear the ECS
					// flag.
					if ( seclev > SecurityLevel.Level_0 && seclev < SecurityLevel.UNSECURED )
					{
						SetCurrentLoginSecurityLevel(seclev);
						userID  = login;
						userLogin = pw;
						userCats = _data.GetECSAuthorizedCategories( login );
						_ecsloggedin = true;
					}
					else
						_ecsloggedin = false;
				}
				else
				{
					seclev = _data.ECSAuthenticate(login, pw, binternal );
					
					if ( seclev > SecurityLevel.Level_0 && seclev < SecurityLevel.UNSECURED )
					{
						SetCurrentLoginSecurityLevel(seclev);
						userID  = login;
						userLogin = pw;
						userCats = _data.GetECSAuthorizedCategories( login );
						_ecsloggedin = true;
					}
					else
						_ecsloggedin = false;
				}
			}
			else
				_ecsloggedin = true;

			return seclev;
		}

		/// <summary>Authenticates a login against the database file security data.</summary>
		public SecurityLevel DBLoginAuthorized(string login, string pw, bool binternal)
		{
			// Without a DB file, the current level is returned and no login flag changes.
			if (_data.DBFile == null)
				return userLevel;
			SecurityLevel seclev = SecurityLevel.INVALID;

			login = login.ToLower().Trim();
			pw = pw.ToLower().Trim();

			if ( isSecurityActivated )
			{
				if ( binternal ) 
				{
					// A failed attempt leaves _dbloggedin as it was.
					seclev = _data.DBAuthenticate(login, pw, binternal );
		
					if ( ValidLevel( seclev ) )
					{
						// An ECS login takes precedence. The user's identity and categories come
						// from the DB only when no one is logged into the ECS.
						if ( ! _ecsloggedin ) 
						{
							SetCurrentLoginSecurityLevel(seclev);
							userID  = login;
							userLogin = pw;
							userCats = _data.GetDBAuthorizedCategories( login );
						}
						
						_dbloggedin = true;
					}
				}
				else
				{
					seclev = _data.DBAuthenticate(login, pw, binternal );
					
					if ( seclev > SecurityLevel.Level_0 && seclev < SecurityLevel.UNSECURED )
					{
						if ( ! _ecsloggedin ) 
						{
							SetCurrentLoginSecurityLevel(seclev);
							userID  = login;
							userLogin = pw;
							userCats = _data.GetDBAuthorizedCategories( login );
						}
						
						_dbloggedin = true;
					}
				}
			}
			else
				_dbloggedin = true;

			return seclev;
		}

		/// <summary>Clears all security settings and sets current user level
		/// to NOACCESS.</summary>
		public void SecurityLogout()
		{
			// _preferences must be set. The last ID is remembered for the next login, skipping an
			// empty ID and the UN$ECURE name.
			if ( userID != string.Empty && userID != "UN$ECURE")
				_preferences.SecurityLastLoginID = userID;

			userID = string.Empty;
			userLogin = string.Empty;
			userLevel = SecurityLevel.NOACCESS;
			userCats = null;
			_dbloggedin = false;
			_ecsloggedin = false;
			_data.ClearUserData();
			// Resetting DataLoaded makes LoadSecurityDataFile read the file again next time.
			DataLoaded = DataLoad.NODATA;
		}
		
		/// <summary>Indicates if user has permission to view or modify certain categories.</summary>
		/// <param name="catName">Name of category to check.</param>
		/// <returns>True if user has permission.</returns>
		public bool CategoryAuthorized(TreeNode catName)
		{
			return CategoryAuthorized(catName, false);
		}

		/// <summary>Indicates if user has permission to view or modify certain categories.</summary>
		/// <param name="catName">Name of category to check.</param>
		/// <param name="super">True if Supervisor file should be used to
		/// determine if each category is enabled or disabled for editing.</param>
		public bool CategoryAuthorized(TreeNode catName, bool super)
		{
			// With no DB file, every category is allowed.
			if (_data.DBFile == null)
				return true;

			ArrayList list;
			bool retVal = false;

			if (isSecurityActivated)
			{
				if ( super ) 
				{
					// Supervisor checks use the supervisor account's list. The developer and
					// installer bypass applies only to user checks.
					list = _data.GetECSAuthorizedCategories( "supervisor" );
				}
				else
				{
					if ( ID == "developer" || ID == "installer" )
						return true;
					else
						list = userCats;
				}
				
				// getFullPath joins names with '|', the separator used in the stored category
				// lists.
				if ( list != null && list.Contains( getFullPath(catName) ) )
					retVal = true;
			}
			else
				retVal = true;
			
			return retVal;
		}
		
		/// <summary>Indicates if user has permission to view or modify certain categories.</summary>
		/// <param name="catName">Name of category to check.</param>
		/// <returns>True if user has permission.</returns>
		public bool CategoryAuthorized(string catName)
		{
			return CategoryAuthorized(catName, false);
		}

		/// <summary>Indicates if user has permission to view or modify certain categories.</summary>
		/// <param name="catName">Name of category to check.</param>
		/// <param name="super">True if Supervisor file should be used to
		/// determine if each category is enabled or disabled for editing.</param>
		public bool CategoryAuthorized(string catName, bool super)
		{
			if ( _data.DBFile == null )
				return true;
			
			ArrayList list;
			bool retVal = false;

			if ( isSecurityActivated ) 
			{
				if ( super ) 
					list = _data.GetECSAuthorizedCategories( "supervisor" );
				else
				{
					if ( ID == "developer" || ID == "installer" )
						return true;
					else
						list = userCats;
				}

				if ( list != null ) 
				{
					// TreeView paths use '\\', which this converts. For example, "Menu
					// Settings\\Reset System" becomes "Menu Settings|Reset System".
					string path = catName.Replace("\\", "|");
					if ( list.Contains( path ) )
						retVal = true;
				}
			}
			else
			{
				retVal = true;
			}

			return retVal;
		}
		
		/// <summary>Indicates if user has permission to view certain categories.</summary>
		/// <param name="catName">Name of category to check.</param>
		/// <returns>True if user has permission.</returns>
		public bool StationCategoryAuthorized(string catName)
		{

			// There is no DB file check, no activation check and no separator conversion here. A
			// null category list denies everything.
			ArrayList list;
			bool retVal = false;

			list = userCats;

			if ( list != null )
			{
				string path = catName.Trim();
				if ( list.Contains( path ) )
					retVal = true;
			}

			return retVal;
		}

		/// <summary>Validates security level.</summary>
		/// <param name="level">Level to validate.</param>
		/// <returns>True if level is valid.</returns>
		public bool ValidLevel(SecurityLevel level)
		{
			// Only Level_1 to Level_4 are valid logins here. Level_0 (station) and UNSECURED are
			// not.
			return level > SecurityLevel.Level_0 && level < SecurityLevel.UNSECURED;
		}

		/// <summary>Brings up Security Admin dialog.</summary>
		/// <returns>Reference to the Security Admin dialog.</returns>
		public SecurityManagerDialog SecurityDialog()
		{
			return new SecurityManagerDialog(_categories);
		}
		
		/// <summary>Brings up  dialog that allows user to login, view, or cancel.</summary>
		/// <param name="full">True if full login is required.</param>
		/// <param name="fromDB">True if display needs info about whether the user is logging
		/// in to internal DB or external PBX.</param>
		/// <param name="fromInt">True if the display is displaying internal DB.</param>
		/// <returns>Reference to the Security Login dialog.</returns>
		public SecurityLoginDialog SecurityLogin(bool full, bool fromDB, bool fromInt)
		{
			return new SecurityLoginDialog(full, fromDB, fromInt);
		}

		/// <summary>Creates the Security Import Export dialog.</summary>
		/// <returns></returns>
		public SecurityImportExportDialog SecurityImpExportDlg(ISecurityConnection c) 
		{
			return new SecurityImportExportDialog( c );
		}

		/// <summary>Shows logged-in information.</summary>
		public void ShowLoggedInInfo()
		{
		}

		/// <summary>Updates the checked state of all nodes based on list passed in.</summary>
		/// <param name="ls">Categories list.</param>
		/// <param name="tnc">Tree of categories.</param>
		public void UpdateCategoryTree(IList ls, TreeNodeCollection tnc)
		{
			// A null list leaves the tree untouched, including any old check marks.
			if ( ls != null ) 
			{
				string path = string.Empty;
				foreach( TreeNode tn in tnc)
				{
					// Children are updated first. A node ends up checked only if its own path
					// appears in ls.
					tn.Checked = false;
					UpdateCategoryTree( ls, tn.Nodes );

					foreach (string s in ls)
					{
						// Stored paths use '|', so this matches only while the TreeView keeps the
						// '\\' separator. FullPath needs the node to belong to a TreeView.
						path = s.Replace("|", "\\");
						if (tn.FullPath.Equals(path))
							tn.Checked = true;
					}

					//These should always be checked whether they are in the file or not.
					if (tn.FullPath.Equals("System") || tn.FullPath.Equals("User Stations") || tn.FullPath.Equals("Menu Settings"))
						tn.Checked = true;
				}
			}
		}
		
		/// <summary>Compares a category list with the Supervisor categories.</summary>
		/// <param name="list">Checksum list.</param>
		/// <returns>True if Supervisor and list match.</returns>
		public bool CheckAgainstSupervisor(ArrayList list)
		{
			ArrayList list2 = _data.GetECSAuthorizedCategories("supervisor");

			CategoryChecksum listSum = new CategoryChecksum(list);
			CategoryChecksum listSum2 = new CategoryChecksum(list2);
			
			return listSum2.Equals( listSum );
		}

		/// <summary>Lists categories not held by the Supervisor.</summary>
		public string CompareToSupervisor(ArrayList list)
		{
			StringBuilder sb = new StringBuilder();
			ArrayList list2 = _data.GetECSAuthorizedCategories("supervisor");
			
			// Returns the entries of list missing from the supervisor's list, one per line. An
			// empty string means none are missing.
			foreach( string s in list ) 
				if( !list2.Contains(s) )
					if ( sb.Length > 0 )
						sb.Append("\n").Append(s);
					else
						sb.Append(s);
			
			return sb.ToString();
		}

		/// <summary>Used by form to enable or gray out buttons..</summary>
		/// <returns>True if logged in user has current permission as defined in database file.</returns>
		public bool CCSMatch()
		{
			CategoryChecksum cs_db	= null;
			CategoryChecksum cs_sys = null;
			
			ArrayList list = null;

			list = _data.GetAccessList(ID, true);

			// A missing list on either side counts as a mismatch, which makes the caller reload
			// the DB.
			if (list == null)
				return false;

			cs_db = new CategoryChecksum( list );

			list = _data.GetAccessList(ID, false);

			if (list == null)
				return false;

			cs_sys = new CategoryChecksum( list );

			return cs_db.Equals( cs_sys );
		}

		/// <summary>Shows the please-wait dialog.</summary>
		public void StartPleaseWaitDlg(Form parent)
		{
			PleaseWaitForm.ShowWaitDialog( parent );
		}

		/// <summary>Closes the please-wait dialog.</summary>
		public void ClosePleaseWaitDlg()
		{
			PleaseWaitForm.CloseWaitDialog();
		}
			
		/// <summary>Stores a key that turns the Security Manager off.</summary>
		public void DeactivateSecurityManager()
		{
			// Stores a key with markers set. A stored key that passes ValidateSecurityKey reads as
			// security off.
			_preferences.SecurityID = EncodeKey(CertKey());
		}

		/// <summary>Stores a key that turns the Security Manager on.</summary>
		public void ActivateSecurityManager()
		{
			// Stores a key without the markers that SetMarkers adds, so the outcome rests on the
			// marker check of random content.
			_preferences.SecurityID = EncodeKey(GenerateKey());
		}

		/// <summary>Indicates whether the Security Manager is enabled.</summary>
		public bool IsSecurityManagerEnabled()
		{
			// _secManEnabled works as a three-state cache. INVALID means not yet computed, Level_4
			// means enabled and UNSECURED means disabled. It is filled on the first call and never
			// reset in this class. A later Activate or Deactivate therefore changes the stored key
			// but not this answer for the life of the process. _preferences must be set through
			// setPreferences before the first call.
			if ( _secManEnabled == SecurityLevel.INVALID )
			{
				// A key that passes ValidateSecurityKey turns security off. Any other result,
				// including an empty decoded key, turns it on.
				if (!ValidateSecurityKey( DecodeKey(_preferences.SecurityID) ) )
					_secManEnabled = SecurityLevel.Level_4;
				else
					_secManEnabled = SecurityLevel.UNSECURED;
			}
			return ( _secManEnabled == SecurityLevel.Level_4 );
		}
		
		/// <summary>Adds the full paths of all nodes to the categories list.</summary>
		public void MakeCategoriesList(TreeNode[] stna)
		{
			if ( stna != null ) 
			{
				for(int i=0; i < stna.Length; i++) 
				{
					// Appends without clearing, so a second call adds every path again. These
					// paths use the FullPath separator, not '|'.
					_categories.Add( stna[i].FullPath );
					MakeCategoriesList(stna[i].Nodes);
				}
			}
		}

		/// <summary>Adds the full paths of all nodes to the categories list.</summary>
		private void MakeCategoriesList(TreeNodeCollection tcoll)
		{
			if (tcoll != null)
			{
				foreach (TreeNode tn in tcoll)
				{
					_categories.Add( tn.FullPath );
					MakeCategoriesList(tn.Nodes);
				}
			}
		}
		
		/// <summary>Builds the category path of a node.</summary>
		private string getFullPath(TreeNode tn)
		{
			TreeNode n = tn;
			string path = n.Text;

			// Stops at a parent with empty text, so an unnamed root is left out. For example, "" >
			// "Menu Settings" > "Reset System" gives "Menu Settings|Reset System".
			while( n.Parent != null && n.Parent.Text != string.Empty ) 
			{
				n = n.Parent;
				path = n.Text + "|" + path;
			}

			return path;
		}

		/// <summary>Retrieves tree node of categories.</summary>
		/// <param name="nodes">Node list required to form tree.</param>
		/// <param name="super">Logged in user is a supervisor level.</param>
		/// <returns>Security categories list tree.</returns>
		public TreeNode[] MakeCategoryTree(IList nodes, bool super)
		{
			// Builds copies that hold only text, so the source nodes are never moved. The returned
			// nodes remain children of this "root" node.
			TreeNode rootNode = new TreeNode("root");

			// nodes must not be null. CatNodes passes _catnodes, which LoadCategoryList sets only
			// when security is activated.
			foreach (TreeNode tn in nodes)
			{
				TreeNode tnn = new TreeNode( tn.Text );
				
				bool retVal1 = iterateAddTreeNodes( tn, tnn, super );
				
				// A node is kept if it is authorized itself or if any descendant is, so parents of
				// allowed entries stay visible.
				if ( CategoryAuthorized( tn, super ) || retVal1 )
					rootNode.Nodes.Add( tnn );
			}

			// Station nodes are always added. Menu nodes require Level_3 or higher.
			TreeNode t = brand.GetStationNodes();
			if ( t != null )
				rootNode.Nodes.Add( t );

			if ( HasLevel3 )
			{
				t = brand.GetMenuNodes();
				if ( t != null )
					rootNode.Nodes.Add( t );
			}
			
			TreeNode[] retVal2 = new TreeNode[ rootNode.Nodes.Count ];
			for (int i = 0; i < rootNode.Nodes.Count; i++)
				retVal2[i] = rootNode.Nodes[i];

			return retVal2;
		}
		
		/// <summary>Iterates to add children for the calling method.</summary>
		/// <param name="originalNode">Original tree node.</param>
		/// <param name="rootNode">Root node.</param>
		/// <param name="super">Logged in user is a supervisor level.</param>
		/// <returns>True if node has any children.</returns>
		private bool iterateAddTreeNodes( TreeNode originalNode, TreeNode rootNode, bool super )
		{
			bool retVal = false;
			
			foreach ( TreeNode tn in originalNode.Nodes )
			{
				TreeNode tnn = new TreeNode( tn.Text );

				bool retc = iterateAddTreeNodes( tn, tnn, super );
				
				if ( CategoryAuthorized( tn, super ) || retc )
				{
					rootNode.Nodes.Add( tnn );
					retVal = true;
				}
			}

			return retVal;
		}
		
		/// <summary>Displays the current category nodes for diagnostic use only.</summary>
		private void displayTree()
		{
			// Diagnostic only, and _catnodes must already be set.
			for (int i = 0; i < _catnodes.Length; i++)
			{
				Console.WriteLine ( "{0})\t{1}", _catnodes[i].Index, _catnodes[i].Text );
				displayNode( _catnodes[i].Nodes, string.Empty );
			}
		}

		/// <summary>Internal method for displaying node.</summary>
		/// <param name="tnc">Node collection.</param>
		/// <param name="pad">Indent padding.</param>
		private void displayNode( TreeNodeCollection tnc, string pad )
		{
			if ( tnc.Count > 0 )
			{
				pad += "- ";
				foreach ( TreeNode tn in tnc )
				{
					Console.WriteLine( "{1}{0}) {2}", tn.Index, pad, tn.Text );
					displayNode( tn.Nodes, pad );
				}
			}
		}

		/// <summary>Sets the current user security level.</summary>
		private void SetCurrentLoginSecurityLevel(SecurityLevel seclev)
		{
			// Values below NOACCESS (INVALID and None) are ignored and leave the current level
			// unchanged.
			if ( seclev >= SecurityLevel.NOACCESS && seclev <= SecurityLevel.UNSECURED )
				userLevel = seclev;
		}
		
		//Method used to validate key format.  If the key format is correct, then we know
		//security functions should not be branded.  If the key format is invalid, security
		//should be branded if it says so in the branding manager.
		/// <summary>Validates the stored security key.</summary>
		private bool ValidateSecurityKey(string key)
		{
			// The starting value is the branding default. It is returned unchanged when the key is
			// empty, when the installed flag equals that exact literal, or when the version tail
			// does not match.
			bool validKey = brand.IsSecurityOffByDefault;
			//We subtract the length of the app version to get SecMan key content.
			int key_length_minus_version_length = brand.ApplicationVersion.Length;

			getCfg();

			string installed = getInstall();
				
			if (key!=string.Empty && !installed.Equals("INSTALL_OVERRIDE_PLACEHOLDER"))
			{
				// The version sits at the end of the decoded key. With a 5-character version and a
				// 261-character decoded key, characters 256 to 260 are compared with the version
				// and the first 256 go to the marker check.
				string ver = key.Substring(key.Length - key_length_minus_version_length, key_length_minus_version_length);
				string newkey = key.Remove(key.Length - key_length_minus_version_length, key_length_minus_version_length);
			
				if (ver == brand.ApplicationVersion)
					validKey = SecManKeyNfo.CheckMarkers(newkey);
			}
			
			return validKey;
		}

		/// <summary>Loads the configuration file.</summary>
		private void getCfg()
		{
			// Any failure here is swallowed and leaves cfgFile null. In that case getInstall falls
			// back to "true" and setInstall does nothing.
			try {
				// The file is loaded once, and later calls reuse cfgFile even if the file changes
				// on disk.
				if ( cfgFile == null ) 
				{
					// Looks in the working directory first, then beside the executing assembly.
					string cfgPath = System.Environment.CurrentDirectory + "\\" + brand.ConfigFileName;
					if (!File.Exists(cfgPath))
					{
						cfgPath = Assembly.GetExecutingAssembly().Location;
						cfgPath = Path.Combine(Path.GetDirectoryName(cfgPath), brand.ConfigFileName);
					}

					if (File.Exists(cfgPath))
					{
						cfgFile = new ConfigFile( cfgPath );
						cfgFile.Load();
					}
				}
			} catch { }
		}

		/// <summary>Marks the configuration as installed.</summary>
		public void setInstall()
		{
			if ( cfgFile != null ) 
			{
				NameValueCollection retVal = cfgFile.GetNameValueCollection( "//ControlFlags" );
				
				// Writes only when the flag is not already "true", so repeated calls leave the
				// file alone.
				if ( ! "true".Equals( retVal["installed"] ) ) 
				{
					retVal["installed"] = "true";
					// The section is replaced by removing it and adding it back with the new
					// values, then the file is saved.
					cfgFile.RemoveNameValueCollection( "//ControlFlags" );
					cfgFile.AddNameValueCollection( "//ControlFlags", retVal );
					cfgFile.Save();
				}
			}
		}
		
		/// <summary>Reads the installed flag from the configuration.</summary>
		private string getInstall() 
		{
			// With no config loaded, the lookup throws and the method returns "true".
			try {
				NameValueCollection retVal = cfgFile.GetNameValueCollection( "//ControlFlags" );
				return retVal["installed"];
			} catch { }

			return "true";
		}
		
		/// <summary>Generates a random key without markers.</summary>
		private string GenerateKey()
		{
			// Seeded from the low 32 bits of the tick count.
			Random rnd = new Random( (int)DateTime.Now.Ticks );
			StringBuilder sb = new StringBuilder();
			// Always 256 characters. Each character code is from 1 to 254, since the upper bound
			// of Next is exclusive, so no character is zero.
			for (int i = 0; i < 256; ++i)
			{
				int j = rnd.Next( 1, 255 );
				int k;
				// This loop only consumes extra values from the generator, and neither j nor k is
				// used afterwards. For example, with j = 37 it runs for k = 37, 38, 39 and 40,
				// which is four draws.
				do
				{
					rnd.Next( 1, 255 );
					k = j++;
				} while ( k % 10 != 0 );
				sb.Append( (Char)rnd.Next( 1, 255 ) );
			}
			
			return sb.ToString();
		}
		
		/// <summary>Generates a random key with markers.</summary>
		private string CertKey()
		{
			return SecManKeyNfo.SetMarkers( GenerateKey() );
		}
		
		/// <summary>Decodes a Base64 key.</summary>
		private string DecodeKey(string key)
		{
			string retVal = string.Empty;	//return result, string
			byte[] temp			= null;				//temporary result, byte[]

			try {
				// Input that is not valid Base64 yields an empty string, which ValidateSecurityKey
				// treats as no key.
				temp = Convert.FromBase64String( key );
			
				if ( temp != null )
					retVal = ByteArrays.GetAsciiString( temp, 0, temp.Length );

			} catch ( System.FormatException e ) {
				Trace.WriteLine( e );
				retVal = string.Empty;
			}
			
			return retVal;
		}

		/// <summary>Appends the application version and encodes the key as Base64.</summary>
		private string EncodeKey(string key)
		{
			// The version is appended before encoding. ValidateSecurityKey strips it off again by
			// length.
			key += brand.ApplicationVersion;

			Byte[] buff = new Byte[key.Length];
			// Writes one byte per character. DecodeKey reverses this with GetAsciiString.
			ByteArrays.SetAsciiString(buff, 0, buff.Length, key);
			
			return Convert.ToBase64String(buff);
		}
	}
}
