using Pelbetro.Data;


namespace Pelbetro.Metadata._00000b01_00000000_00000002
{
    public partial class DatabaseMetadataFactory
    {
        #region Constructors and destructor

        /// <summary>
        /// Private and empty so no code outside this class can create an instance; the factory is
        /// used only through its static members. Any new member added to this partial class must
        /// therefore be static to be reachable.
        /// </summary>
        private DatabaseMetadataFactory()
        {
        }

        #endregion Constructors and destructor

        /// <summary>
        /// This release keeps the layout and cabinets of the b05 release under its own version, with
        /// its own default data.
        /// </summary>
        public static DatabaseMetadata GetInstance()
        {
            DatabaseMetadata dm = (DatabaseMetadata)Factory.GetDatabaseVersion(new DbVersion(0xb05, 0, CountryCode.DEFAULT)).Clone();
            dm.Version = new DbVersion(0xb01, 0, CountryCode.DEFAULT);
            dm.DefaultDataStream = openDefaultDataStream();
            dm.DefaultData = Pelbetro.DB.PbxFile.UseStream(openDefaultDataStream());
            return dm;
        }

        private static System.IO.Stream openDefaultDataStream()
        {
            return typeof(DatabaseMetadataFactory).Assembly.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace + ".defaults.pbx");
        }
    }
}
