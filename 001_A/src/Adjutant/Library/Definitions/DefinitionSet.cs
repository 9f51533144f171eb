namespace Adjutant.Library.Definitions
{
    /// <summary>The engine versions, ordered by generation; the value is the version stored in a map.</summary>
    public enum DefinitionSet
    {
        Halo2Xbox = 0,
        Halo4Retail = 12
    }
}
