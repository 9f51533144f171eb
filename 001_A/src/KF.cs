/*
 * Parses a scenario structure and its nested region, entry and bounds records from the map's
 * reader, starting at a given offset. Each constructor takes map.ek, passes fixed offsets to
 * reader.A and reads its fields with ER, GR, HR and LR. Each array is located by a count followed
 * by an address, and the address is turned into a position by subtracting map.eu. One child record
 * is built per element at a fixed stride and passed to IR, JR or KR with the matching collection.
 * ScenarioModelVariant reads the same kinds of records using different offsets and strides.
 */
namespace A {
    public class ScenarioModel : NF {
        /// <summary>
        /// Lets subclasses such as ScenarioModelVariant construct without running the parsing
        /// constructor, since a derived constructor implicitly calls this parameterless one.
        /// </summary>
        protected ScenarioModel() { }
        public ScenarioModel(MB map, int offset) {
            TO reader = map.ek;
            reader.A((long)offset);
            reader.A((long)(offset + 12));
            A = ER.A(reader);
            reader.A((long)(offset + 56));
            var count = ER.A(reader);
            // The stored address is rebased by map.eu, so an address of 0x5000 with map.eu of
            // 0x4000 gives 0x1000; the cast to int assumes the difference fits.
            var address = (int)(ER.A(reader) - map.eu);
            for (int i = 0; (i < count); i = (i + 1)) {
                // Region i starts 172 past the array address, so with address 0x1000 the third
                // region (i = 2) is at 0x1158.
                IR.A(ad, new ScenarioRegion(map, (address + (172 * i))));
            }
        }
        public sealed class ScenarioRegion : I.H {
            public ScenarioRegion(MB map, int offset) {
                TO reader = map.ek;
                reader.A((long)offset);
                reader.A((long)(offset + 12));
                A = ER.A(reader);
                reader.A((long)(offset + 16));
                var count = ER.A(reader);
                var address = (int)(ER.A(reader) - map.eu);
                // The list is created before it is filled, so a count of zero leaves it empty
                // rather than unset.
                ai = new System.Collections.Generic.List<F>();
                for (int i = 0; (i < count); i = (i + 1)) {
                    JR.A(ai, new RegionEntry(map, (address + (24 * i))));
                }
                // The second array's count and address sit at offset + 28, after the first array's
                // pair at offset + 16.
                reader.A((long)(offset + 28));
                count = ER.A(reader);
                address = (int)(ER.A(reader) - map.eu);
                aj = new System.Collections.Generic.List<G>();
                for (int i = 0; (i < count); i = (i + 1)) {
                    KR.A(aj, new RegionBounds(map, (address + (16 * i))));
                }
            }
            public sealed class RegionEntry : F {
                public RegionEntry(MB map, int offset) {
                    TO reader = map.ek;
                    reader.A((long)offset);
                    reader.A((long)(offset + 12));
                    A = ER.A(reader);
                    B = ER.A(reader);
                    C = GR.A(reader);
                    // The fourth value is read but not kept.
                    var unused = GR.A(reader);
                }
            }
            public sealed class RegionBounds : G {
                public RegionBounds(MB map, int offset) {
                    TO reader = map.ek;
                    reader.A((long)offset);
                    // Reads four values in a row from the start of the record; consecutive records
                    // are 16 apart.
                    A = LR.A(reader);
                    B = LR.A(reader);
                    C = LR.A(reader);
                    D = LR.A(reader);
                }
            }
        }
    }
    public class ScenarioModelVariant : ScenarioModel {
        protected ScenarioModelVariant() { }
        public ScenarioModelVariant(MB map, int offset) {
            TO reader = map.ek;
            reader.A((long)offset);
            reader.A((long)(offset + 12));
            A = ER.A(reader);
            // In this layout the region array's count and address are at offset + 28 instead of
            // offset + 56, and regions are 140 apart instead of 172.
            reader.A((long)(offset + 28));
            var count = ER.A(reader);
            var address = (int)(ER.A(reader) - map.eu);
            for (int i = 0; (i < count); i = (i + 1)) {
                IR.A(ad, new VariantRegion(map, (address + (140 * i))));
            }
        }
        public sealed class VariantRegion : I.H {
            public VariantRegion(MB map, int offset) {
                TO reader = map.ek;
                reader.A((long)offset);
                // Unlike ScenarioRegion, the entry array's count and address are read at the
                // region's own offset, and entries are 20 apart instead of 24.
                var count = ER.A(reader);
                var address = (int)(ER.A(reader) - map.eu);
                for (int i = 0; (i < count); i = (i + 1)) {
                    JR.A(ai, new VariantEntry(map, (address + (20 * i))));
                }
                reader.A((long)(offset + 12));
                count = ER.A(reader);
                address = (int)(ER.A(reader) - map.eu);
                for (int i = 0; (i < count); i = (i + 1)) {
                    KR.A(aj, new VariantBounds(map, (address + (16 * i))));
                }
            }
            public sealed class VariantEntry : F {
                public VariantEntry(MB map, int offset) {
                    TO reader = map.ek;
                    reader.A((long)offset);
                    reader.A((long)(offset + 12));
                    A = ER.A(reader);
                    B = GR.A(reader);
                    // Of the two HR values, the first is discarded and the second becomes C.
                    var unused = HR.A(reader);
                    C = HR.A(reader);
                }
            }
            public sealed class VariantBounds : G {
                public VariantBounds(MB map, int offset) {
                    TO reader = map.ek;
                    reader.A((long)offset);
                    A = LR.A(reader);
                    B = LR.A(reader);
                    C = LR.A(reader);
                    D = LR.A(reader);
                }
            }
        }
    }
}
