/*
 * Sends a license key to the ECS with the LIS command. LicenseInstallRequest holds the fields
 * already converted to strings, and getCommand passes them in a fixed order: device number, serial
 * number, category, element and key. The reply is not read.
 */
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Summary description for LicenseInstall.
	/// </summary>
	public class LicenseInstall : EcsTransaction
	{
        private const string Command = "LIS";

        private readonly LicenseInstallRequest input;
		
        public LicenseInstall(LicenseInstallRequest request)
        {
            input = request;
        }

        public LicenseInstallRequest Request { get { return input; } }

        internal override EcsMessage getCommand()
        {
            return new EcsMessage(Command, 
			                      ((int) input.Device).ToString(), 
                                  input.SerialNumber, 
                                  input.Category, 
                                  input.Element, 
                                  input.LicenseKey);
        }

        internal override void setResponse(EcsMessage m)
        {
            //nothing to do
        }
    }

	public class LicenseInstallRequest
	{
		private readonly LicenseDevice _device;
        private readonly string _serial;
        private readonly string _category;
        private readonly string _element;
        private readonly string _key;
        
        public LicenseInstallRequest(LicenseDevice device, string serialNumber, int category, int element, string licenseKey)
		{
			_device = device;
			_serial = serialNumber;
			// A category or element of zero or less becomes an empty string and goes out as an
			// empty parameter; for example, category 5 is sent as "5" and category -1 as an empty
			// field.
			_category = category > 0 ? category.ToString() : "";
			_element = element > 0 ? element.ToString() : "";
			_key = licenseKey;
		}

        /// <summary>
        /// Uses an empty serial number and -1 for category and element, so all three of those
        /// parameters are sent empty.
        /// </summary>
        public LicenseInstallRequest(LicenseDevice device, string licenseKey)
            : this(device, "", -1, -1, licenseKey)
		{
		}
		
        public LicenseDevice Device { get { return _device; } }
        public string LicenseKey { get { return _key; } }
        public string SerialNumber { get { return _serial; } }
        public string Category { get { return _category; } }
        public string Element { get { return _element; } }
	}
}
