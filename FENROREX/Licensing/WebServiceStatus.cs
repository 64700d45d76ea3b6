/*
 * Defines a closed set of status results for the licensing web service, each pairing an integer
 * code with a message. Each constant registers itself in a shared table as it is built. Lookup can
 * then turn a numeric code, for example one read back from a response, into the matching instance.
 * Codes run from 0 to 31 with no gaps. Any code outside that set resolves to APPLICATION_ERROR
 * rather than null, so callers always get an object with a message.
 */
using System;
using System.Collections;

namespace FENROREX.Licensing
{
	/// <summary>
	/// Status Enumeration for the Licensing WebService
	/// </summary>
	public class WebServiceStatus
	{
		private static int previousCode = -1;

		/// <summary>
		/// Must come before the constants. Static fields start in text order, and the constructor
		/// writes to this table; declaring it after them would make the type initializer throw.
		/// </summary>
		private static Hashtable statusTable = new Hashtable();

		/// <summary>
		/// New statuses need a code that is not in use. A repeated code silently replaces the
		/// earlier entry in the table, so Lookup would return only the later object, while the
		/// earlier field would still exist.
		/// </summary>
		public static readonly WebServiceStatus SUCCESS						= new WebServiceStatus(0, "Success");
		public static readonly WebServiceStatus EXCEPTION					= new WebServiceStatus(1, "Exception");
		public static readonly WebServiceStatus MISSING_ACCTNO				= new WebServiceStatus(2, "Missing Account Number");
		public static readonly WebServiceStatus MISSING_INVOICE				= new WebServiceStatus(3, "Missing Invoice or Order Number");
		public static readonly WebServiceStatus INVALID_ACCTNO				= new WebServiceStatus(4, "Invalid Account Number");
		public static readonly WebServiceStatus INVALID_INVOICE				= new WebServiceStatus(5, "Invalid Invoice Number");
		public static readonly WebServiceStatus ACCT_NOT_FOUND				= new WebServiceStatus(6, "Account Not Found");
		public static readonly WebServiceStatus ACCT_ORDER_MISMATCH			= new WebServiceStatus(7, "No Invoice Found for the given Account and Order Numbers");
		public static readonly WebServiceStatus ACCT_INVOICE_MISMATCH		= new WebServiceStatus(8, "No Invoice Found for the given Account and Invoice Numbers");
		public static readonly WebServiceStatus MISSING_PARTNO				= new WebServiceStatus(9, "Missing Part Number");
		public static readonly WebServiceStatus INVALID_PARTNO				= new WebServiceStatus(10, "Invalid Part Number");
		public static readonly WebServiceStatus MISSING_SERIALNO			= new WebServiceStatus(11, "Missing Serial Number");
		public static readonly WebServiceStatus INVALID_SERIALNO			= new WebServiceStatus(12, "Invalid Serial Number");
		public static readonly WebServiceStatus SERIALNO_MISMATCH			= new WebServiceStatus(13, "Incorrect Serial Number Format for this Part");
		public static readonly WebServiceStatus PART_NOT_IN_INVOICE			= new WebServiceStatus(14, "Part Not Found in Invoice");
		public static readonly WebServiceStatus NO_UNLICENSED_PARTS			= new WebServiceStatus(15, "No Matching Unlicensed Parts were Found");
		public static readonly WebServiceStatus APPLICATION_ERROR			= new WebServiceStatus(16, "Application Error");
		public static readonly WebServiceStatus DATABASE_ERROR				= new WebServiceStatus(17, "Database Error");
		public static readonly WebServiceStatus LICENSES_NOT_FOUND			= new WebServiceStatus(18, "No Licenses Found");
		public static readonly WebServiceStatus INFORMATION_NOT_FOUND		= new WebServiceStatus(19, "The Requested Information was not Found");
		public static readonly WebServiceStatus CONDITION_FAULT				= new WebServiceStatus(20, "Licensing Pre-Requisite(s) Not Met");
		public static readonly WebServiceStatus PART_LIMIT					= new WebServiceStatus(21, "License Part Limit Reached");
		public static readonly WebServiceStatus NO_INVOICES_FOUND			= new WebServiceStatus(22, "No Invoices Found");
		public static readonly WebServiceStatus NO_RECORDS_FOUND			= new WebServiceStatus(23, "No Records Found");
		public static readonly WebServiceStatus SERIAL_NOT_TALVOLIA_MAC		= new WebServiceStatus(24, "Serial Number must be an Talvolia MAC");
		public static readonly WebServiceStatus SERIAL_ASSOC_NOT_FOUND		= new WebServiceStatus(25, "Serial Association Not Found");
		public static readonly WebServiceStatus SERIAL_ASSOC_CCSU_EXISTS	= new WebServiceStatus(26, "Serial Association Already Exists for CCSU");
		public static readonly WebServiceStatus SERIAL_ASSOC_MAC_EXISTS		= new WebServiceStatus(27, "Serial Association Already Exists for MAC");
		public static readonly WebServiceStatus CUSTOMER_ACCT_MISMATCH		= new WebServiceStatus(28, "Current Customer Info record has a different AcctNo");
		public static readonly WebServiceStatus CUSTOMER_INFO_NOT_FOUND		= new WebServiceStatus(29, "Customer Info Not Found");
		public static readonly WebServiceStatus DISTRIBUTOR_SITE_MISMATCH	= new WebServiceStatus(30, "Current Site Info record has a different Dist AcctNo");
		public static readonly WebServiceStatus SITE_INFO_NOT_FOUND			= new WebServiceStatus(31, "Site Info Not Found");

		private readonly int statusCode;
		private readonly string statusMessage;

		/// <summary>
		/// Private, so the only instances are the constants above. Since each one is unique,
		/// reference equality is enough to compare a status against one of them.
		/// </summary>
		private WebServiceStatus(int code, string msg)
		{
			statusCode = code;
			statusMessage = msg;
			// The int key is boxed. Hashtable matches keys by value, so Lookup finds the entry
			// with any int of the same number.
			statusTable[statusCode] = this;
			previousCode = code;
		}

		/// <summary>
		/// Returns the status code for this object
		/// </summary>
		public int Code
		{
			get { return statusCode; }
		}

		/// <summary>
		/// Returns the status message for this object
		/// </summary>
		public string Message
		{
			get { return statusMessage; }
		}

		/// <summary>
		/// Lookup a WebServiceStatus object via the Integer Code
		/// </summary>
		public static WebServiceStatus Lookup(int code)
		{
			// Hashtable returns null for a missing key rather than throwing, which the check below
			// depends on.
			WebServiceStatus ret = (WebServiceStatus) statusTable[code];
			if(ret == null)
			{
				// For example, Lookup(5) returns INVALID_INVOICE, while Lookup(99) or Lookup(-1)
				// returns APPLICATION_ERROR with code 16. An unknown code therefore cannot be told
				// apart from a real application error by its code alone.
				ret = APPLICATION_ERROR;
			}
			return ret;
		}
	}
}
