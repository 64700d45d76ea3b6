/*
 * Holds a fixed set of event-type codes, each with a text description, built once when the type is
 * first used. Every static constant goes through Create, which checks the code and description and
 * then records the instance in a table keyed by code and in an ordered list. Lookup maps a stored
 * code string back to its instance. MakeHtmlList walks the list to build an HTML table of all
 * codes, in the order they are declared.
 */
using System;
using System.Collections;
using System.Text;
using FENROREX.Licensing.Types;

namespace FENROREX.Licensing
{
	public class LSEventType : StringFieldType
	{
		/// <summary>
		/// Hides the base DbSize of 1, so codes may be up to 8 characters; the constructor enforces
		/// this.
		/// </summary>
		public const int DbSize = 8;

		/// <summary>
		/// Must be declared above the constants: static fields start in text order, so moving these
		/// below them makes Create throw a NullReferenceException during type setup.
		/// </summary>
		private static Hashtable eventTable = new Hashtable();
		/// <summary>
		/// Keeps declaration order for MakeHtmlList, which the Hashtable does not.
		/// </summary>
		private static ArrayList eventList = new ArrayList();

		//psL constants
		public static readonly LSEventType LicenseCreated = Create("LIC_CREA", "License Created");
		/// <summary>
		/// An invalid code or description in any of these constants makes the type initializer
		/// fail, so the first use of LSEventType throws a TypeInitializationException.
		/// </summary>
		public static readonly LSEventType LicenseDeactivated = Create("LIC_DEAC", "License Deactivated");
		public static readonly LSEventType LicenseReactivated = Create("LIC_REAC", "License Reactivated");
		public static readonly LSEventType LicensePermDeleted = Create("LIC_PDEL", "License Permanently Deleted");
		public static readonly LSEventType LicenseSerialTransfer = Create("LIC_SXFR", "License Serial Transfer");
		public static readonly LSEventType LicenseInvoiceTransfer = Create("LIC_IXFR", "License Invoice Transfer");
		public static readonly LSEventType UninvoicedLicense = Create("UINV_LIC", "Uninvoiced License Created");
		public static readonly LSEventType LicenseAssociated = Create("LIC_ASOC", "Uninvoiced License Associated");

		//psS constants
		public static readonly LSEventType WebSvcGenInvoiceLicenses = Create("WSG_INV", "WebSvc-Request: Generate Invoice Licenses");
		public static readonly LSEventType WebSvcFindInvoiceLicenses = Create("WSF_INV", "WebSvc-Request: Find Invoice Licenses");
		public static readonly LSEventType WebSvcFindSerialLicenses = Create("WSF_SER", "WebSvc-Request: Find SerialNo Licenses");
		public static readonly LSEventType WebSvcFindInvPartLicenses = Create("WSF_IPL", "WSWebSvcRequest: Find Invoice & Part Licenses");
		public static readonly LSEventType WebSvcFindInvoices= Create("WSF_LST", "WSWebSvcRequest: Find Invoices for an Account");
		public static readonly LSEventType WebSvcFindSerialAssoc = Create("WSF_FSA", "WebSvc-Request: Find Serial Association");
		public static readonly LSEventType WebSvcCreateSerialAssoc = Create("WSG_FSA", "WebSvc-Request: Create Serial Association");
		public static readonly LSEventType WebSvcGetCustomerInfo = Create("WSF_GCI", "WebSvc-Request: Get Customer Info");
		public static readonly LSEventType WebSvcSetCustomerInfo = Create("WSF_SCI", "WebSvc-Request: Set Customer Info");
		public static readonly LSEventType WebSvcGetSiteInfo = Create("WSF_GSI", "WebSvc-Request: Get Site Info");
		public static readonly LSEventType WebSvcSetSiteInfo = Create("WSF_SSI", "WebSvc-Request: Set Site Info");
		public static readonly LSEventType WebSvcGetNotification = Create("GET_MAIL", "WSWebSvcRequest: Get Notification Preferences");
		public static readonly LSEventType WebSvcSetNotification = Create("SET_MAIL", "WSWebSvcRequest: Set Notification Preferences");
		public static readonly LSEventType NotificationSent = Create("SND_MAIL", "Sent Notification Email");
		public static readonly LSEventType WebSvcSetInvoiceNote = Create("INV_NOTE", "WSWebSvcRequest: Set Invoice Note");

		/// <summary>
		/// Codes shorter than 8 characters, such as "INV_IMP" with 7, are stored as written and are
		/// not padded.
		/// </summary>
		public static readonly LSEventType AccountCreated = Create("ACCT_CRE", "Account Record Created");
		public static readonly LSEventType InvoiceImported = Create("INV_IMP", "Invoice Imported");
		public static readonly LSEventType InvoiceAccountChanged = Create("INV_ACG", "Invoice Account Changed");
		public static readonly LSEventType InvoiceUpdated = Create("INV_UPD", "Invoice Updated");
		public static readonly LSEventType PreexistingInvoice = Create("PRE_INV", "Pre-existing Invoice");
		public static readonly LSEventType InvoicePartDeleted = Create("INVP_DEL", "Invoice Part Deleted");
		public static readonly LSEventType InvoicePartMoved = Create("INVP_MOV", "Invoice Part Moved");
		public static readonly LSEventType InvoicePartAdded = Create("INVP_ADD", "Invoice Part Added");
		public static readonly LSEventType InvoicePartEnabled = Create("INVP_ENB", "Invoice Part Enabled");
		public static readonly LSEventType InvoicePartDisabled = Create("INVP_DIS", "Invoice Part Disabled");
		public static readonly LSEventType PartAdded = Create("PART_CRE", "Part Data Created");
		public static readonly LSEventType PartModified = Create("PART_MOD", "Part Data Modified");
		public static readonly LSEventType PartDeleted = Create("PART_DEL", "Part Data Deleted");
		public static readonly LSEventType ItemCodeAdded = Create("STRC_ADD", "Structure Code Added");
		public static readonly LSEventType ItemCodeModified = Create("STRC_MOD", "Structure Code Modified");
		public static readonly LSEventType ItemCodeDeleted = Create("STRC_DEL", "Structure Code Deleted");
		public static readonly LSEventType PrivateKeyAdded = Create("PKEY_ADD", "Private Key Added");
		public static readonly LSEventType PrivateKeyModified = Create("PKEY_MOD", "Private Key Modified");
		public static readonly LSEventType PrivateKeyDeleted = Create("PKEY_DEL", "Private Key Deleted");
		public static readonly LSEventType PrivateKeyListViewed = Create("PKEY_VIE", "Private Key List Viewed");
		public static readonly LSEventType TPBlockAdded = Create("TPB_CRE", "Third Party Block Created");
		public static readonly LSEventType TPBlockModified = Create("TPB_MOD", "Third Party Block Modified");
		public static readonly LSEventType TPBlockDeleted = Create("TPB_DEL", "Third Party Block Deleted");
		public static readonly LSEventType TPLicTypeAdded = Create("TPLT_CRE", "Third Party License Type Created");
		public static readonly LSEventType TPLicTypeModified = Create("TPLT_MOD", "Third Party License Type Modified");
		public static readonly LSEventType TPLicTypeDeleted = Create("TPLT_DEL", "Third Party License Type Deleted");
		public static readonly LSEventType CustomerCreated = Create("CUST_CRE", "Customer Record Created");
		public static readonly LSEventType CustomerModified = Create("CUST_MOD", "Customer Record Modified");
		public static readonly LSEventType CustomerDeleted = Create("CUST_DEL", "Customer Record Deleted");

		private Description description;

		/// <summary>
		/// Private, so the only instances are the static constants, and Equals between two of them
		/// comes down to comparing code strings.
		/// </summary>
		private LSEventType(string s, string descStr) : base(s)
		{
			// A null code or one longer than DbSize is rejected; "LIC_CREA" is exactly 8
			// characters and passes.
			if(s == null || s.Length > DbSize)
			{
				throw new ArgumentException("Invalid Event Type: " + s);
			}

			description = Description.Create(descStr);
			// Description.Create signals an unusable description by returning null, which is
			// turned into an exception here.
			if(description == null)
			{
				throw new ArgumentException("Missing or Invalid Event Description");
			}
		}

		/// <summary>
		/// If two constants share a code, the later one replaces the earlier in the table, but the
		/// list holds the code twice. MakeHtmlList would then print that code twice, both times
		/// with the later description.
		/// </summary>
		private static LSEventType Create(string s, string desc)
		{
			LSEventType et = new LSEventType(s, desc);
			// Keyed by et.Value, which the base constructor sets from s, so the table key and the
			// list entry are the same string.
			eventTable[et.Value] = et;
			eventList.Add(s);
			return et;
		}

		public Description Description
		{
			get { return description; }
		}

		/// <summary>
		/// Returns null for any code that was never registered, including null input, so callers
		/// must check.
		/// </summary>
		public static LSEventType Lookup(string s)
		{
			return (LSEventType) eventTable[s];
		}

		public static string MakeHtmlList()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<table width='90%' cellSpacing='0' cellPadding='4'>\n");

			// For "LIC_CREA" this emits "<tr><td>LIC_CREA</td><td>License Created</td></tr>".
			foreach(string et in eventList)
			{
				sb.Append("<tr><td>" + et + "</td>");
				// Descriptions are inserted as they are, so characters like "&" go into the HTML
				// unchanged.
				sb.Append("<td>" + Lookup(et).Description.Value + "</td></tr>\n");
			}

			sb.Append("</table>\n");

			return sb.ToString();
		}
	}
}
