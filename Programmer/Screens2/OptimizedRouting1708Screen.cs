/*
 * Shows the optimized-routing delete-digits table as one grid row whose repeated Digits column
 * spans the table's entries. GetDataSource wraps the database in a single MyDeleteTable. Its
 * Digits property is a MyDeleteProperty, which turns zero-based column indexes into one-based
 * lookups on OptimizedRoutingDeleteDigitsTable. GetSelectKeys rebuilds the base keys and drops
 * null ones.
 */
using System.Collections;

using FENROREX.Licensing;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;

using System.Windows.Forms;


namespace Programmer.Screens2 {
	/// <summary>
	/// Optimized Routing Delete Digit table screen object.
	/// </summary>
    public class OptimizedRouting1708Screen : AbstractGridScreen {
        public OptimizedRouting1708Screen() {
            // Caption settings
            this.CaptionText = "Delete Digits Table";

			this.AllowSorting = false;
			this.RowHeadersVisible = false;


			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(17, 8), "Digits").SetRepeated(ColumnRepetition.Unlimited).SetWidth(30).SetAlignment(HorizontalAlignment.Center));


		}

        protected override System.Collections.IList GetDataSource(Database database) {
            // A one-element array yields exactly one grid row; unlimited repetition of Digits then
            // gives one column per entry.
            MyDeleteTable[] deleteTable = { new MyDeleteTable(database) };
            return deleteTable;
        }

		public override Key[] GetSelectKeys() {
			Key[] baseKeys = base.GetSelectKeys();
			Key[] result = new Key[baseKeys.Length];
			int j = 0;
			// Nulls are skipped, but result keeps the base length, so the slots at its end stay
			// null: base [a, null, b] gives [a', b', null].
			foreach (Key key in baseKeys) {
				if ((object)key == null)
					continue;
				// Builds a new Key from Class, Item and E2 rather than returning the base
				// instance.
				Key result_item = new Key(key.Class, key.Item, key.E2);
				result[j++] = result_item;
			}
			return result;
		}


        private class MyDeleteTable : IObjectID {
			readonly MyDeleteProperty _digits;

			public MyDeleteTable(Database database) {
				this._digits = new MyDeleteProperty(database);
			}

			public MyDeleteProperty Digits {
				get { return this._digits; }
			}

			/// <summary>
			/// Fixed at 1 because the data source holds only this one object.
			/// </summary>
			public int ID {
				get { return 1; }
			}

		}

		private class MyDeleteProperty {
			readonly OptimizedRoutingDeleteDigitsTable _table;

			public MyDeleteProperty(Database database) {
				this._table = new OptimizedRoutingDeleteDigitsTable(database);
			}

			public string this[int index] {
				// Column indexes start at 0 but the table starts at 1, so column 0 reads entry 1.
				get { return this._table[index + 1].Digits; }
				set { this._table[index + 1].Digits = value; }
			}

			public int Count {
				get { return this._table.Count; }
			}

			public FieldMetadata Metadata {
				// Metadata comes from entry 1, so the table needs at least one entry.
				get { return this._table[1].DigitsMetadata; }
			}

		}

    }
}
