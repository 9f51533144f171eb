using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// A model-like tag: name, flags and its element lists, which all start empty.
    /// </summary>
    public abstract class XH : OE
    {
        public MB ic;

        public string id;

        public NO ie;

        public int ii;

        public List<SH> ig = new List<SH>();

        public List<EH.TG> ih = new List<EH.TG>();

        public List<TH> ij = new List<TH>();

        public List<PH.JH> ik = new List<PH.JH>();

        public List<PH.KH> il = new List<PH.KH>();

        public List<WH> im = new List<WH>();

        public List<PH.OH> io = new List<PH.OH>();

        public List<EH.DH> ip = new List<EH.DH>();

        public sealed class SH
        {
            public SH(MB map, int offset) { }
        }

        public sealed class TH
        {
            public TH(MB map, int offset) { }
        }

        public sealed class WH : OE.FE
        {
            public WH(MB map, int offset) : base(map, offset) { }
        }
    }
}
