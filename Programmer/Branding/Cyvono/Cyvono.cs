/*
 * Cyvono branding profile: fixed product and company names, a splash image and license read from
 * embedded resources, two supported PBX database versions, no key-label templates and no licensing
 * menu. Versions and legal documents are built once in the static constructor and shared by every
 * instance.
 */
using System.IO;
using System.Collections;
using Pelbetro.Data;


namespace Programmer.Branding.Cyvono
{
	/// <summary>
	/// Cyvono.
	/// </summary>
	public class Cyvono : BrandingManager
	{
		public override string ApplicationName
		{
			get {return "Cyvono Programmer";}
		}

		public override string CompanyName
		{
			get {return "Cyvono Communications";}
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
			// Null here makes the base ShowToolsKeyLabelsDialog return false.
			get {return null;}
		}

		public override Stream Logo
		{
			get {return OpenEmbeddedFile("Cyvono.cyvono-splash.jpg");}
		}

		public override Hashtable LegalDocuments
		{
			get {return _documents;}
		}

		/// <summary>
		/// Opens the same resource as the "Cyvono Software License" entry in LegalDocuments, but as
		/// a new stream on every access; the LegalDocuments entry is one stream opened at type load
		/// and handed to every caller.
		/// </summary>
		public override Stream LicenseAgreement
		{
			get {return OpenEmbeddedFile("Cyvono.cyvono-software-license.rtf");}
		}

		public override bool ShowToolsLicensingMenu
		{
			get {return false;}
		}

		public override int CcsuPartNumber
		{
			get {return _ccsuPartNumber;}
		}

		private static readonly ArrayList _versions = new ArrayList();
		private static readonly string[] _chassis = new string[0];
		private static readonly Hashtable _documents = new Hashtable();
		private static readonly int _ccsuPartNumber = 1052950;

		static Cyvono()
		{
			_versions.Add(new DbVersion(2, 256, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));
			_versions.Add(new DbVersion(2, 512, Pelbetro.Data.CountryCode.CTR_UNITED_KINGDOM));

			_documents.Add("Cyvono Software License", OpenEmbeddedFile("Cyvono.cyvono-software-license.rtf"));
			_documents.Add("Technical Support Services", OpenEmbeddedFile("Cyvono.cyvono-technical-support-services.rtf"));
			_documents.Add("Products Warranty", OpenEmbeddedFile("Cyvono.cyvono-products-warranty.rtf"));
		}
	}
}
