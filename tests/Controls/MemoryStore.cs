using System.Collections.Generic;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Tests.Controls
{
	/// <summary>
	/// An element store in memory for the tests: elements never written read as zero bytes.
	/// </summary>
	sealed class MemoryStore : IElementStore
	{
		readonly Dictionary<Key, byte[]> _elements = new Dictionary<Key, byte[]>();
		readonly DbVersion _version;

		public MemoryStore(DbVersion version) { _version = version; }

		public byte[] GetElement(Key k)
		{
			byte[] value;
			if (_elements.TryGetValue(k, out value))
				return (byte[])value.Clone();
			// real item numbers may differ from the metadata's: those get a wide enough element
			ItemMetadata item = Factory.GetDatabaseVersion(_version)[k.ToItemNumber()];
			return new byte[item == null ? 64 : (item.ElementBitCount + 7) / 8];
		}

		public void SetElement(Key k, byte[] value) { _elements[k] = (byte[])value.Clone(); }
		public DbVersion Version { get { return _version; } }
		public string StoreName { get { return "memory"; } }
		public void DeferWrites() { }
		public void EndDeferWrites() { }
		public void Dispose() { }
	}
}
