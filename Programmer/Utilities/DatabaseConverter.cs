using System;
using System.Collections;
using System.Text;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Utilities
{
	/// <summary>
	/// Brings the data of another database into the open one.
	/// </summary>
	public class DatabaseConverter
	{
		private static readonly Key _keyPatternOfStation = new Key(10, 12, 0);
		private readonly Database _database;

		public DatabaseConverter(Database database)
		{
			_database = database;
		}

		/// <summary>
		/// Merges the stations and key patterns of a remote system's database into this one. Each
		/// element held per station is copied from the remote logical port to the local one that
		/// logicalPortKeyMap gives (int to int), and each key pattern (class 14) to the pattern
		/// conferenceeKeyMap gives; a station's key pattern number is mapped the same way.
		/// Unmapped stations and patterns are left out. Returns one line per element that could
		/// not be merged; empty when all went in.
		/// </summary>
		public StringBuilder MergeRemote(IElementStore remoteStore, int remoteNo, Hashtable conferenceeKeyMap, Hashtable logicalPortKeyMap)
		{
			StringBuilder errors = new StringBuilder();
			if (remoteStore == null)
			{
				errors.AppendFormat("Remote {0}: no database file was read.\r\n", remoteNo);
				return errors;
			}
			Database remote = new Database(remoteStore);
			if (!remote.Metadata.Version.Equals(_database.Metadata.Version))
			{
				errors.AppendFormat("Remote {0}: the database version {1} differs from {2}; nothing was merged.\r\n",
					remoteNo, remote.Metadata.Version, _database.Metadata.Version);
				return errors;
			}
			try
			{
				_database.DataSource.DeferWrites();
				foreach (ClassMetadata cm in remote.Metadata.Classes)
				{
					Hashtable map = null;
					if (cm != null && cm.Element1Meaning == Element1Meaning.Station)
						map = logicalPortKeyMap;
					else if (cm != null && cm.ID.Equals(new ClassID(14)))
						map = conferenceeKeyMap;
					if (map == null || map.Count == 0)
						continue;
					foreach (ItemMetadata im in cm.Items)
					{
						if (im == null)
							continue;
						foreach (Key k in remote.GenerateElementKeys(im))
						{
							if (!map.ContainsKey(k.E1))
								continue;
							Key target = new Key(k.Class, k.Item, (int)map[k.E1], k.E2, k.E3, k.E4);
							try
							{
								string[] value = remote[k].Value;
								if (k.Class.Equals(_keyPatternOfStation.Class) && k.Item == _keyPatternOfStation.Item)
								{
									int pattern;
									if (int.TryParse(value[0], out pattern) && conferenceeKeyMap.ContainsKey(pattern))
										value[0] = conferenceeKeyMap[pattern].ToString();
								}
								_database[target].Value = value;
							}
							catch (Exception ex)
							{
								errors.AppendFormat("Remote {0}: {1} -> {2}: {3}\r\n", remoteNo, k, target, ex.Message);
							}
						}
					}
				}
			}
			finally
			{
				_database.DataSource.EndDeferWrites();
			}
			return errors;
		}
	}
}
