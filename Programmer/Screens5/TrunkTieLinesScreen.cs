/*
 * Builds a trunk grid over the list returned by SettingsFactory.GetJaltetraTieLineTrunks. It has a
 * read-only device column from trunk hardware item 11 and a trunk directory item 8 column.
 * GetElementKeys overrides the base to report directory items 2 and 8.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Models.Enum;

namespace Programmer.Screens5
{
    /// <summary>
    /// 5. SYSTEM FEATURES/Tie Lines
    /// </summary>
    public class TrunkTieLinesScreen : TrunkAbstractScreen
    {
        public TrunkTieLinesScreen()
        {
            // SetReadOnly and SetHeaderText are chained on the same descriptor, so this column is
            // not editable and carries a fixed header text.
            Binders.Add(new ColumnBindingDescriptor(new Key(ClassTypeId.TrunkHardware, 11), "DeviceDefinition")
                .SetReadOnly()
                .SetHeaderText("1.11 Device"));

            Binders.Add(new ColumnBindingDescriptor(new Key(ClassTypeId.TrunkDirectory, 8), "Item8"));
        }

        protected override IList GetDataSource(Database database)
        {
            return new SettingsFactory(database).GetJaltetraTieLineTrunks();
        }

        /// <summary>
        /// Item 8 appears both here and as a bound column, while item 2 is listed here without a
        /// column of its own.
        /// </summary>
        public override Key[] GetElementKeys()
        {
            return new[]
                       {
                           new Key(ClassTypeId.TrunkDirectory, 2),
                           new Key(ClassTypeId.TrunkDirectory, 8)
                       };
        }
    }
}
