/*
 * Carries two integer version parts and a country string as a protobuf-net message, under tags 1
 * to 3, with each field optional.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
    [Serializable, ProtoContract(Name = @"IwPbxDatabaseVersionInfo")]
    public class IwPbxDatabaseVersionInfo : IExtensible
    {
		#region generated
		public IwPbxDatabaseVersionInfo() {}
		
		/// <summary>
		/// Zero is the default for both version parts and is not sent. A version of 0.0 with an
		/// empty Country therefore serializes to zero bytes and still reads back as 0.0 with an
		/// empty country.
		/// </summary>
		private int _MajorVersion;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"MajorVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int MajorVersion
		{
			get { return _MajorVersion; }
			set { _MajorVersion = value; }
		}
		private int _MinorVersion;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"MinorVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int MinorVersion
		{
			get { return _MinorVersion; }
			set { _MinorVersion = value; }
		}
		/// <summary>
		/// An empty string is the default and is omitted; a missing tag 3 reads back as an empty
		/// string, not as null.
		/// </summary>
		private string _Country = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Country", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Country
		{
			get { return _Country; }
			set { _Country = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
