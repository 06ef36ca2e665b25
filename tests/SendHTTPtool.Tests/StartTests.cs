/*
 * Checks the main window right after creation: its title, seven title-bar icon buttons and the six
 * default header rows in order. It also checks that the fourth icon button saves the URL box's
 * text to the URL setting.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SendHTTPtool.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsTitleBarAndDefaultHeaders_AndQuickSaveButtonStoresTheUrl()
        {
            using (Form1 form = FormDriver.NewForm())
            {
                Assert.Equal("Send HTTP Tool", form.TitleBar.TitleBarCaption);
                Assert.Equal(7, form.IconHolder.HolderButtons.Count);
                Assert.Equal(new[] { "Connection", "Accept", "User-Agent", "Expect", "Content-Type", "Transfer-Encoding" },
                    form.Get<DataTable>("tblOfHeaders").Rows.Cast<DataRow>().Select(r => r[1].ToString()));

                form.Get<ComboBox>("CBURL").Text = "http://localhost/quick-save";
                form.IconHolder.HolderButtons[3].Button.PerformClick();
                Assert.Equal("http://localhost/quick-save", Properties.Settings.Default.URL);
            }
        }
    }
}
