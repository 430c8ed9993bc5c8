/*
 * Shows the product name and version, both read from the running assembly when the dialog is
 * built.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ImagePrintWizard
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Without an AssemblyProduct attribute the cast gives null and reading Product throws.
            labelName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
        }
    }
}
