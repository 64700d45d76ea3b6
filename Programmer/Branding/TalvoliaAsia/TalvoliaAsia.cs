/*
 * Branding profile with its own product and company names, a splash GIF and license RTF read from
 * embedded resources, one supported PBX database version and fifteen key-label templates. Because
 * KeyLabelTemplates is non-null, the base class shows the key-label dialog for this profile. The
 * class has no access modifier and is therefore internal, so code outside the assembly reaches it
 * only through BrandingManager.GetInstance.
 */
using System.IO;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;


namespace Programmer.Branding.TalvoliaAsia
{
	/// <summary>
	/// TalvoliaAsia
	/// </summary>
	class TalvoliaAsia : BrandingManager
	{
		public override string ApplicationName
		{
			get {return "Talvolia Programmer";}
		}

		public override string CompanyName
		{
			get {return "Talvolia Asia";}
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
			get {return OpenEmbeddedFile("TalvoliaAsia.fenrorex-splash.gif");}
		}

		public override Hashtable LegalDocuments
		{
			get {return _documents;}
		}

		public override Stream LicenseAgreement
		{
			get {return OpenEmbeddedFile("TalvoliaAsia.talvolia-software-license-agreement.rtf");}
		}

		public override int CcsuPartNumber
		{
			get {return _ccsuPartNumber;}
		}

		/// <summary>
		/// This is an instance field, unlike the static tables below, so each TalvoliaAsia object
		/// builds its own array; GetInstance creates only one. The three entries passed true are
		/// the DSS templates and get DSS_TYPE_CLASSIC; the rest have no DSS type and no DESI
		/// support.
		/// </summary>
		private KeyLabelTemplate[] _templates = new KeyLabelTemplate[]
		{
			new KeyLabelTemplate("107874", "IX-6IPKTD-E"),
			new KeyLabelTemplate("107872", "IX-24KT-3 (B/W)"),
			new KeyLabelTemplate("107860", "IX-24KT-2 (A/G/B)"),
			new KeyLabelTemplate("107861", "IX-24KT-2 (A/G)"),
			new KeyLabelTemplate("107821", "IX-24KT"),
			new KeyLabelTemplate("107871", "IX-12KT-3  (B/W)"),
			new KeyLabelTemplate("107862", "IX-12KT-2  (A/G)"),
			new KeyLabelTemplate("107863", "IX-12KT-2 [Talvolia]"),
			new KeyLabelTemplate("107811", "IX-8KT"),
			new KeyLabelTemplate("107831", "IX-VT  [MKT]"),
			new KeyLabelTemplate("107864", "IX-BPAD-2  (A/G)"),
			new KeyLabelTemplate("107841", "IX-BPAD"),
			new KeyLabelTemplate("107873", "IX-DSS-3  (B/W)", true),
			new KeyLabelTemplate("107865", "IX-DSS-A-2  (A/G)", true),
			new KeyLabelTemplate("107851", "IX-DSS", true),
		};

		private static readonly ArrayList _versions = new ArrayList();
		private static readonly string[] _chassis = new string[0];
		private static readonly Hashtable _documents = new Hashtable();
		private static readonly int _ccsuPartNumber = 1052950;

		static TalvoliaAsia()
		{
			_versions.Add(new DbVersion(2564, 0, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			// The license stream is opened once here, and every LegalDocuments caller receives
			// that same stream, while LicenseAgreement opens a fresh one each time.
			_documents.Add("Talvolia Asia Software License", OpenEmbeddedFile("TalvoliaAsia.talvolia-software-license-agreement.rtf"));
		}
	}
}
