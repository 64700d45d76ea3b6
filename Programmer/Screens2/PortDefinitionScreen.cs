/*
 * Shows port definitions from a database in a data grid, one row per port. Each editable column
 * gets its metadata per row through a late-binding callback. GetDataSource creates the
 * SettingsFactory and keeps the Database, and PortNumbers, Refresh, PasteFromClipboard and
 * DeleteRowForObjectId all rely on both. Rows live in MyBindingList, a fixed-size list that sorts
 * by port number, device class or any other column in its own code. Resetting ports to defaults
 * also resets the station or trunk element with the same E1, and re-sorts the attendant elements
 * when one of them is reset.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using FENROREX.Logging;
using FENROREX.Primitives;


namespace Programmer.Screens2
{
    /// <summary>
    /// Clipboardable is met by PasteFromClipboard, which picks the paste mode and the
    /// auto-increment setting before it hands the paste to the base grid.
    /// </summary>
    public class PortDefinitionScreen : AbstractGridScreen, Clipboardable
    {
        /// <summary>
        /// Number of ports at the end of the factory's port list that port numbers above 2048
        /// select from; see the PortNumbers setter.
        /// </summary>
        private const int ExtraMiscCount = 12;
        /// <summary>
        /// Key.Item values that setSelectedToDefault uses to tell station, trunk and attendant
        /// elements apart.
        /// </summary>
        private const byte StationItem = 9;
        private const byte TrunkItem = 11;
        private const byte AttendantItem = 15;
        private const byte Attendant = 0;
        /// <summary>
        /// Compared with byte 4 of a station element; on a match, setSelectedToDefault also resets
        /// the attendant whose field 0 names that station.
        /// </summary>
        private const byte Dss1 = 0;
        private const byte BLF = 5;

        /// <summary>
        /// Both are set in GetDataSource, and members that read them assume the grid has been
        /// loaded first.
        /// </summary>
        private SettingsFactory _factory;
        private Database _db;
        /// <summary>
        /// Lets Refresh post selectRows through BeginInvoke.
        /// </summary>
        private delegate void SelectRowsCallback(int start, int end);
        /// <summary>
        /// Empty means the grid shows every port from the factory; otherwise Refresh rebuilds the
        /// rows through the PortNumbers setter.
        /// </summary>
        private int[] _portNumbers = new int[0];

        public PortDefinitionScreen()
            : base()
        {
            CaptionText = "Ports";

            // The row header column shows each row's read-only TdmPortNumber.
            DataGridColumnStyle col0 = new DataGridTextBoxColumn();
            col0.HeaderText = "#";
            col0.MappingName = "TdmPortNumber";
            col0.ReadOnly = true;
            col0.Width = 35;
            // The columns added below map, in order, to field numbers 0 to 9 of element (1, 3), or
            // 0 to 10 with the branding flag. Each takes per-row metadata from the
            // onMetadataRequest method with the same number, and the last column shows field 0 of
            // element (31, 11) read-only.
            RowHeaderStyle= col0;

            // type
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceClass")
                .SetFieldNumber(0)
                .SetWidth(54)
                .SetHeaderText("Type")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest0))
                );

            // circuit
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "LogicalNumber")
                .SetFieldNumber(1)
                .SetWidth(40)
                .SetIgnoreOnRowPaste()
                .SetHeaderText("Logical")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest1))

                );

            // device definition
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceFuntion")
                .SetFieldNumber(2)
                .SetWidth(100)
                .SetHeaderText("Definition")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest2))
                );

            // device function
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceDefinition")
                .SetFieldNumber(3)
                .SetWidth(100)
                .SetHeaderText("Function")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest3))
                );

            // param1
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter1")
                .SetFieldNumber(4)
                .SetWidth(80)
                .SetHeaderText("1")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest4))
                );

            // param2
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter2")
                .SetFieldNumber(5)
                .SetWidth(80)
                .SetHeaderText("2")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest5))
                );

            // param3
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter3")
                .SetFieldNumber(6)
                .SetWidth(80)
                .SetHeaderText("3")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest6))
                );

            // param4
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter4")
                .SetFieldNumber(7)
                .SetWidth(80)
                .SetHeaderText("4")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest7))
                );

            // param5
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter5")
                .SetFieldNumber(8)
                .SetWidth(80)
                .SetHeaderText("5")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest8))
                );

            // param6
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter6")
                .SetFieldNumber(9)
                .SetWidth(80)
                .SetHeaderText("6")
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest9))
                );

            // param7
            if (Programmer.Branding.BrandingManager.GetInstance().IsTelnotecProgrammer)
            {
                // This column exists only under this branding, so the total column count and the
                // index of the system column depend on the flag.
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter7")
                    .SetFieldNumber(10)
                    .SetWidth(80)
                    .SetHeaderText("7")
                    .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest10))
                    );
            }

            // system images
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 11), "SystemNumber_31")
                .SetFieldNumber(0)
                .SetWidth(30)
                .SetHeaderText("Sys.")
                .SetReadOnly()
                );
        }

        /// <summary>
        /// Hidden from designer serialization; setting it reads _factory, so GetDataSource must
        /// have run first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int[] PortNumbers
        {
            get { return _portNumbers; }
            set
            {
                // Every assignment re-reads the port list from the factory, so self-assignment in
                // Refresh picks up current data.
                IPortDefinition[] ports = _factory.GetPortDefinitions();

                IPortDefinition[] dataSource = new IPortDefinition[value.Length];

                for (int i = 0; i < value.Length; i++)
                {
                    // Numbers up to 2048 index the list directly as value - 1, and larger numbers
                    // pick from its last ExtraMiscCount entries. With 100 ports, 2049 maps to
                    // index 88 and 2060 to index 99. Zero, or a number past the list, throws on
                    // the array access.
                    int portIndex = value[i] - 1;
                    if (value[i] > 2048)
                    {
                        portIndex = ports.Length - (ExtraMiscCount - (value[i] - 2049));
                    }

                    dataSource[i] = ports[portIndex];
                }

                // _portNumbers is stored only after every number has resolved, so a failing number
                // leaves both the grid and the old numbers unchanged.
                DataSource = new MyBindingList(dataSource);
                _portNumbers = value;
            }
        }

        /// <summary>
        /// Five keys whose first part is 1; items 9, 11 and 15 equal StationItem, TrunkItem and
        /// AttendantItem.
        /// </summary>
        public override Key[] GetElementKeys()
        {
            return new Key[] {
					new Key(1, 3),
					new Key(1, 9),
					new Key(1, 11),
					new Key(1, 13),
					new Key(1, 15)
				};
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="database"></param>
        protected override IList GetDataSource(Database database)
        {
            // A new factory and database are taken on each load, and the PortNumbers filter is not
            // applied here, so the grid starts with all ports.
            _factory = new SettingsFactory(database);
            _db = database;

            // Rows are in the order of the factory's port array until a sort is applied.
            IList dataSource = new MyBindingList(_factory.GetPortDefinitions());

            return dataSource;
        }

        // local casting of the row is a convenien item for the HiddMetadataRequest event handlers
        private IPortDefinition getPort(int row)
        {
            // Reads the current binding list, so after a sort or a PortNumbers change the row
            // index refers to the reordered rows.
            return (IPortDefinition)((IBindingList)DataSource)[row];
        }

        /// <summary>
        /// Each onMetadataRequest method returns, for the port in the given row, the metadata of
        /// the field whose number matches the number in the method's name.
        /// </summary>
        private FieldMetadata onMetadataRequest1(int row)
        {
            return getPort(row).LogicalNumberMetadata;
        }

        private FieldMetadata onMetadataRequest2(int row)
        {
            return getPort(row).DeviceFuntionMetadata;
        }

        private FieldMetadata onMetadataRequest3(int row)
        {
            return getPort(row).DeviceDefinitionMetadata;
        }

        private FieldMetadata onMetadataRequest4(int row)
        {
            return getPort(row).Parameter1Metadata;
        }

        private FieldMetadata onMetadataRequest5(int row)
        {
            return getPort(row).Parameter2Metadata;
        }

        private FieldMetadata onMetadataRequest6(int row)
        {
            return getPort(row).Parameter3Metadata;
        }

        private FieldMetadata onMetadataRequest7(int row)
        {
            return getPort(row).Parameter4Metadata;
        }

        private FieldMetadata onMetadataRequest8(int row)
        {
            return getPort(row).Parameter5Metadata;
        }

        private FieldMetadata onMetadataRequest9(int row)
        {
            return getPort(row).Parameter6Metadata;
        }

        private FieldMetadata onMetadataRequest10(int row)
        {
            return getPort(row).Parameter7Metadata;
        }

        private FieldMetadata onMetadataRequest0(int row)
        {
            return getPort(row).DeviceClassMetadata;
        }

        /// <summary>
        /// A pasted row is a PRI port when its definition or function cell names PRI.
        /// </summary>
        private static bool testForPRI(string[] row)
        {
            // Cells 2 and 3 are the pasted third and fourth columns. The test is case-sensitive,
            // and a row with fewer than four cells is never PRI.
            return row.Length > 3 && (row[2].IndexOf("PRI") >= 0 || row[3].IndexOf("PRI") >= 0);
        }

        public void PasteFromClipboard()
        {
            // Only the first parsed row is inspected, and nothing is pasted when it is null or
            // empty.
            string[] table = parseDataObject(Clipboard.GetDataObject())[0];
            if (table == null || table.Length == 0)
            {
                return;
            }

            // search for pasted element in current programmer portDefinitions.
            bool foundMatch = false;
            // A match needs both cell 0 (device class) and cell 1 (logical number) to equal those
            // of an existing port, so a one-cell row never matches.
            foreach (IPortDefinition cur in _factory.GetPortDefinitions())
            {
                if (table.Length > 1 && cur.DeviceClass == table[0] && cur.LogicalNumber == table[1])
                {
                    foundMatch = true;
                    break;
                }
            }

            // configure paste, autoincrement uniqueidentifier if a matching PRI port was pasted.
            bool autoIncre = false;

            // Auto-increment on the column style at index 7 is turned on only for a matched PRI
            // row and explicitly turned off otherwise, so a setting from an earlier paste never
            // carries over.
            if (foundMatch && testForPRI(table))
            {
                autoIncre = true;
            }

            ((DataGridAbstractFieldColumn)TableStyles[0].GridColumnStyles[7]).AutoIncrementOnPaste = autoIncre;

            // A matched row uses the base paste without arguments, and an unmatched row uses the
            // overload with true.
            if (foundMatch)
            {
                base.PasteFromClipboard();
            }
            else
            {
                base.PasteFromClipboard(true);
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            // Every cell in a row maps to that row's port element key, whatever the column.
            return ((IPortDefinition)ListManager.List[row]).ElementKey;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="database"></param>
        public override void SetSelectedToDefault(Database database)
        {
            // The keys of the current selection go to the shared reset helper that
            // DeleteRowForObjectId also uses.
            Key[] keys = GetSelectKeys();

            setSelectedToDefault(database, keys);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="database"></param>
        /// <param name="keys"></param>
        private void setSelectedToDefault(Database database, Key[] keys)
        {
            // Attendant keys only get bytes 2 to 13 zeroed. Every other key is reset with
            // SetToDefault, after its station (10, 2) or trunk (11, 2) element with the same E1 is
            // reset. Attendants are re-sorted once, after all keys are done.
            bool needToSort = false;
            foreach (Key item in keys)
            {
                if (item.Item ==AttendantItem)
                {
                    Element element = database[item];

                    try
                    {
                        // For j = 0 to 5, bytes 2+2j and 3+2j are zeroed, which covers 2 through
                        // 13, under one deferred notification. The finally turns notifications
                        // back on even if a write throws.
                        element.DeferChangeNotifications = true;
                        for (int j = 0; j <= 5; j++)
                        {
                            element.Binary[2 + 2 * j] = 0;
                            element.Binary[3 + 2 * j] = 0;
                        }
                    }
                    finally
                    {
                        element.DeferChangeNotifications = false;
                    }

                }
                else
                {
                    if (item.Item ==StationItem)
                    {
                        // The element with key (10, 2) and this station's E1 is reset too.
                        Key station = new Key(10, 2, item.E1);
                        database[station].SetToDefault();
                        // This test runs before the station element itself is reset at the end of
                        // the branch, so it sees the value as it was before the reset.
                        if (database[item].Binary[4] == Dss1)
                        {
                            // Attendants 1 to Capacity.Attendants are searched for the first whose
                            // field 0 text equals this station's E1. Only that attendant is reset,
                            // and the attendants are flagged for re-sorting.
                            for (int n = 1; n <= database.Metadata.Capacity.Attendants; n++)
                            {
                                Key key = new Key(1, AttendantItem, (short)n);
                                Element ele = database[key];
                                if (item.E1.ToString() == ele[0])
                                {
                                    database[key].SetToDefault();
                                    needToSort = true;
                                    break;
                                }
                            }
                        }

                    }
                    else if (item.Item ==TrunkItem)
                    {
                        Key trunk = new Key(11, 2, item.E1);
                        database[trunk].SetToDefault();
                    }



                    // Runs for every non-attendant key, including keys that are neither station
                    // nor trunk.
                    database[item].SetToDefault();
                }
            }

            // Sorting once after the loop covers any number of reset attendants.
            if (needToSort)
                sortAttendantByLogicals(database);

        }

        /// <summary>
        /// Orders the attendant elements by their port number.
        /// </summary>
        /// <param name="database"></param>
        private void sortAttendantByLogicals(Database database)
        {
            // All binaries are cloned before any write-back, because copying sorted data into the
            // slots in place would overwrite entries not yet read.
            int count = database.Metadata.Capacity.Attendants;
            ArrayList allAttendants = new ArrayList(count);

            for (int j = 1; j <= count; j++)
            {
                Key key = new Key(1, AttendantItem, (short)j);
                Element element = database[key];
                allAttendants.Add(((byte[])element.Binary.Clone()));
            }

            // ArrayList.Sort is not stable, so attendants with equal port numbers may change
            // places.
            allAttendants.Sort(new PortComparer());

            //indsæt i database
            for (int j = 1; j <= count; j++)
            {
                Key key = new Key(1, AttendantItem, (short)j);
                Element element = database[key];
                byte[] binArray = element.Binary;
                element.DeferChangeNotifications = true;
                try
                {
                    // Slot j receives the j-th sorted binary, with the copy length taken from the
                    // target array.
                    Array.Copy((byte[])allAttendants[j - 1], binArray, binArray.Length);
                }
                finally
                {
                    element.DeferChangeNotifications = false;
                }
            }


        }


        public override void Refresh()
        {
            // The first and last selected rows are recorded before rebinding, and start stays -1
            // when nothing is selected. Rows between the two come back selected as one block.
            DataGridCell currentCell = CurrentCell;
            int start = -1;
            int end = 0;

            for (int j = 0; j < ListManager.List.Count; j++)
            {
                bool isSel = IsSelected(j);

                if (isSel)
                {
                    if (start < 0)
                    {
                        start = j;
                        end = j;
                    }
                    else
                    {
                        end = j;
                    }
                }
            }

            // mere effektiv Refresh... denne er blot for at hjælpe på gridens backing af "held props"
            if (PortNumbers.Length == 0)
            {
                // With no port filter, the full list is reloaded from the factory.
                DataSource = new MyBindingList(_factory.GetPortDefinitions());
            }
            else
            {
                // Assigning PortNumbers to itself reruns the setter, which maps the same numbers
                // onto freshly read ports.
                PortNumbers = PortNumbers;
            }

            CurrentCell = currentCell;
            // Selection is posted through BeginInvoke so it runs after the grid has processed the
            // new data source and restored cell.
            BeginInvoke(new SelectRowsCallback(selectRows), new object[] { start, end });
        }

        /// <summary>
        /// Select rows, for some reason this happens too early otherwise...
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        private void selectRows(int start, int end)
        {
            // The j > -1 test makes a start of -1 select nothing. For example, start 2 and end 4
            // selects rows 2, 3 and 4.
            for (int j = start; j > -1 && j <= end; j++)
            {
                SelectRow(j);
            }
        }

        public void SetVertScrollToMin()
        {
            VertScrollBar.Value = VertScrollBar.Minimum;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objectId"></param>
        public void SelectRowForObjectId(int objectId)
        {
            // Moves the current position to the first row whose ID equals objectId; with no match
            // the position is left as it was.
            for (int j = 0; j < ListManager.Count; j++)
            {
                if (((IObjectID)ListManager.List[j]).ID == objectId)
                {
                    ListManager.Position = j;
                    break;
                }
            }
        }

        public void DeleteRowForObjectId(int[] ports)
        {
            ArrayList keys = new ArrayList();
            // For each id, the first matching row becomes current. Undefined ports and ports
            // without an element key are skipped, and ids with no row are ignored.
            foreach (int objectId in ports)
            {
                for (int j = 0; j < ListManager.Count; j++)
                {
                    int id = ((IObjectID)ListManager.List[j]).ID;

                    if (id == objectId)
                    {
                        // Position moves even when the port is then skipped, so the current row
                        // ends on the last matched id.
                        ListManager.Position = j;
                        IPortDefinition portDefinition = (IPortDefinition)ListManager.List[j];
                        if (portDefinition == null || !portDefinition.Defined || portDefinition.ElementKey == null) break;
                        keys.Add(portDefinition.ElementKey);
                        break;
                    }
                }
            }

            if (keys.Count > 0)
            {
                // Writes are deferred for the whole batch, and EndDeferWrites runs in finally even
                // if a reset throws. With no keys, the database is not touched.
                try
                {
                    _db.DataSource.DeferWrites();
                    setSelectedToDefault(_db, (Key[])keys.ToArray(typeof(Key)));
                }
                finally
                {
                    _db.DataSource.EndDeferWrites();
                }
            }
        }


        /// <summary>
        /// Fixed-size binding list over a port array. Cells are editable, but rows cannot be added,
        /// removed, replaced or searched. Sorting reorders the held array and then raises a Reset
        /// change.
        /// </summary>
        private sealed class MyBindingList : IBindingList
        {
            /// <summary>
            /// Reflected properties whose names ApplySort compares with the sort property; circuit_
            /// also reads TdmPortNumber in sortCircuit.
            /// </summary>
            private readonly PropertyInfo circuit_ = typeof(IPortDefinition).GetProperty("TdmPortNumber");
            private readonly PropertyInfo class_ = typeof(IPortDefinition).GetProperty("DeviceClass");
            private readonly PropertyInfo serial_ = typeof(IPortDefinition).GetProperty("LogicalNumber");

            /// <summary>
            /// Replaced by new arrays from sortClass and sortProperty, and reordered in place by
            /// sortCircuit.
            /// </summary>
            private IPortDefinition[] values_;
            private ListSortDirection direction_;
            private PropertyDescriptor sorter_;
            private ListChangedEventHandler changeCallback_;

            public MyBindingList(IPortDefinition[] values)
            {
                values_ = values;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // Enumeration and copying go straight to the current array, so they reflect the
                // latest sort.
                return values_.GetEnumerator();
            }

            void ICollection.CopyTo(Array destination, int startIndex)
            {
                values_.CopyTo(destination, startIndex);
            }

            int ICollection.Count
            {
                get { return values_.Length; }
            }

            bool ICollection.IsSynchronized
            {
                get { return false; }
            }

            object ICollection.SyncRoot
            {
                get { return this; }
            }

            int IList.Add(object value)
            {
                throw new NotSupportedException();
            }

            void IList.Clear()
            {
                throw new NotSupportedException();
            }

            bool IList.Contains(object value)
            {
                throw new NotSupportedException();
            }

            int IList.IndexOf(Object value)
            {
                throw new NotSupportedException();
            }

            void IList.Insert(int index, object value)
            {
                throw new NotSupportedException();
            }

            void IList.Remove(object value)
            {
                throw new NotSupportedException();
            }

            void IList.RemoveAt(int index)
            {
                throw new NotSupportedException();
            }

            bool IList.IsFixedSize
            {
                // A fixed size with IsReadOnly false means existing rows can change but the count
                // cannot.
                get { return true; }
            }

            bool IList.IsReadOnly
            {
                get { return false; }
            }

            object IList.this[int index]
            {
                // An out-of-range index throws from Array.GetValue.
                get { return values_.GetValue(index); }
                set { throw new NotSupportedException(); }
            }

            bool IBindingList.AllowEdit
            {
                get { return true; }
            }

            bool IBindingList.AllowNew
            {
                get { return false; }
            }

            bool IBindingList.AllowRemove
            {
                get { return false; }
            }

            bool IBindingList.SupportsChangeNotification
            {
                get { return true; }
            }

            bool IBindingList.SupportsSearching
            {
                get { return false; }
            }

            bool IBindingList.SupportsSorting
            {
                get { return true; }
            }

            object IBindingList.AddNew()
            {
                throw new NotSupportedException();
            }

            bool IBindingList.IsSorted
            {
                // IsSorted follows sorter_, which the TdmPortNumber sort and RemoveSort both leave
                // null.
                get { return sorter_ != null; }
            }

            ListSortDirection IBindingList.SortDirection
            {
                get { return direction_; }
            }

            PropertyDescriptor IBindingList.SortProperty
            {
                get { return sorter_; }
            }

            /// <summary>
            /// No indexes are kept; AddIndex and RemoveIndex do nothing.
            /// </summary>
            void IBindingList.AddIndex(PropertyDescriptor property)
            {
            }

            void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
            {
                // Sorting on TdmPortNumber always runs ascending, whatever direction is requested.
                // sorter_ is then set to null, so IsSorted reports false for this sort.
                if (property.Name.Equals(circuit_.Name))
                {
                    // speical case since may be logical circuit or tdm port number, the attribute is the same
                    sortCircuit(values_);
                    property = null;
                }
                else if (property.Name.Equals(class_.Name) || property.Name.Equals(serial_.Name))
                {
                    // Device class and logical number both use the grouped class sort.
                    values_ = sortClass(direction, values_);
                }
                else
                {
                    values_ = sortProperty(property, direction, values_);
                }

                sorter_ = property;
                direction_ = direction;

                // A Reset tells the bound grid to reread every row.
                fireChange(ListChangedType.Reset, -1, -1);
            }

            int IBindingList.Find(PropertyDescriptor property, object key)
            {
                throw new NotSupportedException();
            }

            void IBindingList.RemoveIndex(PropertyDescriptor property)
            {
            }

            void IBindingList.RemoveSort()
            {
                // Removing a sort restores ascending port-number order in place.
                sortCircuit(values_);

                sorter_ = null;

                fireChange(ListChangedType.Reset, -1, -1);
            }

            event ListChangedEventHandler IBindingList.ListChanged
            {
                add { changeCallback_ += value; }
                remove { changeCallback_ -= value; }
            }

            private void fireChange(ListChangedType type, int index, int oldIndex)
            {
                // ListChanged is raised only when a handler is attached.
                if (changeCallback_ != null)
                {
                    changeCallback_(this, new ListChangedEventArgs(type, index, oldIndex));
                }
            }

            /// <summary>
            /// Groups ports by DeviceClass in a SortedList ordered by the given direction, sorts
            /// each group, then joins the defined groups and puts an undefined group last. For
            /// example, ascending with classes B and A plus an undefined group X gives A, then B,
            /// then X. Direction affects only the order of the groups.
            /// </summary>
            private IPortDefinition[] sortClass(ListSortDirection direction, IPortDefinition[] values)
            {
                SortedList lists = new SortedList(getComparer(direction));

                foreach (IPortDefinition i in values)
                {
                    String typeName = i.DeviceClass;

                    if (!lists.ContainsKey(typeName))
                    {
                        lists.Add(typeName, new ArrayList(values.Length));
                    }

                    ((ArrayList)lists[typeName]).Add(i);
                }

                foreach (IList list in lists.Values)
                {
                    // Whether a group counts as defined is judged by its first port only. Defined
                    // groups are ordered by numeric LogicalNumber, and others by TdmPortNumber.
                    if (((IPortDefinition)list[0]).Defined)
                    {
                        sortSerial(list);
                    }
                    else
                    {
                        sortCircuit(list);
                    }
                }

                IList undef = null;
                IPortDefinition[] presorted = new IPortDefinition[values.Length];
                int toffset = 0;

                foreach (IList l in lists.Values)
                {
                    if (((IPortDefinition)l[0]).Defined)
                    {
                        l.CopyTo(presorted, toffset);

                        toffset += l.Count;
                    }
                    else
                    {
                        undef = l;
                    }
                }

                if (undef != null)
                {
                    undef.CopyTo(presorted, toffset);
                }

                return presorted;
            }

            private class AscendingComparer : IComparer
            {
                public int Compare(Object s1, Object s2)
                {
                    // Culture-sensitive string ordering; the descending comparer swaps the
                    // arguments.
                    return String.Compare((String)s1, (String)s2);
                }
            }

            private class DescendingComparer : IComparer
            {
                public int Compare(Object s1, Object s2)
                {
                    return String.Compare((String)s2, (String)s1);
                }
            }

            private IComparer getComparer(ListSortDirection direction)
            {
                if (direction == ListSortDirection.Ascending)
                {
                    IComparer comp = new AscendingComparer();
                    return comp;
                }

                return new DescendingComparer();
            }

            /// <summary>
            /// Groups ports by the property value turned into text, so the order is by string:
            /// ascending, 10 sorts before 9. Null values become the empty string, and within each
            /// group ports run by TdmPortNumber.
            /// </summary>
            private IPortDefinition[] sortProperty(PropertyDescriptor property, ListSortDirection direction, IPortDefinition[] values)
            {
                SortedList lists = new SortedList(getComparer(direction));

                foreach (IPortDefinition i in values)
                {

                    //Hack: my ellers ligegyldige string sikre sammenligning af eksempelvis strings, tal, bools
                    String sortKey = String.Empty + property.GetValue(i);

                    if (!lists.ContainsKey(sortKey))
                    {
                        lists.Add(sortKey, new ArrayList(values.Length));
                    }

                    ((ArrayList)lists[sortKey]).Add(i);
                }

                IPortDefinition[] presorted = new IPortDefinition[values.Length];
                int toffset = 0;

                // Groups come out in key order, each already in port-number order.
                foreach (IList l in lists.Values)
                {
                    sortCircuit(l);
                    l.CopyTo(presorted, toffset);

                    toffset += l.Count;
                }

                return presorted;
            }

            /// <summary>
            /// Binary insertion sort on TdmPortNumber into a new list, ascending, then written back
            /// into values. Inserting 5 into [2, 7]: m = 0 gives diff 3, so l = 1; m = 1 gives diff
            /// -2, so h = 0; 5 goes in at index 1. An equal number is inserted before its match.
            /// </summary>
            private void sortCircuit(IList values)
            {
                ArrayList presorted = new ArrayList(values.Count);

                foreach (IPortDefinition v in values)
                {
                    int num = v.TdmPortNumber;
                    int l = 0;
                    int h = presorted.Count - 1;
                    int m = 0;

                    while (l <= h)
                    {
                        m = (h - l) / 2 + l;

                        // Items already placed are read through the reflected TdmPortNumber
                        // property.
                        int diff = num - (int)circuit_.GetValue(presorted[m], null);

                        if (diff == 0)
                        {
                            l = m;
                            break;
                        }

                        if (diff < 0)
                        {
                            h = m - 1;
                        }
                        else
                        {
                            l = m + 1;
                        }
                    }

                    presorted.Insert(l, v);
                }

                // Writing back through the caller's list keeps the same list object, so values_ or
                // a group's ArrayList is reordered in place.
                for (int i = 0; i < values.Count; i++)
                {
                    values[i] = presorted[i];
                }
            }

            /// <summary>
            /// Same insertion sort as sortCircuit, keyed on LogicalNumber parsed as int; a
            /// non-numeric logical number throws FormatException.
            /// </summary>
            private void sortSerial(IList values)
            {
                ArrayList presorted = new ArrayList(values.Count);

                foreach (IPortDefinition v in values)
                {
                    int num = int.Parse(v.LogicalNumber); //number
                    int l = 0;
                    int h = presorted.Count - 1;
                    int m = 0;

                    while (l <= h)
                    {
                        m = (h - l) / 2 + l;

                        int diff = num - int.Parse(((IPortDefinition)presorted[m]).LogicalNumber);

                        if (diff == 0)
                        {
                            l = m;
                            break;
                        }

                        if (diff < 0)
                        {
                            h = m - 1;
                        }
                        else
                        {
                            l = m + 1;
                        }
                    }

                    presorted.Insert(l, v);
                }

                for (int i = 0; i < values.Count; i++)
                {
                    values[i] = presorted[i];
                }
            }
        }

        /// <summary>
        /// Sorts binaries by the port number at their start, unused ports last
        /// </summary>
        private class PortComparer : IComparer
        {
            #region IComparer Members

            int IComparer.Compare(object o1, object o2)
            {
                // Each binary's first two bytes are read as a little-endian signed 16-bit port
                // number.
                int port1 = ByteArrays.LE.GetInt16((byte[])o1, 0);
                int port2 = ByteArrays.LE.GetInt16((byte[])o2, 0);

                //  0 should not be used... set to max
                if (port1 == 0)
                {
                    // Zero becomes short.MaxValue, so unused slots sort last. For example, ports
                    // 5, 0 and 3 order as 3, 5, 0.
                    port1 = short.MaxValue;
                }
                if (port2 == 0)
                {
                    port2 = short.MaxValue;
                }

                if (port1 != port2)
                {
                    // Both values fit in 16 bits, so the subtraction cannot overflow an int.
                    return port1 - port2;
                }

                return 0;
            }

            #endregion
        }
    }
}
