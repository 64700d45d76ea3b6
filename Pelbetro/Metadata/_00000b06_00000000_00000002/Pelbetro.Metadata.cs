/*
 * Supplies three static helpers to the partial DatabaseMetadataFactory for this namespace. The
 * first is a hard-coded table of named cabinet sets. The second is a recursive pass that assigns
 * the ByteArrays.LE streamer to every field reachable from a DatabaseMetadata. The third opens the
 * embedded defaults resource. The helpers share no fields. Each cabinet-table call builds new
 * objects, and the streamer pass changes the metadata it is given in place rather than returning a
 * copy. The three helpers don't depend on one another here, so their callers decide in what order
 * they run.
 */
using System.IO;
using Pelbetro.Data;
using FENROREX.Primitives;

namespace Pelbetro.Metadata._00000b06_00000000_00000002
{
	public partial class DatabaseMetadataFactory
	{
		/// <summary>
		/// Returns four CabinetSet objects in a fixed order: "APS", "450", "S/M" and "ECS". Each
		/// set holds CabinetMetadata entries, and each entry is a name, a boolean flag and a
		/// sequence of CardSlot groups of CardMetadata numbers. The array and every object in it
		/// are created afresh on each call, so a caller may change the result without affecting
		/// later calls. Within any one set no card number appears twice; numbers repeat only across
		/// sets. Cabinet names do repeat inside a set ("EXPML1" three times in APS, "EXPM" six
		/// times in 450), so a name alone doesn't single out one cabinet.
		/// </summary>
		private static CabinetSet[] newCabinetSets()
		{
			// Every set opens with the same "ECS CML" cabinet, flagged true, whose seven slots
			// hold cards 1 to 68 in runs of 4, 12, 12, 12, 12, 12 and 4. Card 133 sits alone in
			// the first slot of the second cabinet in APS, 450 and S/M, and appears nowhere in
			// ECS. In APS, and in the S/M "CMM" cabinet, the last four slots each pair two cards
			// sixteen apart, as 69 with 85. In 450 each slot holds one card, and the last EXPM
			// ends with four empty CardSlot() entries, giving it eight slots like its siblings.
			// ECS alone flags all its cabinets true and fills cards 69 to 128 in consecutive
			// pairs.
			return new[]
			{
				new CabinetSet("APS",
					new CabinetMetadata("ECS CML", true,
						new CardSlot(
							new CardMetadata(1),
							new CardMetadata(2),
							new CardMetadata(3),
							new CardMetadata(4)),
						new CardSlot(
							new CardMetadata(5),
							new CardMetadata(6),
							new CardMetadata(7),
							new CardMetadata(8),
							new CardMetadata(9),
							new CardMetadata(10),
							new CardMetadata(11),
							new CardMetadata(12),
							new CardMetadata(13),
							new CardMetadata(14),
							new CardMetadata(15),
							new CardMetadata(16)),
						new CardSlot(
							new CardMetadata(17),
							new CardMetadata(18),
							new CardMetadata(19),
							new CardMetadata(20),
							new CardMetadata(21),
							new CardMetadata(22),
							new CardMetadata(23),
							new CardMetadata(24),
							new CardMetadata(25),
							new CardMetadata(26),
							new CardMetadata(27),
							new CardMetadata(28)),
						new CardSlot(
							new CardMetadata(29),
							new CardMetadata(30),
							new CardMetadata(31),
							new CardMetadata(32),
							new CardMetadata(33),
							new CardMetadata(34),
							new CardMetadata(35),
							new CardMetadata(36),
							new CardMetadata(37),
							new CardMetadata(38),
							new CardMetadata(39),
							new CardMetadata(40)),
						new CardSlot(
							new CardMetadata(41),
							new CardMetadata(42),
							new CardMetadata(43),
							new CardMetadata(44),
							new CardMetadata(45),
							new CardMetadata(46),
							new CardMetadata(47),
							new CardMetadata(48),
							new CardMetadata(49),
							new CardMetadata(50),
							new CardMetadata(51),
							new CardMetadata(52)),
						new CardSlot(
							new CardMetadata(53),
							new CardMetadata(54),
							new CardMetadata(55),
							new CardMetadata(56),
							new CardMetadata(57),
							new CardMetadata(58),
							new CardMetadata(59),
							new CardMetadata(60),
							new CardMetadata(61),
							new CardMetadata(62),
							new CardMetadata(63),
							new CardMetadata(64)),
						new CardSlot(
							new CardMetadata(65),
							new CardMetadata(66),
							new CardMetadata(67),
							new CardMetadata(68))),
					new CabinetMetadata("CML", false,
						new CardSlot(
							new CardMetadata(133)),
						new CardSlot(
							new CardMetadata(81),
							new CardMetadata(82),
							new CardMetadata(83),
							new CardMetadata(84)),
						new CardSlot(
							new CardMetadata(69),
							new CardMetadata(85)),
						new CardSlot(
							new CardMetadata(70),
							new CardMetadata(86)),
						new CardSlot(
							new CardMetadata(71),
							new CardMetadata(87)),
						new CardSlot(
							new CardMetadata(72),
							new CardMetadata(88))),
					new CabinetMetadata("EXPML1", false,
						new CardSlot(
							new CardMetadata(97),
							new CardMetadata(98),
							new CardMetadata(99)),
						new CardSlot(
							new CardMetadata(100)),
						new CardSlot(
							new CardMetadata(73),
							new CardMetadata(89)),
						new CardSlot(
							new CardMetadata(74),
							new CardMetadata(90)),
						new CardSlot(
							new CardMetadata(75),
							new CardMetadata(91)),
						new CardSlot(
							new CardMetadata(76),
							new CardMetadata(92))),
					new CabinetMetadata("EXPML1", false,
						new CardSlot(
							new CardMetadata(101),
							new CardMetadata(102),
							new CardMetadata(103)),
						new CardSlot(
							new CardMetadata(104)),
						new CardSlot(
							new CardMetadata(77),
							new CardMetadata(93)),
						new CardSlot(
							new CardMetadata(78),
							new CardMetadata(94)),
						new CardSlot(
							new CardMetadata(79),
							new CardMetadata(95)),
						new CardSlot(
							new CardMetadata(80),
							new CardMetadata(96))),
					new CabinetMetadata("EXPML2", false,
						new CardSlot(
							new CardMetadata(113),
							new CardMetadata(114),
							new CardMetadata(115)),
						new CardSlot(
							new CardMetadata(116)),
						new CardSlot(
							new CardMetadata(105),
							new CardMetadata(121)),
						new CardSlot(
							new CardMetadata(106),
							new CardMetadata(122)),
						new CardSlot(
							new CardMetadata(107),
							new CardMetadata(123)),
						new CardSlot(
							new CardMetadata(108),
							new CardMetadata(124))),
					new CabinetMetadata("EXPML1", false,
						new CardSlot(
							new CardMetadata(117),
							new CardMetadata(118),
							new CardMetadata(119)),
						new CardSlot(
							new CardMetadata(120)),
						new CardSlot(
							new CardMetadata(109),
							new CardMetadata(125)),
						new CardSlot(
							new CardMetadata(110),
							new CardMetadata(126)),
						new CardSlot(
							new CardMetadata(111),
							new CardMetadata(127)),
						new CardSlot(
							new CardMetadata(112),
							new CardMetadata(128)))),
				new CabinetSet("450",
					new CabinetMetadata("ECS CML", true,
						new CardSlot(
							new CardMetadata(1),
							new CardMetadata(2),
							new CardMetadata(3),
							new CardMetadata(4)),
						new CardSlot(
							new CardMetadata(5),
							new CardMetadata(6),
							new CardMetadata(7),
							new CardMetadata(8),
							new CardMetadata(9),
							new CardMetadata(10),
							new CardMetadata(11),
							new CardMetadata(12),
							new CardMetadata(13),
							new CardMetadata(14),
							new CardMetadata(15),
							new CardMetadata(16)),
						new CardSlot(
							new CardMetadata(17),
							new CardMetadata(18),
							new CardMetadata(19),
							new CardMetadata(20),
							new CardMetadata(21),
							new CardMetadata(22),
							new CardMetadata(23),
							new CardMetadata(24),
							new CardMetadata(25),
							new CardMetadata(26),
							new CardMetadata(27),
							new CardMetadata(28)),
						new CardSlot(
							new CardMetadata(29),
							new CardMetadata(30),
							new CardMetadata(31),
							new CardMetadata(32),
							new CardMetadata(33),
							new CardMetadata(34),
							new CardMetadata(35),
							new CardMetadata(36),
							new CardMetadata(37),
							new CardMetadata(38),
							new CardMetadata(39),
							new CardMetadata(40)),
						new CardSlot(
							new CardMetadata(41),
							new CardMetadata(42),
							new CardMetadata(43),
							new CardMetadata(44),
							new CardMetadata(45),
							new CardMetadata(46),
							new CardMetadata(47),
							new CardMetadata(48),
							new CardMetadata(49),
							new CardMetadata(50),
							new CardMetadata(51),
							new CardMetadata(52)),
						new CardSlot(
							new CardMetadata(53),
							new CardMetadata(54),
							new CardMetadata(55),
							new CardMetadata(56),
							new CardMetadata(57),
							new CardMetadata(58),
							new CardMetadata(59),
							new CardMetadata(60),
							new CardMetadata(61),
							new CardMetadata(62),
							new CardMetadata(63),
							new CardMetadata(64)),
						new CardSlot(
							new CardMetadata(65),
							new CardMetadata(66),
							new CardMetadata(67),
							new CardMetadata(68))),
					new CabinetMetadata("CM", false,
						new CardSlot(
							new CardMetadata(133)),
						new CardSlot(
							new CardMetadata(69)),
						new CardSlot(
							new CardMetadata(70)),
						new CardSlot(
							new CardMetadata(71)),
						new CardSlot(
							new CardMetadata(72))),
					new CabinetMetadata("CM", false,
						new CardSlot(
							new CardMetadata(73)),
						new CardSlot(
							new CardMetadata(74)),
						new CardSlot(
							new CardMetadata(75)),
						new CardSlot(
							new CardMetadata(76)),
						new CardSlot(
							new CardMetadata(77)),
						new CardSlot(
							new CardMetadata(78)),
						new CardSlot(
							new CardMetadata(79)),
						new CardSlot(
							new CardMetadata(80))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(81)),
						new CardSlot(
							new CardMetadata(82)),
						new CardSlot(
							new CardMetadata(83)),
						new CardSlot(
							new CardMetadata(84)),
						new CardSlot(
							new CardMetadata(85)),
						new CardSlot(
							new CardMetadata(86)),
						new CardSlot(
							new CardMetadata(87)),
						new CardSlot(
							new CardMetadata(88))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(89)),
						new CardSlot(
							new CardMetadata(90)),
						new CardSlot(
							new CardMetadata(91)),
						new CardSlot(
							new CardMetadata(92)),
						new CardSlot(
							new CardMetadata(93)),
						new CardSlot(
							new CardMetadata(94)),
						new CardSlot(
							new CardMetadata(95)),
						new CardSlot(
							new CardMetadata(96))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(101)),
						new CardSlot(
							new CardMetadata(102)),
						new CardSlot(
							new CardMetadata(103)),
						new CardSlot(
							new CardMetadata(104)),
						new CardSlot(
							new CardMetadata(105)),
						new CardSlot(
							new CardMetadata(106)),
						new CardSlot(
							new CardMetadata(107)),
						new CardSlot(
							new CardMetadata(108))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(109)),
						new CardSlot(
							new CardMetadata(110)),
						new CardSlot(
							new CardMetadata(111)),
						new CardSlot(
							new CardMetadata(112)),
						new CardSlot(
							new CardMetadata(113)),
						new CardSlot(
							new CardMetadata(114)),
						new CardSlot(
							new CardMetadata(115)),
						new CardSlot(
							new CardMetadata(116))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(117)),
						new CardSlot(
							new CardMetadata(118)),
						new CardSlot(
							new CardMetadata(119)),
						new CardSlot(
							new CardMetadata(120)),
						new CardSlot(
							new CardMetadata(121)),
						new CardSlot(
							new CardMetadata(122)),
						new CardSlot(
							new CardMetadata(123)),
						new CardSlot(
							new CardMetadata(124))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(125)),
						new CardSlot(
							new CardMetadata(126)),
						new CardSlot(
							new CardMetadata(127)),
						new CardSlot(
							new CardMetadata(128)),
						new CardSlot(),
						new CardSlot(),
						new CardSlot(),
						new CardSlot())),
				new CabinetSet("S/M",
					new CabinetMetadata("ECS CML", true,
						new CardSlot(
							new CardMetadata(1),
							new CardMetadata(2),
							new CardMetadata(3),
							new CardMetadata(4)),
						new CardSlot(
							new CardMetadata(5),
							new CardMetadata(6),
							new CardMetadata(7),
							new CardMetadata(8),
							new CardMetadata(9),
							new CardMetadata(10),
							new CardMetadata(11),
							new CardMetadata(12),
							new CardMetadata(13),
							new CardMetadata(14),
							new CardMetadata(15),
							new CardMetadata(16)),
						new CardSlot(
							new CardMetadata(17),
							new CardMetadata(18),
							new CardMetadata(19),
							new CardMetadata(20),
							new CardMetadata(21),
							new CardMetadata(22),
							new CardMetadata(23),
							new CardMetadata(24),
							new CardMetadata(25),
							new CardMetadata(26),
							new CardMetadata(27),
							new CardMetadata(28)),
						new CardSlot(
							new CardMetadata(29),
							new CardMetadata(30),
							new CardMetadata(31),
							new CardMetadata(32),
							new CardMetadata(33),
							new CardMetadata(34),
							new CardMetadata(35),
							new CardMetadata(36),
							new CardMetadata(37),
							new CardMetadata(38),
							new CardMetadata(39),
							new CardMetadata(40)),
						new CardSlot(
							new CardMetadata(41),
							new CardMetadata(42),
							new CardMetadata(43),
							new CardMetadata(44),
							new CardMetadata(45),
							new CardMetadata(46),
							new CardMetadata(47),
							new CardMetadata(48),
							new CardMetadata(49),
							new CardMetadata(50),
							new CardMetadata(51),
							new CardMetadata(52)),
						new CardSlot(
							new CardMetadata(53),
							new CardMetadata(54),
							new CardMetadata(55),
							new CardMetadata(56),
							new CardMetadata(57),
							new CardMetadata(58),
							new CardMetadata(59),
							new CardMetadata(60),
							new CardMetadata(61),
							new CardMetadata(62),
							new CardMetadata(63),
							new CardMetadata(64)),
						new CardSlot(
							new CardMetadata(65),
							new CardMetadata(66),
							new CardMetadata(67),
							new CardMetadata(68))),
					new CabinetMetadata("CMM", false,
						new CardSlot(
							new CardMetadata(133)),
						new CardSlot(
							new CardMetadata(81),
							new CardMetadata(82),
							new CardMetadata(83)),
						new CardSlot(
							new CardMetadata(69),
							new CardMetadata(85)),
						new CardSlot(
							new CardMetadata(70),
							new CardMetadata(86)),
						new CardSlot(
							new CardMetadata(71),
							new CardMetadata(87)),
						new CardSlot(
							new CardMetadata(72),
							new CardMetadata(88))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(89),
							new CardMetadata(90),
							new CardMetadata(91)),
						new CardSlot(
							new CardMetadata(92)),
						new CardSlot(
							new CardMetadata(73)),
						new CardSlot(
							new CardMetadata(74)),
						new CardSlot(
							new CardMetadata(75)),
						new CardSlot(
							new CardMetadata(76))),
					new CabinetMetadata("EXPM", false,
						new CardSlot(
							new CardMetadata(93),
							new CardMetadata(94),
							new CardMetadata(95)),
						new CardSlot(
							new CardMetadata(96)),
						new CardSlot(
							new CardMetadata(77)),
						new CardSlot(
							new CardMetadata(78)),
						new CardSlot(
							new CardMetadata(79)),
						new CardSlot(
							new CardMetadata(80)))),
				new CabinetSet("ECS",
					new CabinetMetadata("ECS CML", true,
						new CardSlot(
							new CardMetadata(1),
							new CardMetadata(2),
							new CardMetadata(3),
							new CardMetadata(4)),
						new CardSlot(
							new CardMetadata(5),
							new CardMetadata(6),
							new CardMetadata(7),
							new CardMetadata(8),
							new CardMetadata(9),
							new CardMetadata(10),
							new CardMetadata(11),
							new CardMetadata(12),
							new CardMetadata(13),
							new CardMetadata(14),
							new CardMetadata(15),
							new CardMetadata(16)),
						new CardSlot(
							new CardMetadata(17),
							new CardMetadata(18),
							new CardMetadata(19),
							new CardMetadata(20),
							new CardMetadata(21),
							new CardMetadata(22),
							new CardMetadata(23),
							new CardMetadata(24),
							new CardMetadata(25),
							new CardMetadata(26),
							new CardMetadata(27),
							new CardMetadata(28)),
						new CardSlot(
							new CardMetadata(29),
							new CardMetadata(30),
							new CardMetadata(31),
							new CardMetadata(32),
							new CardMetadata(33),
							new CardMetadata(34),
							new CardMetadata(35),
							new CardMetadata(36),
							new CardMetadata(37),
							new CardMetadata(38),
							new CardMetadata(39),
							new CardMetadata(40)),
						new CardSlot(
							new CardMetadata(41),
							new CardMetadata(42),
							new CardMetadata(43),
							new CardMetadata(44),
							new CardMetadata(45),
							new CardMetadata(46),
							new CardMetadata(47),
							new CardMetadata(48),
							new CardMetadata(49),
							new CardMetadata(50),
							new CardMetadata(51),
							new CardMetadata(52)),
						new CardSlot(
							new CardMetadata(53),
							new CardMetadata(54),
							new CardMetadata(55),
							new CardMetadata(56),
							new CardMetadata(57),
							new CardMetadata(58),
							new CardMetadata(59),
							new CardMetadata(60),
							new CardMetadata(61),
							new CardMetadata(62),
							new CardMetadata(63),
							new CardMetadata(64)),
						new CardSlot(
							new CardMetadata(65),
							new CardMetadata(66),
							new CardMetadata(67),
							new CardMetadata(68))),
					new CabinetMetadata("EXP1", true,
						new CardSlot(
							new CardMetadata(69),
							new CardMetadata(70)	),
						new CardSlot(
							new CardMetadata(71),
							new CardMetadata(72)),
						new CardSlot(
							new CardMetadata(73),
							new CardMetadata(74)),
						new CardSlot(
							new CardMetadata(75),
							new CardMetadata(76)),
						new CardSlot(
							new CardMetadata(77),
							new CardMetadata(78)),
						new CardSlot(
							new CardMetadata(79),
							new CardMetadata(80))),
					new CabinetMetadata("EXP1", true,
						new CardSlot(
							new CardMetadata( 81),
							new CardMetadata( 82)    ),
						new CardSlot(
							new CardMetadata( 83),
							new CardMetadata( 84)),
						new CardSlot(
							new CardMetadata( 85),
							new CardMetadata( 86)),
						new CardSlot(
							new CardMetadata( 87),
							new CardMetadata( 88)),
						new CardSlot(
							new CardMetadata( 89),
							new CardMetadata( 90)),
						new CardSlot(
							new CardMetadata( 91),
							new CardMetadata( 92))),
					new CabinetMetadata("EXP2", true,
						new CardSlot(
							new CardMetadata( 93),
							new CardMetadata( 94)    ),
						new CardSlot(
							new CardMetadata( 95),
							new CardMetadata( 96)),
						new CardSlot(
							new CardMetadata( 97),
							new CardMetadata( 98)),
						new CardSlot(
							new CardMetadata( 99),
							new CardMetadata(100)),
						new CardSlot(
							new CardMetadata(101),
							new CardMetadata(102)),
						new CardSlot(
							new CardMetadata(103),
							new CardMetadata(104))),
					new CabinetMetadata("EXP1", true,
						new CardSlot(
							new CardMetadata(105),
							new CardMetadata(106)	),
						new CardSlot(
							new CardMetadata(107),
							new CardMetadata(108)),
						new CardSlot(
							new CardMetadata(109),
							new CardMetadata(110)),
						new CardSlot(
							new CardMetadata(111),
							new CardMetadata(112)),
						new CardSlot(
							new CardMetadata(113),
							new CardMetadata(114)),
						new CardSlot(
							new CardMetadata(115),
							new CardMetadata(116))),
					new CabinetMetadata("EXP1", true,
						new CardSlot(
							new CardMetadata(117),
							new CardMetadata(118)	),
						new CardSlot(
							new CardMetadata(119),
							new CardMetadata(120)),
						new CardSlot(
							new CardMetadata(121),
							new CardMetadata(122)),
						new CardSlot(
							new CardMetadata(123),
							new CardMetadata(124)),
						new CardSlot(
							new CardMetadata(125),
							new CardMetadata(126)),
						new CardSlot(
							new CardMetadata(127),
							new CardMetadata(128))))
			};
		}

		/// <summary>
		/// Walks every class, item and element of dm and passes each element's FirstField to the
		/// field overload, which follows the rest of that element's fields by itself. dm is changed
		/// in place and nothing is returned. A field that can't be reached from some element's
		/// FirstField, through Next links or enum dependants, is left with whatever streamer it
		/// already had.
		/// </summary>
		private static void setLittleEndian(DatabaseMetadata dm)
		{
			// Three nested loops run in order: Classes, then each class's Items, then each item's
			// Elements. An empty collection at any level simply skips that branch without error.
			foreach (ClassMetadata cm in dm.Classes)
			{
				// If one ItemMetadata were listed under two classes, it would be visited twice.
				// That changes nothing, because every visit assigns the same streamer value.
				foreach (ItemMetadata im in cm.Items)
				{
					// Only the head of each element's field chain is handed over. A null
					// FirstField is accepted, because the overload returns at once on null.
					foreach (ElementMetadata em in im.Elements)
						setLittleEndian(em.FirstField);
				}
			}
		}

		/// <summary>
		/// Works recursively. It sets the streamer on fm, then follows fm.Next down the chain,
		/// then, if fm is Selectable, recurses into the Dependant of each of its enum items. For
		/// example, take a chain A then B, where A is selectable with one enum item whose Dependant
		/// is C. The calls set A, then B (whose Next is null and returns), then C. Stack depth
		/// grows with the length of a Next chain plus the nesting of dependants.
		/// </summary>
		private static void setLittleEndian(FieldMetadata fm)
		{
			// This null check ends both kinds of recursion. The end of a Next chain and an enum
			// item without a Dependant both arrive here as null and return without doing anything.
			if (fm != null)
			{
				// The value is assigned before any recursion and is the same for every field, so a
				// field reached more than once ends in the same state as one reached once.
				fm.Streamer = ByteArrays.LE;
				// Next is followed before this field's enum branches. The whole rest of the chain
				// is therefore set before any dependant of this field is visited.
				setLittleEndian(fm.Next);
				// Only Selectable fields have enum items to follow. For them, each EnumItem's
				// Dependant gets the same streamer, and so does that dependant's own Next chain
				// and any nested dependants. The loop runs over EnumItems.ToArray() rather than
				// over EnumItems directly.
				if (fm is Selectable)
					foreach (EnumItem ei in (fm as Selectable).EnumItems.ToArray())
						setLittleEndian(ei.Dependant);
			}
		}

		/// <summary>
		/// Returns the embedded defaults stream for this namespace, or null when the assembly holds
		/// no resource of that name. The stream isn't disposed here, so the caller receives it and
		/// should close it when done.
		/// </summary>
		private static Stream openDefaultDataStream()
		{
			// GetExecutingAssembly returns the assembly this class is compiled into, so the
			// resource must be embedded in that assembly and not in a calling one. With the
			// namespace shown above, the name looked up is
			// "Pelbetro.Metadata._00000b06_00000000_00000002.defaults.pbx", and only a resource
			// with that full name matches.
			var asm = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource name is this version's namespace plus ".defaults.pbx". Renaming the
			// namespace without also renaming the embedded resource makes this return null.
			return asm.GetManifestResourceStream(typeof(DatabaseMetadataFactory).Namespace
				+ ".defaults.pbx");
		}
	}
}
