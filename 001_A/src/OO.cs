namespace A
{
    /// <summary>
    /// A 4x3 transform, rows of three: acm acn C, D E F, G H I, and the translation J K L. The
    /// fourth column is taken as 0, 0, 0, 1.
    /// </summary>
    [System.Serializable]
    public struct OO
    {
        public float acm, acn, C, D, E, F, G, H, I, J, K, L;

        /// <summary>The identity.</summary>
        public static OO A()
        {
            return new OO { acm = 1f, E = 1f, I = 1f };
        }

        /// <summary>The product a × b: b's transform applied after a's.</summary>
        public static OO B(OO a, OO b)
        {
            return new OO
            {
                acm = a.acm * b.acm + a.acn * b.D + a.C * b.G,
                acn = a.acm * b.acn + a.acn * b.E + a.C * b.H,
                C = a.acm * b.C + a.acn * b.F + a.C * b.I,
                D = a.D * b.acm + a.E * b.D + a.F * b.G,
                E = a.D * b.acn + a.E * b.E + a.F * b.H,
                F = a.D * b.C + a.E * b.F + a.F * b.I,
                G = a.G * b.acm + a.H * b.D + a.I * b.G,
                H = a.G * b.acn + a.H * b.E + a.I * b.H,
                I = a.G * b.C + a.H * b.F + a.I * b.I,
                J = a.J * b.acm + a.K * b.D + a.L * b.G + b.J,
                K = a.J * b.acn + a.K * b.E + a.L * b.H + b.K,
                L = a.J * b.C + a.K * b.F + a.L * b.I + b.L,
            };
        }
    }
}
