using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GPSLog.Tests
{
    public class FormTests
    {
        static void click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void MainWindowOpensOnTheDeviceTabAndTheTabButtonsSwitchPages()
        {
            using (FrmCommon form = new FrmCommon())
            {
                form.Show();
                Application.DoEvents();
                TabControl tabs = (TabControl)form.Controls.Find("tabMain", true)[0];
                Assert.True(form.Visible);
                Assert.Equal("pagMain", tabs.SelectedTab.Name);

                click(form.Controls.Find("pctTracking", true)[0]);
                Assert.Equal("pagTracking", tabs.SelectedTab.Name);
                click(form.Controls.Find("pctGPSLog", true)[0]);
                Assert.Equal("pagLog", tabs.SelectedTab.Name);

                form.Close();
            }
        }
    }
}
