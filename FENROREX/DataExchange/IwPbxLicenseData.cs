/*
 * Reports license descriptions and four license counts as a protobuf-net message. The descriptions
 * are a repeated string under tag 1, and the counts are ints under tags 2 to 5. Each count is
 * omitted when it is zero, so a count that a reader can't find comes back as zero.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwPbxLicenseData")]
	public class IwPbxLicenseData : IExtensible
	{
		#region generated
		public IwPbxLicenseData() {}
		
		/// <summary>
		/// Each description is its own tag 1 entry, kept in list order. The list is never null, and
		/// a read appends to whatever it already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _LicenseDesc = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"LicenseDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> LicenseDesc
		{
			get { return _LicenseDesc; }
		}
		
		/// <summary>
		/// The four counts are independent ints. Nothing in this class checks that they are
		/// non-negative or relates them to the number of descriptions.
		/// </summary>
		private int _PortLicenses;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"PortLicenses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int PortLicenses
		{
			get { return _PortLicenses; }
			set { _PortLicenses = value; }
		}
		private int _SOLRELORLicenses;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"SOLRELORLicenses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int SOLRELORLicenses
		{
			get { return _SOLRELORLicenses; }
			set { _SOLRELORLicenses = value; }
		}
		private int _SIPLicenses;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"SIPLicenses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int SIPLicenses
		{
			get { return _SIPLicenses; }
			set { _SIPLicenses = value; }
		}
		private int _RemoteLicenses;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"RemoteLicenses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int RemoteLicenses
		{
			get { return _RemoteLicenses; }
			set { _RemoteLicenses = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
