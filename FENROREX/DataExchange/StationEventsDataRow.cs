/*
 * A single station event record: extension, one-character event type, caller and DNIS number and
 * name, and a timestamp, serialized with protobuf-net. It adds text formatters for log or file
 * output. ReadStationEvents sends an IwStndMessage with Command and Query key/value pairs to a
 * local server and turns the StationEventsMessage reply into rows. Time stores DateTime ticks, and
 * the DateTime property converts back and forth.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="StationEventsDataRow")]
    public class StationEventsDataRow : IExtensible
    {
        private int _Id;
        private long _Time;
        /// <summary>
        /// Has no ProtoMember, so this value is never serialized and starts at DateTime.MinValue on
        /// every received row.
        /// </summary>
        private DateTime _delayedWriteTime = DateTime.MinValue;
        private string _Extension = "";
        private string _EventType = "";
        private string _CallerNumber = "";
        private string _CallerName = "";
        private string _DnisNumber = "";
        private string _DnisName = "";
        private IExtension extensionObject;

        public StationEventsDataRow()
        {
        }

        /// <summary>
        /// Delegates with Id 0 for rows that have no stored identity yet.
        /// </summary>
        public StationEventsDataRow(DateTime dt, string ext, char typ, string cnbr, string cnam, string dnbr, string dnam) : this(0, dt, ext, typ, cnbr, cnam, dnbr, dnam)
        {
        }

        public StationEventsDataRow(int id, DateTime time, string ext, char etyp, string cnbr, string cname, string dnbr, string dname)
        {
            this.Id = id;
            // Only Ticks are stored, so the DateTime's Kind is dropped.
            this.Time = time.Ticks;
            this.Extension = ext;
            // The char becomes a one-character string, the form EqualTypeAndCaller compares.
            this.EventType = string.Empty + etyp;
            this.CallerNumber = cnbr;
            this.CallerName = cname;
            this.DnisNumber = dnbr;
            this.DnisName = dname;
        }

        /// <summary>
        /// Time, the names and the DNIS fields are ignored. Two rows with the same extension, type
        /// and caller number match even at different times. All comparisons are ordinal.
        /// </summary>
        public bool EqualTypeAndCaller(StationEventsDataRow se)
        {
            return ((this.Extension == se.Extension) && (this.EventType == se.EventType) && (this.CallerNumber == se.CallerNumber));
        }

        public string ToSemicolonSeparated()
        {
            // {1,5} right-aligns the extension to five characters, so "42" becomes "   42". Longer
            // values are not truncated.
            return string.Format("{0}; {1,5}; {2}; {3}; {4}; {5}; {6}", new object[] { this.DateTime, this.Extension, this.EventType, this.CallerNumber, this.CallerName, this.DnisNumber, this.DnisName });
        }

        public string ToCommaSeparated()
        {
            // Commas inside the two name fields become spaces so they cannot add extra columns.
            // Numbers and Extension are written unchanged.
            return string.Format("{0}, {1,5}, {2}, {3}, {4}, {5}, {6}", new object[] { this.DateTime, this.Extension, this.EventType, this.CallerNumber, this.CallerName.Replace(',', ' '), this.DnisNumber, this.DnisName.Replace(',', ' ') });
        }

        public string ToWhitespaceSeparated()
        {
            // Three spaces separate the caller name from the DNIS number, setting the DNIS part
            // apart.
            return string.Format("{0} {1,5} {2} {3} {4}   {5} {6}", new object[] { this.DateTime, this.Extension, this.EventType, this.CallerNumber, this.CallerName, this.DnisNumber, this.DnisName });
        }

        public override string ToString()
        {
            return ("SEDR: " + this.ToCommaSeparated());
        }

        /// <summary>
        /// A null or empty query falls back to the 200 most recent events by Time. Any other query
        /// string is sent verbatim to the server.
        /// </summary>
        public static List<StationEventsDataRow> ReadStationEvents(string query)
        {
            if ((query == null) || (query.Length == 0))
                query = "SELECT TOP(200) * FROM [StationEvents] ORDER BY [Time] DESC";
            List<StationEventsDataRow> list = new List<StationEventsDataRow>();
            // Loopback TCP port 0x119a, which is 4506 in decimal.
            IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 0x119a);
            using (Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
            sock.Connect(remoteEP);
            if (!sock.Connected)
            {
                throw new ApplicationException("connected failed");
            }
            IwStndMessage msg = new IwStndMessage();
            msg.SetKeyValuePairs("Command", "ReadStationEvents", "Query", query);
            IwCtrlMsg msg2 = new IwCtrlMsg(msg);
            IwCtrlMsgUtils.SendCtrlMsg(sock, msg2);
            IwCtrlMsg msg3 = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            // Any other reply type gives an empty list, not an error. The using block disposes the
            // socket either way.
            if (msg3.MsgType == IwCtrlMsgTypes.STATION_EVENTS)
            {
                StationEventsMessage message2 = ProtoBuf.Serializer.Deserialize<StationEventsMessage>(msg3.DataToStream());
                foreach (StationEventsDataRow row in message2.Rows) {
                    list.Add(row);
                }
            }
            }
            return list;
        }

        /// <summary>
        /// Tag 2, while Id below is tag 1; the tags, not source order, fix the wire layout.
        /// </summary>
        [DefaultValue((long) 0L), ProtoMember(2, IsRequired=false, Name="Time", DataFormat=DataFormat.TwosComplement)]
        public long Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this._Time = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Not a proto member. The getter reads Time via FromBinary, and since stored ticks never
        /// reach the Kind bits, a value comes back with the same ticks and Kind Unspecified. For
        /// example, a Local time stored and read back keeps its clock value but loses Local.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return DateTime.FromBinary(this.Time);
            }
            set
            {
                this.Time = value.Ticks;
            }
        }

        public DateTime DelayedWriteTime
        {
            get
            {
                return this._delayedWriteTime;
            }
            set
            {
                this._delayedWriteTime = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="Extension", DataFormat=DataFormat.Default)]
        public string Extension
        {
            get
            {
                return this._Extension;
            }
            set
            {
                this._Extension = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="EventType", DataFormat=DataFormat.Default), DefaultValue("")]
        public string EventType
        {
            get
            {
                return this._EventType;
            }
            set
            {
                this._EventType = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="CallerNumber", DataFormat=DataFormat.Default)]
        public string CallerNumber
        {
            get
            {
                return this._CallerNumber;
            }
            set
            {
                this._CallerNumber = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="CallerName", DataFormat=DataFormat.Default)]
        public string CallerName
        {
            get
            {
                return this._CallerName;
            }
            set
            {
                this._CallerName = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="DnisNumber", DataFormat=DataFormat.Default)]
        public string DnisNumber
        {
            get
            {
                return this._DnisNumber;
            }
            set
            {
                this._DnisNumber = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="DnisName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string DnisName
        {
            get
            {
                return this._DnisName;
            }
            set
            {
                this._DnisName = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
