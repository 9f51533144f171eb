using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// A package's scene entry, read like the template (XN) as a stream of records from the entry's start. No caller
    /// names its layout, so it is the plainest one that carries what EQ shows (README, "## 001_A"): the name (cnl), the
    /// scenario block (RM), its vertex buffer (SM), int chunk count and the chunks (PL), int object count and the
    /// objects (XM), the struct reference list (TM, one entry per object), int scene chunk count and the scene chunks (OL).
    /// </summary>
    public sealed class OP : UM
    {
        public RM adz;
        public SM aea;
        public TM aeb;
        public List<OL> aee = new List<OL>();

        public OP(UJ file, UJ.SJ tag, bool gen2And3Header)
        {
            TO reader = file.ux;
            reader.acp = CC.A;
            reader.acq = tag.A;
            reader.A((long)0);
            xt = reader.cnl();
            adz = new RM(reader);
            aea = new SM(reader);
            xx = adz.xq;
            xu = new List<PL>();
            for (int n = ER.A(reader); n > 0; n--)
                xu.Add(new PL(reader));
            xv = new List<XM>();
            for (int n = ER.A(reader); n > 0; n--)
                xv.Add(new XM(reader, gen2And3Header));
            aeb = new TM(reader, xv.Count);
            for (int n = ER.A(reader); n > 0; n--)
                aee.Add(new OL(reader));
            reader.acq = 0;
        }
    }
}
