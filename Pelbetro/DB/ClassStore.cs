/*
 * Exposes an EvdosClass as an IElementStore. Element reads and writes go straight to the class's
 * getElement and setElement. The version is the one passed to the constructor, and the store name
 * is built from the class ID.
 */
using System;

using Pelbetro.Data;

namespace Pelbetro.DB
{
	/// <summary>
	/// Adapts an EvdosClass to an IElementStore.
	/// </summary>
	public class ClassStore : IElementStore, IDisposable
	{
		readonly EvdosClass	data;
		readonly DbVersion  version;


		public ClassStore(EvdosClass value, DbVersion version)
		{
			data = value;
			this.version = version;
		}

	
		byte[] IElementStore.GetElement(Key k)
		{
			return data.getElement(k);
		}
	
		void IElementStore.SetElement(Key k, byte[] value)
		{
			data.setElement(k, value);
		}

		DbVersion IElementStore.Version
		{
			get {return version;}
		}

		string IElementStore.StoreName
		{
			get {return "Class " + data.ID;}
		}

		/// <summary>
		/// No-op: SetElement already writes immediately, so there is nothing to hold back or flush
		/// when deferral ends.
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
