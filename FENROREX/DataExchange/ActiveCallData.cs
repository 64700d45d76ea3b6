/*
 * Carries one call's Id, Number, Name and Receiver as a protobuf-net contract, in which the
 * ProtoMember tags 1 to 4, not the property names, identify each field on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace FENROREX.DataExchange
{
	[ProtoContract(Name = @"ActiveCallData")]
	[global::System.Serializable]
	public class ActiveCallData : global::ProtoBuf.IExtensible
	{
		private int _Id;
		/// <summary>
		/// Id and Number are IsRequired, so protobuf-net writes them even when Id is 0. Name and
		/// Receiver are left out while they equal their empty DefaultValue, and a reader then keeps
		/// the "" initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _Number;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Number
		{
			get { return _Number; }
			set { _Number = value; }
		}
		private string _Name = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private string _Receiver = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Receiver", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Receiver
		{
			get { return _Receiver; }
			set { _Receiver = value; }
		}
		/// <summary>
		/// Lazily created store for fields whose tags this class does not declare, so they survive
		/// a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
