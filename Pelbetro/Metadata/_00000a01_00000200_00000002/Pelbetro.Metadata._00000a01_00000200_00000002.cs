/*
 * Builds the metadata for one database version by cloning the metadata registered for another
 * version and patching the copy. It replaces element 4 of item 4.70, rebuilds class 9 with five
 * items, resizes items in classes 24 and 25, and drops class 35. It then loads default data from
 * an embedded resource. The private constructor leaves GetInstance as the only entry point.
 */
using System;
using System.Collections.Generic;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

namespace Pelbetro.Metadata._00000a01_00000200_00000002 {
	public class DatabaseMetadataFactory {

		private DatabaseMetadataFactory() {
		}

		public static DatabaseMetadata GetInstance() {
			// All edits below act on this clone, not on the object Factory returned.
			DatabaseMetadata Source = (DatabaseMetadata)(Factory.GetDatabaseVersion(new DbVersion( 2562, 0, CountryCode.DEFAULT)).Clone());
			Source.Version = new DbVersion(2561, 512, CountryCode.DEFAULT);
			Source.Name = "PELBETRO 7.0x - 7.1x";

			// class 4.70.4 added (MAIL_BOX = 8)
			Source.Classes[4].Items[70].Elements.Remove(new Key(4, 70, 4));
			Source.Classes[4].Items[70].Elements.Add(
				new ElementMetadata(4,
					new EnumMetadata("MailBox Indication", 0, 8, new EnumItem(0,"Msg"))));
			
			// Class 9 is removed and re-added whole rather than patched item by item.
			Source.Classes.Remove(new ClassID(9));
			Source.Classes.Add(new ClassMetadata(9,(Element1Meaning)Element1Meaning.IGNORED,
				new ItemMetadata(1, 3, 32, new int[] {2,200},
					new BCD7Metadata("DID Incoming Number", 0, 16, "",
						new BCD7Metadata("DID Conversion Number", 16, 16, ""))),
				new ItemMetadata(2, 5, 8, new int[] {2,200},
					new IntegerMetadata("DID MBOX/NSC/ACD Priority", 0, 8, 0, 16, 0)),
				new ItemMetadata(3, 4, 128, new int[] {2,200},
					new AsciiMetadata("DID Trunk ID", 0, 128, "")),
				new ItemMetadata(4, 2, 8, 
					new IntegerMetadata("DID Incoming Digits", 0, 8, 0, 6, 3)),
				new ItemMetadata(5, 1, 8, 
					new IntegerMetadata("DID Ignored Digits", 0, 8, 0, 6, 0))));
			
			Source.Classes[24].Items[1].Dimensions = new int[] {2,500};
			Source.Classes[24].Items[2].Dimensions = new int[] {2,500};
			Source.Classes[24].Items[3].Dimensions = new int[] {2,500};
			Source.Classes[25].Items[1].Dimensions = new int[] {2,200};
			Source.Classes[25].Items[2].Dimensions = new int[] {2,200};
			Source.Classes[25].Items[3].Dimensions = new int[] {2,200};
			Source.Classes.Remove(new ClassID(35));

			// assigning custom default data
			Source.DefaultDataStream = openDefaultDataStream();
			// The second call gives SdtFile its own stream, so reading it does not move
			// DefaultDataStream's position.
			Source.DefaultData = SdtFile.UseStream(openDefaultDataStream());
		
			return Source;
		}
		
		private static System.IO.Stream openDefaultDataStream() {
			System.Reflection.Assembly Asm = System.Reflection.Assembly.GetExecutingAssembly();
			// Returns null if no resource with this namespace-prefixed name is embedded.
			return Asm.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace +".defaults.sdt");
		}
	}
}
