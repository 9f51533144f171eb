using A;

namespace A {
    public sealed class R {
        private uint             id;
        private P                changeMoment;
        private Q[]             customStates;

        /// <summary>
        /// Stream order: ID, change moment, a short count, then that many Q records.
        /// </summary>
        public R(TO reader) {
            ID = BR.A(reader);

            ChangeMoment = (P)VCB.A(reader);
            short nr_custom_states = GR.A(reader);

            CustomStates = new Q[nr_custom_states];

            // A negative count makes the array allocation throw OverflowException.
            for (short i = 0; i < nr_custom_states; ++i)
                CustomStates[i] = new Q(reader);
        }

        public uint ID {
            get { return id; }
            private set { id = value; }
        }

        public P ChangeMoment {
            get { return changeMoment; }
            private set { changeMoment = value; }
        }

        public Q[] CustomStates {
            get { return customStates; }
            private set { customStates = value; }
        }
    }
}
