/*
 * Defines the protobuf-net SNMP message: IwSnmpData carries a command and an optional IwSnmpStatus
 * with a monitoring flag and the latest start and stop times as longs.
 */
using System;
using ProtoBuf.ServiceModel;
using FENROREX.Logging;
using log4net;
using ProtoBuf;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
    [Serializable]
	[ProtoContractAttribute(Name="IwSnmpStatus")]
	public class IwSnmpStatus : IExtensible
	{
		private bool _Monitoring = false;
		[ProtoMemberAttribute(1, IsRequired = false, Name="Monitoring", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool Monitoring
		{
			get { return _Monitoring; }
			set { _Monitoring = value; }
		}
		
		/// <summary>
		/// Written as a varint and omitted while 0, so a reader cannot tell an explicit 0 from an
		/// absent field.
		/// </summary>
		private long _LatestSnmpStartTime = 0;
		[ProtoMemberAttribute(2, IsRequired = false, Name="LatestSnmpStartTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(0L)]
		public long LatestSnmpStartTime
		{
			get { return _LatestSnmpStartTime; }
			set { _LatestSnmpStartTime = value; }
		}

		private long _LatestSnmpStopTime = 0;
		[ProtoMemberAttribute(3, IsRequired = false, Name="LatestSnmpStopTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(0L)]
		public long LatestSnmpStopTime
		{
			get { return _LatestSnmpStopTime; }
			set { _LatestSnmpStopTime = value; }
		}
		
		public IwSnmpStatus() {}  
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		#region message class
    [Serializable]
    [ProtoContractAttribute(Name="IwSnmpData")]
    public class IwSnmpData : IExtensible
	{
	    public IwSnmpData() { }
		/// <summary>
		/// Starts as SNMP_STATUS_REQ and is not written while it stays there, so a message with no
		/// command field reads back as that command.
		/// </summary>
		private IwSnmpCommand _Command = IwSnmpCommand.SNMP_STATUS_REQ;
		[ProtoMemberAttribute(1, IsRequired = false, Name="Command", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(IwSnmpCommand.SNMP_STATUS_REQ)]
		public IwSnmpCommand Command
		{
			get { return _Command; }
			set { _Command = value; }
		}
		
		/// <summary>
		/// Stays null unless set; a null status is not written.
		/// </summary>
		private IwSnmpStatus _Status = null;
		[ProtoMemberAttribute(2, IsRequired = false, Name="Status", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(null)]
		public IwSnmpStatus Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
}
