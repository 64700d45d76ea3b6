/*
 * Defines a form screen that supplies seventeen keys to the AbstractFormScreen constructor and
 * adds no other behaviour.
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
    /// 5. System/Features/20.Congestion
    /// </summary>
    public class SystemCongestionScreen : AbstractFormScreen
    {
        /// <summary>
        /// The first key comes from the Priority class and has no subindex. The other sixteen form
        /// two runs of eight consecutive SystemInformation subindexes: item 71 covers 54 through
        /// 61, and item 72 covers 20 through 27. Both runs are passed in ascending order, item 71
        /// first.
        /// </summary>
        public SystemCongestionScreen()
            : base(new[]{
                new Key(ClassTypeId.Priority, 17),
                new Key(ClassTypeId.SystemInformation, 71, 54),
                new Key(ClassTypeId.SystemInformation, 71, 55),
                new Key(ClassTypeId.SystemInformation, 71, 56),
                new Key(ClassTypeId.SystemInformation, 71, 57),
                new Key(ClassTypeId.SystemInformation, 71, 58),
                new Key(ClassTypeId.SystemInformation, 71, 59),
                new Key(ClassTypeId.SystemInformation, 71, 60),
                new Key(ClassTypeId.SystemInformation, 71, 61),
                new Key(ClassTypeId.SystemInformation, 72, 20),
                new Key(ClassTypeId.SystemInformation, 72, 21),
                new Key(ClassTypeId.SystemInformation, 72, 22),
                new Key(ClassTypeId.SystemInformation, 72, 23),
                new Key(ClassTypeId.SystemInformation, 72, 24),
                new Key(ClassTypeId.SystemInformation, 72, 25),
                new Key(ClassTypeId.SystemInformation, 72, 26),
                new Key(ClassTypeId.SystemInformation, 72, 27),
            })
        {
        }
    }
}
