/*
 * Selects one branding profile per process and exposes its names, artwork, legal texts, supported
 * PBX versions and feature switches. GetInstance reads the "branding-manager" control flag once,
 * builds the matching subclass and caches it in a static field, so every later call returns that
 * same object. Subclasses must supply the abstract identity members and may override the virtual
 * defaults below. GUIText asks GetInstance for GUITextResource, so the choice of branding also
 * fixes which text table every GUIText lookup reads.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using FENROREX.Configuring;


namespace Programmer.Branding
{
	/// <summary>
	/// BrandingManager
	/// </summary>
	public abstract class BrandingManager
	{
		/// <summary>
		/// Filled on the first GetInstance call and never reset, so a change to the control flag
		/// after that point has no effect until the process restarts.
		/// </summary>
		private static BrandingManager singleton = null;
		private static ArrayList list;

		public abstract string ApplicationName {get;}
		public abstract string CompanyName {get;}
		public abstract ArrayList SupportedPbxVersions {get;}
		public abstract string[] SupportedPhoneChassis {get;}
		public abstract KeyLabelTemplate[] KeyLabelTemplates {get;}
		public abstract Stream Logo {get;}
		public abstract Hashtable LegalDocuments {get;}
		public abstract int CcsuPartNumber {get;}

		/// <summary>
		/// A missing "branding-manager" control flag or any unrecognized value falls back to
		/// TalvoliaVoiceNetworks.
		/// </summary>
		public static BrandingManager GetInstance()
		{
			if (singleton == null)
			{
				string sVal = ConfigurationTools.GetCollectionValue("ControlFlags", "branding-manager");
				{
					if (sVal != null)
					{
						// Matching uses string.Equals, which is ordinal and case-sensitive: a
						// value of "cyvono" matches none of these branches and falls to the
						// default.
						if (sVal.Equals("TalvoliaElectric"))
						{
							singleton = new Branding.TalvoliaElectric.TalvoliaElectric();
						}
						else if (sVal.Equals("TalvoliaBegin"))
						{
							singleton = new Branding.BeginEU.BeginEU();
						}
						else if (sVal.Equals("Cyvono"))
						{
							singleton = new Branding.Cyvono.Cyvono();
						}
						else if (sVal.Equals("TalvoliaAsia"))
						{
							singleton = new Branding.TalvoliaAsia.TalvoliaAsia();
						}
						else
						{
							singleton = new Branding.TalvoliaVoiceNetworks.TalvoliaVoiceNetworks();
						}
					}
					else
					{
						singleton = new Branding.TalvoliaVoiceNetworks.TalvoliaVoiceNetworks();
					}
				}
			}
			return singleton;
		}

		public virtual string ApplicationTitle
		{
			get {return this.ApplicationName;}
		}

		public virtual string ApplicationVersion
		{
			get
			{
				AssemblyName asmName = Assembly.GetExecutingAssembly().GetName();
				string s = asmName.Version.ToString();
				return s.Substring(0, s.LastIndexOf('.'));
			}
		}

		public virtual string ManufacturerName
		{
			get {return "Talvolia";}
		}

		public virtual string ConfigFileName
		{
			get {return "Programmer.exe.config";}
		}
       	   
		public virtual Stream AboutImage
		{
			get {return null;}
		}

		public virtual Stream LicenseAgreement
		{
			get {return null;}
		}

		public virtual string CopyrightNotice
		{
			// Going through GUIText runs its static constructor, which calls GetInstance, so the
			// branding is chosen before any text is read.
			get {return GUIText.GetString("CopyrightNotice");}
		}

		public virtual bool IsEcsProgrammer
		{
			get {return false;}
		}

		public virtual bool IsTelnotecProgrammer
		{
			get {return false;}
		}

		public virtual bool IsEuProgrammer
		{
			get {return false;}
		}

		public virtual bool UsingLoginSecurity
		{
			get {return false;}
		}

		public virtual bool CanTurnOffLoginSecurity
		{
			get {return false;}
		}

		public virtual bool IsSecurityOffByDefault
		{
			get {return true;}
		}

		public virtual bool xxxUsingAccessControlledDatabases
		{
			get {return false;}
		}

		public virtual bool InstallerPasswordChange
		{
			get {return false;}
		}

		public virtual bool SupervisorPasswordChange
		{
			get {return false;}
		}

		/// <summary>
		/// Produces three account lines of the form level,name,value with levels L4, L3 and L2,
		/// then a blank line, then one line that starts with the superuser account name and
		/// continues with comma-separated category paths, where '|' separates tree levels. Names
		/// and values come from GUIText lookups, so they depend on the current culture and on the
		/// branding's resource table.
		/// </summary>
		public virtual string DefaultSupervisorCategories()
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
			// The base list grants System plus the User Stations subtree; these paths are the ones
			// TalvoliaVoiceNetworks.GetStationNodeList returns, although the base
			// GetStationNodeList itself returns null.
			sb.AppendFormat("{0},{1}", GUIText.GetString("supacct"), "System");
			sb.AppendFormat(",{0}", "User Stations");
			sb.AppendFormat(",{0}", "User Stations|Key Pattern");
			sb.AppendFormat(",{0}", "User Stations|Station Speed Dial");
			sb.AppendFormat(",{0}", "User Stations|Station Call Forward");
			sb.AppendFormat(",{0}", "User Stations|More Station");
			sb.AppendFormat(",{0}", "User Stations|More Station|Text Message");
			sb.AppendFormat(",{0}", "User Stations|More Station|Station Settings");
			sb.Append("\r\n");

			return sb.ToString();
		}

		/// <summary>
		/// The base profile supplies no station or menu tree; callers get null from all four node
		/// methods unless a subclass overrides them.
		/// </summary>
		public virtual System.Windows.Forms.TreeNode GetStationNodes()
		{
			return null;
		}

		public virtual ArrayList GetStationNodeList()
		{
			return null;
		}

		public virtual System.Windows.Forms.TreeNode GetMenuNodes()
		{
			return null;
		}

		public virtual ArrayList GetMenuNodeList()
		{
			return null;
		}

		public virtual bool ShowToolsKeyLabelsDialog
		{
			// Depends only on null: a subclass returning an empty array still shows the dialog,
			// while Cyvono, which returns null, hides it.
			get {return (this.KeyLabelTemplates != null);}
		}

		public virtual bool ShowToolsLicensingMenu
		{
			get {return true;}
		}

		public virtual bool ShowToolsReportsMenu
		{
			get {return true;}
		}

		public virtual bool ShowToolsCreatePhoneDir
		{
			get {return true;}
		}

		public virtual bool CategoryViewSupported
		{
			get {return true;}
		}

		public virtual string GUITextResource
		{
			// Base name handed to ResourceManager in GUIText's static constructor; none of the
			// subclasses here override it, so they all share this resource table name.
			get {return "Programmer.Branding.GUIText";}
		}

		protected BrandingManager() { }

		/// <summary>
		/// Resource names are the assembly name, a dot, then the given path, e.g.
		/// "Programmer.TalvoliaAsia.fenrorex-splash.gif" if the assembly is named Programmer. Returns
		/// null when no such resource exists.
		/// </summary>
		protected static Stream OpenEmbeddedFile(string filename)
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			return asm.GetManifestResourceStream(asm.GetName().Name + '.' + filename);
		}

	}
}
