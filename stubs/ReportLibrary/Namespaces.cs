// Stand-in for the section-report library: the corner radii of shapes (GrapeCity.ActiveReports.Controls) and the
// namespaces SolreRen names in using lines without using a type from them.
namespace GrapeCity.ActiveReports.Controls
{
    /// <summary>
    /// Only stores the radii it is given; the empty classes below exist just so their namespaces
    /// resolve.
    /// </summary>
    public class CornersRadius
    {
        public CornersRadius(float? defaultRadius, float? topLeft = null, float? topRight = null, float? bottomLeft = null, float? bottomRight = null)
        {
            Default = defaultRadius; TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }

        public float? Default { get; private set; }
        public float? TopLeft { get; private set; }
        public float? TopRight { get; private set; }
        public float? BottomLeft { get; private set; }
        public float? BottomRight { get; private set; }
    }
}

namespace GrapeCity.ActiveReports.PageReportModel { internal static class NamespacePageReportModel { } }
namespace GrapeCity.ActiveReports.Extensibility { internal static class NamespaceExtensibility { } }
namespace GrapeCity.ActiveReports.Extensibility.Rendering { internal static class NamespaceRendering { } }
namespace GrapeCity.ActiveReports.Extensibility.Printing { internal static class NamespacePrinting { } }
namespace GrapeCity.ActiveReports.Extensibility.FieldList { internal static class NamespaceFieldList { } }
namespace GrapeCity.ActiveReports.Extensibility.Drawing { internal static class NamespaceDrawing { } }
namespace GrapeCity.ActiveReports.Extensibility.CrossSection { internal static class NamespaceCrossSection { } }
namespace GrapeCity.ActiveReports.Interfaces.Layout { internal static class NamespaceLayout { } }
namespace GrapeCity.ActiveReports.ViewerObjectModel { internal static class NamespaceViewerObjectModel { } }
namespace GrapeCity.ActiveReports.Configuration { internal static class NamespaceConfiguration { } }
