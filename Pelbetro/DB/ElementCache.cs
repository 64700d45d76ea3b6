using System;
using System.Collections;

using Pelbetro.Data;

namespace Pelbetro.DB
{
	/// <summary>
	/// Hashtable of class instances held by weak references
	/// </summary>
	class ElementCache
	{
		readonly IDictionary cache_ = Hashtable.Synchronized(new Hashtable());

		public ElementCache()
		{
		}

		public Element this[Key k]
		{
			get
			{
				// A missing key and a collected element both give null.
				WeakReference wr = (WeakReference)cache_[k]; 
				if (wr == null) 
					return null;
				return (Element)wr.Target;
			}
			
			set
			{
				// The cache holds the element only weakly, so it never keeps an element alive.
				cache_[k] = new WeakReference(value);
			}
		}

		public void Clear()
		{
			cache_.Clear();
		}

		/// <summary>
		/// Removes dangling references to elements that weren't cleaned 
		/// up by the finalizer due to the way ObjectCoupling works.
		/// </summary>
		public bool Prune()
		{
			int count;
			Object[] keys;

			// Keys are copied under the lock so the scan below can remove entries without changing
			// the collection it walks.
			lock(cache_.SyncRoot)
			{
				count = cache_.Count;
				keys = new object[count];
				cache_.Keys.CopyTo(keys, 0);
			}

			foreach(object k in keys)
			{
				WeakReference wr = (WeakReference)cache_[k];
				if (wr == null || wr.Target == null)
					cache_.Remove(k);
			}

			// This reports whether the cache held any entries before pruning, not whether anything
			// was removed.
			return count != 0;
		}
	}
}
