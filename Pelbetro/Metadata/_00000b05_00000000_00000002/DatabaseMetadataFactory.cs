using Pelbetro.Data;

namespace Pelbetro.Metadata._00000b05_00000000_00000002 {
	public partial class DatabaseMetadataFactory {
		
		/// <summary>
		/// Private constructor blocks instantiation outside this partial class.
		/// </summary>
		private DatabaseMetadataFactory() {
		}

		/// <summary>
		/// The b05 release takes the class layout and capacity of 2563.0, whose key and call
		/// sequence tables are the ones in this folder, with its own cabinets, little-endian fields
		/// and .pbx default data. The 2563.0 layout is built afresh, so turning its fields
		/// little-endian leaves the cached 2563.0 metadata alone.
		/// </summary>
		public static DatabaseMetadata GetInstance() {
			DatabaseMetadata source = _00000a03_00000000_00000002.DatabaseMetadataFactory.GetInstance();
			DatabaseMetadata dm = new DatabaseMetadata(source.Name, new DbVersion(0xb05, 0, CountryCode.DEFAULT), source.Capacity,
				newCabinetSets(), openDefaultDataStream(), Pelbetro.DB.PbxFile.UseStream(openDefaultDataStream()), source.Classes.ToArray());
			setLittleEndian(dm);
			return dm;
		}

	}

}
