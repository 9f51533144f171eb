using Adjutant.Library.Definitions;
using Adjutant.Tags.Types;

namespace A
{
    /// <summary>
    /// The definition factory: builds the reader of a tag for the map's version (README, "## 001_A",
    /// lists which version codes take which reader).
    /// </summary>
    public static class DF
    {
        /// <summary>The geometry of a model or scene tag.</summary>
        public static WI cmg(MB map, MB.JB tag)
        {
            int version = (int)map.eq;
            if (version <= 6)
                return new RenderModelV1(map, tag.fm);
            if (version == 7)
                return new RenderModelV2(map, tag.fm);
            if (version == 8)
                return new RenderModelV3(map, tag.fm);
            if (version <= 10)
                return new RenderModelV4(map, tag.fm);
            if (version == 11)
                return new RenderModelV5(map, tag.fm);
            return new UK(map, tag.fm);
        }

        /// <summary>The materials and bitmap references of a shader tag.</summary>
        public static I cmi(MB map, MB.JB tag)
        {
            int version = (int)map.eq;
            if (version <= 8)
                return new ScenarioModel(map, tag.fm);
            if (version <= 11)
                return new ScenarioModelVariant(map, tag.fm);
            return new ScenarioStructureBSPCacheFileTagDataBlock(map, tag.fm);
        }

        /// <summary>The sound ids of a sound tag (GG).</summary>
        public static object cmj(MB map, MB.JB tag)
        {
            return new GG(map, tag.fm);
        }

        /// <summary>A tag's slices of the locale string tables.</summary>
        public static BF cml(MB map, MB.JB tag)
        {
            return new BF(map, tag.fm);
        }
    }
}

namespace Adjutant
{
    /// <summary>The name the Adjutant files use for DF.</summary>
    public static partial class DefinitionsManager
    {

        public static A.I GetShader(A.MB map, A.MB.JB tag) { return A.DF.cmi(map, tag); }
    }
}
