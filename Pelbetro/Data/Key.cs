/*
 * Names one element by class, item and four indices, where a zero index means not given, so a
 * shorter constructor or a zero index selects the whole item or row. Keys order by class, then
 * item, then each index in turn. Equality and hashing use the same six values, so keys work both
 * in sorted arrays searched by FindClosest and as hash table keys. Parse reads dotted text, and
 * ToString writes it, leaving off indices from the first non-positive one.
 */
namespace Pelbetro.Data
{
	using System;
	using System.Text;

	/// <summary>
	/// Identifies an element by class, item and up to four indices.  Enumerated
	/// class values need not be converted to an integer when using these constructors.
	/// </summary>
	public class Key : IComparable
	{
		#region Constructors

        public Key(ClassID classID, int item, int e1, int e2, int e3, int e4)
        {
            _class = classID;
            _item = item;
            _e1 = e1;
            _e2 = e2;
            _e3 = e3;
            _e4 = e4;
        }
        public Key(ClassID classID, int item, int e1, int e2, int e3) : this(classID, item, e1, e2, e3, 0) { }
        public Key(ClassID classID, int item, int e1, int e2) : this(classID, item, e1, e2, 0, 0) { }
        public Key(ClassID classID, int item, int e1) : this(classID, item, e1, 0, 0, 0) { }
        public Key(ClassID classID, int item) : this(classID, item, 0, 0, 0, 0) { }

        /// <summary>
        /// An integer class number is wrapped in a new ClassID; every shorter overload passes zeros
        /// for the missing indices.
        /// </summary>
        public Key(int evdosClassNumber, int item, int e1, int e2, int e3, int e4)
            : this(new ClassID(evdosClassNumber), item, e1, e2, e3, e4) { }
        public Key(int evdosClassNumber, int item, int e1, int e2, int e3) : this(evdosClassNumber, item, e1, e2, e3, 0) { }
        public Key(int evdosClassNumber, int item, int e1, int e2) : this(evdosClassNumber, item, e1, e2, 0, 0) { }
        public Key(int evdosClassNumber, int item, int e1) : this(evdosClassNumber, item, e1, 0, 0, 0) { }
        public Key(int evdosClassNumber, int item) : this(evdosClassNumber, item, 0, 0, 0, 0) { }

        public Key(ItemNumber item, int e1, int e2, int e3, int e4) : this(item.Class, item.Item, e1, e2, e3, e4) { }
        public Key(ItemNumber item, int e1, int e2, int e3) : this(item.Class, item.Item, e1, e2, e3, 0) { }
        public Key(ItemNumber item, int e1, int e2) : this(item.Class, item.Item, e1, e2, 0, 0) { }
        public Key(ItemNumber item, int e1) : this(item.Class, item.Item, e1, 0, 0, 0) { }
        public Key(ItemNumber item) : this(item.Class, item.Item, 0, 0, 0, 0) { }

        #endregion

        #region Static functions

        /// <summary>
        /// Splits on dots and fills class, item and up to four indices in order. Pieces after the
        /// sixth are ignored and missing ones keep their defaults, so "10.3.2" gives class 10, item
        /// 3, first index 2. Each piece goes through Int16.Parse, so an empty piece, as in "10..2",
        /// or a value beyond a short throws.
        /// </summary>
        public static Key Parse(string keytext)
        {
            if (null == keytext)
            {
                throw new ArgumentNullException("keytext");
            }
            if (keytext.Length == 0)
            {
                throw new ArgumentOutOfRangeException("keytext");
            }
            // Class and item default to 1 when the text has fewer pieces; indices default to 0.
            int[] retVal = new int[] { 1, 1, 0, 0, 0, 0 }; // evdos defaults

            string[] numbers = keytext.Split('.');
            int i = 0;
            foreach (string number in numbers)
            {
                if (i == retVal.Length)
                {
                    break;
                }
                retVal[i++] = Int16.Parse(number);
            }
            return new Key(
                retVal[0],
                retVal[1],
                retVal[2],
                retVal[3],
                retVal[4],
                retVal[5]);
        }

        /// <summary>
        /// Binary search that returns the index of an equal key, otherwise the first key greater
        /// than k, or the last index when all are smaller; an empty list gives 0. For keys with
        /// items 2, 5 and 8 under one class, item 6 gives index 2.
        /// </summary>
        public static int FindClosest(Key k, Key[] sortedList)
        {
            if (null == k)
            {
                throw new ArgumentNullException("k");
            }
            if (null == sortedList)
            {
                throw new ArgumentNullException("sortedList");
            }
            int l = 0;
            int h = sortedList.Length - 1;
            // binary search for the closest key
            int m = 0;
            while (l <= h)
            {
                m = l + (h - l) / 2;
                int result = sortedList[m].CompareTo(k);
                if (0 == result)
                {
                    return m;
                }
                if (0 > result)
                {
                    l = m + 1;
                }
                else if (0 < result)
                {
                    h = m - 1;
                }
            }
            // When the search misses, the whole list is scanned for an equal key, so a match is
            // still found where the list is out of order.
            for (int i = 0; i < sortedList.Length; i++)
            {
                if (sortedList[i].Equals(k))
                {
                    return i;
                }
            }
            if ((m + 1) < sortedList.Length && 0 > sortedList[m].CompareTo(k))
            {
                m++;
            }
            return m;
        }

        #endregion

        #region Instance accessors and methods

        /// <summary>
        /// Convert the key into an ItemNumber.
        /// </summary>
        public ItemNumber ToItemNumber() { return new ItemNumber(Class, Item); }
		/// <summary>
        /// Returns the ClassID to which this key refers.
		/// </summary>
        public ClassID Class { get { return _class; } }
		/// <summary>
        /// Returns the item number to which this key refers.
		/// </summary>
        public int Item { get { return _item; } }
		/// <summary>
        /// Returns the first index into the item.
		/// </summary>
        public int E1 { get { return _e1; } }
		/// <summary>
        /// Returns the second index into the item.
		/// </summary>
        public int E2 { get { return _e2; } }
		/// <summary>
        /// Returns the third index into the item.
		/// </summary>
        public int E3 { get { return _e3; } }
		/// <summary>
        /// Returns the fourth index into the item.
		/// </summary>
        public int E4 { get { return _e4; } }

        /// <summary>
        /// Returns true if this key has the class and item of the mask and matches
        /// each of its indices, where a zero index in the mask matches any value.
        /// </summary>
        public bool Specializes(Key mask)
        {
            return ((Class.Equals(mask.Class) &&
                Item == mask.Item) &&
                (0 == mask.E1 || E1 == mask.E1) &&
                (0 == mask.E2 || E2 == mask.E2) &&
                (0 == mask.E3 || E3 == mask.E3) &&
                (0 == mask.E4 || E4 == mask.E4));
        }

        #endregion

        #region Contained members

		private readonly ClassID _class;
		private readonly int _item;
		private readonly int _e1;
		private readonly int _e2;
		private readonly int _e3;
		private readonly int _e4;
		#endregion

		#region IComparable Members

		/// <summary>
		/// Null or any non-Key argument throws. A missing index counts as 0, so a key with no first
		/// index sorts before the same item with first index 1.
		/// </summary>
		public int CompareTo(object o)
		{
			if(!(o is Key))
			{
				throw new ArgumentException("Type mismatch", "o");
			}
			Key key = (Key) o;

			if(!_class.Equals(key._class))
			{
				return _class.CompareTo(key._class);
			}
			if(_item != key._item)
			{
				return _item - key._item;
			}
			if(_e1 != key._e1)
			{
				return _e1 - key._e1;
			}
			if(_e2 != key._e2)
			{
				return _e2 - key._e2;
			}
			if(_e3 != key._e3)
			{
				return _e3 - key._e3;
			}
            if (_e4 != key._e4)
            {
				return _e4 - key._e4;
			}
			return 0;
		}

		#endregion

		#region Object members
		/// <summary>
		/// Mixes the same six values that Equals compares, so equal keys hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 17;
			hash = 37 * hash + _class.GetHashCode();
			hash = 37 * hash + _item;
			hash = 37 * hash + _e1;
			hash = 37 * hash + _e2;
			hash = 37 * hash + _e3;
			hash = 37 * hash + _e4;
			return hash;
		}

		/// <summary>
		/// Does not guarantee logical, but physical equality.  
		/// </summary>
		public override bool Equals(object o)
		{
			return (o is Key &&
				((Key) o)._class.Equals(_class) &&
				((Key) o)._item == _item &&
				((Key) o)._e1 == _e1 &&
				((Key) o)._e2 == _e2 &&
				((Key) o)._e3 == _e3 &&
				((Key) o)._e4 == _e4);
		}

		/// <summary>
		/// Indices print only up to the first non-positive one, so a key with first index 0 and
		/// second index 2 prints the same as one with no indices.
		/// </summary>
		public override string ToString()
		{
			StringBuilder buffer = new StringBuilder(17);

			buffer.Append(_class);
			buffer.Append(".").Append(_item);
			if(_e1 > 0)
			{
				buffer.Append(".").Append(_e1);
				if(_e2 > 0)
				{
					buffer.Append(".").Append(_e2);
					if(_e3 > 0)
					{
						buffer.Append(".").Append(_e3);
						if(_e4 > 0)
						{
							buffer.Append(".").Append(_e4);
						}
					}
				}
			}
			return buffer.ToString();
		}
		#endregion
	}

}
