/*
 * Lays out and styles the report's labels, rounded frames and tick boxes, and binds its text
 * fields to source data.
 */
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolreRen.Rpt_RenteviaNew
{
	/// <summary>
	/// Summary description for Rpt_RenteviaNew1.
	/// </summary>
	public partial class Rpt_RenteviaNew1 : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Controls with a DataField show that field's value at run time; the Text set here is only
		/// design-time placeholder.
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.textBox116.Style = "font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
			this.textBox116.Text = "Tick boxes as appropriate";
			this.textBox116.Top = 3.016537F;
			this.textBox116.Width = 1.356693F;
			// 
			// textBox117
			// 

			this.textBox117.Height = 0.2F;
			this.textBox117.Left = 0.06259843F;
			this.textBox117.Name = "textBox117";
			this.textBox117.Style = "font-size: 8pt; ddo-char-set: 1";
			this.textBox117.Text = "Extent of installation covered by this Certificate:";
			this.textBox117.Top = 3.679137F;
			this.textBox117.Width = 2.906299F;
			// 
			// shape24
			// 
			this.shape24.Height = 0.4527559F;
			this.shape24.Left = 5.314961F;
			this.shape24.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.shape24.Name = "shape24";
			this.shape24.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
			this.shape24.Top = 3.015751F;
			this.shape24.Width = 1.651968F;
			// 
			// textBox118
			// 
			this.textBox118.Height = 0.2F;
			this.textBox118.Left = 5.364567F;
			this.textBox118.Name = "textBox118";
			this.textBox118.Style = "font-size: 7pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
			this.textBox118.Text = "New installation";
			this.textBox118.Top = 3.216537F;
			this.textBox118.Width = 1.21378F;
			// 
			// chkInstallationNew
			// 
			this.chkInstallationNew.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkInstallationNew.Height = 0.2F;
			this.chkInstallationNew.Left = 6.624016F;
			this.chkInstallationNew.Name = "chkInstallationNew";
			this.chkInstallationNew.Style = "";
			this.chkInstallationNew.Text = "";
			this.chkInstallationNew.Top = 3.216537F;
			this.chkInstallationNew.Width = 0.2291339F;
			// 
			// shape25
			// 
			this.shape25.Height = 0.4527559F;
			this.shape25.Left = 5.314961F;
			this.shape25.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.shape25.Name = "shape25";
			this.shape25.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
			this.shape25.Top = 3.479137F;
			this.shape25.Width = 1.651968F;
			// 
			// shape26
			// 
			this.shape26.Height = 0.4527559F;
			this.shape26.Left = 5.314961F;
			this.shape26.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.shape26.Name = "shape26";
			this.shape26.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
			this.shape26.Top = 3.931893F;
			this.shape26.Width = 1.651968F;
			// 
			// textBox119
			// 
			this.textBox119.Height = 0.2F;
			this.textBox119.Left = 5.364567F;
			this.textBox119.Name = "textBox119";
			this.textBox119.Style = "font-size: 7pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
			this.textBox119.Text = "Addition to an";
			this.textBox119.Top = 3.479038F;
			this.textBox119.Width = 1.21378F;
			// 
			// textBox120
			// 
			this.textBox120.Height = 0.2F;
			this.textBox120.Left = 5.364567F;
			this.textBox120.Name = "textBox120";
			this.textBox120.Style = "font-size: 7pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
			this.textBox120.Text = "existing installation";
			this.textBox120.Top = 3.679137F;
			this.textBox120.Width = 1.21378F;
			// 
			// chkInstallationAddition
			// 
			this.chkInstallationAddition.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkInstallationAddition.Height = 0.2F;
			this.chkInstallationAddition.Left = 6.624016F;
			this.chkInstallationAddition.Name = "chkInstallationAddition";
			this.chkInstallationAddition.Style = "";
			this.chkInstallationAddition.Text = "";
			this.chkInstallationAddition.Top = 3.679137F;
			this.chkInstallationAddition.Width = 0.2291339F;
			// 
			// textBox121
			// 
			this.textBox121.Height = 0.2F;
			this.textBox121.Left = 5.364567F;
			this.textBox121.Name = "textBox121";
			this.textBox121.Style = "font-size: 7pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
			this.textBox121.Text = "existing installation";
			this.textBox121.Top = 4.142129F;
			this.textBox121.Width = 1.21378F;
			// 
			// chkInstallationAlteration
			// 
			this.chkInstallationAlteration.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkInstallationAlteration.Height = 0.2F;
			this.chkInstallationAlteration.Left = 6.624016F;
			this.chkInstallationAlteration.Name = "chkInstallationAlteration";
			this.chkInstallationAlteration.Style = "";
			this.chkInstallationAlteration.Text = "";
			this.chkInstallationAlteration.Top = 4.142129F;
			this.chkInstallationAlteration.Width = 0.2291339F;
			// 
			// textBox122
			// 
			this.textBox122.Height = 0.2F;
			this.textBox122.Left = 5.364567F;
			this.textBox122.Name = "textBox122";
			this.textBox122.Style = "font-size: 7pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
			this.textBox122.Text = "Alteration to an";
			this.textBox122.Top = 3.942129F;
			this.textBox122.Width = 1.21378F;
			// 
			// textBox123
			// 
			this.textBox123.Height = 0.1999998F;
			this.textBox123.Left = 3.407874F;
			this.textBox123.Name = "textBox123";
			this.textBox123.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.textBox123.Style = "font-size: 6pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.textBox123.Text = "(Use continuation sheet if necessary)";
			this.textBox123.Top = 4.142129F;
			this.textBox123.Width = 1.852756F;
			// 
			// txtJobId
			// 
			this.txtJobId.CanGrow = false;
			this.txtJobId.DataField = "JobId";
			this.txtJobId.Height = 0.2F;
			this.txtJobId.Left = 5.374016F;
			this.txtJobId.MultiLine = false;
			this.txtJobId.Name = "txtJobId";
			this.txtJobId.Style = "vertical-align: middle; white-space: nowrap";
			this.txtJobId.Text = "JobId";
			this.txtJobId.Top = 2.06063F;
			this.txtJobId.Width = 1.521654F;
			// 
			// txtClientName
			// 
			this.txtClientName.DataField = "Client/Name";
			this.txtClientName.Height = 0.2F;
			this.txtClientName.Left = 0.07204729F;
			this.txtClientName.Name = "txtClientName";
			this.txtClientName.Text = "Client/Name";
			this.txtClientName.Top = 2.055118F;
			this.txtClientName.Width = 2.843701F;
			// 
			// txtClientDep
			// 
			this.txtClientDep.DataField = "Client/Department";
			this.txtClientDep.Height = 0.2F;
			this.txtClientDep.Left = 2.968898F;
			this.txtClientDep.Name = "txtClientDep";
			this.txtClientDep.Text = "Client/Department";
			this.txtClientDep.Top = 2.055118F;
			this.txtClientDep.Width = 2.203937F;
			// 
			// txtClientStreetAddress
			// 
			this.txtClientStreetAddress.DataField = "Client/StreetAddress";
			this.txtClientStreetAddress.Height = 0.2F;
			this.txtClientStreetAddress.Left = 0.07204723F;
			this.txtClientStreetAddress.Name = "txtClientStreetAddress";
			this.txtClientStreetAddress.Text = "Client/StreetAddress";
			this.txtClientStreetAddress.Top = 2.507874F;
			this.txtClientStreetAddress.Width = 2.843701F;
			// 
			// txtClientPostalAddress
			// 
			this.txtClientPostalAddress.DataField = "Client/PostalAddress";
			this.txtClientPostalAddress.Height = 0.2F;
			this.txtClientPostalAddress.Left = 2.968898F;
			this.txtClientPostalAddress.Name = "txtClientPostalAddress";
			this.txtClientPostalAddress.Text = "Client/PostalAddress";
			this.txtClientPostalAddress.Top = 2.507874F;
			this.txtClientPostalAddress.Width = 3.926772F;
			// 
			// txtClientPostalCode
			// 
			this.txtClientPostalCode.DataField = "Client/PostalCode";
			this.txtClientPostalCode.Height = 0.2F;
			this.txtClientPostalCode.Left = 0.07204723F;
			this.txtClientPostalCode.Name = "txtClientPostalCode";
			this.txtClientPostalCode.Text = "Client/PostalCode";
			this.txtClientPostalCode.Top = 2.76378F;
			this.txtClientPostalCode.Width = 1.30315F;
			// 
			// txtClientPostalDistrict
			// 
			this.txtClientPostalDistrict.DataField = "Client/PostalDistrict";
			this.txtClientPostalDistrict.Height = 0.2F;
			this.txtClientPostalDistrict.Left = 1.375197F;
			this.txtClientPostalDistrict.Name = "txtClientPostalDistrict";
			this.txtClientPostalDistrict.Text = "Client/PostalDistrict";
			this.txtClientPostalDistrict.Top = 2.76378F;
			this.txtClientPostalDistrict.Width = 3.720473F;
			// 
			// txtClientCountry
			// 
			this.txtClientCountry.DataField = "Client/Country";
			this.txtClientCountry.Height = 0.2F;
			this.txtClientCountry.Left = 5.155906F;
			this.txtClientCountry.Name = "txtClientCountry";
			this.txtClientCountry.Text = "Client/Country";
			this.txtClientCountry.Top = 2.76378F;
			this.txtClientCountry.Width = 1.739764F;
			// 
			// txtInstDescription
			// 
			this.txtInstDescription.DataField = "Description";
			this.txtInstDescription.Height = 0.2F;
			this.txtInstDescription.Left = 0.07204723F;
			this.txtInstDescription.Name = "txtInstDescription";
			this.txtInstDescription.Text = "Description";
			this.txtInstDescription.Top = 3.479134F;
			this.txtInstDescription.Width = 5.188583F;
			// 
			// txtDesigner1Name
			// 
			this.txtDesigner1Name.CanGrow = false;
			this.txtDesigner1Name.DataField = "Designer1/Name";
			this.txtDesigner1Name.Height = 0.2F;
			this.txtDesigner1Name.Left = 4.583465F;
			this.txtDesigner1Name.MultiLine = false;
			this.txtDesigner1Name.Name = "txtDesigner1Name";
			this.txtDesigner1Name.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtDesigner1Name.Text = "Designer1/Name";
			this.txtDesigner1Name.Top = 5.73189F;
			this.txtDesigner1Name.Width = 1.375197F;
			// 
			// txtDesigner1SignedDate
			// 
			this.txtDesigner1SignedDate.CanGrow = false;
			this.txtDesigner1SignedDate.DataField = "Designer1/SignedDate";
			this.txtDesigner1SignedDate.Height = 0.2F;
			this.txtDesigner1SignedDate.Left = 2.187795F;
			this.txtDesigner1SignedDate.MultiLine = false;
			this.txtDesigner1SignedDate.Name = "txtDesigner1SignedDate";
			this.txtDesigner1SignedDate.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtDesigner1SignedDate.Text = "Designer1/SignedDate";
			this.txtDesigner1SignedDate.Top = 5.73189F;
			this.txtDesigner1SignedDate.Width = 0.7811021F;
			// 
			// txtDesigner2Name
			// 
			this.txtDesigner2Name.CanGrow = false;
			this.txtDesigner2Name.DataField = "Designer2/Name";
			this.txtDesigner2Name.Height = 0.2F;
			this.txtDesigner2Name.Left = 4.583465F;
			this.txtDesigner2Name.MultiLine = false;
			this.txtDesigner2Name.Name = "txtDesigner2Name";
			this.txtDesigner2Name.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtDesigner2Name.Text = "Designer2/Name";
			this.txtDesigner2Name.Top = 5.994489F;
			this.txtDesigner2Name.Width = 1.375197F;
			// 
			// txtDesigner2SignedDate
			// 
			this.txtDesigner2SignedDate.CanGrow = false;
			this.txtDesigner2SignedDate.DataField = "Designer2/SignedDate";
			this.txtDesigner2SignedDate.Height = 0.2F;
			this.txtDesigner2SignedDate.Left = 2.187797F;
			this.txtDesigner2SignedDate.MultiLine = false;
			this.txtDesigner2SignedDate.Name = "txtDesigner2SignedDate";
			this.txtDesigner2SignedDate.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtDesigner2SignedDate.Text = "Designer2/SignedDate";
			this.txtDesigner2SignedDate.Top = 5.994489F;
			this.txtDesigner2SignedDate.Width = 0.7811021F;
			// 
			// txtConstructorName
			// 
			this.txtConstructorName.CanGrow = false;
			this.txtConstructorName.DataField = "Constructor/Name";
			this.txtConstructorName.Height = 0.2F;
			this.txtConstructorName.Left = 4.583465F;
			this.txtConstructorName.MultiLine = false;
			this.txtConstructorName.Name = "txtConstructorName";
			this.txtConstructorName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstructorName.Text = "Constructor/Name";
			this.txtConstructorName.Top = 7.685041F;
			this.txtConstructorName.Width = 1.375197F;
			// 
			// txtConstructorSignedDate
			// 
			this.txtConstructorSignedDate.CanGrow = false;
			this.txtConstructorSignedDate.DataField = "Constructor/SignedDate";
			this.txtConstructorSignedDate.Height = 0.2F;
			this.txtConstructorSignedDate.Left = 2.187795F;
			this.txtConstructorSignedDate.MultiLine = false;
			this.txtConstructorSignedDate.Name = "txtConstructorSignedDate";
			this.txtConstructorSignedDate.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstructorSignedDate.Text = "Constructor/SignedDate";
			this.txtConstructorSignedDate.Top = 7.685041F;
			this.txtConstructorSignedDate.Width = 0.7811028F;
			// 
			// txtInspectorName
			// 
			this.txtInspectorName.CanGrow = false;
			this.txtInspectorName.DataField = "Inspector/Name";
			this.txtInspectorName.Height = 0.2F;
			this.txtInspectorName.Left = 4.583465F;
			this.txtInspectorName.MultiLine = false;
			this.txtInspectorName.Name = "txtInspectorName";
			this.txtInspectorName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspectorName.Text = "Inspector/Name";
			this.txtInspectorName.Top = 9.317327F;
			this.txtInspectorName.Width = 1.375197F;
			// 
			// txtInspectorSignedDate
			// 
			this.txtInspectorSignedDate.CanGrow = false;
			this.txtInspectorSignedDate.DataField = "Inspector/SignedDate";
			this.txtInspectorSignedDate.Height = 0.2F;
			this.txtInspectorSignedDate.Left = 2.187795F;
			this.txtInspectorSignedDate.MultiLine = false;
			this.txtInspectorSignedDate.Name = "txtInspectorSignedDate";
			this.txtInspectorSignedDate.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspectorSignedDate.Text = "Inspector/SignedDate";
			this.txtInspectorSignedDate.Top = 9.317327F;
			this.txtInspectorSignedDate.Width = 0.7811028F;
			// 
			// txtNo1ContactPersonName
			// 
			this.txtNo1ContactPersonName.CanGrow = false;
			this.txtNo1ContactPersonName.DataField = "Designer1/ContactPersonName";
			this.txtNo1ContactPersonName.Height = 0.2F;
			this.txtNo1ContactPersonName.Left = 1.635433F;
			this.txtNo1ContactPersonName.MultiLine = false;
			this.txtNo1ContactPersonName.Name = "txtNo1ContactPersonName";
			this.txtNo1ContactPersonName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1ContactPersonName.Text = "Designer1/ContactPersonName";
			this.txtNo1ContactPersonName.Top = 10.50945F;
			this.txtNo1ContactPersonName.Width = 1.718898F;
			// 
			// txtNo1Name
			// 
			this.txtNo1Name.CanGrow = false;
			this.txtNo1Name.DataField = "Designer1/Name";
			this.txtNo1Name.Height = 0.2F;
			this.txtNo1Name.Left = 3.967717F;
			this.txtNo1Name.MultiLine = false;
			this.txtNo1Name.Name = "txtNo1Name";
			this.txtNo1Name.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1Name.Text = "Designer1/Name";
			this.txtNo1Name.Top = 10.50945F;
			this.txtNo1Name.Width = 1.948425F;
			// 
			// txtNo1Department
			// 
			this.txtNo1Department.CanGrow = false;
			this.txtNo1Department.DataField = "Designer1/Department";
			this.txtNo1Department.Height = 0.2F;
			this.txtNo1Department.Left = 5.916142F;
			this.txtNo1Department.MultiLine = false;
			this.txtNo1Department.Name = "txtNo1Department";
			this.txtNo1Department.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1Department.Text = "Designer1/Department";
			this.txtNo1Department.Top = 10.50945F;
			this.txtNo1Department.Width = 1.009449F;
			// 
			// txtNo1StreetAddress
			// 
			this.txtNo1StreetAddress.CanGrow = false;
			this.txtNo1StreetAddress.DataField = "Designer1/StreetAddress";
			this.txtNo1StreetAddress.Height = 0.2F;
			this.txtNo1StreetAddress.Left = 1.635433F;
			this.txtNo1StreetAddress.MultiLine = false;
			this.txtNo1StreetAddress.Name = "txtNo1StreetAddress";
			this.txtNo1StreetAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1StreetAddress.Text = "Designer1/StreetAddress";
			this.txtNo1StreetAddress.Top = 10.70945F;
			this.txtNo1StreetAddress.Width = 1.772441F;
			// 
			// txtNo1PostalAddress
			// 
			this.txtNo1PostalAddress.CanGrow = false;
			this.txtNo1PostalAddress.DataField = "Designer1/PostalAddress";
			this.txtNo1PostalAddress.Height = 0.2F;
			this.txtNo1PostalAddress.Left = 3.487402F;
			this.txtNo1PostalAddress.MultiLine = false;
			this.txtNo1PostalAddress.Name = "txtNo1PostalAddress";
			this.txtNo1PostalAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1PostalAddress.Text = "Designer1/PostalAddress";
			this.txtNo1PostalAddress.Top = 10.70945F;
			this.txtNo1PostalAddress.Width = 2.42874F;
			// 
			// txtNo1PostalDistrict
			// 
			this.txtNo1PostalDistrict.CanGrow = false;
			this.txtNo1PostalDistrict.DataField = "Designer1/PostalDistrict";
			this.txtNo1PostalDistrict.Height = 0.2F;
			this.txtNo1PostalDistrict.Left = 1.126772F;
			this.txtNo1PostalDistrict.MultiLine = false;
			this.txtNo1PostalDistrict.Name = "txtNo1PostalDistrict";
			this.txtNo1PostalDistrict.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1PostalDistrict.Text = "Designer1/PostalDistrict";
			this.txtNo1PostalDistrict.Top = 10.90945F;
			this.txtNo1PostalDistrict.Width = 1.260236F;
			// 
			// txtNo1Country
			// 
			this.txtNo1Country.CanGrow = false;
			this.txtNo1Country.DataField = "Designer1/Country";
			this.txtNo1Country.Height = 0.2F;
			this.txtNo1Country.Left = 2.407874F;
			this.txtNo1Country.MultiLine = false;
			this.txtNo1Country.Name = "txtNo1Country";
			this.txtNo1Country.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1Country.Text = "Designer1/Country";
			this.txtNo1Country.Top = 10.90945F;
			this.txtNo1Country.Width = 0.9464569F;
			// 
			// txtNo1PostalCode
			// 
			this.txtNo1PostalCode.CanGrow = false;
			this.txtNo1PostalCode.DataField = "Designer1/PostalCode";
			this.txtNo1PostalCode.Height = 0.2F;
			this.txtNo1PostalCode.Left = 3.967717F;
			this.txtNo1PostalCode.MultiLine = false;
			this.txtNo1PostalCode.Name = "txtNo1PostalCode";
			this.txtNo1PostalCode.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1PostalCode.Text = "Designer1/PostalCode";
			this.txtNo1PostalCode.Top = 10.90945F;
			this.txtNo1PostalCode.Width = 1.292913F;
			// 
			// txtNo1PhoneNumber
			// 
			this.txtNo1PhoneNumber.CanGrow = false;
			this.txtNo1PhoneNumber.DataField = "Designer1/PhoneNumber";
			this.txtNo1PhoneNumber.Height = 0.2F;
			this.txtNo1PhoneNumber.Left = 5.708269F;
			this.txtNo1PhoneNumber.MultiLine = false;
			this.txtNo1PhoneNumber.Name = "txtNo1PhoneNumber";
			this.txtNo1PhoneNumber.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo1PhoneNumber.Text = "Designer1/PhoneNumber";
			this.txtNo1PhoneNumber.Top = 10.90945F;
			this.txtNo1PhoneNumber.Width = 1.207873F;
			// 
			// txtCertificateExtent
			// 
			this.txtCertificateExtent.CanGrow = false;
			this.txtCertificateExtent.DataField = "CertificateExtent";
			this.txtCertificateExtent.Height = 0.4629923F;
			this.txtCertificateExtent.Left = 0.07204723F;
			this.txtCertificateExtent.Name = "txtCertificateExtent";
			this.txtCertificateExtent.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtCertificateExtent.Text = "CertificateExtent";
			this.txtCertificateExtent.Top = 3.879134F;
			this.txtCertificateExtent.Width = 3.25F;
			// 
			// txtNo2ContactPersonName
			// 
			this.txtNo2ContactPersonName.CanGrow = false;
			this.txtNo2ContactPersonName.DataField = "Designer2/ContactPersonName";
			this.txtNo2ContactPersonName.Height = 0.2F;
			this.txtNo2ContactPersonName.Left = 1.635433F;
			this.txtNo2ContactPersonName.MultiLine = false;
			this.txtNo2ContactPersonName.Name = "txtNo2ContactPersonName";
			this.txtNo2ContactPersonName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2ContactPersonName.Text = "Designer2/ContactPersonName";
			this.txtNo2ContactPersonName.Top = 11.23465F;
			this.txtNo2ContactPersonName.Width = 1.718898F;
			// 
			// txtNo2Name
			// 
			this.txtNo2Name.CanGrow = false;
			this.txtNo2Name.DataField = "Designer2/Name";
			this.txtNo2Name.Height = 0.2F;
			this.txtNo2Name.Left = 3.967717F;
			this.txtNo2Name.MultiLine = false;
			this.txtNo2Name.Name = "txtNo2Name";
			this.txtNo2Name.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2Name.Text = "Designer2/Name";
			this.txtNo2Name.Top = 11.23465F;
			this.txtNo2Name.Width = 1.948425F;
			// 
			// txtNo2Department
			// 
			this.txtNo2Department.CanGrow = false;
			this.txtNo2Department.DataField = "Designer2/Department";
			this.txtNo2Department.Height = 0.1999998F;
			this.txtNo2Department.Left = 5.916142F;
			this.txtNo2Department.MultiLine = false;
			this.txtNo2Department.Name = "txtNo2Department";
			this.txtNo2Department.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2Department.Text = "Designer2/Department";
			this.txtNo2Department.Top = 11.23465F;
			this.txtNo2Department.Width = 1.009449F;
			// 
			// txtNo2StreetAddress
			// 
			this.txtNo2StreetAddress.CanGrow = false;
			this.txtNo2StreetAddress.DataField = "Designer2/StreetAddress";
			this.txtNo2StreetAddress.Height = 0.2F;
			this.txtNo2StreetAddress.Left = 1.635433F;
			this.txtNo2StreetAddress.MultiLine = false;
			this.txtNo2StreetAddress.Name = "txtNo2StreetAddress";
			this.txtNo2StreetAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2StreetAddress.Text = "Designer2/StreetAddress";
			this.txtNo2StreetAddress.Top = 11.43465F;
			this.txtNo2StreetAddress.Width = 1.772441F;
			// 
			// txtNo2PostalAddress
			// 
			this.txtNo2PostalAddress.CanGrow = false;
			this.txtNo2PostalAddress.DataField = "Designer2/PostalAddress";
			this.txtNo2PostalAddress.Height = 0.2F;
			this.txtNo2PostalAddress.Left = 3.487402F;
			this.txtNo2PostalAddress.MultiLine = false;
			this.txtNo2PostalAddress.Name = "txtNo2PostalAddress";
			this.txtNo2PostalAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2PostalAddress.Text = "Designer2/PostalAddress";
			this.txtNo2PostalAddress.Top = 11.43465F;
			this.txtNo2PostalAddress.Width = 2.42874F;
			// 
			// txtNo2PostalDistrict
			// 
			this.txtNo2PostalDistrict.CanGrow = false;
			this.txtNo2PostalDistrict.DataField = "Designer2/PostalDistrict";
			this.txtNo2PostalDistrict.Height = 0.2F;
			this.txtNo2PostalDistrict.Left = 1.126771F;
			this.txtNo2PostalDistrict.MultiLine = false;
			this.txtNo2PostalDistrict.Name = "txtNo2PostalDistrict";
			this.txtNo2PostalDistrict.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2PostalDistrict.Text = "Designer2/PostalDistrict";
			this.txtNo2PostalDistrict.Top = 11.63465F;
			this.txtNo2PostalDistrict.Width = 1.260237F;
			// 
			// txtNo2Country
			// 
			this.txtNo2Country.CanGrow = false;
			this.txtNo2Country.DataField = "Designer2/Country";
			this.txtNo2Country.Height = 0.2F;
			this.txtNo2Country.Left = 2.407874F;
			this.txtNo2Country.MultiLine = false;
			this.txtNo2Country.Name = "txtNo2Country";
			this.txtNo2Country.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2Country.Text = "Designer2/Country";
			this.txtNo2Country.Top = 11.63465F;
			this.txtNo2Country.Width = 0.9464569F;
			// 
			// txtNo2PostalCode
			// 
			this.txtNo2PostalCode.CanGrow = false;
			this.txtNo2PostalCode.DataField = "Designer2/PostalCode";
			this.txtNo2PostalCode.Height = 0.2F;
			this.txtNo2PostalCode.Left = 3.967717F;
			this.txtNo2PostalCode.MultiLine = false;
			this.txtNo2PostalCode.Name = "txtNo2PostalCode";
			this.txtNo2PostalCode.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2PostalCode.Text = "Designer2/PostalCode";
			this.txtNo2PostalCode.Top = 11.63465F;
			this.txtNo2PostalCode.Width = 1.292913F;
			// 
			// txtNo2PhoneNumber
			// 
			this.txtNo2PhoneNumber.CanGrow = false;
			this.txtNo2PhoneNumber.DataField = "Designer2/PhoneNumber";
			this.txtNo2PhoneNumber.Height = 0.2F;
			this.txtNo2PhoneNumber.Left = 5.708269F;
			this.txtNo2PhoneNumber.MultiLine = false;
			this.txtNo2PhoneNumber.Name = "txtNo2PhoneNumber";
			this.txtNo2PhoneNumber.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtNo2PhoneNumber.Text = "Designer2/PhoneNumber";
			this.txtNo2PhoneNumber.Top = 11.63465F;
			this.txtNo2PhoneNumber.Width = 1.217322F;
			// 
			// txtConstrContactPersonName
			// 
			this.txtConstrContactPersonName.CanGrow = false;
			this.txtConstrContactPersonName.DataField = "Constructor/ContactPersonName";
			this.txtConstrContactPersonName.Height = 0.2F;
			this.txtConstrContactPersonName.Left = 1.635433F;
			this.txtConstrContactPersonName.MultiLine = false;
			this.txtConstrContactPersonName.Name = "txtConstrContactPersonName";
			this.txtConstrContactPersonName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrContactPersonName.Text = "Constructor/ContactPersonName";
			this.txtConstrContactPersonName.Top = 11.93779F;
			this.txtConstrContactPersonName.Width = 1.718898F;
			// 
			// txtConstrName
			// 
			this.txtConstrName.CanGrow = false;
			this.txtConstrName.DataField = "Constructor/Name";
			this.txtConstrName.Height = 0.2F;
			this.txtConstrName.Left = 3.967717F;
			this.txtConstrName.MultiLine = false;
			this.txtConstrName.Name = "txtConstrName";
			this.txtConstrName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrName.Text = "Constructor/Name";
			this.txtConstrName.Top = 11.93779F;
			this.txtConstrName.Width = 1.948425F;
			// 
			// txtConstrDepartment
			// 
			this.txtConstrDepartment.CanGrow = false;
			this.txtConstrDepartment.DataField = "Constructor/Department";
			this.txtConstrDepartment.Height = 0.2F;
			this.txtConstrDepartment.Left = 5.916142F;
			this.txtConstrDepartment.MultiLine = false;
			this.txtConstrDepartment.Name = "txtConstrDepartment";
			this.txtConstrDepartment.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrDepartment.Text = "Constructor/Department";
			this.txtConstrDepartment.Top = 11.93779F;
			this.txtConstrDepartment.Width = 1F;
			// 
			// txtConstrStreetAddress
			// 
			this.txtConstrStreetAddress.CanGrow = false;
			this.txtConstrStreetAddress.DataField = "Constructor/StreetAddress";
			this.txtConstrStreetAddress.Height = 0.2F;
			this.txtConstrStreetAddress.Left = 1.635433F;
			this.txtConstrStreetAddress.MultiLine = false;
			this.txtConstrStreetAddress.Name = "txtConstrStreetAddress";
			this.txtConstrStreetAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrStreetAddress.Text = "Constructor/StreetAddress";
			this.txtConstrStreetAddress.Top = 12.1378F;
			this.txtConstrStreetAddress.Width = 1.772441F;
			// 
			// txtConstrPostalAddress
			// 
			this.txtConstrPostalAddress.CanGrow = false;
			this.txtConstrPostalAddress.DataField = "Constructor/PostalAddress";
			this.txtConstrPostalAddress.Height = 0.2F;
			this.txtConstrPostalAddress.Left = 3.487402F;
			this.txtConstrPostalAddress.MultiLine = false;
			this.txtConstrPostalAddress.Name = "txtConstrPostalAddress";
			this.txtConstrPostalAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrPostalAddress.Text = "Constructor/PostalAddress";
			this.txtConstrPostalAddress.Top = 12.1378F;
			this.txtConstrPostalAddress.Width = 2.42874F;
			// 
			// txtConstrPostalDistrict
			// 
			this.txtConstrPostalDistrict.CanGrow = false;
			this.txtConstrPostalDistrict.DataField = "Constructor/PostalDistrict";
			this.txtConstrPostalDistrict.Height = 0.2F;
			this.txtConstrPostalDistrict.Left = 1.126772F;
			this.txtConstrPostalDistrict.MultiLine = false;
			this.txtConstrPostalDistrict.Name = "txtConstrPostalDistrict";
			this.txtConstrPostalDistrict.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrPostalDistrict.Text = "Constructor/PostalDistrict";
			this.txtConstrPostalDistrict.Top = 12.3378F;
			this.txtConstrPostalDistrict.Width = 1.260236F;
			// 
			// txtConstrCountry
			// 
			this.txtConstrCountry.CanGrow = false;
			this.txtConstrCountry.DataField = "Constructor/Country";
			this.txtConstrCountry.Height = 0.2F;
			this.txtConstrCountry.Left = 2.407874F;
			this.txtConstrCountry.MultiLine = false;
			this.txtConstrCountry.Name = "txtConstrCountry";
			this.txtConstrCountry.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrCountry.Text = "Constructor/Country";
			this.txtConstrCountry.Top = 12.3378F;
			this.txtConstrCountry.Width = 0.9464569F;
			// 
			// txtConstrPostalCode
			// 
			this.txtConstrPostalCode.CanGrow = false;
			this.txtConstrPostalCode.DataField = "Constructor/PostalCode";
			this.txtConstrPostalCode.Height = 0.2F;
			this.txtConstrPostalCode.Left = 3.967717F;
			this.txtConstrPostalCode.MultiLine = false;
			this.txtConstrPostalCode.Name = "txtConstrPostalCode";
			this.txtConstrPostalCode.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrPostalCode.Text = "Constructor/PostalCode";
			this.txtConstrPostalCode.Top = 12.3378F;
			this.txtConstrPostalCode.Width = 1.292913F;
			// 
			// txtConstrPhoneNumber
			// 
			this.txtConstrPhoneNumber.CanGrow = false;
			this.txtConstrPhoneNumber.DataField = "Constructor/PhoneNumber";
			this.txtConstrPhoneNumber.Height = 0.2F;
			this.txtConstrPhoneNumber.Left = 5.708269F;
			this.txtConstrPhoneNumber.MultiLine = false;
			this.txtConstrPhoneNumber.Name = "txtConstrPhoneNumber";
			this.txtConstrPhoneNumber.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtConstrPhoneNumber.Text = "Constructor/PhoneNumber";
			this.txtConstrPhoneNumber.Top = 12.3378F;
			this.txtConstrPhoneNumber.Width = 1.207873F;
			// 
			// txtInspContactPersonName
			// 
			this.txtInspContactPersonName.CanGrow = false;
			this.txtInspContactPersonName.DataField = "Inspector/ContactPersonName";
			this.txtInspContactPersonName.Height = 0.2F;
			this.txtInspContactPersonName.Left = 1.635433F;
			this.txtInspContactPersonName.MultiLine = false;
			this.txtInspContactPersonName.Name = "txtInspContactPersonName";
			this.txtInspContactPersonName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspContactPersonName.Text = "Inspector/ContactPersonName";
			this.txtInspContactPersonName.Top = 12.66142F;
			this.txtInspContactPersonName.Width = 1.718898F;
			// 
			// txtInspName
			// 
			this.txtInspName.CanGrow = false;
			this.txtInspName.DataField = "Inspector/Name";
			this.txtInspName.Height = 0.2F;
			this.txtInspName.Left = 3.967717F;
			this.txtInspName.MultiLine = false;
			this.txtInspName.Name = "txtInspName";
			this.txtInspName.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspName.Text = "Inspector/Name";
			this.txtInspName.Top = 12.66142F;
			this.txtInspName.Width = 1.948425F;
			// 
			// txtInspDepartment
			// 
			this.txtInspDepartment.CanGrow = false;
			this.txtInspDepartment.DataField = "Inspector/Department";
			this.txtInspDepartment.Height = 0.2F;
			this.txtInspDepartment.Left = 5.916142F;
			this.txtInspDepartment.MultiLine = false;
			this.txtInspDepartment.Name = "txtInspDepartment";
			this.txtInspDepartment.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspDepartment.Text = "Inspector/Department";
			this.txtInspDepartment.Top = 12.66142F;
			this.txtInspDepartment.Width = 1F;
			// 
			// txtInspStreetAddress
			// 
			this.txtInspStreetAddress.CanGrow = false;
			this.txtInspStreetAddress.DataField = "Inspector/StreetAddress";
			this.txtInspStreetAddress.Height = 0.2F;
			this.txtInspStreetAddress.Left = 1.635433F;
			this.txtInspStreetAddress.MultiLine = false;
			this.txtInspStreetAddress.Name = "txtInspStreetAddress";
			this.txtInspStreetAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspStreetAddress.Text = "Inspector/StreetAddress";
			this.txtInspStreetAddress.Top = 12.86142F;
			this.txtInspStreetAddress.Width = 1.772441F;
			// 
			// txtInspPostalAddress
			// 
			this.txtInspPostalAddress.CanGrow = false;
			this.txtInspPostalAddress.DataField = "Inspector/PostalAddress";
			this.txtInspPostalAddress.Height = 0.2F;
			this.txtInspPostalAddress.Left = 3.487402F;
			this.txtInspPostalAddress.MultiLine = false;
			this.txtInspPostalAddress.Name = "txtInspPostalAddress";
			this.txtInspPostalAddress.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspPostalAddress.Text = "Inspector/PostalAddress";
			this.txtInspPostalAddress.Top = 12.86142F;
			this.txtInspPostalAddress.Width = 2.42874F;
			// 
			// txtInspPostalDistrict
			// 
			this.txtInspPostalDistrict.CanGrow = false;
			this.txtInspPostalDistrict.DataField = "Inspector/PostalDistrict";
			this.txtInspPostalDistrict.Height = 0.2F;
			this.txtInspPostalDistrict.Left = 1.126772F;
			this.txtInspPostalDistrict.MultiLine = false;
			this.txtInspPostalDistrict.Name = "txtInspPostalDistrict";
			this.txtInspPostalDistrict.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspPostalDistrict.Text = "Inspector/PostalDistrict";
			this.txtInspPostalDistrict.Top = 13.06142F;
			this.txtInspPostalDistrict.Width = 1.260236F;
			// 
			// txtInspCountry
			// 
			this.txtInspCountry.CanGrow = false;
			this.txtInspCountry.DataField = "Inspector/Country";
			this.txtInspCountry.Height = 0.2F;
			this.txtInspCountry.Left = 2.407874F;
			this.txtInspCountry.MultiLine = false;
			this.txtInspCountry.Name = "txtInspCountry";
			this.txtInspCountry.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspCountry.Text = "Inspector/Country";
			this.txtInspCountry.Top = 13.06142F;
			this.txtInspCountry.Width = 0.9464569F;
			// 
			// txtInspPostalCode
			// 
			this.txtInspPostalCode.CanGrow = false;
			this.txtInspPostalCode.DataField = "Inspector/PostalCode";
			this.txtInspPostalCode.Height = 0.2F;
			this.txtInspPostalCode.Left = 3.967717F;
			this.txtInspPostalCode.MultiLine = false;
			this.txtInspPostalCode.Name = "txtInspPostalCode";
			this.txtInspPostalCode.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspPostalCode.Text = "Inspector/PostalCode";
			this.txtInspPostalCode.Top = 13.06142F;
			this.txtInspPostalCode.Width = 1.292913F;
			// 
			// txtInspPhoneNumber
			// 
			this.txtInspPhoneNumber.CanGrow = false;
			this.txtInspPhoneNumber.DataField = "Inspector/PhoneNumber";
			this.txtInspPhoneNumber.Height = 0.2F;
			this.txtInspPhoneNumber.Left = 5.708269F;
			this.txtInspPhoneNumber.MultiLine = false;
			this.txtInspPhoneNumber.Name = "txtInspPhoneNumber";
			this.txtInspPhoneNumber.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
			this.txtInspPhoneNumber.Text = "Inspector/PhoneNumber";
			this.txtInspPhoneNumber.Top = 13.06142F;
			this.txtInspPhoneNumber.Width = 1.207873F;
			// 
			// txtNomVoltage
			// 
			this.txtNomVoltage.CanGrow = false;
			this.txtNomVoltage.Height = 0.1999998F;
			this.txtNomVoltage.Left = 4.675591F;
			this.txtNomVoltage.MultiLine = false;
			this.txtNomVoltage.Name = "txtNomVoltage";
			this.txtNomVoltage.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
			this.txtNomVoltage.Text = "0/0";
			this.txtNomVoltage.Top = 13.72362F;
			this.txtNomVoltage.Width = 0.8858263F;
			// 
			// txtNominalFrequency
			// 
			this.txtNominalFrequency.CanGrow = false;
			this.txtNominalFrequency.DataField = "NominalFrequency";
			this.txtNominalFrequency.Height = 0.2F;
			this.txtNominalFrequency.Left = 4.675591F;
			this.txtNominalFrequency.MultiLine = false;
			this.txtNominalFrequency.Name = "txtNominalFrequency";
			this.txtNominalFrequency.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
			this.txtNominalFrequency.Text = "0";
			this.txtNominalFrequency.Top = 13.92284F;
			this.txtNominalFrequency.Width = 0.8858263F;
			// 
			// txtProspectiveFaultCurrent
			// 
			this.txtProspectiveFaultCurrent.CanGrow = false;
			this.txtProspectiveFaultCurrent.DataField = "ProspectiveFaultCurrent";
			this.txtProspectiveFaultCurrent.Height = 0.2F;
			this.txtProspectiveFaultCurrent.Left = 4.943701F;
			this.txtProspectiveFaultCurrent.MultiLine = false;
			this.txtProspectiveFaultCurrent.Name = "txtProspectiveFaultCurrent";
			this.txtProspectiveFaultCurrent.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
			this.txtProspectiveFaultCurrent.Text = "0";
			this.txtProspectiveFaultCurrent.Top = 14.1252F;
			this.txtProspectiveFaultCurrent.Width = 0.6177163F;
			// 
			// txtExternalLoopImpedance
			// 
			this.txtExternalLoopImpedance.CanGrow = false;
			this.txtExternalLoopImpedance.DataField = "ExternalLoopImpedance";
			this.txtExternalLoopImpedance.Height = 0.1999998F;
			this.txtExternalLoopImpedance.Left = 4.934252F;
			this.txtExternalLoopImpedance.MultiLine = false;
			this.txtExternalLoopImpedance.Name = "txtExternalLoopImpedance";
			this.txtExternalLoopImpedance.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
			this.txtExternalLoopImpedance.Text = "0";
			this.txtExternalLoopImpedance.Top = 14.32598F;
			this.txtExternalLoopImpedance.Width = 0.6271653F;
			// 
			// txtSupplyProtectiveDeviceType
			// 
			this.txtSupplyProtectiveDeviceType.CanGrow = false;
		}
	}
}
