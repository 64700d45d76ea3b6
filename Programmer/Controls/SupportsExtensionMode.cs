/*
 * A contract for turning a control's extension mode on or off.
 */
namespace Programmer.Controls
{
	public interface SupportsExtensionMode
	{
		void ChangeExtensionMode(bool extensionMode);
	}
}
