/*
 * Builds this version's metadata by cloning another version's, renaming and renumbering it,
 * removing an element, two items and a class, then attaching default data from an embedded
 * resource.
 */
using System;
using System.Collections.Generic;
using Pelbetro.Data;
using Pelbetro.DB;
using System.IO;

namespace Pelbetro.Metadata._00000a02_00000200_00000002
{
	public class DatabaseMetadataFactory
	{
		#region Constructors and destructor

		private DatabaseMetadataFactory()
		{		
		}

		#endregion

		#region Methods and operators

		public static DatabaseMetadata GetInstance()
		{
			var dbm = (DatabaseMetadata)Factory.GetDatabaseVersion(new DbVersion(2563, 0, CountryCode.FR)).Clone();
			dbm.Version = new DbVersion(2562, 512, CountryCode.FR);
			dbm.Name = "PELBETRO 7.3x";
			dbm.Classes[10].Items[75].Elements.Remove(new Key(10, 75, 0, 3));
			dbm.Classes[28].Items.Remove(7);
			dbm.Classes[29].Items.Remove(11);
			dbm.Classes.Remove(new ClassID(36));
			dbm.DefaultDataStream = openDefaultDataStream();
			// Opens a second stream so DefaultData does not share the stream stored in
			// DefaultDataStream.
			dbm.DefaultData = SdtFile.UseStream(openDefaultDataStream());
			return dbm;
		}

		static Stream openDefaultDataStream()
		{
			var asm = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource name follows the namespace, e.g.
			// "Pelbetro.Metadata._00000a02_00000200_00000002.defaults.sdt"; a missing resource
			// yields null.
			return asm.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace + ".defaults.sdt");
		}

		#endregion
	}
}
