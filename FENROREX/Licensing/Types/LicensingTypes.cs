using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using FENROREX.Primitives;

namespace FENROREX.Licensing.Types
{
	/// <summary>
	/// Class contains static fields shared by the
	/// field types in this namespace.
	/// </summary>
	public class StringFieldTypes
	{
		/// <summary>
		/// Matches runs of one or more whitespace characters, so "A  B" splits into two items and
		/// not three.
		/// </summary>
		internal static readonly Regex wsDelimRegex = new Regex("\\s[\\s]*");
    public StringFieldTypes() {}
	}
	
	/// <summary>
	/// Class wraps a partno with specif RegEx.  
  /// Part number is a 6-digit alphanumeric identifier. 
  /// Class allows comparision with IComparabe interface and holds
  /// database type and size constants.
	/// </summary>
	public class PartNumber : StringFieldType, IComparable
	{
    /// <summary> database conventions: type and size </summary>    
    public const SqlDbType DbType = SqlDbType.Char;
    public const int DbSize = 6;
		
    /// <summary>
    /// The comma inside the class is literal, so the first character may be ',' as well as 0-9 or
    /// A-F; the other five must be decimal digits.
    /// </summary>
    private static readonly Regex PartNumberRegex = new Regex ("^[0-9,A-F][0-9][0-9][0-9][0-9][0-9]$");
    private static List<string> basicLicensableParts = 
      new List<string>() {"000317","000325","000326","000370","000372","000374","000376"};
    
    private PartNumber(string s) : base(s) {}
    
    public static PartNumber Create( string s ) {
      /// pad blanks with leading zeroes
      if (s != null && s.Length > 0 && s.Length < 6) {
        s = s.PadLeft(6,'0');
      }
    
      /// null or invalid value
      if ( !IsValid(s) ){
        return null;
      }

      return new PartNumber( s );
    }

    public static PartNumber Create( object o ) {
      if (o != null && o != DBNull.Value ) {
        return PartNumber.Create( o.ToString() );
      }
      return null;
    }
    
    /// <summary>implement IComparable</summary>
    public int CompareTo(object obj) {
      if (!(obj is PartNumber)) {
        throw new System.ArgumentException("Invalid object comparison");
      }
      return fieldValue.CompareTo(((PartNumber)obj).Value);
    }
    
    /// <summary>accessor</summary>
    public int IntValue {
      // Parses as hex, so "000317" gives 0x317 = 791 rather than 317.
      get {return int.Parse(fieldValue, System.Globalization.NumberStyles.AllowHexSpecifier);}
    }
    
    /// <summary>test member variable</summary>
    public static bool IsValid(string s) {
      return s != null && s.Length == 6 && FENROREX.Licensing.Types.PartNumber.PartNumberRegex.IsMatch( s );
    }

    /// <summary>
    /// static free function to join part numbers into a comma separated list.
    /// </summary>
    public static string CreateList( PartNumber [] parts ) {
      StringBuilder list = new StringBuilder();
      if (parts != null) {
        for (int i = 0; i < parts.Length; i++) {
          if (i > 0) {list.Append(", ");}
          list.Append(parts[i].Value);
        }   
      }
      return list.ToString();
    }    
    /// static free function to parce part number lists.
    public static PartNumber[] ParseList( string partsList ) {
      // Commas and whitespace both delimit; invalid entries are dropped silently, so the result
      // can be shorter than the input.
      if (partsList == null) {partsList = "";}
      partsList = partsList.Replace(',',' ').Trim();
      if (partsList.Length == 0) {return new PartNumber[0];}
      
      ArrayList parts = new ArrayList();
      string[] pArray = StringFieldTypes.wsDelimRegex.Split(partsList);
      PartNumber pp;
      foreach (string ps in pArray) {
        pp = PartNumber.Create(ps);
        if (pp != null) {parts.Add(pp);}
      }
      PartNumber[] ret = new PartNumber[parts.Count];
      parts.CopyTo(ret);
      return ret;
    }

    public static bool IsBasicLicensePart( PartNumber p ) {
      // Throws on a null part.
      return basicLicensableParts.Contains(p.Value);
    }
	}
	
	/// <summary>
  /// class represents account number represented
	/// by a left justified decimal string.
	/// </summary>
	public class AccountNumber : StringFieldType
	{
    public const int DbSize = 16;
		
    private AccountNumber(string s) : base(s) {}
    
    public static AccountNumber Create( string s ) {
      AccountNumber retval = null;
      // The length check runs before Trim, so padded input over 16 characters is rejected even if
      // the trimmed value would fit.
      if ( s != null && s.Length > 0 && s.Length <= AccountNumber.DbSize ){
        // Every "10/" becomes "1/", e.g. "10/0000000042" becomes "1/0000000042".
        retval = new AccountNumber(s.Trim().Replace("10/", "1/"));
      }
      return retval;
    } 

    /// create an account number from an object
    public static AccountNumber Create( object o ) {
      if (o != null && o != DBNull.Value ) {
        return AccountNumber.Create( o.ToString() );
      }
      return null;
    }

    public bool IsSyverenAccountNumber() {
      string s = fieldValue;
      bool syverenAcctNoFormat = false;
      
      //12-char format: x/xxxxxxxxxx
      if ((s.Length == 12) && (char.IsDigit(s[0])) && (s[1]=='/') && 
        (NumericStrings.IsDigitString(s.Substring(2, 10)))) {

        syverenAcctNoFormat = true;
        
      //up to 10-digit format: xxxxxx
      } else if ((s.Length <= 10) && (NumericStrings.IsDigitString(s))) {
        
          int i = 0;
          if (NumericStrings.StringToInteger(s, out i)) {
            syverenAcctNoFormat = true;
          }
        
      }
      return syverenAcctNoFormat;
    }
    
    public void ConvertToSyverenFormat() {
      
      if (fieldValue.Length <= 10 && NumericStrings.IsDigitString(fieldValue) ) {
        int val = 0;  
        if (NumericStrings.StringToInteger(fieldValue, out val)) {
          // Makes "42" into "1/0000000042"; values that fail the int parse stay unchanged.
          fieldValue = "1/" + val.ToString().PadLeft(10,'0');
        }
      }
    }

    public int IntegralValue() {
      int value = -1;
      if ( IsSyverenAccountNumber() && fieldValue.Length == 12) {
        // Reads the ten digits after "x/"; int.Parse throws if they exceed int.MaxValue.
        value = int.Parse(fieldValue.Substring(2));
      } else if(NumericStrings.IsDigitString(fieldValue)) {
        // Returns -1 when the value is neither form.
        value = int.Parse(fieldValue);
      }
      return value;
    }

    public static AccountNumber[] ParseList( string accounts ) {
      if (accounts == null) {accounts = "";}
      accounts = accounts.Replace(',',' ').Trim();
      if (accounts.Length == 0) {return new AccountNumber[0];}
      
      ArrayList accts = new ArrayList();
      string[] accArray = StringFieldTypes.wsDelimRegex.Split(accounts);
      AccountNumber pp;
      foreach (string ps in accArray) {
        pp = AccountNumber.Create(ps);
        if (pp != null) {accts.Add(pp);}
      }
      AccountNumber[] ret = new AccountNumber[accts.Count];
      accts.CopyTo(ret);
      return ret;
    }
	}
	
	/// <summary>
  /// class holds order nos.  the regexs allow for either syveren-style nos
  /// or 5-digit nos.  however, if the constructor is called with a 
  /// 5-digit no, it gets converted to a syveren-style no.
  /// in general, here is the format of an order number...
  /// syveren-style: 00000/00 (8-chars) 
  /// custom: 00000/99 (8-chars)
	/// </summary>
	public class OrderNumber : StringFieldType
	{
    public const int DbSize = 12;
		
		private static readonly Regex fiveDigitRegex = new Regex("^[0-9][0-9][0-9][0-9][0-9]$");
		private static readonly Regex syverenOrderNumberRegex = new Regex("^[0-9][0-9][0-9][0-9][0-9]/[0-9][0-9]$");
		
		protected OrderNumber(string s) : base(s) {}
    
    public static OrderNumber Create(string s) {
      // size check passed in param
      if ( s == null || s.Length == 0 || s.Length > OrderNumber.DbSize) {
        return null;
      }

      // convert 5-digit to syveren-style
      if (fiveDigitRegex.IsMatch(s)){
        // "12345" becomes "12345/00".
        s = s.Substring(0,5)+"/00";
      }

      // size check after conversion
      if ( s.Length <= OrderNumber.DbSize ) {
        return new OrderNumber(s);
      }

      return null;
    }
    
    public static OrderNumber Create(object o) {
      if (o != null && o != DBNull.Value ) {
        return OrderNumber.Create(o.ToString());
      } 
      return null;
    }	
		
		public bool IsSyverenOrderNumber() {
			return OrderNumber.IsSyverenOrderNumber( fieldValue );
		}
		
		public static bool IsSyverenOrderNumber( string s ) {
			bool syverenOrderFormat = false;
			syverenOrderFormat = syverenOrderNumberRegex.IsMatch( s );
			return syverenOrderFormat;
		}
    
    public void ConvertToSyverenFormat() {
      
      if (fieldValue.Length <= 5 && NumericStrings.IsDigitString(fieldValue) ) {
        int iOrder = 0;
        if (NumericStrings.StringToInteger(fieldValue, out iOrder)) {
          // "42" becomes "00042/00"; only values of up to five digits are changed.
          fieldValue = iOrder.ToString("00000")+"/00";
        }
      }
    }
	}
	
	/// <summary>
  /// class holds a 32 digit hex string license
  /// key
	/// </summary>
	public class KeyString : StringFieldType
    {
        public const int DbSize = 32;

        protected KeyString(string s) : base(s){}

        public new static KeyString Create(string s) {
          /* test for null value no null */
          if ( s == null ) { return null;}
          
          /* compact string */
          StringBuilder sb = new StringBuilder(s.ToUpper());
          sb.Replace(" ", "");
          sb.Replace("-", "");
          s = sb.ToString();

          /* return value for test size */
          if ( s.Length == KeyString.DbSize && NumericStrings.IsHexDigitString( s ) ) {
            return new KeyString(s);
          }
          
          /* return value for test misformat size or misformat string */
          return null;
        }
        
        public static KeyString Create(object o) {
          if (o != null && o != DBNull.Value ) {
            return KeyString.Create(o.ToString());
          } 
          return null;
        }
        
        public string DashFormattedValue {
          get {
            StringBuilder tmp = new StringBuilder(fieldValue);
            // Inserts from the highest index down so earlier inserts do not shift later positions,
            // giving eight groups of four.
            tmp.Insert(28, '-').Insert(24, '-').Insert(20, '-').Insert(16, '-').Insert(12, '-').Insert(8, '-').Insert(4, '-');
            return tmp.ToString();
          }     
        }
        
        public string SpaceFormattedValue {
          get {
            StringBuilder tmp = new StringBuilder(fieldValue);
            tmp.Insert(28,' ').Insert(24,' ').Insert(20,' ').Insert(16,' ').Insert(12,' ').Insert(8,' ').Insert(4,' ');
            return tmp.ToString();
          }
        }
	}
	
	/// <summary>
  /// class holds valid 16-character-max alphanumeric serial no.
	/// </summary>
	public class SerialNumber : StringFieldType {
    public const int DbSize = 16;
    
    private static System.Text.RegularExpressions.Regex Hex12Regex = 
      new System.Text.RegularExpressions.Regex("^[0-9,A-F]{12}$");
    private static System.Text.RegularExpressions.Regex Decimal1to6Regex = 
      new System.Text.RegularExpressions.Regex("^[0-9][0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");
    private static System.Text.RegularExpressions.Regex SerialDashHostRegex = 
      new System.Text.RegularExpressions.Regex("^[0-9][0-9]?[0-9]?[0-9]?[0-9]?[0-9]?-[0-9,A-F]{6}$");
      
    private const string ECS_PRODUCT_ID = "101116";
    private const string TELMAGE_PRODUCT_ID = "B00001";
      
    private int serialno;
    private int hostid;
    private bool nicaddr;
    
    private SerialNumber(string s, int ser, int host, bool nic) : base(s) {
      serialno = ser;
      hostid = host;
      nicaddr = nic;
    }

    public static SerialNumber Create(string s) {
      if (s == null) {
        return null;
      }
      
      // normalize string
      s = s.Replace(".","").Replace("-","").ToUpper();
      
      // split into decimal serial no and hex host id
      int ser = 0;
      int host = 0;
      bool nic = false;
      if (splitSerialString(s, ref ser, ref host, ref nic)) {
        return new SerialNumber(s, ser, host, nic);
      }
      return null;
    }

    public static SerialNumber Create(object o) {
      if (o != null && o != DBNull.Value ) {
        return SerialNumber.Create(o.ToString());
      }
      return null;
    }

    public int SerialNo {get {return serialno;}}
    public int HostId {get {return hostid;}}
    
    /// <summary>
    /// Serial was created by combining serial and nic in to a
    /// 12 hex string.  This is a nic address, therefore create value
    /// is the combination of serial and host as a 12 hex string.  In
    /// all other cases we create 6 character string.
    /// </summary>
    public override string Value {
      get {
        // Non-NIC serials render as six zero-padded decimal digits, e.g. 42 gives "000042".
        string ret = serialno.ToString().PadLeft(6, '0');
        if (nicaddr) {
          // NIC serials render as 12 hex digits: serial then host, each padded to six.
          ret = (serialno.ToString("X")).PadLeft(6, '0') + (hostid.ToString("X")).PadLeft(6, '0');
        }
        return ret;
      }
    }

    public bool IsNicAddress {get {return nicaddr;}}

    public override int GetHashCode() {
      // Hash and equality use the normalized Value, so "42" and "000042" are equal.
      return this.Value.GetHashCode();
    }

    public override bool Equals(object o) {
      return o is SerialNumber && Value.Equals(((SerialNumber)o).Value);
    }

    public static SerialNumber[] ParseList( string serials ) {
      if (serials == null) {serials = "";}
      serials = serials.Replace(',',' ').Trim();
      if (serials.Length == 0) {return new SerialNumber[0];}
      
      ArrayList sers = new ArrayList();
      string[] sArray = StringFieldTypes.wsDelimRegex.Split(serials);
      SerialNumber ss;
      foreach (string s in sArray) {
        ss = SerialNumber.Create(s);
        if (ss != null) {sers.Add(ss);}
      }
      SerialNumber[] ret = new SerialNumber[sers.Count];
      sers.CopyTo(ret);
      return ret;
    }

    /// <summary>
    /// populates serno and nicstr from trimmed serial string
    /// </summary>
    private static bool splitSerialString(string serStr, ref int serno, ref int host, ref bool nic) {
      //uppercase
      serStr = serStr.ToUpper();
      
      //translate 12 and 13 digit serial numbers to 6
      if (serStr.StartsWith(ECS_PRODUCT_ID) || serStr.StartsWith(TELMAGE_PRODUCT_ID)) {
        // Only all-decimal 12- or 13-character strings with these prefixes are cut down to their
        // last six digits.
        if (serStr.Length == 12 || serStr.Length == 13) {
          if (FENROREX.Primitives.NumericStrings.IsDecimalString(serStr)) {
            serStr = serStr.Substring(serStr.Length-6);
          }
        }
      }

      // by default set return true, change in following if-eles {}
      bool ret = true;

      //test patterns
      if (Hex12Regex.IsMatch(serStr)) { //HexString: concat serial and nic, split 
        // Splits 12 hex digits into two 24-bit halves, e.g. "00002A00000F" gives serial 42 and
        // host 15.
        long combined = long.Parse(serStr, NumberStyles.AllowHexSpecifier);
        serno = (int)((combined >> 24) & 0xFFFFFF);
        host = (int)(combined & 0xFFFFFF);
        nic = true;
      } else if (SerialDashHostRegex.IsMatch(serStr)) { // xyz-123456
        int dash = serStr.IndexOf('-');
        serno = int.Parse(serStr.Substring(0,dash));
        host = int.Parse(serStr.Substring(dash+1), NumberStyles.AllowHexSpecifier);
        nic = false;
      } else if (Decimal1to6Regex.IsMatch(serStr)) { //DecimalString: just serial no, no hostid
        // One to six decimal digits; the host stays 0.
        serno = int.Parse(serStr);
        host = 0;
        nic = false;
      } else {
        ret = false;
      }
      
      return ret;       
    }
  }
}
