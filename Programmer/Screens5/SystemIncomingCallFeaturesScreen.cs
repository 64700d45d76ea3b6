/*
 * Defines a form screen that passes twelve SystemInformation keys to the AbstractFormScreen
 * constructor and has no further logic.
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
    /// 5. System/Features/17.Incoming Call Features
    /// </summary>
    public class SystemIncomingCallFeaturesScreen : AbstractFormScreen
    {
        /// <summary>
        /// Item 26 contributes subindexes 1 through 10 in sequence. Item 70 contributes only
        /// subindexes 15 and 61, so no other subindex of item 70 is in this list.
        /// </summary>
        public SystemIncomingCallFeaturesScreen()
            : base(new[]{
                new Key(ClassTypeId.SystemInformation, 26, 1),
                new Key(ClassTypeId.SystemInformation, 26, 2),
                new Key(ClassTypeId.SystemInformation, 26, 3),
                new Key(ClassTypeId.SystemInformation, 26, 4),
                new Key(ClassTypeId.SystemInformation, 26, 5),
                new Key(ClassTypeId.SystemInformation, 26, 6),
                new Key(ClassTypeId.SystemInformation, 26, 7),
                new Key(ClassTypeId.SystemInformation, 26, 8),
                new Key(ClassTypeId.SystemInformation, 26, 9),
                new Key(ClassTypeId.SystemInformation, 26, 10),
                new Key(ClassTypeId.SystemInformation, 70, 15),
                new Key(ClassTypeId.SystemInformation, 70, 61),
            })
        {
        }
    }
}
