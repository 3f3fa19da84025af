// Stand-in for the section-report library's document model (GrapeCity.ActiveReports.Document and
// Document.Section): a document is a list of pages; a page keeps, in print order, the text its sections printed and
// whatever code drew on it (text, lines, rectangles, ellipses), in inches from the top left of the paper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Document
{
    /// <summary>
    /// Pages record what sections print and what code draws on them rather than rendering it, and
    /// the document's Printer and disk-cache settings are only stored.
    /// </summary>
    public class SectionDocument : Component
    {
        public SectionDocument()
        {
            Pages = new PagesCollection();
            Bookmarks = new BookmarksCollection();
            Printer = new Printer();
        }

        public PagesCollection Pages { get; private set; }
        public BookmarksCollection Bookmarks { get; private set; }
        public string Name { get; set; }
        public Printer Printer { get; private set; }
        public bool CacheToDisk { get; set; }
        public string CacheToDiskLocation { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    using Margins = GrapeCity.ActiveReports.Margins;

    public class Printer
    {
        public string PrinterName { get; set; }
        public System.Drawing.Printing.PaperSize PaperSize { get; set; }
    }

    /// <summary>One piece of printed text; a ReportInfo's page fields are filled after the run.</summary>
    internal sealed class PageText
    {
        public PageText(string text) { Text = text; }

        public string Text { get; set; }
        public string InfoFormat { get; set; }
    }

    /// <summary>The text one section printed, at its place down the page (inches).</summary>
    internal sealed class PageBlock
    {
        public PageBlock(float y) { Y = y; Items = new List<PageText>(); }

        public float Y { get; private set; }
        public List<PageText> Items { get; private set; }

        public PageBlock Copy()
        {
            var b = new PageBlock(Y);
            foreach (PageText t in Items)
                b.Items.Add(new PageText(t.Text) { InfoFormat = t.InfoFormat });
            return b;
        }
    }

    internal enum DrawKind { Text, Line, Rect, FillRect, Ellipse, Image }

    /// <summary>Something code drew on the page with the page's drawing methods.</summary>
    internal sealed class DrawnItem
    {
        public DrawKind Kind;
        public float X, Y, W, H;
        public string Text;
        public Color Color;
        public float PenWidth;
    }

    public class Page : ICloneable
    {
        private List<PageBlock> blocks = new List<PageBlock>();
        private List<DrawnItem> drawn = new List<DrawnItem>();

        public Page()
        {
            Margins = new Margins();
            Width = 8.5f;
            Height = 11f;
            ForeColor = Color.Black;
            BackColor = Color.White;
            Font = new Font(FontFamily.GenericSansSerif, 8f);
            PenWidth = 1;
        }

        internal Page(PageSettings settings, float printWidth) : this()
        {
            Margins = settings.Margins.Copy();
            float w = settings.PaperWidth, h = settings.PaperHeight;
            bool landscape = settings.Orientation == PageOrientation.Landscape
                || (settings.Orientation != PageOrientation.Portrait && printWidth > w - Margins.Left - Margins.Right + 0.05f && printWidth <= h);
            if (landscape && w < h)
            {
                float t = w; w = h; h = t;
            }
            Width = w;
            Height = h;
        }

        public Margins Margins { get; private set; }
        public float Width { get; private set; }
        public float Height { get; private set; }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public PenStyles PenStyle { get; set; }
        public int PenWidth { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public VerticalTextAlignment VerticalTextAlignment { get; set; }
        public int TextAngle { get; set; }
        public WrapMode WrapMode { get; set; }

        internal int Count { get { return blocks.Count; } }
        internal int BodyStart { get; set; }
        internal bool HasBody { get { return blocks.Count > BodyStart || drawn.Count > 0; } }
        internal IList<PageBlock> Blocks { get { return blocks; } }
        internal IList<DrawnItem> Drawn { get { return drawn; } }

        internal void Add(PageBlock block)
        {
            if (block.Items.Count > 0)
                blocks.Add(block);
        }

        internal IEnumerable<PageText> AllTexts()
        {
            foreach (PageBlock b in blocks)
                foreach (PageText t in b.Items)
                    yield return t;
        }

        /// <summary>The page's text: one line per printed section, then the drawn texts.</summary>
        internal IList<string> GetLines()
        {
            var lines = new List<string>();
            foreach (PageBlock b in blocks)
            {
                var parts = new List<string>();
                foreach (PageText t in b.Items)
                    parts.Add(t.Text.Replace("\r", "").Replace('\n', ' '));
                lines.Add(string.Join("  ", parts));
            }
            foreach (DrawnItem d in drawn)
                if (d.Kind == DrawKind.Text && !string.IsNullOrEmpty(d.Text))
                    lines.Add(d.Text.Replace("\r", "").Replace('\n', ' '));
            return lines;
        }

        object ICloneable.Clone() { return Clone(); }

        public Page Clone()
        {
            var p = (Page)MemberwiseClone();
            p.blocks = new List<PageBlock>();
            p.drawn = new List<DrawnItem>(drawn);
            foreach (PageBlock b in blocks)
                p.blocks.Add(b.Copy());
            p.Margins = Margins.Copy();
            return p;
        }

        private void AddDrawn(DrawKind kind, float x, float y, float w, float h, string text)
        {
            drawn.Add(new DrawnItem { Kind = kind, X = x, Y = y, W = w, H = h, Text = text, Color = ForeColor, PenWidth = PenWidth });
        }

        /// <summary>
        /// These methods only append an item with the current ForeColor and PenWidth to the page's
        /// list instead of painting. DrawLine keeps its end point in W and H, and DrawImage keeps
        /// only the rectangle, ignoring image and keepAspect.
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2) { AddDrawn(DrawKind.Line, x1, y1, x2, y2, null); }
        public void DrawText(string text, float x, float y, float width, float height) { AddDrawn(DrawKind.Text, x, y, width, height, text); }
        public void DrawEllipse(float x, float y, float width, float height) { AddDrawn(DrawKind.Ellipse, x, y, width, height, null); }
        public void DrawRect(float x, float y, float width, float height) { AddDrawn(DrawKind.Rect, x, y, width, height, null); }
        public void DrawRect(RectangleF rect) { DrawRect(rect.X, rect.Y, rect.Width, rect.Height); }
        public void FillRect(float x, float y, float width, float height) { AddDrawn(DrawKind.FillRect, x, y, width, height, null); }
        public void DrawImage(Image image, bool keepAspect, RectangleF rect) { AddDrawn(DrawKind.Image, rect.X, rect.Y, rect.Width, rect.Height, null); }

        /// <summary>Size of a line of text in inches, from the font size (Helvetica-like average widths).</summary>
        public SizeF MeasureText(string text)
        {
            float size = Font == null ? 8f : Font.SizeInPoints;
            return new SizeF((text ?? "").Length * size * 0.5f / 72f, size * 1.2f / 72f);
        }

        /// <summary>
        /// The line count is the one-line width divided by the width, rounded up, with no word
        /// breaks: 0.56 in of text in 0.25 in gives 3 lines, 0.4 in high.
        /// </summary>
        public SizeF MeasureParagraphHeight(string text, float width)
        {
            SizeF one = MeasureText(text);
            int lines = width <= 0 ? 1 : Math.Max(1, (int)Math.Ceiling(one.Width / width));
            return new SizeF(width, lines * one.Height);
        }
    }

    public class PagesCollection : CollectionBase
    {
        public Page this[int index] { get { return (Page)List[index]; } }

        public void Add(Page page) { List.Add(page); }

        public new void RemoveAt(int index) { List.RemoveAt(index); }

        public int IndexOf(Page page) { return List.IndexOf(page); }
    }

    public class Bookmark
    {
        public string Label { get; set; }
        public int PageNumber { get; set; }
    }

    public class BookmarksCollection : CollectionBase
    {
        public void Add(Bookmark bookmark) { List.Add(bookmark); }

        public new void Clear() { List.Clear(); }
    }

    public enum PageOrientation { Default, Portrait, Landscape }
    public enum PenStyles { Solid, Dash, Dot, DashDot, DashDotDot, Clear, Transparent }
    public enum VerticalTextAlignment { Top, Middle, Bottom }
    public enum TextAlignment { Left, Right, Center, Justify }
    public enum WrapMode { NoWrap, WordWrap, CharWrap }
}
