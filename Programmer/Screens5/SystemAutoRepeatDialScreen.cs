using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
    
    /// <summary>
    /// Summary description for SystemAutoRepeatDialScreen.
    /// </summary>
    public class SystemAutoRepeatDialScreen : AbstractFormScreen {

    /// <summary>
    /// The order of the keys sets the order of the fields on the form.
    /// </summary>
    public SystemAutoRepeatDialScreen() : base(
        new Key(4, 16),                     // Auto Repeat Dial
        new Key(4, 17),                     // Auto Repeat Dial Mode
        new Key(4, 18),                     // Auto Repeat Dial Speaker Default
        new Key(28, 15)                     // Basic Subscriber R2.0 Auto Repeat Dial
    ) {
        CaptionText = "System Auto Repeat Dial";
    }
}
}
