/*
 * Describes a hardware layout as a fixed, hand-written table of cabinet sets, and opens the
 * default data embedded in the assembly. The table is a three-level tree: each CabinetSet has a
 * name and a list of CabinetMetadata. Each cabinet has a name, a flag and an ordered list of
 * CardSlot entries. Each slot holds zero or more CardMetadata, each built from a card number. The
 * stream helper builds its resource name from this class's namespace, so the file it finds depends
 * on where the partial class lives. The two helpers share no state.
 */
namespace Pelbetro.Metadata._00000a03_00000000_00000002
{
	public partial class DatabaseMetadataFactory
	{
		/// <summary>
		/// Builds the whole tree again on every call and caches nothing, so each caller gets its
		/// own array and its own cabinet, slot and card objects. Order is carried only by argument
		/// position, because no cabinet or slot is given an index of its own.
		/// </summary>
		private static CabinetSet[] newCabinetSets()
		{
			// The three sets differ in shape. "APS" has five cabinets of six slots each: the first
			// slot holds three cards, the second holds three in the first cabinet and one in the
			// others, and the rest hold two. Its cards run from 1 to 64 without 3 and 20, 62 in
			// all. "450" has nine cabinets with one card per slot and ends with four empty
			// CardSlot() entries after card 64; cards 3 and 33 to 36 do not appear. "S/M" repeats
			// the first APS cabinet's layout and adds two six-slot cabinets covering cards 9 to 16
			// and 25 to 32.
			var cabinetSets =
				new CabinetSet[]
					{
						new CabinetSet("APS",
							new CabinetMetadata("CML", false,
								new CardSlot(new CardMetadata(1), new CardMetadata(2), new CardMetadata(4)),
								new CardSlot(new CardMetadata(17), new CardMetadata(18), new CardMetadata(19)),
								new CardSlot(new CardMetadata(5), new CardMetadata(21)),
								new CardSlot(new CardMetadata(6), new CardMetadata(22)),
								new CardSlot(new CardMetadata(7), new CardMetadata(23)),
								new CardSlot(new CardMetadata(8), new CardMetadata(24))),
							new CabinetMetadata("EXPML1", false,
								new CardSlot(new CardMetadata(33), new CardMetadata(34), new CardMetadata(35)),
								new CardSlot(new CardMetadata(36)),
								new CardSlot(new CardMetadata(9), new CardMetadata(25)),
								new CardSlot(new CardMetadata(10), new CardMetadata(26)),
								new CardSlot(new CardMetadata(11), new CardMetadata(27)),
								new CardSlot(new CardMetadata(12), new CardMetadata(28))),
							new CabinetMetadata("EXPML2", false,
								new CardSlot(new CardMetadata(37), new CardMetadata(38), new CardMetadata(39)),
								new CardSlot(new CardMetadata(40)),
								new CardSlot(new CardMetadata(13), new CardMetadata(29)),
								new CardSlot(new CardMetadata(14), new CardMetadata(30)),
								new CardSlot(new CardMetadata(15), new CardMetadata(31)),
								new CardSlot(new CardMetadata(16), new CardMetadata(32))),
							new CabinetMetadata("EXPML1", false,
								new CardSlot(new CardMetadata(49), new CardMetadata(50), new CardMetadata(51)),
								new CardSlot(new CardMetadata(52)),
								new CardSlot(new CardMetadata(41), new CardMetadata(57)),
								new CardSlot(new CardMetadata(42), new CardMetadata(58)),
								new CardSlot(new CardMetadata(43), new CardMetadata(59)),
								new CardSlot(new CardMetadata(44), new CardMetadata(60))),
							new CabinetMetadata("EXPML1", false,
								new CardSlot(new CardMetadata(53), new CardMetadata(54), new CardMetadata(55)),
								new CardSlot(new CardMetadata(56)),
								new CardSlot(new CardMetadata(45), new CardMetadata(61)),
								new CardSlot(new CardMetadata(46), new CardMetadata(62)),
								new CardSlot(new CardMetadata(47), new CardMetadata(63)),
								new CardSlot(new CardMetadata(48), new CardMetadata(64)))),
						new CabinetSet("450",
							new CabinetMetadata("CM", false,
								new CardSlot(new CardMetadata(2)),
								new CardSlot(new CardMetadata(1)),
								new CardSlot(new CardMetadata(4)),
								new CardSlot(new CardMetadata(5)),
								new CardSlot(new CardMetadata(6)),
								new CardSlot(new CardMetadata(7)),
								new CardSlot(new CardMetadata(8))),
							new CabinetMetadata("CM", false,
								new CardSlot(new CardMetadata(9)),
								new CardSlot(new CardMetadata(10)),
								new CardSlot(new CardMetadata(11)),
								new CardSlot(new CardMetadata(12)),
								new CardSlot(new CardMetadata(13)),
								new CardSlot(new CardMetadata(14)),
								new CardSlot(new CardMetadata(15)),
								new CardSlot(new CardMetadata(16))),
							new CabinetMetadata("EXPM", false,
								new CardSlot(new CardMetadata(17)),
								new CardSlot(new CardMetadata(18)),
								new CardSlot(new CardMetadata(19)),
								new CardSlot(new CardMetadata(20)),
								new CardSlot(new CardMetadata(21)),
								new CardSlot(new CardMetadata(22)),
								new CardSlot(new CardMetadata(23)),
								new CardSlot(new CardMetadata(24))),
							new CabinetMetadata("EXPM", false,
								new CardSlot(new CardMetadata(25)),
								new CardSlot(new CardMetadata(26)),
								new CardSlot(new CardMetadata(27)),
								new CardSlot(new CardMetadata(28)),
								new CardSlot(new CardMetadata(29)),
								new CardSlot(new CardMetadata(30)),
								new CardSlot(new CardMetadata(31)),
								new CardSlot(new CardMetadata(32))),
							new CabinetMetadata("EXPM", false,
								new CardSlot(new CardMetadata(37)),
								new CardSlot(new CardMetadata(38)),
								new CardSlot(new CardMetadata(39)),
								new CardSlot(new CardMetadata(40)),
								new CardSlot(new CardMetadata(41)),
								new CardSlot(new CardMetadata(42)),
								new CardSlot(new CardMetadata(43)),
								new CardSlot(new CardMetadata(44))),
							new CabinetMetadata("EXPM", false,
								new CardSlot(new CardMetadata(45)),
								new CardSlot(new CardMetadata(46)),
								new CardSlot(new CardMetadata(47)),
								new CardSlot(new CardMetadata(48)),
								new CardSlot(new CardMetadata(49)),
								new CardSlot(new CardMetadata(50)),
								new CardSlot(new CardMetadata(51)),
								new CardSlot(new CardMetadata(52))),
							new CabinetMetadata("EXPM", false,
								new CardSlot(new CardMetadata(53)),
								new CardSlot(new CardMetadata(54)),
								new CardSlot(new CardMetadata(55)),
								new CardSlot(new CardMetadata(56)),
								new CardSlot(new CardMetadata(57)),
								new CardSlot(new CardMetadata(58)),
								new CardSlot(new CardMetadata(59)),
								new CardSlot(new CardMetadata(60))),
							new CabinetMetadata("EXPM", false,
								new CardSlot(new CardMetadata(61)),
								new CardSlot(new CardMetadata(62)),
								new CardSlot(new CardMetadata(63)),
								new CardSlot(new CardMetadata(64)),
								new CardSlot(),
								new CardSlot(),
								new CardSlot(),
								new CardSlot())),
						new CabinetSet("S/M",
							new CabinetMetadata("CMM", false,
								new CardSlot(new CardMetadata(1), new CardMetadata(2), new CardMetadata(4)),
								new CardSlot(new CardMetadata(17), new CardMetadata(18), new CardMetadata(19)),
								new CardSlot(new CardMetadata(5), new CardMetadata(21)),
								new CardSlot(new CardMetadata(6), new CardMetadata(22)),
								new CardSlot(new CardMetadata(7), new CardMetadata(23)),
								new CardSlot(new CardMetadata(8), new CardMetadata(24))),
							new CabinetMetadata("EXPMM", false,
								new CardSlot(new CardMetadata(25), new CardMetadata(26), new CardMetadata(27)),
								new CardSlot(new CardMetadata(28)),
								new CardSlot(new CardMetadata(9)),
								new CardSlot(new CardMetadata(10)),
								new CardSlot(new CardMetadata(11)),
								new CardSlot(new CardMetadata(12))),
							new CabinetMetadata("EXPMM", false,
								new CardSlot(new CardMetadata(29), new CardMetadata(30), new CardMetadata(31)),
								new CardSlot(new CardMetadata(32)),
								new CardSlot(new CardMetadata(13)),
								new CardSlot(new CardMetadata(14)),
								new CardSlot(new CardMetadata(15)),
								new CardSlot(new CardMetadata(16))))
					};
			// Names are not unique inside a set. APS uses EXPML1 three times, and 450 uses CM
			// twice and EXPM six times, so a cabinet cannot be told apart from its siblings by
			// name alone. Every cabinet passes false as its second argument.
			return cabinetSets;
		}

		/// <summary>
		/// Returns the embedded default data, for example the resource named
		/// Pelbetro.Metadata._00000a03_00000000_00000002.defaults.sdt for this namespace.
		/// GetManifestResourceStream returns null when no resource has that name, and the caller
		/// owns the returned stream and must dispose it.
		/// </summary>
		private static System.IO.Stream openDefaultDataStream()
		{
			// GetExecutingAssembly gives the assembly that holds this code, so the resource has to
			// be embedded alongside this class and not in a calling assembly.
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The manifest name is this version's namespace followed by ".defaults.sdt", so every
			// version in the assembly finds its own file. The lookup is case-sensitive.
			return assembly.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace + ".defaults.sdt");
		}
	}
}
