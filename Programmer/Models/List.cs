/*
 * Presents a fixed number of database-backed objects as a non-generic IList whose slots are filled
 * lazily. The indexer turns a slot index into an id by adding the offset, asks the subclass's
 * createObject for that id on first access, then caches the result. IndexOf runs the other way,
 * using getId minus the offset, and accepts only values of the exact configured type. Enumeration
 * and CopyTo read through the indexer, so they also create every object they visit. Adding,
 * inserting, removing, clearing and setting by index all throw NotSupportedException.
 */
using System;
using System.Collections;

namespace Programmer.Models
{
	public abstract class List : IList
	{
		#region フィールド

		/// <summary>
		/// IndexOf compares with Type.Equals, so a derived type of this value is not matched.
		/// </summary>
		private readonly Type type_;

		/// <summary>
		/// Cache of created objects: a null slot means the object is not built yet. Its length is
		/// set once and is also Count.
		/// </summary>
		private readonly object[] values_;

		/// <summary>
		/// Added to a slot index to get its id: with offset 1, index 0 maps to id 1.
		/// </summary>
		private readonly int idOffsetFromZero_;

		#endregion

		#region コンストラクタ

		protected List(Type valueType, int size, int idOffsetFromZero)
		{
			type_ = valueType;
			values_ = new object[size];
			idOffsetFromZero_ = idOffsetFromZero;
		}

		#endregion

		#region オブジェクト取得

		protected abstract object createObject(int id);

		protected abstract int getId(object value);

		#endregion

		#region 実装支援

		public int BaseIndex
		{
			get { return idOffsetFromZero_; }
		}

		/// <summary>
		/// Gives the first dimension of an item's metadata, or 0 if the class or item is null or
		/// the item has no dimensions.
		/// </summary>
		protected static int GetDimension0Size(Pelbetro.DB.Database database, int clazz, int item)
		{
			Pelbetro.Metadata.ClassMetadata classInfo = database.Metadata[clazz];
			if (classInfo != null)
			{
				Pelbetro.Metadata.ItemMetadata pram = classInfo[item];
				if (pram != null && 0 < pram.Dimensions.Length)
				{
					return pram.Dimensions[0];
				}
			}
			return 0;
		}

		#endregion

		#region ICollection

		/// <summary>
		/// Reads through the indexer, so every slot gets created while copying.
		/// </summary>
		void ICollection.CopyTo(Array destination, Int32 startIndex)
		{
			for (int i = 0; i < Count; i++)
			{
				destination.SetValue(((IList)this)[i], i + startIndex);
			}
		}

		#region プロパティ

		public Int32 Count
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

		#endregion

		#region IEnumerable

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator(this);
		}

		#endregion

		#region IList

		Int32 IList.Add(object value)
		{
			throw new NotSupportedException();
		}

		void IList.Clear()
		{
			throw new NotSupportedException();
		}

		Boolean IList.Contains(object value)
		{
			return 0 <= ((IList)this).IndexOf(value);
		}

		/// <summary>
		/// With offset 1, a value whose getId is 3 gives index 2. Ids below the offset or at or
		/// beyond offset plus Count give -1.
		/// </summary>
		Int32 IList.IndexOf(object value)
		{
			if (value == null)
			{
				return -1;
			}
			if (!value.GetType().Equals(type_))
			{
				return -1;
			}
			int ret = getId(value) - idOffsetFromZero_;
			if (ret < 0 || values_.Length <= ret)
			{
				return -1;
			}
			return ret;
		}

		void IList.Insert(Int32 index, object value)
		{
			throw new NotSupportedException();
		}

		void IList.Remove(object value)
		{
			throw new NotSupportedException();
		}

		void IList.RemoveAt(Int32 index)
		{
			throw new NotSupportedException();
		}

		#region プロパティ

		Boolean IList.IsFixedSize
		{
			get { return true; }
		}

		Boolean IList.IsReadOnly
		{
			get { return false; }
		}

		public object this[Int32 index]
		{
			get {
				// First access builds the object for this slot and stores it, and later reads
				// return the same instance. An index outside the array throws before createObject
				// runs.
				if (values_[index] == null)
				{
					int id = index + idOffsetFromZero_;
					values_[index] = createObject(id);
				}
				return values_[index];
			}
			set { throw new NotSupportedException(); }
		}

		#endregion

		#endregion

		#region Nested Enumerator

		private class Enumerator : IEnumerator
		{
			private readonly IList items_;

			private Int32 index_ = -1;

			public Enumerator(IList items)
			{
				items_ = items;
			}

			#region IEnumerator

			object IEnumerator.Current
			{
				get {
					// Throws before the first MoveNext and after MoveNext has returned false.
					if (index_ < 0 || items_.Count <= index_)
					{
						throw new InvalidOperationException();
					}
					return items_[index_];
				}
			}

			Boolean IEnumerator.MoveNext()
			{
				// The index is advanced before the comparison, so once past the end it keeps
				// growing on each further call.
				return (index_ = index_ + 1) < items_.Count;
			}

			void IEnumerator.Reset()
			{
				index_ = -1;
			}

			#endregion
		}

		#endregion
	}
}
