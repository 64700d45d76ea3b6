/*
 * Holds a service's status: licensing, logging, and ECS and database connection flags, plus start,
 * connect and disconnect times and a disconnect count. Like ACWebCstaServiceStatus, it derives
 * from MarshalByRefObject and round-trips through a string map. ToKeyValueMap writes each field
 * under a fixed key, and the dictionary constructor reads them back. Only the ConnectedToECS
 * setter moves the connect time, disconnect time and count, which it does by detecting changes of
 * that flag.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class SMDRServiceStatus : MarshalByRefObject
    {
        /// <summary>
        /// The connect and disconnect times stay at DateTime.MinValue until the ECS flag first
        /// changes or a map supplies them.
        /// </summary>
        private System.DateTime _connectTime = System.DateTime.MinValue;
        private bool _connectedToDB;
        private bool _connectedToECS;
        private int _disconnectCount;
        private System.DateTime _disconnectTime = System.DateTime.MinValue;
        private bool _licensed;
        private bool _loggingEnabled;
        /// <summary>
        /// Local time at construction, unless a map overrides it.
        /// </summary>
        private System.DateTime _startTime = System.DateTime.Now;

        public SMDRServiceStatus()
        {
        }

        /// <summary>
        /// Reads each key on its own, and missing or unparsable values keep their defaults. Fields
        /// are set directly, so loading ConnectedToECS as true here does not touch ConnectTime or
        /// DisconnectCount the way the property setter would. DateTime values parse under the
        /// current culture, so they match ToKeyValueMap's output only when both sides share a
        /// culture.
        /// </summary>
        public SMDRServiceStatus(Dictionary<string, string> map)
        {
            string str;
            bool flag;
            int num;
            if (map.TryGetValue("LoggingEnabled", out str) && bool.TryParse(str, out flag))
            {
                this._loggingEnabled = flag;
            }
            if (map.TryGetValue("Licensed", out str) && bool.TryParse(str, out flag))
            {
                this._licensed = flag;
            }
            if (map.TryGetValue("ConnectedToECS", out str) && bool.TryParse(str, out flag))
            {
                this._connectedToECS = flag;
            }
            if (map.TryGetValue("ConnectedToDB", out str) && bool.TryParse(str, out flag))
            {
                this._connectedToDB = flag;
            }
            DateTime time;
            if (map.TryGetValue("StartTime", out str) && System.DateTime.TryParse(str, out time))
            {
                this._startTime = time;
            }
            if (map.TryGetValue("ConnectTime", out str) && System.DateTime.TryParse(str, out time))
            {
                this._connectTime = time;
            }
            if (map.TryGetValue("DisconnectTime", out str) && System.DateTime.TryParse(str, out time))
            {
                this._disconnectTime = time;
            }
            if (map.TryGetValue("DisconnectCount", out str) && int.TryParse(str, out num))
            {
                this._disconnectCount = num;
            }
        }

        /// <summary>
        /// MinValue times are written as text too, so a status that never connected still produces
        /// all eight keys.
        /// </summary>
        public Dictionary<string, string> ToKeyValueMap()
        {
            return new Dictionary<string, string>
            {
                { 
                    "LoggingEnabled",
                    this._loggingEnabled.ToString()
                },
                { 
                    "Licensed",
                    this._licensed.ToString()
                },
                { 
                    "ConnectedToECS",
                    this._connectedToECS.ToString()
                },
                { 
                    "ConnectedToDB",
                    this._connectedToDB.ToString()
                },
                { 
                    "StartTime",
                    this._startTime.ToString()
                },
                { 
                    "ConnectTime",
                    this._connectTime.ToString()
                },
                { 
                    "DisconnectTime",
                    this._disconnectTime.ToString()
                },
                { 
                    "DisconnectCount",
                    this._disconnectCount.ToString()
                }
            };
        }

        public bool ConnectedToDB
        {
            get
            {
                return this._connectedToDB;
            }
            set
            {
                this._connectedToDB = value;
            }
        }

        public bool ConnectedToECS
        {
            get
            {
                return this._connectedToECS;
            }
            set
            {
                // The old value is kept to detect an edge. False to true stamps the connect time;
                // true to false stamps the disconnect time and adds one to the count. Setting the
                // same value again changes nothing. For example, starting from false and setting
                // true, false, false, true, false ends with a count of two.
                bool flag = this._connectedToECS;
                this._connectedToECS = value;
                if (this._connectedToECS && !flag)
                {
                    this._connectTime = System.DateTime.Now;
                }
                else if (flag && !this._connectedToECS)
                {
                    this._disconnectTime = System.DateTime.Now;
                    this._disconnectCount++;
                }
            }
        }

        public System.DateTime ConnectTime
        {
            get
            {
                return this._connectTime;
            }
        }

        public int DisconnectCount
        {
            get
            {
                return this._disconnectCount;
            }
        }

        public System.DateTime DisconnectTime
        {
            get
            {
                return this._disconnectTime;
            }
        }

        public bool Licensed
        {
            get
            {
                return this._licensed;
            }
            set
            {
                this._licensed = value;
            }
        }

        public bool LoggingEnabled
        {
            get
            {
                return this._loggingEnabled;
            }
            set
            {
                this._loggingEnabled = value;
            }
        }

        public System.DateTime StartTime
        {
            get
            {
                return this._startTime;
            }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Only the ECS and database connection flags and the logging flag are shown.
            builder.Append("SmdrConn=" + this._connectedToECS);
            builder.Append(" DBConn=" + this._connectedToDB);
            builder.Append(" Logging=" + this._loggingEnabled);
            return builder.ToString();
        }
    }
}
