/*
 * An abstract data holder tied to a map in tj. Its constructor creates every list field empty, so
 * subclasses can add without null checks, while the MO, int and bool fields keep their defaults.
 */
using System.Collections.Generic;
using Adjutant.Library.Definitions;
using Adjutant.Library.DataTypes;

namespace A
{
    public abstract class WI
    {
        public MB tj;

        public int tk;

        public string tl;

        public MO tm;

        public MO B;

        public MO C;

        public List<UI> tn;

        public List<VI> to;

        public List<OE.CE> tp;

        public List<OE.FE> tq;

        public List<OE.GE> tr;

        public int ts;

        public int tt;

        public int D;

        public List<OE.JE> tu;

        public List<OE.KE> tv;

        public List<OE.LE> tw;

        public List<OE.ME> tx;

        public List<OE.NE> ty;

        public bool tz;

        public WI()
        {
            tn = new List<WI.UI>();
            to = new List<WI.VI>();
            tp = new List<OE.CE>();
            tq = new List<OE.FE>();
            tr = new List<OE.GE>();
            tu = new List<OE.JE>();
            tv = new List<OE.KE>();
            tw = new List<OE.LE>();
            tx = new List<OE.ME>();
            ty = new List<OE.NE>();
        }

        /// <summary>
        /// Throws through RHB.A unless a subclass overrides it.
        /// </summary>
        public virtual void A()
        {
            throw RHB.A();
        }

        public abstract class UI
        {
            public MO A;

            public MO B;

            public MO C;

            public int ua;

            protected UI()
            {
            }
        }

        public abstract class VI
        {
            public float A;

            public OO ub;

            public int uc;

            public string ud;

            protected VI()
            {
            }

            /// <summary>
            /// Uses ud as the display text.
            /// </summary>
            public override string ToString()
            {
                return ud;
            }
        }
    }
}
