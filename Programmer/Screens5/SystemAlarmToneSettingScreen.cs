/*
 * Defines a form screen whose only logic is the fixed key list it hands to the AbstractFormScreen
 * constructor: three SystemInformation keys, one of which carries subindex 57, followed by eleven
 * System keys.
 */
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Models.Enum;

namespace Programmer.Screens5
{
    /// <summary>
    /// 5. System/Features/21.Alarm Tone Setting
    /// </summary>
    public class SystemAlarmToneSettingScreen : AbstractFormScreen
    {
        /// <summary>
        /// The keys reach the base constructor in array order. The System run is not contiguous:
        /// items 16, 17, 24 and 27 are absent, so only the listed items are passed.
        /// </summary>
        public SystemAlarmToneSettingScreen()
            : base(new[]{
                new Key(ClassTypeId.SystemInformation, 55),
                new Key(ClassTypeId.SystemInformation, 65),
                new Key(ClassTypeId.SystemInformation, 70, 57),
                // Tones and Tunes
                new Key(ClassTypeId.System, 15),
                new Key(ClassTypeId.System, 18),
                new Key(ClassTypeId.System, 19),
                new Key(ClassTypeId.System, 20),
                new Key(ClassTypeId.System, 21),
                new Key(ClassTypeId.System, 22),
                new Key(ClassTypeId.System, 23),
                new Key(ClassTypeId.System, 25),
                new Key(ClassTypeId.System, 26),
                new Key(ClassTypeId.System, 28),
                new Key(ClassTypeId.System, 29),
            })
        {
        }
    }
}
