/*
 * Fills the report's page footer while it formats, reading each value from the XML data source. It
 * picks a logo by licence country, shows an offset page number for multi-report runs, writes
 * version and date lines, then builds the installation, customer and contractor address blocks. A
 * field whose text is just "." is treated as empty. The class-level str1 and str2 serve as scratch
 * strings that each block overwrites. Before each detail section prints, that section adds its
 * three controls' combined height, in centimetres, to the running iDetailHeight total.
 */
using System;
using System.Data;
using System.Drawing;

using GrapeCity.ActiveReports.Data;
using SolreRen.Properties;


namespace SolreRen.Rpt5
{
    public partial class Rpt05_A4L_A3p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Every path starts with "../../../", so it climbs three levels above the current data row
        /// to reach the FEBDOK and ProjectData elements. This lets the footer read project-wide
        /// values whatever record is current. Each field is fetched twice: once for the "." test
        /// and once for the value.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            // This is a substring test, so any licence country string that contains "UK" gets the
            // DesignGenie logo. Every other value, including one without those letters, falls back
            // to the febdok logo.
            if(CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = Resources.febdok_logo;
            }
            // When several reports run together, the page number continues from fPageStart instead
            // of restarting. For example, fPageStart 10 on this report's page 3 prints "(13)".
            // Otherwise txtPageNo is left as it is.
            if (bMultiRpt)
            {
                txtPageNo.Text = String.Format("({0})", (int)fPageStart.Value + this.PageNumber);
            }
            // The resource strings serve as format templates, and the field text goes into their
            // {0} placeholder.
            txtFebdokVersion.Text = String.Format(Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
            txtFebdokDate.Text = String.Format(Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());

            // Street name and number are joined with one space even when one is empty. For
            // example, "Main" with number "." gives "Main " and two "." values give a single
            // space.
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")
                str1 = "";
            else
                str1 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
                str2 = "";
            else
                str2 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();
            this.txtInstStreet.Text = String.Format("{0} {1}", str1, str2);

            // The scratch strings are reset before the postal code and district pair. Every branch
            // below assigns both anyway.
            str1 = str2 = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")
                str1 = "";
            else
                str1 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString();
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
                str2 = "";
            else
                str2 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString();
            this.txtInstCity.Text = String.Format("{0} {1}", str1, str2);

            //Customer
            str1 = str2 = "";
            // Name and Department test with != while the other fields test with ==, but the result
            // is the same: "." becomes an empty text box.
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString() != ".")
                this.txtCustName.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString();
            else
                this.txtCustName.Text = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString() != ".")
                this.txtCustDep.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString();
            else
                this.txtCustDep.Text = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == ".")
                this.txtCustStreet.Text = "";
            else
                this.txtCustStreet.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString();
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == ".")
                this.txtCustPostAdr.Text = "";
            else
                this.txtCustPostAdr.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString();

            // Postal code and district are joined as "code district". For example, "1234" and
            // "Town" give "1234 Town".
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString() == ".")
                str1 = "";
            else
                str1 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString();
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
                str2 = "";
            else
                str2 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString();
            this.txtCustPostCity.Text = String.Format("{0} {1}", str1, str2);
            
            //Contractor
            str1 = str2 = "";
            // The contractor block follows the same field order and "." rule as the customer
            // block, but it writes to the txtCtr controls.
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() != ".")
                this.txtCtrName.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString();
            else
                this.txtCtrName.Text = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() != ".")
                this.txtCtrDep.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString();
            else
                this.txtCtrDep.Text = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
                this.txtCtrStreet.Text = "";
            else
                this.txtCtrStreet.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString();
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalAddress", false).ToString() == ".")
                this.txtCtrPostal.Text = "";
            else
                this.txtCtrPostal.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalAddress", false).ToString();

            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
                str1 = "";
            else
                str1 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString();
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
                str2 = "";
            else
                str2 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString();
            this.txtCtrPostalCity.Text = String.Format("{0} {1}", str1, str2);
            
            // Only str1 is used for the phone, and a "." value yields the phone template with an
            // empty number.
            str1 = str2 = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
                str1 = "";
            else
                str1 = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString();
            this.txtCtrPhone.Text = String.Format(Resources.IDS_PHONE_TXT, str1);
        }

        private void groupFooter1_Format(object sender, System.EventArgs e)
        {

        }

        private void detail_BeforePrint(object sender, System.EventArgs e)
        {
            // The three control heights are summed in report units, which InchToCm treats as
            // inches.
            float d = this.txtCircuitID1.Height + this.txtCircuitLevel1.Height + this.txtCheckVern.Height;
            // The sum is added on every detail print and never reset here, so iDetailHeight grows
            // with each printed detail section. For example, three 0.2-inch controls add 0.6 inch,
            // about 1.524 cm.
            this.iDetailHeight += GrapeCity.ActiveReports.SectionReport.InchToCm(d);
        }
    }
}
