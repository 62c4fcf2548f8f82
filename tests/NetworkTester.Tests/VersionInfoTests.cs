/*
 * Checks the version check helpers against a local page server, plus the version label on the
 * About form.
 */
using LanlaTor.Utilities;
using LanlaTor.VersionInfo;
using System.Windows.Forms;
using Xunit;

namespace LanlaTor.NetworkTester.Tests
{
    public class VersionInfoTests
    {
        [Fact]
        public void DeserializeReadsThePublishedVersionAndIsNullWithoutAServer()
        {
            using (PageServer server = new PageServer("<LatestVersion><Version>1.7.0</Version><Message>Faster tests</Message></LatestVersion>"))
            {
                // The page server ignores the path, so any path under its URL gets the XML.
                LatestVersion latest = LatestVersion.Deserialize(server.Url + "Download/" + LatestVersion.xmlFilename);
                Assert.Equal("1.7.0", latest.Version);
                Assert.Equal("Faster tests", latest.Message);
            }
            // Nothing listens on a free port, so OpenRead throws and Deserialize returns null.
            Assert.Null(LatestVersion.Deserialize("http://127.0.0.1:" + Gui.FreePort() + "/Download/" + LatestVersion.xmlFilename));
        }

        [Fact]
        public void CompareVersionsComparesNumberByNumber()
        {
            // Version compares part by part, so 10 beats 9 in the second part, while a plain
            // string comparison would put "1.10.0" first.
            Assert.True(LatestVersion.CompareVersions("1.10.0", "1.9.2") > 0);
            Assert.True(LatestVersion.CompareVersions("1.9.2", "1.10.0") < 0);
            Assert.Equal(0, LatestVersion.CompareVersions("1.6.0", "1.6.0"));
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            using (About about = new About())
            {
                about.Show();
                // The label is expected to show the same value as Utils.AssemblyVersion, with
                // "Version " in front.
                Assert.Equal("Version " + Utils.AssemblyVersion, Gui.Field<Label>(about, "labelVersion").Text);
            }
        }
    }
}
