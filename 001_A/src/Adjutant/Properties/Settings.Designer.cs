using System.CodeDom.Compiler;
using System.Configuration;

namespace Adjutant.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>Base address of the update server (version.txt, changelog.txt, latest.zip).</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://updates.example/adjutant/")]
        public string UpdateServer
        {
            get { return (string)this["UpdateServer"]; }
            set { this["UpdateServer"] = value; }
        }

        private static Settings defaultInstance = (Settings) A.ZAC.A(A.ABC.A());
    }
}
