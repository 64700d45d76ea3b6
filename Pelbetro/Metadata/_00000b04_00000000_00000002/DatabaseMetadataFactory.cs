using Pelbetro.Data;

namespace Pelbetro.Metadata._00000b04_00000000_00000002
{
    public partial class DatabaseMetadataFactory
    {
        /// <summary>
        /// Private, so code outside this type cannot create an instance.
        /// </summary>
        private DatabaseMetadataFactory()
        {
        }

        /// <summary>
        /// This release keeps the layout and cabinets of the b05 release under its own version, with
        /// its own default data.
        /// </summary>
        public static DatabaseMetadata GetInstance()
        {
            DatabaseMetadata dm = (DatabaseMetadata)Factory.GetDatabaseVersion(new DbVersion(0xb05, 0, CountryCode.DEFAULT)).Clone();
            dm.Version = new DbVersion(0xb04, 0, CountryCode.DEFAULT);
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
