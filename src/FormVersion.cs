/*
 * About box that fills its title, version and release-date labels from SoftwareVersion, read
 * either by default or from a named file, and copies the title into the window caption on load.
 * Any exception while reading is replaced by one generic exception, so construction fails and the
 * original cause is lost.
 */
using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
    public partial class FormVersion : Form
    {
        public FormVersion()
        {
            InitializeComponent();
            try
            {
                SoftwareVersion version = new SoftwareVersion();
                mLabelTitle.Text = version.Title;
                mLabelVersion.Text = "Version " + version.VersionId;
                mLabelReleaseDate.Text = "Release Date " + version.ReleaseDate;
            }
            catch (Exception)
            {
                throw new System.Exception("Software version information is not available.");
            }
        }

        public FormVersion(string versionFileName)
        {
            InitializeComponent();
            try
            {
                SoftwareVersion version = new SoftwareVersion(versionFileName);
                mLabelTitle.Text = version.Title;
                mLabelVersion.Text = "Version " + version.VersionId;
                mLabelReleaseDate.Text = "Release Date " + version.ReleaseDate;
            }
            catch (Exception)
            {
                throw new System.Exception("Software version information is not available.");
            }
        }

        private void FormVersion_Load(object sender, EventArgs e)
        {
           this.Text = mLabelTitle.Text;
        }

        private void mButtonOkay_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mLinkLabelHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts whatever text the link label shows, so the label text is also the target that
            // gets opened.
            System.Diagnostics.Process.Start(mLinkLabelHomePage.Text);
        }
    }
}
