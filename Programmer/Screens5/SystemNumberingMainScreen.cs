/*
 * Defines a form screen backed by a single key, System item 54, which it passes to the
 * AbstractFormScreen constructor.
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
    /// 5. System/Features/16.Numbering Main
    /// </summary>
    public class SystemNumberingMainScreen : AbstractFormScreen
    {
        public SystemNumberingMainScreen()
            : base(new[]{
                new Key(ClassTypeId.System, 54),
            })
        {
        }
    }
}
