/*
 * Wraps database field values in small typed classes. Integer wrappers share value storage,
 * equality and hashing, and each subtype adds static Create factories. Some factories reject bad
 * input by returning null instead of throwing. The string wrapper plays the same role for text
 * codes.
 */
using System;
using System.Data;

namespace FENROREX.Licensing.Types
{
	public class NumericFieldTypes
	{
		public NumericFieldTypes()
		{
		}
	}

	public abstract class AbstractFieldType
	{
		protected AbstractFieldType()
		{}
	}
	
	public class NumericFieldType : AbstractFieldType
	{
		public NumericFieldType()
		{
		}
	}

	/// <summary>
	/// Equality checks only that the other object is some IntFieldType, so a GenericId and an
	/// InvoiceNumber that both hold 5 compare equal.
	/// </summary>
	public class IntFieldType : NumericFieldType
	{
		public const SqlDbType DbType = SqlDbType.Int;
		public const int       DbSize = 4;

		protected int  fieldValue;

		public override int GetHashCode()
		{
			return fieldValue.GetHashCode();
		}
		public int Value
		{
			get { return fieldValue; }
			set { fieldValue = value; }
		}
		public override bool Equals(object o)
		{
			return o is IntFieldType && fieldValue.Equals(((IntFieldType) o).Value);
		}
		protected IntFieldType(int n)
		{
			fieldValue = n;
		}
		public override string ToString()
		{
			return fieldValue.ToString();
		}
	}

	public class GenericId : IntFieldType
	{
		protected GenericId(int n) : base(n)
		{}

		public static GenericId Create(int n)
		{
			return new GenericId(n);
		}
	}

	public class InvoiceNumber : IntFieldType
	{
		protected InvoiceNumber(int n) : base(n)
		{}

		public static InvoiceNumber Create(int n)
		{
			return new InvoiceNumber(n);
		}

		public static InvoiceNumber Create(string s)
		{
			int x = 0;
			// NumericStrings.StringToInteger decides what counts as a number; when it reports
			// failure, this returns null.
			if(FENROREX.Primitives.NumericStrings.StringToInteger(s, out x))
			{
				return Create(x);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Matches any run of whitespace, so "101  102" splits into two tokens and gives no empty
		/// entries.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex wsDelimRegex = new System.Text.RegularExpressions.Regex("\\s[\\s]*");

		// multiple whitespace regex \s[\s]* 

		public static InvoiceNumber[] ParseList(string invoices)
		{
			if(invoices == null)
				invoices = "";

			// Commas are treated as spaces: "101,102, 103" becomes "101 102  103", which splits
			// into three tokens.
			invoices = invoices.Replace(',', ' ').Trim();

			if(invoices.Length == 0)
			{
				return new InvoiceNumber[0];
			}

			string[] strArray = wsDelimRegex.Split(invoices);

			System.Collections.ArrayList resultList = new System.Collections.ArrayList();

			// Tokens that do not parse are dropped, so the result can be shorter than the token
			// count, or empty.
			foreach(string qStr in strArray)
			{
				InvoiceNumber q = InvoiceNumber.Create(qStr);
				if(q != null)
				{
					resultList.Add(q);
				}
			}

			InvoiceNumber[] resultArray = new InvoiceNumber[resultList.Count];
			resultList.CopyTo(resultArray);

			return resultArray;
		}
	}

	public class ItemCode : IntFieldType, IComparable
	{
		protected ItemCode(int n) : base(n)
		{}

		public static ItemCode Create(int n)
		{
			return new ItemCode(n);
		}

		public static ItemCode Create(object o)
		{
			if(o == null || o == DBNull.Value)
				return null;
			// An unboxing cast, so a boxed long, short or string throws InvalidCastException
			// rather than converting.
			return Create((int) o);
		}

		/// <summary>
		/// Orders by the numeric value. A null or any non-ItemCode argument throws
		/// ArgumentException.
		/// </summary>
		public int CompareTo(object obj)
		{
			if(!(obj is ItemCode))
				throw new ArgumentException("Invalid object comparison");
			return fieldValue.CompareTo(((ItemCode) obj).Value);
		}
	}

	public class QuantityType : IntFieldType
	{
		protected QuantityType(int n) : base(n)
		{}

		public static QuantityType Create(int n)
		{
			// Zero is a valid quantity; only negatives give null.
			if(n < 0)
				return null;

			return new QuantityType(n);
		}

		public static QuantityType Create(object o)
		{
			if(o == null || o == DBNull.Value)
				return null;
			return Create((int) o);
		}
	}

	public class SlotNumberType : IntFieldType
	{
		protected SlotNumberType(int n) : base(n)
		{}

		public static SlotNumberType Create(int n)
		{
			// Accepts 0 through 99 inclusive; 100 or -1 returns null.
			if(n < 0 || n > 99)
				return null;

			return new SlotNumberType(n);
		}

		public static SlotNumberType Create(object o)
		{
			if(o == null || o == DBNull.Value)
				return null;
			return Create((int) o);
		}
	}

	public class StringFieldType : AbstractFieldType
	{
		public const SqlDbType DbType = SqlDbType.VarChar;
		/// <summary>
		/// Constant members are not inherited virtually, so subclasses such as LSEventType declare
		/// their own DbSize to give a larger limit.
		/// </summary>
		public const int       DbSize = 1;

		public override int GetHashCode()
		{
			return fieldValue.GetHashCode();
		}

		public override string ToString()
		{
			return fieldValue.ToString();
		}

		protected string fieldValue = "";

		protected StringFieldType(string s)
		{
			fieldValue = s;
		}
		public virtual string Value
		{
			get { return fieldValue; }
			set { fieldValue = value; }
		}
		public override bool Equals(object o)
		{
			// Compares the code strings by ordinal equality, for any StringFieldType subtype.
			return o is StringFieldType && fieldValue.Equals(((StringFieldType) o).Value);
		}
	}
}
