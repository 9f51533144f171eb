namespace Adjutant.Library.Definitions
{
    /// <summary>Texture kind, as stored in a bitmap entry.</summary>
    public enum TextureType
    {
        Texture2D = 0,
        CubeMap = 1,
    }

    /// <summary>Texture format, as stored in a bitmap entry (README, "## 001_A").</summary>
    public enum TextureFormat
    {
        A8, Y8, AY8, A8Y8, R5G6B5, A1R5G5B5, A4R4G4B4, X8R8G8B8, A8R8G8B8,
        DXT1, DXT3, DXT5, DXT5a, CTX1, DXT3a_alpha, DXT3a_mono, DXT5a_alpha, DXT5a_mono,
        P8_bump, DXN, DXN_mono_alpha,
    }

    /// <summary>Target engine of a converted scene file.</summary>
    public enum CacheFileType
    {
        Halo2Xbox, HaloReach, MCC, Halo3,
    }
}
