/*
 * Wraps a DateTime database field, created through Create or Now. Equals and GetHashCode both use
 * the wrapped DateTime, so two instances holding the same moment compare equal and hash alike.
 */
using System;
using System.Data;
using System.Xml.Serialization;


namespace FENROREX.Licensing.Types {
  public class DateType : AbstractFieldType {
    public const SqlDbType DbType = SqlDbType.DateTime;
    public const int DbSize = 8;

    public override int GetHashCode() {
      return this.fieldValue.GetHashCode();
    }

    private DateTime fieldValue = DateTime.MinValue;

    private DateType(DateTime dt) {
      this.fieldValue = dt;
    }

    public static DateType Create(DateTime dt) {
      return new DateType(dt);
    }

    public static DateType Now {
      get {
        return new DateType(DateTime.Now);
      }
    }

    public DateTime Value {
      get {
        return this.fieldValue;
      }
      set {
        this.fieldValue = value;
      }
    }

    // add'l methods
    public override bool Equals(object o) {
      return (o is DateType && this.fieldValue.Equals(((DateType) o).Value));
    }

    public string FormattedValue {
      get {
        // Uses a two-digit year and a 24-hour clock; each slash is replaced by the current
        // culture's date separator.
        return this.fieldValue.ToString("MM/dd/yy HH:mm:ss");
      }
    }
  }
}
