/*
 * Supplies one fixed brand profile to the BrandingManager base: names, a version string, supported
 * database versions, an embedded logo and license file, and menu switches. The static constructor
 * fills the shared collections once. Most properties then return a constant or one of those shared
 * objects, so a caller that changes the returned ArrayList or Hashtable changes it for every later
 * reader.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Branding.TalvoliaElectric
{
	/// <summary>
	/// Branding for the Japanese Telmage edition, which uses the Japanese GUI text resource.
	/// </summary>
	internal class TalvoliaElectric : BrandingManager
	{
		#region Static Fields
		private static ArrayList _versions = new ArrayList();
		private static string[] _chassis = new string[]{};
		private static Hashtable _documents = new Hashtable();
		private static int _ccsuPartNumber = 11534337;
		#endregion
		
		#region Static Constructor
		static TalvoliaElectric()
		{
			// DB version for Japan
			_versions.Add(new DbVersion(7, 0x100, CountryCode.Japan));
			// Both entries share the first argument 7 and the Japan country code and differ only
			// in the second argument, so both variants are listed as supported.
			_versions.Add(new DbVersion(7, 0x000, CountryCode.Japan));
			
			_chassis = new string[]{};
			// The document is keyed by its display title, and OpenEmbeddedFile is called once
			// here, so every LegalDocuments read returns this same object.
			_documents.Add("Talvolia Voice Networks Beta Software License", OpenEmbeddedFile("TalvoliaVoiceNetworks.talvolia-beta-software-license-agreement.rtf"));
		}
		#endregion
		
		public override string ApplicationName
		{
			get {return("Talvolia Telmage Programmer");}
		}
		
		/// <summary>
		/// With the version below this gives "Talvolia Telmage Programmer (2.1.1)".
		/// </summary>
		public override string ApplicationTitle
		{
			get {return ApplicationName + " (" + ApplicationVersion + ")";}
		}

		public override string CompanyName
		{
			get {return "Talvolia Electric";}
		}
		
		public override string ApplicationVersion
		{
			get {return "2.1.1";}
		}
		
		public override ArrayList SupportedPbxVersions
		{
			get {return _versions;}
		}
		
		public override string[] SupportedPhoneChassis
		{
			// Always an empty array, never null, unlike KeyLabelTemplates.
			get {return _chassis;}
		}
		
		public override KeyLabelTemplate[] KeyLabelTemplates
		{
			// Returns null rather than an empty array, so callers must check for null before
			// reading the templates.
			get {return null;}
		}
		
		public override Stream Logo
		{
			// Calls OpenEmbeddedFile on each read instead of caching the result, as
			// LicenseAgreement also does.
			get {return OpenEmbeddedFile("TalvoliaVoiceNetworks.fenrorex-splash.gif");}
		}
		
		public override Hashtable LegalDocuments
		{
			get {return _documents;}
		}
		
		public override Stream LicenseAgreement
		{
			get {return OpenEmbeddedFile("TalvoliaVoiceNetworks.talvolia-beta-software-license-agreement.rtf");}
		}
		
		public override bool IsTelnotecProgrammer
		{
			get {return(true);}
		}

		public override bool ShowToolsLicensingMenu
		{
			get {return(false);}
		}
		
		public override bool ShowToolsReportsMenu
		{
			get {return(false);}
		}
		
		public override bool ShowToolsCreatePhoneDir
		{
			get {return(false);}
		}
		
		public override int CcsuPartNumber
		{
			get {return _ccsuPartNumber;}
		}
		
		public override string GUITextResource
		{
			get {return "Programmer.Branding.GUITextJA";}
		}
	}
}
