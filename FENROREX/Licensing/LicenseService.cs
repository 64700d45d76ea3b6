/*
 * Each public method hands its arguments, in declared order, to SoapHttpClientProtocol.Invoke
 * under its own name and returns the first element of the reply. That element comes back as a
 * DataSet through the shared call helper, or as an int for StatusCode. The SOAP action of every
 * method is Ns followed by that method's name, as its attribute declares. The endpoint is fixed
 * when the object is built, either from configuration or from the url passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using FENROREX.Configuring;

namespace FENROREX.Licensing {
  /// <summary>
  /// SOAP client of the licence web service: each method invokes the web method of its name at Url,
  /// the configured LicenseServer/Url unless another url is given. A SOAP fault from the service
  /// reaches the caller as a SoapException.
  /// </summary>
  [WebServiceBinding(Name = "LicenseServiceSoap", Namespace = LicenseService.Ns)]
  public class LicenseService : SoapHttpClientProtocol {
    /// <summary>
    /// Namespace shared by the binding and every SOAP action; the service must recognise these same
    /// actions, so changing it changes what each request asks for.
    /// </summary>
    public const string Ns = "http://tempuri.org/";

    /// <summary>
    /// Reads the Url attribute of the LicenseServer element through ConfigurationTools and chains
    /// to the url constructor; the value is read on each construction, so a configuration change
    /// reaches only instances created after it.
    /// </summary>
    public LicenseService() : this(ConfigurationTools.SingleTagAttribute("LicenseServer", "Url")) { }

    /// <summary>
    /// Setting Url is all construction does; no request goes out until a method is called, so a bad
    /// url shows up only then.
    /// </summary>
    public LicenseService(string url) {
      Url = url;
    }

    /// <summary>
    /// Invoke takes the request layout from the method of this class named by method, mapping args
    /// to its parameters by position, so method must match a method declared here and args must
    /// follow its parameter order; element 0 of the returned array is the web method's return
    /// value.
    /// </summary>
    private DataSet call(string method, params object[] args) {
      return (DataSet)Invoke(method, args)[0];
    }

    /// <summary>
    /// The action string, the method name and the name given to call must stay in step: Invoke
    /// looks the method up by name and the service dispatches on the action, here Ns plus
    /// FindLicensesForCCSU.
    /// </summary>
    [SoapDocumentMethod(Ns + "FindLicensesForCCSU")]
    public DataSet FindLicensesForCCSU(string acct, string ccsu, string user) {
      return call("FindLicensesForCCSU", acct, ccsu, user);
    }

    [SoapDocumentMethod(Ns + "GetNotification")]
    public DataSet GetNotification(string distid, string client, string user) {
      return call("GetNotification", distid, client, user);
    }

    [SoapDocumentMethod(Ns + "SetNotification")]
    public DataSet SetNotification(string id, string distid, string email, bool nimp, bool nwkly, bool nmon, string client, string user) {
      // The three bools are sent as SOAP booleans in the positions between email and client.
      return call("SetNotification", id, distid, email, nimp, nwkly, nmon, client, user);
    }

    [SoapDocumentMethod(Ns + "SetInvoiceNote")]
    public DataSet SetInvoiceNote(string acct, string invoice, string note, string client, string user) {
      return call("SetInvoiceNote", acct, invoice, note, client, user);
    }

    [SoapDocumentMethod(Ns + "GetSiteInfo")]
    public DataSet GetSiteInfo(string serial, string client, string user) {
      return call("GetSiteInfo", serial, client, user);
    }

    [SoapDocumentMethod(Ns + "SetSiteInfo")]
    public DataSet SetSiteInfo(string serial, string dist, string site, string loc, string main, string scnm, string scph, string client, string user) {
      return call("SetSiteInfo", serial, dist, site, loc, main, scnm, scph, client, user);
    }

    [SoapDocumentMethod(Ns + "GenerateAllInvoiceLicenses")]
    public DataSet GenerateAllInvoiceLicenses(string acct, string invoice, string serial, string user) {
      return call("GenerateAllInvoiceLicenses", acct, invoice, serial, user);
    }

    [SoapDocumentMethod(Ns + "GenerateInvoiceLicenses")]
    public DataSet GenerateInvoiceLicenses(string acct, string invoice, string serial, string parts, string user) {
      // parts goes to the service as one string, unparsed here; its format is for the service to
      // judge.
      return call("GenerateInvoiceLicenses", acct, invoice, serial, parts, user);
    }

    [SoapDocumentMethod(Ns + "GenerateCustomLicenses")]
    public DataSet GenerateCustomLicenses(string acct, string serial, string parts, string user) {
      return call("GenerateCustomLicenses", acct, serial, parts, user);
    }

    [SoapDocumentMethod(Ns + "FindSerialAssociation")]
    public DataSet FindSerialAssociation(string acct, string serial, string user) {
      return call("FindSerialAssociation", acct, serial, user);
    }

    [SoapDocumentMethod(Ns + "CreateSerialAssociation")]
    public DataSet CreateSerialAssociation(string acct, string serial, string mac, string user) {
      return call("CreateSerialAssociation", acct, serial, mac, user);
    }

    [SoapDocumentMethod(Ns + "FindLicensesForSerial")]
    public DataSet FindLicensesForSerial(string acct, string serial, string user) {
      return call("FindLicensesForSerial", acct, serial, user);
    }

    [SoapDocumentMethod(Ns + "FindLicensesForInvoiceAndPart")]
    public DataSet FindLicensesForInvoiceAndPart(string acct, string invoice, string part, string user) {
      return call("FindLicensesForInvoiceAndPart", acct, invoice, part, user);
    }

    [SoapDocumentMethod(Ns + "FindLicensesForInvoice")]
    public DataSet FindLicensesForInvoice(string acct, string invoice, string user) {
      return call("FindLicensesForInvoice", acct, invoice, user);
    }

    [SoapDocumentMethod(Ns + "FindInvoices")]
    public DataSet FindInvoices(string acct, string client, string user) {
      return call("FindInvoices", acct, client, user);
    }

    [SoapDocumentMethod(Ns + "FindAccountInvoices")]
    public DataSet FindAccountInvoices(string acct, string orderBy, string onlyUnlicensed, string client, string user) {
      // orderBy and onlyUnlicensed are strings, passed through without checking, so any value the
      // service accepts works.
      return call("FindAccountInvoices", acct, orderBy, onlyUnlicensed, client, user);
    }

    [SoapDocumentMethod(Ns + "StatusCode")]
    public int StatusCode() {
      // No helper here because the reply is unboxed to int rather than cast to DataSet; the empty
      // array stands for the method's lack of parameters, since Invoke needs an array even then.
      return (int)Invoke("StatusCode", new object[0])[0];
    }
  }

  // Event arguments of the asynchronous calls named by the delegates in Reference.cs.
  public class CreateSerialAssociationCompletedEventArgs : AsyncCompletedEventArgs { public CreateSerialAssociationCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  /// <summary>
  /// As with the class above, each of these only forwards the error, the cancelled flag and the
  /// caller's state to AsyncCompletedEventArgs and adds no result of its own, so Error and
  /// Cancelled are all a handler can read besides UserState.
  /// </summary>
  public class FindAccountInvoicesCompletedEventArgs : AsyncCompletedEventArgs { public FindAccountInvoicesCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class FindInvoicesCompletedEventArgs : AsyncCompletedEventArgs { public FindInvoicesCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class FindLicensesForCCSUCompletedEventArgs : AsyncCompletedEventArgs { public FindLicensesForCCSUCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class FindLicensesForInvoiceAndPartCompletedEventArgs : AsyncCompletedEventArgs { public FindLicensesForInvoiceAndPartCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class FindLicensesForInvoiceCompletedEventArgs : AsyncCompletedEventArgs { public FindLicensesForInvoiceCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class FindLicensesForSerialCompletedEventArgs : AsyncCompletedEventArgs { public FindLicensesForSerialCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class FindSerialAssociationCompletedEventArgs : AsyncCompletedEventArgs { public FindSerialAssociationCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class GenerateAllInvoiceLicensesCompletedEventArgs : AsyncCompletedEventArgs { public GenerateAllInvoiceLicensesCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class GenerateCustomLicensesCompletedEventArgs : AsyncCompletedEventArgs { public GenerateCustomLicensesCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class GenerateInvoiceLicensesCompletedEventArgs : AsyncCompletedEventArgs { public GenerateInvoiceLicensesCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class GetCustomerInfoCompletedEventArgs : AsyncCompletedEventArgs { public GetCustomerInfoCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class GetNotificationCompletedEventArgs : AsyncCompletedEventArgs { public GetNotificationCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class GetSiteInfoCompletedEventArgs : AsyncCompletedEventArgs { public GetSiteInfoCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class SetCustomerInfoCompletedEventArgs : AsyncCompletedEventArgs { public SetCustomerInfoCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class SetInvoiceNoteCompletedEventArgs : AsyncCompletedEventArgs { public SetInvoiceNoteCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class SetNotificationCompletedEventArgs : AsyncCompletedEventArgs { public SetNotificationCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class SetSiteInfoCompletedEventArgs : AsyncCompletedEventArgs { public SetSiteInfoCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
  public class StatusCodeCompletedEventArgs : AsyncCompletedEventArgs { public StatusCodeCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
}
