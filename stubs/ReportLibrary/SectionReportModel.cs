// Stand-in for the section-report library's report model (GrapeCity.ActiveReports.SectionReportModel): sections,
// their controls and the collections the designer code fills. Each control says what text it prints.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public class Border
    {
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color BottomColor { get; set; }
        public Color TopColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
    }

    public abstract class ARControl : Component, ISupportInitialize
    {
        protected ARControl()
        {
            Visible = true;
            Border = new Border();
        }

        public void BeginInit() { }
        public void EndInit() { }

        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public string DataField { get; set; }
        public Border Border { get; private set; }
        public object Tag { get; set; }

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set { Left = value.X; Top = value.Y; }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        /// <summary>Takes the value of the DataField for the current record.</summary>
        internal virtual void Bind(object value) { }

        /// <summary>The text this control puts on the page, or null.</summary>
        internal virtual PageText Render() { return null; }

        internal static PageText TextOf(string s)
        {
            return string.IsNullOrEmpty(s) ? null : new PageText(s);
        }
    }

    public class TextBox : ARControl
    {
        private object value;

        public TextBox() { Text = ""; }

        public string Text { get; set; }

        public object Value
        {
            get { return value ?? Text; }
            set { this.value = value; Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool MultiLine { get; set; }
        public string Style { get; set; }
        public PaddingEx Padding { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public string OutputFormat { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string DistinctField { get; set; }
        public bool CountNullValues { get; set; }

        internal override void Bind(object v)
        {
            Value = v;
            if (!string.IsNullOrEmpty(OutputFormat) && v != null)
            {
                double d;
                if (double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    Text = d.ToString(OutputFormat, CultureInfo.CurrentCulture);
            }
        }

        internal override PageText Render() { return TextOf(Text); }
    }

    public class Label : ARControl
    {
        public Label() { Text = ""; }

        public string Text { get; set; }
        public string Style { get; set; }
        public PaddingEx Padding { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public string HyperLink { get; set; }
        public float Angle { get; set; }

        internal override void Bind(object v) { Text = v == null ? "" : v.ToString(); }

        internal override PageText Render() { return TextOf(Text); }
    }

    public class CheckBox : ARControl
    {
        public CheckBox() { Text = ""; }

        public bool Checked { get; set; }
        public ContentAlignment CheckAlignment { get; set; }
        public string Text { get; set; }
        public string Style { get; set; }
        public PaddingEx Padding { get; set; }
        public Color ForeColor { get; set; }

        internal override void Bind(object v)
        {
            string s = v == null ? "" : v.ToString().Trim();
            Checked = s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        internal override PageText Render() { return new PageText((Checked ? "[x] " : "[ ] ") + Text); }
    }

    /// <summary>Keeps the RTF it is given and prints its plain text.</summary>
    public class RichTextBox : ARControl
    {
        private string rtf;
        private string text = "";

        public bool AutoReplaceFields { get; set; }
        public Color BackColor { get; set; }
        public bool CanGrow { get; set; }
        public Font Font { get; set; }
        public bool Multiline { get; set; }
        public float SelectionCharOffset { get; set; }
        public int SelectionLength { get; set; }
        public int SelectionStart { get; set; }

        public string RTF
        {
            get { return rtf; }
            set { rtf = value; text = PlainText(value); }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; rtf = null; }
        }

        public int Find(string s)
        {
            return string.IsNullOrEmpty(s) ? -1 : text.IndexOf(s, StringComparison.Ordinal);
        }

        /// <summary>Replaces the merge field [!name] with the value.</summary>
        public void ReplaceField(string fieldName, string value)
        {
            string token = "[!" + fieldName + "]";
            text = text.Replace(token, value ?? "");
            if (rtf != null)
                rtf = rtf.Replace(token, value ?? "");
        }

        internal void ReplaceFields(Func<string, string> lookup)
        {
            foreach (Match m in Regex.Matches(text, @"\[!([^\]]+)\]"))
                ReplaceField(m.Groups[1].Value, lookup(m.Groups[1].Value));
        }

        internal override void Bind(object v) { Text = v == null ? "" : v.ToString(); }

        internal override PageText Render() { return TextOf(text.Trim()); }

        private static string PlainText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf))
                return "";
            if (!rtf.StartsWith("{\\rtf", StringComparison.Ordinal))
                return rtf;
            var sb = new StringBuilder();
            int depth = 0;
            int skipDepth = -1;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { depth++; continue; }
                if (c == '}') { if (depth == skipDepth) skipDepth = -1; depth--; continue; }
                if (c == '\\')
                {
                    int j = i + 1;
                    if (j < rtf.Length && !char.IsLetter(rtf[j]))
                    {
                        if (rtf[j] == '\'' && j + 2 < rtf.Length)
                        {
                            if (skipDepth < 0)
                                sb.Append((char)Convert.ToInt32(rtf.Substring(j + 1, 2), 16));
                            i = j + 2;
                        }
                        else if (rtf[j] == '*') { skipDepth = depth; i = j; }
                        else { if (skipDepth < 0 && rtf[j] != '\r' && rtf[j] != '\n') sb.Append(rtf[j]); i = j; }
                        continue;
                    }
                    while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                    string word = rtf.Substring(i + 1, j - i - 1);
                    int k = j;
                    if (k < rtf.Length && (rtf[k] == '-' || char.IsDigit(rtf[k])))
                    {
                        k++;
                        while (k < rtf.Length && char.IsDigit(rtf[k])) k++;
                    }
                    string param = rtf.Substring(j, k - j);
                    if (k < rtf.Length && rtf[k] == ' ') k++;
                    i = k - 1;
                    if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict")
                        skipDepth = depth;
                    else if (skipDepth < 0)
                    {
                        if (word == "par" || word == "line") sb.Append('\n');
                        else if (word == "tab") sb.Append('\t');
                        else if (word == "u" && param.Length > 0) { sb.Append((char)(short)int.Parse(param, CultureInfo.InvariantCulture)); if (i + 1 < rtf.Length && rtf[i + 1] == '?') i++; }
                    }
                    continue;
                }
                if (c == '\r' || c == '\n')
                    continue;
                if (skipDepth < 0)
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }

    /// <summary>Prints its FormatString; the page fields are filled once the pages are counted.</summary>
    public class ReportInfo : ARControl
    {
        public string FormatString { get; set; }
        public bool CanGrow { get; set; }
        public bool MultiLine { get; set; }
        public string Style { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryRunning SummaryRunning { get; set; }

        internal override PageText Render()
        {
            if (string.IsNullOrEmpty(FormatString))
                return null;
            return new PageText(FormatString) { InfoFormat = FormatString };
        }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        public System.IO.Stream ImageData { get; set; }
        public SizeModes SizeMode { get; set; }
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public string HyperLink { get; set; }
    }

    public class Shape : ARControl
    {
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public LineStyle LineStyle { get; set; }
        public CornersRadius RoundingRadius { get; set; }
        public ShapeType Style { get; set; }
        public Color BackColor { get; set; }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; }
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
    }

    public class CrossSectionLine : ARControl
    {
        public float Bottom { get; set; }
        public float LineWeight { get; set; }
    }

    public class CrossSectionBox : ARControl
    {
        public float Bottom { get; set; }
        public float Right { get; set; }
        public CornersRadius Radius { get; set; }
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public PointF Start { get; set; }
        public PointF End { get; set; }
    }

    /// <summary>Runs its Report where its section prints (see SectionReport.PrintSection).</summary>
    public class SubReport : ARControl
    {
        public SectionReport Report { get; set; }
        public bool CloseBorder { get; set; }
        public bool CanShrink { get; set; }
        public bool CanGrow { get; set; }
    }

    public class PageBreak : ARControl
    {
        public PageBreak() { Enabled = true; }

        public bool Enabled { get; set; }
    }

    public class ControlCollection : CollectionBase
    {
        public void AddRange(ARControl[] controls)
        {
            foreach (ARControl c in controls) List.Add(c);
        }
    }

    public abstract class Section : Component
    {
        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        protected Section()
        {
            Visible = true;
            Controls = new ControlCollection();
        }

        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public NewPage NewPage { get; set; }
        public ControlCollection Controls { get; private set; }

        /// <summary>Bookmarks the page being printed in the document of the report that owns this section.</summary>
        public void AddBookmark(string label)
        {
            if (OwnerReport != null && OwnerReport.CurrentPage != null)
            {
                SectionReport root = OwnerReport;
                while (root.ParentReport != null) root = root.ParentReport;
                root.Document.Bookmarks.Add(new Bookmark { Label = label, PageNumber = OwnerReport.PageNumber });
            }
        }

        internal SectionReport OwnerReport { get; set; }

        internal void RaiseFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void RaiseBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
        internal void RaiseAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
        public bool IsRepeated { get { return false; } }
        public bool RepeatToFill { get; set; }
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }

    public class GroupHeader : Section
    {
        public string DataField { get; set; }
        public GroupKeepTogether GroupKeepTogether { get; set; }
        public RepeatStyle RepeatStyle { get; set; }
        public bool ColumnGroupKeepTogether { get; set; }

        /// <summary>True while the header prints again at the top of a page its group continues on.</summary>
        public bool IsRepeating { get; internal set; }
    }

    public class GroupFooter : Section
    {
        public bool PrintAtBottom { get; set; }
    }

    public class SectionCollection : CollectionBase
    {
        public void Add(Section section) { List.Add(section); }
    }

    public class Parameter
    {
        public enum DataType { String, Date, Boolean, Integer }

        public string DefaultValue { get; set; }
        public string Key { get; set; }
        public string Prompt { get; set; }
        public bool PromptUser { get; set; }
        public bool QueryCreated { get; set; }
        public object Tag { get; set; }
        public DataType Type { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : CollectionBase
    {
        public void AddRange(Parameter[] parameters)
        {
            foreach (Parameter p in parameters) List.Add(p);
        }
    }

    public enum SizeModes { Clip, Stretch, Zoom }
    public enum LineStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double, Transparent }
    public enum ShapeType { Rectangle, Ellipse, RoundRect }
    public enum NewPage { None, Before, After, BeforeAfter }
    public enum RepeatStyle { None, OnPage, OnColumn, All, OnPageIncludeNoDetail }
    public enum GroupKeepTogether { None, FirstDetail, All }
    public enum SummaryRunning { None, Group, All }
}
