// Stand-in for the print-component library of the Greatis.PrintSuite namespaces, which no registry serves.
using System;
using System.Drawing;

namespace Greatis.PrintSuite
{
    public delegate void PrintProviderEventHandler(object sender, PrintContentEventArgs e);

    public enum PrintProviderContentType
    {
        Page
    }

    // One page of a provider's content, drawn within ContentBounds (hundredths of an inch).
    public class PrintContentEventArgs : EventArgs
    {
        public PrintContentEventArgs(Graphics graphics, Rectangle contentBounds, int pageIndex)
        {
            Graphics = graphics;
            ContentBounds = contentBounds;
            PageIndex = pageIndex;
        }

        public Graphics Graphics { get; private set; }

        public Rectangle ContentBounds { get; private set; }

        // the page's number within the provider's content, from 0
        public int PageIndex { get; private set; }

        public PrintProviderContentType ProviderContent
        {
            get { return PrintProviderContentType.Page; }
        }
    }
}
