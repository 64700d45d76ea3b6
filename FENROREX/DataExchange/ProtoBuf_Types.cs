/*
 * Defines protobuf-net contracts for calls, call state, station call state and an admin
 * configuration that nests ACD groups, agents with group logins, supervisors and Que thresholds.
 * protobuf-net reads and writes each property by its ProtoMember tag, not its name, so a tag must
 * not be reused or renumbered without changing every peer. Most optional members carry a
 * DefaultValue equal to their field initializer, so a value at its default is left out and a
 * reader that finds the tag missing keeps the same value. Each class stores unknown tags through
 * IExtensible, so they pass through a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace FENROREX.DataExchange
{
	#region MsgCall
	#region ProtoBuf code
	/// <summary>
	/// Only Id is IsRequired and is written even when it is 0. A call with just an Id set therefore
	/// goes out as a single field, and every other member stays at its empty or zero default.
	/// </summary>
	[ProtoContract(Name = @"MsgCall")]
	[global::System.Serializable]
	public class MsgCall : global::ProtoBuf.IExtensible
	{
		private int _Id;
		/// <summary>
		/// TwosComplement encodes the int as a plain varint. An id of 5 takes one byte and 300
		/// takes two, while any negative id takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _CallerNumber = "";
		/// <summary>
		/// An empty CallerNumber matches its DefaultValue and is not written. A reader that sees no
		/// tag 2 keeps the "" initializer, so the empty value survives the round trip without
		/// costing bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CallerNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallerNumber
		{
			get { return _CallerNumber; }
			set { _CallerNumber = value; }
		}
		private string _CallerName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CallerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallerName
		{
			get { return _CallerName; }
			set { _CallerName = value; }
		}
		private string _DNIS = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DNIS", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DNIS
		{
			get { return _DNIS; }
			set { _DNIS = value; }
		}
		private string _Que = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Que", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Que
		{
			get { return _Que; }
			set { _Que = value; }
		}
		private long _TimeEnteredQue;
		/// <summary>
		/// A value of 0 equals the DefaultValue and is omitted, so on the wire a reader cannot tell
		/// 0 from a time that was never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TimeEnteredQue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long TimeEnteredQue
		{
			get { return _TimeEnteredQue; }
			set { _TimeEnteredQue = value; }
		}
		/// <summary>
		/// Created on first use by Extensible.GetExtensionObject when createIfMissing is true. It
		/// keeps tags unknown to this class so they are written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region MsgCallState
	#region ProtoBuf code
	/// <summary>
	/// Shares tags 1 to 4 with MsgCall but numbers the rest differently. TimeEnteredQue is tag 6 in
	/// MsgCall and tag 7 here, and tag 5 is a string Que there but an int QueId here, so one
	/// message cannot be read as the other.
	/// </summary>
	[ProtoContract(Name = @"MsgCallState")]
	[global::System.Serializable]
	public class MsgCallState : global::ProtoBuf.IExtensible
	{
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _CallerNumber = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CallerNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallerNumber
		{
			get { return _CallerNumber; }
			set { _CallerNumber = value; }
		}
		private string _CallerName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CallerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallerName
		{
			get { return _CallerName; }
			set { _CallerName = value; }
		}
		private string _DNIS = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DNIS", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DNIS
		{
			get { return _DNIS; }
			set { _DNIS = value; }
		}
		private int _QueId;
		/// <summary>
		/// QueId is an int id, whereas MsgCall names its Que with a string. 0 is the DefaultValue
		/// and is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"QueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int QueId
		{
			get { return _QueId; }
			set { _QueId = value; }
		}
		private string _QueAccess = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"QueAccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string QueAccess
		{
			get { return _QueAccess; }
			set { _QueAccess = value; }
		}
		private long _TimeEnteredQue;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TimeEnteredQue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long TimeEnteredQue
		{
			get { return _TimeEnteredQue; }
			set { _TimeEnteredQue = value; }
		}
		private int _CallsInQue;
		/// <summary>
		/// A count of 0 equals the DefaultValue and is omitted, so an empty Que costs no bytes for
		/// this field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CallsInQue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CallsInQue
		{
			get { return _CallsInQue; }
			set { _CallsInQue = value; }
		}
		private MsgCallType _msgCallType;
		/// <summary>
		/// The enum is sent as a varint of its value. Because its DefaultValue is ADD, a value
		/// equal to ADD is left out of the message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"msgCallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(MsgCallType.ADD)]
		public MsgCallType msgCallType
		{
			get { return _msgCallType; }
			set { _msgCallType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region AdminMsgConfiguration
	#region ProtoBuf code
	/// <summary>
	/// The lists are created with the object and exposed without setters, so protobuf-net fills
	/// them by appending while reading. Callers must add to or clear them rather than replace them.
	/// </summary>
	[ProtoContract(Name = @"AdminMsgConfiguration")]
	[global::System.Serializable]
	public class AdminMsgConfiguration : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<AdminMsgACDGroup> _ACDGroups = new global::System.Collections.Generic.List<AdminMsgACDGroup>();
		/// <summary>
		/// A repeated field with no IsRequired or DefaultValue. An empty list writes nothing for
		/// tag 1, and each group is written as its own length-delimited entry under that tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"ACDGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AdminMsgACDGroup> ACDGroups
		{
			get { return _ACDGroups; }
		}

		private readonly global::System.Collections.Generic.List<AdminMsgAgent> _Agents = new global::System.Collections.Generic.List<AdminMsgAgent>();
		[global::ProtoBuf.ProtoMember(2, Name = @"Agents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AdminMsgAgent> Agents
		{
			get { return _Agents; }
		}

		private readonly global::System.Collections.Generic.List<AdminMsgSupervisor> _Supervisors = new global::System.Collections.Generic.List<AdminMsgSupervisor>();
		[global::ProtoBuf.ProtoMember(3, Name = @"Supervisors", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AdminMsgSupervisor> Supervisors
		{
			get { return _Supervisors; }
		}

		/// <summary>
		/// As with the other lists, the order of entries is the order they are written and read
		/// back.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AdminMsgQueThreshold> _QueThresholds = new global::System.Collections.Generic.List<AdminMsgQueThreshold>();
		[global::ProtoBuf.ProtoMember(4, Name = @"QueThresholds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AdminMsgQueThreshold> QueThresholds
		{
			get { return _QueThresholds; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region AdminMsgACDGroup
	#region ProtoBuf code
	/// <summary>
	/// The group carries no list of agents. AdminMsgAgentLogin names a group only by an int
	/// ACDGroupId.
	/// </summary>
	[ProtoContract(Name = @"AdminMsgACDGroup")]
	[global::System.Serializable]
	public class AdminMsgACDGroup : global::ProtoBuf.IExtensible
	{
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _AccessNo = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AccessNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AccessNo
		{
			get { return _AccessNo; }
			set { _AccessNo = value; }
		}
		private string _Name = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _LowThreshold;
		/// <summary>
		/// The three thresholds are independent ints, and nothing here keeps Low at or below Medium
		/// at or below High. Each one is omitted from the message when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LowThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LowThreshold
		{
			get { return _LowThreshold; }
			set { _LowThreshold = value; }
		}
		private int _MediumThreshold;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MediumThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MediumThreshold
		{
			get { return _MediumThreshold; }
			set { _MediumThreshold = value; }
		}
		private int _HighThreshold;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"HighThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HighThreshold
		{
			get { return _HighThreshold; }
			set { _HighThreshold = value; }
		}
		private int _ExpansionTimer;
		/// <summary>
		/// Sent as a plain int with no unit attached. 0 is its DefaultValue and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ExpansionTimer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExpansionTimer
		{
			get { return _ExpansionTimer; }
			set { _ExpansionTimer = value; }
		}
		private bool _IsChecked;
		/// <summary>
		/// A bool is written as a varint 0 or 1. false equals the DefaultValue, so only true is
		/// sent, and a missing tag 8 reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"IsChecked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsChecked
		{
			get { return _IsChecked; }
			set { _IsChecked = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region AdminMsgAgent
	#region ProtoBuf code
	/// <summary>
	/// An agent together with its per-group logins. The only link from an agent to a group is
	/// through the login entries in LoginGroups.
	/// </summary>
	[ProtoContract(Name = @"AdminMsgAgent")]
	[global::System.Serializable]
	public class AdminMsgAgent : global::ProtoBuf.IExtensible
	{
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _Name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		private readonly global::System.Collections.Generic.List<AdminMsgAgentLogin> _LoginGroups = new global::System.Collections.Generic.List<AdminMsgAgentLogin>();
		/// <summary>
		/// Getter-only, so deserializing appends AdminMsgAgentLogin entries to the list created
		/// with the object. Reading into an agent that already has logins adds to them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"LoginGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AdminMsgAgentLogin> LoginGroups
		{
			get { return _LoginGroups; }
		}

		private bool _OverridePriority;
		/// <summary>
		/// Both override flags are sent only when true. A missing tag 4 or 5 reads back as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OverridePriority", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool OverridePriority
		{
			get { return _OverridePriority; }
			set { _OverridePriority = value; }
		}
		private bool _OverrideGroupLoginControl;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"OverrideGroupLoginControl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool OverrideGroupLoginControl
		{
			get { return _OverrideGroupLoginControl; }
			set { _OverrideGroupLoginControl = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region AdminMsgAgentLogin
	#region ProtoBuf code
	/// <summary>
	/// The field initializers and DefaultValue attributes agree here: 0, PRIORITY_1 and true. That
	/// keeps the round trip exact: a Viewable of true is not written and the reader's initializer
	/// restores it, while false is written as tag 3.
	/// </summary>
	[ProtoContract(Name = @"AdminMsgAgentLogin")]
	[global::System.Serializable]
	public class AdminMsgAgentLogin : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// ACDGroupId is optional, so a login for group 0 is sent with no tag 1 and still reads
		/// back as 0.
		/// </summary>
		private int _ACDGroupId;
		private AdminMsgLoginPriority _Priority = AdminMsgLoginPriority.PRIORITY_1;
		private bool _Viewable = true;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ACDGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ACDGroupId
		{
			get { return _ACDGroupId; }
			set { _ACDGroupId = value; }
		}
		/// <summary>
		/// The enum is sent as a varint of its value, and PRIORITY_1 is omitted because it is the
		/// DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(AdminMsgLoginPriority.PRIORITY_1)]
		public AdminMsgLoginPriority Priority
		{
			get { return _Priority; }
			set { _Priority = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Viewable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool Viewable
		{
			get { return _Viewable; }
			set { _Viewable = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion

	#region AdminMsgSupervisor
	#region ProtoBuf code
	/// <summary>
	/// A supervisor holds only an Id and a Name and, unlike AdminMsgAgent, carries no group logins.
	/// </summary>
	[ProtoContract(Name = @"AdminMsgSupervisor")]
	[global::System.Serializable]
	public class AdminMsgSupervisor : global::ProtoBuf.IExtensible
	{
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _Name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region AdminMsgQueThreshold
	#region ProtoBuf code
	[ProtoContract(Name = @"AdminMsgQueThreshold")]
	[global::System.Serializable]
	public class AdminMsgQueThreshold : global::ProtoBuf.IExtensible
	{
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private int _Color;
		/// <summary>
		/// Color is an int sent as a varint. 0 is omitted, and under TwosComplement any negative
		/// value takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Color
		{
			get { return _Color; }
			set { _Color = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	#region StationMsgCallState
	#region ProtoBuf code
	/// <summary>
	/// Unlike MsgCall and MsgCallState, no member here is IsRequired. A message can arrive with
	/// every field at its default, including CallId 0, and still read back without error.
	/// </summary>
	[ProtoContract(Name = @"StationMsgCallState")]
	[global::System.Serializable]
	public class StationMsgCallState : global::ProtoBuf.IExtensible
	{
		private int _CallId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CallId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CallId
		{
			get { return _CallId; }
			set { _CallId = value; }
		}
		private string _CallStatus = "";
		/// <summary>
		/// CallStatus is a free string, not an enum like msgCallType, so any text passes through
		/// unchecked and "" is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CallStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallStatus
		{
			get { return _CallStatus; }
			set { _CallStatus = value; }
		}
		private string _CallerIdNumber = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CallerIdNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallerIdNumber
		{
			get { return _CallerIdNumber; }
			set { _CallerIdNumber = value; }
		}
		private string _CallerIdName = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CallerIdName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CallerIdName
		{
			get { return _CallerIdName; }
			set { _CallerIdName = value; }
		}
		private string _DNISNumber = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"DNISNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DNISNumber
		{
			get { return _DNISNumber; }
			set { _DNISNumber = value; }
		}
		private string _ACDGroup = "";
		/// <summary>
		/// ACDGroup is a string here, whereas AdminMsgAgentLogin refers to a group by an int id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ACDGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ACDGroup
		{
			get { return _ACDGroup; }
			set { _ACDGroup = value; }
		}
		private long _TimeStamp;
		/// <summary>
		/// 0 equals the DefaultValue and is omitted, so on the wire an unset TimeStamp and a
		/// TimeStamp of 0 look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long TimeStamp
		{
			get { return _TimeStamp; }
			set { _TimeStamp = value; }
		}
		/// <summary>
		/// Holds tags unknown to this class so that a station message keeps them when it is read
		/// and written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
}
