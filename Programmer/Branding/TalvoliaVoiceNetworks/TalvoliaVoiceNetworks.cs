/*
 * Default branding profile, used when the control flag is absent or unrecognized. Besides names,
 * splash image, license and supported versions, it sets IsEcsProgrammer, turns on login security
 * with installer password changes, and supplies station and menu trees.
 * DefaultSupervisorCategories, GetStationNodes, GetStationNodeList and GetMenuNodes describe the
 * same screens in two forms: TreeNode hierarchies and '|'-joined path strings that list node texts
 * from the root down. A label changed in one tree has to be changed in the matching path strings
 * for the two forms to stay equal.
 */
using System.IO;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Pelbetro.Data;


namespace Programmer.Branding.TalvoliaVoiceNetworks
{
	/// <summary>
	/// TalvoliaVoiceNetworks
	/// </summary>
	class TalvoliaVoiceNetworks : BrandingManager
	{
		public override string ApplicationName
		{
			get {return "Harbor Programmer for ECS";}
		}

		public override string CompanyName
		{
			get {return "Harbor Telecom";}
		}

		/// <summary>
		/// Returns the same file name as the base default.
		/// </summary>
		public override string ConfigFileName
		{
			get {return "Programmer.exe.config";}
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
			get {return _templates;}
		}

		public override Stream Logo
		{
			get {return OpenEmbeddedFile("TalvoliaVoiceNetworks.icon-splash.gif");}
		}

		public override Hashtable LegalDocuments
		{
			get {return _documents;}
		}

		public override Stream LicenseAgreement
		{
			get {return OpenEmbeddedFile("TalvoliaVoiceNetworks.icon-software-license-agreement.rtf");}
		}

		public override bool IsEcsProgrammer
		{
			get {return true;}
		}

		/// <summary>
		/// Compared with the base defaults, this profile enables login security, lets it be turned
		/// off and allows installer password changes. SupervisorPasswordChange,
		/// IsSecurityOffByDefault and xxxUsingAccessControlledDatabases are overridden with the
		/// values the base already returns.
		/// </summary>
		public override bool UsingLoginSecurity
		{
			get {return true;}
		}

		public override bool InstallerPasswordChange
		{
			get {return true;}
		}

		public override bool SupervisorPasswordChange
		{
			get {return false;}
		}

		public override bool CanTurnOffLoginSecurity
		{
			get {return true;}
		}

		public override bool IsSecurityOffByDefault
		{
			get {return true;}
		}

		public override bool xxxUsingAccessControlledDatabases
		{
			get {return false;}
		}

		/// <summary>
		/// Writes the same three account lines and blank separator as the base, but the superuser
		/// category line is much longer. It covers System hardware, numbering and feature screens,
		/// Stations, Incoming Calls, Trunks, the User Stations subtree and the Menu Settings
		/// subtree. Each entry is a path of node texts joined by '|', so "System|System
		/// Numbering|Park/Hunt/Page Numbering" names the Park/Hunt/Page Numbering node under System
		/// Numbering under System.
		/// </summary>
		public override string DefaultSupervisorCategories()
		{
			StringBuilder sb = new StringBuilder();

			/*
			 * Velrono Developer account
			 */
			sb.AppendFormat("{0},{1},{2}\r\n", "L4", GUIText.GetString("devacct"), GUIText.GetString("devacpw"));

			/*
			 * Velrono Installer account
			 */
			sb.AppendFormat("{0},{1},{2}\r\n", "L3", GUIText.GetString("insacct"), GUIText.GetString("insacpw"));

			/*
			 * PBX Superuser account
			 */
			sb.AppendFormat("{0},{1},{2}\r\n", "L2", GUIText.GetString("supacct"), GUIText.GetString("supacpw"));

			/*
			 * Superuser category list
			 */
			sb.Append("\r\n");
			sb.AppendFormat("{0},{1}", GUIText.GetString("supacct"), "System");
			sb.AppendFormat(",{0}", "System|Hardware|MBU Settings");
			sb.AppendFormat(",{0}", "System|Hardware|MBU Settings|Ethernet Settings");
			sb.AppendFormat(",{0}", "System|Hardware|MBU Settings|Additonal Settings");
			sb.AppendFormat(",{0}", "System|Hardware|MBU Settings|More Settings");
			sb.AppendFormat(",{0}", "System|Hardware|CCSU Ethernet Ports");
			sb.AppendFormat(",{0}", "System|Hardware|DHCP Server");
			sb.AppendFormat(",{0}", "System|Enhanced 911");
			sb.AppendFormat(",{0}", "System|Help Call");
			sb.AppendFormat(",{0}", "System|System Numbering");
			sb.AppendFormat(",{0}", "System|System Numbering|Station/Trunk/Group Numbering");
			sb.AppendFormat(",{0}", "System|System Numbering|Park/Hunt/Page Numbering");
			sb.AppendFormat(",{0}", "System|System Numbering|Feat/Ntwk/AcdGrp Numbering");
			sb.AppendFormat(",{0}", "System|System Speed Dial");
			sb.AppendFormat(",{0}", "System|Voice Mail Integration|Mailbox Data");
			sb.AppendFormat(",{0}", "System|Timers");
			sb.AppendFormat(",{0}", "System|System Features|Text Messages");
			sb.AppendFormat(",{0}", "Stations");
			sb.AppendFormat(",{0}", "Stations|Key Patterns");
			sb.AppendFormat(",{0}", "Stations|Key Patterns|No Template Key");
			sb.AppendFormat(",{0}", "Stations|Key Patterns|No Template Attendant");
			sb.AppendFormat(",{0}", "Stations|Key Patterns|No Template BLF");
			sb.AppendFormat(",{0}", "Stations|Station Speed Dial");
			sb.AppendFormat(",{0}", "Stations|More Stations|EZ Dial");
			sb.AppendFormat(",{0}", "Stations|More Stations|Optimized");
			sb.AppendFormat(",{0}", "Incoming Calls|Trunk Call Processing");
			sb.AppendFormat(",{0}", "Incoming Calls|Ringing Stations");
			sb.AppendFormat(",{0}", "Incoming Calls|Delayed Ringing Stations");
			sb.AppendFormat(",{0}", "Incoming Calls|DID");
			sb.AppendFormat(",{0}", "Incoming Calls|ANI");
			sb.AppendFormat(",{0}", "Incoming Calls|DNIS");
			sb.AppendFormat(",{0}", "Trunks");
			// These seven entries are identical, in order, to the list GetStationNodeList returns.
			sb.AppendFormat(",{0}", "User Stations");
			sb.AppendFormat(",{0}", "User Stations|Key Pattern");
			sb.AppendFormat(",{0}", "User Stations|Station Speed Dial");
			sb.AppendFormat(",{0}", "User Stations|Station Call Forward");
			sb.AppendFormat(",{0}", "User Stations|More Station");
			sb.AppendFormat(",{0}", "User Stations|More Station|Text Message");
			sb.AppendFormat(",{0}", "User Stations|More Station|Station Settings");
			// This entry and the seven after it are the root and each child of the tree
			// GetMenuNodes builds, joined with '|'.
			sb.AppendFormat(",{0}", "Menu Settings");
			sb.AppendFormat(",{0}", "Menu Settings|Reset System");
			sb.AppendFormat(",{0}", "Menu Settings|Reset MBU Card");
			sb.AppendFormat(",{0}", "Menu Settings|Reset TDM Card");
			sb.AppendFormat(",{0}", "Menu Settings|Reset Circuit");
			sb.AppendFormat(",{0}", "Menu Settings|System File Backup");
			sb.AppendFormat(",{0}", "Menu Settings|Upload LAN2 IP address to Flash");
			sb.AppendFormat(",{0}", "Menu Settings|Flip Station Data");
			sb.Append("\r\n");

			return sb.ToString();
		}

		/// <summary>
		/// Builds a fresh tree on each call: the root "User Stations" gets three leaves, then a
		/// "More Station" child with two leaves. That child is added last, so it appears after the
		/// leaves.
		/// </summary>
		public override System.Windows.Forms.TreeNode GetStationNodes()
		{
			TreeNode tn;

			TreeNode itemRoot = new TreeNode("User Stations");
			itemRoot.Nodes.Add(new TreeNode("Key Pattern"));
			itemRoot.Nodes.Add(new TreeNode("Station Speed Dial"));
			itemRoot.Nodes.Add(new TreeNode("Station Call Forward"));

			tn = new TreeNode("More Station");
			tn.Nodes.Add(new TreeNode("Text Message"));
			tn.Nodes.Add(new TreeNode("Station Settings"));
			itemRoot.Nodes.Add(tn);
			return itemRoot;
		}

		/// <summary>
		/// Flattens the GetStationNodes tree into seven paths in pre-order, root first, each joined
		/// with '|'; for example, the Text Message leaf becomes "User Stations|More Station|Text
		/// Message".
		/// </summary>
		public override ArrayList GetStationNodeList()
		{
			ArrayList list = new ArrayList();
			list.Add("User Stations");
			list.Add("User Stations|Key Pattern");
			list.Add("User Stations|Station Speed Dial");
			list.Add("User Stations|Station Call Forward");
			list.Add("User Stations|More Station");
			list.Add("User Stations|More Station|Text Message");
			list.Add("User Stations|More Station|Station Settings");
			return list;
		}

		/// <summary>
		/// Returns a new one-level tree on each call. GetMenuNodeList is not overridden, so for
		/// this profile it still returns the base null even though the tree exists.
		/// </summary>
		public override System.Windows.Forms.TreeNode GetMenuNodes()
		{
			TreeNode itemRoot = new TreeNode("Menu Settings");
			itemRoot.Nodes.Add(new TreeNode("Reset System"));
			itemRoot.Nodes.Add(new TreeNode("Reset MBU Card"));
			itemRoot.Nodes.Add(new TreeNode("Reset TDM Card"));
			itemRoot.Nodes.Add(new TreeNode("Reset Circuit"));
			itemRoot.Nodes.Add(new TreeNode("System File Backup"));
			itemRoot.Nodes.Add(new TreeNode("Upload LAN2 IP address to Flash"));
			itemRoot.Nodes.Add(new TreeNode("Flip Station Data"));
			return itemRoot;
		}

		public override int CcsuPartNumber
		{
			get {return _ccsuPartNumber;}
		}

		/// <summary>
		/// Holds thirty-eight templates in two groups. The first twenty all support DESI: the eight
		/// four-argument entries have OnlyDESI false, and the twelve five-argument entries have it
		/// true, three of those being DSS templates. The last eighteen use the shorter constructors
		/// with no DESI support, and four of them are DSS. Lookup stops at the first part-number
		/// match, but each part number appears once here; pairs such as D-13535 and D-13535(B) are
		/// distinct part numbers that share a description.
		/// </summary>
		private KeyLabelTemplate[] _templates = new KeyLabelTemplate[]
		{
			new KeyLabelTemplate("D-13535", "IX-5800/5900", false, true),
			new KeyLabelTemplate("D-13535(B)", "IX-5800/5900", false, true),
			new KeyLabelTemplate("D-13530", "IX-5800/5900/w ELK", false, true),
			new KeyLabelTemplate("D-13530(B)", "IX-5800/5900/w ELK", false, true),
			new KeyLabelTemplate("D-13525", "IX-5810/5910", false, true),
			new KeyLabelTemplate("D-13525(B)", "IX-5810/5910", false, true),
			new KeyLabelTemplate("D-13520", "IX-5810/5910/w ELK", false, true),
			new KeyLabelTemplate("D-13520(B)", "IX-5810/5910/w ELK", false, true),
			new KeyLabelTemplate("D-12015", "IX-12ELK-3(24 Button)", false, true, true),
			new KeyLabelTemplate("D-12010", "IX-12ELK-3(12 Button)", false, true, true),
			new KeyLabelTemplate("D-13110", "12i/12d", false, true, true),
			new KeyLabelTemplate("D-13115", "18i/18d", false, true, true),
			new KeyLabelTemplate("D-10965", "IX-24KT-2", false, true, true),
			new KeyLabelTemplate("D-10960", "IX-12KT-2", false, true, true),
			new KeyLabelTemplate("D-12920", "IX-6IPKTD-E", false, true, true),
			new KeyLabelTemplate("D-10955", "IX-VTA, IX-MKT", false, true, true),
			new KeyLabelTemplate("D-10970", "IX-BPAD-2", false, true, true),
			new KeyLabelTemplate("D-13120", "DSS", true, true, true),
			new KeyLabelTemplate("D-12020", "IX-DSS-3", true, true, true),
			new KeyLabelTemplate("D-10975", "IX-DSS-A-2", true, true, true),

			new KeyLabelTemplate("107874", "IX-6IPKTD-E"),
			new KeyLabelTemplate("107872", "IX-24KT-3 (B/W)"),
			new KeyLabelTemplate("107860", "IX-24KT-2 (A/G/B)"),
			new KeyLabelTemplate("107861", "IX-24KT-2 (A/G)"),
			new KeyLabelTemplate("107821", "IX-24KT"),
			new KeyLabelTemplate("107871", "IX-12KT-3  (B/W)"),
			new KeyLabelTemplate("107862", "IX-12KT-2  (A/G)"),
			new KeyLabelTemplate("107863", "IX-12KT-2 [Talvolia]"),
			new KeyLabelTemplate("107876", "NR-A-12KTD"),
			new KeyLabelTemplate("107877", "NR-A-18KTD"),
			new KeyLabelTemplate("107811", "IX-8KT"),
			new KeyLabelTemplate("107831", "IX-VT  [MKT]"),
			new KeyLabelTemplate("107864", "IX-BPAD-2  (A/G)"),
			new KeyLabelTemplate("107841", "IX-BPAD"),
			new KeyLabelTemplate("107878", "NR-A-50DSS", true),
			new KeyLabelTemplate("107873", "IX-DSS-3  (B/W)", true),
			new KeyLabelTemplate("107865", "IX-DSS-A-2  (A/G)", true),
			new KeyLabelTemplate("107851", "IX-DSS", true),
		};

		private static readonly ArrayList _versions = new ArrayList();
		private static readonly string[] _chassis = new string[0];
		private static readonly Hashtable _documents = new Hashtable();
		/// <summary>
		/// Same value as in Cyvono and TalvoliaAsia.
		/// </summary>
		private static readonly int _ccsuPartNumber = 1052950;

		static TalvoliaVoiceNetworks()
		{
			// Twelve supported versions, added in the order shown. The first argument runs down
			// from 2822 to 2817, then a second group runs from 2563 to 2561, and a last entry has
			// the same arguments as one of Cyvono's. All use the same country code.
			_versions.Add(new DbVersion(2822, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2821, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2820, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2819, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2818, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2817, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));

			_versions.Add(new DbVersion(2563, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2562, 512, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2562, 256, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2562, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2561, 512, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));

			_versions.Add(new DbVersion(2, 512, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));

			// One stream opened at type load and shared by every LegalDocuments caller;
			// LicenseAgreement opens the same resource afresh on each access.
			_documents.Add("Harbor Telecom Software License", OpenEmbeddedFile("TalvoliaVoiceNetworks.icon-software-license-agreement.rtf"));
		}
	}
}
