using System;

namespace A
{
    /// <summary>Preference flags: G specular, J use visibility list, L show invisibles, M force, Q by-path view.</summary>
    [Flags]
    public enum HP
    {
        G = 1 << 6,
        J = 1 << 9,
        L = 1 << 11,
        M = 1 << 12,
        Q = 1 << 16
    }
}
