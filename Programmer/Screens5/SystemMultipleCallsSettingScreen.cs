using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
    
    /// <summary>
    /// Summary description for SystemMultipleCallsSettingScreen.
    /// </summary>
    public class SystemMultipleCallsSettingScreen : AbstractFormScreen {

    /// <summary>
    /// The order of the keys sets the order of the fields on the form.
    /// </summary>
    public SystemMultipleCallsSettingScreen() : base(
        new Key(4, 38),                     // Multiple Calls Per Set Enable
        new Key(28, 18),                    // Multiple Calls Per Line Enable
        new Key(28, 19),                    // Multiple Originating Calls Per Line
        new Key(28, 20),                    // Multiple Terminating Calls Per Line
        new Key(28, 21),                    // Multiple Calls Per Line R2.0 or Before
        new Key(28, 22),                    // Multiple Calls Per Line Oper Action
        new Key(28, 23),                    // Multiple Calls Per Line System Action
        new Key(28, 75)                     // Basic Subscriber R2.5 Multiple Calls Per Set Enable
    ) { }
}
}
