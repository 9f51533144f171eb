namespace Adjutant.Library.S3D
{
    /// <summary>The kind of a package entry, as stored in the package's entry table.</summary>
    public enum TagType
    {
        None,
        AnimStream,
        Strings,
        Textures,
        TexturesMips64,
        Templates,
        Scene
    }
}
