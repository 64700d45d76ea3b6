/*
 * Wraps a company name of at most 60 characters; both factories return null for null, DBNull,
 * empty or overlong text, and the text is stored untrimmed.
 */
using System;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class CompanyName : StringFieldType {
    public const int DbSize = 60;

    protected CompanyName(string s) : base(s) { }

    public static CompanyName Create(string s) {
      if (s != null && s.Length > 0 && s.Length <= DbSize)
        return new CompanyName(s); else
          return null;
    }

    public static CompanyName Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return null;
    }
  }
}
