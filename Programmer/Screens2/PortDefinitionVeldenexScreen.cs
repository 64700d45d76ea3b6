/*
 * Lists, for an ECS database, the port definitions that come after the capacity's MaxPorts
 * position and before the first one whose TdmPortNumber exceeds 2048. It shows them in a grid with
 * ten field columns whose metadata is fetched row by row. GetDataSource stores the database and
 * builds the list, and Refresh rebuilds it from that stored database, so GetDataSource must run
 * first. MyBindingList wraps the array as a fixed-size binding list that sorts itself on request:
 * by circuit, by class groups, or by the text of any other property. After a sort it raises a
 * Reset notification, and row lookups then follow the new order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class PortDefinitionVeldenexScreen : AbstractGridScreen, Programmer.Controls.Clipboardable
	{
		/// <summary>
		/// Set by GetDataSource and reused by Refresh; _factory is created again on every rebuild.
		/// </summary>
		private Database _database;
		private SettingsFactory _factory;
		private const int ExtraMiscCount = 12;
		private const byte StationItem = 9;
		private const byte AttendantItem = 15;
		private const byte Attendant = 0;
		private const byte Dss1 = 0;
		private const byte BLF = 5;

		private sealed class MyBindingList : IBindingList
		{
			/// <summary>
			/// ApplySort compares only the names of these descriptors; circuit_ also reads the
			/// TdmPortNumber of ports already placed during sortCircuit.
			/// </summary>
			private readonly PropertyInfo circuit_ = typeof (IPortDefinition).GetProperty("TdmPortNumber");
			private readonly PropertyInfo class_ = typeof (IPortDefinition).GetProperty("DeviceClass");
			private readonly PropertyInfo serial_ = typeof (IPortDefinition).GetProperty("LogicalNumber");

			/// <summary>
			/// Class and property sorts replace this with a new array, while circuit sorts reorder
			/// it in place.
			/// </summary>
			private IPortDefinition[] values_;
			private ListSortDirection direction_;
			private PropertyDescriptor sorter_;

			private class AscendingComparer : IComparer
			{
				#region IComparer Members

				public int Compare(
					object s1,
					object s2)
				{
					// Both comparers cast their keys to string, which suits the string keys built
					// by sortClass and sortProperty; DescendingComparer only swaps the arguments.
					return string.Compare(
						(string) s1,
						(string) s2);
				}

				#endregion
			}

			private class DescendingComparer : IComparer
			{
				#region IComparer Members

				public int Compare(
					object s1,
					object s2)
				{
					return string.Compare(
						(string) s2,
						(string) s1);
				}

				#endregion
			}

			public MyBindingList(
				IPortDefinition[] values)
			{
				values_ = values;
			}

			#region IEnumerable Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				return values_.GetEnumerator();
			}

			#endregion

			#region ICollection Members

			void ICollection.CopyTo(
				Array destination,
				int startIndex)
			{
				values_.CopyTo(
					destination,
					startIndex);
			}

			int ICollection.Count
			{
				get
				{
					return values_.Length;
				}
			}

			bool ICollection.IsSynchronized
			{
				get
				{
					return false;
				}
			}

			object ICollection.SyncRoot
			{
				get
				{
					return this;
				}
			}

			#endregion

			#region IList Members

			int IList.Add(
				object value)
			{
				throw new NotSupportedException();
			}

			void IList.Clear()
			{
				throw new NotSupportedException();
			}

			bool IList.Contains(
				object value)
			{
				throw new NotSupportedException();
			}

			int IList.IndexOf(
				object value)
			{
				throw new NotSupportedException();
			}

			void IList.Insert(
				int index,
				object value)
			{
				throw new NotSupportedException();
			}

			void IList.Remove(
				object value)
			{
				throw new NotSupportedException();
			}

			void IList.RemoveAt(
				int index)
			{
				throw new NotSupportedException();
			}

			bool IList.IsFixedSize
			{
				get
				{
					return true;
				}
			}

			bool IList.IsReadOnly
			{
				get
				{
					return false;
				}
			}

			object IList.this[int index]
			{
				get
				{
					return values_.GetValue(index);
				}
				// Replacing a whole element throws; the list has a fixed size, and its order
				// changes only through sorting.
				set
				{
					throw new NotSupportedException();
				}
			}

			#endregion

			#region IBindingList Members

			bool IBindingList.AllowEdit
			{
				get
				{
					return true;
				}
			}

			bool IBindingList.AllowNew
			{
				get
				{
					return false;
				}
			}

			bool IBindingList.AllowRemove
			{
				get
				{
					return false;
				}
			}

			bool IBindingList.SupportsChangeNotification
			{
				get
				{
					// Only ApplySort and RemoveSort raise notifications, and both raise a Reset.
					return true;
				}
			}

			bool IBindingList.SupportsSearching
			{
				get
				{
					return false;
				}
			}

			bool IBindingList.SupportsSorting
			{
				get
				{
					return true;
				}
			}

			object IBindingList.AddNew()
			{
				throw new NotSupportedException();
			}

			bool IBindingList.IsSorted
			{
				get
				{
					return sorter_ != null;
				}
			}

			ListSortDirection IBindingList.SortDirection
			{
				get
				{
					return direction_;
				}
			}

			PropertyDescriptor IBindingList.SortProperty
			{
				get
				{
					return sorter_;
				}
			}
			ListChangedEventHandler changeCallback_;
			void IBindingList.AddIndex(
				PropertyDescriptor property)
			{}

			void IBindingList.ApplySort(
				PropertyDescriptor property,
				ListSortDirection direction)
			{
				// A circuit sort is always ascending whatever the direction, and sorter_ is
				// cleared, so IsSorted reports false afterwards.
				if (property.Name.Equals(circuit_.Name))
				{
					sortCircuit(values_);
					property = null;
				}
				else if
					(property.Name.Equals(class_.Name) ||
					property.Name.Equals(serial_.Name))
				{
					// Sorting by LogicalNumber uses the same class grouping as DeviceClass;
					// logical numbers only order ports within each defined class group.
					values_ = sortClass(
						direction,
						values_);
				}
				else
				{
					// Any other column sorts by the text of its value, and ties are ordered by
					// circuit.
					values_ = sortProperty(
						property,
						direction,
						values_);
				}

				sorter_ = property;
				direction_ = direction;
				fireChange(
					ListChangedType.Reset,
					-1,
					-1);
			}

			int IBindingList.Find(
				PropertyDescriptor property,
				object key)
			{
				throw new NotSupportedException();
			}

			void IBindingList.RemoveIndex(
				PropertyDescriptor property)
			{}

			void IBindingList.RemoveSort()
			{
				// No copy of the first order is kept, so removing the sort reorders the ports by
				// ascending circuit in place.
				sortCircuit(values_);
				sorter_ = null;
				fireChange(
					ListChangedType.Reset,
					-1,
					-1);
			}

			event ListChangedEventHandler IBindingList.ListChanged
			{
				add
				{
					changeCallback_ += value;
				}
				remove
				{
					changeCallback_ -= value;
				}
			}

			#endregion

			private void fireChange(
				ListChangedType type,
				int index,
				int oldIndex)
			{
				// Nothing is raised until a listener has subscribed through ListChanged.
				if (changeCallback_ != null)
				{
					changeCallback_(
						this,
						new ListChangedEventArgs(
						type,
						index,
						oldIndex));
				}
			}

			// Sort ports by class.  Undefined ports go last, sorted by circuit.
			private IPortDefinition[] sortClass(
				ListSortDirection direction,
				IPortDefinition[] values)
			{
				// The SortedList keeps class keys in comparer order, so a descending sort reverses
				// the order of the groups, not the order of ports inside a group.
				SortedList groups = new SortedList(getComparer(direction));
				string key;

				foreach (IPortDefinition p in values)
				{
					key = p.DeviceClass;
					// Each distinct DeviceClass gets its own list, sized for the whole input.
					if (!groups.ContainsKey(key))
					{
						groups.Add(
							key,
							new ArrayList(values.Length));
					}

					((ArrayList) groups[key]).Add(p);
				}

				foreach (IList group in groups.Values)
				{
					// The Defined flag of the first member alone decides how the whole group is
					// ordered; sortSerial parses LogicalNumber with int.Parse, so a non-numeric
					// value in a defined group throws FormatException.
					if (((IPortDefinition) group[0]).Defined)
					{
						sortSerial(group);
					}
					else
					{
						sortCircuit(group);
					}
				}

				IPortDefinition[] sorted = new IPortDefinition[values.Length];
				int index = 0;
				ArrayList undefinedGroup = new ArrayList(values.Length);
				// Defined groups are copied in key order, and index tracks the next free slot; for
				// example, an ascending sort with class A (2 defined) and class B (3 undefined)
				// puts A in slots 0-1 and B's three ports in 2-4.
				foreach (IList group in groups.Values)
				{
					if (((IPortDefinition) group[0]).Defined)
					{
						group.CopyTo(
							sorted,
							index);
						index += group.Count;
					}
					else
					{
						// Every group with an undefined first member is gathered into one
						// undefined group.
						undefinedGroup.AddRange(group);
					}
				}
				// Merging the undefined groups and sorting them again by circuit puts all of them
				// last in one circuit-ordered run, whatever their class.
				sortCircuit(undefinedGroup);
				undefinedGroup.CopyTo(
					sorted,
					index);

				return sorted;
			}

			// Based on the selected direction, return a comparer to sort in ascending or descending order.
			private IComparer getComparer(
				ListSortDirection direction)
			{
				if (direction == ListSortDirection.Ascending)
				{
					AscendingComparer ascending =
						new AscendingComparer();

					return ascending;
				}
				else
				{
					DescendingComparer descending =
						new DescendingComparer();

					return descending;
				}
			}

			// Sorts by the selected property.
			private IPortDefinition[] sortProperty(
				PropertyDescriptor property,
				ListSortDirection direction,
				IPortDefinition[] values)
			{
				SortedList sortProperty =
					new SortedList(
					this.getComparer(direction));
				string temp;
				foreach (IPortDefinition source in values)
				{
					// Concatenating an empty string makes all
					// types into strings.
					temp = string.Empty + property.GetValue(source);
					// A null property value becomes an empty string, so it shares a group with
					// empty text.
					if (!sortProperty.ContainsKey(temp))
					{
						sortProperty.Add(
							temp,
							new ArrayList(values.Length));
					}
					((ArrayList) sortProperty[temp]).Add(source);
				}
				IPortDefinition[] returnDataSource =
					new IPortDefinition[values.Length];
				int beginIndex = 0;
				// Groups follow the comparer order of their text, so numbers sort as text:
				// ascending puts "10" before "9".
				foreach (IList item in sortProperty.Values)
				{
					sortCircuit(item);
					item.CopyTo(
						returnDataSource,
						beginIndex);
					beginIndex += item.Count;
				}
				return returnDataSource;
			}

			private void sortCircuit(
				IList values)
			{
				// Binary insertion sort: each port is placed into a growing list by a binary
				// search on circuit; for example, inputs 5, 3, 8 give [5], then 3 at position 0,
				// then 8 at position 2, ending as 3, 5, 8.
				ArrayList sorted = new ArrayList(
					values.Count);
				int circuit;
				int begin;
				int end;
				int middle = 0;
				int compare;
				foreach (IPortDefinition p in values)
				{
					circuit = p.TdmPortNumber;
					begin = 0;
					end = sorted.Count - 1;
					while (begin <= end)
					{
						middle = ((end - begin) / 2) + begin;
						compare = circuit - (int) circuit_.GetValue(
							sorted[middle], null);
						// On an equal circuit the new port is inserted at the found position,
						// ahead of that equal entry, so tied ports do not keep their incoming
						// order.
						if (compare == 0)
						{
							begin = middle;
							break;
						}
						else if (compare < 0)
						{
							end = middle - 1;
						}
						else
						{
							begin = middle + 1;
						}
					}
					sorted.Insert(begin, p);
				}

				int index;
				// Results are written back through the IList indexer, so the caller's array or
				// ArrayList is reordered in place.
				for (index = 0; index < values.Count; index++)
				{
					values[index] = (IPortDefinition) sorted[index];
				}
			}

			private void sortSerial(
				IList values)
			{
				ArrayList sorted = new ArrayList(
					values.Count);
				int serial;
				int begin;
				int end;
				int middle = 0;
				int compare;
				foreach (IPortDefinition p in values)
				{
					// Uses the same insertion scheme as sortCircuit, but keyed on LogicalNumber
					// parsed as an int.
					serial = int.Parse(p.LogicalNumber);
					begin = 0;
					end = sorted.Count - 1;
					while (begin <= end)
					{
						middle = ((end - begin) / 2) + begin;
						compare = serial - int.Parse(
							((IPortDefinition) sorted[middle]).LogicalNumber);
						if (compare == 0)
						{
							begin = middle;
							break;
						}
						else if (compare < 0)
						{
							end = middle - 1;
						}
						else
						{
							begin = middle + 1;
						}
					}
					sorted.Insert(begin, p);
				}

				int index;
				for (index = 0; index < values.Count; index++)
				{
					values[index] = (IPortDefinition) sorted[index];
				}
			}
		}

		public PortDefinitionVeldenexScreen()
		{
			CaptionText = "Veldenex Ports";

			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "Phys #";
			rowHeaderStyle.MappingName = "TdmPortNumber";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 38;
			RowHeaderStyle = rowHeaderStyle;

			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"DeviceClass")
				.SetFieldNumber(0)
				.SetWidth(54)
				.SetHeaderText("Type")
				.SetLateBinding(onMetadataRequest0));

			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"LogicalNumber")
				.SetFieldNumber(1)
				.SetWidth(40)
				.SetIgnoreOnRowPaste()
				.SetHeaderText("Logical")
				.SetLateBinding(onMetadataRequest1));

			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"DeviceFuntion")
				.SetFieldNumber(2)
				.SetWidth(100)
				.SetHeaderText("Definition")
				.SetLateBinding(onMetadataRequest2));
			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"DeviceDefinition")
				.SetFieldNumber(3)
				.SetWidth(100)
				.SetHeaderText("Function")
				.SetLateBinding(onMetadataRequest3));

			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"Parameter1")
				.SetFieldNumber(4)
				.SetWidth(80)
				.SetHeaderText("1")
				.SetLateBinding(onMetadataRequest4));
			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"Parameter2")
				.SetFieldNumber(5)
				.SetWidth(80)
				.SetHeaderText("2")
				.SetLateBinding(onMetadataRequest5));
			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"Parameter3")
				.SetFieldNumber(6)
				.SetWidth(80)
				.SetHeaderText("3")
				.SetLateBinding(onMetadataRequest6));
			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"Parameter4")
				.SetFieldNumber(7)
				.SetWidth(80)
				.SetHeaderText("4")
				.SetLateBinding(onMetadataRequest7));
			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"Parameter5")
				.SetFieldNumber(8)
				.SetWidth(80)
				.SetHeaderText("5")
				.SetLateBinding(onMetadataRequest8));
			this.Binders.Add(new ColumnBindingDescriptor(
				new ItemNumber(1, 3),
				"Parameter6")
				.SetFieldNumber(9)
				.SetWidth(80)
				.SetHeaderText("6")
				.SetLateBinding(onMetadataRequest9));
		}

		#region Overrides of RecordConverter
		public override Key[] GetElementKeys()
		{
			return new Key[]{new Key(1, 10)};
		}
		#endregion

		#region Overrides of AbstractGridScreen
		protected override IList
			GetDataSource(
			Database database)
		{
			_database = database;
			return getVeldenexPorts();
		}

		private IList getVeldenexPorts()
		{
			_factory = new SettingsFactory(_database);
			// A database that is not ECS gets an empty list instead of ports.
			if (!_factory.IsECSDatabase())
			{
				return
					new MyBindingList(new IPortDefinition[0]);
			}

			// MaxPorts is the first array index scanned; for example, with MaxPorts 100, 130 ports
			// and a TdmPortNumber of 2050 at port[110], the scan stops at 110 and keeps ports 100
			// to 109.
			int startIndex = _database.Metadata.Capacity.MaxPorts;
			IPortDefinition[] port = _factory.GetPortDefinitions();
			int index = 0;
			for (index = startIndex; index < port.Length; index++)
			{
				if (port[index].TdmPortNumber > 2048)
				{
					break;
				}
			}

			// This is also true when the array has no more than MaxPorts entries, because the loop
			// never runs, or when the first scanned port already exceeds 2048.
			if (index == startIndex)
			{
				return
					new MyBindingList(new IPortDefinition[0]);
			}

			IPortDefinition[] values = new IPortDefinition[index - startIndex];
			for (int loop = startIndex; loop < index; loop++)
			{
				values[loop - startIndex] = port[loop];
			}

			return
				new MyBindingList(values);
		}

		private IPortDefinition getPort(
			int row)
		{
			// Indexes the current DataSource, so after a sort the row number maps into the
			// reordered array.
			return (IPortDefinition) ((IBindingList) DataSource)[row];
		}

		/// <summary>
		/// Each late-binding callback returns one column's field metadata for the port in the given
		/// row, so a column's metadata can differ from row to row.
		/// </summary>
		private FieldMetadata onMetadataRequest0(
			int row)
		{
			return getPort(row).DeviceClassMetadata;
		}

		private FieldMetadata onMetadataRequest1(
			int row)
		{
			return getPort(row).LogicalNumberMetadata;
		}

		private FieldMetadata onMetadataRequest2(
			int row)
		{
			return getPort(row).DeviceFuntionMetadata;
		}

		private FieldMetadata onMetadataRequest3(
			int row)
		{
			return getPort(row).DeviceDefinitionMetadata;
		}

		private FieldMetadata onMetadataRequest4(
			int row)
		{
			return getPort(row).Parameter1Metadata;
		}

		private FieldMetadata onMetadataRequest5(
			int row)
		{
			return getPort(row).Parameter2Metadata;
		}

		private FieldMetadata onMetadataRequest6(
			int row)
		{
			return getPort(row).Parameter3Metadata;
		}

		private FieldMetadata onMetadataRequest7(
			int row)
		{
			return getPort(row).Parameter4Metadata;
		}

		private FieldMetadata onMetadataRequest8(
			int row)
		{
			return getPort(row).Parameter5Metadata;
		}

		private FieldMetadata onMetadataRequest9(
			int row)
		{
			return getPort(row).Parameter6Metadata;
		}

		protected override Key KeyForCell(
			int row,
			int col,
			DataGridAbstractFieldColumn style)
		{
			// Every column of a row resolves to the same port's ElementKey; col and style are not
			// used.
			return
				((IPortDefinition) ListManager.List[row]).ElementKey;
		}

		public override void Refresh()
		{
			// Builds the list from the database stored by GetDataSource; any sort state lived in
			// the replaced list and is lost.
			DataSource = getVeldenexPorts();
		}
		#endregion
	}
}
