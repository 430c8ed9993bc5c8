// Stand-in for the print-component library of the Greatis.PrintSuite namespaces, which no registry serves.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Greatis.PrintSuite.Providers
{
    /// <summary>
    /// Chooses how PictureBoxProvider lays the PictureBox image into a page's margin bounds.
    /// DesignerDocument asks GetPageCount for the provider's page total and calls PrintPage for
    /// each page, which raises PrintContent when it has handlers and otherwise draws through
    /// OnPrintContent. NaturalSize tiles the picture row by row at its DPI size, Fit centres it at
    /// the fitting zoom times Scale percent, and Stretch fills the bounds.
    /// </summary>
    public enum ImagePrintMode
    {
        NaturalSize,
        Fit,
        Stretch
    }

    // Prints the image of a PictureBox.
    public class PictureBoxProvider : Component
    {
        public PictureBoxProvider()
        {
            Scale = 100;
        }

        public event PrintProviderEventHandler PrintContent;

        public PictureBox PictureBox { get; set; }

        public ImagePrintMode Mode { get; set; }

        // percent
        public int Scale { get; set; }

        public SmoothingMode SmoothingMode { get; set; }

        public InterpolationMode InterpolationMode { get; set; }

        // NaturalSize runs over as many pages across and down as the picture needs; the others take one page.
        internal int GetPageCount(Rectangle bounds)
        {
            if (Mode != ImagePrintMode.NaturalSize)
                return 1;
            SizeF size = GetNaturalSize();
            return PagesFor(size.Width, bounds.Width) * PagesFor(size.Height, bounds.Height);
        }

        internal void PrintPage(Graphics graphics, Rectangle bounds, int pageIndex)
        {
            PrintContentEventArgs e = new PrintContentEventArgs(graphics, bounds, pageIndex);
            if (PrintContent != null)
                PrintContent(this, e);
            else
                OnPrintContent(e);
        }

        public void OnPrintContent(PrintContentEventArgs e)
        {
            Image image = PictureBox.Image;
            Rectangle bounds = e.ContentBounds;
            RectangleF target;
            if (Mode == ImagePrintMode.NaturalSize)
            {
                // pages go row by row; each shows the part of the picture under it
                SizeF size = GetNaturalSize();
                int columns = PagesFor(size.Width, bounds.Width);
                target = new RectangleF(
                    bounds.X - e.PageIndex % columns * bounds.Width,
                    bounds.Y - e.PageIndex / columns * bounds.Height,
                    size.Width, size.Height);
            }
            else if (Mode == ImagePrintMode.Fit)
            {
                float zoom = Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height) * Scale / 100;
                SizeF size = new SizeF(image.Width * zoom, image.Height * zoom);
                target = new RectangleF(
                    bounds.X + (bounds.Width - size.Width) / 2,
                    bounds.Y + (bounds.Height - size.Height) / 2,
                    size.Width, size.Height);
            }
            else
            {
                target = bounds;
            }

            Graphics g = e.Graphics;
            GraphicsState state = g.Save();
            g.SetClip(bounds);
            g.SmoothingMode = SmoothingMode;
            g.InterpolationMode = InterpolationMode;
            g.DrawImage(image, target);
            g.Restore(state);
        }

        // the picture's printed size in hundredths of an inch: pixels over DPI, times Scale
        private SizeF GetNaturalSize()
        {
            Image image = PictureBox.Image;
            return new SizeF(
                image.Width * Scale / image.HorizontalResolution,
                image.Height * Scale / image.VerticalResolution);
        }

        private static int PagesFor(float length, int pageLength)
        {
            return Math.Max(1, (int)Math.Ceiling(length / pageLength));
        }
    }
}
