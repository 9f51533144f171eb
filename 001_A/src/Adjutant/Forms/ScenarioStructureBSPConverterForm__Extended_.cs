using System;
using System.Windows.Forms;

using Adjutant.Library.Definitions;
using Map = A.MB;

namespace Adjutant.Forms
{
    public sealed partial class ScenarioStructureBSPConverterForm : UserControl
    {
        // Events
        public event A.JF Completed;
        /// <summary>
        /// These events can be raised from the thread-pool thread used for texture saving.
        /// Subscribers that touch controls must marshal to the UI thread.
        /// </summary>
        public event A.IF Error;
        public event A.HF TagExtracted;

        public delegate void CompletedHandler(object sender, Map.JB mapTag);
        public delegate void ErrorHandler(object sender, Map.JB mapTag, Exception x);
        public delegate void TagExtractedHandler(object sender, Map.JB mapTag);

        /// <summary>
        /// Each raiser checks for no subscribers first, so raising with nothing attached does
        /// nothing.
        /// </summary>
        private void OnCompleted(object sender, Map.JB mapTag)
        {
            if (Completed != null) Completed(sender, mapTag);
        }
        private void OnError(object sender, Map.JB mapTag, Exception x)
        {
            if (Error != null) Error(sender, mapTag, x);
        }
        private void OnTagExtracted(object sender, Map.JB mapTag)
        {
            if (TagExtracted != null) TagExtracted(sender, mapTag);
        }
    }
}
