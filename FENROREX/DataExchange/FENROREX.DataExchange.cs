/*
 * Defines protobuf-net message contracts exchanged with the PBX side, for programming data, web
 * administration settings and device status, plus a PhoneBookControlData holder for phone book
 * control settings. Each contract class pairs a public property with a backing field and a
 * [ProtoMember] tag. The tag numbers are the wire identity, so renaming a property is harmless but
 * renumbering breaks compatibility with existing peers. PhoneBookControlData reads and writes its
 * four settings over an open Socket, by wrapping a serialized IwPhoneBookMessage in an IwCtrlMsg
 * and waiting for the reply. When no socket is given, the 000 variants go instead through a
 * SiteConfigDef object reached by a tcp URI built from address and port.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Configuring;
using FENROREX.Logging;
using FENROREX.Services;

namespace FENROREX.DataExchange {
	#region PBX programming data

	/// <summary>
	/// Voice mailbox record. With protobuf-net, a non-required member equal to its [DefaultValue]
	/// is not written, and a field absent on the wire keeps its initializer value, so each
	/// initializer here matches its DefaultValue. For example, CompanyID 1 is omitted on send and
	/// comes back as 1 on read.
	/// </summary>
	[ProtoContract(Name="IwPbxTOLVoiceMailBox")]
	[Serializable] public class IwPbxTOLVoiceMailBox : IExtensible {
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a negative ID costs ten bytes on the
		/// wire; changing the DataFormat changes the encoding that peers expect.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(default(System.Int32))]
		public int ID {
			get { return _ID; }
			set { _ID = value; }
		}
		private int _ID = default(int);
		[ProtoMember(2, IsRequired=false, Name="MailBoxNo", DataFormat=DataFormat.Default), DefaultValue("")]
		public string MailBoxNo {
			get { return _MailBoxNo; }
			set { _MailBoxNo = value; }
		}
		private string _MailBoxNo = "";
		[ProtoMember(3, IsRequired=false, Name="FirstName", DataFormat=DataFormat.Default), DefaultValue("")]
		public string FirstName {
			get { return _FirstName; }
			set { _FirstName = value; }
		}
		private string _FirstName = "";
		[ProtoMember(4, IsRequired=false, Name="LastName", DataFormat=DataFormat.Default), DefaultValue("")]
		public string LastName {
			get { return _LastName; }
			set { _LastName = value; }
		}
		private string _LastName = "";
		[ProtoMember(5, IsRequired=false, Name="CompanyID", DataFormat=DataFormat.TwosComplement), DefaultValue(1)]
		public int CompanyID {
			get { return _CompanyID; }
			set { _CompanyID = value; }
		}
		private int _CompanyID = (int)1;
		[ProtoMember(6, IsRequired=false, Name="FeatureGrpID", DataFormat=DataFormat.TwosComplement), DefaultValue(1)]
		public int FeatureGrpID {
			get { return _FeatureGrpID; }
			set { _FeatureGrpID = value; }
		}
		private int _FeatureGrpID = (int)1;
		/// <summary>
		/// Holds fields with unknown tags that protobuf-net met while reading, so they are written
		/// back out on reserialize instead of being dropped; every contract class in this file
		/// repeats this pattern.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// Shows only ID, mailbox number and names; CompanyID and FeatureGrpID are left out of the
		/// text.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IwPbxTOLVoiceMailBox[id={0} mbx={1} fn={2} ln={3}]", ID, MailBoxNo, FirstName, LastName);
		}
	}

	/// <summary>
	/// Named feature group; only an ID and a display name travel on the wire, and both are omitted
	/// when they hold 0 and empty.
	/// </summary>
	[ProtoContract(Name="IwPbxTOLFeatureGroup")]
	[Serializable] public class IwPbxTOLFeatureGroup : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(default(System.Int32))]
		public int ID {
			get { return _ID; }
			set { _ID = value; }
		}
		private int _ID = default(int);
		[ProtoMember(2, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		private string _Name = "";
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Envelope for PBX programming exchanges. Apart from MsgType and ResultCode, most members are
	/// optional payloads that stay null until set. A null nested message is simply not written, so
	/// a reader must null-check AuthInfo, ClassData, Status, MiscData, DbVersionInfo, LicenseInfo
	/// and TOLVoiceMailBox before use.
	/// </summary>
	[ProtoContract(Name="IwPbxProgMessage")]
	[Serializable] public class IwPbxProgMessage : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="MsgType", DataFormat=DataFormat.TwosComplement), DefaultValue(IwPbxProgMsgType.DATA)]
		public IwPbxProgMsgType MsgType {
			get { return _MsgType; }
			set { _MsgType = value; }
		}
		private IwPbxProgMsgType _MsgType = default(IwPbxProgMsgType);
		[ProtoMember(2, IsRequired=false, Name="ResultCode", DataFormat=DataFormat.TwosComplement), DefaultValue(IwPbxProgResultCode.ACK)]
		public IwPbxProgResultCode ResultCode {
			get { return _ResultCode; }
			set { _ResultCode = value; }
		}
		/// <summary>
		/// Starts at ACK, matching its DefaultValue, so an ACK result is omitted on the wire and a
		/// reader that sees no result code gets ACK.
		/// </summary>
		private IwPbxProgResultCode _ResultCode = IwPbxProgResultCode.ACK;
		[ProtoMember(3, IsRequired=false, Name="AuthInfo", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxAuthInfo AuthInfo {
			get { return _AuthInfo; }
			set { _AuthInfo = value; }
		}
		private IwPbxAuthInfo _AuthInfo = default(IwPbxAuthInfo);
		/// <summary>
		/// Repeated field behind a get-only property: protobuf-net appends decoded items to this
		/// existing list, so it is never null, and an empty list writes nothing.
		/// </summary>
		[ProtoMember(4, Name="Items", DataFormat=DataFormat.Default)]
		public List<IwPbxDatabaseItem> Items {
			get { return _Items; }
		}
		private readonly List<IwPbxDatabaseItem> _Items = new List<IwPbxDatabaseItem>();
		[ProtoMember(5, IsRequired=false, Name="ClassData", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxClassData ClassData {
			get { return _ClassData; }
			set { _ClassData = value; }
		}
		private IwPbxClassData _ClassData = default(IwPbxClassData);
		[ProtoMember(6, IsRequired=false, Name="Status", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxProgSvcStatus Status {
			get { return _Status; }
			set { _Status = value; }
		}
		private IwPbxProgSvcStatus _Status = default(IwPbxProgSvcStatus);
		[ProtoMember(7, IsRequired=false, Name="MiscData", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxMiscData MiscData {
			get { return _MiscData; }
			set { _MiscData = value; }
		}
		private IwPbxMiscData _MiscData = default(IwPbxMiscData);
		[ProtoMember(8, IsRequired=false, Name="ErrorText", DataFormat=DataFormat.Default), DefaultValue("")]
		public string ErrorText {
			get { return _ErrorText; }
			set { _ErrorText = value; }
		}
		private string _ErrorText = "";
		[ProtoMember(9, IsRequired=false, Name="DbVersionInfo", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxDatabaseVersionInfo DbVersionInfo {
			get { return _DbVersionInfo; }
			set { _DbVersionInfo = value; }
		}
		private IwPbxDatabaseVersionInfo _DbVersionInfo = default(IwPbxDatabaseVersionInfo);
		[ProtoMember(10, IsRequired=false, Name="LicenseInfo", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxLicenseData LicenseInfo {
			get { return _LicenseInfo; }
			set { _LicenseInfo = value; }
		}
		private IwPbxLicenseData _LicenseInfo = default(IwPbxLicenseData);
		/// <summary>
		/// Element data and the helper classes below travel as two separate repeated fields, each
		/// with its own tag; their order within each list is kept on the wire.
		/// </summary>
		[ProtoMember(11, Name="DatabaseUploadElements", DataFormat=DataFormat.Default)]
		public List<IwPbxDatabaseElementData> DatabaseUploadElements {
			get { return _DatabaseUploadElements; }
		}
		private readonly List<IwPbxDatabaseElementData> _DatabaseUploadElements = new List<IwPbxDatabaseElementData>();
		[ProtoMember(12, Name="DatabaseUploadHelperClasses", DataFormat=DataFormat.Default)]
		public List<IwPbxClassData> DatabaseUploadHelperClasses {
			get { return _DatabaseUploadHelperClasses; }
		}
		private readonly List<IwPbxClassData> _DatabaseUploadHelperClasses = new List<IwPbxClassData>();
		/// <summary>
		/// Typed as IwPbxTOLVM, a different type from the IwPbxTOLVoiceMailBox record above.
		/// </summary>
		[ProtoMember(13, IsRequired=false, Name="TOLVoiceMailBox", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwPbxTOLVM TOLVoiceMailBox {
			get { return _TOLVoiceMailBox; }
			set { _TOLVoiceMailBox = value; }
		}
		private IwPbxTOLVM _TOLVoiceMailBox = default(IwPbxTOLVM);
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion

	#region PhoneBookControlData

	/// <summary>
	/// Plain settings holder for the phone book lock: a locking extension, user and admin
	/// passwords, and an admin-unlocking flag. It is not a protobuf contract. On the socket path
	/// its values are copied into and out of an IwPhoneBookControl, and on the site-config path the
	/// whole object is stored and loaded under its type name.
	/// </summary>
	[Serializable]
	public class PhoneBookControlData : IMapperDataObject {

		/// <summary>
		/// Sends a GET_CONTROL phone book request on sock and blocks for the next control message
		/// read from the same socket, so request and reply must pair up there. Returns null when
		/// the reply is not a PHONEBOOK message or carries no Control. Any exception from sending,
		/// receiving or decoding propagates to the caller.
		/// </summary>
		public static PhoneBookControlData Load(Socket sock) {
			PhoneBookControlData data = null;
            IwCtrlMsg ctrlMsg = new IwCtrlMsg(IwCtrlMsgTypes.PHONEBOOK);
            IwPhoneBookMessage pbMsg = new IwPhoneBookMessage();
            pbMsg.MsgType = IwPhoneBookMsgType.GET_CONTROL;
            MemoryStream mstrm = new MemoryStream();
            ProtoBuf.Serializer.Serialize(mstrm, pbMsg);
            // The message is serialized completely first, then the finished byte array is handed
            // over; ToArray copies only the written bytes, not the stream's spare buffer.
            ctrlMsg.SetData(mstrm.ToArray(), true);
            IwCtrlMsgUtils.SendCtrlMsg(sock, ctrlMsg);
            ctrlMsg = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            if (ctrlMsg.MsgType == IwCtrlMsgTypes.PHONEBOOK)
            {
                // The reply body in ctrlMsg.Data is decoded as an IwPhoneBookMessage; the settings
                // are taken from its Control block.
                pbMsg = ProtoBuf.Serializer.Deserialize<IwPhoneBookMessage>(new MemoryStream(ctrlMsg.Data));
                if (pbMsg.Control != null)
                {
                    data = new PhoneBookControlData();
                    data.LockingExtension = pbMsg.Control.LockingExtension;
                    data.Password = pbMsg.Control.Password;
                    data.AdminPassword = pbMsg.Control.AdminPassword;
                    data.AdminUnlocking = pbMsg.Control.AdminUnlocking;
                }
            }
            return (data);
        }

		/// <summary>
		/// Same request as Load, but exceptions are caught and returned through exc with a null
		/// result. With a socket it talks directly over it. With sock null it reads from the site
		/// configuration store instead, so addr and port matter only on that path.
		/// </summary>
		public static PhoneBookControlData Load000(string addr, int port, Socket sock, out Exception exc) {
			PhoneBookControlData data = null;
			exc = null;
			try {
				if (sock != null) {
					IwCtrlMsg ctrlMsg = new IwCtrlMsg(IwCtrlMsgTypes.PHONEBOOK);
					IwPhoneBookMessage pbMsg = new IwPhoneBookMessage();
					pbMsg.MsgType = IwPhoneBookMsgType.GET_CONTROL;
					MemoryStream mstrm = new MemoryStream();
					ProtoBuf.Serializer.Serialize(mstrm, pbMsg);
					ctrlMsg.SetData(mstrm.ToArray(), true);
					IwCtrlMsgUtils.SendCtrlMsg(sock, ctrlMsg);
					ctrlMsg = IwCtrlMsgUtils.RecvCtrlMsg(sock);
					if (ctrlMsg.MsgType == IwCtrlMsgTypes.PHONEBOOK) {
						pbMsg = ProtoBuf.Serializer.Deserialize<IwPhoneBookMessage>(new MemoryStream(ctrlMsg.Data));
						if (pbMsg.Control != null) {
							data = new PhoneBookControlData();
							data.LockingExtension = pbMsg.Control.LockingExtension;
							data.Password = pbMsg.Control.Password;
							data.AdminPassword = pbMsg.Control.AdminPassword;
							data.AdminUnlocking = pbMsg.Control.AdminUnlocking;
						}
					}
				} else {
					string uri = string.Format("tcp://{0}:{1}/SiteConfigURI", addr, port);
					SiteConfigDef cfgobj = SiteConfigDef.GetSiteConfigObject(uri);
					// The stored entry is looked up by the class name "PhoneBookControlData" and
					// cast back. An entry of another type would raise InvalidCastException, which
					// the catch below turns into exc.
					data = (PhoneBookControlData)cfgobj.Load(typeof(PhoneBookControlData).Name, typeof(PhoneBookControlData));
				}
			} catch (Exception err) {
				exc = err;
			}
			return (data);
		}

		/// <summary>
		/// Copies the four settings into a SET_CONTROL message, sends it on sock and reads one
		/// reply so the socket's request and reply sequence stays in step. Nothing from the reply
		/// is returned, and exceptions propagate. ctrl must be non-null, since its fields are read
		/// directly.
		/// </summary>
		public static void Save(Socket sock, PhoneBookControlData ctrl) {
            IwCtrlMsg ctrlMsg = new IwCtrlMsg(IwCtrlMsgTypes.PHONEBOOK);
            IwPhoneBookMessage pbMsg = new IwPhoneBookMessage();
            pbMsg.MsgType = IwPhoneBookMsgType.SET_CONTROL;
            pbMsg.Control = new IwPhoneBookControl();
            pbMsg.Control.LockingExtension = ctrl.LockingExtension;
            pbMsg.Control.Password = ctrl.Password;
            pbMsg.Control.AdminPassword = ctrl.AdminPassword;
            pbMsg.Control.AdminUnlocking = ctrl.AdminUnlocking;
            MemoryStream mstrm = new MemoryStream();
            ProtoBuf.Serializer.Serialize(mstrm, pbMsg);
            ctrlMsg.SetData(mstrm.ToArray(), true);
            IwCtrlMsgUtils.SendCtrlMsg(sock, ctrlMsg);
            ctrlMsg = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            bool ok = ctrlMsg.MsgType == IwCtrlMsgTypes.PHONEBOOK;
        }

		/// <summary>
		/// Exceptions are caught into exc. A null ctrl does nothing on either path. With a socket
		/// it sends SET_CONTROL and consumes the reply. Otherwise it stores ctrl in the site
		/// configuration under the class name, the same key Load000 reads.
		/// </summary>
		public static void Save000(string addr, int port, Socket sock, PhoneBookControlData ctrl, out Exception exc) {
			exc = null;
			try {
				if (ctrl != null && sock != null) {
					IwCtrlMsg ctrlMsg = new IwCtrlMsg(IwCtrlMsgTypes.PHONEBOOK);
					IwPhoneBookMessage pbMsg = new IwPhoneBookMessage();
					pbMsg.MsgType = IwPhoneBookMsgType.SET_CONTROL;
					pbMsg.Control = new IwPhoneBookControl();
					pbMsg.Control.LockingExtension = ctrl.LockingExtension;
					pbMsg.Control.Password = ctrl.Password;
					pbMsg.Control.AdminPassword = ctrl.AdminPassword;
					pbMsg.Control.AdminUnlocking = ctrl.AdminUnlocking;
					MemoryStream mstrm = new MemoryStream();
					ProtoBuf.Serializer.Serialize(mstrm, pbMsg);
					ctrlMsg.SetData(mstrm.ToArray(), true);
					IwCtrlMsgUtils.SendCtrlMsg(sock, ctrlMsg);
					ctrlMsg = IwCtrlMsgUtils.RecvCtrlMsg(sock);
					if (ctrlMsg.MsgType == IwCtrlMsgTypes.PHONEBOOK) {
					}
				} else if (ctrl != null) {
					string uri = string.Format("tcp://{0}:{1}/SiteConfigURI", addr, port);
					SiteConfigDef cfgobj = SiteConfigDef.GetSiteConfigObject(uri);
					cfgobj.Store(typeof(PhoneBookControlData).Name, typeof(PhoneBookControlData), ctrl);
				}
			} catch (Exception err) {
				exc = err;
			}
		}

		public PhoneBookControlData() {
		}

		/// <summary>
		/// Public fields rather than properties. Load, Save and the two SetFields methods each copy
		/// exactly these four, so a new setting must be added to all of them to survive both paths.
		/// </summary>
		public int LockingExtension = -1;
		public string Password = string.Empty;
		public string AdminPassword = string.Empty;
		public bool AdminUnlocking = false;

		/// <summary>
		/// Always returns false, so a caller checking IsEmpty never treats an instance as empty,
		/// even one holding only the default values.
		/// </summary>
		public bool IsEmpty() {
			return (false);
		}

		/// <summary>
		/// Copies this object's four settings into a message control block, the same mapping Save
		/// builds inline; ctrl must be non-null.
		/// </summary>
		public void SetFieldsInMessage(IwPhoneBookControl ctrl) {
			ctrl.LockingExtension = LockingExtension;
			ctrl.Password = Password;
			ctrl.AdminPassword = AdminPassword;
			ctrl.AdminUnlocking = AdminUnlocking;
		}

		/// <summary>
		/// Reverse of SetFieldsInMessage, matching the copy Load performs from pbMsg.Control.
		/// </summary>
		public void SetFieldsFromMessage(IwPhoneBookControl ctrl) {
			LockingExtension = ctrl.LockingExtension;
			Password = ctrl.Password;
			AdminPassword = ctrl.AdminPassword;
			AdminUnlocking = ctrl.AdminUnlocking;
		}
	}

	#endregion

	#region WebAdminData

	/// <summary>
	/// Name/value pair for a site setting with a 64-bit Modified value. Both strings default to
	/// empty and Modified to 0, so an unset property is written with no fields at all.
	/// </summary>
	[ProtoContract(Name="IwSiteProperty")]
	[Serializable] public class IwSiteProperty : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		private string _Name = "";
		[ProtoMember(2, IsRequired=false, Name="Value", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Value {
			get { return _Value; }
			set { _Value = value; }
		}
		private string _Value = "";
		/// <summary>
		/// Int64 as a TwosComplement varint; a value of 0 is omitted on send and reads back as 0.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="Modified", DataFormat=DataFormat.TwosComplement), DefaultValue(default(System.Int64))]
		public long Modified {
			get { return _Modified; }
			set { _Modified = value; }
		}
		private long _Modified = default(long);
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Web administration message: a type, system admin username and password, two feature switches
	/// and any number of site properties.
	/// </summary>
	[ProtoContract(Name="IwWebAdminDataMessage")]
	[Serializable] public class IwWebAdminDataMessage : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="MsgType", DataFormat=DataFormat.TwosComplement), DefaultValue(IwWebAdminType.DATA)]
		public IwWebAdminType MsgType {
			get { return _MsgType; }
			set { _MsgType = value; }
		}
		private IwWebAdminType _MsgType = default(IwWebAdminType);
		[ProtoMember(2, IsRequired=false, Name="SysAdminUsername", DataFormat=DataFormat.Default), DefaultValue("")]
		public string SysAdminUsername {
			get { return _SysAdminUsername; }
			set { _SysAdminUsername = value; }
		}
		private string _SysAdminUsername = "";
		[ProtoMember(3, IsRequired=false, Name="SysAdminPassword", DataFormat=DataFormat.Default), DefaultValue("")]
		public string SysAdminPassword {
			get { return _SysAdminPassword; }
			set { _SysAdminPassword = value; }
		}
		private string _SysAdminPassword = "";
		/// <summary>
		/// Booleans with DefaultValue(false) are written only when true; a reader sees false for
		/// any absent switch.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="EnableStationProgramming", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool EnableStationProgramming {
			get { return _EnableStationProgramming; }
			set { _EnableStationProgramming = value; }
		}
		private bool _EnableStationProgramming = default(bool);
		[ProtoMember(5, IsRequired=false, Name="EnableKeyPatternEdits", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool EnableKeyPatternEdits {
			get { return _EnableKeyPatternEdits; }
			set { _EnableKeyPatternEdits = value; }
		}
		private bool _EnableKeyPatternEdits = default(bool);
		/// <summary>
		/// Get-only repeated list, filled in place on read; callers add to it rather than assign a
		/// new list.
		/// </summary>
		[ProtoMember(6, Name="SiteProperties", DataFormat=DataFormat.Default)]
		public List<IwSiteProperty> SiteProperties {
			get { return _SiteProperties; }
		}
		private readonly List<IwSiteProperty> _SiteProperties = new List<IwSiteProperty>();
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion

	#region Device status

	/// <summary>
	/// Minimal device status: a string ID, a port number and the hook state.
	/// </summary>
	[ProtoContract(Name="IwDeviceStatus")]
	[Serializable] public class IwDeviceStatus : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.Default), DefaultValue("")]
		public string ID {
			get { return _ID; }
			set { _ID = value; }
		}
		private string _ID = "";
		[ProtoMember(2, IsRequired=false, Name="PortNumber", DataFormat=DataFormat.TwosComplement), DefaultValue(default(System.Int32))]
		public int PortNumber {
			get { return _PortNumber; }
			set { _PortNumber = value; }
		}
		private int _PortNumber = default(int);
		[ProtoMember(3, IsRequired=false, Name="OffHook", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool OffHook {
			get { return _OffHook; }
			set { _OffHook = value; }
		}
		private bool _OffHook = default(bool);
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Forwarding state plus the target device string; IwStationDeviceStatus carries one of these
	/// for internal and one for external forwarding.
	/// </summary>
	[ProtoContract(Name="IwStationForwardingInfo")]
	[Serializable] public class IwStationForwardingInfo : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="State", DataFormat=DataFormat.TwosComplement), DefaultValue(IwStationForwardingState.None)]
		public IwStationForwardingState State {
			get { return _State; }
			set { _State = value; }
		}
		private IwStationForwardingState _State = default(IwStationForwardingState);
		[ProtoMember(2, IsRequired=false, Name="Device", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Device {
			get { return _Device; }
			set { _Device = value; }
		}
		private string _Device = "";
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Fuller station status: hook, call state, do-not-disturb and message-light flags, a parked
	/// call ID and two forwarding blocks. All members start at zero, false, empty or null, and
	/// values equal to their defaults are not written, so most members of a station left at those
	/// values never appear on the wire.
	/// </summary>
	[ProtoContract(Name="IwStationDeviceStatus")]
	[Serializable] public class IwStationDeviceStatus : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.Default), DefaultValue("")]
		public string ID {
			get { return _ID; }
			set { _ID = value; }
		}
		private string _ID = "";
		[ProtoMember(2, IsRequired=false, Name="PortNumber", DataFormat=DataFormat.TwosComplement), DefaultValue(default(System.Int32))]
		public int PortNumber {
			get { return _PortNumber; }
			set { _PortNumber = value; }
		}
		private int _PortNumber = default(int);
		[ProtoMember(3, IsRequired=false, Name="OffHook", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool OffHook {
			get { return _OffHook; }
			set { _OffHook = value; }
		}
		private bool _OffHook = default(bool);
		[ProtoMember(4, IsRequired=false, Name="CallState", DataFormat=DataFormat.TwosComplement), DefaultValue(IwStationCallState.Idle)]
		public IwStationCallState CallState {
			get { return _CallState; }
			set { _CallState = value; }
		}
		private IwStationCallState _CallState = default(IwStationCallState);
		[ProtoMember(5, IsRequired=false, Name="DnD", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool DnD {
			get { return _DnD; }
			set { _DnD = value; }
		}
		private bool _DnD = default(bool);
		[ProtoMember(6, IsRequired=false, Name="MsgLight", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool MsgLight {
			get { return _MsgLight; }
			set { _MsgLight = value; }
		}
		private bool _MsgLight = default(bool);
		/// <summary>
		/// 0 is omitted on send and reads back as 0, so a parked call ID of 0 and one never sent
		/// look the same to the reader.
		/// </summary>
		[ProtoMember(7, IsRequired=false, Name="ParkedCallId", DataFormat=DataFormat.TwosComplement), DefaultValue(default(System.Int32))]
		public int ParkedCallId {
			get { return _ParkedCallId; }
			set { _ParkedCallId = value; }
		}
		private int _ParkedCallId = default(int);
		/// <summary>
		/// Null unless forwarding info was set or received. A null value is not written, so reading
		/// code must check it before using State or Device.
		/// </summary>
		[ProtoMember(8, IsRequired=false, Name="IntFwdInfo", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwStationForwardingInfo IntFwdInfo {
			get { return _IntFwdInfo; }
			set { _IntFwdInfo = value; }
		}
		private IwStationForwardingInfo _IntFwdInfo = default(IwStationForwardingInfo);
		[ProtoMember(9, IsRequired=false, Name="ExtFwdInfo", DataFormat=DataFormat.Default), DefaultValue((string)null)]
		public IwStationForwardingInfo ExtFwdInfo {
			get { return _ExtFwdInfo; }
			set { _ExtFwdInfo = value; }
		}
		private IwStationForwardingInfo _ExtFwdInfo = default(IwStationForwardingInfo);
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Username and password pair; both start empty and are written only when non-empty.
	/// </summary>
	[ProtoContract(Name="IwDeviceStatusAuthInfo")]
	[Serializable] public class IwDeviceStatusAuthInfo : IExtensible {
		[ProtoMember(1, IsRequired=false, Name="Username", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Username {
			get { return _Username; }
			set { _Username = value; }
		}
		private string _Username = "";
		[ProtoMember(2, IsRequired=false, Name="Password", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Password {
			get { return _Password; }
			set { _Password = value; }
		}
		private string _Password = "";
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Alarm status record with three values: description, type and on/off flag.
	/// </summary>
	[ProtoContract(Name="IwSARADeviceStatus")]
	[Serializable] public class IwSARADeviceStatus : IExtensible {
		/// <summary>
		/// Explicit parameterless constructor, needed because the class also declares parameterized
		/// ones; protobuf-net creates instances through it when deserializing.
		/// </summary>
		public IwSARADeviceStatus() {
		}
		[ProtoMember(1, IsRequired=false, Name="AlarmDesc", DataFormat=DataFormat.Default), DefaultValue("")]
		public string AlarmDesc {
			get { return _AlarmDesc; }
			set { _AlarmDesc = value; }
		}
		private string _AlarmDesc = "";
		[ProtoMember(2, IsRequired=false, Name="AlarmType", DataFormat=DataFormat.Default), DefaultValue("")]
		public string AlarmType {
			get { return _AlarmType; }
			set { _AlarmType = value; }
		}
		private string _AlarmType = "";
		[ProtoMember(3, IsRequired=false, Name="IsAlarmOn", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool IsAlarmOn {
			get { return _IsAlarmOn; }
			set { _IsAlarmOn = value; }
		}
		private bool _IsAlarmOn = default(bool);
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// Copy constructor that chains to the three-value constructor with sds's values. sds must
		/// be non-null, since reading its properties on null throws NullReferenceException. The
		/// extension object is not copied, so unknown fields read into sds are not carried over.
		/// </summary>
		public IwSARADeviceStatus(IwSARADeviceStatus sds) : this(sds.AlarmDesc, sds.AlarmType, sds.IsAlarmOn) {
		}
		/// <summary>
		/// Sets the three values through the properties, so passing null strings leaves null where
		/// the initializers would give empty strings.
		/// </summary>
		public IwSARADeviceStatus(string dsc, string typ, bool isOn) {
			this.AlarmDesc = dsc;
			this.AlarmType = typ;
			this.IsAlarmOn = isOn;
		}
	}

	#endregion
}
