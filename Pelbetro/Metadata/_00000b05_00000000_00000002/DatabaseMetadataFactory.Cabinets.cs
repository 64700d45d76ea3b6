/*
 * Builds the fixed cabinet layouts for one version of the database metadata, sets little-endian
 * byte order on every field that a DatabaseMetadata reaches, and opens that version's embedded
 * default data. newCabinetSets returns a new tree of sets, cabinets, card slots and numbered
 * cards, written out literally with no computation. The two setLittleEndian overloads work as a
 * pair: the first walks classes, items and elements, and hands each element's first field to the
 * second. The second follows the field chain and every enum item's dependant chain. The three
 * helpers share no state, so each can be called on its own.
 */
namespace Pelbetro.Metadata._00000b05_00000000_00000002 {
	using FENROREX.Primitives;

	using Pelbetro.DB;

    public partial class DatabaseMetadataFactory
    {
        /// <summary>
        /// Returns four cabinet sets named "APS", "450", "S/M" and "ECS", each holding its cabinets
        /// in a fixed order. A CabinetMetadata gets a name, a boolean and an array of slots, and
        /// each slot holds zero or more cards identified by an integer. All four sets begin with
        /// the same "ECS CML" cabinet, flagged true, whose cards 1 to 68 sit in seven slots of 4,
        /// 12, 12, 12, 12, 12 and 4 cards (4 + 5 × 12 + 4 = 68). The cabinets after it differ from
        /// set to set in name, flag, slot count and the way cards are grouped.
        /// </summary>
        static CabinetSet[] newCabinetSets() {
                // Card numbers do not follow slot order. For example, the "APS" cabinet "CML"
                // starts with 133, then 81 to 84, then the pairs 69/85 through 72/88. Names repeat
                // within a set ("EXPML1" three times in "APS", "EXPM" six times in "450"), so only
                // a cabinet's position identifies it within its set. The last "450" cabinet holds
                // 125 to 128 and then four empty slots, which gives it eight slots like the other
                // "EXPM" cabinets there. In "ECS", cards 69 to 128 run in consecutive pairs: five
                // cabinets × six slots × two cards = 60 cards, which matches 128 − 68.
                CabinetSet[] csa = new CabinetSet[] {
                    new CabinetSet("APS", new CabinetMetadata[] {

                        new CabinetMetadata("ECS CML", true, new CardSlot[] {
                            new CardSlot( new CardMetadata(  1), new CardMetadata(  2), new CardMetadata(  3), new CardMetadata(  4) ),
                            new CardSlot( new CardMetadata(  5), new CardMetadata(  6), new CardMetadata(  7), new CardMetadata(  8), new CardMetadata(  9), new CardMetadata( 10), new CardMetadata( 11), new CardMetadata( 12), new CardMetadata( 13), new CardMetadata( 14), new CardMetadata( 15), new CardMetadata( 16) ),
                            new CardSlot( new CardMetadata( 17), new CardMetadata( 18), new CardMetadata( 19), new CardMetadata( 20), new CardMetadata( 21), new CardMetadata( 22), new CardMetadata( 23), new CardMetadata( 24), new CardMetadata( 25), new CardMetadata( 26), new CardMetadata( 27), new CardMetadata( 28) ),
                            new CardSlot( new CardMetadata( 29), new CardMetadata( 30), new CardMetadata( 31), new CardMetadata( 32), new CardMetadata( 33), new CardMetadata( 34), new CardMetadata( 35), new CardMetadata( 36), new CardMetadata( 37), new CardMetadata( 38), new CardMetadata( 39), new CardMetadata( 40) ),
                            new CardSlot( new CardMetadata( 41), new CardMetadata( 42), new CardMetadata( 43), new CardMetadata( 44), new CardMetadata( 45), new CardMetadata( 46), new CardMetadata( 47), new CardMetadata( 48), new CardMetadata( 49), new CardMetadata( 50), new CardMetadata( 51), new CardMetadata( 52) ),
                            new CardSlot( new CardMetadata( 53), new CardMetadata( 54), new CardMetadata( 55), new CardMetadata( 56), new CardMetadata( 57), new CardMetadata( 58), new CardMetadata( 59), new CardMetadata( 60), new CardMetadata( 61), new CardMetadata( 62), new CardMetadata( 63), new CardMetadata( 64) ),
                            new CardSlot( new CardMetadata( 65), new CardMetadata( 66), new CardMetadata( 67), new CardMetadata( 68) ) } ),

                        new CabinetMetadata("CML", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(133) ),
                            new CardSlot( new CardMetadata( 81), new CardMetadata( 82), new CardMetadata( 83), new CardMetadata( 84) ),
                            new CardSlot( new CardMetadata( 69), new CardMetadata( 85) ),
                            new CardSlot( new CardMetadata( 70), new CardMetadata( 86) ),
                            new CardSlot( new CardMetadata( 71), new CardMetadata( 87) ),
                            new CardSlot( new CardMetadata( 72), new CardMetadata( 88) ) } ),

                        new CabinetMetadata("EXPML1", false, new CardSlot[] {
                            new CardSlot( new CardMetadata( 97), new CardMetadata( 98), new CardMetadata( 99) ),
                            new CardSlot( new CardMetadata(100) ),
                            new CardSlot( new CardMetadata( 73), new CardMetadata( 89) ),
                            new CardSlot( new CardMetadata( 74), new CardMetadata( 90) ),
                            new CardSlot( new CardMetadata( 75), new CardMetadata( 91) ),
                            new CardSlot( new CardMetadata( 76), new CardMetadata( 92) ) } ),

                        new CabinetMetadata("EXPML1", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(101), new CardMetadata(102), new CardMetadata(103) ),
                            new CardSlot( new CardMetadata(104) ),
                            new CardSlot( new CardMetadata( 77), new CardMetadata( 93) ),
                            new CardSlot( new CardMetadata( 78), new CardMetadata( 94) ),
                            new CardSlot( new CardMetadata( 79), new CardMetadata( 95) ),
                            new CardSlot( new CardMetadata( 80), new CardMetadata( 96) ) } ),

                        new CabinetMetadata("EXPML2", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(113), new CardMetadata(114), new CardMetadata(115) ),
                            new CardSlot( new CardMetadata(116) ),
                            new CardSlot( new CardMetadata(105), new CardMetadata(121) ),
                            new CardSlot( new CardMetadata(106), new CardMetadata(122) ),
                            new CardSlot( new CardMetadata(107), new CardMetadata(123) ),
                            new CardSlot( new CardMetadata(108), new CardMetadata(124) ) } ),
                                                                          
                        new CabinetMetadata("EXPML1", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(117), new CardMetadata(118), new CardMetadata(119) ),
                            new CardSlot( new CardMetadata(120) ),
                            new CardSlot( new CardMetadata(109), new CardMetadata(125) ),
                            new CardSlot( new CardMetadata(110), new CardMetadata(126) ),
                            new CardSlot( new CardMetadata(111), new CardMetadata(127) ),
                            new CardSlot( new CardMetadata(112), new CardMetadata(128) ) } ) } ),

                    new CabinetSet("450", new CabinetMetadata[] {

                        new CabinetMetadata("ECS CML", true, new CardSlot[] {
                            new CardSlot( new CardMetadata(  1), new CardMetadata(  2), new CardMetadata(  3), new CardMetadata(  4) ),
                            new CardSlot( new CardMetadata(  5), new CardMetadata(  6), new CardMetadata(  7), new CardMetadata(  8), new CardMetadata(  9), new CardMetadata( 10), new CardMetadata( 11), new CardMetadata( 12), new CardMetadata( 13), new CardMetadata( 14), new CardMetadata( 15), new CardMetadata( 16) ),
                            new CardSlot( new CardMetadata( 17), new CardMetadata( 18), new CardMetadata( 19), new CardMetadata( 20), new CardMetadata( 21), new CardMetadata( 22), new CardMetadata( 23), new CardMetadata( 24), new CardMetadata( 25), new CardMetadata( 26), new CardMetadata( 27), new CardMetadata( 28) ),
                            new CardSlot( new CardMetadata( 29), new CardMetadata( 30), new CardMetadata( 31), new CardMetadata( 32), new CardMetadata( 33), new CardMetadata( 34), new CardMetadata( 35), new CardMetadata( 36), new CardMetadata( 37), new CardMetadata( 38), new CardMetadata( 39), new CardMetadata( 40) ),
                            new CardSlot( new CardMetadata( 41), new CardMetadata( 42), new CardMetadata( 43), new CardMetadata( 44), new CardMetadata( 45), new CardMetadata( 46), new CardMetadata( 47), new CardMetadata( 48), new CardMetadata( 49), new CardMetadata( 50), new CardMetadata( 51), new CardMetadata( 52) ),
                            new CardSlot( new CardMetadata( 53), new CardMetadata( 54), new CardMetadata( 55), new CardMetadata( 56), new CardMetadata( 57), new CardMetadata( 58), new CardMetadata( 59), new CardMetadata( 60), new CardMetadata( 61), new CardMetadata( 62), new CardMetadata( 63), new CardMetadata( 64) ),
                            new CardSlot( new CardMetadata( 65), new CardMetadata( 66), new CardMetadata( 67), new CardMetadata( 68) ) } ),

                        new CabinetMetadata("CM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(133) ),
                            new CardSlot( new CardMetadata( 69) ),
                            new CardSlot( new CardMetadata( 70) ),
                            new CardSlot( new CardMetadata( 71) ),
                            new CardSlot( new CardMetadata( 72) ) } ),

                        new CabinetMetadata("CM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata( 73) ),
                            new CardSlot( new CardMetadata( 74) ),
                            new CardSlot( new CardMetadata( 75) ),
                            new CardSlot( new CardMetadata( 76) ),
                            new CardSlot( new CardMetadata( 77) ),
                            new CardSlot( new CardMetadata( 78) ),
                            new CardSlot( new CardMetadata( 79) ),
                            new CardSlot( new CardMetadata( 80) ) } ),

                        new CabinetMetadata("EXPM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata( 81) ),
                            new CardSlot( new CardMetadata( 82) ),
                            new CardSlot( new CardMetadata( 83) ),
                            new CardSlot( new CardMetadata( 84) ),
                            new CardSlot( new CardMetadata( 85) ),
                            new CardSlot( new CardMetadata( 86) ),
                            new CardSlot( new CardMetadata( 87) ),
                            new CardSlot( new CardMetadata( 88) ) } ),

                        new CabinetMetadata("EXPM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata( 89) ),
                            new CardSlot( new CardMetadata( 90) ),
                            new CardSlot( new CardMetadata( 91) ),
                            new CardSlot( new CardMetadata( 92) ),
                            new CardSlot( new CardMetadata( 93) ),
                            new CardSlot( new CardMetadata( 94) ),
                            new CardSlot( new CardMetadata( 95) ),
                            new CardSlot( new CardMetadata( 96) ) } ),

                        new CabinetMetadata("EXPM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(101) ),
                            new CardSlot( new CardMetadata(102) ),
                            new CardSlot( new CardMetadata(103) ),
                            new CardSlot( new CardMetadata(104) ),
                            new CardSlot( new CardMetadata(105) ),
                            new CardSlot( new CardMetadata(106) ),
                            new CardSlot( new CardMetadata(107) ),
                            new CardSlot( new CardMetadata(108) ) } ),

                        new CabinetMetadata("EXPM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(109) ),
                            new CardSlot( new CardMetadata(110) ),
                            new CardSlot( new CardMetadata(111) ),
                            new CardSlot( new CardMetadata(112) ),
                            new CardSlot( new CardMetadata(113) ),
                            new CardSlot( new CardMetadata(114) ),
                            new CardSlot( new CardMetadata(115) ),
                            new CardSlot( new CardMetadata(116) ) } ),

                        new CabinetMetadata("EXPM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(117) ),
                            new CardSlot( new CardMetadata(118) ),
                            new CardSlot( new CardMetadata(119) ),
                            new CardSlot( new CardMetadata(120) ),
                            new CardSlot( new CardMetadata(121) ),
                            new CardSlot( new CardMetadata(122) ),
                            new CardSlot( new CardMetadata(123) ),
                            new CardSlot( new CardMetadata(124) ) } ),

                        new CabinetMetadata("EXPM", false, new CardSlot[] {
                            new CardSlot( new CardMetadata(125) ),
                            new CardSlot( new CardMetadata(126) ),
                            new CardSlot( new CardMetadata(127) ),
                            new CardSlot( new CardMetadata(128) ),
                            new CardSlot(),
                            new CardSlot(),
                            new CardSlot(),
                            new CardSlot() } ) } ),

            new CabinetSet("S/M", new CabinetMetadata[] {

                new CabinetMetadata("ECS CML", true, new CardSlot[] {
                    new CardSlot( new CardMetadata(  1), new CardMetadata(  2), new CardMetadata(  3), new CardMetadata(  4) ),
                    new CardSlot( new CardMetadata(  5), new CardMetadata(  6), new CardMetadata(  7), new CardMetadata(  8), new CardMetadata(  9), new CardMetadata( 10), new CardMetadata( 11), new CardMetadata( 12), new CardMetadata( 13), new CardMetadata( 14), new CardMetadata( 15), new CardMetadata( 16) ),
                    new CardSlot( new CardMetadata( 17), new CardMetadata( 18), new CardMetadata( 19), new CardMetadata( 20), new CardMetadata( 21), new CardMetadata( 22), new CardMetadata( 23), new CardMetadata( 24), new CardMetadata( 25), new CardMetadata( 26), new CardMetadata( 27), new CardMetadata( 28) ),
                    new CardSlot( new CardMetadata( 29), new CardMetadata( 30), new CardMetadata( 31), new CardMetadata( 32), new CardMetadata( 33), new CardMetadata( 34), new CardMetadata( 35), new CardMetadata( 36), new CardMetadata( 37), new CardMetadata( 38), new CardMetadata( 39), new CardMetadata( 40) ),
                    new CardSlot( new CardMetadata( 41), new CardMetadata( 42), new CardMetadata( 43), new CardMetadata( 44), new CardMetadata( 45), new CardMetadata( 46), new CardMetadata( 47), new CardMetadata( 48), new CardMetadata( 49), new CardMetadata( 50), new CardMetadata( 51), new CardMetadata( 52) ),
                    new CardSlot( new CardMetadata( 53), new CardMetadata( 54), new CardMetadata( 55), new CardMetadata( 56), new CardMetadata( 57), new CardMetadata( 58), new CardMetadata( 59), new CardMetadata( 60), new CardMetadata( 61), new CardMetadata( 62), new CardMetadata( 63), new CardMetadata( 64) ),
                    new CardSlot( new CardMetadata( 65), new CardMetadata( 66), new CardMetadata( 67), new CardMetadata( 68) ) } ),

                new CabinetMetadata("CMM", false, new CardSlot[] {
                    new CardSlot( new CardMetadata(133) ),
                    new CardSlot( new CardMetadata( 81), new CardMetadata( 82), new CardMetadata( 83) ),
                    new CardSlot( new CardMetadata( 69), new CardMetadata( 85) ),
                    new CardSlot( new CardMetadata( 70), new CardMetadata( 86) ),
                    new CardSlot( new CardMetadata( 71), new CardMetadata( 87) ),
                    new CardSlot( new CardMetadata( 72), new CardMetadata( 88) ) } ),

                new CabinetMetadata("EXPM", false, new CardSlot[] {
                    new CardSlot( new CardMetadata( 89), new CardMetadata( 90), new CardMetadata( 91) ),
                    new CardSlot( new CardMetadata( 92) ),
                    new CardSlot( new CardMetadata( 73) ),
                    new CardSlot( new CardMetadata( 74) ),
                    new CardSlot( new CardMetadata( 75) ),
                    new CardSlot( new CardMetadata( 76) ) } ),

                new CabinetMetadata("EXPM", false, new CardSlot[] {
                    new CardSlot( new CardMetadata( 93), new CardMetadata( 94), new CardMetadata( 95) ),
                    new CardSlot( new CardMetadata( 96) ),
                    new CardSlot( new CardMetadata( 77) ),
                    new CardSlot( new CardMetadata( 78) ),
                    new CardSlot( new CardMetadata( 79) ),
                    new CardSlot( new CardMetadata( 80) ) } ) } ),

            new CabinetSet("ECS", new CabinetMetadata[] {

                new CabinetMetadata("ECS CML", true, new CardSlot[] {
                    new CardSlot( new CardMetadata(  1), new CardMetadata(  2), new CardMetadata(  3), new CardMetadata(  4) ),
                    new CardSlot( new CardMetadata(  5), new CardMetadata(  6), new CardMetadata(  7), new CardMetadata(  8), new CardMetadata(  9), new CardMetadata( 10), new CardMetadata( 11), new CardMetadata( 12), new CardMetadata( 13), new CardMetadata( 14), new CardMetadata( 15), new CardMetadata( 16) ),
                    new CardSlot( new CardMetadata( 17), new CardMetadata( 18), new CardMetadata( 19), new CardMetadata( 20), new CardMetadata( 21), new CardMetadata( 22), new CardMetadata( 23), new CardMetadata( 24), new CardMetadata( 25), new CardMetadata( 26), new CardMetadata( 27), new CardMetadata( 28) ),
                    new CardSlot( new CardMetadata( 29), new CardMetadata( 30), new CardMetadata( 31), new CardMetadata( 32), new CardMetadata( 33), new CardMetadata( 34), new CardMetadata( 35), new CardMetadata( 36), new CardMetadata( 37), new CardMetadata( 38), new CardMetadata( 39), new CardMetadata( 40) ),
                    new CardSlot( new CardMetadata( 41), new CardMetadata( 42), new CardMetadata( 43), new CardMetadata( 44), new CardMetadata( 45), new CardMetadata( 46), new CardMetadata( 47), new CardMetadata( 48), new CardMetadata( 49), new CardMetadata( 50), new CardMetadata( 51), new CardMetadata( 52) ),
                    new CardSlot( new CardMetadata( 53), new CardMetadata( 54), new CardMetadata( 55), new CardMetadata( 56), new CardMetadata( 57), new CardMetadata( 58), new CardMetadata( 59), new CardMetadata( 60), new CardMetadata( 61), new CardMetadata( 62), new CardMetadata( 63), new CardMetadata( 64) ),
                    new CardSlot( new CardMetadata( 65), new CardMetadata( 66), new CardMetadata( 67), new CardMetadata( 68) ) } ),

                new CabinetMetadata("EXP1", true, new CardSlot[] {
                    new CardSlot( new CardMetadata( 69), new CardMetadata( 70) ),
                    new CardSlot( new CardMetadata( 71), new CardMetadata( 72) ),
                    new CardSlot( new CardMetadata( 73), new CardMetadata( 74) ),
                    new CardSlot( new CardMetadata( 75), new CardMetadata( 76) ),
                    new CardSlot( new CardMetadata( 77), new CardMetadata( 78) ),
                    new CardSlot( new CardMetadata( 79), new CardMetadata( 80) ) } ),

                new CabinetMetadata("EXP1", true, new CardSlot[] {
                    new CardSlot( new CardMetadata( 81), new CardMetadata( 82) ),
                    new CardSlot( new CardMetadata( 83), new CardMetadata( 84) ),
                    new CardSlot( new CardMetadata( 85), new CardMetadata( 86) ),
                    new CardSlot( new CardMetadata( 87), new CardMetadata( 88) ),
                    new CardSlot( new CardMetadata( 89), new CardMetadata( 90) ),
                    new CardSlot( new CardMetadata( 91), new CardMetadata( 92) ) } ),

                new CabinetMetadata("EXP2", true, new CardSlot[] {
                    new CardSlot( new CardMetadata( 93), new CardMetadata( 94) ),
                    new CardSlot( new CardMetadata( 95), new CardMetadata( 96) ),
                    new CardSlot( new CardMetadata( 97), new CardMetadata( 98) ),
                    new CardSlot( new CardMetadata( 99), new CardMetadata(100) ),
                    new CardSlot( new CardMetadata(101), new CardMetadata(102) ),
                    new CardSlot( new CardMetadata(103), new CardMetadata(104) ) } ),

                new CabinetMetadata("EXP1", true, new CardSlot[] {
                    new CardSlot( new CardMetadata(105), new CardMetadata(106) ),
                    new CardSlot( new CardMetadata(107), new CardMetadata(108) ),
                    new CardSlot( new CardMetadata(109), new CardMetadata(110) ),
                    new CardSlot( new CardMetadata(111), new CardMetadata(112) ),
                    new CardSlot( new CardMetadata(113), new CardMetadata(114) ),
                    new CardSlot( new CardMetadata(115), new CardMetadata(116) ) } ),

                new CabinetMetadata("EXP1", true, new CardSlot[] {
                    new CardSlot( new CardMetadata(117), new CardMetadata(118) ),
                    new CardSlot( new CardMetadata(119), new CardMetadata(120) ),
                    new CardSlot( new CardMetadata(121), new CardMetadata(122) ),
                    new CardSlot( new CardMetadata(123), new CardMetadata(124) ),
                    new CardSlot( new CardMetadata(125), new CardMetadata(126) ),
                    new CardSlot( new CardMetadata(127), new CardMetadata(128) ) } ) } ) };

            // Every set, cabinet, slot and card is created with new inside this call. Each call
            // therefore returns a separate tree, and changing one result leaves the result of any
            // other call unchanged.
            return csa;
        }

        /// <summary>
        /// Sets the byte order of every field that the database describes. It descends from classes
        /// to items to elements and passes each element's first field to the field overload, which
        /// takes care of that field's chain and its dependants. Calling it twice does no harm,
        /// because it only assigns the same streamer again.
        /// </summary>
        static void setLittleEndian(DatabaseMetadata dm) {
            // The outer loop goes over every class, and the loops inside reach every item and
            // element, so no element's field chain is skipped.
            foreach(ClassMetadata cm in dm.Classes) {
                // Items are visited in the order that cm.Items lists them. The result does not
                // depend on that order, because each field is set on its own.
                foreach(ItemMetadata im in cm.Items) {
                    // An element contributes only its FirstField here. The rest of its fields are
                    // reached through the Next links that the field overload follows.
                    foreach(ElementMetadata em in im.Elements) {
                        // The call resolves to the FieldMetadata overload, which also accepts a
                        // null first field, so an element without fields needs no check here.
                        setLittleEndian(em.FirstField);
                    }
                }
            }
        }

        /// <summary>
        /// Sets one field's streamer, then recurses into the next field in the chain and into the
        /// dependant chain of each enum item when the field is Selectable. The result is a
        /// depth-first walk over a tree of fields. Nothing records which fields have been visited,
        /// so the links must not form a cycle, or the recursion never ends. Each Next link adds a
        /// stack frame, so a longer chain makes the stack deeper.
        /// </summary>
        static void setLittleEndian(FieldMetadata fm) {
            // Null ends the recursion: both the last field's Next and an enum item without a
            // Dependant arrive here as null, and the call returns without doing anything.
            if(fm != null) {
                // The field is changed in place: its streamer is replaced by the little-endian one
                // from ByteArrays, whatever streamer it had before.
                fm.Streamer = ByteArrays.LE;
                // The rest of the chain is handled before this field's enum dependants. For a
                // Selectable field, its following siblings therefore get their streamer before the
                // fields that hang off its enum items, and all of them are set by the time this
                // call returns.
                setLittleEndian(fm.Next);

                // Only Selectable fields carry enum items with dependant chains, so for any other
                // field the work ends with the Next recursion above.
                if(fm is Selectable) {
                    // Each enum item's Dependant starts a chain of its own and goes through the
                    // same overload, so a dependant that is itself Selectable has its own enum
                    // items walked in turn. The loop goes over the array that ToArray returns
                    // rather than over EnumItems itself.
                    foreach(EnumItem ei in (fm as Selectable).EnumItems.ToArray())
                        setLittleEndian(ei.Dependant);
                }
            }
        }

        /// <summary>
        /// Opens the default data embedded in this component's own assembly. The resource name is
        /// this version's namespace followed by ".defaults.pbx", so renaming the namespace or the
        /// embedded file breaks the lookup. If no resource has that name, the result
        /// is null rather than an exception, so callers must check it. The caller owns the returned
        /// stream and must dispose of it.
        /// </summary>
        static System.IO.Stream openDefaultDataStream() {
            // GetExecutingAssembly returns the assembly that contains this method, so the resource
            // must be embedded in the same assembly as DatabaseMetadataFactory, not in the
            // caller's assembly.
            System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();

            // The namespace of this partial class is
            // Pelbetro.Metadata._00000b05_00000000_00000002, so the name looked up is
            // "Pelbetro.Metadata._00000b05_00000000_00000002.defaults.pbx". Another version's
            // factory in another namespace looks up its own file with the same suffix.
            return a.GetManifestResourceStream( typeof(DatabaseMetadataFactory).Namespace + ".defaults.pbx" );
        }
    }
}
