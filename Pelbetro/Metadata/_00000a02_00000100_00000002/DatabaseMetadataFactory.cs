/*
 * Derives metadata for one database version by cloning the metadata Factory returns for another,
 * then setting version and name, dropping one element, and attaching default data from an embedded
 * resource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Pelbetro.Data;
using Pelbetro.DB;


namespace Pelbetro.Metadata._00000a02_00000100_00000002
{
	public class DatabaseMetadataFactory
	{
		/// <summary>
		/// The private constructor leaves the static GetInstance as the only entry point.
		/// </summary>
		private DatabaseMetadataFactory()
		{
		}

		public static DatabaseMetadata GetInstance()
		{
            DatabaseMetadata md = (DatabaseMetadata) Factory.GetDatabaseVersion(new DbVersion(2562, 512, CountryCode.ThailandPalmOil))
                .Clone();
            md.Version = new DbVersion(2562, 256, CountryCode.ThailandPalmOil);
            md.Name = "PELBETRO 7.30";
            md.Classes[4].Items[72].Elements.Remove(new Key(4, 72, 1));
            md.DefaultDataStream = openDefaultDataStream();
            // The resource is opened a second time, so this consumer and DefaultDataStream each
            // read from their own stream.
            md.DefaultData = SdtFile.UseStream(openDefaultDataStream());
            return md;
		}

        private static Stream openDefaultDataStream()
        {
            Assembly ass = Assembly.GetExecutingAssembly();
            // The resource name follows this version's namespace; renaming it makes this return
            // null.
            return ass.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace + ".defaults.sdt");
        }
	}
}
