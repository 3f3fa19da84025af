/*
 * Builds a one-section report over the records that an XML data source matches with "//Check", and
 * cleans up the header fields before each detail band is drawn. Most text boxes are bound by
 * DataField to nodes under ProjectData (Contractor, Customer, Installation). detail_Format reads
 * those same nodes again through the DataSource property and blanks any box whose raw value is "."
 * or "-1". The three city lines have no binding, so the handler builds each one from postal code
 * and district. The logo picture is loaded from a path in the data or hidden, and any exception
 * ends up in a message box rather than stopping the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace SolreRen.Rpt29
{
    /// <summary>
    /// Summary description for Rpt29_A.
    /// </summary>
    public partial class Rpt29_A : GrapeCity.ActiveReports.SectionReport
    {
        #region Report Events

        /// <summary>
        /// InitializeComponent must run first: it creates the controls, sets base.DataSource and
        /// attaches detail_Format to the detail section's Format event.
        /// </summary>
        public Rpt29_A()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Rendered pages are cached on disk instead of being held in memory, in the folder
            // that Path.GetTempPath returns.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        #endregion

        /// <summary>
        /// Hides the base DataSource with a typed view so Field can be called. The cast holds only
        /// while base.DataSource is still the XMLDataSource set in InitializeComponent; any other
        /// type makes the getter throw InvalidCastException, which detail_Format catches.
        /// </summary>
        private new GrapeCity.ActiveReports.Data.XMLDataSource DataSource
        {
            get { return (GrapeCity.ActiveReports.Data.XMLDataSource)base.DataSource; }
        }

        /// <summary>
        /// Runs once per detail band, that is once per "//Check" record, and each path climbs three
        /// levels from that record to reach ProjectData. A blanking branch only clears Text. When
        /// the value is real, the text supplied by the control's DataField stays.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // s1 and s2 hold the postal code and district of one address at a time. They are reset
            // after each join so one address's parts never leak into the next.
            string s1 = "";
            string s2 = "";
            string logoFilePath = "";
            try
            {
                // A value of "." or an empty string both mean no logo is set.
                logoFilePath = DataSource.Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
                if (logoFilePath != "." && !string.IsNullOrEmpty(logoFilePath))
                {
                    // Replaces the image that the picture got from resources with the bitmap built
                    // from the path in the data.
                    bmpFirma.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(logoFilePath);
                }
                else
                {
                    // The picture is hidden rather than emptied, so its resource image does not
                    // print.
                    bmpFirma.Visible = false;
                }

                //Torletra-medlem?
                if (DataSource.Field("../../../ProjectData/Contractor/NELFOmember", false).ToString() != "true" && DataSource.Field("../../../ProjectData/Contractor/NELFOmember", false).ToString() != "1")
                {
                    // The flag counts as set only when it is exactly "true" or "1"; any other
                    // text, such as "false", "0" or ".", hides the picture.
                    bmpTorletra1.Visible = false;
                }
                else
                {
                    // Both branches set Visible, so the outcome depends only on the current
                    // record's flag.
                    bmpTorletra1.Visible = true;
                }

                //Entreprenør=======
                if (DataSource.Field("../../../ProjectData/Contractor/Name", false).ToString() == "." || DataSource.Field("../../../ProjectData/Contractor/Name", false).ToString() == "-1")
                {
                    // "." and "-1" both mark a missing value; a Name of "-1" prints as nothing
                    // instead of "-1".
                    this.txtCtrName.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Contractor/ContactPersonName", false).ToString() == "." || DataSource.Field("../../../ProjectData/Contractor/ContactPersonName", false).ToString() == "-1")
                {
                    this.txtCtrPerson.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == "." || DataSource.Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == "-1")
                {
                    this.txtCtrStreet.Text = "";
                }

                // For postal parts only "." counts as empty, so a "-1" here is printed as it
                // stands.
                if ((DataSource.Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == "."))
                {
                    s1 = "";
                }
                else
                {
                    s1 = DataSource.Field("../../../ProjectData/Contractor/PostalCode", false).ToString();
                }

                if (DataSource.Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
                {
                    s2 = "";
                }
                else
                {
                    s2 = DataSource.Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString();
                }

                // With code "1234" and district "Town" this gives "1234 Town". With both parts "."
                // it gives a single space, and with only the code it gives "1234 ".
                this.txtCtrCity.Text = string.Format("{0} {1}", s1, s2);
                // Clears both parts before the customer address reuses them.
                s1 = s2 = "";

                if (DataSource.Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == "." || DataSource.Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == "-1")
                {
                    this.txtCtrPhone.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Contractor/EmailAddress", false).ToString() == "." || DataSource.Field("../../../ProjectData/Contractor/EmailAddress", false).ToString() == "-1")
                {
                    this.txtCtrEpost.Text = "";
                }

                //Customer=========
                if (DataSource.Field("../../../ProjectData/Customer/Name", false).ToString() == "." || DataSource.Field("../../../ProjectData/Customer/Name", false).ToString() == "-1")
                {
                    this.txtCustName.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Customer/ContactPersonName", false).ToString() == "." || DataSource.Field("../../../ProjectData/Customer/ContactPersonName", false).ToString() == "-1")
                {
                    this.txtCustPerson.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == "." || DataSource.Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == "-1")
                {
                    this.txtCustStreet.Text = "";
                }

                // The customer's postal code and district follow the same "."-only rule as the
                // contractor's.
                if ((DataSource.Field("../../../ProjectData/Customer/PostalCode", false).ToString() == "."))
                {
                    s1 = "";
                }
                else
                {
                    s1 = DataSource.Field("../../../ProjectData/Customer/PostalCode", false).ToString();
                }

                if (DataSource.Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
                {
                    s2 = "";
                }
                else
                {
                    s2 = DataSource.Field("../../../ProjectData/Customer/PostalDistrict", false).ToString();
                }

                // Customer city line built from the same two-part join as the contractor's.
                this.txtCustCity.Text = string.Format("{0} {1}", s1, s2);
                s1 = s2 = "";

                if (DataSource.Field("../../../ProjectData/Customer/PhoneNumber", false).ToString() == "." || DataSource.Field("../../../ProjectData/Customer/PhoneNumber", false).ToString() == "-1")
                {
                    this.txtCustPhone.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Customer/EmailAddress", false).ToString() == "." || DataSource.Field("../../../ProjectData/Customer/EmailAddress", false).ToString() == "-1")
                {
                    this.txtCustEmail.Text = "";
                }

                //Customer customernr??
                if (DataSource.Field("../../../ProjectData/Customer/ContractorCustomerID", false).ToString() == "." || DataSource.Field("../../../ProjectData/Customer/ContractorCustomerID", false).ToString() == "-1")
                {
                    // The customer number box is bound to ContractorCustomerID and is blanked by
                    // the same marker rule.
                    this.txtCustNo.Text = "";
                }

                //Installation=========
                if (DataSource.Field("../../../ProjectData/Installation/OrderID", false).ToString() == "." || DataSource.Field("../../../ProjectData/Installation/OrderID", false).ToString() == "-1")
                {
                    this.txtOrdreNr.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Installation/AddressName", false).ToString() == "." || DataSource.Field("../../../ProjectData/Installation/AddressName", false).ToString() == "-1")
                {
                    this.txtInstName.Text = "";
                }

                // The installation address gets its postal code and district by the same steps as
                // the contractor and customer addresses.
                if ((DataSource.Field("../../../ProjectData/Installation/PostalCode", false).ToString() == "."))
                {
                    s1 = "";
                }
                else
                {
                    s1 = DataSource.Field("../../../ProjectData/Installation/PostalCode", false).ToString();
                }

                if (DataSource.Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
                {
                    s2 = "";
                }
                else
                {
                    s2 = DataSource.Field("../../../ProjectData/Installation/PostalDistrict", false).ToString();
                }

                // Installation city line built from the same join.
                this.txtInstCity.Text = string.Format("{0} {1}", s1, s2);
                s1 = s2 = "";

                if (DataSource.Field("../../../ProjectData/Installation/StreetName", false).ToString() == "." || DataSource.Field("../../../ProjectData/Installation/StreetName", false).ToString() == "-1")
                {
                    this.txtInstStreet.Text = "";
                }
                else
                {
                    // Unlike the other fields, the street name is also written in the else branch.
                    // This sets the same raw value that its DataField binding supplies.
                    this.txtInstStreet.Text = DataSource.Field("../../../ProjectData/Installation/StreetName", false).ToString();
                }

                // Street number and sub-number are blanked separately, so either can be empty
                // while the other still prints.
                if (DataSource.Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == "." || DataSource.Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == "-1")
                {
                    this.txtInstStreetNumber.Text = "";
                }

                if (DataSource.Field("../../../ProjectData/Installation/StreetSubNumber", false).ToString() == "." || DataSource.Field("../../../ProjectData/Installation/StreetSubNumber", false).ToString() == "-1")
                {
                    this.txtBokstav.Text = "";
                }

                // The EdokNumber box is blanked by the same "." and "-1" rule.
                if (DataSource.Field("../../../ProjectData/Installation/EdokNumber", false).ToString() == "." || DataSource.Field("../../../ProjectData/Installation/EdokNumber", false).ToString() == "-1")
                {
                    this.txtEdokNr.Text = "";
                }
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed, so the band still renders. Any steps after
                // the failing one do not run, and those boxes keep their bound raw values, markers
                // included.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rpt29_A detailformat");
            }
        }
    }
}
