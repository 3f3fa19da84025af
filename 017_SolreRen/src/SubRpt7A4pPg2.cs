/*
 * Prints one detail line per record from an XML data source: the board's reference designation
 * and, when there is one, its upstream board, both through format strings from the resources.
 * Rendered pages are cached on disk in the temp folder.
 */
using System;
using System.ComponentModel;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen
{
	/// <summary>
	/// Subreport for the continuation pages of a distribution board: where SubRpt7A4p prints the
	/// board's full data on its first page, later pages repeat only the board and its upstream board.
	/// </summary>
	public class SubRpt7A4pPg2 : GrapeCity.ActiveReports.SectionReport
	{
		public SubRpt7A4pPg2()
		{
			InitializeComponent();
			// Moves rendered pages out of memory, which matters when many boards give long
			// documents.
			Document.CacheToDisk = true;
			Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}

		private void detail_Format(object sender, EventArgs e)
		{
			this.txtRefDes.Text = String.Format(SolreRen.Properties.Resources.IDS_FORD_TXT, ((XMLDataSource)this.DataSource).Field("ReferenceDesignation", false).ToString());
			string upstreamReference = ((XMLDataSource)this.DataSource).Field("UpstreamDistributionBoardReferenceDesignation", false).ToString();
			// A value of "." stands for no upstream board and leaves the line empty.
			this.txtUpstream.Text = upstreamReference == "." ? "" : String.Format(SolreRen.Properties.Resources.IDS_UPSTREAM_TXT, upstreamReference);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private Detail detail;
		private TextBox txtRefDes;
		private TextBox txtUpstream;

		private void InitializeComponent()
		{
			this.detail = new Detail();
			this.txtRefDes = new TextBox();
			this.txtUpstream = new TextBox();
			((ISupportInitialize)(this)).BeginInit();
			this.txtRefDes.Name = "txtRefDes";
			this.txtUpstream.Name = "txtUpstream";
			this.detail.Controls.AddRange(new ARControl[] { this.txtRefDes, this.txtUpstream });
			this.detail.Height = 0.3F;
			this.detail.Name = "detail";
			this.detail.Format += new EventHandler(this.detail_Format);
			this.MasterReport = false;
			this.PrintWidth = 7.031497F;
			this.Sections.Add(this.detail);
			((ISupportInitialize)(this)).EndInit();
		}
	}
}
