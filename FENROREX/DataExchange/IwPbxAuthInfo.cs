/*
 * Carries a username and password as a protobuf-net message with two optional string fields, under
 * tags 1 and 2. Both fields start as empty strings, which matches their DefaultValue, so an empty
 * value is left off the wire and reads back as empty.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwPbxAuthInfo")]
	public class IwPbxAuthInfo : IExtensible
	{
		#region generated
		public IwPbxAuthInfo() {}
		
		private string _Username = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Username", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Username
		{
			get { return _Username; }
			set { _Username = value; }
		}
		private string _Password = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds fields with tags this class doesn't know, so they survive a read and re-write. The
		/// holder is created only when asked for with createIfMissing.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
