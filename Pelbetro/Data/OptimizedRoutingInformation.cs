/*
 * Holds optimized-routing settings as mutable properties plus a public LAC history field. A new
 * instance has no null members, because both strings start empty and the history is created with
 * the object; setters can still assign null.
 */
using Pelbetro.Data;

namespace Pelbetro.Data
{
	public class OptimizedRoutingInformation
	{
		public string SystemName
		{
			get { return _systemName; }
			set { _systemName = value; }
		}

		public int SystemNumber
		{
			get { return _systemNumber; }
			set { _systemNumber = value; }
		}

		public string HomeAreaCode
		{
			get { return _homeAreaCode; }
			set { _homeAreaCode = value; }
		}

		public bool TenDigitDialing
		{
			get { return _tenDigitDialing; }
			set { _tenDigitDialing = value; }
		}

		public OptimizedRoutingLACHistory OptimizedRoutingLACHistory = new OptimizedRoutingLACHistory();

		#region Data

		private string _systemName = string.Empty;
		private int _systemNumber;
		private string _homeAreaCode = string.Empty;
		private bool _tenDigitDialing;

		#endregion
	}
}
