/*
 * Shows item 79 of class 28 as a two-dimensional grid. There is one row per first-dimension index,
 * and the Translations column is repeated across the second dimension. GetDataSource sets the
 * caption from the item's first field name and returns a NetworkInternalConversionTable. That List
 * subclass creates one NetworkInternalConversion per row through createObject. Each row wraps a
 * NetworkInternalTranslationList, whose indexer turns a zero-based column into the 1-based last
 * key part and reads or writes field 0 in the database.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5 {

    /// <summary>
    /// Summary description for SubSystemGridItem79Screen.
    /// </summary>
    public class SubSystemGridItem79Screen : AbstractGridScreen {

    public SubSystemGridItem79Screen() {
        Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 79), "Translations").SetRepeated((ColumnRepetition) 3).SetWidth(65).SetHeaderText("Route #").SetAlignment(HorizontalAlignment.Center));
        RowHeaderStyle = new DataGridTextBoxColumn {
            ReadOnly = true,
            MappingName = "Index",
            HeaderText = "Carrier #",
            Width = 55
        };
    }

    protected override IList GetDataSource(Database database) {
        // The caption is set here, not in the constructor, because the field name comes from the
        // metadata of the database being loaded.
        CaptionText = database[new Key(28, 79)].Metadata.FirstField.Name;
        return new NetworkInternalConversionTable(database);
    }

    private class NetworkInternalConversion : IObjectID {
        private readonly NetworkInternalTranslationList translations_;
        private readonly int table_;

        public NetworkInternalConversion(Database database, int table) {
            translations_ = new NetworkInternalTranslationList(database, table);
            table_ = table;
        }

        public NetworkInternalTranslationList Translations {
            get { return translations_; }
        }

        /// <summary>
        /// Index and ID both return the table number, so the Carrier # header shows the same number
        /// used as the key's third part.
        /// </summary>
        public int Index {
            get { return table_; }
        }

        public int ID {
            get { return table_; }
        }
    }

    private class NetworkInternalTranslationList {
        readonly Database _db;
        private readonly int _count;
        private readonly int _e1;

        public NetworkInternalTranslationList(Database database, int index) {
            _db = database;
            // The column count comes from the second dimension, while the table's base call takes
            // the row count from the first.
            _count = _db.Metadata[28][79].Dimensions[1];
            _e1 = index;
        }

        public string this[int index] {
            // Column index 0 maps to key part 1, so column 2 of row 5 reads key 28-79-5-3.
            get { return _db[new Key(28, 79, _e1, index + 1)][0]; }
            set { _db[new Key(28, 79, _e1, index + 1)][0] = value; }
        }

        public int Count {
            get { return _count; }
        }
    }

    private class NetworkInternalConversionTable : List {
        private readonly Database _database;

        public NetworkInternalConversionTable(Database database)
    : base(typeof(NetworkInternalConversion), database.Metadata[28][79].Dimensions[0], 1) {
        _database = database;
    }

    public new NetworkInternalConversion this[int index] {
        // BaseIndex is subtracted first, so callers pass the row number the table was built with,
        // not the zero-based list position.
        get { return (NetworkInternalConversion) ((IList) this)[index - BaseIndex]; }
    }

    protected override object createObject(int index) {
        // The index passed in becomes the row's key part and its ID, and getId reads it back
        // through Index.
        return new NetworkInternalConversion(_database, index);
    }

    protected override int getId(object value) {
        return (value as NetworkInternalConversion).Index;
    }
    }
}
}
