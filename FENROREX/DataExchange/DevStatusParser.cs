/*
 * Protobuf-net contracts for exchanging device status. An IwDeviceStatusMessage carries a message
 * type, optional auth info, lists of station, trunk and other device statuses, and optional
 * IwSARAData. IwSARAData in turn holds device statuses and recent IwSARAEventInfo events. Each
 * type keeps unknown wire fields in its extension object, so those fields survive a read and
 * re-write. The ProtoMember numbers, not the property order or names, define the wire layout, so
 * they must stay stable.
 */
using System;

using System.Web;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

using ProtoBuf;

namespace FENROREX.DataExchange {
	[Serializable, ProtoContract(Name="IwSARAEventInfo")]
	public class IwSARAEventInfo : IExtensible {
		private string _AlertDevice = "";
		/// <summary>
		/// This is field 2 although it is declared before DeviceStatus (field 1). With
		/// DefaultValue(""), an empty device name is not written.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"AlertDevice", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string AlertDevice {
			get { return _AlertDevice; }
			set { _AlertDevice = value; }
		}
		private IwSARADeviceStatus _DeviceStatus = default(IwSARADeviceStatus);
		[ProtoMember(1, IsRequired = false, Name=@"DeviceStatus", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public IwSARADeviceStatus DeviceStatus {
			get { return _DeviceStatus; }
			set { _DeviceStatus = value; }
		}
		private long _EventTime = default(long);
		/// <summary>
		/// Holds DateTime ticks when set through the constructor and is sent as a plain varint. 0
		/// is the default and is omitted.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"EventTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
		public long EventTime {
			get { return _EventTime; }
			set { _EventTime = value; }
		}
		/// <summary>
		/// Stores fields with unknown numbers so that re-serializing keeps them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		public IwSARAEventInfo()
		{
		}

		/// <summary>
		/// The event time is stored as dt.Ticks, so a DateTime can be rebuilt with new
		/// DateTime(EventTime). The Kind of dt is not kept.
		/// </summary>
		public IwSARAEventInfo(IwSARADeviceStatus sds, String alertDev, DateTime dt) {
			DeviceStatus = sds;
			AlertDevice = alertDev;
			EventTime = dt.Ticks;
		}
	}

	[Serializable, ProtoContract(Name=@"IwSARAData")]
	public class IwSARAData : IExtensible {
		/// <summary>
		/// Read-only list: protobuf-net fills the existing instance on deserialization, so it is
		/// never null but can be empty.
		/// </summary>
		private readonly List<IwSARADeviceStatus> _Devices = new List<IwSARADeviceStatus>();
		[ProtoMember(1, Name=@"Devices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IwSARADeviceStatus> Devices { get { return _Devices; } }

		private readonly List<IwSARAEventInfo> _RecentEvents = new List<IwSARAEventInfo>();
		[ProtoMember(2, Name=@"RecentEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IwSARAEventInfo> RecentEvents { get { return _RecentEvents; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		public IwSARAData()
		{
		}
	}

	[Serializable, ProtoContract(Name=@"IwDeviceStatusMessage")]
	public class IwDeviceStatusMessage : IExtensible {
		/// <summary>
		/// DATA is both the initial value and the DefaultValue. A DATA message therefore leaves
		/// field 1 off the wire, and a reader that finds the field missing gets DATA.
		/// </summary>
		private IwDeviceStatusMsgType _MsgType = IwDeviceStatusMsgType.DATA;
		[ProtoMember(1, IsRequired = false, Name=@"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(IwDeviceStatusMsgType.DATA)]
		public IwDeviceStatusMsgType MsgType {
			get { return _MsgType; }
			set { _MsgType = value; }
		}
		private IwDeviceStatusAuthInfo _AuthInfo = default(IwDeviceStatusAuthInfo);
		[ProtoMember(2, IsRequired = false, Name=@"AuthInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public IwDeviceStatusAuthInfo AuthInfo {
			get { return _AuthInfo; }
			set { _AuthInfo = value; }
		}
		private readonly List<IwStationDeviceStatus> _Stations = new List<IwStationDeviceStatus>();
		[ProtoMember(3, Name=@"Stations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IwStationDeviceStatus> Stations { get { return _Stations; } }

		private readonly List<IwDeviceStatus> _Trunks = new List<IwDeviceStatus>();
		[ProtoMember(4, Name=@"Trunks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IwDeviceStatus> Trunks { get { return _Trunks; } }

		private readonly List<IwDeviceStatus> _OtherDevices = new List<IwDeviceStatus>();
		[ProtoMember(5, Name=@"OtherDevices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IwDeviceStatus> OtherDevices { get { return _OtherDevices; } }

		/// <summary>
		/// Null unless set or present on the wire, so readers must check it before use.
		/// </summary>
		private IwSARAData _SARAData = default(IwSARAData);
		[ProtoMember(6, IsRequired = false, Name=@"SARAData", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public IwSARAData SARAData {
			get { return _SARAData; }
			set { _SARAData = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		public IwDeviceStatusMessage()
		{
		}
	}
}
