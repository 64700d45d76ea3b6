using System.Collections.Concurrent;
using System.Data.Common;
using System.Xml.Schema;

using Pelbetro.Data;
using Pelbetro.Data.Logic;
using Pelbetro.DB;
using Pelbetro.Patterns.Creational;
using Pelbetro.XmlSchema;
using FENROREX.Primitives;

namespace Pelbetro.Metadata._00000b06_00000000_00000002
{
    public partial class DatabaseMetadataFactory
    {
        /// <summary>
        /// Private constructor blocks instantiation outside this class; other partial parts may
        /// still construct it.
        /// </summary>
        private DatabaseMetadataFactory() { }
    }
}
