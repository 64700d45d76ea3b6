/*
 * Wraps a LicenseService proxy so that each operation stores its outcome in this instance's state
 * instead of returning the raw DataSet. Every public operation follows the same sequence. First
 * initialize resets the response state. Then the required arguments are checked; a missing one
 * sets a MISSING_* or INFORMATION_NOT_FOUND status and returns without calling the service.
 * Otherwise the service is called, the code in the first Status row is mapped through
 * WebServiceStatus.Lookup, and on EXCEPTION that row's Message is copied into responseMessage.
 * License lookups and generation also go through reformatResults, which rebuilds licenseList from
 * the License table, so callers read results through the accessors after each call.
 */
using System.Data;
using System.Collections.Generic;
using System.Collections;
using FENROREX.Licensing.Types;

namespace FENROREX.Licensing {
   
  /// <summary>
  /// description: Class wraps the webservice with the responses filterd
  ///              into a more readable one note.
  /// constructors: WebServiceClient(), WebServiceClient( string webserviceURL )
  /// member functions: FindLicenses, FindLicensesForCCSU, FindInvoices, FindAccountInvoices,
  ///                   GetNotification, SetNotification, SetInvoiceNote, GetSiteInfo, SetSiteInfo,
  ///                   GenerateLicenses, GenerateCustomLicenses, FindSerialAssociation,
  ///                   CreateSerialAssociation, GetStatusCode
  /// accessors: ResponseDataSet, ResponseStatus, ResponseMessage, ResponseLicenses,
  ///            LicensesDataTable, NotificationDataTable, SiteDataTable
  /// </summary>
  public class WebServiceClient {
    
    /// <summary>
    /// Empty after every initialize; holds the Status row's Message only when the mapped status is
    /// EXCEPTION.
    /// </summary>
    private string responseMessage = "";
    /// <summary>
    /// Filled only by reformatResults and never cleared by initialize, so after an early validation
    /// return ResponseLicenses still holds the licenses of the last successful lookup or
    /// generation.
    /// </summary>
    private System.Collections.Generic.List<WebServiceLicense> licenseList = new System.Collections.Generic.List<WebServiceLicense>();
    
    // interal vars
    private LicenseService webService;
    /// <summary>
    /// Null after initialize and after any early validation return, which makes the DataTable
    /// accessors return null in those cases.
    /// </summary>
    private DataSet responseData;
    /// <summary>
    /// Null after initialize; set either to a MISSING_* value by argument checks or to the value
    /// WebServiceStatus.Lookup gives for the service's code.
    /// </summary>
    private WebServiceStatus responseStatus;
        
    /// <summary>constructors</summary>
    public WebServiceClient() {
      // Both constructors create the proxy first and then reset the response state, so the
      // accessors are valid before any operation runs.
      webService = new LicenseService();
      initialize();
    }   
    public WebServiceClient( string websvcUrl ) {
      // The proxy is built with the given URL instead of the parameterless constructor.
      webService = new LicenseService( websvcUrl );
      initialize();
    }
    
    /// <summary>licenses lookup</summary>
    public void FindLicenses(AccountNumber acct, InvoiceNumber inv, SerialNumber ser, 
      PartNumber part, string user) 
    {
      // The invoice and order overloads both reduce the number to one string for find; a null
      // number becomes a null string, which sends find down the serial-only branch.
      string invstr = (inv == null) ? null : inv.Value.ToString();
      find(acct, invstr, ser, part, user);
    }
    
    public void FindLicenses(AccountNumber acct, OrderNumber ord, SerialNumber ser, 
      PartNumber part, string user)
    {
      // The order's Value text is passed as the invoice/order key, for example "12345/00".
      string ordstr = (ord == null) ? null : ord.Value;
      find(acct, ordstr, ser, part, user);
    }
    
    public void FindLicenses(AccountNumber acct, SerialNumber ser, string user) {
      // With no invoice and no part, find looks up by serial, or reports MISSING_INVOICE when ser
      // is also null.
      find(acct, null, ser, null, user);
    }
    
    /// <summary>
    /// Account is checked before the CCSU serial, so if both are null the status is MISSING_ACCTNO.
    /// </summary>
    public void FindLicensesForCCSU(AccountNumber acct, SerialNumber ccsu, string user) {
      initialize();
      
      if (acct == null) {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      if (ccsu == null) {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return;
      }
      
      responseData = webService.FindLicensesForCCSU(acct.Value, ccsu.Value, user);
      // Passing true makes every WebServiceLicense read the CreationDate column, so this
      // response's License rows must carry a DateTime there.
      reformatResults(true);
    }
    
    /// <summary>invoices lookup</summary>
    public void FindInvoices(AccountNumber acct, string client, string user) {
      // Unlike find, the invoice calls do not rebuild licenseList; results are read from
      // ResponseDataSet.
      findInvoicesBasic(acct, client, user);
    }
    
    public void FindAccountInvoices( AccountNumber acct, string orderBy, string onlyUnlicensed, string client, string user ) {
      findInvoicesAdvanced( acct, orderBy, onlyUnlicensed, client, user );
    }
    
    /// <summary>
    /// get and set notification prefs
    /// </summary>
    public void GetNotification(string distid, string client, string user){
      initialize();
      
      // A null distributor id is reported as MISSING_ACCTNO, because no separate status is used
      // for it.
      if (distid == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      responseData = webService.GetNotification(distid, client, user);
      // Precondition: the response has a Status table with at least one row whose Code cell holds
      // a boxed Int32, because the unboxing cast and Rows[0] throw otherwise.
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
    }//end GetNotification
    
    public void SetNotification(string id, string distid, string email,
      bool nimp, bool nwkly, bool nmon, string client, string user) {
      initialize();
      
      // If either id is null the call reports MISSING_ACCTNO; email and the three flags are not
      // checked.
      if (id == null ||
        distid == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      responseData = webService.SetNotification(
        id, distid, email, nimp, nwkly, nmon, client, user);
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
    }//end SetNotification
    
    public void SetInvoiceNote(AccountNumber acct, InvoiceNumber inv, string note, string client, string user) {
      // The number's ToString() text is sent; a null number becomes a null key, so setInvoiceNote
      // reports MISSING_INVOICE.
      setInvoiceNote(acct, inv == null ? null : inv.ToString(), note, client, user);
    }
    
    public void SetInvoiceNote(AccountNumber acct, OrderNumber ord, string note, string client, string user) {
      setInvoiceNote(acct, ord == null ? null : ord.ToString(), note, client, user);
    }
    
    private void setInvoiceNote(AccountNumber acct, 
    string invoiceOrdOrder, string note, string client, string user)    
    {
      initialize();
      
      if (acct == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      // The account is checked before the invoice/order key, so the first missing value decides
      // the status.
      if (invoiceOrdOrder == null)
      {
        responseStatus = WebServiceStatus.MISSING_INVOICE;
        return;
      }
      
      responseData = webService.SetInvoiceNote(acct.Value, invoiceOrdOrder.ToString(), note, client, user);
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
    }

    /// <summary>
    /// get site info
    /// </summary>
    public Dictionary<string,string> GetSiteInfo(string serial, string client, string user) {
      initialize();
      // The dictionary is returned empty whenever the serial is missing or the status is not
      // SUCCESS, so callers must check ResponseStatus rather than rely on the keys being present.
      Dictionary<string,string> fields = new Dictionary<string, string>();
      
      if (serial == null)
      {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return fields;
      }
      
      responseData = webService.GetSiteInfo(serial, client, user);
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.SUCCESS)
      {
        // On SUCCESS the Site table is expected to hold at least one row; only its first row is
        // copied into the seven named keys.
        DataTable siteTable = this.SiteDataTable;
        
        fields["Serial"] = siteTable.Rows[0]["Serial"].ToString();
        fields["Distributor"] = siteTable.Rows[0]["Distributor"].ToString();
        fields["SiteName"] = siteTable.Rows[0]["SiteName"].ToString();
        fields["SiteLocation"] = siteTable.Rows[0]["SiteLocation"].ToString();
        fields["CampusMainSerial"] = siteTable.Rows[0]["CampusMainSerial"].ToString();
        fields["SiteContactName"] = siteTable.Rows[0]["SiteContactName"].ToString();
        fields["SiteContactPhone"] = siteTable.Rows[0]["SiteContactPhone"].ToString();
      }
      else if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
      
      return fields;
    }//end GetSiteInfo
    
    /// <summary>
    /// set site info
    /// </summary>
    public void SetSiteInfo(string serial, string dist, string site, 
      string loc, string main, string scnm, string scph, string client, string user) {
      initialize();
      
      // The checks run in the order serial, distributor, site name, and the first null one decides
      // the status. A null site name yields INFORMATION_NOT_FOUND.
      if (serial == null)
      {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return;
      }
      
      if (dist == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      if (site == null)
      {
        responseStatus = WebServiceStatus.INFORMATION_NOT_FOUND;
        return;
      }
      
      responseData = webService.SetSiteInfo(serial, dist, site, loc, main, scnm, scph, client, user);
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
    }//end SetSiteInfo
    
    /// <summary>
    /// generate licenses
    /// </summary>
    /// <param name="acct">account number</param>
    /// <param name="inv">invoice number</param>
    /// <param name="ser">serial number</param>
    /// <param name="parts">array of part nos.</param>
    /// <param name="user">string containing user of system</param>
    public void GenerateLicenses( AccountNumber acct, InvoiceNumber inv, SerialNumber ser, PartNumber[] parts, string user) {
      // The invoice is reduced to a string the same way as in FindLicenses, so both overloads
      // share the checks in generate.
      string invstr = (inv == null) ? null : inv.Value.ToString();
      generate(acct, invstr, ser, parts, user);
    }
    
    public void GenerateLicenses( AccountNumber acct, OrderNumber ord, SerialNumber ser, PartNumber[] parts, string user) {
      string ordstr = (ord == null) ? null : ord.Value;
      generate(acct, ordstr, ser, parts, user);
    }

    /// <summary>
    /// The custom path needs no invoice or order, but it rejects an empty part list.
    /// </summary>
    public void GenerateCustomLicenses( AccountNumber acct, SerialNumber ser, PartNumber[] parts, string user) {
      generateCustom(acct, ser, parts, user);
    }

    /// <summary>
    /// Logically generate licenses.
    /// </summary>
    private void generate(AccountNumber acct, string invoiceOrOrder, 
      SerialNumber ser, PartNumber[] parts, string user)    
    {
      // Checks run in the order account, invoice/order, serial; only after all three pass does the
      // service get called.
      initialize();
      
      if (acct == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      if (invoiceOrOrder == null)
      {
        responseStatus = WebServiceStatus.MISSING_INVOICE;
        return;
      }
      
      if (ser == null)
      {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return;
      }

      // A null parts array means generate every license on the invoice. A non-null array, even an
      // empty one, goes to GenerateInvoiceLicenses as a comma list; for example parts 000317 and
      // 000325 become "000317, 000325", and an empty array sends "".
      if (parts == null) {
        responseData = webService.GenerateAllInvoiceLicenses(acct.Value,
          invoiceOrOrder, ser.Value, user);
      }
      else {
        responseData = webService.GenerateInvoiceLicenses(acct.Value,
          invoiceOrOrder, ser.Value, PartNumber.CreateList(parts), user);
      }      
      
      // Generation responses are read without CreationDate, so each license gets
      // DateTime.MinValue.
      reformatResults(false);
    }//end generate
    
    private void generateCustom(AccountNumber acct,
      SerialNumber ser, PartNumber[] parts, string user) 
    {
      initialize();
      
      if (acct == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      if (ser == null)
      {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return;
      }

      // Unlike generate, a null parts array here is an error rather than a request for all parts.
      if (parts == null || parts.Length == 0) {
        responseStatus = WebServiceStatus.MISSING_PARTNO;
        return;
      }
      
      responseData = webService.GenerateCustomLicenses(acct.Value, ser.Value,
        PartNumber.CreateList(parts), user);
      
      reformatResults(false);
    }
    
    /// <summary>
    /// serial association lookup
    /// </summary>
    public Dictionary<string,string> FindSerialAssociation(string acctno, string serial, string user) 
    {
      // Only the serial is validated; acctno is passed to the service as given, even when null.
      initialize();
            
      Dictionary<string,string> fields = new Dictionary<string, string>();
      
      if (serial == null)
      {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return fields;
      }
      
      responseData = webService.FindSerialAssociation( acctno, serial, user );
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.SUCCESS)
      {
        // On SUCCESS the Association table must have at least one row; CCSU and MAC come from that
        // first row.
        fields["CCSU"] = responseData.Tables["Association"].Rows[0]["CCSU"].ToString();
        fields["MAC"] = responseData.Tables["Association"].Rows[0]["MAC"].ToString();
      }
      else if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
      
      return fields;
    }//end FindSerialAssociation
    
    public void CreateSerialAssociation(
      string acct, string serial, string mac, string user) 
    {
      initialize();
      
      if (acct == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      // A missing MAC is reported with the same MISSING_SERIALNO status as a missing serial.
      if (serial == null || mac == null)
      {
        responseStatus = WebServiceStatus.MISSING_SERIALNO;
        return;
      }
      
      responseData = webService.CreateSerialAssociation(acct, serial, mac, user);
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
    }//end CreateSerialAssociation
    
    /// <summary>accessors</summary>
    public DataSet ResponseDataSet { get { return responseData; } }
    public WebServiceStatus ResponseStatus { get { return responseStatus; } }
    public string ResponseMessage { get {return responseMessage;} }
    
    /// <summary>
    /// Returns the live list that reformatResults clears and refills, so a reference kept by a
    /// caller changes on the next license lookup or generation.
    /// </summary>
    public IList ResponseLicenses { get {return licenseList;} }
    /// <summary>
    /// Returns null when no response is stored, or when the response has no table by that name.
    /// </summary>
    public DataTable LicensesDataTable { get {
      if (responseData != null) {
        return responseData.Tables["License"];
      }            
      return null;
    } }
    public DataTable NotificationDataTable { get {
      if (responseData != null) {
        return responseData.Tables["Notification"];
      }
      return null;
    } }
    public DataTable SiteDataTable { get {
      if (responseData != null) {
        return responseData.Tables["Site"];
      }
      return null;
    } }
    
    /// <summary>
    /// communicate with server (server status)
    /// </summary>
    public int GetStatusCode() {
      // Talks to the service directly and leaves the stored response state untouched.
      return webService.StatusCode();
    }
    
    /// <summary>private functions</summary>
    private static ArrayList _EMPTY_LIST_ = new ArrayList();
    /// <summary>
    /// Routing: the account is checked first. Without an invoice/order, a serial gives a per-serial
    /// lookup and no serial gives MISSING_INVOICE. With an invoice/order, a part narrows the lookup
    /// to that part.
    /// </summary>
    private void find(AccountNumber acct, string invoiceOrOrder, SerialNumber ser, PartNumber part, string user) {
      initialize();
      
      if (acct == null)
      {
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      if (invoiceOrOrder == null) {
        if (ser != null) {
          responseData = webService.FindLicensesForSerial(acct.Value,ser.Value, user);
        }
        else {
          responseStatus = WebServiceStatus.MISSING_INVOICE;
          return;
        }
      }
      else {
        if (part != null) {
          responseData = webService.FindLicensesForInvoiceAndPart(acct.Value, 
            invoiceOrOrder, part.Value, user);
        } else {
          responseData = webService.FindLicensesForInvoice(acct.Value, 
            invoiceOrOrder, user);
        }
      }
      
      reformatResults(false);
    }
    
    private void findInvoicesBasic(AccountNumber acct, string client, string user) {
      initialize();
      
      if (acct == null){
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
      responseData = webService.FindInvoices(acct.Value, client, user);      
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }

    }
    
    private void findInvoicesAdvanced( AccountNumber acct, string orderBy, string onlyUnlicensed, string client, string user ) {
      initialize();
      
       if (acct == null){
        responseStatus = WebServiceStatus.MISSING_ACCTNO;
        return;
      }
      
       responseData = webService.FindAccountInvoices( acct.Value, orderBy, onlyUnlicensed, client, user );
       int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
       responseStatus = WebServiceStatus.Lookup(code);
      
       if (responseStatus == WebServiceStatus.EXCEPTION)
       {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
       }
    }

    /// <summary>
    /// Called only after responseData has been set by a service call, since it reads the Status
    /// table without a null check.
    /// </summary>
    private void reformatResults(bool hasCreationDate) {
      int code = (int)responseData.Tables["Status"].Rows[0]["Code"];
      responseStatus = WebServiceStatus.Lookup(code);
      
      if (responseStatus == WebServiceStatus.EXCEPTION)
      {
        responseMessage = responseData.Tables["Status"].Rows[0]["Message"].ToString();
      }
      
      // The list is cleared before refilling so it reflects only this response; a response without
      // a License table leaves it empty.
      licenseList.Clear();
      DataTable lics = LicensesDataTable;
      if (lics != null) {
        foreach (DataRow row in lics.Rows) {
          licenseList.Add(new WebServiceLicense(row, hasCreationDate));
        }
      }
    }
    
    /// <summary>
    /// Resets only the response DataSet, status and message; licenseList is handled by
    /// reformatResults.
    /// </summary>
    private void initialize() {
      responseData = null;
      responseStatus = null;
      responseMessage = "";
    }
  
  }
    
}
