/*
 * Builds metadata for version 2562 (Spanish) by copying the registered 2562/256 description,
 * renaming it, dropping item 2 from class 20, and attaching default data read from an embedded
 * resource.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Pelbetro.Data;

namespace Pelbetro.Metadata._00000a02_00000000_00000002
{
    public class DatabaseMetadataFactory
    {
        private DatabaseMetadataFactory() { }

        public static DatabaseMetadata GetInstance()
        {
            DatabaseMetadata result = (DatabaseMetadata)Factory.GetDatabaseVersion(new DbVersion(2562, 256, CountryCode.ES)).Clone();
            result.Version = new DbVersion(2562, 0, CountryCode.ES);
            result.Name = "PELBETRO 7.2x";
            result.Classes[20].Items.Remove(2);
            result.DefaultDataStream = OpenDefaultDataStream();
            // Opens the resource a second time, so DefaultDataStream and the element store each
            // get their own stream.
            result.DefaultData = (IElementStore)DB.SdtFile.UseStream(OpenDefaultDataStream());
            return result;
        }

        private static Stream OpenDefaultDataStream()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Resource name is this namespace plus ".defaults.sdt"; a null stream comes back if it
            // is not embedded.
            return assembly.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace + ".defaults.sdt");
        }

    }
}
