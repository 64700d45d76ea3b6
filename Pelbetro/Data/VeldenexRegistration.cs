/*
 * Plain data record of a system ID, a UtamCode string and a power-down count.
 */
namespace Pelbetro.Data
{
	public class VeldenexRegistration
	{
		public int SystemId;
		public string UtamCode;
		public int PowerDownCount;
	}
}
