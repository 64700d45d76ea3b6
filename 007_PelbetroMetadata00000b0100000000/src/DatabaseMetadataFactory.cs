using Pelbetro.Data;
using Pelbetro.Data._10000001;
using Pelbetro.Data._10000002;
using Pelbetro.Data._40000001;
using Pelbetro.Data._40000003;
using Pelbetro.Data._40001001;
using Pelbetro.Data._40100005;
using Pelbetro.Data._40101005;
using Pelbetro.Data._40101007;
using Pelbetro.Data._40101008;
using Pelbetro.Data._40102005;
using Pelbetro.Data._40102007;
using Pelbetro.Data._40110006;
using Pelbetro.Data._40110007;
using Pelbetro.Data._40111003;
using Pelbetro.Data._40111004;
using Pelbetro.Data._40112004;
using Pelbetro.Data._40112005;
using Pelbetro.Data._40112011;
using Pelbetro.Data._10000004;

using Pelbetro.Data._20001001;

using Pelbetro.Metadata._30000003;

using Pelbetro.Metadata._00000002;
using Pelbetro.Metadata._00000003;
using Pelbetro.Metadata._00000004;
using Pelbetro.Metadata._00000006;
using Pelbetro.Metadata._30000001;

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
    }
}
