/*
 * Pairs a ClassID with an item number and orders by class, then item. Equality and hashing use the
 * same two values, so it serves both as a sorted-array element and as a hash key.
 */
namespace Pelbetro.Data
{
	using System;

	public sealed class ItemNumber : IComparable
	{
		#region Constructors

		public ItemNumber(ClassID clazz, int item)
		{
			_class = clazz;
			_item = item;
		}

        public ItemNumber(int evdosClassNumber, int item)
            : this(new ClassID(evdosClassNumber), item) { }
        #endregion

		#region Static methods
		/// <summary>
		/// Binary search that returns the index of an equal entry, otherwise the first entry
		/// greater than k, or the last index when every entry is smaller; an empty array gives 0.
		/// For items 2, 5 and 8 in one class, item 6 gives 2 and item 1 gives 0.
		/// </summary>
		public static int FindClosest(ItemNumber k, ItemNumber[] sortedList)
		{
			if(null == k)
			{
				throw new ArgumentNullException("k");
			}
			if(null == sortedList)
			{
				throw new ArgumentNullException("sortedList");
			}
			int low = 0;
			int high = sortedList.Length - 1;
			// binary search for the closest key
			int mid = 0;
			while(low <= high)
			{
				mid = low + (high - low)/2;
				int result = sortedList[mid].CompareTo(k);
				if(0 == result)
				{
					return mid;
				}
				else if(0 > result)
				{
					low = mid + 1;
				}
				else if(0 < result)
				{
					high = mid - 1;
				}
			}
			if((mid + 1) < sortedList.Length && 0 > sortedList[mid].CompareTo(k))
			{
				mid++;
			}
			return mid;
		}
		#endregion

		#region Members
		/// <summary>
		/// Returns the class to which this item number refers.
		/// </summary>
		public ClassID Class { get { return _class; } }
		/// <summary>
		/// Returns the item number.
		/// </summary>
		public int Item { get { return _item; } }
		#endregion

		#region Contained members
		private readonly ClassID _class;
		private readonly int _item;
		#endregion

		#region IComparable Members

		/// <summary>
		/// Null or any other type throws; classes are compared first, so the item only matters
		/// within one class.
		/// </summary>
		public int CompareTo(object o)
		{
			if(!(o is ItemNumber))
			{
				throw new ArgumentException("Type mismatch", "o");
			}

			ItemNumber key = (ItemNumber) o;

			if(!_class.Equals(key._class))
			{
				return _class.CompareTo(key._class);
			}
			if(_item != key._item)
			{
				return _item - key._item;
			}
			return 0;

		}

		#endregion

		#region Object members
		public override int GetHashCode()
		{
			int hash = 17;
			hash = 37 * hash + _class.GetHashCode();
			hash = 37 * hash + _item;
			return hash;
		}

		/// <summary>
		/// Does not guarantee logical, but physical equality.  
		/// </summary>
		public override bool Equals(object o)
		{
			return (o is ItemNumber &&
				((ItemNumber) o)._class.Equals(_class) &&
				((ItemNumber) o)._item == _item);
		}


		/// <summary>
		/// The item is padded to at least two digits, so item 3 prints as 03 after the class.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}.{1:d2}", _class, _item);
		}
		#endregion
	}
}
