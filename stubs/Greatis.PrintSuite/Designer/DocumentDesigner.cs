// Stand-in for the print-component library of the Greatis.PrintSuite namespaces, which no registry serves.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Greatis.PrintSuite.Providers;

namespace Greatis.PrintSuite.Designer
{
    // Joins a document made of sections to its preview, page setup and printer.
    public class DocumentDesigner : Component
    {
        private readonly DesignerDocument document = new DesignerDocument();
        private PrintPreviewControl preview;

        public DesignerDocument Document
        {
            get { return document; }
        }

        // null keeps the printer's own settings
        public PageSettings DefaultPageSettings
        {
            get { return document.DefaultPageSettings; }
            set { if (value != null) document.DefaultPageSettings = value; }
        }

        public PrinterSettings PrinterSettings
        {
            get { return document.PrinterSettings; }
            set { if (value != null) document.PrinterSettings = value; }
        }

        public PrintPreviewControl Preview
        {
            get { return preview; }
            set
            {
                preview = value;
                preview.Document = document;
            }
        }

        // The zoom the preview shows; Mono keeps the size of an auto-zoomed page to itself.
        internal double PreviewZoom
        {
            get
            {
                FieldInfo imageSize = typeof(PrintPreviewControl).GetField("image_size", BindingFlags.NonPublic | BindingFlags.Instance);
                if (!preview.AutoZoom || imageSize == null || document.PageSize.Width == 0)
                    return preview.Zoom;
                return ((Size)imageSize.GetValue(preview)).Width / (double)document.PageSize.Width;
            }
        }

        public void PageSetupDialog()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK && preview != null)
                    preview.InvalidatePreview();
            }
        }

        public void Print()
        {
            // Mono sends a job to the printer only through the standard controller
            document.PrintController = new StandardPrintController();
            document.Print();
        }
    }

    // A print document whose pages are made by its sections' content, one provider after another.
    public class DesignerDocument : PrintDocument
    {
        private readonly List<DocumentSection> sections = new List<DocumentSection>();
        private List<PictureBoxProvider> providers;
        private int providerIndex, pageIndex;

        public List<DocumentSection> Sections
        {
            get { return sections; }
        }

        // pages made by the last preview or print, and their size
        internal int PageCount { get; private set; }

        internal Size PageSize { get; private set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            providers = new List<PictureBoxProvider>();
            foreach (DocumentSection section in sections)
                providers.AddRange(section.Content);
            providerIndex = pageIndex = PageCount = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // Mono's preview pages are always as wide as the paper: a landscape page is previewed on turned paper
            if (PrintController.IsPreview && e.PageSettings.Landscape)
            {
                PaperSize paper = e.PageSettings.PaperSize;
                e.PageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
                e.PageSettings.Landscape = false;
            }
            base.OnQueryPageSettings(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            PageSize = e.PageBounds.Size;
            PictureBoxProvider provider = providers[providerIndex];
            provider.PrintPage(e.Graphics, e.MarginBounds, pageIndex);
            PageCount++;
            if (++pageIndex == provider.GetPageCount(e.MarginBounds))
            {
                providerIndex++;
                pageIndex = 0;
            }
            e.HasMorePages = providerIndex < providers.Count;
            base.OnPrintPage(e);
        }
    }

    public class DocumentSection
    {
        private readonly List<PictureBoxProvider> content = new List<PictureBoxProvider>();

        public string Name { get; set; }

        public List<PictureBoxProvider> Content
        {
            get { return content; }
        }
    }
}
