/*
 * Immutable description of one printable key-label template, identified by part number, with flags
 * for DSS layout and DESI support. Branding profiles hold arrays of these, and Lookup finds one by
 * part number.
 */
using System;
using System.Resources;


namespace Programmer.Branding
{
	/// <summary>
	/// KeyLabelTemplate
	/// </summary>
	public sealed class KeyLabelTemplate
	{
		public const int DSS_TYPE_NONE = 0;
		public const int DSS_TYPE_CLASSIC = 1;
		public const int DSS_TYPE_ORDERED = 2;

		private readonly string _partno;
		private readonly string _desc;
		private readonly bool _isDSS;
		private readonly int _dssType;
		private readonly bool _supportDESI;
		private readonly bool _onlyDESI;

		public string PartNumber {get {return _partno;}}
		public string Description {get {return _desc;}}
		public bool IsDSS {get {return _isDSS;}}
		public bool SupportDESI {get {return _supportDESI;}}
		public bool OnlyDESI {get {return _onlyDESI;}}
		public int DSSType {get {return _dssType;}}

		public KeyLabelTemplate(string pn, string des) : this(pn, des, false, DSS_TYPE_NONE, false, false) {}
		/// <summary>
		/// Every shorter constructor maps dss true to DSS_TYPE_CLASSIC and false to DSS_TYPE_NONE;
		/// only the six-argument form can set DSS_TYPE_ORDERED or pair a DSS type with dss false.
		/// OnlyDESI is stored independently of SupportDESI, and nothing here makes one imply the
		/// other.
		/// </summary>
		public KeyLabelTemplate(string pn, string des, bool dss) : this(pn, des, dss, dss ? DSS_TYPE_CLASSIC : DSS_TYPE_NONE, false, false) {}
		public KeyLabelTemplate(string pn, string des, bool dss, bool supportDesi) : this(pn, des, dss, dss ? DSS_TYPE_CLASSIC : DSS_TYPE_NONE, supportDesi, false) {}
		public KeyLabelTemplate(string pn, string des, bool dss, bool supportDesi, bool onlyDesi) : this(pn, des, dss, dss ? DSS_TYPE_CLASSIC : DSS_TYPE_NONE, supportDesi, onlyDesi) {}

		public KeyLabelTemplate(string pn, string des, bool dss, int dtyp, bool supportDesi, bool onlyDesi)
		{
			_partno = pn;
			_desc = des;
			_isDSS = dss;
			_dssType = dtyp;
			_supportDESI = supportDesi;
			_onlyDESI = onlyDesi;
		}

		/// <summary>
		/// Linear scan that returns the first template whose PartNumber equals partno by ordinal,
		/// case-sensitive comparison, or null if none does. For example, "107851" in the
		/// TalvoliaAsia list yields the IX-DSS entry with IsDSS true and DSSType 1. A null array,
		/// or a null element or part number reached before the match, throws
		/// NullReferenceException.
		/// </summary>
		public static KeyLabelTemplate Lookup(string partno, KeyLabelTemplate[] array)
		{
			KeyLabelTemplate item = null;
			for (int i=0; i< array.Length; i++)
			{
				if (array[i].PartNumber.Equals(partno))
				{
					item = array[i];
					break;
				}
			}
			return item;
		}
	}
}
