/*
 * Builds the b06 database metadata by cloning the b05 metadata and replacing item definitions in
 * classes 14, 15, 16, 18 and 33 with new key and call sequence configurations. It then wraps the
 * edited classes in a new DatabaseMetadata with the b06 version, its own cabinet sets and default
 * data, and marks it little-endian.
 */
using System.Collections.Concurrent;
using System.Resources;
using System.Data.Common;
using System.Xml.Schema;

using Pelbetro.Data;
using Pelbetro.DB;
using FENROREX.Primitives;

namespace Pelbetro.Metadata._00000b06_00000000_00000002
{
    public partial class DatabaseMetadataFactory
    {
        /// <summary>
        /// The constructor is private, so instances come only through the static GetInstance.
        /// </summary>
        private DatabaseMetadataFactory() { }

        /// <summary>
        /// The b06 release takes the b05 layout with the key and call sequence tables of this
        /// folder, its own cabinets, little-endian fields and .pbx default data.
        /// </summary>
        public static DatabaseMetadata GetInstance()
        {
            ResourceManager rm = new ResourceManager("Pelbetro.Metadata.KeyText2", typeof(Factory).Assembly);
            DatabaseMetadata source = (DatabaseMetadata)Factory.GetDatabaseVersion(new DbVersion(0xb05, 0, CountryCode.DEFAULT)).Clone();
            Capacity c = source.Capacity;
            ClassMetadataList classes = source.Classes;
            // Each replacement item takes a two-element size array: a count taken from the b05
            // capacity, paired with a fixed second dimension.
            classes[14].Items[0] = new ItemMetadata(1, 1, 32, new int[] { c.KeyTemplates, 62 }, newClass14KeyConfiguration(c, rm));
            classes[15].Items[0] = new ItemMetadata(1, 1, 32, new int[] { c.Attendants, 536 }, newKeyConfiguration(c, rm));
            classes[16].Items[0] = new ItemMetadata(1, 1, 32, new int[] { c.Attendants, 448 }, newClass16KeyConfiguration(c, rm));
            // Unlike the other four edits, this one replaces the sixth item of class 18 rather
            // than the first.
            classes[18].Items[5] = new ItemMetadata(6, 5, 64, new int[] { c.AcdCallSequenceTables, 10 }, newSequenceTableConfiguration(c));
            classes[33].Items[0] = new ItemMetadata(1, 1, 32, new int[] { c.VeldenexKeyPatterns, 15 }, newClass33KeyConfiguration(c, rm));
            // openDefaultDataStream is called twice, so the constructor and PbxFile.UseStream each
            // receive a separate stream.
            DatabaseMetadata dm = new DatabaseMetadata(source.Name, new DbVersion(0xb06, 0, CountryCode.DEFAULT), c,
                newCabinetSets(), openDefaultDataStream(), PbxFile.UseStream(openDefaultDataStream()), classes.ToArray());
            // Endianness is set on the finished object before it is returned, so callers get it
            // already configured.
            setLittleEndian(dm);
            return dm;
        }
    }
}
