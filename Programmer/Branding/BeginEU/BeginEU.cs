/*
 * Supplies one fixed branding profile by overriding BrandingManager members with constant names,
 * flags, embedded images and documents. Static fields are filled once by the static constructor
 * and shared by every instance, while the key label templates belong to each instance.
 * DefaultSupervisorCategories writes a CSV of default accounts and supervisor category paths, and
 * those paths use the same node names that GetStationNodes, GetStationNodeList and GetMenuNodes
 * build.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Branding.BeginEU
{
	/// <summary>
	/// Holds no mutable instance state; apart from the templates, every member returns a constant,
	/// a static field or a freshly opened embedded resource.
	/// </summary>
	internal class BeginEU : BrandingManager
	{
		#region Static Fields
		/// <summary>
		/// Holds a single DbVersion; SupportedPbxVersions returns this same list instance on every
		/// call, so a change made through it is seen by every caller.
		/// </summary>
		private static ArrayList _versions = new ArrayList();
		/// <summary>
		/// Stays empty, so SupportedPhoneChassis yields a zero-length array rather than null.
		/// </summary>
		private static string[] _chassis = new string[]{};
		/// <summary>
		/// Maps a document title to its embedded resource stream; the stream is opened once here
		/// and shared, unlike Logo and AboutImage, which open a new stream on each get.
		/// </summary>
		private static Hashtable _documents = new Hashtable();
		private static int _ccsuPartNumber = 1052950;
		#endregion

		#region Static Constructor
		/// <summary>
		/// Runs once before the type is first used; if an embedded resource fails to open here, the
		/// whole type fails to initialize.
		/// </summary>
		static BeginEU()
		{
			// This is the only supported database version, tagged with CountryCode.Europe.
			_versions.Add(new DbVersion(8, 0, CountryCode.Europe));
			
			_chassis = new string[]{};
			
			// Hashtable.Add throws on a duplicate key, so each further legal document needs a
			// distinct title.
			_documents.Add("Begin EU Software License", OpenEmbeddedFile("BeginEU.talvolia-software-license-agreement.rtf"));
		}
		#endregion

		#region Properties
		public override string ApplicationName
		{
			get {return "Beltrónica Programmer";}
		}

		public override string CompanyName
		{
			get {return "Beltrónica";}
		}
		
		public override string ManufacturerName
		{
			get {return "Melvibex";}
		}
		
		public override string ConfigFileName
		{
			get {return "Programmer.Begin.exe.config";}
		}
		
		public override ArrayList SupportedPbxVersions
		{
			get {return _versions;}
		}
		
		public override string[] SupportedPhoneChassis
		{
			get {return _chassis;}
		}
		
		public override KeyLabelTemplate[] KeyLabelTemplates
		{
			// Returns the per-instance array built by the field initializer at the end of the
			// class.
			get {return _templates;}
		}
		
		public override Stream Logo
		{
			// Each get opens a new stream, so the caller owns and should dispose each one it
			// receives.
			get {return OpenEmbeddedFile("BeginEU.melvibex-splash.jpg");}
		}
		
		public override Stream AboutImage
		{
			get {return OpenEmbeddedFile("BeginEU.melvibex-about.gif");}
		}
		
		public override Hashtable LegalDocuments
		{
			get {return _documents;}
		}
		
		public override Stream LicenseAgreement
		{
			// This agreement is a separate resource from the one listed in LegalDocuments.
			get {return OpenEmbeddedFile("BeginEU.melvibex-software-license-agreement.rtf");}
		}
		
		public override string CopyrightNotice
		{
			get {return String.Empty;}
		}
		
		public override bool IsEuProgrammer
		{
			get {return true;}
		}
		
		public override bool ShowToolsReportsMenu
		{
			get {return false;}
		}

		public override bool UsingLoginSecurity
		{
			get {return true;}
		}

		///
		/// <summary>This property, if set to true will enable the associated
		/// GUI component to allow turning off login security while
		/// in Installer mode.</summary>
		///
		public override bool CanTurnOffLoginSecurity
		{
			get {return false;}
		}

		///
		/// <summary>This property, if set to true will cause the GUI Security checkbox
		/// to be unchecked when coming out of installer mode.</summary>
		///
		public override bool IsSecurityOffByDefault
		{
			get {return false;}
		}
		
		///
		/// <summary>Flags the build as using Access Controlled Database at runtime.</summary>
		///
		public override bool xxxUsingAccessControlledDatabases
		{
			get {return false;}
		}
		
		///
		/// <summary>Flags the build as having the ability to change 'installer'
		/// password.</summary>
		///
		public override bool InstallerPasswordChange
		{
			get {return true;}
		}

		///
		/// <summary>Flags the build as having the ability to change 'supervisor'
		/// password on Login page.</summary>
		///
		public override bool SupervisorPasswordChange
		{
			get {return false;}
		}

		/// <summary>
		/// Builds the default CSV from three account lines of level, account name and password,
		/// taken from GUIText at call time. A blank line follows, then one line that starts with
		/// the supervisor account name and lists the category paths it may reach, with
		/// pipe-separated levels. The first record reads "L4,", the looked-up developer account
		/// text, a comma, its password text and CRLF.
		/// </summary>
		public override string DefaultSupervisorCategories()
		{
			StringBuilder credentials = new StringBuilder();
			
			// Developer credentials, Installer credentials, Supervisor credentials
			credentials.AppendFormat("{0},{1},{2}\r\n", "L4", GUIText.GetString("devacct"), GUIText.GetString("devacpw"));
			credentials.AppendFormat("{0},{1},{2}\r\n", "L3", GUIText.GetString("insacct"), GUIText.GetString("insacpw"));
			credentials.AppendFormat("{0},{1},{2}\r\n", "L2", GUIText.GetString("supacct"), GUIText.GetString("supacpw"));
			
			// put a space in the CSV between users and categories
			credentials.Append("\r\n");
			
			#region SystemNode
			// The first field is written without a leading comma, and each later AppendFormat
			// prefixes one, so the line ends without a trailing comma.
			credentials.AppendFormat("{0},{1}", GUIText.GetString("supacct"), "System");
			credentials.AppendFormat(",{0}", "System|System Speed Dial");
			credentials.AppendFormat(",{0}", "System|System Speed Dial|Telephone Directory Category Name");
			credentials.AppendFormat(",{0}", "System|Voice Mail Integration|Mailbox Data|Mailbox Number");
			credentials.AppendFormat(",{0}", "System|Voice Mail Integration|Mailbox Data|Broadcasting Mailbox Number");
			credentials.AppendFormat(",{0}", "System|Timers");
			#endregion
			
			#region StationsNode
			credentials.AppendFormat(",{0}", "Stations");
			credentials.AppendFormat(",{0}", "Stations|Key Patterns");
			credentials.AppendFormat(",{0}", "Stations|Key Patterns|No Template Key");
			credentials.AppendFormat(",{0}", "Stations|Key Patterns|No Template Attendant");
			credentials.AppendFormat(",{0}", "Stations|Station Speed Dial");
			credentials.AppendFormat(",{0}", "Stations|Station Speed Dial|Telephone Directory Category Name");
			credentials.AppendFormat(",{0}", "Stations|Call Forward");
			#endregion
			
			#region IncomingCallsNode
			credentials.AppendFormat(",{0}", "Incoming Calls|Trunk Call Processing");
			credentials.AppendFormat(",{0}", "Incoming Calls|Ringing Stations");
			credentials.AppendFormat(",{0}", "Incoming Calls|Delayed Ringing Stations");
			credentials.AppendFormat(",{0}", "Incoming Calls|Call Coverage");
			credentials.AppendFormat(",{0}", "Incoming Calls|Call Coverage|Call Coverage Settings");
			credentials.AppendFormat(",{0}", "Incoming Calls|DISA");
			credentials.AppendFormat(",{0}", "Incoming Calls|DISA|DISA Service");
			credentials.AppendFormat(",{0}", "Incoming Calls|DISA|DISA-One-Digit Access Number");
			credentials.AppendFormat(",{0}", "Incoming Calls|DID");
			credentials.AppendFormat(",{0}", "Incoming Calls|DID|DID Features");
			credentials.AppendFormat(",{0}", "Incoming Calls|DID|DID Conversion");
			credentials.AppendFormat(",{0}", "Incoming Calls|DID|DID Trunks");
			credentials.AppendFormat(",{0}", "Incoming Calls|CID");
			credentials.AppendFormat(",{0}", "Incoming Calls|CID|CID Features");
			credentials.AppendFormat(",{0}", "Incoming Calls|CID|CID Trunks");
			credentials.AppendFormat(",{0}", "Incoming Calls|CID|CID O/g Prefix");
			credentials.AppendFormat(",{0}", "Incoming Calls|CID|CID O/g Number");
			#endregion
			
			#region OutgoingCallsNode
			credentials.AppendFormat(",{0}", "Outgoing Calls|SMDR");
			#endregion
			
			#region UserStationsNode
			// These four paths are the same strings GetStationNodeList returns, built from the
			// node texts of GetStationNodes joined with "|".
			credentials.AppendFormat(",{0}", "User Stations");
			credentials.AppendFormat(",{0}", "User Stations|Key Assignments");
			credentials.AppendFormat(",{0}", "User Stations|Speed Dial Numbers");
			credentials.AppendFormat(",{0}", "User Stations|System Speed Dials");
			#endregion
			
			#region MenuSettingsNode
			// These paths join the "Menu Settings" node text from GetMenuNodes to each of its
			// three child texts.
			credentials.AppendFormat(",{0}", "Menu Settings");
			credentials.AppendFormat(",{0}", "Menu Settings|Reset System");
			credentials.AppendFormat(",{0}", "Menu Settings|System File Backup");
			credentials.AppendFormat(",{0}", "Menu Settings|Upload LAN2 IP address to Flash");
			#endregion
			
			// terminate line
			credentials.Append("\r\n");
			
			// all done
			return credentials.ToString();
		}
		
		/// <summary>
		/// Builds a new tree on each call: one "User Stations" root with three child nodes and no
		/// deeper levels.
		/// </summary>
		public override TreeNode GetStationNodes()
		{
			TreeNode userStationsNode = new TreeNode("User Stations");
			userStationsNode.Nodes.Add(new TreeNode("Key Assignments"));
			userStationsNode.Nodes.Add(new TreeNode("Speed Dial Numbers"));
			userStationsNode.Nodes.Add(new TreeNode("System Speed Dials"));
			
			
			return userStationsNode;
		}

		/// <summary>
		/// Returns the same tree as GetStationNodes, flattened to pipe-joined paths with the root
		/// first, four entries in all.
		/// </summary>
		public override ArrayList GetStationNodeList()
		{
			ArrayList nodeNames = new ArrayList();
			nodeNames.Add("User Stations");
			nodeNames.Add("User Stations|Key Assignments");
			nodeNames.Add("User Stations|Speed Dial Numbers");
			nodeNames.Add("User Stations|System Speed Dials");

			return nodeNames;
		}
		
		/// <summary>
		/// Returns a new "Menu Settings" root with three children on each call.
		/// </summary>
		public override TreeNode GetMenuNodes()
		{
			TreeNode menuSettingsNode = new TreeNode("Menu Settings");
			menuSettingsNode.Nodes.Add(new TreeNode("Reset System"));
			menuSettingsNode.Nodes.Add(new TreeNode("System File Backup"));
			menuSettingsNode.Nodes.Add(new TreeNode("Upload LAN2 IP address to Flash"));
			return menuSettingsNode;
		}
		
		public override bool ShowToolsLicensingMenu
		{
			get {return false;}
		}

		public override int CcsuPartNumber
		{
			get {return _ccsuPartNumber;}
		}
		#endregion

		#region KeyLabelTemplates
		/// <summary>
		/// Each template pairs two codes, and the array holds five of them; it is an instance
		/// field, so every BeginEU object gets its own array.
		/// </summary>
		KeyLabelTemplate[] _templates = new KeyLabelTemplate[]{
																  new KeyLabelTemplate("B07874", "6SKTD"),
																  new KeyLabelTemplate("B07876", "12SKTD"),
																  new KeyLabelTemplate("B07877", "18IP/SKTD"),
																  new KeyLabelTemplate("B07898", "24DSS"),
																  new KeyLabelTemplate("B07878", "50DSS")};
		#endregion
	}
}
