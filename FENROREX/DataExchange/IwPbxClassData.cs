/*
 * Describes one block of raw bytes as a protobuf-net message: an integer Id, the bytes themselves,
 * an IwPbxPelbetroBlockType value and an integer FileNo, under tags 1 to 4. It is nested as the
 * Clazz field of IwPbxDatabaseElementData.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
    [Serializable, ProtoContract(Name = @"IwPbxClassData")]
    public class IwPbxClassData : IExtensible
    {
		#region generated
		public IwPbxClassData() {}
		
		private int _Id;
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a negative Id costs ten bytes on the
		/// wire. Zero matches the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// Starts null and stays null after reading a message that lacks tag 2, so callers must
		/// check it before reading its length.
		/// </summary>
		private byte[] _RawBytes;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"RawBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(byte[]))]
		public byte[] RawBytes
		{
			get { return _RawBytes; }
			set { _RawBytes = value; }
		}
		/// <summary>
		/// The enum goes out as its integer value, and a value equal to EVDOS is not written.
		/// </summary>
		private IwPbxPelbetroBlockType _PelbetroBlock;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"PelbetroBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(IwPbxPelbetroBlockType.EVDOS)]
		public IwPbxPelbetroBlockType PelbetroBlock
		{
			get { return _PelbetroBlock; }
			set { _PelbetroBlock = value; }
		}
		private int _FileNo;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"FileNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int FileNo
		{
			get { return _FileNo; }
			set { _FileNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
