// Stand-in for the section-report library's Windows viewer (GrapeCity.ActiveReports.Viewer.Win): a control with the
// viewer's toolbar (the named and numbered items callers look up), a sidebar model and a pane that shows the text of
// one page at a time.
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class Viewer : UserControl
    {
        private readonly ToolStrip toolStrip;
        private readonly System.Windows.Forms.TextBox pageText;
        private SectionDocument document;
        private int currentPage;

        public Viewer()
        {
            Dock = DockStyle.Fill;
            // In rows as wide as the viewer, so that every item shows (the overflow list does nothing under Mono).
            toolStrip = new ToolStrip { Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow };
            pageText = new System.Windows.Forms.TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f)
            };
            // The viewer's default toolbar: 38 items in this order.
            string[] names =
            {
                "tsbToggleSidebar", "-", "tsbPrint", "tsbGalleryMode", "-", "tsbCopy", "tsbFind", "-", "tsbZoomOut", "tsbZoomIn",
                "cboZoom", "-", "tsbFitWidth", "tsbFitPage", "-", "tsbSinglePage", "tsbContinuousMode", "tsbMultiplePage", "-", "tsbFirstPage",
                "tsbPrevPage", "txtCurrentPage", "tsbNextPage", "tsbLastPage", "-", "tsbBackward", "tsbForward", "-", "tsbEditMode", "-",
                "tsbRefresh", "tsbCancel", "-", "tsbPanMode", "tsbSelectionMode", "tsbSnapshotMode", "-", "tsbAnnotations"
            };
            // Only the four page buttons are wired up here; the rest, such as print, zoom and
            // find, do nothing, while the library's viewer acts on them.
            foreach (string name in names)
            {
                ToolStripItem item;
                if (name == "-") item = new ToolStripSeparator();
                else if (name == "cboZoom") item = new ToolStripComboBox();
                else if (name == "txtCurrentPage") item = new ToolStripTextBox();
                else item = new ToolStripButton(name.Substring(3), new Bitmap(16, 16));
                item.Name = name;
                toolStrip.Items.Add(item);
            }
            toolStrip.Items["tsbFirstPage"].Click += (s, e) => ShowPage(0);
            toolStrip.Items["tsbPrevPage"].Click += (s, e) => ShowPage(currentPage - 1);
            toolStrip.Items["tsbNextPage"].Click += (s, e) => ShowPage(currentPage + 1);
            toolStrip.Items["tsbLastPage"].Click += (s, e) => ShowPage(int.MaxValue);

            Toolbar = new ToolbarPane(toolStrip);
            Sidebar = new SidebarPane();
            TableOfContents = new TocPane();
            Controls.Add(pageText);
            Controls.Add(toolStrip);
        }

        public bool AnnotationDropDownVisible { get; set; }
        public int PreviewPages { get; set; }
        public int PrintingSettings { get; set; }
        public SidebarPane Sidebar { get; private set; }
        public TocPane TableOfContents { get; private set; }
        public ToolbarPane Toolbar { get; private set; }

        public int CurrentPage
        {
            get { return currentPage; }
            set { ShowPage(value); }
        }

        public void LoadDocument(SectionDocument document)
        {
            this.document = document;
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (document == null || document.Pages.Count == 0)
            {
                currentPage = 0;
                pageText.Text = "";
                return;
            }
            currentPage = Math.Max(0, Math.Min(index, document.Pages.Count - 1));
            // A page appears as its text lines in a read-only box, where the library's viewer
            // draws the rendered page.
            pageText.Text = string.Join(Environment.NewLine, document.Pages[currentPage].GetLines());
            toolStrip.Items["txtCurrentPage"].Text = (currentPage + 1) + "/" + document.Pages.Count;
        }
    }

    public class ToolbarPane
    {
        internal ToolbarPane(ToolStrip toolStrip) { ToolStrip = toolStrip; }

        public ToolStrip ToolStrip { get; private set; }
    }

    public class SidebarPane
    {
        public SidebarPane()
        {
            ParametersPanel = new Panel();
            SearchPanel = new Panel();
            ThumbnailsPanel = new Panel();
            TocPanel = new Panel();
            Visible = true;
        }

        public Panel ParametersPanel { get; private set; }
        public Panel SearchPanel { get; private set; }
        public Panel ThumbnailsPanel { get; private set; }
        public Panel TocPanel { get; private set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class Panel
    {
        public ContextMenu ContextMenu { get; set; }
        public int Width { get; set; }
        public double Zoom { get; set; }
        public bool Expanded { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
    }

    public class TocPane
    {
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Viewer { internal static class NamespaceViewer { } }
namespace GrapeCity.ActiveReports.Viewer.Win.Internal { internal static class NamespaceInternal { } }
