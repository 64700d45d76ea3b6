/*
 * Protobuf-net envelope for telemetry: a result code, optional authentication info, and optional
 * Pcap and Snmp payloads. Each payload is null unless set, and no field uses tag 1.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="IwTelemetryMessage")]
    public class IwTelemetryMessage : IExtensible
    {
        /// <summary>
        /// ACK is both the initial value and the DefaultValue, so an ACK is not written and a
        /// missing field reads back as ACK.
        /// </summary>
        private IwTelemetryResultCode _ResultCode = IwTelemetryResultCode.ACK;
        private IwTelemetryAuthInfo _AuthInfo;
        private IwPcapData _Pcap;
        private IwSnmpData _Snmp;
        private IExtension extensionObject;

        /// <summary>
        /// Lets a reply be built with just a result code. The other members stay null.
        /// </summary>
        public IwTelemetryMessage(IwTelemetryResultCode rc)
        {
            this.ResultCode = rc;
        }

        public IwTelemetryMessage() { }

        [ProtoMember(2, IsRequired=false, Name="ResultCode", DataFormat=DataFormat.TwosComplement), DefaultValue(IwTelemetryResultCode.ACK)]
        public IwTelemetryResultCode ResultCode { get { return _ResultCode; } set { _ResultCode = value; } }

        [ProtoMember(3, IsRequired=false, Name="AuthInfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwTelemetryAuthInfo AuthInfo { get { return _AuthInfo; } set { _AuthInfo = value; } }

        [ProtoMember(4, IsRequired=false, Name="Pcap", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwPcapData Pcap { get { return _Pcap; } set { _Pcap = value; } }

        [ProtoMember(5, IsRequired=false, Name="Snmp", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwSnmpData Snmp { get { return _Snmp; } set { _Snmp = value; } }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
