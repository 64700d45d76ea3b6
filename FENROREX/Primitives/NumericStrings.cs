using System;

namespace FENROREX.Primitives
{
	/// <summary>
	/// Some convenient methods for dealing with strings that represent numbers
	/// </summary>
	public class NumericStrings
	{
		// Do not allow instances of this class to be created
		private NumericStrings()
		{
		}

		/// <summary>
		/// Attempts to convert a string to an integer.  If the string does not represent an integer
		/// value, or the value represented lies outside the range specified, then false is returned.
		/// </summary>
		/// <param name="s">Given string</param>
		/// <param name="min">Minimum value of the number</param>
		/// <param name="max">Maximum value of the number</param>
		/// <param name="n">Upon return will contain converted number</param>
		/// <returns>Returns true if the conversion was successful</returns>
		public static bool StringToInteger(string s, int min, int max, out int n)
		{
			// The out parameter must be assigned on every path, so a failed conversion always
			// leaves n at zero.
			n = 0;

			s = s == null ? String.Empty : s.Trim();
			bool rc = false;

			int x;
			// TryParse with no culture argument uses the current culture and rejects values
			// outside the Int32 range rather than wrapping them. For example, "2147483648" returns
			// false.
			if (s.Length > 0 && Int32.TryParse(s, out x))
			{
				// Both bounds are inclusive. If min is greater than max, no value passes and the
				// method always returns false.
				if (x >= min && x <= max)
				{
					n = x;
					rc = true;
				}
			}

			return rc;
		}

		/// <summary>
		/// Attempts to convert a string to an integer.  If the string does not represent an integer
		/// value then false is returned.
		/// </summary>
		/// <param name="s">Given string</param>
		/// <param name="n">Upon return will contain converted number</param>
		/// <returns>Returns true if the conversion was successful</returns>
		public static bool StringToInteger(string s, out int n)
		{
			n = 0;

			s = s == null ? String.Empty : s.Trim();
			bool rc = false;

			int x;
			if (s.Length > 0 && Int32.TryParse(s, out x))
			{
				n = x;
				rc = true;
			}

			return rc;
		}

        /// <summary>
        /// Parses a string as an integer and returns the value, or returns the default, if the
        /// string is not a valid integer representation.
        /// </summary>
        /// <param name="s">Given string</param>
        /// <param name="dflt">Default value</param>
        /// <returns>Converted number or default value</returns>
        public static int ParseInteger(string s, int dflt)
		{
			// The default comes back for null, blank, non-numeric and out-of-range input alike, so
			// callers cannot tell these cases apart.
			int rc = dflt;
			s = s == null ? String.Empty : s.Trim();
			int val;
			if (s.Length > 0 && Int32.TryParse(s, out val)) 
			{
				rc = val;
			}

			return rc;
		}

		/// <summary>
		/// Determines if a given string is composed of all digits (0-9).  There must
		/// be at least one characters in the string.
		/// </summary>
		/// <param name="s">Given string</param>
		/// <returns>Returns true if string is all digits, false otherwise</returns>
		public static bool IsDigitString(string s)
		{
			bool rc = false;

			if (s != null && s.Length > 0)
			{
				rc = true;
				foreach (char c in s)
				{
					// Char.IsDigit accepts Unicode decimal digits from any script, not just 0-9,
					// so text that passes here can still fail Int32.TryParse.
					if (!Char.IsDigit(c))
					{
						rc = false;
						break;
					}
				}
			}
			return rc;
		}

		/// <summary>
		/// Determines if a given string is composed of all decimal characters (0-9 or '.' or '-').
		/// </summary>
		/// <param name="s">Given string</param>
		/// <returns>Returns true if string is all decimal characters, false otherwise</returns>
		public static bool IsDecimalString(string s)
		{
		    bool rc = true;
		    bool hasPoint = false;
		    bool hasMinus = false;
		    int index = -1;

			// Throws on a null string, unlike the parsers above, which treat null as empty. An
			// empty string returns true because the loop never runs.
			foreach (char c in s)
			{
			    ++index;
				if (!Char.IsDigit(c))
				{
				    if (c == '.' && !hasPoint)
				    {
				        hasPoint = true;
				    }
				    else if (c == '-' && 
                        (index == 0 || index == s.Length-1) && 
                        !hasMinus)
				    {
				        hasMinus = true;
				    }
				    else
				    {
					    rc = false;
					    break;
				    }
				}
			}
			return rc;
		}

		/// <summary>
		/// Determines if a given string is composed of all hex-digits (0-9, A-F, a-f).
		/// </summary>
		/// <param name="s">Given string</param>
		/// <returns>Returns true if string is all hex-digits, false otherwise</returns>
		public static bool IsHexDigitString(string s)
		{
			// Throws on null, and an empty string returns true, unlike IsDigitString.
			foreach(char c in s)
			{
				if (!IsHexCharacter(c)) return false;
			}

			return true;
		}

		/// <summary>
		/// Determines if a given character is a hex-digit (0-9, A-F, a-f).
		/// </summary>
		/// <param name="c">Given character</param>
		/// <returns>Returns true if character is a hex-digit, false otherwise</returns>
		public static bool IsHexCharacter(char c)
		{
			return (Char.IsDigit(c) || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f'));
		}
	}
}
