/*
 * Describes one SIP extension as a protobuf-net message with three optional strings under tags 1
 * to 3: the extension, a UDP IP address and a UDP port. It appears as the repeated entry in
 * IwPbxMiscData.SIPExtensions.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwPbxSIPExtension")]
	public class IwPbxSIPExtension : IExtensible
	{
		#region generated
		public IwPbxSIPExtension() {}
		
		private string _Extension = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Extension
		{
			get { return _Extension; }
			set { _Extension = value; }
		}
		/// <summary>
		/// The address is kept as text and is not parsed or validated in this class.
		/// </summary>
		private string _UdpIpAddress = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"UdpIpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string UdpIpAddress
		{
			get { return _UdpIpAddress; }
			set { _UdpIpAddress = value; }
		}
		/// <summary>
		/// The port travels as text, not as a number, so callers must parse it. An empty string is
		/// the default and is not written.
		/// </summary>
		private string _UdpPort = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"UdpPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string UdpPort
		{
			get { return _UdpPort; }
			set { _UdpPort = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
