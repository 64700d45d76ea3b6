/*
 * Forwards each private builder this partial factory calls to the static builder of the same name
 * in another release's factory, so both releases build these tables from one definition. The port
 * and card builders and the two enum item builders go to the 2.512 factory, the key and sequence
 * table builders to the b05 factory.
 */
using System.Resources;

namespace Pelbetro.Metadata._00000a03_00000000_00000002
{
	/// <summary>
	/// The field builders this release shares with its neighbours: the port, card and dial speed
	/// tables of 2.512 and the key and call sequence tables of the b05 release.
	/// </summary>
	public partial class DatabaseMetadataFactory
	{
		private static FieldMetadata newPortConfiguration() { return _00000002_00000200_00000002.DatabaseMetadataFactory.newPortConfiguration(); }
		private static FieldMetadata newCardConfiguration() { return _00000002_00000200_00000002.DatabaseMetadataFactory.newCardConfiguration(); }
		/// <summary>
		/// new1109 and new1110 return enum item arrays, not fields; they are used by name as they
		/// stand.
		/// </summary>
		private static EnumItem[] new1109() { return _00000002_00000200_00000002.DatabaseMetadataFactory.new1109(); }
		private static EnumItem[] new1110() { return _00000002_00000200_00000002.DatabaseMetadataFactory.new1110(); }
		/// <summary>
		/// The capacity and resource manager are passed on unchanged; how they shape the keys is
		/// decided by the b05 builder.
		/// </summary>
		private static FieldMetadata newKeyConfiguration(Capacity c, ResourceManager rm) { return _00000b05_00000000_00000002.DatabaseMetadataFactory.newKeyConfiguration(c, rm); }
		private static FieldMetadata newClass14KeyConfiguration(Capacity c, ResourceManager rm) { return _00000b05_00000000_00000002.DatabaseMetadataFactory.newClass14KeyConfiguration(c, rm); }
		private static FieldMetadata newClass16KeyConfiguration(Capacity c, ResourceManager rm) { return _00000b05_00000000_00000002.DatabaseMetadataFactory.newClass16KeyConfiguration(c, rm); }
		private static FieldMetadata newClass33KeyConfiguration(Capacity c, ResourceManager rm) { return _00000b05_00000000_00000002.DatabaseMetadataFactory.newClass33KeyConfiguration(c, rm); }
		private static FieldMetadata newSequenceTableConfiguration(Capacity c) { return _00000b05_00000000_00000002.DatabaseMetadataFactory.newSequenceTableConfiguration(c); }
	}
}
