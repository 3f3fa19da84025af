/*
 * Fills the header and detail sections of an ActiveReports section report from an XML data source.
 * The group header's Format event reads values from the parent of the current XML node and sets
 * several things: the header texts, the unit suffixes and the curve-type column captions. It then
 * calls DoColumnData. Each detail record's Format event calls DoDetails. The public bNewPage flag,
 * false after construction, decides whether lbl_Head1 is shown in each group header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.ViewerObjectModel;
using GrapeCity.ActiveReports.Viewer.Win;


namespace SolreRen.Rpt72
{
	public partial class Rpt_Curve : GrapeCity.ActiveReports.SectionReport 
	{ 
		/// <summary>
		/// When true, grp_NomCurrent_Format shows lbl_Head1 on each group header format; when false
		/// it hides it.
		/// </summary>
		public bool bNewPage;

		public Rpt_Curve()
		{
			InitializeComponent();
			// Rendered pages are cached in files under the user's temp folder rather than kept
			// only in memory.
			this.Document.CacheToDisk = true; 
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();

			bNewPage = false;
		}


		#region ActiveReports Designer generated code

		private void Rpt_Curve_ReportStart(object sender, System.EventArgs e)
		{
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Runs once for each detail record formatted.
			DoDetails();
		}

		private void grp_NomCurrent_Format(object sender, System.EventArgs e)
		{
			// Visibility is re-evaluated on every group format, so a change to bNewPage between
			// formats takes effect on the next group.
			if (this.bNewPage)
			{
				this.lbl_Head1.Visible = true;
			}
			else
			{
				this.lbl_Head1.Visible = false;
			}

			// "../DeviceId" is resolved against the parent of the current XML node. The values "."
			// and "-1" both blank the label, so "-1" prints nothing while "17" prints "17".
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DeviceId", false).ToString()=="." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DeviceId", false).ToString()=="-1")
			{
				lbl_Head1.Text = "";
			}
			else
			{
				lbl_Head1.Text = string.Format("{0}",((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DeviceId", false).ToString());		

			}	
				
			// The same "." or "-1" rule applies here. A value of "230" becomes "230 V".
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../VoltageLevel", false).ToString()=="." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../VoltageLevel", false).ToString()=="-1")
			{
				this.txtVoltageLevel.Text = "";
			}
			else
			{
				txtVoltageLevel.Text = string.Format("{0} V",((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../VoltageLevel", false).ToString());		

			}

			// A value of "16" becomes "16 A". The values "." and "-1" leave the box empty.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../NominalCurrent", false).ToString()=="." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../NominalCurrent", false).ToString()=="-1")
			{
				txtNominalCurrent.Text = "";
			}
			else
			{
				txtNominalCurrent.Text = string.Format("{0} A",((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../NominalCurrent", false).ToString());		

			}

			// CurveType selects the caption set. Types 0 and 2 show one column of field captions
			// and hide the headings. Types 1 and 3 show both headings and repeat the same two
			// captions in the second column. Any value other than "0" to "3" changes none of these
			// controls, so they keep whatever the previous group or the designer set.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CurveType", false).ToString()=="0")
			{
				this.label_CurveType.Text = SolreRen.Properties.Resources.IDS_CurveType_0;
				this.txtHeading1.Text = "";
				this.txtHeading2.Text = "";
				this.txtHeading1.Visible = false;
				this.txtHeading2.Visible = false;

				txtFieldH1_1.Text = SolreRen.Properties.Resources.IDS_Vern_H0_F1;
				txtFieldH1_2.Text = SolreRen.Properties.Resources.IDS_Vern_H0_F2;
				txtFieldH2_1.Text = "";
				txtFieldH2_1.Visible = false;
				txtFieldH2_2.Visible = false;
				txtFieldH2_2.Text = "";

				
			}
			else if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CurveType", false).ToString()=="1")
			{
				this.label_CurveType.Text = SolreRen.Properties.Resources.IDS_CurveType_1;
				this.txtHeading1.Text = SolreRen.Properties.Resources.IDS_Vern_H1_1;
				this.txtHeading2.Text = SolreRen.Properties.Resources.IDS_Vern_H1_2;
				this.txtHeading1.Visible = true;
				this.txtHeading2.Visible = true;

				txtFieldH1_1.Text = SolreRen.Properties.Resources.IDS_Vern_H1_F1;
				txtFieldH1_2.Text = SolreRen.Properties.Resources.IDS_Vern_H1_F2;
				txtFieldH2_1.Text = SolreRen.Properties.Resources.IDS_Vern_H1_F1;
				txtFieldH2_2.Text = SolreRen.Properties.Resources.IDS_Vern_H1_F2;
				txtFieldH2_1.Visible = true;
				txtFieldH2_2.Visible = true;

				
			}
			else if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CurveType", false).ToString()=="2")
			{
				this.label_CurveType.Text = SolreRen.Properties.Resources.IDS_CurveType_2;
				this.txtHeading1.Text = "";
				this.txtHeading2.Text = "";
				this.txtHeading1.Visible = false;
				this.txtHeading2.Visible = false;

				txtFieldH1_1.Text = SolreRen.Properties.Resources.IDS_Vern_H2_F1;
				txtFieldH1_2.Text = SolreRen.Properties.Resources.IDS_Vern_H2_F2;
				txtFieldH2_1.Text = "";
				txtFieldH2_2.Text = "";
				txtFieldH2_1.Visible = false;
				txtFieldH2_2.Visible = false;

				
			}
			else if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CurveType", false).ToString()=="3")
			{
				this.label_CurveType.Text = SolreRen.Properties.Resources.IDS_CurveType_3;
				this.txtHeading1.Text = SolreRen.Properties.Resources.IDS_Vern_H3_1;
				this.txtHeading2.Text = SolreRen.Properties.Resources.IDS_Vern_H3_2;

				txtFieldH1_1.Text = SolreRen.Properties.Resources.IDS_Vern_H3_F1;
				txtFieldH1_2.Text = SolreRen.Properties.Resources.IDS_Vern_H3_F2;
				txtFieldH2_1.Text = SolreRen.Properties.Resources.IDS_Vern_H3_F1;
				txtFieldH2_2.Text = SolreRen.Properties.Resources.IDS_Vern_H3_F2;
				txtFieldH2_1.Visible = true;
				txtFieldH2_2.Visible = true;
				this.txtHeading1.Visible = true;
				this.txtHeading2.Visible = true;

				
			}
			// Runs after the captions are set, whatever the CurveType value.
			DoColumnData();

		}
		#endregion
	}
}
