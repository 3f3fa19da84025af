using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using MelmeVik;
using SolmeRa;
using FebDoc;
using FebCad;
using FebXmlDocList;
using FebSingleLineDiagram;
using FebUtil;
using FebColumn;
using FebPrint;
using FebPreferences;
using FebDebug;
using FebReport.isaf;
using FebView;
using FebUserAdmin;
using FebAttachment;
using Telerik.WinControls.Export;
using Telerik.WinControls.Styles;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Export.ExportLayout.Grid;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Enumerations;
using FebUIControls;
using FebDokFrmWinFormsUI.TextWriter;
using FebDokFrmWinFormsUI.Form;
using FebDokFrmWinFormsUI.Cache;
using FebDokFrmWinFormsUI.RadForm;
using FebDokFrmWinFormsUI.Factory;
using FebDokFrmWinFormsUI.Control;

using SelteVel;
using FebDok;
using FebVariouslib;
using FebSearch;
using FebAddress;
using FebLibrary;
using static FebSearch.SearchProps;

using FebExcel;
using SingleInstanceApplication;
using FebCopyLib;
using FebUpdateIfc;
using FebInstrSetTst;
using LorroMex;
using FebProjects;
using FebPopUps;
using FebBrowser;
using FebBrowserLib;
using FebErrorLib;
using FebCopyTest;
using FebSCADAUpdate;
using FebIsTestSystem;
using FebDefinition;
using FebUsageFrm;
using FebUserAdmin.Gui_Objects.Documents;
using FebWinAuthLib;
using MelmeVik.SymbolClasses;
using FebProjUtil;
using EvdeZa;
using SolreRen;
using RenroLin;
using RalriRex;
using FebSql;
using Microsoft.Win32;
using FebUserAdmin.Gui_Objects.Tabs;

namespace IxdeDex
{
    /// <summary>
    /// One entry in an XML document list, describing a document to print and the file it comes
    /// from. All members are settable so the parameterless constructor can create an empty item
    /// that is filled field by field.
    /// </summary>
    public class FebXmlMasterItem
    {
        public Int32 DocumentNumber { get; set; }
        public String DocumentName { get; set; }
        /// <summary>
        /// Paper size, orientation and print language use the shared FebUtil print enums, so values
        /// must be members of those enums.
        /// </summary>
        public FebUtil.Entities.PrintSizeEnum PaperSize { get; set; }
        public FebUtil.Entities.PrintOrientationEnum Orientation { get; set; }
        public FebUtil.Entities.CountryEnum PrintLanguage { get; set; }
        public String DocumentFileName { get; set; }

        /// <summary>
        /// Left empty so every property starts at its default: zero, null strings and the first
        /// enum values.
        /// </summary>
        public FebXmlMasterItem()
        { }
    }
}
