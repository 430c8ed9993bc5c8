// Stand-in for the print-component library of the Greatis.PrintSuite namespaces, which no registry serves.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Greatis.PrintSuite.Designer
{
    // Zooms, switches the page mode and moves through the pages of DocumentDesigner's preview.
    public class PreviewToolbar : ToolStrip, ISupportInitialize
    {
        private const double ZoomStep = 1.25, MinZoom = 0.1, MaxZoom = 4;
        private readonly PreviewToolbarButtons buttons = new PreviewToolbarButtons();

        public PreviewToolbar()
        {
            buttons.ZoomOut.Click += delegate { Preview.Zoom = Math.Max(DocumentDesigner.PreviewZoom / ZoomStep, MinZoom); UpdatePreviewState(); };
            buttons.ZoomIn.Click += delegate { Preview.Zoom = Math.Min(DocumentDesigner.PreviewZoom * ZoomStep, MaxZoom); UpdatePreviewState(); };
            buttons.Zoom.Click += delegate { Preview.AutoZoom = true; UpdatePreviewState(); };
            buttons.Mode.Click += delegate { Preview.Columns = Preview.Columns == 1 ? 2 : 1; UpdatePreviewState(); };
            buttons.First.Click += delegate { Preview.StartPage = 0; };
            buttons.Prev.Click += delegate { Preview.StartPage--; };
            buttons.Next.Click += delegate { Preview.StartPage++; };
            buttons.Last.Click += delegate { Preview.StartPage = LastStartPage; };
        }

        public PreviewToolbarButtons Buttons
        {
            get { return buttons; }
        }

        public DocumentDesigner DocumentDesigner { get; set; }

        public PreviewStatusBar StatusBar { get; set; }

        private PrintPreviewControl Preview
        {
            get { return DocumentDesigner.Preview; }
        }

        // the first page shown when the last page is
        private int LastStartPage
        {
            get { return Math.Max(0, DocumentDesigner.Document.PageCount - Preview.Rows * Preview.Columns); }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // the preview lays out its pages after the document has printed them, and again when resized
            DocumentDesigner.Document.EndPrint += delegate { UpdatePreviewStateLater(); };
            Preview.Resize += delegate { UpdatePreviewStateLater(); };
            Preview.StartPageChanged += delegate { UpdatePreviewState(); };
        }

        private void UpdatePreviewStateLater()
        {
            if (Preview.IsHandleCreated)
                Preview.BeginInvoke(new MethodInvoker(UpdatePreviewState));
        }

        private void UpdatePreviewState()
        {
            // the preview lays out a new zoom when it paints
            Preview.Update();
            buttons.First.Enabled = buttons.Prev.Enabled = Preview.StartPage > 0;
            buttons.Next.Enabled = buttons.Last.Enabled = Preview.StartPage < LastStartPage;
            if (StatusBar != null)
                StatusBar.UpdateInfo();
        }
    }

    public class PreviewToolbarButtons
    {
        public PreviewToolbarButtons()
        {
            Print = new ToolStripButton();
            PrintDialog = new ToolStripButton();
            PageSetupDialog = new ToolStripButton();
            PreviewDialog = new ToolStripButton();
            ZoomOut = new ToolStripButton();
            Zoom = new ToolStripButton();
            ZoomIn = new ToolStripButton();
            Mode = new ToolStripButton();
            Draft = new ToolStripButton();
            First = new ToolStripButton();
            Prev = new ToolStripButton();
            Next = new ToolStripButton();
            Last = new ToolStripButton();
        }

        public ToolStripButton Print { get; private set; }

        public ToolStripButton PrintDialog { get; private set; }

        public ToolStripButton PageSetupDialog { get; private set; }

        public ToolStripButton PreviewDialog { get; private set; }

        public ToolStripButton ZoomOut { get; private set; }

        public ToolStripButton Zoom { get; private set; }

        public ToolStripButton ZoomIn { get; private set; }

        public ToolStripButton Mode { get; private set; }

        public ToolStripButton Draft { get; private set; }

        public ToolStripButton First { get; private set; }

        public ToolStripButton Prev { get; private set; }

        public ToolStripButton Next { get; private set; }

        public ToolStripButton Last { get; private set; }
    }
}
