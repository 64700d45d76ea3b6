/*
 * Defines optimized-routing grid screens: a route table screen, three main screens and an
 * additional dial table screen. The route table screen builds an in-memory tree of route tables,
 * route classes and time zones from the dimensions of item 17/6. GetDataSource rebuilds that tree
 * on each database bind and returns the time zones of one route class. TableNumber and ClassNumber
 * swap that list and the caption, and GetSelectKeys maps selected keys onto the table and class
 * shown. Grid cells read and write field 0 of database entries through Step keys.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2 {

    /// <summary>
    /// Shows one route class at a time: each grid row is a time zone of that class and the repeated
    /// column holds its steps.
    /// </summary>
    public class OptimizedRoutingRouteTblECS2Screen : AbstractGridScreen
    {
        public OptimizedRoutingRouteTblECS2Screen()
        {
            AllowSorting = false;

            // The row header reads each TimeZone's ID, so rows are labelled by time zone number.
            var rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "Time Zone";
            rowHeader.MappingName = "ID";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 60;
            RowHeaderStyle = rowHeader;

            // The column is named Steps, matching TimeZone.Steps, and
            // SetRepeated(ColumnRepetition.Indexer) spreads it over that object's indexer.
            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(STEP_CLASS, STEP_ITEM), "Steps")
                .SetRepeated(ColumnRepetition.Indexer)
                .SetWidth(45)
                .SetHeaderText("Step ")
                );
        }

        /// <summary>
        /// The setter takes a one-based table number, while the getter returns the zero-based
        /// position kept in _index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableNumber {
            get {
                return _index;
            }
            set {
                // Before the first database bind there is no pool, so the value is ignored.
                if (_pool == null) return;
                int i = value - 1;
                // Out-of-range numbers fall back to the first table: with 2 tables, setting 3
                // gives i = 2, and since 2 <= 2, i becomes 0.
                if (i < 0 || _pool.Tables.Length <= i)
                {
                    i = 0;
                }
                // Choosing a table always shows its first route class, and _classindex is reset
                // to match.
                CaptionText = string.Format("Route Table {0} Route Class {1}", 
                    _pool.Tables[i].ID, _pool.Tables[i].RouteClasses[0].ID);
                DataSource = _pool.Tables[i].RouteClasses[0].TimeZone;
                _index = i;
                _classindex = 0;
            }
        }

        /// <summary>
        /// Picks a class within the table already chosen, so set TableNumber first; setting
        /// TableNumber afterwards puts the class back to the first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ClassNumber {
            get {
                return _classindex;
            }
            set {
                if (_pool == null) return;
                int i = value - 1;
                // Checked against the current table's class count; zero, negative or too-large
                // values show class 1.
                if (i < 0 || _pool.Tables[_index].RouteClasses.Length <= i)
                {
                    i = 0;
                }
                CaptionText = string.Format("Route Table {0} Route Class {1}",
                    _pool.Tables[_index].ID, _pool.Tables[_index].RouteClasses[i].ID);
                DataSource = _pool.Tables[_index].RouteClasses[i].TimeZone;
                _classindex = i;
            }
        }

        protected override System.Collections.IList GetDataSource(Database database) 
        {
            _pool = new RouteTablePool(database);
            // The pool is rebuilt on every database bind; the table and class shown stay, but go
            // back to table 1, class 1 where the new database has fewer.
            if (_pool.Tables.Length <= _index) _index = 0;
            // The class check runs after the table check, so it tests against the table actually
            // shown.
            if (_pool.Tables[_index].RouteClasses.Length <= _classindex) _classindex = 0;
            CaptionText = string.Format("Route Table {0} Route Class {1}",
                _pool.Tables[_index].ID, _pool.Tables[_index].RouteClasses[_classindex].ID);
            return _pool.Tables[_index].RouteClasses[_classindex].TimeZone;
        }

        /// <summary>
        /// Keeps each selected key's class, item, E1 and E2, and puts the shown table and class IDs
        /// from _pool between them.
        /// </summary>
        public override Key[] GetSelectKeys() {
            var keys = base.GetSelectKeys();
			var ret = new Key[keys.Length];
            int index = 0;
            foreach (var key in keys)
            {
                // Null keys are skipped without closing the gap, so ret keeps the input length and
                // any skipped slots stay null at its end.
                if (key == null)
                    continue;
                // TableNumber and ClassNumber getters give zero-based positions, which is how the
                // arrays are indexed here.
                var newKey = new Key(key.Class, key.Item,
                    _pool.Tables[TableNumber].ID,
                    _pool.Tables[TableNumber].RouteClasses[ClassNumber].ID,
                    key.E1, key.E2);
                ret[index++] = newKey;
            }
            
            return ret;
		} 

        //
        // fields
        //
        private const int STEP_CLASS = 17;
        private const int STEP_ITEM = 6;

        /// <summary>
        /// Zero-based position of the shown route table in _pool.Tables.
        /// </summary>
        private int _index;
        /// <summary>
        /// Zero-based position of the shown route class within the current table.
        /// </summary>
        private int _classindex;
        /// <summary>
        /// Created by GetDataSource; null until then, which both number setters check.
        /// </summary>
        private RouteTablePool _pool;

        /// <summary>
        /// The table count comes from the first dimension of item 17/6. Each table, class and time
        /// zone creates its children in its own constructor, so one pool constructor call builds
        /// the whole tree.
        /// </summary>
        private class RouteTablePool
        {
            private readonly RouteTable[] _tables ;
            public RouteTablePool(Database db)
            {
                int length = db.Metadata.Classes[STEP_CLASS].Items[STEP_ITEM].Dimensions[0];
                _tables = new RouteTable[length];
                for (int i = 0; i < length; i++)
                {
                    // IDs are one-based: position i holds table i + 1.
                    _tables[i] = new RouteTable(i + 1, db);
                }
            }
            public RouteTable[] Tables {
                get {
                    return _tables;
                }
            }
        }

        private class RouteTable 
        {
            private readonly int _id;
            private readonly RouteClass[] _routeClasses;
			
            public RouteTable(int id, Database db)
            {
                _id = id;
                // The class count comes from the second dimension, so every table gets the same
                // number of classes.
                int length = db.Metadata.Classes[STEP_CLASS].Items[STEP_ITEM].Dimensions[1];
                _routeClasses = new RouteClass[length];
                for (int i = 0; i < length; i++)
                {
                    _routeClasses[i] = new RouteClass(this, i + 1, db);
                }
            }

            public int ID {
                get {
                    return _id;
                }
            }

            public RouteClass[] RouteClasses {
                get {
                    return _routeClasses;
                }
            }
        }

        private class RouteClass  
        {
            private readonly int _tableId;
            private readonly int _id;
            private readonly TimeZone[] _timeZones;

            public RouteClass(RouteTable routeTable, int id, Database db)
            {
                _tableId = routeTable.ID;
                _id = id;
                // The third dimension gives the number of time zones in each class.
                int length = db.Metadata.Classes[STEP_CLASS].Items[STEP_ITEM].Dimensions[2];
                _timeZones = new TimeZone[length];
                for (int i = 0; i < length; i++)
                {
                    _timeZones[i] = new TimeZone(routeTable, this, i + 1, db);
                }
            }

            public int ID {
                get {
                    return _id;
                }
            }

            public TimeZone[] TimeZone {
                get {
                    return _timeZones;
                }
            }
        }

        /// <summary>
        /// Its ID is the value the grid's row header column maps to.
        /// </summary>
        private class TimeZone : IObjectID 
        {
            private readonly int _id;
            private readonly AdvanceStep _advanceSteps;
            public TimeZone(RouteTable routeTable, RouteClass routeClass, int id, Database db)
            {
                _id = id;
                // Each time zone owns one AdvanceStep holding its step keys.
                _advanceSteps = new AdvanceStep(routeTable, routeClass, this, db);
            }

            public int ID {
                get {
                    return _id;
                }
            }

            public AdvanceStep Steps {
                get {
                    return _advanceSteps;
                }
            }
        }

		/// <summary>
		/// Index n reads or writes field 0 of the database entry at key n, and Count is the number
		/// of keys; an index outside the array throws.
		/// </summary>
		public class Step  
        {
            private readonly Database _db;
            private readonly Key[] _steps;

            internal Step(Database db, Key[] steps) 
            {
				_db = db;
				_steps = steps; 
			}

			public string this[int index] {
				get { return _db[_steps[index]][0]; }
				set { _db[_steps[index]][0] = value; }
			}

			public int Count {
				get { return _steps.Length; }
			}
		}

		private class AdvanceStep : Step 
        {
			public AdvanceStep(RouteTable routeTable, RouteClass routeClass, TimeZone tz, Database db)
                : base(db, fetch(routeTable, routeClass, tz, db))
            { }

			/// <summary>
			/// Builds keys of the form (17, 6, table ID, class ID, time zone ID, step) with
			/// one-based steps; a fourth dimension of 8 gives steps 1 to 8.
			/// </summary>
			private static Key[] fetch(RouteTable routeTable, RouteClass routeClass, TimeZone tz, Database db) 
            {
				Key[] steps = new Key[db.Metadata.Classes[STEP_CLASS].Items[STEP_ITEM].Dimensions[3]];
				for(int i=0;i<steps.Length;i++) {
					steps[i] = new Key(STEP_CLASS, STEP_ITEM 
                        ,routeTable.ID, routeClass.ID, tz.ID, i + 1);
				}
				return steps;
			}
		}
    }

    /// <summary>
    /// Each of the three screens below differs only in the number it passes to
    /// OptimizedRoutingMainBaseScreen.
    /// </summary>
    public class OptimizedRoutingMainRemote6 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingMainRemote6()
            : base(6)
        {
        }
    }

    public class OptimizedRoutingMainRemote13 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingMainRemote13()
            : base(13)
        {

        }
    }

    public class OptimizedRoutingSOLRELORBranch5 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingSOLRELORBranch5()
            : base(21)
        {

        }
    }
    
    /// <summary>
    /// One row per additional dial table, with a blank-headed, read-only row header read from
    /// TableNo.
    /// </summary>
    public class OptimizedRoutingAddDialTableScreen : AbstractGridScreen 
    {
        private const int ADD_DIAL_CLASS = 17;
        private const int ADD_DIAL_ITEM = 13;

        public OptimizedRoutingAddDialTableScreen() 
        {
            CaptionText = "Additional Dial Table";
            DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "";
            rowHeader.MappingName = "TableNo";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 22;
            RowHeaderStyle = rowHeader;
            AllowSorting = false;

            // Both columns bind to item 17/13: Position sets no field number, and DialData uses
            // SetFieldNumber(1) on the same item.
            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(ADD_DIAL_CLASS, ADD_DIAL_ITEM),  "Position")
                .SetWidth(65)
                );

            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(ADD_DIAL_CLASS, ADD_DIAL_ITEM), "DialData")
                .SetFieldNumber(1)
                .SetHeaderText("Dial Data")
                .SetWidth(95)
                );
        }

        protected override System.Collections.IList GetDataSource(Database database) 
        {
            // Rows come from an OptimizedRoutingAddDigitsTable model built over the bound
            // database.
            return new Programmer.Models.OptimizedRoutingAddDigitsTable(database);
        }
    }
}
