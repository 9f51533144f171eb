using Adjutant.Library.Definitions;

namespace Adjutant.Forms
{
    /// <summary>
    /// The names YN gives this control, its geometry extractor EF: ke the bitmap format, kd the
    /// export format (JL, whose values are CacheFileType's first three), kf the texture folder,
    /// A(string) the permutation checked by "Check Permutation".
    /// </summary>
    public sealed partial class ScenarioStructureBSPConverterForm
    {
        public A.IL ke { get { return m_bitmapFormat; } set { m_bitmapFormat = value; } }

        public A.JL kd { get { return (A.JL)m_selectedEngine; } set { m_selectedEngine = (CacheFileType)value; } }

        public string kf { get { return m_selectedPath; } set { m_selectedPath = value; } }

        public void A(string permutation) { Halo1MapPath = permutation; }

        public void A(A.MB map, A.MB.JB tag) { SetMap(map, tag); }

        public void A(A.HF handler) { TagExtracted += handler; }

        public void A(A.IF handler) { Error += handler; }

        public void A(A.JF handler) { Completed += handler; }
    }
}
