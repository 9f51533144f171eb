using Microsoft.Win32;
using Xunit;

namespace A.Tests
{
    public class PreferencesTests
    {
        [Fact]
        public void PreferencesSavedOnCloseAreReadAtTheNextStart()
        {
            object before = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Adjutant", "PreferencesBlob", null);
            try
            {
                Ui.Run(() =>
                {
                    CG first = new CG(new string[0]);
                    first.md.ado = "/maps";
                    first.md.D = "bitm mode";
                    Ui.Item(first, "View", "Previous").PerformClick();
                    first.Show();
                    first.Close();

                    CG second = new CG(new string[0]);
                    Assert.Equal("/maps", second.md.ado);
                    Assert.Equal("bitm mode", second.md.D);
                    Assert.Equal(HP.Q, second.md.adp);
                    Assert.True(Ui.Item(second, "View", "Previous").Checked);
                    Assert.False(Ui.Item(second, "View", "Quick list").Checked);
                    second.Dispose();
                });
            }
            finally
            {
                if (before != null)
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Adjutant", "PreferencesBlob", before);
                else
                    Registry.CurrentUser.OpenSubKey("Software\\Adjutant", true).DeleteValue("PreferencesBlob");
            }
        }
    }
}
