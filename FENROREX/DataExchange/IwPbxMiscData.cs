/*
 * Gathers a serial string, a reconnect interval, five version strings for MBU1 to MBU5 and a
 * further version string, plus a list of SIP extension entries, into one protobuf-net message. The
 * scalar fields use tags 1 to 8, and the extension entries, each an IwPbxSIPExtension sub-message,
 * repeat under tag 9. The strings start empty and the int starts at zero, and such values are left
 * off the wire. A reader therefore sees the same defaults for fields that were never set.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwPbxMiscData")]
	public class IwPbxMiscData : IExtensible
	{
		#region generated
		public IwPbxMiscData() {}
		
		/// <summary>
		/// A plain string under tag 1; its format is not checked here.
		/// </summary>
		private string _Serial = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Serial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Serial
		{
			get { return _Serial; }
			set { _Serial = value; }
		}
		/// <summary>
		/// No unit is attached to the value in this class. The int is varint-encoded under tag 2,
		/// and zero is not sent.
		/// </summary>
		private int _ReconnectInterval;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ReconnectInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ReconnectInterval
		{
			get { return _ReconnectInterval; }
			set { _ReconnectInterval = value; }
		}
		private string _ECSSoftwareVersion = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ECSSoftwareVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string ECSSoftwareVersion
		{
			get { return _ECSSoftwareVersion; }
			set { _ECSSoftwareVersion = value; }
		}
		/// <summary>
		/// MBU1Version to MBU5Version are five separate string fields with tags 4 to 8, not a list,
		/// so adding a sixth would need a new tag.
		/// </summary>
		private string _MBU1Version = "";
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"MBU1Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string MBU1Version
		{
			get { return _MBU1Version; }
			set { _MBU1Version = value; }
		}
		private string _MBU2Version = "";
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"MBU2Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string MBU2Version
		{
			get { return _MBU2Version; }
			set { _MBU2Version = value; }
		}
		private string _MBU3Version = "";
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"MBU3Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string MBU3Version
		{
			get { return _MBU3Version; }
			set { _MBU3Version = value; }
		}
		private string _MBU4Version = "";
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"MBU4Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string MBU4Version
		{
			get { return _MBU4Version; }
			set { _MBU4Version = value; }
		}
		private string _MBU5Version = "";
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"MBU5Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string MBU5Version
		{
			get { return _MBU5Version; }
			set { _MBU5Version = value; }
		}
		/// <summary>
		/// Repeated sub-messages kept in list order. The list is readonly and never null, and a
		/// read adds entries to the existing list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IwPbxSIPExtension> _SIPExtensions = new global::System.Collections.Generic.List<IwPbxSIPExtension>();
		[global::ProtoBuf.ProtoMemberAttribute(9, Name=@"SIPExtensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IwPbxSIPExtension> SIPExtensions
		{
			get { return _SIPExtensions; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
