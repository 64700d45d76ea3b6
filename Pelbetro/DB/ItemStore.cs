/*
 * Exposes an EvdosItem as an IElementStore by indexing the item directly with each key. The
 * version is the one passed to the constructor, and the store name combines the class and item
 * numbers as "Item class.item".
 */
using System;

using Pelbetro.Data;

namespace Pelbetro.DB
{
	/// <summary>
	/// Adapts an EvdosItem to an IElementStore
	/// </summary>
	public class ItemStore : IElementStore, IDisposable
	{
		readonly EvdosItem	data;
		readonly DbVersion  version;


		public ItemStore(EvdosItem value, DbVersion version)
		{
			data = value;
			this.version = version;
		}

	
		byte[] IElementStore.GetElement(Key k)
		{
			return data[k];
		}
	
		void IElementStore.SetElement(Key k, byte[] value)
		{
			data[k] = value;
		}

		DbVersion IElementStore.Version
		{
			get {return version;}
		}

		string IElementStore.StoreName
		{
			get {return "Item " + data.ClassNumber + "." + data.ItemNumber;}
		}

		/// <summary>
		/// No-op: SetElement assigns straight into the item, so writes cannot be deferred or
		/// flushed.
		/// </summary>
		void IElementStore.DeferWrites()
		{
		}

		void IElementStore.EndDeferWrites()
		{
		}

		void IDisposable.Dispose()
		{
		}
	}
}
