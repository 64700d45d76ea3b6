/*
 * Presents a fixed set of objects to data binding as an IBindingList that can be sorted but not
 * grown, shrunk or replaced item by item. The constructor copies the input into a typed array.
 * Every sort builds a new array in its place, then raises a Reset ListChanged event so bound views
 * reload. Sorting on the named index property orders items by that integer alone. Sorting on any
 * other property groups items by the property's text, orders the groups with a string or integer
 * comparer, and orders each group by index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

using FENROREX.Primitives;

namespace Programmer.Controls
{
	public sealed class DataGridBindingList :
		IBindingList
	{
		/// <summary>
		/// The element type comes from the first item, so values must be non-empty and every item
		/// must fit an array of that type. indexPropertyName must name a public int property of
		/// that type, since sortIndex unboxes its value to int.
		/// </summary>
		public DataGridBindingList( IList values, string indexPropertyName )
		{
			valueType_ = values[0].GetType();
			values_ = Array.CreateInstance( valueType_, values.Count );
			values.CopyTo( values_, 0 );

			index_ = valueType_.GetProperty( indexPropertyName );
		}

		#region - ICollection & IEnumerable Interface -
		IEnumerator IEnumerable.GetEnumerator()
		{
			return values_.GetEnumerator();
		}

		void ICollection.CopyTo( Array destination, int startIndex )
		{
			values_.CopyTo( destination, startIndex );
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
		#endregion

		#region - IList Interface (readonly) -
		int IList.Add( object value )
		{
			throw new NotSupportedException();
		}
        
        void IList.Clear()
		{
			throw new NotSupportedException();
		}

		bool IList.Contains( object value )
		{
			throw new NotSupportedException();
		}

		int IList.IndexOf( object value )
		{
			throw new NotSupportedException();
		}

		void IList.Insert( int index, object value )
		{
			throw new NotSupportedException();
		}

		void IList.Remove( object value )
		{
			throw new NotSupportedException();
		}

		void IList.RemoveAt( int index )
		{
			throw new NotSupportedException();
		}

		bool IList.IsFixedSize
		{
			get { return true; }
		}

		bool IList.IsReadOnly
		{
			get { return false; }
		}

		object IList.this[ int index ]
		{
			get { return values_.GetValue( index ); }
			set { throw new NotSupportedException(); }
		}
		#endregion

		#region - IBindingList -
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
			get { return null != sorter_; }
		}

		ListSortDirection IBindingList.SortDirection
		{
			get { return direction_; }
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get { return sorter_; }
		}

		void IBindingList.AddIndex( PropertyDescriptor property )
		{
			/* IndexProperty is considered indexed in this implementation. */
		}

		void IBindingList.ApplySort( PropertyDescriptor property, ListSortDirection direction )
		{
			if( property.Name.Equals( index_.Name ) )
			{
				values_ = sortIndex( values_ );
				// With property cleared, sorter_ stays null, so IsSorted then reports false and
				// SortProperty null. The requested direction is still stored, but index order is
				// always ascending.
				property = null; /* avoid sorting values_ in increasing order. */
			}
			else
			{
				values_ = sortProperty( property, createComparer( property, direction ), values_ );
			}
			sorter_ = property;
			direction_ = direction;
			// Reset with -1 indexes tells listeners the whole list changed, since any item may
			// have moved.
			fireChange( ListChangedType.Reset, -1, -1 );
		}

		int IBindingList.Find( PropertyDescriptor property, object key )
		{
			throw new NotSupportedException();
		}

		void IBindingList.RemoveIndex( PropertyDescriptor property )
		{
			/* IndexProperty is considered indexed in this implementation. */
		}

		void IBindingList.RemoveSort()
		{
			/* Not applicable as sorting is destructive. */
		}

		public event ListChangedEventHandler ListChanged
		{
			add { changeCallback_ += value; }

			remove { changeCallback_ -= value; }
		}
		#endregion

		private void fireChange( ListChangedType type, int index, int oldIndex )
		{
			if( null != changeCallback_ )
			{
				changeCallback_( this, new ListChangedEventArgs( type, index, oldIndex ) );
			}
		}

		private bool isIntegerProperty( PropertyDescriptor property )
		{
            // Int32.MaxValue has 10 digits, so at most 9 are allowed; e.g. "999999999" passes,
            // while "1000000000" makes the property sort as text.
            int maxLength = Int32.MaxValue.ToString().Length - 1; /* always fits a 32bit signed integer */
			foreach( object value in values_ )
			{
				object val = property.GetValue( value );
				// A single null, empty, non-digit or too-long value switches the whole column to
				// string comparison; an empty list counts as integer.
				if( null == val || 0 == val.ToString().Length ||
					!NumericStrings.IsDigitString( val.ToString() ) || maxLength < val.ToString().Length )
					return false;
			}
           return true;
		}

		private class AscendingStringComparer : IComparer
		{
			public int Compare( object s1, object s2 )
			{
				return String.Compare( (string) s1, (string) s2 );
			}
		}
		private class DescendingStringComparer : IComparer
		{
			public int Compare( object s1, object s2 )
			{
				return String.Compare( (string) s2, (string) s1 );
			}
		}

		private class AscendingIntegerComparer : IComparer
		{
			public int Compare( object s1, object s2 )
			{
				// Subtraction cannot overflow because only values of at most 9 digits reach here.
				// E.g. keys "9" and "10" give -1, putting 9 first, where the string comparer would
				// put "10" first.
				return Int32.Parse( s1.ToString() ) - Int32.Parse( s2.ToString() );
			}
		}
		private class DescendingIntegerComparer : IComparer
		{
			public int Compare( object s1, object s2 )
			{
				return Int32.Parse( s2.ToString() ) - Int32.Parse( s1.ToString() );
			}
		}

		private IComparer createComparer( PropertyDescriptor property, ListSortDirection direction )
		{
			bool isInteger = isIntegerProperty( property );

			return ( ListSortDirection.Ascending == direction )
				? (IComparer) ( isInteger ? (IComparer) new AscendingIntegerComparer() : (IComparer) new AscendingStringComparer() )
				: (IComparer) ( isInteger ? (IComparer) new DescendingIntegerComparer() : (IComparer) new DescendingStringComparer() );
		}

		private Array sortProperty( PropertyDescriptor property, IComparer c, IList values )
		{
			SortedList lookup = new SortedList( c );
			foreach( object value in values )
			{
				// Adding String.Empty turns a null value into "", so null values share one group.
				// The chosen comparer also decides which keys count as the same group.
				string key = String.Empty + property.GetValue( value );
				if( !lookup.ContainsKey( key ) )
				{
					lookup.Add( key, new ArrayList( values.Count ) );
				}
				((IList)lookup[key]).Add( value );
			}

			int index = 0;
			Array result = Array.CreateInstance( valueType_, values.Count );
			foreach( IList sorted in lookup.Values )
			{
				// Items with equal property text end up ordered by index, and the groups are
				// copied one after another in key order.
				IList indexSorted = sortIndex( sorted );
				indexSorted.CopyTo( result, index );
				index += indexSorted.Count;
			}
			return result;
		}

		private Array sortIndex( IList values )
		{
			/* Insertion sort, as the database sorting algorithm seems to provide almost sorted lists. */
			ArrayList result = new ArrayList( values.Count );
			foreach( object value in values )
			{
				int index = (int) index_.GetValue( value, null );

				int l = 0;
				int r = result.Count - 1;
				int m = 0;
				// Binary search for the insertion point among already placed items; on an equal
				// index the new item goes before the existing one. With indexes 3, 1, 2: [3], then
				// 1 goes to slot 0 giving [1,3], then 2 moves l to 1 giving [1,2,3].
				while( l <= r )
				{
					m = ( r - l ) / 2 + l;
					int	t = index - (int) index_.GetValue( result[m], null );
					if( 0 == t )
					{
						l = m;
						break;
					}
					if( t < 0 )
					{
						r = m - 1;
					}
					else
					{
						l = m + 1;
					}
				}
				result.Insert( l, value );
			}

			return result.ToArray( valueType_ );
		}

		private Array									values_;
		private ListSortDirection						direction_;
		private PropertyDescriptor						sorter_;
		private ListChangedEventHandler					changeCallback_;

		private readonly Type							valueType_;
		private readonly PropertyInfo					index_;
	}
}
