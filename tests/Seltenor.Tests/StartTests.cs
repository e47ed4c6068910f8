/*
 * Checks that Program.Init applies the saved language to the main window's menu and tab texts. The
 * language is set to German before Init, and the finally block restores en-us so later tests in
 * the shared collection start in English.
 */
using System.Windows.Forms;
using Xunit;

namespace Seltenor.Tests
{
    [Collection("Program state")]
    public class StartTests
    {
        [Fact]
        public void MainWindowTakesItsTextsFromTheSavedLanguage()
        {
            Sample.NewDataFolder();
            Properties.Settings.Default.CurrentLanguage = "de";
            try
            {
                Program.Init();
                using (formMain main = new formMain())
                {
                    Assert.Equal("&Datei", ((ToolStripMenuItem)MeterStandIn.Field(main, "fileToolStripMenuItem")).Text);
                    Assert.Equal("Messgerät", ((DevComponents.DotNetBar.SuperTabItem)MeterStandIn.Field(main, "MainTableInstrument")).Text);
                }
            }
            finally
            {
                Properties.Settings.Default.CurrentLanguage = "en-us";
            }
        }
    }
}
