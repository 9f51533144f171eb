using A;

namespace A {
    public sealed class AB : X {
        public sealed class Y : X.V {
            public Y(MB mfx, int offset) {
                // This uses the shared mfx reader and moves its position without restoring it.
                TO mfx_reader = mfx.ek;
                mfx_reader.A((long)offset);

                Name = mfx.eo.A(ER.A(mfx_reader));
            }
        }

        public sealed class Z : X.W {
            public Z(MB mfx, int offset) {
                TO mfx_reader = mfx.ek;
                mfx_reader.A((long)offset);

                Name = mfx.eo.A(ER.A(mfx_reader));
            }
        }

        public AB(MB mfx, int offset) {
            TO reader = mfx.ek;

            reader.A((long)offset);
            reader.A((long)(offset + 0x48));

            int nr_state_entries = ER.A(reader);
            // The table position read from the file has mfx.eu subtracted before use. Stored
            // 0x1200 with eu 0x1000 gives 0x200.
            int nameTableOffset = ER.A(reader) - mfx.eu;

            for (int i = 0; i < nr_state_entries; ++i) {
                // Entries lie 4 bytes apart: entry i is at nameTableOffset + i * 4.
                State.Add(new Y(mfx, nameTableOffset + i * 4));
            }

            // The Y constructors moved the shared reader, so the position is set again before the
            // sprite table is read.
            reader.A((long)(offset + 0x6C));

            int nr_sprite_entries = ER.A(reader);
            int nameIndexOffset = ER.A(reader) - mfx.eu;

            for (int i = 0; i < nr_sprite_entries; ++i) {
                Sprite.Add(new Z(mfx, nameIndexOffset + i * 4));
            }
        }
    }
}
