/*
 * Wraps a customer PO value that is never null: null, DBNull or text over 22 characters becomes
 * empty, and the length check runs before trimming.
 */
using System;
using System.Xml.Serialization;

namespace FENROREX.Licensing.Types {
  public class CustomerPO : StringFieldType {
    public const int DbSize = 22;

    protected CustomerPO(string s) : base(s) { }

    public static CustomerPO Create(string s) {
      if (s == null || s.Length > DbSize)
        s = String.Empty;
      return new CustomerPO(s.Trim());
    }

    public static CustomerPO Create(object o) {
      if (o != null && o != DBNull.Value)
        return Create(o.ToString()); else
          return Create(String.Empty);
    }
  }
}
