/*
 * Reports a service status as a protobuf-net message: a start time, a connection flag, a status
 * text and a list of per-client status strings, under tags 1 to 4. Each scalar field is left off
 * the wire when it holds its default.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwPbxProgSvcStatus")]
    public class IwPbxProgSvcStatus : IExtensible
	{
		#region generated
		public IwPbxProgSvcStatus() {}
		
		/// <summary>
		/// A 64-bit varint. This class sets no unit or epoch for it, so the writer and the reader
		/// must agree on one.
		/// </summary>
		private long _StartTime;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long StartTime
		{
			get { return _StartTime; }
			set { _StartTime = value; }
		}
		/// <summary>
		/// Written as a 0 or 1 varint. False is the default and is not sent, so a message without
		/// tag 2 reads as not connected.
		/// </summary>
		private bool _ConnectedToProgPort;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ConnectedToProgPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool ConnectedToProgPort
		{
			get { return _ConnectedToProgPort; }
			set { _ConnectedToProgPort = value; }
		}
		private string _StatusMessage = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"StatusMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string StatusMessage
		{
			get { return _StatusMessage; }
			set { _StatusMessage = value; }
		}
		/// <summary>
		/// One tag 4 string per entry. An empty list writes nothing, and the list itself is never
		/// null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _ClientStatus = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ClientStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> ClientStatus
		{
			get { return _ClientStatus; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
