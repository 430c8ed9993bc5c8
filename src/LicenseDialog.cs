/*
 * Shows a fixed licence text with OK; DoNotShowAgain reports whether its checkbox is ticked.
 */
using System;
using System.Windows.Forms;

namespace ImagePrintWizard
{
    public partial class LicenseDialog : Form
    {
        public LicenseDialog()
        {
            InitializeComponent();
        }

        public bool DoNotShowAgain
        {
            get { return checkBoxDoNotShowAgain.Checked; }
        }
    }
}
