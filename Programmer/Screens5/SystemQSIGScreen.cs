/*
 * Defines a form screen that hands eight SystemInformation keys to the AbstractFormScreen
 * constructor and adds nothing else.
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
    /// 5. System/Features/15.QSIG Options
    /// </summary>
    public class SystemQSIGScreen : AbstractFormScreen
    {
        /// <summary>
        /// All eight keys sit under item 74 and cover subindexes 10 through 17, consecutive and
        /// ascending.
        /// </summary>
        public SystemQSIGScreen()
            : base(new[]{
                new Key(ClassTypeId.SystemInformation, 74, 10),
                new Key(ClassTypeId.SystemInformation, 74, 11),
                new Key(ClassTypeId.SystemInformation, 74, 12),
                new Key(ClassTypeId.SystemInformation, 74, 13),
                new Key(ClassTypeId.SystemInformation, 74, 14),
                new Key(ClassTypeId.SystemInformation, 74, 15),
                new Key(ClassTypeId.SystemInformation, 74, 16),
                new Key(ClassTypeId.SystemInformation, 74, 17),
            })
        {
        }
    }
}
