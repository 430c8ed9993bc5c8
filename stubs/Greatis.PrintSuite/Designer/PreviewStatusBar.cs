// Stand-in for the print-component library of the Greatis.PrintSuite namespaces, which no registry serves.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Greatis.PrintSuite.Designer
{
    // Shows the zoom and the page of DocumentDesigner's preview.
    public class PreviewStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly PreviewStatusBarLabels labels = new PreviewStatusBarLabels();

        public PreviewStatusBarLabels Labels
        {
            get { return labels; }
        }

        public DocumentDesigner DocumentDesigner { get; set; }

        public PreviewToolbar Toolbar { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal void UpdateInfo()
        {
            labels.ZoomInfo.Text = Math.Round(DocumentDesigner.PreviewZoom * 100) + "%";
            labels.PageInfo.Text = string.Format("Page {0} of {1}",
                DocumentDesigner.Preview.StartPage + 1, DocumentDesigner.Document.PageCount);
        }
    }

    public class PreviewStatusBarLabels
    {
        public PreviewStatusBarLabels()
        {
            ZoomInfo = new ToolStripStatusLabel();
            PageInfo = new ToolStripStatusLabel();
        }

        public ToolStripStatusLabel ZoomInfo { get; private set; }

        public ToolStripStatusLabel PageInfo { get; private set; }
    }
}
