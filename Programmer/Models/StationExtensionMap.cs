using Pelbetro.DB;
using Pelbetro.Data;
using System.Collections;

namespace Programmer.Models
{
	/// <summary>
	/// A simple immutable class that when constructed sets up a mapping of logical station number to extension string and vice versa.
	/// </summary>
	public class StationExtensionMap
	{
		/// <summary>
		/// A Hashtable for converting a logical station ID (int) to an extension number (string)
		/// </summary>
		public readonly Hashtable ExtensionsByLogical;
		
		/// <summary>
		/// A Hashtable for converting an extension (string) to a logical station ID (int)
		/// </summary>
		public readonly Hashtable LogicalsByExtension;

		/// <summary>
		/// Constructs a new StationExtensionMap from the database you pass in.
		/// </summary>
		public StationExtensionMap(Database database)
		{
			int stationCount = database.StationCount;
			ExtensionsByLogical = new Hashtable(stationCount);
			LogicalsByExtension = new Hashtable(stationCount);

			// cache all extensions per logical
			for (int logical = 1; logical <= stationCount; logical++)
			{
				// Every logical station from 1 to StationCount is added, even when its extension
				// is null or empty, so ExtensionsByLogical always has StationCount entries.
				string extension = database[new Key(10, 2, logical)][0];
				ExtensionsByLogical.Add(logical, extension);
				// Blank extensions are left out of the reverse map. When two stations share an
				// extension, the lowest logical number wins, because Hashtable.Add would throw on
				// a duplicate key.
				if (extension != null && extension != "" && !LogicalsByExtension.ContainsKey(extension))
				{
					LogicalsByExtension.Add(extension, logical);
				}
			}
		}
	}
}
