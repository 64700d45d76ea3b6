/*
 * Frames a payload as a 16-byte ASCII header followed by raw data bytes, and converts the payload
 * to and from protobuf, JSON hashtables and DataContract XML. Each Serialize method stores its
 * bytes through SetData with updateLength true and sets the matching 4-character type. Each
 * Deserialize method returns null unless the data is non-empty and the type matches. ToBytes and
 * HeaderString build the wire form from DataLength, MsgType and Data. FromBytes and
 * FromMemoryStream parse it back and keep the received bytes without recomputing DataLength. JSON
 * lookups go through a hashtable that the first GetJsonValue call caches.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Class IwCtrlMsg
    /// encapsulate messages allowing unlimited message lengths, meta/control messages, etc,
    /// independent of application protocols, e.g. stream or datagram; message header contains
    /// data: header is 16 byes; first 3 bytes - "ICM", followed by 9-digit ASCII data length,
    /// followed by 4-char message type (RTRN=return code, STAT=status, etc -- project-defined)
    /// whole header can be padded with trailing spaces, so that it can be read and parsed
    /// as line terminated text.
    /// </summary>
    public class IwCtrlMsg
    {
        #region Constants

        /// <summary>
        /// Total header width is 3 prefix characters plus 9 length digits plus 4 type characters,
        /// which is 16 bytes. IwCtrlMsgClientConnection starts each receive by requesting exactly
        /// this many bytes.
        /// </summary>
        public static int HEADER_SIZE = 16;

        // Pre-built special messages
        public static readonly IwCtrlMsg ACK = new IwCtrlMsg(IwCtrlMsgTypes.ACK);
        /// <summary>
        /// ACK, NACK and the other shared instances start with no data. readonly fixes only the
        /// reference, so calling SetData or a Serialize method on one of them changes it for every
        /// user.
        /// </summary>
        public static readonly IwCtrlMsg NACK = new IwCtrlMsg(IwCtrlMsgTypes.NACK);
        public static readonly IwCtrlMsg STATUS_REQUEST = new IwCtrlMsg(IwCtrlMsgTypes.STATUS_REQUEST);
        public static readonly IwCtrlMsg HEARTBEAT = new IwCtrlMsg(IwCtrlMsgTypes.HEARTBEAT);
        public static readonly IwCtrlMsg HEARTBEAT_NO_RSP = new IwCtrlMsg(IwCtrlMsgTypes.HEARTBEAT_NO_RSP);

        #endregion

        #region Member Variables

        /// <summary>
        /// This is the length written into the header. SetData with updateLength false leaves it
        /// unchanged, so it can differ from Data.Length; for example, a message parsed by FromBytes
        /// keeps the length read from its header.
        /// </summary>
        private int _dataLength = 0;
        private String _prefix = "ICM";
        private String _msgType = String.Empty;
        private byte[] _data = new byte[0];
        /// <summary>
        /// Filled by the first GetJsonValue call and reused afterwards. It stays null while the
        /// data is not a non-empty JSON message, so each later lookup tries the parse again.
        /// </summary>
        private Hashtable _deserializedJsonCache = null;

        #endregion

        #region Constructors

        /// <summary>
        /// A message built with no arguments is typed JSON, with empty data and a zero length.
        /// </summary>
        public IwCtrlMsg() : this(IwCtrlMsgTypes.JSON) { }

        /// <summary>
        /// Constructor taking message type string
        /// </summary>
        public IwCtrlMsg(String msgtyp)
        {
            MsgType = msgtyp;
        }

        /// <summary>
        /// Construct a message with a standard message payload
        /// </summary>
        public IwCtrlMsg(IwStndMessage m)
        {
            MsgType = IwCtrlMsgTypes.STANDARD;
            SerializeStndMessage(m);
        }

        #endregion

        #region Properties

        public int DataLength
        {
            get { return _dataLength; }
            set { _dataLength = value; }
        }

        public String MsgType
        {
            get { return _msgType; }
            set
            {
                // Null becomes empty, and then the value is forced to exactly 4 characters so the
                // header stays 16 bytes: "AB" becomes "AB  " and "STATUS" becomes "STAT". Type
                // comparisons in this class compare against this normalized value.
                _msgType = value != null ? value : String.Empty;
                if (_msgType.Length > 4)
                    _msgType = _msgType.Substring(0, 4);
                else _msgType = padRight(_msgType, 4);
            }
        }

        public byte[] Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Null is stored as an empty array. The Serialize methods pass updateLength true. Both
        /// parsers pass false so the length declared in the received header is kept.
        /// </summary>
        public void SetData(byte[] buf, bool updateLength)
        {
            _data = buf != null ? buf : new byte[0];
            if (updateLength)
                DataLength = _data.Length;
        }

        #endregion

        /// <summary>
        /// Deserialize a binary message into IwStndMessage. Use typed payload fields to get values.
        /// </summary>
        public IwStndMessage DeserializeStndPayload()
        {
            IwStndMessage result = null;
            // Both conditions are needed; a message of any other type, or one with no data, yields
            // null rather than an exception. Deserialization reads from a new stream over Data.
            if (Data.Length > 0 && MsgType == IwCtrlMsgTypes.STANDARD)
                result = ProtoBuf.Serializer.Deserialize<IwStndMessage>(DataToStream());
            return result;
        }

        public void SerializeStndMessage(IwStndMessage m)
        {
            MemoryStream ms = new MemoryStream();
            // Serialization goes to memory first, and the type and data are set only after
            // protobuf succeeds, so an exception leaves the previous contents in place.
            ProtoBuf.Serializer.Serialize<IwStndMessage>(ms, m);
            MsgType = IwCtrlMsgTypes.STANDARD;
            SetData(ms.ToArray(), true);
        }

        /// <summary>
        /// Deserialize JSON into hashtable
        /// </summary>
        public Hashtable DeserializeJsonHashtable()
        {
            Hashtable h = null;
            if (Data.Length > 0 && MsgType == IwCtrlMsgTypes.JSON)
            {
                IwCtrlMsgSerializer ser = new IwCtrlMsgSerializer();
                // Data is decoded as ASCII before parsing, which matches SerializeJsonHashtable,
                // since it encodes its text as ASCII.
                h = ser.Deserialize(Encoding.ASCII.GetString(Data));
            }
            return h;
        }

        public Object GetJsonValue(Object key)
        {
            if (_deserializedJsonCache == null) _deserializedJsonCache = DeserializeJsonHashtable();
            // A missing key and a key stored with a null value both return null.
            if (_deserializedJsonCache == null || !_deserializedJsonCache.ContainsKey(key)) return null;
            else return _deserializedJsonCache[key];
        }

        public String GetJsonValueAsString(Object key)
        {
            Object value = GetJsonValue(key);
            // Null values and missing keys both become an empty string.
            if (value == null) return String.Empty;
            else return value.ToString();
        }

        /// <summary>
        /// Serialize hashtable into JSON string value
        /// </summary>
        public void SerializeJsonHashtable(Hashtable ht)
        {
            IwCtrlMsgSerializer ser = new IwCtrlMsgSerializer();
            // ASCII encoding turns any non-ASCII character in the serialized text into '?'.
            SetData(Encoding.ASCII.GetBytes(ser.Serialize(ht)), true);
            MsgType = IwCtrlMsgTypes.JSON;
        }

        /// <summary>
        /// Combines SerializeJsonHashtable with ctor Hashtable(Hashtable) as helper
        /// Example: m.SetJsonValues("k", "v", "k2", 22);
        /// </summary>
        public void SetJsonValues(params Object[] kvAry)
        {
            Hashtable ht = new Hashtable();
            // Arguments are read as key, value pairs, and with an odd count the last one is
            // ignored. For example, 5 items give the pairs (0,1) and (2,3), and item 4 is dropped.
            // Hashtable.Add throws on a duplicate key or a null key.
            for (int i = 0; i < kvAry.Length - 1; i += 2)
            {
                ht.Add(kvAry[i], kvAry[i + 1]);
            }
            // The new table replaces any previous payload; it does not merge with it.
            this.SerializeJsonHashtable(ht);
        }

        /// <summary>
        /// Deserialize XML data into an object of the given type
        /// </summary>
        public Object DeserializeXmlObject(Type typ)
        {
            Object obj = null;
            if (Data.Length > 0 && MsgType == IwCtrlMsgTypes.XML)
            {
                XmlDictionaryReader r = XmlDictionaryReader.CreateTextReader(Data, new XmlDictionaryReaderQuotas());
                DataContractSerializer ser = new DataContractSerializer(typ);
                // Passing true makes ReadObject check that the root element matches the data
                // contract name of typ.
                obj = ser.ReadObject(r, true);
                r.Close();
            }
            return obj;
        }

        public void SerializeXmlObject(Type typ, Object obj)
        {
            DataContractSerializer ser = new DataContractSerializer(typ);
            MemoryStream ms = new MemoryStream();
            ser.WriteObject(ms, obj);
            // WriteObject runs before either field is touched, so a serialization failure leaves
            // the message unchanged.
            SetData(ms.ToArray(), true);
            MsgType = IwCtrlMsgTypes.XML;
        }

        /// <summary>
        /// Returns all message bytes
        /// </summary>
        public byte[] ToBytes()
        {
            // The header is built from DataLength, not Data.Length, and FromMemoryStream rejects a
            // message whose declared length differs from the bytes that follow. The Serialize
            // methods keep the two equal.
            MemoryStream ms = new MemoryStream();
            byte[] hdr = HeaderBytes();
            ms.Write(hdr, 0, hdr.Length);
            if (Data.Length > 0)
                ms.Write(Data, 0, Data.Length);
            return ms.ToArray();
        }

        public Stream DataToStream()
        {
            return new MemoryStream(Data);
        }

        public String HeaderString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_prefix);
            // "D9" zero-pads the length to nine digits; for example, length 42 gives
            // "ICM000000042" followed by the 4-character type.
            sb.Append(DataLength.ToString("D9"));
            sb.Append(MsgType);
            return sb.ToString();
        }

        public byte[] HeaderBytes()
        {
            return System.Text.Encoding.ASCII.GetBytes(HeaderString());
        }

        public String DataString()
        {
            StringBuilder sb = new StringBuilder();
            if (Data.Length > 0)
            {
                // ASCII decoding maps bytes above 127 to '?', so binary payloads such as protobuf
                // data come out as unreadable text.
                sb.Append(Encoding.ASCII.GetString(Data));
            }
            return sb.ToString();
        }

        public String FullString()
        {
            StringBuilder sb = new StringBuilder(HeaderString());
            if (Data.Length > 0)
            {
                sb.Append(Encoding.ASCII.GetString(Data));
            }
            return sb.ToString();
        }

        /// <summary>
        /// create message object from given buffer
        /// </summary>
        public static IwCtrlMsg FromBytes(byte[] buffer, int offset, int length)
        {
            IwCtrlMsg m = new IwCtrlMsg();

            // A buffer shorter than a header, or one without the "ICM" prefix, keeps the default
            // JSON type and a zero length instead of failing. A non-numeric length field also
            // leaves DataLength at 0.
            if (length >= HEADER_SIZE)
            {
                // ASCII decoding gives one character per byte, so the substrings at positions 3 to
                // 11 and 12 to 15 line up with the byte layout.
                String header = Encoding.ASCII.GetString(buffer, offset, HEADER_SIZE);
                if (header.Substring(0, 3) == "ICM")
                {
                    int len = 0;
                    if (Int32.TryParse(header.Substring(3, 9), out len))
                        m.DataLength = len;
                    m.MsgType = header.Substring(12);
                }
            }

            MemoryStream ms = new MemoryStream();
            // Every byte after the header becomes Data, whatever the declared length. For example,
            // length 20 gives 4 data bytes even if the header says 10.
            if (length > HEADER_SIZE)
            {
                ms.Write(buffer, offset + HEADER_SIZE, length - HEADER_SIZE);
                // construct byte array to assign to Data
                m.SetData(ms.ToArray(), false);
            }
            return m;
        }

        /// <summary>
        /// Create client message from MemoryStream
        /// </summary>
        public static IwCtrlMsg FromMemoryStream(MemoryStream ms)
        {
            // Returns null rather than a default message for a stream shorter than a header, a
            // wrong prefix, an unparsable length, or a declared length that differs from the bytes
            // after the header.
            if (ms.Length < HEADER_SIZE)
                return null;

            IwCtrlMsg m = null;
            byte[] all = ms.ToArray();

            String header = Encoding.UTF8.GetString(all, 0, IwCtrlMsg.HEADER_SIZE);
            if ((header.Substring(0, 3)) == "ICM")
            {
                int len = 0;
                if (Int32.TryParse(header.Substring(3, 9), out len)
                        && len == all.Length - HEADER_SIZE)
                {
                    m = new IwCtrlMsg();
                    m.DataLength = len;
                    m.MsgType = header.Substring(12);
                }
            }

            if (m != null)
            {
                // Copies the bytes from offset 16 onward. Because of the length check above,
                // buf.Length equals DataLength here.
                byte[] buf = new byte[all.Length - HEADER_SIZE];
                for (int i = 0; i < buf.Length; i++)
                    buf[i] = all[i + HEADER_SIZE];
                // construct byte array to assign to Data
                m.SetData(buf, false);
            }
            return m;
        }

        /// <summary>
        /// Appends spaces until the string reaches len characters, and returns longer strings
        /// unchanged. MsgType truncates first, so it never passes one.
        /// </summary>
        private String padRight(String s, int len)
        {
            if (s.Length >= len)
                return s;
            else
            {
                StringBuilder sb = new StringBuilder(s);
                while (sb.Length < len)
                    sb.Append(' ');
                return sb.ToString();
            }
        }
    }
}
