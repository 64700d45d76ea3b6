/*
 * Defines the general message of this exchange layer as a protobuf-net contract. Its fields under
 * tags 1 to 9 hold a type, a result code, an invoke id, auth info, key/value pairs, a log, error
 * text, a file and text lines. Helper methods turn the key/value list into a dictionary and back.
 * DownloadFile uses the File field to ask a peer over a socket for a file by name and CRC, and
 * writes the reply to disk unless the local copy already matches.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using FENROREX.Services;

namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwStndMessage")]
	public class IwStndMessage : IExtensible
	{
        /// <summary>
        /// Cache used by GetValue, built from KeyValuePairs on first use. It has no ProtoMember
        /// attribute, so it is never serialized.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _keyValueMap;

        /// <summary>
        /// Builds a fresh dictionary from KeyValuePairs on every call. Dictionary.Add throws
        /// ArgumentException if two pairs share a key, and a null key also throws.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetKeyValueMap()
        {
            System.Collections.Generic.Dictionary<string, string> retVal = new System.Collections.Generic.Dictionary<string, string>();
            foreach (IwStndKeyValuePair p in KeyValuePairs)
            {
                retVal.Add(p.Key, p.Value);
            }

            return retVal;
        }

        /// <summary>
        /// Returns String.Empty for a missing key, so callers can't tell an absent key from one
        /// stored with an empty value.
        /// </summary>
        public string GetValue(string key)
        {
            // The map is filled only once, so pairs added to KeyValuePairs after the first
            // GetValue call are not seen here.
            if (_keyValueMap == null)
            {
                _keyValueMap = GetKeyValueMap();
            }

            if (!_keyValueMap.ContainsKey(key))
            {
                return String.Empty;
            }
            return _keyValueMap[key];
        }

        /// <summary>
        /// Appends one pair per dictionary entry to KeyValuePairs without clearing the list first.
        /// Calling it twice with the same keys duplicates them, and GetKeyValueMap then throws.
        /// </summary>
        public void SetKeyValuePairs(System.Collections.Generic.Dictionary<string, string> map)
        {
            foreach (string key in map.Keys)
            {
                IwStndKeyValuePair pair = new IwStndKeyValuePair();
                pair.Key = key;
                pair.Value = map[key];
                KeyValuePairs.Add(pair);
            }
        }

        /* args: [key1][value1][key2][value2] */
        public void SetKeyValuePairs(params string[] kvAry)
        {
            // Steps two at a time and runs only while both a key and its value remain. For five
            // strings, j takes 0 and 2, making two pairs, and the fifth string is dropped; an
            // empty array adds nothing.
            for (int j = 0; j < kvAry.Length - 1; j += 2)
            {
                IwStndKeyValuePair pair = new IwStndKeyValuePair();
                pair.Key       = kvAry[j];
                pair.Value     = kvAry[j + 1];
                KeyValuePairs.Add(pair);
            }
        }

        /// <summary>
        /// Sends a request naming fn, together with the local copy's CRC, over sock, then blocks
        /// for one reply. It rewrites dir + fn with the returned data unless the peer signals that
        /// the local copy is current. dir and fn are joined by plain concatenation, so dir must end
        /// with its own path separator.
        /// </summary>
        public static void DownloadFile(String dir, String fn, Socket sock)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Zero stands for "no local copy". A local file whose CRC happens to be zero is
            // treated the same way and is fetched again.
            uint crc   = 0;
            if (System.IO.File.Exists(dir + fn))
            {
                crc    = CrcFileUtils.GetCrc(dir + fn);
            }
            IwStndMessage stndMessage = new IwStndMessage();
            stndMessage.File          = new IwStndFile();
            stndMessage.File.Filename = fn;
            stndMessage.File.CRC      = crc;

            IwCtrlMsg ctrlMsg = new IwCtrlMsg(stndMessage);
            IwCtrlMsgUtils.SendCtrlMsg(sock, ctrlMsg);

            // Only a STANDARD reply is accepted. Any other type throws ApplicationException and
            // leaves the local file untouched.
            IwCtrlMsg retMsg = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            if (retMsg.MsgType != IwCtrlMsgTypes.STANDARD)
            {
                throw new ApplicationException("DownloadFile: Unexpected MsgType recvd");
            }
            IwStndFile retFile = retMsg.DeserializeStndPayload().File;
            // The write is skipped only when three things hold: a local copy existed, the peer's
            // CRC equals it, and no data came back. A matching CRC with data attached still
            // overwrites the file.
            if ((crc != 0) && (crc == retFile.CRC) && (retFile.Data == null))
            {
                /* File is unchanged - don't re-download */
                return;
            }
            // FileMode.Create truncates an existing file before the new bytes are written.
            FileStream outFile = new FileStream(dir + fn, FileMode.Create);
            outFile.Write(retFile.Data, 0, retFile.Data.Length);
            outFile.Close();
        }

        #region generated
        public IwStndMessage() {}
		
		private IwStndType _StndType;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"StndType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(IwStndType.DATA)]
		public IwStndType StndType
		{
			get { return _StndType; }
			set { _StndType = value; }
		}
		/// <summary>
		/// Starts at ACK, which equals its DefaultValue, so an ACK result is never written and a
		/// reader that finds no tag 2 gets ACK.
		/// </summary>
		private IwStndResultCode _ResultCode = IwStndResultCode.ACK;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(IwStndResultCode.ACK)]
		public IwStndResultCode ResultCode
		{
			get { return _ResultCode; }
			set { _ResultCode = value; }
		}
		private int _InvokeId;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"InvokeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int InvokeId
		{
			get { return _InvokeId; }
			set { _InvokeId = value; }
		}
		/// <summary>
		/// Null unless set; a null sub-message is not written and reads back as null.
		/// </summary>
		private IwStndAuthInfo _AuthInfo;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"AuthInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(IwStndAuthInfo))]
		public IwStndAuthInfo AuthInfo
		{
			get { return _AuthInfo; }
			set { _AuthInfo = value; }
		}
		/// <summary>
		/// Repeated pairs under tag 5. GetValue and GetKeyValueMap read this list, and both
		/// SetKeyValuePairs overloads append to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IwStndKeyValuePair> _KeyValuePairs = new global::System.Collections.Generic.List<IwStndKeyValuePair>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"KeyValuePairs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IwStndKeyValuePair> KeyValuePairs
		{
			get { return _KeyValuePairs; }
		}
		
		private IwStndLog _Log;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"Log", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(IwStndLog))]
		public IwStndLog Log
		{
			get { return _Log; }
			set { _Log = value; }
		}
		private string _ErrorText = "";
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"ErrorText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string ErrorText
		{
			get { return _ErrorText; }
			set { _ErrorText = value; }
		}
		/// <summary>
		/// DownloadFile fills this field with the request's name and CRC and reads the reply's CRC
		/// and Data from it.
		/// </summary>
		private IwStndFile _File;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"File", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(IwStndFile))]
		public IwStndFile File
		{
			get { return _File; }
			set { _File = value; }
		}
		/// <summary>
		/// One tag 9 string per line, kept in order; the list is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _TextLines = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMemberAttribute(9, Name=@"TextLines", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> TextLines
		{
			get { return _TextLines; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
