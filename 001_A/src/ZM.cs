// The sound-bank scanner ZM, its event arguments YM and the object AN, moved here from
// Physics_Modelxx.cs (unchanged) so that the package model records build without the sound-bank types.
using System;
using System.Collections.Generic;
using Adjutant.Library.DataTypes;

#pragma warning disable 1591

namespace A {
  public sealed class YM<T0> : EventArgs where T0 : B {
    private T0 A;
    private FG yw;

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
    private Dictionary<uint, WO> yy = new Dictionary<uint, WO>();

    public void B(WO a) {
      DGC.A(yy, LAC.A(a), a);
    }

    public void B(B a) {
      yx.A(a);
    }

    public void B(WO a, FG b) {
      // za must be set before any single id is walked, because B(uint) goes through it.
      za = a;
      A(b);
    }

    public void A(EC a) {
      // Events carry yz, the FG passed to the most recent A(FG) call.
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
      // Only kinds GC.C, GC.D, GC.E and GC.G are followed. Other kinds are ignored.
      if (HGC.A(a) != GC.D && HGC.A(a) != GC.C && HGC.A(a) != GC.E && HGC.A(a) != GC.G) {
        return;
      }

      var num = B(GGC.A(a)) ? 1 : 0;
    }

    public void A(FG a) {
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
      // With no handler attached, nothing is raised.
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

    private void B(IEnumerable<uint> a) {
      using (var enumerator = PGC.A(a)) {
        while (DU.A(enumerator)) {
          var num = B(OGC.A(enumerator)) ? 1 : 0;
        }
      }
    }

    private bool B(uint a, uint b) {
      WO woO;
      // When the two ids differ, the WO registered under b is tried first. yx is used when it has
      // no entry or it does not accept a.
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

    public AN(TO a, uint b) {
      TGC.A(this, b);
      SGC.A(this, new JN(a));
      // 13 bytes after the info block are passed over before the child count.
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

    public void A(BK a) {
      a.A(this);
    }
  }
}
