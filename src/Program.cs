/*
 * Runs the wizard form's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace ImagePrintWizard
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ImagePrintWizardForm());
        }
    }
}
