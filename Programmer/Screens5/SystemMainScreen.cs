using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Form over main system settings; three of the keys are marked as special cases and address
    /// items outside the plain class-and-item pattern.
    /// </summary>
    public class SystemMainScreen : AbstractFormScreen
    {
        public SystemMainScreen()
			: base(
				new Key(4, 1),   // Name
				new Key(1, 1),   // Extension
				new Key(1, 6),   // Hunt group
				new Key(1, 7),   // Line Hunt
				new Key(4, 70, 18), // Broker call extension - special case
				new Key(28, 1), // Tennis Minutes - special case
				new Key(28, 77)) // Charge Card Digits - special case
		{
        }

    }
}
