using System;
using System.Net;

using Pelbetro.Data;
using FENROREX.Win32;

namespace Programmer.Utilities
{
	/// <summary>
	/// ConnectionInformation abstracts information about a customer.  Using this class, 
	/// connections to customer systems of various connection types (network, modem, or	serial)
	/// can be made using the AceComClientServiceFactory class.
	/// </summary>
	public class ConnectionInformation
	{
		// + Enumerations ------------------------------------------------------

		/// <summary>
		/// The BaudRates enumerator specifies the serial port baud rate.
		/// </summary>
		public enum BaudRates { br9600 = 9600, br2400 = 2400, Baud9600 = br9600 }

		/// <summary>
		/// The ConnectionTypes enumerator specifies the method of connection.
		/// </summary>
		public enum ConnectionTypes { Network = 0, Modem = 1, Serial = 2, Ethernet = Network, ComPort = Serial }

		/// <summary>
		/// The SystemTypes enumerator specifies the type of system being
		/// connected.
		/// </summary>
		public enum SystemTypes { ECS = 0, APSorVS = 1, Mbu8 = ECS, Secure = 3,
			PELBETRO_ECS = ECS, APS = APSorVS, EVDOS = ECS, I64AndEx = APSorVS }

		// + Fields ------------------------------------------------------------

		// general information
		private SystemTypes _systemType = SystemTypes.ECS;
		/// <summary>
		/// No initializer, so a new instance defaults to Network, the zero value.
		/// </summary>
		private ConnectionTypes _connectionType;

		// network-specific
		private IPAddress	_ipAddress;
		private IPAddress _ipAddressEntSvs;
		/// <summary>
		/// Ports 5001 and 4511 are the defaults used when none are set.
		/// </summary>
		private int _ipPort = 5001;
		private int _entSvsPort = 4511;
		private int _ftpPort;

		// modem-specific
		private Tapi2Device	_modem;
		private string _modemName = String.Empty;
		private string _phoneNumber = "";

		// serial-specific
		private BaudRates _baudRate = BaudRates.br9600;
		private	string _comPortName = "";

		//protection fields
		private string _password = "";
		private string _customerName = "";

		// internal tracking
		private DateTime _lastConnection;

		// database version -- read from file or generated in programmer codebase
		private DbVersion _dbVersion;
		private string _swVersion;

		// login/connection only?
		private string _serialNumber;


		// constructor , properties
		/// <summary>
		/// Connection Information for to customer system.
		/// This library is used to connect to customer systems using a
		/// variety of systems including Serial, Modem, or Network.
		/// </summary>
		public ConnectionInformation()	{}

		/// <summary>
		/// SystemType is used to specify an ECS or an APS/VYSTAR
		/// connection.  Value is stored in database and later informs
		/// the ConnectionInformationForm about which type of connection
		/// configuration dialog to display.
		/// </summary>
		public SystemTypes SystemType
		{
			get { return _systemType; }
			set { _systemType = value; }
		}

		/// <summary>
		/// Connection type specifies Network, Modem or Serial connection.
		/// </summary>
		public ConnectionTypes ConnectionType
		{
			get { return _connectionType; }
			set { _connectionType = value; }
		}

		/// <summary>
		/// IPAddress of the customer system.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public IPAddress IPAddress
		{
			get { return _ipAddress; }
			set { _ipAddress = value; }
		}

		/// <summary>
		/// IPAddress of the enterprise services.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public IPAddress EntSvsIPAddress
		{
			get { return _ipAddressEntSvs; }
			set { _ipAddressEntSvs = value; }
		}

		/// <summary>
		/// Locally bound FENROREX.Comm.IP port number.
		/// </summary>
		public int IPPort
		{
			get { return _ipPort; }
			set { _ipPort = value; }
		}

		/// <summary>
		/// Locally bound FENROREX.Comm.IP enterprise services port number.
		/// </summary>
		public int EntSvsPort
		{
			get { return _entSvsPort; }
			set { _entSvsPort = value; }
		}

		/// <summary>
		/// FTP port for network connections.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int FTPDataPort
		{
			get	{ return _ftpPort; }
			set { _ftpPort = value; }
		}

		/// <summary>
		/// FTP passive mode is used for network connections.
		/// </summary>
		public string FTPPassiveDataPort
		{
			get
			{
				// Any nonzero _ftpPort reads as "No". Zero means passive mode.
				if ( _ftpPort != 0)
					return "No";
				else
					return "Yes";
			}
			set
			{ 
				// Only "yes", in any case, selects passive mode. Any other text stores 1, so the
				// earlier port number is lost. A null value throws.
				if (value.ToLower() == "yes")
					_ftpPort = 0;
				else
					_ftpPort = 1;
			}
		}

		/// <summary>
		/// The Modem property is a reference to a WIn32 Tapi2Device
		/// object obtained from a Tapi2App.Instance.ConfigureDevice
		/// call.
		/// </summary>
		/// <remarks>
		/// The Modem property must be set before any connection with
		/// the customer system can be attempted using FENROREX.Comm.AceComClientServices.
		/// </remarks>
		[System.Xml.Serialization.XmlIgnore()]
		public Tapi2Device Modem
		{
			get { return _modem; }
			set { _modem = value; }
		}

		/// <summary>
		/// The PhoneNumber property specifies the phone number to dial in a
		/// modem connection.
		/// </summary>
		/// <remarks>
		/// If the Modem property is not correctly supplied, the underlying
		/// FENROREX.Comm.AceComClientServices connection processing will raise
		/// and FENROREX.Comm.CommunicationException.
		/// </remarks>
		public string PhoneNumber
		{
			get { return _phoneNumber; }
			set { _phoneNumber = value; }
		}

		/// <summary>
		/// Serial port baud rate.
		/// </summary>
		public BaudRates BaudRate
		{
			get { return _baudRate; }
			set { _baudRate = value; }
		}

		/// <summary>
		/// COM port name for a serial connection.  Example: COM1.
		/// </summary>
		public string ComPortName
		{
			get { return _comPortName; }
			set { _comPortName = value; }
		}

		/// <summary>
		/// The Password for this customer.
		/// </summary>
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

			/// <summary>
		/// The name of the this customer.
		/// </summary>
		public string CustomerName
		{
			get { return _customerName; }
			set { _customerName = value; }
		}

		/// <summary>
		/// Last Connection date.
		/// </summary>
		public DateTime LastConnection
		{
			get { return _lastConnection; }
			set { _lastConnection = value; }
		}

		/// <summary>
		/// Customer System Database Version from the health check
		/// command.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public DbVersion SystemDatabaseVersion
		{
			get { return _dbVersion; }
			set { _dbVersion = value; }
		}

		/// <summary>
		/// This string form is what gets serialized, since the DbVersion property is excluded from
		/// XML.
		/// </summary>
		public string SystemDatabaseVersionString
		{
			// Null stays null, so a missing version round-trips as absent.
			get { return (_dbVersion == null) ? null : _dbVersion.ToString(); }
			set { _dbVersion = DbVersion.Parse(value); }
		}

		/// <summary>
		/// Customer system software version enumeration value from the health
		/// check command.
		/// </summary>
		public string SystemSoftwareVersion
		{
			get { return _swVersion; }
			set { _swVersion = value; }
		}

		/// <summary>
		/// Customer HA system serial number resulting from login command.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string SerialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}

		/// <summary>
		/// DisplayName computes a name given the connection information.
		/// </summary>
		public string DisplayName
		{
			get 
			{
				// A non-empty customer name takes priority over the address.
				if (CustomerName != null && CustomerName.Length > 0) return CustomerName;

				switch (ConnectionType)
				{
					case ConnectionInformation.ConnectionTypes.Modem: return this.PhoneNumber;
					// Returns empty when IPAddress is null for a network connection.
					case ConnectionInformation.ConnectionTypes.Network: return (this.IPAddress == null) ? String.Empty : this.IPAddress.ToString();
					case ConnectionInformation.ConnectionTypes.Serial: return this.ComPortName;
				}
				return "";
			}
		}

		/// <summary>
		/// AddressString computes an address string given the connection information. Phone number, IPAddress, or Com Port
		/// </summary>
		public string AddressString
		{
			get
			{
				switch (ConnectionType)
				{
					case ConnectionInformation.ConnectionTypes.Modem: return this.PhoneNumber;
					// Returns empty if no IP address is set.
					case ConnectionInformation.ConnectionTypes.Network: return (this.IPAddress == null) ? String.Empty : this.IPAddress.ToString();
					case ConnectionInformation.ConnectionTypes.Serial: return this.ComPortName;
				}
				return "";
			}
			// Serial connections ignore the value. An unparsable network address keeps the
			// previous IP.
			set {
				if (this.ConnectionType == ConnectionTypes.Network)
				{
					IPAddress oldValue = this.IPAddress;
					try
					{
						this.IPAddress = IPAddress.Parse(value);
					}
					catch 
					{
						this.IPAddress = oldValue;
					}
				}
				else if (this.ConnectionType == ConnectionTypes.Modem)
				{
					this.PhoneNumber = value;
				}
			}
		}

		/// <summary>
		/// Computes an address string given the connection information.
		/// Phone number, IPAddress
		/// </summary>
		public string EntSvsAddressString
		{
			get
			{
				if (this.ConnectionType == ConnectionTypes.Network)
				{
					// Returns empty rather than throwing when no enterprise address is set.
					if (this.EntSvsIPAddress == null) return String.Empty;
					return this.EntSvsIPAddress.ToString();
				}
				return "";
			}
			set
			{
				if (this.ConnectionType == ConnectionTypes.Network)
				{
					IPAddress oldValue = this.EntSvsIPAddress;
					try
					{
						// An empty value leaves the existing enterprise address unchanged, so it
						// cannot be cleared this way.
						if (!String.IsNullOrEmpty(value))
							this.EntSvsIPAddress = IPAddress.Parse(value);
					}
					catch 
					{
						this.EntSvsIPAddress = oldValue;
					}
				}
			}
		}

		/// <summary>
		/// GetHashCode generates a hashcode of this object.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Combines type, connection kind and only the address that matches that kind, the same
			// fields Equals compares. Other fields, such as customer name or password, do not
			// affect identity.
			int hc = 17;
			hc = 37 * hc + (int)this.SystemType;
			hc = 37 * hc + (int)this.ConnectionType;
			switch (this.ConnectionType)
			{
				case ConnectionTypes.Modem:
					hc = 37 * hc + ((this.PhoneNumber==null) ? 0 : this.PhoneNumber.GetHashCode());
					break;
				case ConnectionTypes.Network:
					hc = 37 * hc + ((this.IPAddress==null) ? 0 : this.IPAddress.GetHashCode());
					break;
				case ConnectionTypes.Serial:
					hc = 37 * hc + ((this.ComPortName==null) ? 0 : this.ComPortName.GetHashCode());
					break;
			}
			return hc;
		}

		/// <summary>
		/// Equals compares all the public properties of this class to determine
		/// if this is a new connection.
		/// </summary>
		/// <param name="o">The object being compared.</param>
		/// <returns>True if they are equal.  False otherwise.</returns>
		public override bool Equals(object o)
		{
			// Two instances are equal when system type, connection type and the active address
			// match. For modem and serial, the address is called on the other object, so a null
			// address there throws.
			if ( (o is ConnectionInformation) && 
				((ConnectionInformation)o).SystemType == this.SystemType && 
				((ConnectionInformation)o).ConnectionType == this.ConnectionType )
				if ((this.ConnectionType == ConnectionTypes.Modem && ((ConnectionInformation)o).PhoneNumber.Equals(this.PhoneNumber))	||
					(this.ConnectionType == ConnectionTypes.Network && object.Equals(((ConnectionInformation)o).IPAddress, this.IPAddress))		||
					(this.ConnectionType == ConnectionTypes.Serial && ((ConnectionInformation)o).ComPortName.Equals(this.ComPortName)))
					return true;
			return false;
		}

		// + Serialization Properties ------------------------------------------

		public string SerializationIPAddressString
		{
			// Null serializes as "", which does not parse back on load.
			get { return (IPAddress == null) ? "" : IPAddress.ToString(); }
			set
			{
				try
				{
					// An empty or bad string is logged and the current IPAddress is kept. A null
					// value throws, since only FormatException is caught.
					IPAddress = IPAddress.Parse(value);
				}
				catch (System.FormatException fe)
				{
					System.Diagnostics.Trace.WriteLine("Corrupt serialized data: " + fe);
				}
			}
		}

		/// <summary>
		/// Unlike the main address, empty input is skipped without logging.
		/// </summary>
		public string SerializationEntSvsIPAddressString
		{
			get { return (EntSvsIPAddress == null) ? "" : EntSvsIPAddress.ToString(); }
			set
			{
				try
				{
					if (!String.IsNullOrEmpty(value))
						EntSvsIPAddress = IPAddress.Parse(value);
				}
				catch (System.FormatException fe)
				{
					System.Diagnostics.Trace.WriteLine("Corrupt serialized data: " + fe);
				}
			}
		}

		public string SerializationModemName
		{
			// The name is kept even when no matching device exists, so it is written back
			// unchanged.
			get { return Modem != null ? Modem.Name : _modemName; }
			set
			{
				try
				{
					// The name is stored before the device search, so it survives when no
					// installed modem matches.
					_modemName = value;
					// Leaves Modem unchanged when no device name matches. A null value throws
					// here, and only FormatException is caught.
					foreach (Tapi2Device oModem in Tapi2App.Instance.EnumerateDevices())
						if (value.Equals(oModem.Name))
						{
							Modem = oModem;
							break;
						}
				}
				catch (System.FormatException fe)
				{
					System.Diagnostics.Trace.WriteLine("Corrupt serialized data: " + fe);
				}
			}
		}
	}
}
