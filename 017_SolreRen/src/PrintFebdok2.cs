/*
 * Hosts a report preview window that builds a report document when it loads, shows it in the
 * viewer and lets the user print it, export it to PDF or close. The caller sets iRptNo, m_Demo,
 * strLicCountry and PrintFormat before the form loads, because Form1_Load reads them once. Load
 * hands a new Init document and these settings to the static ReportFunctions state. With report
 * number zero it reads a master XML file from the temp folder, runs one report per row, writes an
 * index XML file and appends an index section when there are several rows; otherwise it runs the
 * single report list. Closing deletes the temporary XML files that loading used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FebGui.WinForms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Viewer.Win;
using System.Diagnostics;

using static SolreRen.FebPrint;
using SolreRen.RptInit;
using System.IO;
using System.Xml;

namespace SolreRen
{
    /// <summary>
    /// Main report preview form
    /// </summary>
    public partial class PrintFebdok2 : Form
    {
        /// <summary>
        /// Backing field of strXmlFile; cleared when the form closes.
        /// </summary>
        string xmlfile = "";
        /// <summary>
        /// Compared with "UK" in Form1_Load to choose the window and PDF titles, so it must be set
        /// before the form loads.
        /// </summary>
        public string strLicCountry = "";//license related to country
        string pdffile = "";
        private int m_irptNo;
        /// <summary>
        /// Exporter configured once in Form1_Load and reused by every PDF save, so settings changed
        /// in btnPdf_Click carry over to later exports.
        /// </summary>
        PdfExport pdf;

        /// <summary>
        /// When true, Form1_Load adds no print or PDF buttons, leaving close as the only added
        /// action.
        /// </summary>
        public bool m_Demo;
        /// <summary>
        /// Created in Form1_Load and shared as ReportFunctions.pDoc; the viewer, printing and PDF
        /// export all read its Document.
        /// </summary>
        public Init pdoc;

        /// <summary>
        /// Collects each per-report XML path taken from the master file so Form1_FormClosed can
        /// delete them.
        /// </summary>
        List<string> xmlFiles;
        public PrintFebdok2()
        {
            // Designer failures are shown in a message box rather than thrown, so construction
            // still completes.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Initialize");
            }

        }


        

        public string strXmlFile
        {
            get { return xmlfile; }
            
            set { xmlfile = value; }
        }

        internal PrintLanguage PrintLanguage
        {
            get;
            set;
            
        }

        

        public int iRptNo
        {
            
            get { return m_irptNo; }
            set { m_irptNo = value; }
            
        }

        internal PrintOrientation PrintOrientation
        {
            get;
            set;
        }

        internal PrintFormat PrintFormat
        {
            get;
            set;
        }  


        private void Form1_Load(object sender, EventArgs e)
        {
            BackColor = FebColors.DlgWindowBackgroundColour;


            // Restores the saved bounds only when the whole rectangle lies inside a single screen;
            // a window that straddles two monitors or lies off all of them is maximized. Example:
            // a 400x300 window at (1800,100) on a lone 1920-wide screen reaches x=2200, so it is
            // maximized.
            if (FebDokGraphicInstance.DisplaySave)
            {
                Point currPosition = new Point(FebDokGraphicInstance.CurrPosition.Value.X, FebDokGraphicInstance.CurrPosition.Value.Y);
                System.Drawing.Size currWinSize = new System.Drawing.Size
                    (FebDokGraphicInstance.CurrWindowSize.Value.Width, FebDokGraphicInstance.CurrWindowSize.Value.Height);

                Rectangle rect = new Rectangle(currPosition, currWinSize);

                bool bOnScreen = false;
                foreach (Screen s in Screen.AllScreens)
                {
                    if (s.Bounds.Contains(rect))
                    {
                        bOnScreen = true;
                        break;
                    }
                }

                if (bOnScreen)
                {
                    this.Location = currPosition;
                    this.Size = currWinSize;
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    WindowState = FormWindowState.Maximized;
                }               
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }

            

            progressBar1.Visible = false;
            // Created here rather than in the constructor, and before any early return below, so
            // the close handler always finds a list.
            xmlFiles = new List<string>();          

            // Highest image quality at 300 dpi, bookmarks exported and the outline pane shown on
            // open; the named font is never embedded.
            pdf = new PdfExport();
            pdf.ImageQuality = GrapeCity.ActiveReports.Export.Pdf.Section.ImageQuality.Highest;
            pdf.ImageResolution = 300;
            pdf.Version = GrapeCity.ActiveReports.Export.Pdf.Section.PdfVersion.Pdf17;
            pdf.ExportBookmarks = true;
            pdf.Options.DisplayMode = GrapeCity.ActiveReports.Export.Pdf.Section.DisplayMode.Outlines;

            pdf.NeverEmbedFonts = "Arial Unicode MS";
            pdf.ConvertMetaToPng = true;

            pdf.Security.OwnerPassword = "";
            pdf.Security.Encrypt = false;
            pdf.Security.Use128Bit = true;
            pdf.Security.Permissions = GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowPrint
                | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowModifyContents
                | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowCopy
                | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowModifyAnnotations
                | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowAccessibleReaders
                | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowAssembly;

            // Only the title strings differ by license country; every other export setting is
            // shared.
            if (strLicCountry == "UK")
            {
                Text = "designgenie Print";
                pdf.Options.Application = "designgenie";
                pdf.Options.Title = "designgenie Print";
            }
            else
            {
                pdf.Options.Application = "Febdok";
                pdf.Options.Title = "Febdok Print";
            }
                

            ImageList Buttonsicon = new ImageList();
            // images[0]
            Buttonsicon.Images.Add(Properties.Resources.IconExit);
            // images[1]
            Buttonsicon.Images.Add(Properties.Resources.IconPdf);

            // Reuses the image of the viewer's built-in print button, found by item name, for the
            // added print button.
            Image printimage = viewer1.Toolbar.ToolStrip.Items["tsbPrint"].Image;

            ToolStripButton BtnPrint = new ToolStripButton(Properties.Resources.IDS_PRINT_TXT, printimage);
            ToolStripButton btnClose = new ToolStripButton(Properties.Resources.IDS_EXIT, Buttonsicon.Images[0]);
            ToolStripButton BtnSavePdf = new ToolStripButton(Properties.Resources.IDS_SAVE_PDF, Buttonsicon.Images[1]);

            ToolStripSeparator sep = new ToolStripSeparator();

            BtnSavePdf.Click += new EventHandler(btnPdf_Click);
            btnClose.Click += new EventHandler(btnExit_Click);
            BtnPrint.Click += new EventHandler(BtnPrint_Click);
            viewer1.Toolbar.ToolStrip.Items.Add(sep);

            // Hides and disables the item at position 2 of the viewer's stock toolbar; this index
            // and the numbered tooltips below all assume the stock item order.
            viewer1.Toolbar.ToolStrip.Items[2].Enabled = false;
            viewer1.Toolbar.ToolStrip.Items[2].Visible = false;


            // Demo mode leaves out printing and PDF export; the added buttons follow the
            // separator, and close is always added last.
            if (!m_Demo)
            {
                viewer1.Toolbar.ToolStrip.Items.Add(BtnPrint);
                viewer1.Toolbar.ToolStrip.Items.Add(BtnSavePdf);
            }

            viewer1.Toolbar.ToolStrip.Items.Add(btnClose);
            viewer1.TableOfContents.Enabled = true;

            viewer1.AnnotationDropDownVisible = true;
            viewer1.Sidebar.Visible = true;
            viewer1.Sidebar.TocPanel.Enabled = true;

            
            // A missing named item or an out-of-range index throws here, which shows one message
            // and skips the remaining tooltip assignments without stopping the load.
            try
            {
                viewer1.Toolbar.ToolStrip.Items["tsbPrint"].Text = Properties.Resources.IDS_PRINT_TXT;
                viewer1.Toolbar.ToolStrip.Items["tsbCopy"].ToolTipText = Properties.Resources.IDS_COPY_TXT;

                viewer1.Toolbar.ToolStrip.Items["tsbFind"].ToolTipText = Properties.Resources.IDS_SEARCH_TXT;

                viewer1.Toolbar.ToolStrip.Items["tsbSinglePage"].ToolTipText = Properties.Resources.IDS_PRINTTXT_1;;
                viewer1.Toolbar.ToolStrip.Items["tsbContinuousMode"].ToolTipText = Properties.Resources.IDS_PRINTTXT_2;
                viewer1.Toolbar.ToolStrip.Items["tsbZoomOut"].ToolTipText = Properties.Resources.IDS_ZOOMOUT_TXT;
                viewer1.Toolbar.ToolStrip.Items["tsbZoomIn"].ToolTipText = Properties.Resources.IDS_ZOOMIN_TXT;

                viewer1.Toolbar.ToolStrip.Items["tsbFitWidth"].ToolTipText = Properties.Resources.IDS_FitWidth;
                viewer1.Toolbar.ToolStrip.Items["tsbFitPage"].ToolTipText = Properties.Resources.IDS_FitPage;

                viewer1.Toolbar.ToolStrip.Items[10].ToolTipText = Properties.Resources.IDS_CurrentZoom;   //Zoom
                viewer1.Toolbar.ToolStrip.Items[20].ToolTipText = Properties.Resources.IDS_PREVPAGE_TXT;     //Prev
                viewer1.Toolbar.ToolStrip.Items[22].ToolTipText = Properties.Resources.IDS_NEXTPAGE_TXT;     //Next
                viewer1.Toolbar.ToolStrip.Items[25].ToolTipText = Properties.Resources.IDS_BACKWARD_TXT;
                viewer1.Toolbar.ToolStrip.Items[26].ToolTipText = Properties.Resources.IDS_FORWARD_TXT;
                viewer1.Toolbar.ToolStrip.Items[28].ToolTipText = Properties.Resources.IDS_PRINTTXT_6;

                viewer1.Toolbar.ToolStrip.Items[23].ToolTipText = Properties.Resources.IDS_LastPage;
                viewer1.Toolbar.ToolStrip.Items[19].ToolTipText = Properties.Resources.IDS_FirstPage;
                viewer1.Toolbar.ToolStrip.Items[21].ToolTipText = Properties.Resources.IDS_Current;
                viewer1.Toolbar.ToolStrip.Items[30].ToolTipText = Properties.Resources.IDS_Refresh;
                viewer1.Toolbar.ToolStrip.Items[34].ToolTipText = Properties.Resources.IDS_SelectionMode;
                viewer1.Toolbar.ToolStrip.Items[33].ToolTipText = Properties.Resources.IDS_PanMode;
                viewer1.Toolbar.ToolStrip.Items[33].ToolTipText = Properties.Resources.IDS_PanMode;

                
                viewer1.Toolbar.ToolStrip.Items[0].ToolTipText = Properties.Resources.IDS_ToggleSideBar;     
                viewer1.Toolbar.ToolStrip.Items[37].ToolTipText = Properties.Resources.IDS_PRINTTXT_5;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            // The document caches pages in the temp folder; the printer name is set empty and the
            // default paper size turned off before SetPageSettings runs.
            pdoc = new Init();
            pdoc.Document.CacheToDisk = true;
            pdoc.Document.CacheToDiskLocation = Path.GetTempPath();
            pdoc.Document.Printer.PrinterName = "";
            pdoc.PageSettings.DefaultPaperSize = false;

            // ReportFunctions keeps static state, so pDoc, iRptNo and PrintFormat are assigned
            // before any of its methods run.
            ReportFunctions.pDoc = pdoc;
            ReportFunctions.iRptNo = m_irptNo;
            ReportFunctions.PrintFormat = this.PrintFormat;

            // A single report is run here with its own page settings; the list path runs the
            // document later, after taking the orientation from the master file.
            if (m_irptNo != 0){
                ReportFunctions.SetPageSettings();
                ReportFunctions.SetRptXmlFile();
                ReportFunctions.pDoc.Run(true);
            }
           
            // remember the number of pages for the merged document
            ReportFunctions.iStartPage = pdoc.Document.Pages.Count + 1;

            Boolean bMultiRpt;
            Int32 RptRows;
            if (m_irptNo == 0)
            {//print Listofreports

                // Indented output with attributes on separate lines, for the index XML that the
                // index page report reads back.
                XmlWriterSettings writersettings = new XmlWriterSettings();
                writersettings.Indent = true;
                writersettings.NewLineOnAttributes = true;

                DataTable mainTable;

                try
                {
                    // Removes a leftover index file; resetting attributes clears read-only so
                    // deletion can succeed, and any failure is ignored so loading continues.
                    FileInfo fileInfo = new FileInfo(Path.GetTempPath() + "FEBDOK_IndexXML.xml");
                    fileInfo.Attributes = FileAttributes.Normal;
                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                    }
                }
                catch (Exception)
                { 
                }
                

                try
                {                   
                    // If the index writer cannot be created the load stops before any document
                    // reaches the viewer.
                    ReportFunctions.writer = XmlWriter.Create(Path.GetTempPath() + "FEBDOK_IndexXML.xml", writersettings);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "IndexWriter Error");
                    return;
                }
                

                // The root element stays open across the report loop and is closed after it, so
                // whatever the loop writes through ReportFunctions.writer ends up inside it.
                ReportFunctions.writer.WriteStartElement("Reports");

                DataSet ds = new DataSet();
                // Columns are used by position: 0 becomes the report number, 2 the orientation, 4
                // the per-report XML path and 5 the name info. Only the first table is read, and a
                // table with no rows makes Rows[0] throw.
                ds.ReadXml(Path.GetTempPath() + "FEBDOK_DocumentXML_Master.xml");

                mainTable = ds.Tables[0];

                //first page, 
                //check orientation for first record, reset pagesetting
                Int32 iOrientation = System.Convert.ToInt32(mainTable.Rows[0].ItemArray.GetValue(2));
                // The column holds FebUtil's PrintOrientationEnum value, as the master file's writer
                // declares it (Landscape 0, Portrait 1); any other value keeps the orientation already set.
                switch (iOrientation)                    
                {
                    case (int)FebUtil.Entities.PrintOrientationEnum.Portrait:
                        ReportFunctions.PrintOrientation = FebPrint.PrintOrientation.Portrait;
                        break;
                    case (int)FebUtil.Entities.PrintOrientationEnum.Landscape:
                        ReportFunctions.PrintOrientation = FebPrint.PrintOrientation.Landscape;
                        break;
                }

                try
                {
                    // Called after the first row's orientation has been stored in ReportFunctions,
                    // before the opening run.
                    ReportFunctions.SetPageSettings();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message, "ReportFunctions.SetPageSettings()");
                    return;
                }

                try
                {
                    ReportFunctions.pDoc.Run(true);
                }
                catch (Exception ex)
                {
                    string msg = "";
                    // Includes the inner exception text when it has a non-blank message.
                    if (ex.InnerException != null && !string.IsNullOrWhiteSpace(ex.InnerException.Message))
                    { msg = ex.Message + " InnerException msg: " + ex.InnerException.Message; }
                    else
                    {
                        msg = ex.Message;
                    }
                    MessageBox.Show(msg, "ReportFunctions.pDoc.Run()");
                    return;
                }
                    

                // Drops the first page of the document just run, before the report rows add
                // theirs.
                ReportFunctions.pDoc.Document.Pages.RemoveAt(0);


                bMultiRpt = false;
                // More than one row marks a multi-report run in the shared state.
                if (mainTable.Rows.Count > 1) { bMultiRpt = true; }
                ReportFunctions.bMultiRpt = bMultiRpt;


                RptRows = 0;
                foreach (DataRow dr in mainTable.Rows)
                {

                    RptRows++;
                    // Each row overwrites the shared report number, orientation, name info and XML
                    // path before ExecuteRptItem, so the rows run strictly one after another.
                    ReportFunctions.iRptNo = System.Convert.ToInt32(dr.ItemArray.GetValue(0));

                    //check orientation for each row, before running   
                    Int32 iTmpVal = System.Convert.ToInt32(dr.ItemArray.GetValue(2));
                    switch (iTmpVal)                    
                    {
                        case (int)FebUtil.Entities.PrintOrientationEnum.Portrait:
                            ReportFunctions.PrintOrientation = FebPrint.PrintOrientation.Portrait;
                            break;
                        case (int)FebUtil.Entities.PrintOrientationEnum.Landscape:
                            ReportFunctions.PrintOrientation = FebPrint.PrintOrientation.Landscape;
                            break;
                    }
                    ReportFunctions.strRappnameInfo = dr.ItemArray.GetValue(5).ToString(); 
                    ReportFunctions.strXmlFile = dr.ItemArray.GetValue(4).ToString();
                    // Remembered so the file is deleted on close.
                    xmlFiles.Add(dr.ItemArray.GetValue(4).ToString());
                    try
                    {
                        ReportFunctions.ExecuteRptItem();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error after ExecuteRptItem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }

                }


                // Closing the writer completes the index file on disk before the index report
                // reads it below.
                ReportFunctions.writer.WriteEndElement();
                ReportFunctions.writer.Flush();
                ReportFunctions.writer.Close();
                
                // The index section is built only for two or more rows; its pages are appended to
                // the main document, and a bookmark labelled with the index name points to
                // iStartPage.
                if (RptRows > 1)
                {
                    //make new indexdocument

                    SolreRen.IndexPage.IndexPage MyIndexReport = new SolreRen.IndexPage.IndexPage();
                    MyIndexReport.Document.Name = Properties.Resources.IDS_RappName_Index;

                    MyIndexReport.strXmlFile = Path.GetTempPath() + "FEBDOK_IndexXML.xml";

                    MyIndexReport.Run(true);

                    //add bookmark to main document
                    Bookmark bm = new Bookmark();
                    bm.Label = Properties.Resources.IDS_RappName_Index;
                    bm.PageNumber = ReportFunctions.iStartPage;
                    pdoc.Document.Bookmarks.Add(bm);

                    for (int dl = 0; dl < MyIndexReport.Document.Pages.Count; dl++)
                    {
                        // Clones are added so the index report and its document can be disposed
                        // right afterwards.
                        ReportFunctions.pDoc.Document.Pages.Add(MyIndexReport.Document.Pages[dl].Clone());
                    }
                    MyIndexReport.Document.Dispose();
                    MyIndexReport.Dispose();
                    MyIndexReport = null;

                    GC.Collect();

                }

                viewer1.TableOfContents.Visible = true;
            }
            else
            {
                // Single-report path: the table of contents is off, the report list is executed
                // and its leading page removed.
                viewer1.TableOfContents.Enabled = false;

                ReportFunctions.iRptNo = m_irptNo;
                ReportFunctions.PrintFormat = this.PrintFormat;
                ReportFunctions.SetRptXmlFile();
                ReportFunctions.ExecuteRptListOnly();
                ReportFunctions.pDoc.Document.Pages.RemoveAt(0);
            }

            // Loads whichever document the chosen path built; an early return above leaves the
            // viewer empty.
            viewer1.LoadDocument(pdoc.Document);

        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // On any print failure the user is offered a PDF export instead; passing null
                // sender and args works because btnPdf_Click reads neither.
                PrintExtension.Print(pdoc.Document, true, true);
            }
            catch (Exception)
            {
                if (MessageBox.Show("Can not print to printer directly." + Environment.NewLine + 
                                        "Try to save as PDF ?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnPdf_Click(null, null);
                }
            }
            
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf1;
            // A3 and A4 turn metafile conversion on, but Form1_Load already set the same value, so
            // other formats keep it on too.
            switch (PrintFormat)
            {
                case FebPrint.PrintFormat.A3:
                case FebPrint.PrintFormat.A4:
                    pdf.ConvertMetaToPng = true;
                    break;
                default:
                    break;
            }

            try
            {
                sf1 = new SaveFileDialog();
                sf1.DefaultExt = "pdf";
                sf1.Filter = "PDF-File (*.pdf)|*.pdf";
                sf1.Title = "Save pdf";
                // Reset so a cancelled dialog leaves no stale path; cancelling returns without
                // exporting.
                pdffile = "";
                if (sf1.ShowDialog() == DialogResult.OK)
                    pdffile = sf1.FileName;
                else
                    return;

                try
                {
                    // Exports the same document the viewer shows, using the settings prepared in
                    // Form1_Load.
                    pdf.Export(pdoc.Document, pdffile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    sf1.Dispose();
                    
                    return;
                }
                
                if (MessageBox.Show("Show Pdf ?", "Pdf export", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Hands the saved path to Process.Start to open it.
                    Process.Start(pdffile);
                }

                sf1.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            xmlfile = "";
            strXmlFile = "";

            // Deletes each per-report XML file named in the master file; failures are ignored so
            // one locked file does not block the rest.
            foreach (string strFile in xmlFiles)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(strFile);
                    fileInfo.Attributes = FileAttributes.Normal;
                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                    }
                }
                catch (Exception)
                { 
                
                }
            }

            try
            {
                FileInfo fileInfo = new FileInfo(Path.GetTempPath() + "FEBDOK_IndexXML.xml");
                fileInfo.Attributes = FileAttributes.Normal;
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
            }
            catch (Exception)
            {

            }


            try
            {
                // The master file is removed too, so another list print needs it written again
                // before the form loads.
                FileInfo fileInfo = new FileInfo(Path.GetTempPath() + "FEBDOK_DocumentXML_Master.xml");
                fileInfo.Attributes = FileAttributes.Normal;
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
            }
            catch (Exception)
            { 
                
            }

            
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fills the progress bar to 1000 only when the work finished without error, and hides
            // it in every case.
            if (e.Error == null)
                progressBar1.Value = 1000;
            progressBar1.Visible = false;          
        }
    }
}
