/*
 * Fills an XN from one tag by reading a fixed sequence of fields from File.ux, with acq set to
 * Tag.A for the whole read and reset to 0 at the end. The fields come in strict order, so adding,
 * removing or reordering a read shifts every later one. Most counts and offsets go into locals
 * that are not kept. The data that is kept is A, B, xt, the lists xu, xv and xw, the ranges in xx,
 * and the NL, OL, OM and PM blocks. Several blocks are read only when TagReader.cnm() returns a
 * given value just before them, and are otherwise left null.
 */
using A;
using System.Collections.Generic;

using Adjutant.Library.DataTypes;

namespace Adjutant.Library.Definitions
{
    public sealed class XN : UM
    {
        /// <summary>
        /// Filled from GR.A in the constructor and widened from short to int.
        /// </summary>
        public int A;
        public int B;

        public OM OptionalTrailer;
        public NL FirstBlock;
        public OL OptionalBlock;
        public NL SecondBlock;
        public NL C;
        public NL D;
        public PM BoundsBlock;
        public NL E;

        public XN(UJ File, UJ.SJ Tag, bool Gen2And3Header)
        {
            TO TagReader = File.ux;

            TagReader.acp = CC.A;
            // acq is cleared at the end of the constructor, while acp is left at CC.A.
            TagReader.acq = Tag.A;

            TagReader.A((long)0);
            short WDV0 = GR.A(TagReader);
            int WDOffset = ER.A(TagReader);
	        short WDV2 = GR.A(TagReader);
	        int MeshClusterOffset = ER.A(TagReader);
            int BSP2NodeOffset = ER.A(TagReader);
            xt = TagReader.cnl();
            byte BoundingSpheresArraySize1 = HR.A(TagReader);
	        short BoundingSpheresOffset1 = GR.A(TagReader);
	        int BoundingSpheresArraySize2 = ER.A(TagReader);
	        byte[] PaddingX = EFB.A(TagReader, 3);
	        short BoundingSpheresOffset2 = GR.A(TagReader);
	        int BoundingSpheresArraySize3 = ER.A(TagReader);
            int MarkerGroupArraySize = ER.A(TagReader);
            xu = new List<PL>();
            // A zero or negative count leaves xu empty.
            for (int i = 0; i < MarkerGroupArraySize; i++)
            {
                UJC.A(xu, new PL(TagReader));
            }
            short PlacementsArraySize = GR.A(TagReader);
            int PlacementsOffset = ER.A(TagReader);
            A = GR.A(TagReader);
            int MHDV6 = ER.A(TagReader);
            B = GR.A(TagReader);
            int MHDV8 = ER.A(TagReader);
            // MarkerGroupArraySize is reused here and again below for two further counts.
            MarkerGroupArraySize = ER.A(TagReader);
            xv = new List<XM>();
            for (int i = 0; i < MarkerGroupArraySize; i++)
            {
                TJC.A(xv, new XM(TagReader, Gen2And3Header));
            }
            // This loop runs only once xv is complete, because an entry with yq set uses SJC.A
            // with its ya.A to mark another entry, which may come later in the list.
            foreach (XM submarkergroup in xv)
            {
                if (submarkergroup.yq)
                {
                    SJC.A(xv, submarkergroup.ya.A).yp = true;
                }
            }
            short SubMarkerGroupArraySize = GR.A(TagReader);
            int SubMarkerGroupOffset = ER.A(TagReader);
            short BMV76 = GR.A(TagReader);
            int BMOffset70 = ER.A(TagReader);
            MarkerGroupArraySize = ER.A(TagReader);
            // xw is appended to but not created in this constructor, unlike xu and xv.
            for (int i = 0; i < MarkerGroupArraySize; i++)
            {
                RJC.A(xw, new JM(TagReader));
            }
            FirstBlock = new NL(TagReader, 0xE602);
	        short MaterialRenderMethodArraySize = GR.A(TagReader);
	        int MaterialRenderMethodOffset = ER.A(TagReader);
	        // OptionalBlock stays null unless cnm() returns 0xBA01. C, OptionalTrailer and E
	        // follow the same pattern with 0x1103, 0x503 and 0x1203, while FirstBlock, SecondBlock
	        // and D are always read.
	        if (TagReader.cnm() == 0xBA01)
	        {
                OptionalBlock = new OL(TagReader);
	        }
	        SecondBlock = new NL(TagReader, 0x1D02);
		    if (TagReader.cnm() == 0x1103)
            {
                C = new NL(TagReader, 0x1103);
		    }
		    D = new NL(TagReader, 0x403);
		    if (TagReader.cnm() == 0x503)
            {
                OptionalTrailer = new OM(TagReader);
	        }
            short BoundsArraySize = GR.A(TagReader);
            int BoundsOffset = ER.A(TagReader);
            int BoundsValue = ER.A(TagReader);
            RealQuat LowerBound = new RealQuat(LR.A(TagReader), LR.A(TagReader), LR.A(TagReader));
            RealQuat UpperBound = new RealQuat(LR.A(TagReader), LR.A(TagReader), LR.A(TagReader));
            // xx is reset first. Each of its three ranges is then built by one function (IX, HX or
            // GX) applied to both LowerBound and UpperBound.
            xx = default(LO);
            xx.acj = new MO(IX.A(LowerBound), IX.A(UpperBound));
            xx.B = new MO(HX.A(LowerBound), HX.A(UpperBound));
            xx.C = new MO(GX.A(LowerBound), GX.A(UpperBound));
            BoundsBlock = new PM(TagReader);
            if (TagReader.cnm() == 0x1203)
            {
                E = new NL(TagReader, 0x1203);
            }
            // These values are read in sequence but not kept.
            short TrailingArraySize = GR.A(TagReader);
            int TrailingOffset = ER.A(TagReader);

            TagReader.acq = 0;
        }
    }
}
