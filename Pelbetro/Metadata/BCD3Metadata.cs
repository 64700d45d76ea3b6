/*
 * Adds a constructor that forwards to the five-argument overload, passing null as the
 * FieldMetadata.
 */
using FENROREX.Primitives;

namespace Pelbetro.Metadata {
    public partial class BCD3Metadata : AbstractBcdMetadata {
        public BCD3Metadata(string name, int startBit, int bitCount, string defaultValue)
            : this(name, startBit, bitCount, defaultValue, (FieldMetadata)null) {
        }
    }
}
