/*
 * Parses tagged chunks from the TO reader. Each ML subclass first runs the base constructor, which
 * records the start position, reads the tag, rejects any tag other than the expected one and reads
 * the end value C. The subclass then reads its own fields in stream order, or passes C to a.A to
 * step past the body. Parent code peeks the next tag with cnm() before building an optional chunk.
 * The flag b chooses between reading payloads and skipping them, and UL, VL, HM and IM work on one
 * shared Vertex array.
 */
using System;
using System.Collections.Generic;
using Adjutant.Library.DataTypes;

#pragma warning disable 1591

namespace A {
  /// <summary>
  /// A holds the reader position on entry, B the tag, C the end value that subclasses pass to a.A
  /// to step over the body, and D is C minus (A + 6): with A = 100 and C = 150, D is 44.
  /// </summary>
  public abstract class ML {
    public int A;
    public int B, C, D;

    protected ML(TO a, int b) {
      // A is taken before the tag is read, so it marks the chunk's own start.
      A = (int) a.A();
      B = a.cni(CC.B);
      // A mismatch throws, so a required chunk that is missing or out of order stops the whole
      // parse; optional chunks are protected by the caller's cnm() check instead.
      if (B != b) {
        throw new InvalidOperationException(ZRB.A(UQ.A(17865), (object) b, (object) B));
      }
      C = ER.A(a);
      D = C - (A + 6);
    }
  }

  /// <summary>
  /// Handles chunks whose tag the caller supplies and whose body is not decoded; construction ends
  /// at C.
  /// </summary>
  public sealed class NL : ML {
    public NL(TO a, int b) : base(a, b) {
      a.A((long) C);
    }
  }

  public sealed class OL : ML {
    public string A;

    /// <summary>
    /// Tag 47617 carries only a string, which ToString returns; PL below has the same layout under
    /// tag 22017.
    /// </summary>
    public OL(TO a) : base(a, 47617) {
      A = a.cnl();
    }

    public override string ToString() {
      return A;
    }
  }

  public sealed class PL : ML {
    public string A;

    public PL(TO a) : base(a, 22017) {
      A = a.cnl();
    }

    public override string ToString() {
      return A;
    }
  }

  /// <summary>
  /// Opens every XM, and XM.ToString returns its string A.
  /// </summary>
  public sealed class QL : ML {
    public string A;
    public int xe;
    public int B;
    public int C;
    public int D, E, F, G;

    public QL(TO a) : base(a, 47363) {
      A = a.cnl();
      // xe is the key that UM.A(int) compares with XM.C when it looks up a parent node.
      xe = GR.A(a);
      B = GR.A(a);
      C = HR.A(a);
      D = GR.A(a);
      E = GR.A(a);
      F = ER.A(a);
      G = ER.A(a);
    }
  }

  public sealed class RL : ML {
    public int A;
    public int B, C;

    public RL(TO a) : base(a, 10497) {
      A = GR.A(a);
      B = ER.A(a);
      C = ER.A(a);
    }
  }

  public sealed class SL : ML {
    public int A;
    public int B, C;

    public SL(TO a) : base(a, 11777) {
      A = GR.A(a);
      // XM passes B to UL as the layout code c, and builds a VL only when B is neither 0 nor 3.
      B = HR.A(a);
      C = GR.A(a);
    }
  }

  public sealed class TL : ML {
    public int A;
    public int B, C, D, E, F;

    public TL(TO a) : base(a, 13569) {
      A = GR.A(a);
      B = GR.A(a);
      C = GR.A(a);
      D = GR.A(a);
      E = GR.A(a);
      F = GR.A(a);
    }
  }

  public sealed class UL : ML {
    public int A;
    public int B, C, D, E, F, G;
    public Vertex[] xf;

    public UL(TO a, bool b, int c) : base(a, 61696) {
      A = ER.A(a);
      // xf is sized before any check, so a count of 0 gives an empty array, and a false b leaves A
      // null entries behind.
      xf = new Vertex[A];
      if (A == 0) {
        return;
      }
      // Codes 134 and 142 have no six-field header and store three LR values per vertex. Any other
      // code reads six GR fields, then four GR values per vertex.
      switch (c) {
        case 134:
        case 142: break;
        default:
          B = GR.A(a);
          C = GR.A(a);
          D = GR.A(a);
          E = GR.A(a);
          F = GR.A(a);
          G = GR.A(a);
          break;
      }

      // When payloads are not wanted, the reader moves to the chunk end and the vertices stay
      // unset.
      if (!b) {
        a.A((long) base.C);
        return;
      }

      for (var index = 0; index < A; index++) {
        Vertex vertex;
        if (c == 134 || c == 142) {
          vertex = new Vertex {
            FormatName = UQ.A(9359)
          };
          var realQuat = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
          ZMB.A(vertex.Values,
            new VertexValue(realQuat, VertexValue.ValueType.Float32_3, UQ.A(889), 0));
        } else {
          vertex = new Vertex {
            FormatName = UQ.A(17984)
          };
          var realQuat = new RealQuat(GR.A(a), GR.A(a), GR.A(a), GR.A(a));
          ZMB.A(vertex.Values, new VertexValue(realQuat, VertexValue.ValueType.Int16_N4, UQ.A(889), 0));
        }

        xf[index] = vertex;
      }
    }
  }

  public sealed class VL : ML {
    public int A;
    public int B;
    public int C, D, E, F, G, H;

    /// <summary>
    /// Adds one value to each of the first A vertices in c, so c must hold at least A entries.
    /// </summary>
    public VL(TO a, bool b, Vertex[] c) : base(a, 12289) {
      A = ER.A(a);
      B = GR.A(a);
      // acp is CC.B for the fields that follow. It is set back to CC.A at the end on both the read
      // path and the skip path.
      a.acp = CC.B;
      C = GR.A(a);
      D = HR.A(a);
      E = HR.A(a);
      F = HR.A(a);
      G = HR.A(a);
      H = HR.A(a);
      if (!b) {
        a.A((long) base.C);
      } else {
        for (var index = 0; index < A; ++index) {
          // H sets the skips around the two values read per vertex. Apart from H = 8, the skips
          // before and after add up to H - 4 (H = 36: 24 + 8 = 32). H = 8 instead reads and drops
          // a BR value, and an H with no case skips nothing.
          switch (H) {
            case 8:
              var num1 = (int) BR.A(a);
              a.B(0L);
              break;
            case 12:
              a.B(4L);
              break;
            case 16:
              a.B(12L);
              break;
            case 20:
              a.B(16L);
              break;
            case 24:
              a.B(16L);
              break;
            case 28:
              a.B(20L);
              break;
            case 32:
              a.B(16L);
              break;
            case 36:
              a.B(24L);
              break;
            case 44:
              a.B(28L);
              break;
          }

          int num2 = GR.A(a);
          int num3 = GR.A(a);
          // Each value is divided by 32767, so 32767 becomes 1.0 and -16384 becomes about -0.5.
          var realQuat2 = new RealQuat(num2 / 32767f, num3 / 32767f);
          switch (H) {
            case 8:
              a.B(0L);
              break;
            case 12:
              a.B(4L);
              break;
            case 16:
              a.B(0L);
              break;
            case 20:
              a.B(0L);
              break;
            case 24:
              a.B(4L);
              break;
            case 28:
              a.B(4L);
              break;
            case 32:
              a.B(12L);
              break;
            case 36:
              a.B(8L);
              break;
            case 44:
              a.B(12L);
              break;
          }

          ZMB.A(c[index].Values,
            new VertexValue(realQuat2, VertexValue.ValueType.Int16_N2, UQ.A(906), 0));
        }
      }

      a.acp = CC.A;
    }
  }

  public sealed class WL : ML {
    public int A;
    public int[] xg;

    public WL(TO a, bool b) : base(a, 61952) {
      A = ER.A(a);
      // Three PKB values are read per counted item, so A = 4 reads 12. The array is allocated even
      // for a zero count or a skip, and in the skip case it holds zeros.
      xg = new int[A * 3];
      if (A == 0) {
        return;
      }

      if (!b) {
        a.A((long) C);
        return;
      }

      for (var index = 0; index < A * 3; ++index) {
        xg[index] = PKB.A(a);
      }
    }
  }

  public sealed class XL : ML {
    public int A;
    public LO xh;

    public XL(TO a) : base(a, 7425) {
      A = ER.A(a);
      var realQuat1 = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
      var realQuat2 = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
      // The two LR triples are split by selector: each MO pairs IX, HX or GX of the first triple
      // with the same selector applied to the second.
      xh.acj = new MO(IX.A(realQuat1), IX.A(realQuat2));
      xh.B = new MO(HX.A(realQuat1), HX.A(realQuat2));
      xh.C = new MO(GX.A(realQuat1), GX.A(realQuat2));
    }
  }

  public sealed class YL : ML {
    public OO A;

    public YL(TO a) : base(a, 63744) {
      // Sixteen LR values are read in four groups. The fourth value of each group (num1 to num4)
      // is read only to keep the stream in step, which leaves twelve fields of A.
      A.acm = LR.A(a);
      A.acn = LR.A(a);
      A.C = LR.A(a);
      var num1 = LR.A(a);
      A.D = LR.A(a);
      A.E = LR.A(a);
      A.F = LR.A(a);
      var num2 = LR.A(a);
      A.G = LR.A(a);
      A.H = LR.A(a);
      A.I = LR.A(a);
      var num3 = LR.A(a);
      A.J = LR.A(a);
      A.K = LR.A(a);
      A.L = LR.A(a);
      var num4 = LR.A(a);
    }
  }

  public sealed class ZL : ML {
    public int A;
    public int B;

    public ZL(TO a) : base(a, 12033) {
      A = HR.A(a);
      var num1 = HR.A(a);
      B = ER.A(a);
      // A counts entries including the first, whose ER value is kept in B. The loop starts at 1,
      // so A = 3 reads and drops two more HR/ER pairs, and an A of 0 or 1 reads none.
      for (var index = 1; index < A; ++index) {
        var num2 = HR.A(a);
        var num3 = ER.A(a);
      }
    }
  }

  public sealed class AM : ML {
    public int A;

    public AM(TO a) : base(a, 33540) {
      A = ER.A(a);
    }
  }

  public sealed class BM : ML {
    public string A;

    public BM(TO a) : base(a, 64768) {
      // Two leading values are read and dropped before the string.
      var num1 = GR.A(a);
      var num2 = ER.A(a);
      A = a.cnl();
    }
  }

  public sealed class CM : ML {
    public int A;
    public int B;
    public int C, D;

    public CM(TO a) : base(a, 12801) {
      // The stream order is A, C, B, D, not the order in which the fields are declared.
      A = GR.A(a);
      C = HR.A(a);
      B = GR.A(a);
      D = HR.A(a);
    }
  }

  public sealed class DM : ML {
    public int A;

    public DM(TO a) : base(a, 13313) {
      A = GR.A(a);
    }
  }

  public sealed class EM : ML {
    public float A, B;

    public EM(TO a) : base(a, 7169) {
      A = LR.A(a);
      B = LR.A(a);
    }
  }

  public sealed class FM : ML {
    public float[] A = new float[8];

    public FM(TO a) : base(a, 8193) {
      // Always exactly eight LR values.
      for (var index = 0; index < 8; ++index) {
        A[index] = LR.A(a);
      }
    }
  }

  public sealed class GM : ML {
    public int A;
    public int B;
    public int C, D, E, F, G, H, I, J, K;

    public GM(TO a) : base(a, 10241) {
      A = HR.A(a);
      B = ER.A(a);
      C = HR.A(a);
      D = GR.A(a);
      E = GR.A(a);
      F = GR.A(a);
      G = ER.A(a);
      H = ER.A(a);
      I = ER.A(a);
      J = GR.A(a);
      K = GR.A(a);
    }
  }

  public sealed class HM : ML {
    public int A;
    public int B;
    public List<RealQuat> xi = new List<RealQuat>();

    /// <summary>
    /// Reads one BR value per vertex in c and converts it with RealQuat.G; the result is kept in xi
    /// and also appended to that vertex.
    /// </summary>
    public HM(TO a, bool b, Vertex[] c) : base(a, 13057) {
      A = GR.A(a);
      B = GR.A(a);
      if (!b) {
        // The skip is four per vertex of c, so c.Length must match the count stored in the stream.
        a.B((long) (c.Length * 4));
        return;
      }

      foreach (var vertex in c) {
        var realQuat = RealQuat.G(BR.A(a));
        YFC.A(xi, realQuat);
        ZMB.A(vertex.Values,
          new VertexValue(realQuat, VertexValue.ValueType.UInt8_4, UQ.A(5392), 0));
      }
    }
  }

  public sealed class IM : ML {
    /// <summary>
    /// Same layout as HM, but values are converted by RealQuat.H into UInt8_N4 and are not kept in
    /// a list.
    /// </summary>
    public IM(TO a, bool b, Vertex[] c) : base(a, 6657) {
      if (!b) {
        a.B((long) (c.Length * 4));
        return;
      }
      
      foreach (var vertex in c) {
        var realQuat = RealQuat.H(BR.A(a));
        ZMB.A(vertex.Values, new VertexValue(realQuat, VertexValue.ValueType.UInt8_N4, UQ.A(5417), 0));
      }
    }
  }

  public sealed class JM : ML {
    public float A;
    public KM xj;
    public NL xk;
    public LM xl;
    public NL B;
    public MM xm;
    public NL C;
    public NM xn;
    public NL D;

    public JM(TO a) : base(a, 59650) {
      A = LR.A(a);
      // KM, LM, MM and NM are required, and each may be followed by an NL whose tag is peeked
      // first; that NL then steps past its own body.
      xj = new KM(a);
      if (a.cnm() == 59906) {
        xk = new NL(a, 59906);
      }

      xl = new LM(a);
      if (a.cnm() == 60162) {
        B = new NL(a, 60162);
      }

      xm = new MM(a);
      if (a.cnm() == 60418) {
        C = new NL(a, 60418);
      }

      xn = new NM(a);
      if (a.cnm() == 60674) {
        D = new NL(a, 60674);
      }

      var num1 = (int) GR.A(a);
      var num2 = ER.A(a);
    }
  }

  public sealed class KM : ML {
    public RealQuat A;

    public KM(TO a) : base(a, 64002) {
      A = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
    }
  }

  public sealed class LM : ML {
    public RealQuat A;

    public LM(TO a) : base(a, 64258) {
      A = new RealQuat(LR.A(a), LR.A(a), LR.A(a), LR.A(a));
    }
  }

  public sealed class MM : ML {
    public float A;
    public float B, C;

    public MM(TO a) : base(a, 64514) {
      A = LR.A(a);
      B = LR.A(a);
      C = LR.A(a);
    }
  }

  public sealed class NM : ML {
    public float A;

    public NM(TO a) : base(a, 2563) {
      A = LR.A(a);
    }
  }

  public sealed class OM : ML {
    public int A;
    public int B;
    public int C;
    public List<OO> xo = new List<OO>();

    public OM(TO a) : base(a, 1283) {
      var num1 = (int) GR.A(a);
      var num2 = ER.A(a);
      A = ER.A(a);
      B = GR.A(a);
      C = HR.A(a);
      // When C is 3 no entries are read, whatever A says. Otherwise each entry reads sixteen LR
      // values in the YL pattern, dropping every fourth.
      if (C != 3) {
        for (var index = 0; index < A; ++index) {
          OO occ = default(OO);
          occ.acm = LR.A(a);
          occ.acn = LR.A(a);
          occ.C = LR.A(a);
          var num3 = LR.A(a);
          occ.D = LR.A(a);
          occ.E = LR.A(a);
          occ.F = LR.A(a);
          var num4 = LR.A(a);
          occ.G = LR.A(a);
          occ.H = LR.A(a);
          occ.I = LR.A(a);
          var num5 = LR.A(a);
          occ.J = LR.A(a);
          occ.K = LR.A(a);
          occ.L = LR.A(a);
          var num6 = LR.A(a);
          ZFC.A(xo, occ);
        }
      }

      // The trailing pair is read so the reader ends after this chunk.
      var num7 = (int) GR.A(a);
      var num8 = ER.A(a);
    }
  }

  public sealed class PM : ML {
    public int A;
    public List<QM> xp = new List<QM>();

    public PM(TO a) : base(a, 3587) {
      A = ER.A(a);
      // Each nested QM moves to its own end C, so the reader lands after the last one.
      for (var index = 0; index < A; ++index) {
        AGC.A(xp, new QM(a));
      }
    }
  }

  public sealed class QM : ML {
    public int A;
    public int B;

    public QM(TO a) : base(a, 3843) {
      A = ER.A(a);
      B = ER.A(a);
      a.A((long) C);
    }
  }

  public sealed class RM : ML {
    public int A;
    public int B;
    public int C;
    public LO xq;
    public RealQuat xr;

    public RM(TO a) : base(a, 8194) {
      A = ER.A(a);
      B = ER.A(a);
      C = ER.A(a);
      var num1 = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
      var num2 = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
      xq = new LO {
        acj = new MO(IX.A(num1), IX.A(num2)), B = new MO(HX.A(num1), HX.A(num2)), C = new MO(GX.A(num1), GX.A(num2))
      };
      xr = new RealQuat(LR.A(a), LR.A(a), LR.A(a));
    }
  }

  public sealed class SM : ML {
    public int A;

    public SM(TO a) : base(a, 8450) {
      A = ER.A(a);
      // Only A is decoded, and the rest of the body is stepped over.
      a.A((long) C);
    }
  }

  public sealed class TM : ML {
    public int A;
    public int B;
    public int C, D;
    public int[] xs;

    public TM(TO a, int b) : base(a, 8706) {
      A = ER.A(a);
      B = ER.A(a);
      C = ER.A(a);
      D = ER.A(a);
      // b comes from the caller, not from the stream, and sets how many ER values follow the four
      // fixed ones; the reader then moves to the chunk end in every case.
      xs = new int[b];
      for (var index = 0; index < b; ++index) {
        xs[index] = ER.A(a);
      }

      a.A((long) base.C);
    }
  }
}
