/*
 * Mutable record of one dial routing entry: a dialed number, deny and special-dialing flags, the
 * system, route table and route class numbers, and a nested history of added data. It has no
 * Equals or GetHashCode override, so history tables tell entries apart by reference.
 */
namespace Pelbetro.Data
{
	public class OptimizedRoutingDialInformation
	{
		/// <summary>
		/// Starts as an empty string, so an unset entry compares as empty rather than null; the
		/// setter still accepts null.
		/// </summary>
		private string _dialedNumber = string.Empty;
		private bool _deny;
		private bool _specialDialing;
		private int _systemNumber;
		private int _routeTableNumber;
		private int _routeClassNumber;

		public string DialedNumber 
        {
            get
            {
                return _dialedNumber;
            }
            set
            {
                _dialedNumber = value;
            }
        }

		public bool Deny            // true: Deny access to an outside line
        {
            get
            {
                return _deny;
            }
            set
            {
                _deny = value;
            }
        }
        public bool SpecialDialing            // true: Special Dial Access To Outside Line. The correct line is selected using special means.
        {
            get
            {
                return _specialDialing;
            }
            set
            {
                _specialDialing = value;
            }
        }
		public int SystemNumber 
        {
            get
            {
                return _systemNumber;
            }
            set
            {
                _systemNumber = value;
            }
        }
		public int RouteTableNumber 
        {
            get
            {
                return _routeTableNumber;
            }
            set
            {
                _routeTableNumber = value;
            }
        }
		public int RouteClassNumber 
        {
            get
            {
                return _routeClassNumber;
            }
            set
            {
                _routeClassNumber = value;
            }
        }
		/// <summary>
		/// A public field created for each instance, so every entry owns its own history and
		/// XmlSerializer includes it.
		/// </summary>
		public OptimizedRoutingAddDataHistory OptimizedRoutingAddDataHistory = new OptimizedRoutingAddDataHistory();
	}
}
