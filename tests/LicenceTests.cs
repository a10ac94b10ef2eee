using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Scales_Cloud.Tests
{
    public class LicenceTests : IDisposable
    {
        public LicenceTests()
        {
            TestDb.Reset();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        [Fact]
        public void About_Scales_shows_this_machines_identity_and_saves_a_typed_key()
        {
            About_Scales about = new About_Scales();
            about.Show();
            string identity = about.Controls.Find("txt_HWID", true)[0].Text;
            // The processor id (16 hex digits) and the root volume's serial (from /etc/machine-id).
            Assert.Matches("^[0-9A-F]{16}" + File.ReadAllText("/etc/machine-id").Substring(0, 8).ToUpperInvariant() + "$", identity);

            about.Controls.Find("txt_RegisterCode", true)[0].Text = "ABCD-1234-EFGH";
            ((Button)about.Controls.Find("OK", true)[0]).PerformClick();

            Assert.Equal("ABCD-1234-EFGH", new Licence().QueryKey_ID());
            Assert.Empty(Application.OpenForms.OfType<About_Scales>());
        }
    }
}
