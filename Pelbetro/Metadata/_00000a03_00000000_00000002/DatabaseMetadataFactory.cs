/*
 * Part of a partial class that declares only a private constructor.
 */
namespace Pelbetro.Metadata._00000a03_00000000_00000002
{
    public partial class DatabaseMetadataFactory
    {
        #region Constructors

        /// <summary>
        /// Only code inside the class can create instances.
        /// </summary>
        private DatabaseMetadataFactory()
        {
        }

        #endregion
    }
}
