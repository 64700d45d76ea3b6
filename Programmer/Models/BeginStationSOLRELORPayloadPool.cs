/*
 * Reads a count from element (1, 6) and builds that many BeginStationSOLRELORPayload objects,
 * numbered from 1, held in one array.
 */
using System;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using static FENROREX.Primitives.ByteArrays;

namespace Programmer.Models {
	#region BeginStationSOLRELORPayloadPool
	public class BeginStationSOLRELORPayloadPool {

		private readonly BeginStationSOLRELORPayload[] _tables;

		public BeginStationSOLRELORPayloadPool(Database db) {
			int count = Int32.Parse(db[new Key(1, 6)][0]);
			this._tables = new BeginStationSOLRELORPayload[count];
			for (int i = 0; i < count; i++) {
				// Array index i holds the payload numbered i + 1.
				this._tables[i] = new BeginStationSOLRELORPayload(i + 1, db);
			}
		}

		public BeginStationSOLRELORPayload[] Tables {
			get { return this._tables; }
		}
	}
	#endregion
}
