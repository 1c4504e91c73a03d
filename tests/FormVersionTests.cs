/*
 * Opens the version dialog from the Help menu and checks that it shows the title, version and
 * release date read from the embedded version file. It also checks that a resource name with no
 * resource throws a fixed message, and how SoftwareVersion.Parser reads a version part that has no
 * leading digit.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalbeTix.DotNet.Tests
{
    public class FormVersionTests
    {
        [Fact]
        public void HelpMenuShowsTheTitleVersionAndReleaseDateOfTheVersionFile()
        {
            string[] labels = null;
            using (FormGs1 form = new FormGs1())
            {
                form.Show();
                Ui.WithDialog(() => Ui.Field<ToolStripMenuItem>(form, "mToolStripMenuItemVersion").PerformClick(), dialog =>
                {
                    labels = new[] { dialog.Text, Ui.Field<Label>(dialog, "mLabelTitle").Text,
                        Ui.Field<Label>(dialog, "mLabelVersion").Text, Ui.Field<Label>(dialog, "mLabelReleaseDate").Text };
                    // Closing the dialog inside the callback lets PerformClick return, so the
                    // using block can dispose the form.
                    dialog.Close();
                });
            }

            Assert.Equal(new[] { "GS1Format Editor", "GS1Format Editor", "Version 1.0.0", "Release Date 2026-08-01" }, labels);
        }

        [Fact]
        public void NameWithNoResourceThrows()
        {
            Exception e = Assert.Throws<Exception>(() => new FormVersion("JalbeTix.DotNet.version.missing.txt"));

            Assert.Equal("Software version information is not available.", e.Message);
        }

        [Fact]
        public void VersionPartWithNoLeadingDigitReadsAs0()
        {
            // "beta" has no leading digit, so Build reads as 0. There is no fourth part, so
            // Revision is 0 too.
            SoftwareVersion.Parser version = new SoftwareVersion.Parser("1.2.beta");

            Assert.Equal(new[] { 1, 2, 0, 0 }, new[] { version.Major, version.Minor, version.Build, version.Revision });
        }
    }
}
