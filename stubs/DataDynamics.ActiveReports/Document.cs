// Stand-in for DataDynamics.ActiveReports.Document: the pages a report run lays out, each a list
// of text, line and picture items placed in inches, which a Viewer draws.
using System.Collections.Generic;
using System.Drawing;

namespace DataDynamics.ActiveReports.Document
{
    public enum PageOrientation { Default, Portrait, Landscape }

    public class Document
    {
        private readonly List<Page> m_aPages = new List<Page>();

        public List<Page> Pages { get { return m_aPages; } }
    }

    public class Page
    {
        private readonly List<PageItem> m_aItems = new List<PageItem>();

        public Page(float fWidth, float fHeight)
        {
            Width = fWidth;
            Height = fHeight;
        }

        public float Width { get; private set; }
        public float Height { get; private set; }
        public List<PageItem> Items { get { return m_aItems; } }

        /// <summary>Draws the page with its top left corner at oOrigin, at fDpi pixels per inch.</summary>
        public void Draw(Graphics g, PointF oOrigin, float fDpi)
        {
            g.FillRectangle(Brushes.White, oOrigin.X, oOrigin.Y, Width * fDpi, Height * fDpi);
            foreach (PageItem oItem in m_aItems)
            {
                RectangleF oBounds = new RectangleF(oOrigin.X + oItem.Bounds.X * fDpi, oOrigin.Y + oItem.Bounds.Y * fDpi,
                                                    oItem.Bounds.Width * fDpi, oItem.Bounds.Height * fDpi);
                if (oItem.Image != null)
                {
                    g.DrawImage(oItem.Image, oBounds);
                }
                else if (oItem.Text != null)
                {
                    Font oSource = oItem.Font ?? new Font("Arial", 10F);
                    using (Font oFont = new Font(oSource.FontFamily, oSource.SizeInPoints * fDpi / 72F, oSource.Style, GraphicsUnit.Pixel))
                    using (StringFormat oFormat = new StringFormat())
                    {
                        oFormat.Alignment = oItem.Alignment;
                        oFormat.Trimming = StringTrimming.EllipsisCharacter;
                        g.DrawString(oItem.Text, oFont, Brushes.Black, oBounds, oFormat);
                    }
                }
                else
                {
                    using (Pen oPen = new Pen(Color.Black, System.Math.Max(1F, oItem.LineWeight)))
                        g.DrawLine(oPen, oBounds.Left, oBounds.Top, oBounds.Right, oBounds.Bottom);
                }
            }
        }
    }

    /// <summary>One thing on a page: a text, a line from Bounds' top left to its bottom right, or a picture.</summary>
    public class PageItem
    {
        public RectangleF Bounds { get; private set; }
        public string Text { get; private set; }
        public Font Font { get; private set; }
        public StringAlignment Alignment { get; private set; }
        public float LineWeight { get; private set; }
        public Image Image { get; private set; }

        internal static PageItem ForText(RectangleF oBounds, string szText, Font oFont, TextAlignment eAlignment)
        {
            StringAlignment eString = eAlignment == TextAlignment.Center ? StringAlignment.Center
                : eAlignment == TextAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
            return new PageItem { Bounds = oBounds, Text = szText ?? "", Font = oFont, Alignment = eString };
        }

        internal static PageItem ForLine(PointF oFrom, PointF oTo, float fWeight)
        {
            return new PageItem { Bounds = RectangleF.FromLTRB(oFrom.X, oFrom.Y, oTo.X, oTo.Y), LineWeight = fWeight };
        }

        internal static PageItem ForImage(RectangleF oBounds, Image oImage)
        {
            return new PageItem { Bounds = oBounds, Image = oImage };
        }
    }
}
