/*
 * Wraps an invoice note that is never null: null, DBNull or text over 20 characters becomes empty,
 * and trimming happens after the length check.
 */
using System;
using System.Xml.Serialization;

namespace FENROREX.Licensing.Types {
  public class InvoiceNote : StringFieldType {
    public const int DbSize = 20;

    protected InvoiceNote(string s) : base(s) { }

    public static InvoiceNote Create(string s) {
      if (s == null || s.Length > DbSize)
        s = String.Empty;
      return new InvoiceNote(s.Trim());
    }

    public static InvoiceNote Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return Create(String.Empty);
    }
  }
}
