using Pelbetro.Data;

namespace Pelbetro.Metadata._00000b03_00000000_00000002
{
    public partial class DatabaseMetadataFactory
    {
        #region Constructors

        /// <summary>
        /// Private so the factory is never instantiated; use its static members.
        /// </summary>
        private DatabaseMetadataFactory()
        { }

        #endregion
    }
}
