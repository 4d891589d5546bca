/*
 * Licence dialog whose OK button is enabled only while the accept box is checked.
 * Globals.UserProceeded is reset to false on load and set to true only when OK closes the form.
 */
using System;
using System.Windows.Forms;

namespace SybeRel
{
    public partial class frmLicence : Form
    {
        public frmLicence()
        {
            InitializeComponent();
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            Globals.UserProceeded = true;
            Close();
        }

        private void frmLicence_Load(object sender, EventArgs e)
        {
            Globals.UserProceeded = false;
        }

        private void chkLicence_CheckedChanged(object sender, EventArgs e)
        {
            btnInstall.Enabled = chkLicence.Checked;
        }
    }
}
