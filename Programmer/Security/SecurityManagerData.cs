/*
 * Holds two sets of accounts and category access lists. One set, userData and catAccess, is loaded
 * from a download or import; the other, dbUserData and dbCatAccess, comes from the programmer
 * database. Both convert to and from one CRLF-separated text held in securityFile, which is stored
 * as Base64 of its ASCII bytes. ProcessSecurityFile decodes that text and LoadAccessLists parses
 * it, while StoreAccessLists rebuilds it before PutSecurityFile or WriteSecurityInfoToDB send it.
 * Because securityFile is shared, it holds whichever text was last loaded or built.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;

using FENROREX.Primitives;
using Programmer.Branding;
using Pelbetro.Data;

namespace Programmer.Security
{
	public sealed class SecurityManagerData
	{
		#region Private fields

		/// <summary>
		/// One account parsed from a user line: Login holds the line's third field, and Station is
		/// set only for L0 lines.
		/// </summary>
		private class User
		{
			private SecurityManager.SecurityLevel level;
			private string name;
			private string pword;
			private string station;

			public string ID
			{
				get { return name; }
				set { name = value; }
			}

			public string Station
			{
				get { return station; }
				set { station = value; }
			}

			public string Login
			{
				get { return pword; }
				set { pword = value; }
			}

			public SecurityManager.SecurityLevel AccessLevel
			{
				get { return level; }
				set { level = value; }
			}
		}

		private string securityFile;
		private ISecurityConnection _connection;
		private ArrayList userData = new ArrayList();
		private ArrayList dbUserData = new ArrayList();
		private ArrayList allCategories = new ArrayList();
		/// <summary>
		/// Maps an account or list name to an ArrayList of category names; dbCatAccess plays the
		/// same role for the database set.
		/// </summary>
		private Hashtable catAccess = new Hashtable();
		private Hashtable dbCatAccess = new Hashtable();
		private bool supervisorModify = false;
		private bool installerModify = false;
		private ISecureDBFile dbfile = null;
		private SecurityManager sci = null;
		private BrandingManager brand;

		#endregion Private fields

		#region Constructors, finalizers, and Dispose

		internal SecurityManagerData()
		{
			brand = BrandingManager.GetInstance();
		}

		#endregion Constructors, finalizers, and Dispose

		#region Public properties

		public bool StoreInPBXFile
		{
			get
			{
				return true;
			}
		}

		public bool CanSupervisorModify
		{	
			get { return supervisorModify; }
			set { supervisorModify = value; }
		}

		public bool CanInstallerModify
		{	
			get { return installerModify; }
			set { installerModify = value; }
		}

		/// <summary>
		/// Returns Base64 of the ASCII bytes of securityFile, itself as ASCII bytes. securityFile
		/// must not be null.
		/// </summary>
		public byte[] SecureBytes 
		{	
			get
			{
				byte[] sbytes = new byte[securityFile.Length];
				ByteArrays.SetAsciiString(sbytes, 0, sbytes.Length, securityFile);
				string stmp = Convert.ToBase64String(sbytes);					
				byte[] dbytes = new byte[stmp.Length];
				ByteArrays.SetAsciiString(dbytes, 0, stmp.Length, stmp);
				return dbytes;
			}
		}

		public ISecureDBFile DBFile
		{
			get { return dbfile; }
		}

		#endregion Public properties

		#region Public methods

		/// <summary>
		/// sys selects the download set and false selects the database set; an unknown key gives
		/// null.
		/// </summary>
		public ArrayList GetAccessList(string key, bool sys)
		{
			if(sys)
				return catAccess[key] as ArrayList;	
			else
				return dbCatAccess[key] as ArrayList;	
		}

		public ISecureDBFile SetProgrammerDatabase(object pbxf)
		{
			// Returns null when pbxf does not implement ISecureDBFile, so callers can test the
			// result.
			dbfile = pbxf as ISecureDBFile;
			return dbfile;		
		}

		public void GetSecurityFile()
		{
			if(sci == null)
				sci = SecurityManager.Instance;

			// UsingDefaults is cleared first so that DefaultDetails, if it is reached, can set it
			// again.
			sci.UsingDefaults = false;

			ProcessSecurityFile();

			// Records which sources are loaded: after an earlier SYS or BOTH this becomes BOTH,
			// otherwise DB only. SecurityDownloadComplete mirrors this from the other side.
			if(sci.DataLoaded == SecurityManager.DataLoad.SYS ||
				sci.DataLoaded == SecurityManager.DataLoad.BOTH)
				sci.DataLoaded = SecurityManager.DataLoad.BOTH;
			else
				sci.DataLoaded = SecurityManager.DataLoad.DB;

		}
			
		public void GetSecurityECS(ISecurityConnection c)
		{
			if(c != null)
			{
				_connection = c;
				// Only requests the download; the bytes are parsed when they are passed to
				// SecurityDownloadComplete.
				_connection.DownloadSecurityFile();
			}
		}

		public bool SecurityDownloadComplete(byte[] bytes)
		{
			if(sci == null)
				sci = SecurityManager.Instance;
			
			sci.UsingDefaults = false;

			ProcessSecurityFile(bytes);

			if(sci.DataLoaded == SecurityManager.DataLoad.DB ||
				sci.DataLoaded == SecurityManager.DataLoad.BOTH)
				sci.DataLoaded = SecurityManager.DataLoad.BOTH;
			else
				sci.DataLoaded = SecurityManager.DataLoad.SYS;

			return true;
		}

		public void PutSecurityFile(ISecurityConnection c)
		{
			_connection = c;

			// Rebuilds securityFile from the download set before encoding, so changes made through
			// AddUserData or RemoveUserData are included.
			StoreAccessLists();

			string stmp;

			byte [] sbytes = new byte[securityFile.Length];
			ByteArrays.SetAsciiString(sbytes, 0, sbytes.Length, securityFile);
			stmp = Convert.ToBase64String(sbytes);					

			if(_connection != null)
			{
				byte [] bbytes = new byte[stmp.Length];
				ByteArrays.SetAsciiString(bbytes, 0, bbytes.Length, stmp);

				// The connection receives the ASCII bytes of the Base64 text; the database, when
				// set, receives the same text as a string.
				_connection.UpLoadSecurityFile(bbytes, null);
			}

			if(dbfile != null)
				dbfile.SetPbxSecureString(stmp);

		}

		public bool WriteSecurityInfoToDB()
		{
			bool b = false;
			string stmp;

			// The database set is written only for a new database file with no ECS login; in every
			// other case the download set is written.
			StoreAccessLists(SecurityManager.Instance.NewDBFile && !SecurityManager.Instance.isECSLoggedIn);

			byte [] sbytes = new byte[securityFile.Length];
			ByteArrays.SetAsciiString(sbytes, 0, sbytes.Length, securityFile);
			stmp = Convert.ToBase64String(sbytes);					

			if(dbfile != null)
			{
				dbfile.SetPbxSecureString(stmp);
				b = true;
			}

			return b;
		}

		public SecurityManager.SecurityLevel ECSAuthenticate(string id, string login, bool binternal)
		{
			SecurityManager.SecurityLevel sl = SecurityManager.SecurityLevel.NOACCESS;

			if(sci == null)
				sci = SecurityManager.Instance;

			// A non-matching entry sets NOIDMATCH and the loop continues, while the first entry
			// with a matching ID decides and breaks. NOACCESS is therefore returned only when
			// userData is empty.
			foreach(User u in userData)
			{
				if(u.ID == id)
				{
					// Level_0 accounts are accepted without comparing the login.
					if(u.AccessLevel == SecurityManager.SecurityLevel.Level_0)
					{
						sl = u.AccessLevel;
						break;
					}
					else if(u.Login == login)
					{
						// When SecurityManager.Instance.Level is valid, the account's level must
						// equal it, or the result is NOSLMATCH. Otherwise the account's own level
						// is returned.
						if(sci.ValidLevel(sci.Level))
						{
							if(u.AccessLevel != sci.Level)
							{
								sl = SecurityManager.SecurityLevel.NOSLMATCH;
								break;
							}
							else
							{
								sl = u.AccessLevel;
								break;
							}
						}
						else
						{
							sl = u.AccessLevel;
							break;
						}
					}
					else
					{
						sl = SecurityManager.SecurityLevel.NOPWMATCH;
						break;
					}
				}
				else
					sl = SecurityManager.SecurityLevel.NOIDMATCH;
			}

			return sl;
		}

		public SecurityManager.SecurityLevel DBAuthenticate(string id, string login, bool binternal)
		{
			if(sci == null)
				sci = SecurityManager.Instance;

			SecurityManager.SecurityLevel sl = SecurityManager.SecurityLevel.NOACCESS;

			// binternal selects the strict path, where the account level must also equal
			// SecurityManager.Instance.Level.
			if(binternal)
			{
				foreach(User u in dbUserData)
				{
					if(u.ID == id)
					{
						if(u.AccessLevel == SecurityManager.SecurityLevel.Level_0)
						{
							sl = u.AccessLevel;
							break;
						}
						else if(u.Login == login)
						{
							if(u.AccessLevel == sci.Level)
							{
								sl = u.AccessLevel;
								break;
							}
							else
							{
								// While the database is reloading with an ECS login, the stored
								// level is returned despite the level difference; the same holds
								// for a login mismatch below.
								if(sci.ReloadingDB && sci.isECSLoggedIn)
								{
									sl = u.AccessLevel;
									break;
								}
								sl = SecurityManager.SecurityLevel.NOSLMATCH;
								break;
							}
						}
						else
						{
							if(sci.ReloadingDB && sci.isECSLoggedIn)
							{
								sl = u.AccessLevel;
								break;
							}
							sl = SecurityManager.SecurityLevel.NOPWMATCH;
							break;
						}
					}
					else
						sl = SecurityManager.SecurityLevel.NOIDMATCH;
				}
			}
			else
			{
				// Checks only ID and login; as elsewhere, Level_0 accounts are accepted without a
				// login.
				foreach(User u in dbUserData)
				{
					if(u.ID == id)
					{
						if(u.AccessLevel == SecurityManager.SecurityLevel.Level_0)
						{
							sl = u.AccessLevel;
							break;
						}
						else if(u.Login == login)
						{
							sl = u.AccessLevel;
							break;
						}
						else
						{
							sl = SecurityManager.SecurityLevel.NOPWMATCH;
							break;
						}
					}
					else
						sl = SecurityManager.SecurityLevel.NOIDMATCH;
				}
			}
			return sl;
		}


		public SecurityManager.SecurityLevel STNAuthenticate(string id, string login)
		{
			SecurityManager.SecurityLevel sl = SecurityManager.SecurityLevel.NOACCESS;

			if(sci == null)
				sci = SecurityManager.Instance;

			// Works like ECSAuthenticate, except that Level_0 accounts get no shortcut and must
			// match the login. Every branch ends in break, so the first matching ID decides.
			foreach(User u in userData)
			{
				if(u.ID == id)
				{
					if(u.Login == login)
					{
						if(sci.ValidLevel(sci.Level))
						{
							if(u.AccessLevel != sci.Level)
							{
								sl = SecurityManager.SecurityLevel.NOSLMATCH;
								break;
							}
							else
								sl = u.AccessLevel;
								break;
						}
						else
							sl = u.AccessLevel;
							break;
					}
					else
					{
						sl = SecurityManager.SecurityLevel.NOPWMATCH;
						break;
					}
				}
				else
					sl = SecurityManager.SecurityLevel.NOIDMATCH;
			}
			return sl;
		}


		public ArrayList GetECSAuthorizedCategories(string name)
		{
			ArrayList a = null;

			if(name != null && catAccess.ContainsKey(name))
				a = catAccess[name] as ArrayList;

			return a;
		}

		public ArrayList GetDBAuthorizedCategories(string name)
		{
			ArrayList a = null;

			if(name != null && dbCatAccess.ContainsKey(name))
				a = dbCatAccess[name] as ArrayList;

			return a;
		}

		public string GetECSAuthorizedPW(string name)
		{
			string s = string.Empty;

			foreach(User u in userData)
			{
				if(u.ID == name)
				{
					s = u.Login;
					break;
				}
			}
			return s;
		}

		public string GetDBAuthorizedPW(string name)
		{
			string s = string.Empty;

			foreach(User u in dbUserData)
			{
				if(u.ID == name)
				{
					s = u.Login;
					break;
				}
			}
			return s;
		}

		public bool AddUserData(string name, string pw, SecurityManager.SecurityLevel sl, 
			string station, ArrayList cats)
		{
			User tu = null;
			User u = new User();
			u.ID = name;
			u.Login = pw;
			u.AccessLevel = sl;
			u.Station = station;

			// An existing entry with this ID is replaced, and for the three built-in names its
			// previous level is kept, so the sl argument cannot change them. If several entries
			// share the ID, only the last is removed; if there are none, Remove(null) does
			// nothing.
			foreach(User user in userData)
			{
				if(user.ID == name)
				{
					if((name == "developer") || (name == "installer") || (name == "supervisor"))
						u.AccessLevel = user.AccessLevel;
					tu = user;
				}
			}
			userData.Remove(tu);
			userData.Add(u);
			// cats must not be null. It is stored by reference as the account's category list,
			// replacing any earlier list.
			cats.TrimToSize();
			if(catAccess.Contains(name))
				catAccess.Remove(name);
			catAccess.Add(name, cats);

			return true;
		}

		/// <summary>
		/// Affects only the download set, removing the first matching entry and its category list.
		/// </summary>
		public bool RemoveUserData(string name)
		{
			User u = null;
			bool b = false;

			foreach(User user in userData)
			{
				if(user.ID == name)
				{
					u = user;
					break;
				}
			}
			if(u != null)
			{
				catAccess.Remove(u.ID);
				userData.Remove(u);
				b = true;
			}
			return b;
		}

		/// <summary>
		/// Category maps are left unchanged.
		/// </summary>
		public void ClearUserData()
		{
			userData.Clear();
			dbUserData.Clear();
		}

		public ArrayList GetECSAccountList(SecurityManager.SecurityLevel level)
		{
			if(sci == null)
				sci = SecurityManager.Instance;

			ArrayList accounts = new ArrayList();
			SecurityManager.SecurityLevel sl;
			foreach(User u in userData)
			{
				sl = u.AccessLevel;
				// Decrementing the level value before the strict test lets an account at the
				// caller's own level pass. For example, with CanInstallerModify and level Level_3,
				// another Level_3 account is listed.
				if(CanInstallerModify && (level == SecurityManager.SecurityLevel.Level_3))
					sl--;
				if(CanSupervisorModify && (level == SecurityManager.SecurityLevel.Level_2))
					sl--;
				if(sl < level)
					accounts.Add(u.ID);
			}
			return accounts;
		}

		public ArrayList GetDBAccountList(SecurityManager.SecurityLevel level)
		{
			if(sci == null)
				sci = SecurityManager.Instance;

			ArrayList accounts = new ArrayList();
			foreach(User u in dbUserData)
			{
				if(u.AccessLevel <= level)
				{
					// When level is at or above Level_0, every account at or below it is listed.
					// For a level value below Level_0, only the current user's own ID can be
					// listed.
					if(sci.ID == u.ID || level >= SecurityManager.SecurityLevel.Level_0)
						accounts.Add(u.ID);
				}
			}
			return accounts;
		}

		public SecurityManager.SecurityLevel GetECSAccountSecurity(string name)
		{

			ArrayList cats = new ArrayList();
			SecurityManager.SecurityLevel sl;
			foreach(User u in userData)
			{
				if(u.ID == name)
				{
					sl = u.AccessLevel;
					return sl;
				}
			}
			return SecurityManager.SecurityLevel.NOACCESS;
		}

		public SecurityManager.SecurityLevel GetDBAccountSecurity(string name)
		{
			ArrayList cats = new ArrayList();
			SecurityManager.SecurityLevel sl;
			foreach(User u in dbUserData)
			{
				if(u.ID == name)
				{
					sl = u.AccessLevel;
					return sl;
				}
			}
			return SecurityManager.SecurityLevel.NOACCESS;
		}

		public string GetECSAccountStation(string name)
		{
			string s = string.Empty;

			foreach(User u in userData)
			{
				if(u.ID == name)
				{
					s = u.Station;
					break;
				}
			}
			return s;
		}

		public string GetDBAccountStation(string name)
		{
			string s = string.Empty;

			foreach(User u in dbUserData)
			{
				if(u.ID == name)
				{
					s = u.Station;
					break;
				}
			}
			return s;
		}

		public void LoadAllCategories(ArrayList cat)
		{
			// The passed list is kept by reference and extended with the station nodes, so the
			// caller's list changes too. The developer and installer defaults may share this same
			// instance.
			allCategories = cat;
			allCategories.AddRange(brand.GetStationNodeList());
			LoadECSCategories();
			LoadDBCategories();

		}

		/// <summary>
		/// Developer and installer default to the full category list, and supervisor to the station
		/// nodes plus "System". An existing non-empty list is kept, so loaded settings take
		/// precedence.
		/// </summary>
		public void LoadECSCategories()
		{
			ArrayList a;

			if(!catAccess.Contains("developer"))
				catAccess.Add("developer", allCategories);
			else
			{
				a = catAccess["developer"] as ArrayList;
				if((a == null) || (a.Count == 0))
					catAccess["developer"] = allCategories;
			}

			if(!catAccess.Contains("installer"))
				catAccess.Add("installer", allCategories);
			else
			{
				a = catAccess["installer"] as ArrayList;
				if((a == null) || (a.Count == 0))
					catAccess["installer"] = allCategories;
			}

			ArrayList supAccess = brand.GetStationNodeList();
			supAccess.Add("System");

			if(!catAccess.Contains("supervisor"))
				catAccess.Add("supervisor", supAccess);
			else
			{
				a = catAccess["supervisor"] as ArrayList;
				if((a == null) || (a.Count == 0))
					catAccess["supervisor"] = supAccess;
			}
		}

		/// <summary>
		/// Applies the same defaults as LoadECSCategories to the database map.
		/// </summary>
		public void LoadDBCategories()
		{
			ArrayList a;
			if(!dbCatAccess.Contains("developer"))
				dbCatAccess.Add("developer", allCategories);
			else
			{
				a = dbCatAccess["developer"] as ArrayList;
				if((a == null) || (a.Count == 0))
					dbCatAccess["developer"] = allCategories;
			}

			if(!dbCatAccess.Contains("installer"))
				dbCatAccess.Add("installer", allCategories);
			else
			{
				a = dbCatAccess["installer"] as ArrayList;
				if((a == null) || (a.Count == 0))
					dbCatAccess["installer"] = allCategories;
			}

			ArrayList supAccess = brand.GetStationNodeList();
			supAccess.Add("System");

			if(!dbCatAccess.Contains("supervisor"))
				dbCatAccess.Add("supervisor", supAccess);
			else
			{
				a = dbCatAccess["supervisor"] as ArrayList;
				if((a == null) || (a.Count == 0))
					dbCatAccess["supervisor"] = supAccess;
			}

		}


		#region Import/Export methods

		/// <summary>
		/// Expects the Base64 text that ExportSecurityData writes and loads it into the download
		/// set. Decoding failures are caught inside ProcessSecurityFile, so true only means the
		/// file was read.
		/// </summary>
		public bool ImportSecurityData(string path)
		{
			FileStream fsin;
			byte[] bytes = null;

			try
			{
				fsin = new FileStream(path, FileMode.Open, FileAccess.Read);
				bytes = new byte[fsin.Length];
				fsin.Read(bytes, 0, (int)fsin.Length);
				fsin.Close();
			}
			catch(Exception e)
			{
				Console.WriteLine("{0}", e.Message);
				return false;
			}

			ProcessSecurityFile(bytes);

			return true;
		}

		public bool ExportSecurityData(string path)
		{
			FileStream fsexp;

			try
			{
				fsexp = new FileStream(path, FileMode.Create, FileAccess.Write);
				// SecureBytes builds a new array on each access, so it is computed twice here.
				fsexp.Write(SecureBytes, 0, SecureBytes.Length);
				fsexp.Close();
			}
			catch(Exception e)
			{
				Console.WriteLine("{0}", e.Message);
				return false;
			}
				return true;
		}

		#endregion Import/Export methods

		#endregion Public methods

		#region Internal and private methods

		private void ProcessSecurityFile()
		{
			byte[] sbytes = null;
			string stmp = null;
			bool isNew = true;

			// With no text yet, the database is always read. Existing text is reread unless
			// NewDBFile is set and the text is non-empty; in that case the current text is parsed
			// into the database set unchanged.
			if(securityFile != null)
				isNew = !SecurityManager.Instance.NewDBFile || (securityFile.Length <= 0);

			if(isNew)
			{
				// Without a database, or when it holds no string, the branding defaults are used,
				// which also sets UsingDefaults.
				if(dbfile != null)
				{
					stmp = dbfile.GetPbxSecureString();

					if(stmp != null)
					{
						try
						{
							sbytes = Convert.FromBase64String(stmp);								
							if(sbytes != null)
								securityFile = ByteArrays.GetAsciiString(sbytes, 0, sbytes.Length);
						}
						catch(System.FormatException fe)
						{
							System.Diagnostics.Trace.WriteLine(fe.ToString());

							// On invalid Base64 the method returns before parsing, leaving
							// securityFile and the lists unchanged.
							return;
						}
					}
					else
						securityFile = this.DefaultDetails();
				}
				else
					securityFile = this.DefaultDetails();
			}

			if(securityFile != null)
				LoadAccessLists(true);
		}

		private void ProcessSecurityFile(byte[] bytes)
		{
			byte [] sbytes = null;

			// Null bytes keep the current securityFile and only reparse it into the download set;
			// an empty array loads the defaults.
			if(bytes != null)
			{
				if(bytes.Length > 0)
				{
					string stmp = ByteArrays.GetAsciiString(bytes, 0, bytes.Length);

					try
					{
						sbytes = Convert.FromBase64String(stmp);								
						if(sbytes != null)	
							securityFile = ByteArrays.GetAsciiString(sbytes, 0, sbytes.Length);
					}
					catch(System.FormatException fe)
					{
						System.Diagnostics.Trace.WriteLine(fe.ToString());
						
						return;
					}
				}
				else
					securityFile = this.DefaultDetails();
			}

			if(securityFile != null)
				LoadAccessLists(false);
		}

		private void LoadAccessLists(bool fromDB)
		{
			// Line rules: "L1", "L2" or "L3" is followed by ID and login; "L4" needs exactly three
			// fields; "L0" adds a station; "config" carries an option; blank lines and lines
			// starting with "#" are skipped. Any other first field names a category list, so
			// "supervisor, A, B" stores [A, B] under "supervisor".
			string[] buf = Regex.Split(securityFile, "\r\n");

			supervisorModify = false;
			if(fromDB)
				dbUserData.Clear();
			else
				userData.Clear();

			for(int i=0; i<buf.Length; i++)
			{
				string[] parts = buf[i].Split(',');
				string sl = parts[0].Trim();

				// L1 to L3 lines need at least three fields, or parts[2] throws. An L4 or L0 line
				// with a different field count falls through and is read as a category list named
				// L4 or L0.
				if(		(sl == "L1") || (sl == "L2") || (sl == "L3") ||
						((sl == "L4") && (parts.Length == 3)))
				{
					User u = new User();
					u.ID = parts[1].Trim();
					u.Login = parts[2].Trim();
					if(sl == "L1")
						u.AccessLevel = SecurityManager.SecurityLevel.Level_1;
					else if(sl == "L2")
						u.AccessLevel = SecurityManager.SecurityLevel.Level_2;
					else if(sl == "L3")
						u.AccessLevel = SecurityManager.SecurityLevel.Level_3;
					else if (sl == "L4")
						u.AccessLevel = SecurityManager.SecurityLevel.Level_4;
					else
						u.AccessLevel = SecurityManager.SecurityLevel.NOACCESS;

					if(fromDB)
						dbUserData.Add(u);
					else
						userData.Add(u);
				}
				else if((sl == "L0") && (parts.Length == 4))
				{
					User u = new User();
					u.ID = parts[1].Trim();
					u.Login = parts[2].Trim();
					u.AccessLevel = SecurityManager.SecurityLevel.Level_0;
					u.Station = parts[3].Trim();

					if(fromDB)
						dbUserData.Add(u);
					else
						userData.Add(u);
				}
				else if(sl == "config")
				{
					string option = parts[1].Trim();
					// supervisorModify was reset above, so only a config option ending in
					// "supervisor-password-change" enables it. installerModify is taken from
					// branding whenever any config line is seen.
					if(option.EndsWith("supervisor-password-change"))
						supervisorModify = true;
					installerModify = (brand != null) ? brand.InstallerPasswordChange : false;
				}
				else if(!sl.StartsWith("#") && (sl != string.Empty))
				{
					ArrayList a = new ArrayList();

					for(int j=1; j<parts.Length; j++)
						a.Add(parts[j].Trim());

					if(!fromDB)
					{
						if(catAccess.Contains(sl))
							catAccess.Remove(sl);
						catAccess.Add(sl, a);
					}
					else
					{
						if(dbCatAccess.Contains(sl))
							dbCatAccess.Remove(sl);
						dbCatAccess.Add(sl, a);
					}
				}
			}
		}

		private void StoreAccessLists()
		{
			StoreAccessLists(false);
		}

		private void StoreAccessLists(bool newset)
		{
			ArrayList a = null;
			ArrayList users = null;
			StringBuilder sb = new StringBuilder();
			string nl = "\r\n";

			if(newset)
				users = dbUserData;
			else
				users = userData;
			
			// Each user becomes one line. A level outside Level_0 to Level_4 gets no prefix, so
			// its line begins with the ID.
			foreach(User u in users)
			{
				switch(u.AccessLevel)
				{
					case SecurityManager.SecurityLevel.Level_0:
						sb.Append("L0,");
						break;
					case SecurityManager.SecurityLevel.Level_1:
						sb.Append("L1,");
						break;
					case SecurityManager.SecurityLevel.Level_2:
						sb.Append("L2,");
						break;
					case SecurityManager.SecurityLevel.Level_3:
						sb.Append("L3,");
						break;
					case SecurityManager.SecurityLevel.Level_4:
						sb.Append("L4,");
						break;
				}

				if(u.AccessLevel == SecurityManager.SecurityLevel.Level_0)
				{
					sb.AppendFormat("{0},{1},{2}{3}", u.ID, u.Login,u.Station, nl);
				}
				else
				{
					sb.AppendFormat("{0},{1}{2}", u.ID, u.Login,nl);
				}

			}

			// A blank line separates users from category lists; LoadAccessLists skips it.
			sb.Append(nl);

			IDictionaryEnumerator ie = null;
			if(newset)
				ie = dbCatAccess.GetEnumerator();
			else
				ie = catAccess.GetEnumerator();

			while(ie.MoveNext())
			{
				// Developer and installer lists are not written; LoadECSCategories and
				// LoadDBCategories can refill them from allCategories.
				if((ie.Key as string != "developer") && (ie.Key as string != "installer"))
				{
					sb.Append(ie.Key);
					a = ie.Value as ArrayList;
					if(a != null && a.Count > 0)
					{
						foreach(string s in a)
							sb.Append(",").Append(s);
					}
					else
					{
						// An empty list is written as "name,", which reads back as a one-element
						// list holding an empty string.
						sb.Append(",");
					}
					sb.Append(nl);
				}
			}

			sb.Append(nl);

			// Exactly one config line is always written, so the supervisor flag survives a round
			// trip through LoadAccessLists.
			if(supervisorModify)
				sb.Append("config,supervisor-password-change");
			else
				sb.Append("config,supervisor-password-lock");
			sb.Append(nl);

			securityFile = sb.ToString();
		}

		/// <summary>
		/// Marks that defaults are in use and returns the branding's default text, which is then
		/// parsed like a stored file.
		/// </summary>
		private string DefaultDetails()
		{
			SecurityManager.Instance.UsingDefaults = true;
			return brand.DefaultSupervisorCategories();
		}

		#endregion Internal and private methods
	}
}
