/*
 * Shows the running program's product version and the school name from cls_Static when it loads;
 * its OK button just closes it.
 */
using System;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "الإصدار " + Application.ProductVersion;
            lblSchoolName.Text = cls_Static.sSchoolName;
        }

        private void butOK00_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
