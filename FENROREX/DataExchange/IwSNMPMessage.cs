/*
 * Protobuf-net contracts for network device details: general properties of a device, a remote
 * entry with a connection flag, and a MAC record. All three use Ip as their identity. Equals and
 * GetHashCode look only at Ip, and CompareTo orders by Ip length first and then by ordinal
 * character order. As a result, sorted lists and hash-based sets treat two records with the same
 * Ip as the same device even if their other fields differ. Every other field is plain data whose
 * ProtoMember number fixes its wire position.
 */
using System;

using System.Web;
using System.ComponentModel;



using ProtoBuf;


namespace FENROREX.DataExchange {
	/// <summary>
	/// Store general properties about a specific SOLRELOR.
	/// </summary>
	[Serializable, ProtoContract(Name=@"IwSnmpSOLRELORInfo")]
	public class IwSnmpSOLRELORInfo : IComparable, IExtensible
	{
		int IComparable.CompareTo(Object o)
		{
			if (!(o is IwSnmpSOLRELORInfo))
			{
				throw new ArgumentException("Type mismatch", "o");
			}
			IwSnmpSOLRELORInfo that = (IwSnmpSOLRELORInfo)o;
			// The difference of the lengths is returned directly, so only its sign carries
			// meaning, e.g. 8 - 9 gives -1.
			if (this.Ip != that.Ip) {
				return this.Ip.Length != that.Ip.Length ? this.Ip.Length - that.Ip.Length : String.CompareOrdinal(this.Ip, that.Ip);
			}
			return 0;
		}
		
		/// <summary>
		/// Consistent with Equals, which also compares only Ip, so records with the same Ip hash
		/// alike.
		/// </summary>
		public override int GetHashCode() {
			return Ip.GetHashCode();
		}
		
		public override bool Equals(object o) {
			return (o is IwSnmpSOLRELORInfo && ((IwSnmpSOLRELORInfo)o).Ip == Ip);
		}
		
		public override string ToString()
		{
			if (Logical != 0)
				return String.Format("Ip: {0}, Logical: {1}", Ip, Logical);
			return Ip;
		}

		/// <summary>
		/// The sole identity key for equality, hashing and ordering. Changing it while the object
		/// sits in a hash set or sorted collection leaves that collection inconsistent.
		/// </summary>
		private string _Ip = "";
		[ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Ip {
			get { return _Ip; }
			set { _Ip = value; }
		}
		private int _Logical = default(int);
		/// <summary>
		/// Sent as a plain varint. 0 is the default and is not written.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"Logical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Logical {
			get { return _Logical; }
			set { _Logical = value; }
		}
		private string _AccessNo = "";
		[ProtoMember(3, IsRequired = false, Name=@"AccessNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string AccessNo {
			get { return _AccessNo; }
			set { _AccessNo = value; }
		}
		private string _AccessName = "";
		[ProtoMember(4, IsRequired = false, Name=@"AccessName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string AccessName {
			get { return _AccessName; }
			set { _AccessName = value; }
		}
		private string _RevisionNo = "";
		[ProtoMember(5, IsRequired = false, Name=@"RevisionNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string RevisionNo {
			get { return _RevisionNo; }
			set { _RevisionNo = value; }
		}
		private string _KtType = "";
		[ProtoMember(6, IsRequired = false, Name=@"KtType", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string KtType {
			get { return _KtType; }
			set { _KtType = value; }
		}
		private string _Codec = "";
		[ProtoMember(7, IsRequired = false, Name=@"Codec", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Codec {
			get { return _Codec; }
			set { _Codec = value; }
		}
		private int _VlanId = default(int);
		/// <summary>
		/// Uses the same varint encoding as Logical, so a VlanId of 0 is omitted from the wire.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"VlanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int VlanId {
			get { return _VlanId; }
			set { _VlanId = value; }
		}
		private string _IpMode = "";
		[ProtoMember(9, IsRequired = false, Name=@"IpMode", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string IpMode {
			get { return _IpMode; }
			set { _IpMode = value; }
		}
		private string _IpAddress = "";
		[ProtoMember(10, IsRequired = false, Name=@"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string IpAddress {
			get { return _IpAddress; }
			set { _IpAddress = value; }
		}
		private string _SubNetMask = "";
		[ProtoMember(11, IsRequired = false, Name=@"SubNetMask", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string SubNetMask {
			get { return _SubNetMask; }
			set { _SubNetMask = value; }
		}
		private string _Gateway = "";
		[ProtoMember(12, IsRequired = false, Name=@"Gateway", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Gateway {
			get { return _Gateway; }
			set { _Gateway = value; }
		}
		private string _CcuLan2 = "";
		[ProtoMember(13, IsRequired = false, Name=@"CcuLan2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string CcuLan2 {
			get { return _CcuLan2; }
			set { _CcuLan2 = value; }
		}
		private bool _IsDss59 = default(bool);
		/// <summary>
		/// Bool fields left false match their DefaultValue and are not written; only true values
		/// appear on the wire.
		/// </summary>
		[ProtoMember(14, IsRequired = false, Name=@"IsDss59", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
		public bool IsDss59 {
			get { return _IsDss59; }
			set { _IsDss59 = value; }
		}
		private bool _IsIcon = default(bool);
		[ProtoMember(15, IsRequired = false, Name=@"IsIcon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
		public bool IsIcon {
			get { return _IsIcon; }
			set { _IsIcon = value; }
		}
		private string _Mac = "";
		[ProtoMember(16, IsRequired = false, Name=@"Mac", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Mac {
			get { return _Mac; }
			set { _Mac = value; }
		}
		private bool _IsConnected = default(bool);
		[ProtoMember(17, IsRequired = false, Name=@"IsConnected", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
		public bool IsConnected {
			get { return _IsConnected; }
			set { _IsConnected = value; }
		}
  /// <summary>
  /// Holds unknown wire fields so that a re-serialized message keeps them.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"IwSnmpRemoteECSInfo")]
	public class IwSnmpRemoteECSInfo : IComparable, IExtensible
	{
		/// <summary>
		/// Same rule as for the SOLRELOR info: by Ip length, then ordinally by Ip.
		/// </summary>
		int IComparable.CompareTo(Object o)
		{
			// Rejects other types, null included, before casting.
			if (!(o is IwSnmpRemoteECSInfo))
			{
				throw new ArgumentException("Type mismatch", "o");
			}
			IwSnmpRemoteECSInfo that = (IwSnmpRemoteECSInfo)o;
			if (this.Ip != that.Ip) {
				return this.Ip.Length != that.Ip.Length ? this.Ip.Length - that.Ip.Length : String.CompareOrdinal(this.Ip, that.Ip);
			}
			return 0;
		}
		
		public override int GetHashCode() {
			return Ip.GetHashCode();
		}
		
		public override bool Equals(object o) {
			return (o is IwSnmpRemoteECSInfo && ((IwSnmpRemoteECSInfo)o).Ip == Ip);
		}
		
		public override string ToString()
		{
			// Only the Ip is shown; the connection flag is left out.
			return Ip;
		}
		private string _Ip = "";
		[ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Ip {
			get { return _Ip; }
			set { _Ip = value; }
		}
		private bool _IsConnected = default(bool);
		/// <summary>
		/// Omitted when false, like the other bool fields.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"IsConnected", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
		public bool IsConnected {
			get { return _IsConnected; }
			set { _IsConnected = value; }
		}
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"IwSnmpMACInfo")]
	public class IwSnmpMACInfo : IComparable, IExtensible
	{
		/// <summary>
		/// Ordering by Ip length, then ordinally by Ip, as in the other network info types.
		/// </summary>
		int IComparable.CompareTo(Object o)
		{
			// Uses the same type check as the other types: anything else, null included, raises
			// ArgumentException.
			if (!(o is IwSnmpMACInfo))
			{
				throw new ArgumentException("Type mismatch", "o");
			}
			IwSnmpMACInfo that = (IwSnmpMACInfo)o;
			if (this.Ip != that.Ip) {
				return this.Ip.Length != that.Ip.Length ? this.Ip.Length - that.Ip.Length : String.CompareOrdinal(this.Ip, that.Ip);
			}
			return 0;
		}

		public override int GetHashCode() {
			return Ip.GetHashCode();
		}
		
		public override bool Equals(object o) {
			return (o is IwSnmpMACInfo && ((IwSnmpMACInfo)o).Ip == Ip);
		}
		
		public override string ToString()
		{
			if (Mac != String.Empty)
				return String.Format("Ip: {0}, Mac: {1}", Ip, Mac);
			return Ip;
		}
		private string _Ip = "";
		[ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Ip {
			get { return _Ip; }
			set { _Ip = value; }
		}
		/// <summary>
		/// Not part of identity: two records with the same Ip and different Mac values are equal.
		/// </summary>
		private string _Mac = "";
		[ProtoMember(2, IsRequired = false, Name=@"Mac", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Mac {
			get { return _Mac; }
			set { _Mac = value; }
		}
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
