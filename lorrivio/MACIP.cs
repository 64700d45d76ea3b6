/*
 * Holds one record of five text values: a MAC address, an IP address, a name, a logical value and
 * an extension, each readable and writable through a property, plus a change event that a private
 * helper raises.
 */
namespace lorrivio
{
    using System;
    using System.Windows.Forms;

    using System.Data.SqlClient;

    using System.Security.Cryptography.X509Certificates;

    public class MACIP
    {
        public event EventHandler ValueChanged;
        private string _mac;
        private string _ip;
        private string _name;
        private string _logical;
        private string _ext;
        /// <summary>
        /// Chains to the five-argument constructor, so a record built from only a MAC and an IP
        /// gets empty, non-null name, logical and extension values.
        /// </summary>
        public MACIP(string mac, string ip) :
            this(mac, ip, string.Empty, string.Empty, string.Empty)
        { }
        public MACIP(string mac, string ip, string name, string logical, string ext)
        {
            _mac=mac;
            _ip = ip;
            _name = name;
            _logical = logical;
            _ext = ext;
        }
        /// <summary>
        /// Setters store any value as given, null included, without checking its format.
        /// </summary>
        public string MAC { get { return _mac; } set { _mac=value; } }
        public string IP { get { return _ip; } set { _ip = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public string Logical { get { return _logical; } set { _logical = value; } }
        public string Ext { get { return _ext; } set { _ext = value; } }
        /// <summary>
        /// Checks for subscribers before invoking, because raising an event with no handlers
        /// attached would throw; the sender is this instance.
        /// </summary>
        private void notify() { if(ValueChanged!=null)ValueChanged(this,EventArgs.Empty); }
    }
  }
