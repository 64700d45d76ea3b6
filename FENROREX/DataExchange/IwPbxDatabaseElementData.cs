/*
 * Pairs one IwPbxClassData with five integers and a byte value as a protobuf-net message, with the
 * nested block under tag 1 and the rest under tags 2 to 7. Every member is optional: ints equal to
 * zero, and a null sub-message or null bytes, are omitted from the output. A reader of a message
 * that lacks them sees zero or null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
    [Serializable, ProtoContract(Name = @"IwPbxDatabaseElementData")]
    public class IwPbxDatabaseElementData : IExtensible
    {
		#region generated
		public IwPbxDatabaseElementData() {}
		
		/// <summary>
		/// Written as a length-prefixed sub-message and null when absent, so code that reads
		/// Clazz.Id or Clazz.RawBytes must check for null first.
		/// </summary>
		private IwPbxClassData _Clazz;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Clazz", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(IwPbxClassData))]
		public IwPbxClassData Clazz
		{
			get { return _Clazz; }
			set { _Clazz = value; }
		}
		private int _Item;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		/// <summary>
		/// E1 to E4 use the consecutive tags 3 to 6 and the same varint encoding as Item. Each is
		/// an independent int, and nothing in this class ties them together.
		/// </summary>
		private int _E1;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"E1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int E1
		{
			get { return _E1; }
			set { _E1 = value; }
		}
		private int _E2;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"E2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int E2
		{
			get { return _E2; }
			set { _E2 = value; }
		}
		private int _E3;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"E3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int E3
		{
			get { return _E3; }
			set { _E3 = value; }
		}
		private int _E4;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"E4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int E4
		{
			get { return _E4; }
			set { _E4 = value; }
		}
		/// <summary>
		/// Raw bytes under tag 7; null until set or read from the wire.
		/// </summary>
		private byte[] _Value;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(byte[]))]
		public byte[] Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
