/*
 * Defines an ActiveReports section report with one detail section. The detail section is bound to
 * an XML data source whose records are the //Check nodes. Its text boxes pull installation contact
 * details and layout texts from each record through relative XPath paths set as DataField. Each
 * time the detail section is formatted, detail_Format reads the same paths again, blanks any bound
 * text box whose value is "." or "-1", and sets two groups of check boxes plus the lblKurs text
 * from the current record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using SolreRen.Properties;
using GrapeCity.ActiveReports.Viewer.Win;
using System.IO;
using FebUtil;
using System.Xml.XPath;
using System.Windows.Forms;
using MelmeVik;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using CheckBox = GrapeCity.ActiveReports.SectionReportModel.CheckBox;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;


namespace SolreRen.Rpt29
{
  public class Rpt29_B : GrapeCity.ActiveReports.SectionReport
	{
    private Detail detail;
    private Label label16;
    /// <summary>
    /// These three boxes act as one choice: detail_Format checks at most one of them, based on
    /// ContactPersonKind.
    /// </summary>
    private CheckBox chkOwner;
    private CheckBox chkUser;
    private CheckBox chkOther;
    private Label label17;
    /// <summary>
    /// Bound through DataField to the installation contact email, name and phone paths;
    /// detail_Format only clears them, it never writes their text.
    /// </summary>
    private TextBox txtInstEmail;
    private TextBox txtInstPerson;
    private Label label18;
    private TextBox txtInstPhone;
    private Label lblOmfHead;
    /// <summary>
    /// Set from CheckListScopeInstallation in detail_Format: "TRUE" checks the first box and
    /// "FALSE" checks the second.
    /// </summary>
    private CheckBox chkWholeAnl;
    private CheckBox chkPartAnl;
    private Label lblKurs;
    private TextBox txtCheckGroupHeaderText1;
    private TextBox txtCheckListPrefixDescription;

    public Rpt29_B()
		{
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Rendered pages are cached in the user's temp folder instead of being held in memory.
      this.Document.CacheToDisk = true;
      this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
    }

    private void detail_Format(object sender, EventArgs e)
    {
      try
      {
        // "." and "-1" count as no value here, so the bound text is overwritten with an empty
        // string. Any other value, including an empty one, prints as read from the XML.
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonPhoneNumber", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonPhoneNumber", false).ToString() == "-1")
        {
          this.txtInstPhone.Text = "";
        }
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonEmailAddress", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonEmailAddress", false).ToString() == "-1")
        {
          this.txtInstEmail.Text = "";
        }
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonName", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonName", false).ToString() == "-1")
        {
          this.txtInstPerson.Text = "";
        }
        // Each box is set in both branches because the same control is formatted again for every
        // record. Without the else, a check from one record would remain on the next. Kind "0",
        // "1" and "2" select owner, user and other; any other value leaves all three unchecked.
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonKind", false).ToString() == "0")
        {
          this.chkOwner.Checked = true;
        }
        else
          this.chkOwner.Checked = false;

        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonKind", false).ToString() == "1")
          this.chkUser.Checked = true;
        else
          this.chkUser.Checked = false;

        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/ContactPersonKind", false).ToString() == "2")
          this.chkOther.Checked = true;
        else
          this.chkOther.Checked = false;

        // The comparison is exact and case-sensitive. A value such as "true" or a missing node
        // leaves both scope boxes unchecked.
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeInstallation", false).ToString() == "TRUE")
          this.chkWholeAnl.Checked = true;
        else
          this.chkWholeAnl.Checked = false;

        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeInstallation", false).ToString() == "FALSE")
          this.chkPartAnl.Checked = true;
        else
          this.chkPartAnl.Checked = false;

        // For example, a description of "Hall B" gives IDS_KURS_TXT with its {0} placeholder
        // replaced by "Hall B". A value of "." or "-1" empties the label.
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeDescription", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeDescription", false).ToString() != "-1")
          this.lblKurs.Text = String.Format(SolreRen.Properties.Resources.IDS_KURS_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeDescription", false).ToString());
        else
          this.lblKurs.Text = "";

        // These paths are relative to the current Check record, so they point one and two levels
        // up from it.
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CheckGroupReportLayout/CheckGroupHeaderText1", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CheckGroupReportLayout/CheckGroupHeaderText1", false).ToString() == "-1")
        {
          this.txtCheckGroupHeaderText1.Text = "";
        }
        if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListReportLayout/CheckListPrefixDescription", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListReportLayout/CheckListPrefixDescription", false).ToString() == "-1")
        {
          this.txtCheckListPrefixDescription.Text = "";
        }
      }
      catch (Exception writeException)
      {
        // Any exception, such as an InvalidCastException when DataSource is not an XMLDataSource,
        // shows its message and skips the steps that follow in the try block. The report then
        // continues with whatever values the controls already hold.
        MessageBox.Show(writeException.Message);
      }
    }

    private void detail_BeforePrint(object sender, EventArgs e)
    {
    }

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt29_B));
			GrapeCity.ActiveReports.Data.XMLDataSource i_XMLDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkOwner = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkUser = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkOther = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtInstEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtInstPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblOmfHead = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkWholeAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkPartAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.lblKurs = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCheckGroupHeaderText1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCheckListPrefixDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOwner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOther)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOmfHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWholeAnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPartAnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKurs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupHeaderText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckListPrefixDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// label16
			// 
			this.label16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkOwner
			// 
			this.chkOwner.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkOwner.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkOwner, "chkOwner");
			this.chkOwner.Name = "chkOwner";
			// 
			// chkUser
			// 
			this.chkUser.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkUser, "chkUser");
			this.chkUser.Name = "chkUser";
			// 
			// chkOther
			// 
			this.chkOther.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkOther, "chkOther");
			this.chkOther.Name = "chkOther";
			// 
			// label17
			// 
			this.label17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstEmail
			// 
			this.txtInstEmail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstEmail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstEmail.CanGrow = false;
			this.txtInstEmail.DataField = "../../../ProjectData/Installation/ContactPersonEmailAddress";
			resources.ApplyResources(this.txtInstEmail, "txtInstEmail");
			this.txtInstEmail.MultiLine = false;
			this.txtInstEmail.Name = "txtInstEmail";
			this.txtInstEmail.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstPerson
			// 
			this.txtInstPerson.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPerson.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPerson.DataField = "../../../ProjectData/Installation/ContactPersonName";
			resources.ApplyResources(this.txtInstPerson, "txtInstPerson");
			this.txtInstPerson.Name = "txtInstPerson";
			this.txtInstPerson.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label18
			// 
			this.label18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstPhone
			// 
			this.txtInstPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPhone.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPhone.CanGrow = false;
			this.txtInstPhone.DataField = "../../../ProjectData/Installation/ContactPersonPhoneNumber";
			resources.ApplyResources(this.txtInstPhone, "txtInstPhone");
			this.txtInstPhone.MultiLine = false;
			this.txtInstPhone.Name = "txtInstPhone";
			this.txtInstPhone.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblOmfHead
			// 
			this.lblOmfHead.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblOmfHead.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblOmfHead.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblOmfHead, "lblOmfHead");
			this.lblOmfHead.Name = "lblOmfHead";
			this.lblOmfHead.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkWholeAnl
			// 
			this.chkWholeAnl.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkWholeAnl.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkWholeAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkWholeAnl, "chkWholeAnl");
			this.chkWholeAnl.Name = "chkWholeAnl";
			// 
			// chkPartAnl
			// 
			this.chkPartAnl.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkPartAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkPartAnl, "chkPartAnl");
			this.chkPartAnl.Name = "chkPartAnl";
			// 
			// lblKurs
			// 
			this.lblKurs.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblKurs.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblKurs.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblKurs.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblKurs, "lblKurs");
			this.lblKurs.Name = "lblKurs";
			// 
			// txtCheckGroupHeaderText1
			// 
			this.txtCheckGroupHeaderText1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckGroupHeaderText1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckGroupHeaderText1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckGroupHeaderText1.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText1";
			resources.ApplyResources(this.txtCheckGroupHeaderText1, "txtCheckGroupHeaderText1");
			this.txtCheckGroupHeaderText1.Name = "txtCheckGroupHeaderText1";
			this.txtCheckGroupHeaderText1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCheckListPrefixDescription
			// 
			this.txtCheckListPrefixDescription.CanShrink = true;
			this.txtCheckListPrefixDescription.DataField = "../../CheckListReportLayout/CheckListPrefixDescription";
			resources.ApplyResources(this.txtCheckListPrefixDescription, "txtCheckListPrefixDescription");
			this.txtCheckListPrefixDescription.Name = "txtCheckListPrefixDescription";
			this.txtCheckListPrefixDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label16,
            this.chkOwner,
            this.chkUser,
            this.chkOther,
            this.label17,
            this.txtInstEmail,
            this.txtInstPerson,
            this.label18,
            this.txtInstPhone,
            this.lblOmfHead,
            this.chkWholeAnl,
            this.chkPartAnl,
            this.lblKurs,
            this.txtCheckGroupHeaderText1,
            this.txtCheckListPrefixDescription});
			this.detail.Height = 1.626805F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
			// 
			// Rpt29_B
			// 
			this.MasterReport = false;
			i_XMLDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type29.xml";
			i_XMLDataSource1.RecordsetPattern = "//Check";
			this.DataSource = i_XMLDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.031497F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
            "", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOwner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPerson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOmfHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWholeAnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPartAnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKurs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupHeaderText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckListPrefixDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
		#endregion
	}
}
