/*
 * Checks licence authorization against a disk serial and the licence file it leaves beside the
 * application, and that the main window builds its two tabs without authorization. Authorize runs
 * LicenseProcessor with no form or controls and with a fixed email, code and app ID, and returns
 * ProcessLicense's result.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlackBox;
using CustomControls;
using DomainGenie.WinGui.Controls;
using DomainGenie.WinGui.Forms;
using Xunit;

namespace DomainGenie.Tests
{
    public class LicenceTests
    {
        private static bool Authorize(string serialNumber, string diskSerial)
        {
            LicenseInfo license = new LicenseInfo { SerialNumber = serialNumber, Email = "user@example.com", AuthCode = "1234", Options = "" };
            return new LicenseProcessor(null, license, "DG1732", diskSerial, null, null).ProcessLicense();
        }

        [Fact]
        public void LicenceFileHoldsOnlyTheSerialItWasWrittenFor()
        {
            string licFile = Path.Combine(Application.StartupPath, "lic.lic");
            SoftwareLock softwareLock = new SoftwareLock { AppID = "DG1732" };
            try
            {
                // A matching serial writes lic.lic for that serial only, so reading the file back
                // with another serial fails.
                Assert.True(Authorize("SERIAL-1", "SERIAL-1"));
                Assert.True(softwareLock.ReadLicenseFile("SERIAL-1"));
                Assert.False(softwareLock.ReadLicenseFile("SERIAL-2"));

                // A rejected serial also leaves the file no longer reading as valid for SERIAL-1.
                Assert.False(Authorize("MADE-UP", "SERIAL-1"));
                Assert.False(softwareLock.ReadLicenseFile("SERIAL-1"));

                File.Delete(licFile);
                Assert.False(softwareLock.ReadLicenseFile("SERIAL-1"));
            }
            finally
            {
                // The file is deleted again in finally so later runs and tests start without a
                // licence.
                File.Delete(licFile);
            }
        }

        [Fact]
        public void MainWindowHoldsDictionaryAndWhoisTabs()
        {
            using (WinGUIMain main = new WinGUIMain())
            {
                TabControlEx tabs = main.Controls.OfType<TabControlEx>().Single();
                Assert.Equal(new[] { "Dictionary", "Whois" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.IsType<DictionaryControl>(tabs.TabPages[0].Controls[0]);
                Assert.IsType<WhoisControl>(tabs.TabPages[1].Controls[0]);
                Assert.False(main.IsAuthorized);
            }
        }
    }
}
