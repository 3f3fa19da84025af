/*
 * Builds one RTF string from circuit reports for a rich text box. It writes a fixed header with
 * the font and colour tables, then each report's title, its headlines, paragraphs and PNG diagrams
 * in their order, with a blank paragraph after each report. Colour indices refer to that header's
 * table, and all text goes through Escape so braces, backslashes and non-ASCII characters cannot
 * break the RTF.
 */
using System.Collections.Generic;
using System.Text;

namespace IxdeDex.PlantOverview
{
    /// <summary>
    /// Turns circuit reports into RTF for the overview's rich text box: headlines bold, errors red,
    /// warnings orange, the circuit picture as an embedded PNG; reports one after the other.
    /// </summary>
    public static class CircuitReportRenderer
    {
        public static string Translate(CircuitReportVM report)
        {
            // A single report is wrapped in a list, so it still gets exactly one header and one
            // closing brace.
            return Translate(new List<CircuitReportVM> { report });
        }

        public static string Translate(List<CircuitReportVM> reports)
        {
            var rtf = new StringBuilder();
            // The colour table entries are 1 black, 2 red and 3 orange, and entry 0 is the default
            // colour. \fs18 is in half-points, so body text is 9 pt and the \fs22 titles are 11
            // pt.
            rtf.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}{\colortbl;\red0\green0\blue0;\red200\green0\blue0;\red230\green130\blue0;}\f0\fs18 ");
            foreach (CircuitReportVM report in reports)
            {
                if (!string.IsNullOrEmpty(report.Title))
                    rtf.Append(@"\b\fs22 " + Escape(report.Title) + @"\b0\fs18\par ");
                foreach (object content in report.Contents)
                {
                    if (content is ReportHeadline headline)
                        rtf.Append(@"\b\cf" + Colour(headline.WarningLevel) + " " + Escape(headline.Text) + @"\b0\cf1\par ");
                    else if (content is ReportParagraph paragraph)
                        rtf.Append(@"\cf" + Colour(paragraph.WarningLevel) + " " + Escape(paragraph.Text) + @"\cf1\par ");
                    else if (content is ReportDiagram diagram && diagram.Data != null)
                        rtf.Append(Picture(diagram)).Append(@"\par ");
                }
                rtf.Append(@"\par ");
            }
            rtf.Append("}");
            return rtf.ToString();
        }

        /// <summary>
        /// These indices must match the colour table in the header: Error gives 2 (red), Warning
        /// gives 3 (orange), and anything else gives 1 (black).
        /// </summary>
        private static int Colour(StructureNodeWarningLevel warningLevel)
        {
            return warningLevel == StructureNodeWarningLevel.Error ? 2 : warningLevel == StructureNodeWarningLevel.Warning ? 3 : 1;
        }

        /// <summary>RTF control characters escaped, line breaks as paragraphs, other characters as \u codes.</summary>
        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c == '\\' || c == '{' || c == '}')
                    escaped.Append('\\').Append(c);
                else if (c == '\n')
                    escaped.Append(@"\par ");
                else if (c == '\r')
                    continue;
                else if (c > 127)
                    escaped.Append(@"\u").Append((int)(short)c).Append('?');
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }

        /// <summary>The PNG in hex, sized in twips at 96 pixels per inch (15 twips a pixel).</summary>
        private static string Picture(ReportDiagram diagram)
        {
            var picture = new StringBuilder();
            // picw and pich are the image's pixel size. The goal sizes are in twips, so 200 pixels
            // become 3000 twips, which is 2.08 inches.
            picture.Append(@"{\pict\pngblip\picw" + diagram.Width + @"\pich" + diagram.Height +
                           @"\picwgoal" + diagram.Width * 15 + @"\pichgoal" + diagram.Height * 15 + " ");
            foreach (byte b in diagram.Data)
                picture.Append(b.ToString("x2"));
            picture.Append("}");
            return picture.ToString();
        }
    }
}
