/*
 * Builds XM nodes from tagged ML chunks and resolves each node's OO value through its chain of
 * parents. XM's constructor calls the chunk classes in a fixed order, peeks tags with cnm() for
 * optional parts, and attaches HM and IM data to the vertices that UL created. UM finds nodes by
 * QL key and follows C links upward. ZM routes uint ids to WO handlers or a shared ZO, and raises
 * YM events tagged with the current FG. AN and DN read ids, offsets and lists directly.
 */
using System;
using System.Collections.Generic;
using Adjutant.Library.DataTypes;

#pragma warning disable 1591

namespace A {
  public abstract class UM {
    public string xt;
    public List<JM> xw = new List<JM>();
    public List<PL> xu;
    public List<XM> xv;
    public LO xx;

    /// <summary>
    /// Searches xv in order and returns the first XM whose QL key xe equals a, or null when there
    /// is none.
    /// </summary>
    public XM A(int a) {
      foreach (var xm in xv) {
        if (xm.xz.xe == a) {
          return xm;
        }
      }

      return null;
    }

    /// <summary>
    /// Follows C links to the root. A node with yp or yq set gives OO.A(); a node with a parent
    /// passes the parent's result first and its own yi.A second to OO.B. For a root R (C = -1) and
    /// a child X whose C is R's key, A(X) is OO.B(R.yi.A, X.yi.A).
    /// </summary>
    public OO A(XM a)
    {
      if (a.yp || a.yq) {
        return OO.A();
      }

      return a.C != -1 ? OO.B(A(A(a.C)), a.yi.A) : a.yi.A;
    }

    /// <summary>
    /// Same walk with the operands reversed, and yp or yq return the node's own yi.A. For the same
    /// R and X, B(X) is OO.B(X.yi.A, R.yi.A).
    /// </summary>
    public OO B(XM a)
    {
      if (a.yp || a.yq) {
        return a.yi.A;
      }

      return a.C != -1 ? OO.B(a.yi.A, B(A(a.C))) : a.yi.A;
    }
  }

  public sealed class XM {
    public int xy;
    public QL xz;
    public RL ya;
    public SL yb;
    public TL yc;
    public UL yd;
    public VL ye;
    public WL yf;
    public XL yg;
    public ZL yh;
    public YL yi;
    public AM yj;
    public BM yk;
    public HM yl;
    public IM ym;
    public int[] yn;
    public List<WM> yo;
    public int B, C;
    public int D, E;
    public bool yp, yq;
    public int F, G;

    public XM(TO a, bool b) {
      // -1 means no parent; only the tag 11009 block below replaces it with a key.
      C = -1;
      D = (int) a.A();
      xy = GR.A(a);
      var num1 = ER.A(a);
      xz = new QL(a);
      // 63744 is YL's tag, so any other tag means the geometry chunks read by A(TO, bool) come
      // first.
      if (a.cnm() != 63744) {
        A(a, b);
      }

      yi = new YL(a);
      var num2 = (int) GR.A(a);
      var num3 = ER.A(a);
      B = ER.A(a);
      if (a.cnm() == 33540) {
        yj = new AM(a);
      }

      if (a.cnm() == 64768) {
        yk = new BM(a);
      }

      var num4 = (int) GR.A(a);
      var num5 = ER.A(a);
      var str = a.cnl();
      // A(TO, bool) always builds an SL, so yb is set only when that method ran, and this block is
      // read only for nodes with geometry.
      if (yb != null) {
        var num6 = (int) GR.A(a);
        var num7 = ER.A(a);
        var num8 = (int) GR.A(a);
        var num9 = ER.A(a);
        var num10 = ER.A(a);
        yn = new int[5];
        for (var index = 0; index < 5; ++index) {
          var num11 = (int) GR.A(a);
          var num12 = ER.A(a);
          yn[index] = ER.A(a);
          var num13 = (int) GR.A(a);
          var num14 = ER.A(a);
        }

        var num15 = (int) GR.A(a);
        var num16 = ER.A(a);
        E = (int) a.A();
        var num17 = ER.A(a);
        yo = new List<WM>();
        for (var index = 0; index < num17; ++index) {
          CGC.A(yo, new WM(a));
        }

        var num18 = (int) GR.A(a);
        var num19 = ER.A(a);
        // The first WM's CM decides whether HM and an optional IM follow; both append values to
        // the vertices in yd.xf.
        if (BGC.A(yo, 0).yr != null) {
          var num20 = (int) GR.A(a);
          var num21 = ER.A(a);
          var num22 = (int) GR.A(a);
          var num23 = ER.A(a);
          F = ER.A(a);
          G = ER.A(a);
          yl = new HM(a, b, yd.xf);
          if (a.cnm() == 6657) {
            ym = new IM(a, b, yd.xf);
          }

          var num24 = (int) GR.A(a);
          var num25 = ER.A(a);
        }
      }

      if (a.cnm() == 11009) {
        var num26 = (int) GR.A(a);
        var num27 = ER.A(a);
        C = ER.A(a);
      }

      var num28 = (int) GR.A(a);
      var num29 = ER.A(a);
    }

    /// <summary>
    /// An RL chunk marks the node with yq and leads to TL and header values instead of vertex data.
    /// </summary>
    private void A(TO a, bool b) {
      if (a.cnm() == 10497) {
        ya = new RL(a);
      }

      yb = new SL(a);
      if (ya != null) {
        yq = true;
        if (a.cnm() == 13569) {
          yc = new TL(a);
        }

        var num1 = (int) GR.A(a);
        var num2 = ER.A(a);
        if (a.cnm() == 12545) {
          var num3 = (int) GR.A(a);
          var num4 = ER.A(a);
        }

        var num5 = (int) GR.A(a);
        var num6 = ER.A(a);
      } else {
        yd = new UL(a, b, yb.B);
        if (yb.B != 0 && yb.B != 3) {
          ye = new VL(a, b, yd.xf);
          // On the read path VL stops after the vertex data, so this move to VL's end is what puts
          // the reader on WL.
          a.A((long) ((ML) ye).C);
        }

        yf = new WL(a, b);
      }

      yg = new XL(a);
      var num7 = (int) GR.A(a);
      var num8 = ER.A(a);
      var num9 = ER.A(a);
      if (a.cnm() == 12033) {
        yh = new ZL(a);
      }
    }

    public override string ToString() {
      return xz.A;
    }

    public sealed class WM {
      public int A, B;
      public int C, D, E, F;
      public CM yr;
      public DM ys;
      public EM yt;
      public FM yu;
      public GM yv;

      public WM(TO a) {
        var num1 = (int) GR.A(a);
        var num2 = ER.A(a);
        A = ER.A(a);
        B = ER.A(a);
        var num3 = (int) GR.A(a);
        var num4 = ER.A(a);
        C = ER.A(a);
        D = ER.A(a);
        if (a.cnm() == 12801) {
          yr = new CM(a);
        }

        if (a.cnm() == 13313) {
          ys = new DM(a);
        }

        var num5 = (int) GR.A(a);
        var num6 = ER.A(a);
        E = ER.A(a);
        var num7 = (int) GR.A(a);
        var num8 = ER.A(a);
        F = ER.A(a);
        // Moves to the value num6 read just above, stepping over anything between that header and
        // EM. EM and FM are required, and their base constructors throw on any other tag.
        a.A((long) num6);
        yt = new EM(a);
        yu = new FM(a);
        if (a.cnm() == 10241) {
          yv = new GM(a);
        }

        var num9 = (int) GR.A(a);
        var num10 = ER.A(a);
      }

      public sealed class VM {
        /// <summary>
        /// Reads a fixed run of values and one string from a.ux and keeps none of them, so building
        /// it only advances that reader.
        /// </summary>
        public VM(UJ a) {
          var reader = a.ux;
          var num1 = (int) GR.A(reader);
          var num2 = ER.A(reader);
          var num3 = ER.A(reader);
          var num4 = ER.A(reader);
          var num5 = (int) GR.A(reader);
          var num6 = (int) GR.A(reader);
          var num7 = ER.A(reader);
          var num8 = (int) GR.A(reader);
          var num9 = (int) GR.A(reader);
          var num10 = ER.A(reader);
          var num11 = (int) GR.A(reader);
          var num12 = (int) GR.A(reader);
          var num13 = ER.A(reader);
          var str = reader.cnl();
          var num14 = (int) GR.A(reader);
          var num15 = (int) GR.A(reader);
        }
      }
    }
  }

  public sealed class YM<T0> : EventArgs where T0 : B {
    private T0 A;
    private FG yw;

    /// <summary>
    /// Carries the object and the FG that was current when the event was raised.
    /// </summary>
    public YM(T0 a, FG b) {
      File = a;
      SourceEvent = b;
    }

    public T0 File {
      get { return A; }
      private set { A = value; }
    }

    public FG SourceEvent {
      get { return yw; }
      private set { yw = value; }
    }
  }

  public sealed class ZM : BK {
    private FG yz;
    private WO za;
    public EventHandler<YM<EC>> zb;
    public EventHandler<YM<BP>> zc;
    private ZO yx = new ZO();
    /// <summary>
    /// Holds WO handlers by the key LAC.A gives for each handler registered through B(WO).
    /// </summary>
    private Dictionary<uint, WO> yy = new Dictionary<uint, WO>();

    public void B(WO a) {
      DGC.A(yy, LAC.A(a), a);
    }

    public void B(B a) {
      yx.A(a);
    }

    /// <summary>
    /// za must be set before A(FG) runs, because every id is tried through za.
    /// </summary>
    public void B(WO a, FG b) {
      za = a;
      A(b);
    }

    public void A(EC a) {
      var a1 = new YM<EC>(a, yz);
      B(a1);
    }

    public void A(BP a) {
      var a1 = new YM<BP>(a, yz);
      B(a1);
    }

    public void A(C a) {
      var num = B(FGC.A(a), EGC.A(a)) ? 1 : 0;
    }

    public void A(HC a) {
      // Only HGC kinds GC.D, GC.C, GC.E and GC.G are handled; any other kind returns at once.
      if (HGC.A(a) != GC.D && HGC.A(a) != GC.C && HGC.A(a) != GC.E && HGC.A(a) != GC.G) {
        return;
      }

      var num = B(GGC.A(a)) ? 1 : 0;
    }

    public void A(FG a) {
      // yz becomes the source event that later YM arguments from A(EC) and A(BP) carry.
      yz = a;
      B(TQB.B(a));
    }

    public void A(DC a) {
      B(YJB.B(a));
    }

    public void A(AN a) {
      B(IGC.A(a));
    }

    public void A(PP a) {
      B(JGC.A(a));
    }

    public void A(S a) {
      B(XCB.B(a));
    }

    public void A(EG a) {
      B(PQB.B(a));
    }

    public void A(AF a) {
      var num = B(LGC.A(a), KGC.A(a)) ? 1 : 0;
    }

    public void A(DG a) {
      B(LQB.B(a));
    }

    protected void B(YM<EC> a) {
      // Without subscribers nothing is raised.
      if (zb == null) {
        return;
      }

      MGC.A(zb, this, a);
    }

    protected void B(YM<BP> a) {
      if (zc == null) {
        return;
      }

      NGC.A(zc, this, a);
    }

    private bool B(uint a) {
      return za.A().A(a, this);
    }

    /// <summary>
    /// Each id from the sequence is passed in turn to za's handler.
    /// </summary>
    private void B(IEnumerable<uint> a) {
      using (var enumerator = PGC.A(a)) {
        while (DU.A(enumerator)) {
          var num = B(OGC.A(enumerator)) ? 1 : 0;
        }
      }
    }

    private bool B(uint a, uint b) {
      WO woO;
      // When a and b differ, the WO registered under b gets the first try at a. A false result, a
      // missing key, or a equal to b falls back to the shared ZO yx.
      if (a != b) {
        if (QGC.A(yy, b, out woO) && woO.A().A(a, this)) {
          return true;
        }
      }

      return yx.A(a, this);
    }
  }

  public sealed partial class AN : B {
    private uint zd;
    private JN ze;
    private uint[] zf;

    /// <summary>
    /// b and a JN read from a are handed to TGC and SGC. The reader then calls a.B(13) and reads a
    /// count, and the array given to RGC is filled through IGC.B(this) with one BR value per entry.
    /// </summary>
    public AN(TO a, uint b) {
      TGC.A(this, b);
      SGC.A(this, new JN(a));
      a.B(13L);
      var num1 = ER.A(a);
      RGC.A(this, new uint[num1]);
      for (var index = 0; index < num1; ++index) {
        IGC.B(this)[index] = BR.A(a);
      }
    }

    public uint ID {
      get { return zd; }
      private set { zd = value; }
    }

    public JN Info {
      get { return ze; }
      private set { ze = value; }
    }

    public uint[] ChildIDs {
      get { return zf; }
      private set { zf = value; }
    }

    /// <summary>
    /// Dispatches to the visitor's overload for AN; in ZM that overload sends IGC.A of this object
    /// to its id routing.
    /// </summary>
    public void A(BK a) {
      a.A(this);
    }
  }

  public sealed class DN {
    public byte[] A;
    public int zg, B;
    public LO zh;
    public List<int> zi;
    public List<CN> zj;
    public byte[] zk;

    public DN(UJ a, UJ.SJ b) {
      var ux = a.ux;
      // acp is set to CC.A before the seek to b.A, whatever mode the reader was left in.
      ux.acp = CC.A;
      ux.A((long) b.A);
      A = EFB.A(ux, 16);
      zg = GR.A(ux);
      B = GR.A(ux);
      var num = new RealQuat(LR.A(ux), LR.A(ux), LR.A(ux));
      var realQuat = new RealQuat(LR.A(ux), LR.A(ux), LR.A(ux));
      // Built from the two LR triples in the same way as XL.xh.
      zh = new LO {
        acj = new MO(IX.A(num), IX.A(realQuat)), B = new MO(HX.A(num), HX.A(realQuat)), C = new MO(GX.A(num), GX.A(realQuat))
      };
      var num1 = ER.A(ux);
      zi = new List<int>();
      for (var index = 0; index < num1; ++index) {
        EAB.A(zi, ER.A(ux));
      }

      // The count variable is reused, and this second count sizes the CN list.
      num1 = ER.A(ux);
      zj = new List<CN>();
      for (var index = 0; index < num1; ++index) {
        UGC.A(zj, new CN(a, b));
      }

      zk = EFB.A(ux, 13);
    }

    public sealed class CN {
      public int[] A;

      public CN(UJ a, UJ.SJ b) {
        // Each CN record is exactly twelve GR values read from a.ux.
        A = new int[12];
        for (var index = 0; index < 12; ++index) {
          A[index] = GR.A(a.ux);
        }
      }
    }
  }
}
