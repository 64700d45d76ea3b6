using System;
using System.Collections;

namespace FENROREX.Primitives
{
	/// <summary>
	/// A most-recently-used list: the last pushed entry is on top (index 0) and an entry is held
	/// once. The indexer and Add let XmlSerializer save and load it in the same order.
	/// </summary>
	public class MRUList : Stack
	{
		/// <summary>Raised after each Push</summary>
		public event EventHandler Pushed;

		/// <summary>
		/// Puts obj on top, removing an earlier copy of it
		/// </summary>
		public override void Push(object obj)
		{
			Remove(obj);
			base.Push(obj);
			if (Pushed != null)
				Pushed(this, EventArgs.Empty);
		}

		/// <summary>
		/// Returns the entry at index, 0 being the top
		/// </summary>
		public object Peek(int index)
		{
			return ToArray()[index];
		}

		/// <summary>
		/// The entry at index, 0 being the top
		/// </summary>
		public object this[int index]
		{
			get { return Peek(index); }
		}

		/// <summary>
		/// Removes obj from the list; the order of the others is kept
		/// </summary>
		public void Remove(object obj)
		{
			object[] items = ToArray();
			Clear();
			for (int i = items.Length - 1; i >= 0; i--)
			{
				if (!Equals(items[i], obj))
					base.Push(items[i]);
			}
		}

		/// <summary>
		/// Adds obj below the others, as XmlSerializer reads the entries top first
		/// </summary>
		public void Add(object obj)
		{
			object[] items = ToArray();
			Clear();
			base.Push(obj);
			for (int i = items.Length - 1; i >= 0; i--)
				base.Push(items[i]);
		}
	}
}
