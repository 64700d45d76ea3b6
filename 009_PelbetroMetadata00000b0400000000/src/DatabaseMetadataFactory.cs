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
    }
}
