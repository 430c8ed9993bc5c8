using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImagePrintWizard
{
    // A tab control without visible tab headers: the wizard changes pages itself.
    public class WizardTabControl : TabControl
    {
        public WizardTabControl()
        {
            this.Appearance = TabAppearance.FlatButtons;
            this.ItemSize = new Size(0, 1);
            this.SizeMode = TabSizeMode.Fixed;
        }
    }
}
