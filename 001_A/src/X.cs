using System.Collections.Generic;

namespace A {
    public abstract class X {
        public List<V> State;
        public List<W> Sprite;
        /// <summary>
        /// Both lists start empty, so derived constructors can Add without null checks.
        /// </summary>
        public X() {
            State = new List<V>();
            Sprite = new List<W>();
        }

        public abstract class V {
            public string Name;
            protected V() { }
            /// <summary>
            /// ToString returns Name so list controls show it.
            /// </summary>
            public override string ToString() {
                return Name;
            }
        }

        public abstract class W {
            public string Name;
            protected W() { }
            public override string ToString() {
                return Name;
            }
        }
    }
}
