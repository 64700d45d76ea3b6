/*
 * A one-method contract for controls whose values can be cleared.
 */
namespace Programmer.Controls
{
	public interface Clearable
	{
		void ClearValues();
	}
}
