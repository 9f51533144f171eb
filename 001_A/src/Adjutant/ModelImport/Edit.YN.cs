using System.Collections.Generic;

namespace Adjutant.ModelImport
{
    /// <summary>
    /// The names YN gives this preview (YN calls it N): bs the export format, bt the visibility
    /// list, A(HF)/A(IF) the events, C() the clear, A(Color) the background, A(map…)/A(package…) the loads.
    /// </summary>
    public sealed partial class Edit
    {
        public A.JL bs { get { return (A.JL)DefaultModelFormat; } set { DefaultModelFormat = (ModelFormat)value; } }

        public List<string> bt { get { return VisibilityList; } set { VisibilityList = value; } }

        public void A(A.HF handler) { TagExtracted += handler; }

        public void A(A.IF handler) { ErrorExtracting += handler; }

        public void C() { model_clear(); }

        public void A(System.Drawing.Color background) { BackgroundColor = background; }

        public void A(A.MB map, A.MB.JB tag, bool specular, bool useVisibility, bool force) { model(map, tag, specular, useVisibility, force); }

        public void A(A.UJ package, A.UJ.SJ tag, bool specular, bool force) { model(package, tag, specular, force); }
    }
}
