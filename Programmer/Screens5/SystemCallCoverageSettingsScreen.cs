/*
 * Defines a form screen whose constructor passes the base class three Keys; the first two share
 * their first two arguments and differ only in the third.
 */
using System.Windows.Forms;
using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
    /// <summary>
    /// 'Form-2' Screen description for Modus5/300/400 SystemCallCoverageSettings.
    /// </summary>
    public class SystemCallCoverageSettingsScreen : AbstractFormScreen
    {
        public SystemCallCoverageSettingsScreen() : base(
            new Key[]
            {
                new Key(4, 70, 45),
                new Key(4, 70, 49),
                new Key(4, 71, 42)
            }
        )
        {
        }
    }
}
