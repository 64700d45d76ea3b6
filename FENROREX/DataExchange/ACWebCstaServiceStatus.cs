/*
 * Holds a status snapshot for a service: two connection flags, a start time and two port counts.
 * Every value except StartTime can be set through a property. It derives from MarshalByRefObject,
 * so a remoting client holding a reference works through a proxy rather than a copy. ToKeyValueMap
 * turns the state into string pairs and the dictionary constructor reads such pairs back. The
 * flags and counts come back unchanged; the start time comes back to the second, provided both
 * sides use the same culture for DateTime text.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class ACWebCstaServiceStatus : MarshalByRefObject
    {
        private bool _connectedToDB;
        private bool _cstaConnected;
        /// <summary>
        /// Defaults to the local time of construction; the map constructor replaces it only when a
        /// StartTime entry parses.
        /// </summary>
        private System.DateTime _startTime = System.DateTime.Now;
        private int _validStationPorts;
        private int _validTrunkPorts;

        public ACWebCstaServiceStatus()
        {
        }

        /// <summary>
        /// Each key is looked up and parsed on its own. A missing key, or a value that fails to
        /// parse, leaves that field at its default (false, 0, or the construction time), so a
        /// partial or empty map still gives an object. A null map throws on the first TryGetValue.
        /// </summary>
        public ACWebCstaServiceStatus(Dictionary<string, string> map)
        {
            string str;
            DateTime time;
            bool flag;
            int num;
            // DateTime.TryParse uses the current culture, like the text ToKeyValueMap writes; a
            // map made under another culture may fail here or read day and month the other way
            // round.
            if (map.TryGetValue("StartTime", out str) && System.DateTime.TryParse(str, out time))
            {
                this._startTime = time;
            }
            if (map.TryGetValue("CstaConnected", out str) && bool.TryParse(str, out flag))
            {
                this._cstaConnected = flag;
            }
            if (map.TryGetValue("ConnectedToDB", out str) && bool.TryParse(str, out flag))
            {
                this._connectedToDB = flag;
            }
            if (map.TryGetValue("ValidStationPorts", out str) && int.TryParse(str, out num))
            {
                this._validStationPorts = num;
            }
            if (map.TryGetValue("ValidTrunkPorts", out str) && int.TryParse(str, out num))
            {
                this._validTrunkPorts = num;
            }
        }

        /// <summary>
        /// The keys must match the ones the dictionary constructor reads. Booleans become True or
        /// False, which bool.TryParse accepts. The DateTime uses the current culture's general
        /// format, which keeps seconds but drops fractions.
        /// </summary>
        public Dictionary<string, string> ToKeyValueMap()
        {
            return new Dictionary<string, string>
            {
                { 
                    "StartTime",
                    this._startTime.ToString()
                },
                { 
                    "CstaConnected",
                    this._cstaConnected.ToString()
                },
                { 
                    "ConnectedToDB",
                    this._connectedToDB.ToString()
                },
                { 
                    "ValidStationPorts",
                    this._validStationPorts.ToString()
                },
                { 
                    "ValidTrunkPorts",
                    this._validTrunkPorts.ToString()
                }
            };
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Only the two connection flags appear; the start time and port counts are left out.
            builder.Append("CstaConn=" + this._cstaConnected).Append(" DbConn=" + this._connectedToDB);
            return builder.ToString();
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

        public bool CstaConnected
        {
            get
            {
                return this._cstaConnected;
            }
            set
            {
                this._cstaConnected = value;
            }
        }

        /// <summary>
        /// Read-only, so the start time changes only through construction.
        /// </summary>
        public System.DateTime StartTime
        {
            get
            {
                return this._startTime;
            }
        }

        public int ValidStationPorts
        {
            get
            {
                return this._validStationPorts;
            }
            set
            {
                this._validStationPorts = value;
            }
        }

        public int ValidTrunkPorts
        {
            get
            {
                return this._validTrunkPorts;
            }
            set
            {
                this._validTrunkPorts = value;
            }
        }
    }
}
