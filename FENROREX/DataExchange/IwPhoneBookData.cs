/*
 * Defines the XML-serializable phone book record and a wrapper for arrays of them. IwPBEntry has
 * string fields that start empty, a note expiry that starts at a shared sentinel, and value-based
 * Equals and GetHashCode over its strings. It also has helpers that switch blank fields between
 * empty strings and nulls. IwPBEntryData pairs an entry array with the highest sequence number
 * found in it.
 */
using System;
using System.Xml.Serialization;

namespace FENROREX.DataExchange
{
	#region class IwPBEntryData
	
    [Serializable, XmlRootAttribute]
	public class IwPBEntryData
	{
		[XmlAttribute()]
		public int SeqNo;
		public IwPBEntry[] Data;
	
	    public IwPBEntryData() : this(new IwPBEntry[0]) { }

	    public IwPBEntryData(IwPBEntry[] ary)
		{
			Data = ary;
			// SeqNo is computed only here, so replacing Data later does not update it;
			// XmlSerializer runs the parameterless constructor first and then overwrites SeqNo
			// with a stored attribute when one is present.
			SeqNo = this.FindSeqNo();
		}
	
	    /// <summary>
	    /// Returns the largest entry SeqNo but never less than 1: an empty array gives 1, and
	    /// SeqNos 3, 7 and 5 give 7. A null array or null element throws.
	    /// </summary>
	    public int FindSeqNo()
		{
			int max = 1;
			foreach ( IwPBEntry pbEntry in Data )
				if ( pbEntry.SeqNo > max )
					max = pbEntry.SeqNo;
			
			return max;
		}
	}
	#endregion
	
	#region IwPBEntry
    [Serializable, XmlRoot]
	public class IwPBEntry
	{
		public const string REMOTING_NAME = "__IwPBEntry__"; 

	    [XmlAttribute]
		public bool Modified;
		[XmlAttribute]
		public int SeqNo;
	
		/// <summary>
		/// Shared sentinel for "no expiry": new entries start with it, and the record set resets
		/// cleared notes to it and uses it as the upper bound when seeking the earliest expiry.
		/// </summary>
		public static DateTime MAXIMUM_EXPIRY = DateTime.Parse("4/5/2063");

		[XmlAttribute] public string First = String.Empty;
	    [XmlAttribute] public string Last = String.Empty;
	    [XmlAttribute] public string Ext = String.Empty;
	    [XmlAttribute] public string Dept = String.Empty;
	    [XmlAttribute] public string Note = String.Empty;
	    [XmlAttribute] public string Loc = String.Empty;
	    [XmlAttribute] public string Aux = String.Empty;
		[XmlAttribute]
		public DateTime NoteExpiry = MAXIMUM_EXPIRY;
	
	    public IwPBEntry() { }
	
		/// <summary>
		/// Empty or whitespace-only strings become null. Equals and GetHashCode call methods on
		/// these fields, so run ConvertFromNulls before comparing or hashing.
		/// </summary>
		public void ConvertToNulls()
		{
	        if ( First != null && First.Trim().Length == 0 )
	            First = null;
	        if ( Last != null && Last.Trim().Length == 0 )
	            Last = null;
	        if ( Ext != null && Ext.Trim().Length == 0 )
	            Ext = null;
			if ( Dept != null && Dept.Trim().Length == 0 )
				Dept = null;
	        if ( Note != null && Note.Trim().Length == 0 )
	            Note = null;
	        if ( Loc != null && Loc.Trim().Length == 0 )
	            Loc = null;
	        if ( Aux != null && Aux.Trim().Length == 0 )
	            Aux = null;
		}

	    /// <summary>
	    /// Only nulls are replaced, so whitespace survives; the record set's Read applies this to
	    /// every loaded entry.
	    /// </summary>
	    public void ConvertFromNulls()
		{
	        if ( First == null )
	            First = String.Empty;
	        if ( Last == null )
	            Last = String.Empty;
	        if ( Ext == null )
	            Ext = String.Empty;
	        if ( Dept == null )
	            Dept = String.Empty;
	        if ( Note == null )
	            Note = String.Empty;
	        if ( Loc == null )
	            Loc = String.Empty;
	        if ( Aux == null )
	            Aux = String.Empty;
		}

	    public override string ToString() 
		{ 
			return String.Format("{0}[{1} {2} at {3}, dept: {4} loc: {5}]", this.GetType().Name, First, Last, Ext, Dept, Loc);
		}
		
		public string XMLString()
		{
			return this.XMLString(String.Empty);
		}
		
	    /// <summary>
	    /// Appends Ext, First, Last and Dept tags, in that order, after prefix s; a null field
	    /// makes AddTag fail internally, so that tag is silently left out.
	    /// </summary>
	    public string XMLString(string s)
		{
			string s1 = "";
	        AddTag(ref s1, "<Ext>", this.Ext);
	        AddTag(ref s1, "<First>", this.First);
	        AddTag(ref s1, "<Last>", this.Last);
			AddTag(ref s1, "<Dept>", this.Dept);
	        return s + s1;
		}
	
	    /// <summary>
	    /// SeqNo and Modified are not copied, so the copy has SeqNo 0 and Modified false.
	    /// </summary>
	    public object Clone()
		{
			IwPBEntry retval = new IwPBEntry();
			retval.First = this.First;
	        retval.Last = this.Last;
			retval.Ext = this.Ext;
			retval.Dept = this.Dept;
			retval.Note = this.Note;
			retval.Loc = this.Loc;
	        retval.Aux = this.Aux;
			retval.NoteExpiry = this.NoteExpiry;
			return retval;
		}

	    /// <summary>
	    /// Uses ordinal string equality on six fields and ignores Aux, NoteExpiry, SeqNo and
	    /// Modified; a null field here throws, while a null on the other entry just compares
	    /// unequal.
	    /// </summary>
	    public override bool Equals(object other)
	    {
	      if (this == other)
	        return true;
	      IwPBEntry iother = other as IwPBEntry;
	      if (iother == null)
	        return false;
	      return this.First.Equals(iother.First) &&
	             this.Last.Equals(iother.Last) &&
	             this.Ext.Equals(iother.Ext) &&
	             this.Dept.Equals(iother.Dept) &&
	             this.Note.Equals(iother.Note) &&
	             this.Loc.Equals(iother.Loc);
	    }

	    /// <summary>
	    /// Note is left out, but every hashed field is also compared by Equals, so equal entries
	    /// still hash alike.
	    /// </summary>
	    public override int GetHashCode()
	    {
	      int hash = 13;
	      hash = 37 * hash + this.First.GetHashCode();
	      hash = 37 * hash + this.Last.GetHashCode();
	      hash = 37 * hash + this.Ext.GetHashCode();
	      hash = 37 * hash + this.Dept.GetHashCode();
	      hash = 37 * hash + this.Loc.GetHashCode();
	      return hash;
	    }

	    public static void AddTag(ref string Tag, string myTag, string value)
	    {
	      AddTag(ref Tag, myTag, value, true);
	    }

	    /// <summary>
	    /// The closing tag drops myTag's first character, so a Dept opening tag is closed by a
	    /// slash before Dept. Nothing is added when myTag is empty, or when Compare is true and
	    /// myTag already appears in Tag. Exceptions, such as from a null value, are swallowed and
	    /// leave Tag unchanged.
	    /// </summary>
	    public static void AddTag(ref string Tag, string myTag, string value, bool Compare)
	    {
	      try
	      {
	        if (myTag.Length > 0)
	        {
	          if (value.Length <= 0)
	            value = "";
	          if (Tag.IndexOf(myTag) >= 0 && Compare)
	            return;
	          Tag += myTag + value + "</" + myTag.Substring(1) + "";
	        }
	      }
	      catch (Exception)
	      {
	      }
	    }
	}
	#endregion
}
