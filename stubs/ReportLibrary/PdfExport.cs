// Stand-in for the section-report library's PDF export (GrapeCity.ActiveReports.Export.Pdf.Section): writes a small,
// valid PDF with one PDF page per document page, holding the page's text (Helvetica) and the lines, rectangles and
// ellipses code drew on it. No images, fonts or encryption.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    /// <summary>
    /// Export writes PDF 1.4 whatever Version says and uses only Options.Title, leaving Security,
    /// bookmarks and the image and font settings unused, where the library encrypts the file and
    /// embeds images and fonts as they ask. Text is set in Helvetica at one size per page, and no
    /// colour or pen width is carried over.
    /// </summary>
    public class PdfExport : Component
    {
        public PdfExport()
        {
            Options = new PdfOptions();
            Security = new PdfSecurity();
        }

        public bool ConvertMetaToPng { get; set; }
        public bool ExportBookmarks { get; set; }
        public ImageQuality ImageQuality { get; set; }
        public int ImageResolution { get; set; }
        public string NeverEmbedFonts { get; set; }
        public PdfOptions Options { get; private set; }
        public bool Pagination { get; set; }
        public PdfSecurity Security { get; private set; }
        public PdfVersion Version { get; set; }

        public void Export(SectionDocument document, string filePath)
        {
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                new PdfWriter(stream).Write(document, Options.Title);
        }
    }

    public class PdfOptions
    {
        public DisplayMode DisplayMode { get; set; }
        public string Application { get; set; }
        public string Title { get; set; }
    }

    public class PdfSecurity
    {
        public string OwnerPassword { get; set; }
        public bool Encrypt { get; set; }
        public bool Use128Bit { get; set; }
        public PdfPermissions Permissions { get; set; }
    }

    public enum PdfVersion { Pdf12, Pdf13, Pdf14, Pdf15, Pdf16, Pdf17 }
    public enum ImageQuality { Lowest, Medium, Highest }
    public enum DisplayMode { None, Outlines, Thumbs, FullScreen }

    [Flags]
    public enum PdfPermissions { None = 0, AllowPrint = 1, AllowModifyContents = 2, AllowCopy = 4, AllowModifyAnnotations = 8, AllowFillIn = 16, AllowAccessibleReaders = 32, AllowAssembly = 64 }

    /// <summary>Hand-written PDF 1.4: catalog, page tree, one content stream per page, the standard Helvetica font.</summary>
    internal sealed class PdfWriter
    {
        private const float BaseFontSize = 8f;
        private readonly Stream stream;
        private readonly List<long> offsets = new List<long>();
        private long position;

        public PdfWriter(Stream stream) { this.stream = stream; }

        public void Write(SectionDocument document, string title)
        {
            int pageCount = document.Pages.Count;
            // Objects: 1 catalog, 2 page tree, 3 font, 4 info, then a page and its content for each page.
            Raw("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
            Obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
            var kids = new StringBuilder();
            for (int i = 0; i < pageCount; i++)
                kids.Append(5 + 2 * i).Append(" 0 R ");
            Obj(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>");
            Obj(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            Obj(4, "<< /Title " + Str(title ?? document.Name ?? "") + " /Producer (report stand-in) >>");
            for (int i = 0; i < pageCount; i++)
            {
                var page = document.Pages[i];
                float w = page.Width * 72f, h = page.Height * 72f;
                Obj(5 + 2 * i, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(w) + " " + N(h) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + 2 * i) + " 0 R >>");
                byte[] content = Latin(Content(page));
                Begin(6 + 2 * i);
                Raw("<< /Length " + content.Length + " >>\nstream\n");
                Bytes(content);
                Raw("\nendstream\nendobj\n");
            }
            long xref = position;
            int objects = 5 + 2 * pageCount;
            var sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(objects).Append("\n0000000000 65535 f \n");
            for (int i = 1; i < objects; i++)
                sb.Append(offsets[i - 1].ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objects).Append(" /Root 1 0 R /Info 4 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            Raw(sb.ToString());
            stream.Flush();
        }

        /// <summary>Section text flows down from each section's place; drawn items keep their coordinates.</summary>
        private static string Content(GrapeCity.ActiveReports.Document.Section.Page page)
        {
            float w = page.Width * 72f, h = page.Height * 72f;
            float left = page.Margins.Left * 72f;
            float width = Math.Max(72f, w - left - page.Margins.Right * 72f);
            var lines = new List<KeyValuePair<float, string>>();

            float size = BaseFontSize;
            // Section text is placed at the left margin from each block's Y, and if it runs past
            // the page bottom the size is shrunk, up to four times and not below 3 pt; the library
            // instead keeps each control's own font and place. With h = 792 and text reaching 1000
            // pt at 8 pt, the next try is 8 × 752 / 1000 ≈ 6.02 pt.
            for (int pass = 0; pass < 4; pass++)
            {
                lines.Clear();
                float leading = size * 1.2f, cursor = 0f;
                int perLine = Math.Max(10, (int)(width / (size * 0.5f)));
                foreach (PageBlock block in page.Blocks)
                {
                    var parts = new List<string>();
                    foreach (PageText t in block.Items)
                        parts.Add(t.Text.Replace("\r", "").Replace("\n", " ").Replace("\t", " ").Trim());
                    string text = string.Join("   ", parts.FindAll(p => p.Length > 0));
                    if (text.Length == 0)
                        continue;
                    float y = Math.Max(block.Y * 72f, cursor);
                    foreach (string line in Wrap(text, perLine))
                    {
                        lines.Add(new KeyValuePair<float, string>(y, line));
                        y += leading;
                    }
                    cursor = y;
                }
                if (cursor <= h - 4f || size <= 3f)
                    break;
                size = Math.Max(3f, size * (h - 40f) / cursor);
            }

            var sb = new StringBuilder();
            // Everything is stroked in black at 0.5 pt, whatever Color and PenWidth the drawn
            // items hold.
            sb.Append("0 g 0 G 0.5 w\n");
            foreach (DrawnItem d in page.Drawn)
            {
                float x = d.X * 72f, y = h - d.Y * 72f, dw = d.W * 72f, dh = d.H * 72f;
                switch (d.Kind)
                {
                    case DrawKind.Line:
                        sb.Append(N(x)).Append(' ').Append(N(y)).Append(" m ").Append(N(d.W * 72f)).Append(' ').Append(N(h - d.H * 72f)).Append(" l S\n");
                        break;
                    case DrawKind.Rect:
                    // Filled rectangles and images come out as outlines only.
                    case DrawKind.FillRect:
                    case DrawKind.Image:
                        sb.Append(N(x)).Append(' ').Append(N(y - dh)).Append(' ').Append(N(dw)).Append(' ').Append(N(dh)).Append(" re S\n");
                        break;
                    case DrawKind.Ellipse:
                        Ellipse(sb, x + dw / 2f, y - dh / 2f, dw / 2f, dh / 2f);
                        break;
                    case DrawKind.Text:
                        if (!string.IsNullOrEmpty(d.Text))
                        {
                            float ty = y - size;
                            foreach (string line in d.Text.Replace("\r", "").Split('\n'))
                            {
                                sb.Append("BT /F1 ").Append(N(size)).Append(" Tf ").Append(N(x)).Append(' ').Append(N(ty)).Append(" Td ").Append(Str(line)).Append(" Tj ET\n");
                                ty -= size * 1.2f;
                            }
                        }
                        break;
                }
            }
            foreach (var line in lines)
                sb.Append("BT /F1 ").Append(N(size)).Append(" Tf ").Append(N(left)).Append(' ').Append(N(h - line.Key - size)).Append(" Td ").Append(Str(line.Value)).Append(" Tj ET\n");
            return sb.ToString();
        }

        private static IEnumerable<string> Wrap(string text, int perLine)
        {
            while (text.Length > perLine)
            {
                int cut = text.LastIndexOf(' ', perLine);
                if (cut <= perLine / 3)
                    cut = perLine;
                yield return text.Substring(0, cut).TrimEnd();
                text = text.Substring(cut).TrimStart();
            }
            if (text.Length > 0)
                yield return text;
        }

        private static void Ellipse(StringBuilder sb, float cx, float cy, float rx, float ry)
        {
            const float k = 0.5523f;
            sb.Append(N(cx + rx)).Append(' ').Append(N(cy)).Append(" m\n");
            sb.Append(N(cx + rx)).Append(' ').Append(N(cy + k * ry)).Append(' ').Append(N(cx + k * rx)).Append(' ').Append(N(cy + ry)).Append(' ').Append(N(cx)).Append(' ').Append(N(cy + ry)).Append(" c\n");
            sb.Append(N(cx - k * rx)).Append(' ').Append(N(cy + ry)).Append(' ').Append(N(cx - rx)).Append(' ').Append(N(cy + k * ry)).Append(' ').Append(N(cx - rx)).Append(' ').Append(N(cy)).Append(" c\n");
            sb.Append(N(cx - rx)).Append(' ').Append(N(cy - k * ry)).Append(' ').Append(N(cx - k * rx)).Append(' ').Append(N(cy - ry)).Append(' ').Append(N(cx)).Append(' ').Append(N(cy - ry)).Append(" c\n");
            sb.Append(N(cx + k * rx)).Append(' ').Append(N(cy - ry)).Append(' ').Append(N(cx + rx)).Append(' ').Append(N(cy - k * ry)).Append(' ').Append(N(cx + rx)).Append(' ').Append(N(cy)).Append(" c S\n");
        }

        /// <summary>A PDF string literal in WinAnsi (Latin-1 range; other characters become '?').</summary>
        private static string Str(string s)
        {
            var sb = new StringBuilder("(");
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 32) sb.Append(' ');
                else if (c > 255) sb.Append('?');
                else sb.Append(c);
            }
            return sb.Append(')').ToString();
        }

        private static string N(float f) { return f.ToString("0.##", CultureInfo.InvariantCulture); }

        private static byte[] Latin(string s)
        {
            var b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
                b[i] = s[i] > 255 ? (byte)'?' : (byte)s[i];
            return b;
        }

        private void Obj(int number, string body)
        {
            Begin(number);
            Raw(body + "\nendobj\n");
        }

        private void Begin(int number)
        {
            offsets.Add(position);
            Raw(number + " 0 obj\n");
        }

        private void Raw(string s) { Bytes(Latin(s)); }

        private void Bytes(byte[] b)
        {
            stream.Write(b, 0, b.Length);
            position += b.Length;
        }
    }
}

namespace GrapeCity.ActiveReports.Export { internal static class NamespaceExport { } }
namespace GrapeCity.ActiveReports.Export.Pdf { internal static class NamespacePdf { } }
namespace GrapeCity.ActiveReports.Export.Pdf.Page { internal static class NamespacePdfPage { } }
