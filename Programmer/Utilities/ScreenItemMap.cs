using System;
using System.Collections;

namespace Programmer.Utilities
{
	/// <summary>
	/// maps server interview items to UI screen class types
	/// </summary>
	public sealed class ScreenItemMap
	{
		private readonly Hashtable			_map = new Hashtable(150);

		public ScreenItemMap()
		{}

		/// <summary>
		/// Looks up the screen type for a key. Returns null when no stored key generalizes it; the
		/// two special cases instead cast from the inner table directly and throw if no map exists
		/// for the item.
		/// </summary>
		public Type this[Pelbetro.Data.Key key]
		{
			get
			{
				if (key.Class.Block==Pelbetro.Data.PelbetroBlock.Header && 
					key.Class.ClassNo == 8 && 
					key.Item == 4)
				{
					// Header class 8 item 4 splits at element 125: below it uses the entry stored
					// under element 1, from 125 upward the one under element 126.
					if (key.E1 < 125)
						return (Type)((Hashtable) _map[key.ToItemNumber()])[new Pelbetro.Data.Key( 8, 4, 1 ) ];
					else
						return (Type)((Hashtable) _map[key.ToItemNumber()])[new Pelbetro.Data.Key( 8, 4, 126 ) ];
				}
				else if (key.Class.Equals(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.ECRF,1,1)) &&
					key.Item == 2 &&
					key.E1 >= 4)
				{
					// MS# 248: know that element 4 of the eScreen class is screen type. On the eScreen, it's the only element
					//	that's supposed to select the screen class. If the element is 4 or greater, it should show the
					//	Unknown eSCREEN screen
					return (Type) ((Hashtable) _map[key.ToItemNumber()])[new Pelbetro.Data.Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.ECRF,1,1),2,4,1)];
				}
				else
				{
					// Iteration order of a Hashtable is unspecified, so if several stored keys
					// match, which screen wins is not defined.
					Hashtable	map = (Hashtable) _map[key.ToItemNumber()];

					if (map != null)
					{
						foreach(DictionaryEntry entry in map)
						{
							if (key.Specializes((Pelbetro.Data.Key) entry.Key))
								return (Type) entry.Value;
						}
					}
				
					return null;
				}
			}
		}

		public void Add(Programmer.Controls.IScreen s)
		{
			foreach( Pelbetro.Data.Key k in s.GetElementKeys() )
			{
				// The last screen to register a key wins, because assignment overwrites.
				getScreenMap(k.ToItemNumber())[k] = s.GetType();
			}

			((IDisposable) s).Dispose();
		}

		public void Add(Pelbetro.Data.Key key, Type screenType)
		{
			getScreenMap(key.ToItemNumber())[key] = screenType;
		}

		/// <summary>
		/// Creates the per-item table on first use, so callers never see null here.
		/// </summary>
		private Hashtable getScreenMap(Pelbetro.Data.ItemNumber i)
		{
			Hashtable		hashTable = (Hashtable) _map[i];

			if (hashTable == null)
			{
				hashTable = new Hashtable(10);
				_map[i] = hashTable;
			}

			return hashTable;
		}
	}
}
