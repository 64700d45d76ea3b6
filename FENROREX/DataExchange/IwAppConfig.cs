/*
 * Holds the attendant configuration and moves it to and from a server. The config travels as an
 * IwAppConfigMessage serialized with protobuf-net inside a CONFIG_DATA control message. ToMessage
 * and FromMessage copy each field between this class and its IwAttendantConfig message form. Load
 * sends a GET and converts the reply. Save sends a SET and reports whether an ACK came back. Both
 * attach a username and password only when both are non-null. RemoveDuplicates trims repeated DNIS
 * numbers and park orbits before a save.
 */
namespace FENROREX.DataExchange
{
    using FENROREX.Configuring;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Sockets;

    [Serializable]
    public class AttendantConfig : IAppConfigDataObject, IMapperDataObject
    {
        /// <summary>
        /// These initial values apply to any new instance. FromMessage overwrites every one of them
        /// from the message.
        /// </summary>
        public string Password = "dist";
        public string VoicemailStation = string.Empty;
        public string VoicemailPrefix = string.Empty;
        public int VmailDialDelay = 4000;
        public int OperationTimeout = 6000;
        public DNISinfo[] DNIS = new DNISinfo[0];
        public int[] ParkOrbits = new int[0];
        public bool SingleStepTransfer;

        /// <summary>
        /// Only the two voicemail strings and the two arrays are checked. Password, the delay, the
        /// timeout and SingleStepTransfer are ignored, so a freshly constructed object counts as
        /// empty.
        /// </summary>
        public bool IsEmpty()
        {
            return ((((this.VoicemailStation.Length == 0) && (this.VoicemailPrefix.Length == 0)) && (this.DNIS.Length == 0)) && (this.ParkOrbits.Length == 0));
        }

        /// <summary>
        /// Sets CfgType but leaves Command alone; Save sets it to SET afterwards. DNIS entries and
        /// park orbits are appended in array order, and DLabel maps to the message's Label.
        /// </summary>
        public IwAppConfigMessage ToMessage()
        {
            IwAppConfigMessage message = new IwAppConfigMessage();
            message.CfgType = IwAppConfigType.ATTENDANT_CONFIG;
            message.AttendantConfig = new IwAttendantConfig();
            message.AttendantConfig.Password = this.Password;
            message.AttendantConfig.VoicemailStation = this.VoicemailStation;
            message.AttendantConfig.VoicemailPrefix = this.VoicemailPrefix;
            message.AttendantConfig.VmailDialDelay = this.VmailDialDelay;
            message.AttendantConfig.OperationTimeout = this.OperationTimeout;
            message.AttendantConfig.SingleStepTransfer = this.SingleStepTransfer;
            foreach (DNISinfo sinfo in this.DNIS)
            {
                IwDnisInfo info2 = new IwDnisInfo();
                info2.Number = sinfo.Number;
                info2.Label = sinfo.DLabel;
                message.AttendantConfig.DNIS.Add(info2);
            }
            foreach (int num in this.ParkOrbits)
            {
                message.AttendantConfig.ParkOrbits.Add(num);
            }
            return message;
        }

        /// <summary>
        /// Ignores the instance it is called on and returns a new AttendantConfig typed as object,
        /// so callers must cast it, as Load does. Arrays are rebuilt from the message lists, so an
        /// empty list gives an empty array, not null.
        /// </summary>
        public object FromMessage(IwAppConfigMessage msg)
        {
            AttendantConfig config = new AttendantConfig();
            config.Password = msg.AttendantConfig.Password;
            config.VoicemailStation = msg.AttendantConfig.VoicemailStation;
            config.VoicemailPrefix = msg.AttendantConfig.VoicemailPrefix;
            config.VmailDialDelay = msg.AttendantConfig.VmailDialDelay;
            config.OperationTimeout = msg.AttendantConfig.OperationTimeout;
            config.SingleStepTransfer = msg.AttendantConfig.SingleStepTransfer;
            List<DNISinfo> list = new List<DNISinfo>();
            foreach (IwDnisInfo info in msg.AttendantConfig.DNIS)
            {
                DNISinfo item = new DNISinfo();
                item.Number = info.Number;
                item.DLabel = info.Label;
                list.Add(item);
            }
            config.DNIS = list.ToArray();
            List<int> list2 = new List<int>();
            foreach (int num in msg.AttendantConfig.ParkOrbits)
            {
                list2.Add(num);
            }
            config.ParkOrbits = list2.ToArray();
            return config;
        }

        public static AttendantConfig Load(Socket sock)
        {
            return Load(sock, null, null);
        }

        /// <summary>
        /// Blocks until one reply arrives on the socket. Returns null when the reply is not
        /// CONFIG_DATA or carries a config type other than ATTENDANT_CONFIG.
        /// </summary>
        public static AttendantConfig Load(Socket sock, string user, string pass)
        {
            AttendantConfig config = null;
            IwCtrlMsg message = new IwCtrlMsg(IwCtrlMsgTypes.CONFIG_DATA);
            IwAppConfigMessage message2 = new IwAppConfigMessage();
            message2.Command = IwAppConfigCommand.GET;
            message2.CfgType = IwAppConfigType.ATTENDANT_CONFIG;
            if ((user != null) && (pass != null))
            {
                message2.AuthInfo = new IwAppConfigAuthInfo();
                message2.AuthInfo.Username = user;
                message2.AuthInfo.Password = pass;
            }
            MemoryStream stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize<IwAppConfigMessage>(stream, message2);
            message.SetData(stream.ToArray(), true);
            IwCtrlMsgUtils.SendCtrlMsg(sock, message);
            IwCtrlMsg msg2 = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            if (msg2.MsgType == IwCtrlMsgTypes.CONFIG_DATA)
            {
                message2 = ProtoBuf.Serializer.Deserialize<IwAppConfigMessage>(new MemoryStream(msg2.Data));
                if (message2.CfgType == IwAppConfigType.ATTENDANT_CONFIG)
                {
                    AttendantConfig obj = new AttendantConfig();
                    config = (AttendantConfig) obj.FromMessage(message2);
                }
            }
            return config;
        }

        /// <summary>
        /// Keeps the first occurrence of each DNIS Number and each park orbit, preserving order.
        /// For example, numbers "100","200","100" become "100","200", and the first "100" keeps its
        /// label. ArrayList.Contains uses Equals, so strings compare by value and boxed ints
        /// compare by number.
        /// </summary>
        public void RemoveDuplicates()
        {
            ArrayList list = new ArrayList();
            ArrayList list2 = new ArrayList();
            foreach (DNISinfo sinfo in this.DNIS)
            {
                if (!list.Contains(sinfo.Number))
                {
                    list.Add(sinfo.Number);
                    list2.Add(sinfo);
                }
            }
            // An array is replaced only when something was removed, so an array with no duplicates
            // keeps its identity.
            if (list2.Count < this.DNIS.Length)
            {
                this.DNIS = new DNISinfo[list2.Count];
                list2.CopyTo(this.DNIS);
            }
            // The same list is reused for the park orbits. Clearing it first stops DNISinfo
            // objects from leaking into the int copy.
            list2.Clear();
            foreach (int num in this.ParkOrbits)
            {
                if (!list2.Contains(num))
                {
                    list2.Add(num);
                }
            }
            if (list2.Count < this.ParkOrbits.Length)
            {
                this.ParkOrbits = new int[list2.Count];
                list2.CopyTo(this.ParkOrbits);
            }
        }

        public static bool Save(Socket sock, AttendantConfig cfg)
        {
            return Save(sock, null, null, cfg);
        }

        /// <summary>
        /// Returns true only for an ACK reply. A null reply or any other message type gives false,
        /// while socket exceptions propagate to the caller.
        /// </summary>
        public static bool Save(Socket sock, string user, string pass, AttendantConfig cfg)
        {
            IwCtrlMsg message = new IwCtrlMsg(IwCtrlMsgTypes.CONFIG_DATA);
            IwAppConfigMessage message2 = cfg.ToMessage();
            message2.Command = IwAppConfigCommand.SET;
            message2.CfgType = IwAppConfigType.ATTENDANT_CONFIG;
            if ((user != null) && (pass != null))
            {
                message2.AuthInfo = new IwAppConfigAuthInfo();
                message2.AuthInfo.Username = user;
                message2.AuthInfo.Password = pass;
            }
            MemoryStream stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize<IwAppConfigMessage>(stream, message2);
            message.SetData(stream.ToArray(), true);
            IwCtrlMsgUtils.SendCtrlMsg(sock, message);
            IwCtrlMsg msg2 = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            return ((msg2 != null) && (msg2.MsgType == IwCtrlMsgTypes.ACK));
        }
    }

    /// <summary>
    /// A DNIS number with its display label. Both default to empty strings so that length checks
    /// such as IsEmpty's never meet null.
    /// </summary>
    [Serializable]
    public class DNISinfo
    {
        public DNISinfo()
        {
        }

        public DNISinfo(string num, string lab)
        {
            this.Number = num;
            this.DLabel = lab;
        }

        public string Number = string.Empty;
        public string DLabel = string.Empty;
    }
}
