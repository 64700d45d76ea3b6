/*
 * Wraps an email address of at most 100 characters, and returns null for null, DBNull, empty or
 * overlong input. It also pulls address-like tokens out of a list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace FENROREX.Licensing.Types {
  public class EmailAddress : StringFieldType {
    public const int DbSize = 100;

    protected EmailAddress(string s) : base(s) { }

    public static EmailAddress Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new EmailAddress(s); else
          return null;
    }

    public static EmailAddress Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }

    /// <summary>
    /// Scan a string for valid email addresses.
    /// </summary>
    public static string[] ParseAddresses(string emails) {
      // Null or blank input gives an empty array; commas become spaces, so comma-separated lists
      // split the same way as space-separated ones.
      if (emails == null)
        emails = "";
      emails = emails.Replace(',', ' ').Trim();
      if (emails.Length == 0)
        return new string[0];

      // Split the string on whitespace and test each result.
      ArrayList alist = new ArrayList();
      string[] fields = StringFieldTypes.wsDelimRegex.Split(emails);
      foreach (string s in fields) {
        // Keeps a token only when its first @ comes after position 0, so tokens such as "@x" or
        // ones with no @ are dropped.
        if (s != null && s.IndexOf('@') > 0)
          alist.Add(s);
      }

      string[] t = new string[alist.Count];
      alist.CopyTo(t);
      return t;
    }
  }
}
