/*
 * Checks that a new DeviceLocator window shows text on its buttons and labels and starts with the
 * controller buttons disabled.
 */
using System.Windows.Forms;
using Xunit;

namespace ICC_Device_Locator.Tests
{
    public class DeviceLocatorTests
    {
        [Fact]
        public void MainWindowShowsEveryButtonAndMessage()
        {
            using (DeviceLocator window = new DeviceLocator())
            {
                // Each button and label text comes from a resource; a missing one reads as empty.
                int texts = 0;
                // Controls holds only the window's direct children, so buttons or labels inside a
                // container are not checked or counted.
                foreach (Control control in window.Controls)
                {
                    if (control is Button || control is Label)
                    {
                        Assert.NotEmpty(control.Text);
                        texts++;
                    }
                }
                Assert.Equal(13, texts);
                // The constructor's UpdateButtons call disables it because no row is selected yet.
                Assert.False(window.Controls["rebootButton"].Enabled);
            }
        }
    }
}
