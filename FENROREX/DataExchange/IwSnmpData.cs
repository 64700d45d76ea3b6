/*
 * Defines protobuf-net message contracts for SNMP and packet-capture exchange, each a property bag
 * whose ProtoMember numbers fix the wire layout. Collections are get-only lists that the
 * serializer fills in place. Each scalar carries a DefaultValue equal to its initializer, so
 * protobuf-net omits it while unchanged. Each class implements IExtensible, so fields with unknown
 * tags survive a read and rewrite. IwPcapData bundles a command with optional status, config and
 * time-series parts that stay null when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace FENROREX.DataExchange
{
	#region IwSnmpData
    [Serializable]
	[ProtoContractAttribute(Name="IwSnmpInfo")]
	public class IwSnmpInfo : IExtensible
	{
		
		public IwSnmpInfo() {}

		/// <summary>
		/// Readonly and get-only: protobuf-net appends deserialized items to this existing list
		/// rather than replacing it, so reading into an already filled instance adds to its
		/// contents.
		/// </summary>
		private readonly List<IwSnmpSOLRELORInfo> _IPKTs = new List<IwSnmpSOLRELORInfo>();
		/// <summary>
		/// The lists use tags 1 to 3 and the strings 4 to 8; changing a number changes what peers
		/// read.
		/// </summary>
		[ProtoMemberAttribute(1, Name="IPKTs", DataFormat = DataFormat.Default)]
		public List<IwSnmpSOLRELORInfo> IPKTs
		{
			get { return _IPKTs; }
		}
		
		private readonly List<IwSnmpRemoteECSInfo> _RemoteECSs = new List<IwSnmpRemoteECSInfo>();
		[ProtoMemberAttribute(2, Name="RemoteECSs", DataFormat = DataFormat.Default)]
		public List<IwSnmpRemoteECSInfo> RemoteECSs
		{
			get { return _RemoteECSs; }
		}
		
		private readonly List<IwSnmpMACInfo> _MACs = new List<IwSnmpMACInfo>();
		[ProtoMemberAttribute(3, Name="MACs", DataFormat = DataFormat.Default)]
		public List<IwSnmpMACInfo> MACs
		{
			get { return _MACs; }
		}
		
		private string _ProgrammerPort_5001 = "";
		/// <summary>
		/// protobuf-net writes this member only when it differs from the empty DefaultValue, so an
		/// empty string is not sent and a reader keeps its own empty initial value.
		/// </summary>
		[ProtoMemberAttribute(4, IsRequired = false, Name="ProgrammerPort_5001", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string ProgrammerPort_5001
		{
			get { return _ProgrammerPort_5001; }
			set { _ProgrammerPort_5001 = value; }
		}
	
		private string _StationProgrammerPort_5003 = "";
		[ProtoMemberAttribute(5, IsRequired = false, Name="StationProgrammerPort_5003", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string StationProgrammerPort_5003
		{
			get { return _StationProgrammerPort_5003; }
			set { _StationProgrammerPort_5003 = value; }
		}


		private string _SMDRPort_5005 = "";
		[ProtoMemberAttribute(6, IsRequired = false, Name="SMDRPort_5005", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string SMDRPort_5005
		{
			get { return _SMDRPort_5005; }
			set { _SMDRPort_5005 = value; }
		}

		private string _AcdEventsPort_5008 = "";
		[ProtoMemberAttribute(7, IsRequired = false, Name="AcdEventsPort_5008", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string AcdEventsPort_5008
		{
			get { return _AcdEventsPort_5008; }
			set { _AcdEventsPort_5008 = value; }
		}
		
		private string _CstaPort_8974 = "";
		[ProtoMemberAttribute(8, IsRequired = false, Name="CstaPort_8974", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string CstaPort_8974
		{
			get { return _CstaPort_8974; }
			set { _CstaPort_8974 = value; }
		}
		  /// <summary>
		  /// Stores fields whose tags this class does not declare; Extensible.GetExtensionObject
		  /// creates it on first request when createIfMissing is true.
		  /// </summary>
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    [Serializable]
	[ProtoContractAttribute(Name="IwTelemetryAuthInfo")]
	public class IwTelemetryAuthInfo : IExtensible
	{
		private string _Username = "";
		[ProtoMemberAttribute(1, IsRequired = false, Name="Username", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string Username
		{
			get { return _Username; }
			set { _Username = value; }
		}
		
		private string _Password = "";
		[ProtoMemberAttribute(2, IsRequired = false, Name="Password", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}
		
		public IwTelemetryAuthInfo() {}  
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable]
	[ProtoContractAttribute(Name="IwPcapConfigDump")]
	public class IwPcapConfigDump : IExtensible
	{
		
		public IwPcapConfigDump() { }

		private bool _Enable = false;
		[ProtoMemberAttribute(1, IsRequired = false, Name="Enable", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool Enable
		{
			get { return _Enable; }
			set { _Enable = value; }
		}
		
		private string _FilePrefix = "";
		[ProtoMemberAttribute(2, IsRequired = false, Name="FilePrefix", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string FilePrefix
		{
			get { return _FilePrefix; }
			set { _FilePrefix = value; }
		}

		private int _FileSizeInMegs = 0;
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes;
		/// zero matches the default and is not written.
		/// </summary>
		[ProtoMemberAttribute(3, IsRequired = false, Name="FileSizeInMegs", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(0)]
		public int FileSizeInMegs
		{
			get { return _FileSizeInMegs; }
			set { _FileSizeInMegs = value; }
		}
		
		private int _MaxNumFiles = 0;
		[ProtoMemberAttribute(4, IsRequired = false, Name="MaxNumFiles", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(0)]
		public int MaxNumFiles
		{
			get { return _MaxNumFiles; }
			set { _MaxNumFiles = value; }
		}
		
		private bool _RingBuffer = false;
		[ProtoMemberAttribute(5, IsRequired = false, Name="RingBuffer", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool RingBuffer
		{
			get { return _RingBuffer; }
			set { _RingBuffer = value; }
		}
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    [Serializable]
    [ProtoContractAttribute(Name="IwPcapData")]
    public class IwPcapData : IExtensible
	{
	    public IwPcapData() { }
		/// <summary>
		/// Starts as PCAP_NOOP and is omitted on the wire while it stays there, so a reader that
		/// finds no command field keeps PCAP_NOOP.
		/// </summary>
		private IwPcapCommand _Command = IwPcapCommand.PCAP_NOOP;
		[ProtoMemberAttribute(1, IsRequired = false, Name="Command", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValueAttribute(IwPcapCommand.PCAP_NOOP)]
		public IwPcapCommand Command
		{
			get { return _Command; }
			set { _Command = value; }
		}
		
		/// <summary>
		/// Nested messages stay null unless set; a null member is not written and a reader leaves
		/// it null.
		/// </summary>
		private IwPcapStatus _Status = null;
		[ProtoMemberAttribute(2, IsRequired = false, Name="Status", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(null)]
		public IwPcapStatus Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		
		private IwPcapConfig _Config = null;
		[ProtoMemberAttribute(3, IsRequired = false, Name="Config", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(null)]
		public IwPcapConfig Config
		{
			get { return _Config; }
			set { _Config = value; }
		}

		private IwPcapTimeSeriesInfo _TimeSeriesInfo = null;
		[ProtoMemberAttribute(4, IsRequired = false, Name="TimeSeriesInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(null)]
		public IwPcapTimeSeriesInfo TimeSeriesInfo
		{
			get { return _TimeSeriesInfo; }
			set { _TimeSeriesInfo = value; }
		}
		  private IExtension extensionObject;
		  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
}
