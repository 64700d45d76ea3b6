/*
 * Defines the protobuf-net message IwVmlMessage: a message type and result code, optional auth
 * info, error text and status, and repeated lists of mailboxes and feature groups. The
 * constructors set the type and optionally a result code or one first mailbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace FENROREX.DataExchange
{
    [Serializable]
    [ProtoContractAttribute(Name="IwVmlMessage")]
    public class IwVmlMessage : IExtensible 
    {
        
		public IwVmlMessage()
		{
		}
		
		/// <summary>
		/// The chained this() does nothing; the lists come from field initializers, so MbxList
		/// exists before the three-argument overload adds to it.
		/// </summary>
		public IwVmlMessage(IwVmlMsgType typ) : this()
		{
			MsgType = typ;
		}
		
		public IwVmlMessage(IwVmlMsgType typ, IwVmlResultCode rc) : this()
		{
			MsgType = typ;
			ResultCode = rc;
		}
		
		public IwVmlMessage(IwVmlMsgType typ, IwVmlMbx mbx) : this()
		{
			MsgType = typ;
			MbxList.Add(mbx);
		}
		
		/// <summary>
		/// No initializer, so it starts at the enum's zero value; a value equal to DATA is omitted
		/// from the wire.
		/// </summary>
		private IwVmlMsgType _MsgType;
		[ProtoMemberAttribute(1, IsRequired = false, Name="MsgType", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(IwVmlMsgType.DATA)]
		public IwVmlMsgType MsgType
		{
			get { return _MsgType; }
			set { _MsgType = value; }
		}

        /// <summary>
        /// Starts as ACK and is omitted while it stays ACK, so a reader that finds no field keeps
        /// ACK.
        /// </summary>
        private IwVmlResultCode _ResultCode = IwVmlResultCode.ACK;
        [System.ComponentModel.DefaultValue(IwVmlResultCode.ACK)]
		[ProtoMemberAttribute(2, IsRequired = false, Name="ResultCode", DataFormat = DataFormat.TwosComplement)]
		public IwVmlResultCode ResultCode
		{
			get { return _ResultCode; }
			set { _ResultCode = value; }
		}

		private IwVmlAuthInfo _AuthInfo = null;
		[ProtoMemberAttribute(3, IsRequired = false, Name="AuthInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public IwVmlAuthInfo AuthInfo
		{
			get { return _AuthInfo; }
			set { _AuthInfo = value; }
		}
		
		private string _ErrorText = "";
		[ProtoMemberAttribute(4, IsRequired = false, Name="ErrorText", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string ErrorText
		{
			get { return _ErrorText; }
			set { _ErrorText = value; }
		}
		
		private IwVmlStatus _Status = null;
		[ProtoMemberAttribute(5, IsRequired = false, Name="Status", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public IwVmlStatus Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		
		/// <summary>
		/// Get-only: protobuf-net appends deserialized mailboxes to this list in place.
		/// </summary>
		private readonly List<IwVmlMbx> _MbxList = new List<IwVmlMbx>();
		[ProtoMemberAttribute(6, Name="MbxList", DataFormat = DataFormat.Default)]
		public List<IwVmlMbx> MbxList
		{
			get { return _MbxList; }
		}
		
		private readonly List<IwVmlTOLFeatureGroup> _FeatureGroupList = new List<IwVmlTOLFeatureGroup>();
		[ProtoMemberAttribute(7, Name="FeatureGroupList", DataFormat = DataFormat.Default)]
		public List<IwVmlTOLFeatureGroup> FeatureGroupList
		{
			get { return _FeatureGroupList; }
		}
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
