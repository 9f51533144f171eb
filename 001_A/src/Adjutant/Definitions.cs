using System.Collections.Generic;

namespace Adjutant
{
    /// <summary>The geometry and shader definitions the twin of O and the preview Edit load.</summary>
    public static partial class DefinitionsManager
    {
        public static RenderModel GetConverter(A.MB map, A.MB.JB tag) { return new RenderModel(A.DF.cmg(map, tag)); }

        public static RenderModel LoadRenderModel(A.MB map, A.MB.JB tag) { return GetConverter(map, tag); }

        public static ShaderDefinition LoadShader(A.MB map, A.MB.JB tag) { return new ShaderDefinition(A.DF.cmi(map, tag)); }

        /// <summary>No reader of template tags is in the repository: a template has no usage blocks.</summary>
        public static TemplateDefinition LoadTemplate(A.MB map, A.MB.JB tag) { return new TemplateDefinition(); }
    }

    /// <summary>
    /// A shader as the preview reads it (over DF.cmi): a property per material, its template the
    /// material's tag, its maps the material's bitmaps (tiling index their third value), its tilings
    /// the material's transforms (u and v their first two values).
    /// </summary>
    public sealed class ShaderDefinition
    {
        public readonly List<Property> Properties = new List<Property>();

        public ShaderDefinition(A.I shader)
        {
            foreach (A.I.H material in shader.ad)
            {
                Property property = new Property { TemplateTagID = material.A };
                foreach (A.I.H.F bitmap in material.ai)
                    property.ShaderMaps.Add(new ShaderMap { BitmapTagID = bitmap.A, TilingIndex = bitmap.C });
                foreach (A.I.H.G transform in material.aj)
                    property.Tilings.Add(new Tiling { UTiling = transform.A, VTiling = transform.B });
                Properties.Add(property);
            }
        }

        public sealed class Property
        {
            public int TemplateTagID;
            public readonly List<ShaderMap> ShaderMaps = new List<ShaderMap>();
            public readonly List<Tiling> Tilings = new List<Tiling>();
        }

        public sealed class ShaderMap
        {
            public int BitmapTagID, TilingIndex;
        }

        public sealed class Tiling
        {
            public float UTiling, VTiling;
        }
    }

    public sealed class TemplateDefinition
    {
        public readonly List<UsageBlock> UsageBlocks = new List<UsageBlock>();

        public sealed class UsageBlock
        {
            public string Usage;
        }
    }
}
