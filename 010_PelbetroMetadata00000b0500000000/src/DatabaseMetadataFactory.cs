namespace Pelbetro.Metadata._00000b05_00000000_00000002 {
	public partial class DatabaseMetadataFactory {
		
		/// <summary>
		/// Private constructor blocks instantiation outside this partial class.
		/// </summary>
		private DatabaseMetadataFactory() {
		}

	}

}
