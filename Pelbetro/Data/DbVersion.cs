/*
 * Holds a database version as three integers (major, minor and country code) and gives it value
 * semantics. Parse reads the underscore-separated hexadecimal text that ToString writes. Equals,
 * GetHashCode and CompareTo all look at the same three private fields. CompareTo orders by country
 * first, then major, then minor, so versions of different countries never interleave.
 */
namespace Pelbetro.Data 
{
	using System;
	using System.Globalization;
	
	
	public class DbVersion : ICloneable, IComparable 
	{
		public DbVersion(int major, int minor, CountryCode country) 
		{
			this.Major = major;
			this.Minor = minor;
			this.Country = country;
		}

		/// <summary>
		/// Splits on '_' and reads fields 1 to 3 as hex, ignoring field 0, which is empty for text
		/// starting with '_' as ToString writes it. For "_00000002_0000000a_00000001" this gives
		/// major 2, minor 10, country 1. Fewer than four fields throws IndexOutOfRangeException.
		/// </summary>
		public static DbVersion Parse(string version) 
		{
			string[] elems = version.Split('_');
			int major = Int32.Parse(elems[1], NumberStyles.HexNumber);
			int minor = Int32.Parse(elems[2], NumberStyles.HexNumber);
			CountryCode country = (CountryCode) Int32.Parse(elems[3], NumberStyles.HexNumber);
			return new DbVersion(major, minor, country);
		}

		public int Major 
		{
			get 
			{
				return major_;
			}
			
			set 
			{
				this.major_ = value;
			}
			
		}
		
		
		public int Minor 
		{
			get 
			{
				return minor_;
			}
			
			set 
			{
				this.minor_ = value;
			}
			
		}

		public CountryCode Country 
		{
			get 
			{
				return (CountryCode)country_;
			}
			
			set 
			{
				country_ = (int)value;
			}
			
		}

		/// <summary>
		/// Returns a signed difference rather than -1/0/1, so callers should test only the sign.
		/// Country decides first: country 1 with major 9 sorts before country 2 with major 0. Null
		/// or any non-DbVersion throws ArgumentException.
		/// </summary>
		public int CompareTo(object o) 
		{
			if (!(o is DbVersion)) 
			{
				throw new System.ArgumentException("Type mismatch", "o");
			}
			
			DbVersion dbv = (DbVersion) o;
			if (country_ != dbv.country_) 
			{
				return country_ - dbv.country_;
			}
			
			if (major_ != dbv.major_) 
			{
				return major_ - dbv.major_;
			}
			
			if (minor_ != dbv.minor_) 
			{
				return minor_ - dbv.minor_;
			}
			
			return 0;
		}

		/// <summary> Clone the current DbVersion</summary>
		public object Clone() 
		{
			// A shallow copy is a full copy here because all three fields are ints.
			return MemberwiseClone();
		}

        /// <summary>
        /// Returns the version as "_major_minor_country" in hexadecimal.
        /// </summary>
        public override string ToString()
        {
            return string.Format("_{0:x8}_{1:x8}_{2:x8}", Major, Minor, (int)Country);
        }
    
        public override bool Equals(Object o)
        {
            return ((o is DbVersion)
                   && (((DbVersion) o).country_ == this.country_)
                   && (((DbVersion) o).major_ ==  this.major_)
                   && (((DbVersion) o).minor_ ==  this.minor_));
        }

        /// <summary>
        /// Mixes the same fields Equals compares, in country, major, minor order. For country 1,
        /// major 2, minor 3 it gives ((17*37+1)*37+2)*37+3 = 862547.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 17;
            result = 37 * result + country_;
            result = 37 * result + major_;
            result = 37 * result + minor_;
            return result;
        }

        /// <summary>Major version number </summary>
        private int major_;

        /// <summary>Minor version number</summary>
        private int minor_;

        /// <summary>Country specification number</summary>
        private int country_;
    }
}
