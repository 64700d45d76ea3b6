/*
 * Shows port definitions from a SettingsFactory in a grid, wrapped in a fixed-size binding list
 * whose cells can be edited but whose rows can't be added or removed. The constructor builds the
 * column binders, and each column asks a late-binding handler for the field metadata of the row
 * being drawn; those handlers read the row's IPortDefinition through getPort. The factory is
 * created in GetDataSource, so PortNumbers, Refresh and paste depend on that call having run
 * first. PortNumbers and Refresh rebuild the bound list, either for every begin port or for the
 * chosen ports. Resetting selected elements can also reset linked attendants, and then reorders
 * all attendant records by their leading 16-bit value.
 */
using System;
using System.Collections;

using System.Data;

using System.Reflection;
using System.Windows.Forms;

using System.ComponentModel;

using Programmer.Controls;
using Programmer.Models;

using static FENROREX.Primitives.ByteArrays;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;



namespace Programmer.Screens2
{
	public class PortDefinitionBeginScreen : AbstractGridScreen, Clipboardable
	{
		#region Construction

		/// <summary>
		/// With Attendant at 0, GetElementKeys derives item numbers 11 and 13 from this count (0 +
		/// 12 - 1 and 0 + 12 + 1).
		/// </summary>
		private const int 	ExtraMiscCount	= 12;
		/// <summary>
		/// Item number of station elements; SetSelectedToDefault treats keys with this item as
		/// stations.
		/// </summary>
		private const byte	StationItem		= (byte)9;
		/// <summary>
		/// Item number of attendant elements, used both to spot selected attendant keys and to
		/// build keys for attendants 1 to Capacity.Attendants.
		/// </summary>
		private const byte	AttendantItem	= (byte)15;
		/// <summary>
		/// Attendant and Dss1 are the zero bytes SetSelectedToDefault writes into each attendant
		/// button pair.
		/// </summary>
		private const byte	Attendant		= 0;
		private const byte	Dss1			= 0;
		private const byte	BLF				= 5;
		
		
		/// <summary>
		/// The row header shows DisplayCardCircuitNumber read-only, and each binder maps a property
		/// to a field number and a metadata handler.
		/// </summary>
		public PortDefinitionBeginScreen() 
		{
			this.CaptionText						= "Ports";

			DataGridColumnStyle	colStyle			= new DataGridTextBoxColumn();
			colStyle.HeaderText						= "#";
			colStyle.MappingName					= "DisplayCardCircuitNumber";
			colStyle.ReadOnly						= true;
			colStyle.Width							= 35;
			this.RowHeaderStyle						= colStyle;
			
			// All columns share ItemNumber(1, 3); Comp and Logical both use field 1 and the
			// handler that returns null, so they get no per-row metadata.
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "ComponentNo").SetFieldNumber(1).SetWidth( 35).SetHeaderText("Comp").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest11)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceClass").SetFieldNumber(0).SetWidth( 54).SetHeaderText("Type").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest0)));
			// Logical is skipped when a whole row is pasted.
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "LogicalNumber").SetFieldNumber(1).SetWidth( 40).SetIgnoreOnRowPaste().SetHeaderText("Logical").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest11)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceFuntion").SetFieldNumber(2).SetWidth(100).SetHeaderText("Definition").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest2)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceDefinition").SetFieldNumber(3).SetWidth(100).SetHeaderText("Function").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest3)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter1").SetFieldNumber(4).SetWidth( 80).SetHeaderText("1").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest4)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter2").SetFieldNumber(5).SetWidth( 80).SetHeaderText("2").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest5)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter3").SetFieldNumber(6).SetWidth( 80).SetHeaderText("3").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest6)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter4").SetFieldNumber(7).SetWidth( 80).SetHeaderText("4").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest7)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter5").SetFieldNumber(8).SetWidth( 80).SetHeaderText("5").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest8)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter6").SetFieldNumber(9).SetWidth( 80).SetHeaderText("6").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest9)));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "Parameter7").SetFieldNumber(10).SetWidth( 80).SetHeaderText("7").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.onMetadataRequest10)));
		}
		#endregion
		#region Methods
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int[] PortNumbers
		{
			get
			{
				return _portNumbers;
			}
			// A null value is not accepted, since value.Length is read before anything else.
			set
			{
				// An empty array shows every begin port definition and clears the stored port
				// numbers, so the getter returns the empty selection.
				if (value.Length == 0) {

					// The source is cleared before the new list is assigned, so the grid drops the
					// old list first.
					this.DataSource				= null;
					this.DataSource				= new MyBindingList(this._factory.MapBeginPortDefinitions());
					_portNumbers				= value;
				}
				else {

					// Each port's definitions are appended in the order given, so {3, 1} lists
					// port 3's rows before port 1's, and a repeated port adds its rows twice.
					ArrayList list				= new ArrayList();
					for (int index = 0; index < value.Length; index++) {
						
						IPortDefinition[] defs	= this._factory.MapBeginPortDefinitions(value[index]);
						list.AddRange(defs);
					}
					// ToArray with a type yields the typed IPortDefinition array MyBindingList
					// needs.
					this.DataSource				= new MyBindingList((IPortDefinition[])list.ToArray(typeof(IPortDefinition)));
					_portNumbers				= value;
				}
			}
		}
		/// <summary>
		/// Starts empty, so the getter and Refresh mean every port until the setter runs.
		/// </summary>
		private	int[]		_portNumbers			= new int[0];
		
		
		/// <summary>
		/// Reports the station item plus items 11 and 13 derived from Attendant and ExtraMiscCount.
		/// </summary>
		public override Key[] GetElementKeys()
		{
			return new Key[] { new Key(1, StationItem), new Key(1, (byte)(Attendant + ExtraMiscCount - 1)), new Key(1, (byte)(Attendant + ExtraMiscCount + 1)) };
		}
		
		/// <summary>
		/// Creates the factory the rest of the screen reuses and binds all begin port definitions
		/// unfiltered.
		/// </summary>
		protected override IList GetDataSource(Database database)
		{
			this._factory = new SettingsFactory(database);
			return (new MyBindingList(this._factory.MapBeginPortDefinitions()));
		}
		
		private SettingsFactory _factory;
		
		/// <summary>
		/// Row numbers index the bound list directly, so they follow that list's current order.
		/// </summary>
		private IPortDefinition getPort(int row)
		{
			return ((IPortDefinition)(this.DataSource as IList)[row]);
		}
		
		private Pelbetro.Metadata.FieldMetadata onMetadataRequest1(int row)
		{
			return ((IPortDefinition)this.getPort(row)).LogicalNumberMetadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest2(int row)
		{
			return ((IPortDefinition)this.getPort(row)).DeviceFuntionMetadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest3(int row)
		{
			return ((IPortDefinition)this.getPort(row)).DeviceDefinitionMetadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest4(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter1Metadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest5(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter2Metadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest6(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter3Metadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest7(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter4Metadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest8(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter5Metadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest9(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter6Metadata;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest10(int row)
		{
			return ((IPortDefinition)this.getPort(row)).Parameter7Metadata;
		}

		/// <summary>
		/// Serves the Comp and Logical columns, which carry no field metadata.
		/// </summary>
		private Pelbetro.Metadata.FieldMetadata onMetadataRequest11(int row)
		{
			return null;
		}

		private Pelbetro.Metadata.FieldMetadata onMetadataRequest0(int row)
		{
			return ((IPortDefinition)this.getPort(row)).DeviceClassMetadata;
		}

		/// <summary>
		/// A pasted row is a PRI port when its definition or function cell names PRI.
		/// </summary>
		private static bool testForPRI(string[] row)
		{
			// A row needs at least four cells; the match is case-sensitive and may fall anywhere
			// in the cell.
			return row.Length > 3 && (row[2].IndexOf("PRI") >= 0 || row[3].IndexOf("PRI") >= 0);
		}

		/// <summary>
		/// Only the first clipboard row decides how the paste is done and whether the eighth grid
		/// column auto-increments.
		/// </summary>
		public void PasteFromClipboard()
		{			
			string[][] data					= parseDataObject(System.Windows.Forms.Clipboard.GetDataObject());
			// A missing or empty first row ends the paste with no change.
			if (data[0] == null || data[0].Length == 0)
				return;
            
			bool same						= false;
			// Scans every begin port definition, not only those PortNumbers shows, and stops at
			// the first whose class and logical number both equal the first two cells.
			foreach (IPortDefinition pd in this._factory.MapBeginPortDefinitions())
			{
				if (pd.DeviceClass	== data[0][0] && data[0].Length > 1 &&
					pd.LogicalNumber== data[0][1])
				{
					same					= true;
					break;
				}
			}
			
			
			// Increment is set for a matching PRI row and reset to false otherwise, so an earlier
			// paste's setting never carries over.
			bool increment					= false;
			if (same)
			{
				if (testForPRI(data[0]))
				{
					increment				= true;
				}
			}
			(this.TableStyles[0].GridColumnStyles[7] as DataGridAbstractFieldColumn).AutoIncrementOnPaste	= increment;

			
			// A matching row uses the default base paste; any other row uses the overload with
			// true.
			if (same)
			{
				base.PasteFromClipboard();
			}
			else
			{
				base.PasteFromClipboard(true);
			}
		}
		
		/// <summary>
		/// Every cell of a row maps to that row's element key, whatever the column.
		/// </summary>
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			return ((IPortDefinition)this.ListManager.List[row]).ElementKey;
		}
		
		/// <summary>
		/// Attendant keys only have their button pairs cleared, while every other key is reset to
		/// default; a station whose byte 4 is zero also resets its linked attendant.
		/// </summary>
		public override void SetSelectedToDefault(Database database)
		{
			bool	attendantChanged		= false;
			Key[]	keys					= this.GetSelectKeys();
			foreach (Key key in keys)
			{
				if (key.Item == AttendantItem)
				{
					// Clear Dss overrides on the attendant.
					Element att				= database[key];
					try
					{
						// Notifications stay deferred while the button bytes are written and are
						// restored in finally even if a write throws.
						att.DeferChangeNotifications	= true;
						// Buttons 0 to 5 cover bytes 2 to 13; button 2, for example, writes bytes
						// 2 + 4 = 6 and 3 + 4 = 7.
						for (int button = 0 ; button <= 5; button++)
						{				
							att.Binary[2 + 2 * button]			= (byte)Dss1;
							att.Binary[3 + 2 * button]			= (byte)Attendant;
						}
					}
					finally
					{
						att.DeferChangeNotifications	= false;
					}
				}
				else
				{
					if (key.Item == (byte)StationItem)
					{
						// The station's byte 4 is read here, before the station is reset below.
						if (database[key].Binary[4] == (byte)0)
						{
							// Attendants are numbered from 1; field 0 of each is compared with the
							// station's E1 rendered by ToString.
							for (int att = 1; att <= database.Metadata.Capacity.Attendants; att++)
							{
								Key attKey		= new Key(1, AttendantItem, att);
								Element attStn	= database[attKey];
								if (key.E1.ToString() == attStn[0])
								{
									database[attKey].SetToDefault();
									attendantChanged	= true;
									// Only the first matching attendant is reset.
									break;
								}
							}
						}
					}
					// Runs after the attendant lookup, since that lookup needs the station's byte
					// 4 before the reset.
					database[key].SetToDefault();
				}
			}
			
			// Sorting runs once after all keys, and only when an attendant was reset.
			if (attendantChanged)
			{
				sortAttendantByLogicals(database);
			}
		}
		
		/// <summary>
		/// Orders attendant records by the little-endian Int16 at offset 0, with zero raised to
		/// 0x7fff so empty records go after any positive value; values 5, 0, 3 sort as 3, 5, 0.
		/// </summary>
		private class PortComparer : IComparer
        {
			public int Compare(object o1, object o2) 
			{	
				int ll	= LE.GetInt16((byte[])o1, 0);
				int rr	= LE.GetInt16((byte[])o2, 0);

				if (ll == 0)
					ll	= 0x7fff;
				if (rr == 0)
					rr	= 0x7fff;
				
				if (ll != rr)
				{
					return (ll - rr);
				}
				return 0;
			}
		}
        
        /// <summary>
        /// The records are cloned before sorting because the write-back overwrites the arrays being
        /// read; ArrayList.Sort is not stable, so records with equal values may swap.
        /// </summary>
        private void sortAttendantByLogicals(Database database)
        {
			int count						= database.Metadata.Capacity.Attendants;
			ArrayList arrayBytes			= new ArrayList(count);
			
            for (int att = 1; att <= count; att++)
			{
				Key attKey					= new Key(1, AttendantItem, att);

				Element attElement			= database[attKey];
				arrayBytes.Add(((byte[])attElement.Binary.Clone()));
			}
			arrayBytes.Sort(new PortComparer());

            for (int att = 1; att <= count; att++)
			{
				Key attKey					= new Key(1, AttendantItem, att);

				Element attElement			= database[attKey];
                byte[] bytes				= attElement.Binary;
				attElement.DeferChangeNotifications	= true;
				try
				{
					// Copies bytes.Length bytes into the existing array, so each sorted record
					// must be at least as long as the attendant it lands in.
					Array.Copy(((byte[])arrayBytes[att-1]), bytes, bytes.Length);
				}
				finally
				{
					attElement.DeferChangeNotifications	= false;
				}
			}
        }

		/// <summary>
		/// With no ports chosen all definitions are rebound; otherwise reassigning PortNumbers
		/// reruns the setter's filter.
		/// </summary>
		public override void Refresh()
		{
			if (this.PortNumbers.Length == 0)
			{
				this.DataSource					= null;
				this.DataSource					= new MyBindingList(this._factory.MapBeginPortDefinitions());
			}
			else
			{
				this.PortNumbers				= this.PortNumbers;
			}
		}
		
        
		
		#region Sorting
		
		/// <summary>
		/// Adding, removing, searching and replacing items throw NotSupportedException, and the
		/// list reports no sorting support.
		/// </summary>
		private sealed class MyBindingList : IBindingList
		{
            #region Nested
            
			private class AscendingComparer : IComparer
			{
				/// <summary>
				/// Keys are cast to string; the descending comparer only swaps the arguments.
				/// </summary>
				public int Compare(object s1, object s2) 
				{	return string.Compare((string)s1, (string)s2);	}
			}
			
			private class DescendingComparer : IComparer
			{
				public int Compare(object s1, object s2) 
				{	return string.Compare((string)s2, (string)s1);	}
			}
            #endregion
            #region Fields

			private ListSortDirection			direction_;
			private PropertyDescriptor			sorter_;

			/// <summary>
			/// The array passed in is held as is, and RemoveSort reorders it in place.
			/// </summary>
			private IPortDefinition[]			values_;
			/// <summary>
			/// ListChanged subscribers, invoked by fireChange.
			/// </summary>
			private ListChangedEventHandler		changeCallback_;
            #endregion
            #region Constructors

			public MyBindingList(IPortDefinition[] values)
			{
				values_							= values;
			}
            #endregion
            #region IEnumerable methods

			IEnumerator IEnumerable.GetEnumerator()		
			{	return values_.GetEnumerator();	}
            #endregion
            #region ICollection methods

			void ICollection.CopyTo(Array destination, int startIndex)
			{	values_.CopyTo(destination, startIndex);	}
			
			int ICollection.Count
			{	get { return values_.Length; }}
			
			bool ICollection.IsSynchronized
			{	get { return false; }}
			
			object ICollection.SyncRoot
			{	get { return this; }}
            #endregion
            #region IList methods

			int IList.Add(object value)
			{	throw new NotSupportedException();	}
			
			void IList.Clear()
			{	throw new NotSupportedException();	}
			
			bool IList.Contains(object value)
			{	throw new NotSupportedException();	}
			
			int IList.IndexOf(object value)
			{	throw new NotSupportedException();	}
			
			void IList.Insert(int index, object value)
			{	throw new NotSupportedException();	}
			
			void IList.Remove(object value)
			{	throw new NotSupportedException();	}
			
			void IList.RemoveAt(int index)
			{	throw new NotSupportedException();	}
			
			bool IList.IsFixedSize
			{	get { return true; }}
			
			/// <summary>
			/// Fixed size but not read-only, which lets the grid edit cells of existing rows.
			/// </summary>
			bool IList.IsReadOnly
			{	get { return false; }}
			
			object IList.this[int index]
			{	
				// An index outside the array makes GetValue throw.
				get { return values_.GetValue(index); }
				set { throw new NotSupportedException();	}
			}
            #endregion
            #region IBindingList methods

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
				get { return false; }
			}
			
			object IBindingList.AddNew()
			{	throw new NotSupportedException();	}
			
			bool IBindingList.IsSorted
			{
				get { return (this.sorter_ != null); }
			}
			
			ListSortDirection IBindingList.SortDirection
			{
				get { return this.direction_;	}
			}
			
			PropertyDescriptor IBindingList.SortProperty
			{	
				get { return this.sorter_; 	}
			}
			
			void IBindingList.AddIndex(PropertyDescriptor property)
			{	
			}

			void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
			{	
				//	Our algorithm is to order by device class and then by serial number
				//	and then circuit number. So no need for sorting, although we could.
				//	The only field of user interest in sorting is one that would set the
				//	column to 'undefined'. 

				this.sorter_					= null;
			}
			
			int IBindingList.Find(PropertyDescriptor property, object key)
			{	throw new NotSupportedException();	}
			
			void IBindingList.RemoveIndex(PropertyDescriptor property)
			{	
			}
			
			/// <summary>
			/// Reorders values_ by TdmPortNumber, then raises Reset so bound grids reread every
			/// row.
			/// </summary>
			void IBindingList.RemoveSort()
			{	
				this.sortCircuit(this.values_);
				this.sorter_					= null;
				this.fireChange(ListChangedType.Reset, -1, -1);
			}
			
			/// <summary>
			/// Groups by DeviceClass in comparer order, sorts a group by logical number when its
			/// first member is Defined and by circuit otherwise, then copies defined groups in key
			/// order and the held-back undefined group last; ascending classes A (undefined), B, C
			/// give B, C, A.
			/// </summary>
			private IPortDefinition[] sortClass(ListSortDirection direction, IPortDefinition[] values)
			{
				SortedList a					= new SortedList(this.getComparer(direction));
				
				foreach (IPortDefinition value in values)
				{
					string key					= value.DeviceClass;
					if (!a.ContainsKey(key))
					{
						// Each group gets capacity for every value, so no group needs to grow.
						a.Add(key, new ArrayList(values.Length));
					}
					((ArrayList)a[key]).Add(value);
				}
				
				foreach (IList list in a.Values)
				{
					if (((IPortDefinition)list[0]).Defined)
					{
						this.sortSerial(list);
					}
					else
					{
						this.sortCircuit(list);
					}
				}

				IPortDefinition[] b				= new IPortDefinition[values.Length];
				int ss							= 0;
				IList need						= null;
                foreach (IList list in a.Values)
				{
					if (((IPortDefinition)list[0]).Defined)
					{
						list.CopyTo(b, ss);
						ss						+= list.Count;
					}
					else
					{
						need					= list;
					}
				}
				if (need != null)
				{
					need.CopyTo(b, ss);
				}
				return b;
			}

			/// <summary>
			/// Any direction other than Ascending, including values outside the enum, gets the
			/// descending comparer.
			/// </summary>
			private IComparer getComparer(ListSortDirection direction)
			{
				switch (direction)
				{
					case ListSortDirection.Ascending	:	
						return new AscendingComparer();
					default:
						return new DescendingComparer();
					case ListSortDirection.Descending	:	
						return new DescendingComparer();
				}
			}
			
			/// <summary>
			/// Groups by the property value as text, with null becoming empty, then sorts each
			/// group by circuit; text order puts "10" before "9".
			/// </summary>
			private IPortDefinition[] sortProperty(PropertyDescriptor property, ListSortDirection direction, IPortDefinition[] values)
			{
				SortedList a					= new SortedList(this.getComparer(direction));
				
				foreach (IPortDefinition value in values)
				{
					string key					= string.Empty + property.GetValue(value);
					if (!a.ContainsKey(key))
					{
						a.Add(key, new ArrayList(values.Length));
					}
					((ArrayList)a[key]).Add(value);
				}
				
				IPortDefinition[] b				= new IPortDefinition[values.Length];
				int ss							= 0;
                foreach (IList list in a.Values)
				{
					this.sortCircuit(list);
					list.CopyTo(b, ss);
					ss							+= list.Count;
				}
				return b;
			}
			
			/// <summary>
			/// Insertion sort by binary search on TdmPortNumber, written back into values; for
			/// input 4a, 2, 4b, 4b finds 4a at index 1 and is inserted there, giving 2, 4b, 4a.
			/// </summary>
			private void sortCircuit(IList values)
			{
				ArrayList list					= new ArrayList(values.Count);
				for (int deft = 0; deft < values.Count; deft++)
				{
					int circuit					= ((IPortDefinition)values[deft]).TdmPortNumber;
		
					int first					= 0;
					int	last					= list.Count - 1;
					
					int want					= 0;
					while (first <= last)
					{
						want					= ((last - first) / 2) + first;
						// The value is read by reflection and unboxed, so TdmPortNumber must be an
						// int.
						int diff				= circuit - (int)this.circuit_.GetValue(list[want], null);
						if (diff == 0)
						{
							first				= want;
							break;
						}
						if (diff < 0)
						{
							last				= want - 1;
						}
						else
						{
							first				= want + 1;
						}
					}
					
					list.Insert(first, values[deft]);
				}
				for (int kk = 0; kk < values.Count; kk++)
				{
					values[kk]					= list[kk];
				}
			}
			/// <summary>
			/// Same insertion scheme keyed by LogicalNumber parsed as int, so "12", "3" become "3",
			/// "12"; an empty or non-numeric logical number makes int.Parse throw.
			/// </summary>
			private void sortSerial(IList values)
			{
				ArrayList list					= new ArrayList(values.Count);
				for (int deft = 0; deft < values.Count; deft++)
				{
					int circuit					= int.Parse(((IPortDefinition)values[deft]).LogicalNumber);
		
					int first					= 0;
					int	last					= list.Count - 1;
					
					int want					= 0;
					while (first <= last)
					{
						want					= ((last - first) / 2) + first;
						int diff				= circuit - int.Parse(((IPortDefinition)list[want]).LogicalNumber);
						if (diff == 0)
						{
							first				= want;
							break;
						}
						if (diff < 0)
						{
							last				= want - 1;
						}
						else
						{
							first				= want + 1;
						}
					}
					
					list.Insert(first, values[deft]);
				}
				for (int kk = 0; kk < values.Count; kk++)
				{
					values[kk]					= list[kk];
				}
			}
            #endregion
            #region IBinding event methods

			/// <summary>
			/// Does nothing when no handler is attached.
			/// </summary>
			private void fireChange(ListChangedType type, int index, int oldIndex)
			{
				if (this.changeCallback_ != null)
					this.changeCallback_(this, new ListChangedEventArgs(type, index, oldIndex));
			}
			
			event ListChangedEventHandler IBindingList.ListChanged
			{
				add		{	this.changeCallback_ += value;	}
				remove	{	this.changeCallback_ -= value;	}
			}
            #endregion
            #region Logistics

			/// <summary>
			/// Property read by sortCircuit, looked up once per list.
			/// </summary>
			private readonly PropertyInfo circuit_	= typeof(IPortDefinition).GetProperty("TdmPortNumber");
#pragma warning disable 219
			private readonly PropertyInfo serial_	= typeof(IPortDefinition).GetProperty("LogicalNumber");
			private readonly PropertyInfo class_	= typeof(IPortDefinition).GetProperty("DeviceClass");
#pragma warning restore 219
            #endregion
		}
		#endregion
        
        /// <summary>
        /// Selects rows start to end inclusive; a negative start selects nothing because the loop
        /// condition fails at once.
        /// </summary>
        private void selectRows(int start, int end)
        {
            for (int row = start; row > -1 && row <= end; row++)
            {
                this.SelectRow(row);
            }
        }
        private delegate void SelectRowsCallback(int start, int end);
        
        
        public void SetVertScrollToMin()
        {
            this.VertScrollBar.Value		= this.VertScrollBar.Minimum;
        }
        
		/// <summary>
		/// Moves the position to the first row whose ID matches and leaves it unchanged when none
		/// does; every bound item must implement IObjectID or the cast throws.
		/// </summary>
		public void SelectRowForObjectId(int objectId)
		{
			for (int row = 0; row < this.ListManager.Count; row++)
			{
				if (((IObjectID)(ListManager.List[row])).ID == objectId)
				{
					ListManager.Position	= row;
					break;
				}
			}
		}
		#endregion
	}
}
