/*
 * Builds a landscape A4 report with a single detail band. The band lays out installation, customer
 * and contractor address blocks, document metadata and installation-definition settings, all read
 * from an XML data source. The constructor calls InitializeComponent, which creates, styles and
 * positions every control, binds the data source and hooks the detail band's Format event to
 * detail_Format. It then turns on disk caching for the rendered document. For each record,
 * detail_Format pulls values by relative XPath from the current record into the text boxes. It
 * blanks the markers "." and "-1", maps numeric codes to resource strings and hides two rows for
 * one interface language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Viewer.Win;
using DDCssLib;
using System.Data.Odbc;
using System.IO;
using System.Drawing.Printing;
using MelmeVik;

namespace SolreRen.Rpt4
{
   /// <summary>
   /// Summary description for Rpt04_A.
   /// </summary>
   public class Rpt04_A : SectionReport
     {
          /// <summary>
          /// InitializeComponent runs first so that all controls, the data source and the Format
          /// handler exist before any rendering can start. Only after that are the document's cache
          /// settings applied.
          /// </summary>
          public Rpt04_A()
		{
            InitializeComponent();
            // Fix for a Memory leak reported by a German customer:
            this.Document.CacheToDisk = true;
            // Path.GetTempPath returns the current user's temporary folder, so cached pages are
            // written there rather than under the program's folder.
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Hides the base DataSource with a typed view so that Field(...) can be called directly. A
        /// data source of any other type makes the cast throw InvalidCastException, and with no
        /// data source set this returns null, so every Field call in detail_Format would then throw
        /// NullReferenceException.
        /// </summary>
        private new GrapeCity.ActiveReports.Data.XMLDataSource DataSource
        {
            get { return (GrapeCity.ActiveReports.Data.XMLDataSource)base.DataSource; }
        }



        /// <summary>
        /// Runs once per record, because InitializeComponent subscribes it to detail.Format. Every
        /// text box is assigned on each pass, so a value from the previous record does not carry
        /// over. The one exception is txtCfactorsUsed when its code falls outside the switch. The
        /// "../" field paths resolve against the parent of the current InitializeComponent record
        /// element.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The heading labels are recoloured from CommonItems on every pass instead of once, so
            // they follow whatever colours CommonItems holds at the time each record is formatted.
            label5.BackColor = CommonItems.clBackGround;
            label5.ForeColor = CommonItems.clForeGround;
            label6.BackColor = CommonItems.clBackGround;
            label6.ForeColor = CommonItems.clForeGround;
            label15.BackColor = CommonItems.clBackGround;
            label15.ForeColor = CommonItems.clForeGround;

            label31.BackColor = CommonItems.clBackGround;
            label31.ForeColor = CommonItems.clForeGround;
            label17.BackColor = CommonItems.clBackGround;
            label17.ForeColor = CommonItems.clForeGround;


            // Check to see if Sweden is the chosen language...:
            if (FebDokInstance.UserInterfaceLanguage == FebUtil.Entities.CountryEnum.se)
            {
                // For the se interface language, the two "sent" rows are hidden, both labels and
                // text boxes. Their text boxes are still filled further down; the values simply do
                // not print.
                this.lblMeldingSent.Visible      = false;
                this.lblSamsvarSent.Visible      = false;
                this.txtMsgWorkSent.Visible = false;
                this.txtMsgConfSent.Visible = false;

                // With the two sent rows hidden, the file-name row becomes the last visible row of
                // the box. It gets a bottom border here to close the frame that lblSamsvarSent and
                // txtMsgConfSent otherwise close.
                this.lblAnlFile.Border.BottomStyle   = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.txtMsgAnlFile.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            }



            // TxtFields

            string fieldValue="";
            // fieldValue and fieldValue2 are a scratch pair for the lines that join two fields.
            // They are cleared after each use so that one block never sees another block's values.
            string fieldValue2="";

          
                   
                    // Both "." and "-1" count as "no value" and give empty text. Any other value
                    // is prefixed with ": ", so "Hall B" prints as ": Hall B". The field is read
                    // up to three times per check.
                    if ( this.DataSource.Field( "../ProjectData/Installation/AddressName", false ).ToString() == "." || this.DataSource.Field( "../ProjectData/Installation/AddressName", false ).ToString() == "-1" )
                        this.txtAnlName.Text    = "";
                    else
                        this.txtAnlName.Text    = String.Format(": {0}", this.DataSource.Field("../ProjectData/Installation/AddressName",false).ToString());

            // street....
                    fieldValue = this.DataSource.Field("../ProjectData/Installation/StreetName",false).ToString();
                    // The street name and number are read separately, so that each can be blanked
                    // on its own before the two are joined.
                    fieldValue2 = this.DataSource.Field("../ProjectData/Installation/StreetNumber",false).ToString();

                    // When the name is real, the else branch reads the same field again and
                    // assigns the same string.
                    if (fieldValue == "." || fieldValue == "-1")
                        fieldValue = "";
                    else
                        fieldValue = this.DataSource.Field( "../ProjectData/Installation/StreetName", false ).ToString();

                    // The number gets the same marker check; a real number is kept as read.
                    if (fieldValue2 == "." || fieldValue2 == "-1")
                        fieldValue2 = "";

                    // The parts are joined with a single space even if one is empty. Name
                    // "Storgata" with number "-1" gives "Storgata " with a trailing space, and
                    // both missing gives one space.
                    this.txtAnlStreet.Text = String.Format("{0} {1}", fieldValue, fieldValue2);
                    // Clears the pair before the postal block reuses it.
                    fieldValue = fieldValue2 = "";


            // Postal code and city
                    fieldValue = this.DataSource.Field("../ProjectData/Installation/PostalCode", false).ToString();
                    // The postal code and district follow the same two-part pattern as the street
                    // line.
                    fieldValue2 = this.DataSource.Field("../ProjectData/Installation/PostalDistrict", false).ToString();

                    // A real postal code is read a second time in the else branch; the value is
                    // unchanged.
                    if (fieldValue == "." || fieldValue == "-1")
                        fieldValue = "";
                    else
                        fieldValue = this.DataSource.Field( "../ProjectData/Installation/PostalCode", false ).ToString();


                    // A "." or "-1" district becomes empty, while the code is still printed.
                    if (fieldValue2 == "." || fieldValue2 == "-1")
                        fieldValue2 = "";

                    // Code "0150" with district "." yields "0150 "; both absent yields " ".
                    this.txtAnlCity.Text = String.Format("{0} {1}", fieldValue, fieldValue2);
                    // Resets the pair before the customer fields are read.
                    fieldValue = fieldValue2 = "";


            // Phone number...
                    if ( this.DataSource.Field( "../ProjectData/Installation/PhoneNumber", false ).ToString() == "." || this.DataSource.Field( "../ProjectData/Installation/PhoneNumber", false ).ToString() == "-1" )
                        this.txtAnlPhone.Text   = "";
                    else
                        this.txtAnlPhone.Text   = String.Format("{0}", this.DataSource.Field("../ProjectData/Installation/PhoneNumber",false).ToString());


            // Customer TxtFields

            if (this.DataSource.Field("../ProjectData/Customer/Name", false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/Name", false).ToString() == "-1")
                this.txtCustName.Text = "";
            else
                this.txtCustName.Text = String.Format("{0}", this.DataSource.Field("../ProjectData/Customer/Name", false).ToString());

                    
                    // The customer fields use the same rule as the installation block: "." or "-1"
                    // gives empty text, and anything else is copied through String.Format("{0}")
                    // unchanged.
                    if ( this.DataSource.Field("../ProjectData/Customer/StreetAddress",false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/StreetAddress",false).ToString() == "-1" )
                        this.txtCustStreet.Text = "";
                    else
                        this.txtCustStreet.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Customer/StreetAddress",false).ToString());
                  

                    // The postal address line goes into txtCustBox, separate from the postal code
                    // and district line.
                    if ( this.DataSource.Field("../ProjectData/Customer/PostalAddress",false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/PostalAddress",false).ToString() == "-1" )
                        this.txtCustBox.Text = "";
                    else
                        this.txtCustBox.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Customer/PostalAddress",false).ToString());


                    // The customer's postal code and district are joined exactly as the
                    // installation city line is, including the single space.
                    fieldValue = this.DataSource.Field("../ProjectData/Customer/PostalCode", false).ToString();
                    fieldValue2 = this.DataSource.Field("../ProjectData/Customer/PostalDistrict", false).ToString();

                    // The else branch rereads the same postal code field.
                    if (fieldValue == "." || fieldValue == "-1")
                        fieldValue = "";
                    else
                        fieldValue = this.DataSource.Field("../ProjectData/Customer/PostalCode", false).ToString();
                    

                    // Only the district needs the marker check here; a real value stays as read
                    // above.
                    if (fieldValue2 == "." || fieldValue2 == "-1")
                        fieldValue2 = "";

                    // This may leave a leading or trailing space when one part is missing.
                    this.txtCustCity.Text = String.Format("{0} {1}", fieldValue, fieldValue2);
                    // Clears the pair before the contractor block uses it.
                    fieldValue = fieldValue2 = "";


                    // The phone number is copied as text with no formatting or validation.
                    if ( this.DataSource.Field("../ProjectData/Customer/PhoneNumber",false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/PhoneNumber",false).ToString() == "-1" )
                        this.txtCustPhone.Text = "";
                    else
                        this.txtCustPhone.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Customer/PhoneNumber",false).ToString());
                


                    // The fax number is handled like the phone number.
                    if ( this.DataSource.Field("../ProjectData/Customer/FaxNumber",false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/FaxNumber",false).ToString() == "-1" )
                        this.txtCustFax.Text = "";
                    else
                        this.txtCustFax.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Customer/FaxNumber",false).ToString());
                   


                    // The contact person name is copied unchanged when present.
                    if ( this.DataSource.Field("../ProjectData/Customer/ContactPersonName",false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/ContactPersonName",false).ToString() == "-1" )
                        this.txtCustContPerson.Text = "";
                    else
                        this.txtCustContPerson.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Customer/ContactPersonName",false).ToString());
               


                    // The e-mail address is copied as text; no address checking happens here.
                    if ( this.DataSource.Field("../ProjectData/Customer/EmailAddress",false).ToString() == "." || this.DataSource.Field("../ProjectData/Customer/EmailAddress",false).ToString() == "-1" )
                        this.txtCustMail.Text = "";
                    else
                        this.txtCustMail.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Customer/EmailAddress",false).ToString());


                    // CONTRACTOR

                    if (this.DataSource.Field("../ProjectData/Contractor/Name", false).ToString() == "." || this.DataSource.Field("../ProjectData/Contractor/Name", false).ToString() == "-1")
                        this.txtCtrName.Text = "";
                    else
                        this.txtCtrName.Text = String.Format("{0}", this.DataSource.Field("../ProjectData/Contractor/Name", false).ToString());
             
                    
                    // The contractor block repeats the customer pattern against the
                    // ../ProjectData/Contractor paths. It has no contact-person field.
                    if (this.DataSource.Field("../ProjectData/Contractor/StreetAddress",false).ToString() == "." || this.DataSource.Field("../ProjectData/Contractor/StreetAddress",false).ToString() == "-1" )
                        this.txtCtrStreet.Text = "";
                    else
                        this.txtCtrStreet.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Contractor/StreetAddress",false).ToString());
                   

                    // The contractor postal address fills txtCtrBox.
                    if ( this.DataSource.Field("../ProjectData/Contractor/PostalAddress",false).ToString() == "." || this.DataSource.Field("../ProjectData/Contractor/PostalAddress",false).ToString() == "-1" )
                        this.txtCtrBox.Text = "";
                    else
                        this.txtCtrBox.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Contractor/PostalAddress",false).ToString());
                  


                    // The contractor postal code and district are read for the combined city line.
                    fieldValue = this.DataSource.Field("../ProjectData/Contractor/PostalCode", false).ToString();
                    // The district is kept separately so that it can be blanked on its own.
                    fieldValue2 = this.DataSource.Field("../ProjectData/Contractor/PostalDistrict", false).ToString();

                    // A real code is read again from the same path.
                    if (fieldValue == "." || fieldValue == "-1")
                        fieldValue = "";
                    else
                        fieldValue = this.DataSource.Field("../ProjectData/Contractor/PostalCode", false).ToString();
                
                    // A "." or "-1" district is blanked.
                    if (fieldValue2 == "." || fieldValue2 == "-1")
                        fieldValue2 = "";

                    // The same space-joined format as the other two city lines.
                    this.txtCtrCity.Text = String.Format("{0} {1}", fieldValue, fieldValue2);
                    // Clears the scratch pair after the last two-part line.
                    fieldValue = fieldValue2 = "";


                    // The contractor phone number is shown as stored.
                    if ( this.DataSource.Field("../ProjectData/Contractor/PhoneNumber",false).ToString() == "." || this.DataSource.Field("../ProjectData/Contractor/PhoneNumber",false).ToString() == "-1" )
                        this.txtCtrPhone.Text = "";
                    else
                        this.txtCtrPhone.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Contractor/PhoneNumber",false).ToString());
               


                   // The contractor fax number is shown as stored.
                   if ( this.DataSource.Field("../ProjectData/Contractor/FaxNumber",false).ToString() == "." || this.DataSource.Field("../ProjectData/Contractor/FaxNumber",false).ToString() == "-1" ) 
                        this.txtCtrFax.Text = "";
                    else
                        this.txtCtrFax.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Contractor/FaxNumber",false).ToString());
                 

                    // The contractor e-mail address is the last field of the contractor box.
                    if ( this.DataSource.Field("../ProjectData/Contractor/EmailAddress",false).ToString() == "." || this.DataSource.Field("../ProjectData/Contractor/EmailAddress",false).ToString() == "-1" )
                        this.txtCtrMail.Text = "";
                    else
                        this.txtCtrMail.Text = String.Format("{0}",this.DataSource.Field("../ProjectData/Contractor/EmailAddress",false).ToString());
                 


                    // TXTMSG

                    if ( this.DataSource.Field("../InstallationMetaDataFEBDOK/OrderNumber",false).ToString() == "." || this.DataSource.Field("../InstallationMetaDataFEBDOK/OrderNumber",false).ToString() == "-1" )
                        this.txtMsgOrdNo.Text = "";
                    else
                        this.txtMsgOrdNo.Text = String.Format("{0}",this.DataSource.Field("../InstallationMetaDataFEBDOK/OrderNumber",false).ToString());
                   


                    // The date is printed exactly as the XML string holds it; no date parsing or
                    // culture formatting is applied.
                    if ( this.DataSource.Field("../InstallationMetaDataFEBDOK/DateEstablished",false).ToString() == "." || this.DataSource.Field("../InstallationMetaDataFEBDOK/DateEstablished",false).ToString() == "-1" )
                        this.txtMsgDateEst.Text = "";
                    else
                        this.txtMsgDateEst.Text = String.Format("{0}",this.DataSource.Field("../InstallationMetaDataFEBDOK/DateEstablished",false).ToString());
                 


                    // The last-modified date is likewise printed as raw text.
                    if ( this.DataSource.Field("../InstallationMetaDataFEBDOK/DateLastModified",false).ToString() == "." || this.DataSource.Field("../InstallationMetaDataFEBDOK/DateLastModified",false).ToString() == "-1" )
                        this.txtMsgDateMod.Text = "";
                    else
                        this.txtMsgDateMod.Text = String.Format("{0}",this.DataSource.Field("../InstallationMetaDataFEBDOK/DateLastModified",false).ToString());
                


                    // The file name fills the row that becomes the bottom row for the se language.
                    if ( this.DataSource.Field("../InstallationMetaDataFEBDOK/InstallationFileName",false).ToString() == "." || this.DataSource.Field("../InstallationMetaDataFEBDOK/InstallationFileName",false).ToString() == "-1" )
                        this.txtMsgAnlFile.Text = "";
                    else
                        this.txtMsgAnlFile.Text = String.Format("{0}",this.DataSource.Field("../InstallationMetaDataFEBDOK/InstallationFileName",false).ToString());
                 


                    // This is filled for every language, even when the se branch above has hidden
                    // it.
                    if ( this.DataSource.Field("../InstallationMetaDataFEBDOK/InstallationSupplyApplicationFormSent",false).ToString() == "." || this.DataSource.Field("../InstallationMetaDataFEBDOK/InstallationSupplyApplicationFormSent",false).ToString() == "-1" )
                        this.txtMsgWorkSent.Text = "";
                    else
                        this.txtMsgWorkSent.Text = String.Format("{0}",this.DataSource.Field("../InstallationMetaDataFEBDOK/InstallationSupplyApplicationFormSent",false).ToString());
                   


                    // Like the previous field, this is filled even when hidden. Its box carries
                    // the bottom border that closes the frame in the normal layout.
                    if ( this.DataSource.Field("../InstallationMetaDataFEBDOK/DeclarationOfConformanceSent",false).ToString() == "." || this.DataSource.Field("../InstallationMetaDataFEBDOK/DeclarationOfConformanceSent",false).ToString() == "-1" )
                        this.txtMsgConfSent.Text = "";
                    else
                        this.txtMsgConfSent.Text = String.Format("{0}",this.DataSource.Field("../InstallationMetaDataFEBDOK/DeclarationOfConformanceSent",false).ToString());
                    

                    // InstDef


                    if (this.DataSource.Field("../DistributionBoard/DistributionType", false).ToString() == "." || this.DataSource.Field("../DistributionBoard/DistributionType", false).ToString() == "-1")
                        this.txtDefFord.Text = "";
                    else
                        this.txtDefFord.Text = String.Format("{0}",this.DataSource.Field("../DistributionBoard/DistributionType",false).ToString());
             


                    // A unit is appended to real values, so "230" prints as "230 V". Markers give
                    // empty text, with no unit.
                    if ( this.DataSource.Field("../ProjectData/Installation/SystemVoltage",false).ToString() == "." || this.DataSource.Field("../ProjectData/Installation/SystemVoltage",false).ToString() == "-1" )
                        this.txtDefVoltage.Text = "";
                    else
                        this.txtDefVoltage.Text = String.Format("{0} V",this.DataSource.Field("../ProjectData/Installation/SystemVoltage",false).ToString());
               

               
                    // Only the exact string "0" selects IDS_CALCSTART_1. Every other value selects
                    // IDS_CALCSTART_2, including "1", ".", "-1" or an empty string, since no
                    // marker check is made here.
                    if ( this.DataSource.Field("../InstallationDefinitionFEBDOK/CalculationStart",false).ToString() == "0" )
                        this.txtDefCalc.Text = String.Format("{0}",SolreRen.Properties.Resources.IDS_CALCSTART_1);
                    else
                        this.txtDefCalc.Text = String.Format("{0}",SolreRen.Properties.Resources.IDS_CALCSTART_2);
                


                    // Real values get a " Hz" suffix, so "50" becomes "50 Hz".
                    if ( this.DataSource.Field("../InstallationDefinitionFEBDOK/Frequency",false).ToString() == "." || this.DataSource.Field("../InstallationDefinitionFEBDOK/Frequency",false).ToString() == "-1" )
                        this.txtDefFreq.Text = "";
                    else
                        this.txtDefFreq.Text = String.Format("{0} Hz",this.DataSource.Field("../InstallationDefinitionFEBDOK/Frequency",false).ToString());
                


                    
                    // The distribution board reference is shown without a unit.
                    if ( this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropDistributionBoardReference",false).ToString() == "." || this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropDistributionBoardReference",false).ToString() == "-1" )
                        this.txtDefDropDistB.Text = "";
                    else
                        this.txtDefDropDistB.Text = String.Format("{0}",this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropDistributionBoardReference",false).ToString());
                


                    // A " %" suffix is added, so "4" prints as "4 %".
                    if ( this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropLimitLoad",false).ToString() == "." || this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropLimitLoad",false).ToString() == "-1" )
                        this.txtDefDropLimLoad.Text = "";
                    else
                        this.txtDefDropLimLoad.Text = String.Format("{0} %",this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropLimitLoad",false).ToString());
                   


                    // This is formatted the same way as the load limit, with a " %" suffix.
                    if ( this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropLimitDistributionBoard",false).ToString() == "." || this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropLimitDistributionBoard",false).ToString() == "-1" )
                        this.txtDefDropLimLoadDistB.Text = "";
                    else
                        this.txtDefDropLimLoadDistB.Text = String.Format("{0} %",this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropLimitDistributionBoard",false).ToString());
                 

                   
                    // As with the calculation start, "0" selects the first resource text and any
                    // other value selects the second.
                    if ( this.DataSource.Field("../InstallationDefinitionFEBDOK/VoltageDropDistributionBoardBasis",false).ToString() == "0" )
                        this.txtDefVoltDropCalc.Text = String.Format("{0}",SolreRen.Properties.Resources.IDS_VOLTDROPCALC_1);
                    else
                        this.txtDefVoltDropCalc.Text = String.Format("{0}",SolreRen.Properties.Resources.IDS_VOLTDROPCALC_2);
                    

                    // "0" leaves the box empty. Any other value, including a marker, shows the
                    // same fixed resource text; the field's actual value is never printed.
                    if (this.DataSource.Field("../InstallationDefinitionFEBDOK/UpsCalculationMethod", false).ToString() == "0")
                        this.txtUpsCalculationMethod.Text = "";
                    else
                        this.txtUpsCalculationMethod.Text = String.Format("{0}",SolreRen.Properties.Resources.txt_UpsCalculationMethod);


                    // Maps codes "0" to "4" to their resource texts. There is no default case, so
                    // any other value, such as "." or "5", leaves txtCfactorsUsed with whatever
                    // Text it already had.
                    switch (this.DataSource.Field("../InstallationDefinitionFEBDOK/CfactorsUsed", false).ToString())
                    {
                        case "0":
                            this.txtCfactorsUsed.Text = String.Format("{0}", SolreRen.Properties.Resources.txt_CfactorsUsed0);
                            break;
                        case "1":
                            this.txtCfactorsUsed.Text = String.Format("{0}", SolreRen.Properties.Resources.txt_CfactorsUsed1);
                            break;
                        case "2":
                            this.txtCfactorsUsed.Text = String.Format("{0}", SolreRen.Properties.Resources.txt_CfactorsUsed2);
                            break;
                        case "3":
                            this.txtCfactorsUsed.Text = String.Format("{0}", SolreRen.Properties.Resources.txt_CfactorsUsed3);
                            break;
                        case "4":
                            this.txtCfactorsUsed.Text = String.Format("{0}", SolreRen.Properties.Resources.txt_CfactorsUsed4);
                            break;
                    }
        }


        /// <summary>
        /// Adds no cleanup of its own and only forwards to the base report's Dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
		  {
			  base.Dispose(disposing);
		  }
     #region ActiveReports Designer generated code
        private Label label17;
        private TextBox txtDefVoltDropCalc;
        /// <summary>
        /// This is the only section in the report. Its Format event is what drives detail_Format.
        /// </summary>
        private Detail detail;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtAnlName;
        private TextBox txtAnlStreet;
        private TextBox txtAnlCity;
        private TextBox txtAnlPhone;
        /// <summary>
        /// label5, label6, label15, label31 and label17 are the labels whose colours detail_Format
        /// resets on every record.
        /// </summary>
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox txtCustName;
        private TextBox txtCustStreet;
        private TextBox txtCustBox;
        private TextBox txtCustCity;
        private TextBox txtCustPhone;
        private TextBox txtCustFax;
        private TextBox txtCustContPerson;
        private TextBox txtCustMail;
        private Label label15;
        private Label label16;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox txtCtrName;
        private TextBox txtCtrStreet;
        private TextBox txtCtrCity;
        private TextBox txtCtrBox;
        private TextBox txtCtrPhone;
        private TextBox txtCtrFax;
        private TextBox txtCtrMail;
        private Label label24;
        private TextBox txtDefFord;
        private Label label25;
        private TextBox txtDefVoltage;
        private Label label26;
        private TextBox txtDefCalc;
        private Label label27;
        private TextBox txtDefFreq;
        private Label label28;
        private TextBox txtDefDropDistB;
        private Label label29;
        private TextBox txtDefDropLimLoad;
        private Label label30;
        private TextBox txtDefDropLimLoadDistB;
        private Label label31;
        private Label label32;
        private TextBox txtMsgOrdNo;
        private Label label33;
        private TextBox txtMsgDateEst;
        private Label label34;
        private TextBox txtMsgDateMod;
        /// <summary>
        /// detail_Format gives this label a bottom border at run time for the se language.
        /// </summary>
        private Label lblAnlFile;
        private TextBox txtMsgAnlFile;
        /// <summary>
        /// Hidden together with txtMsgWorkSent for the se language.
        /// </summary>
        private Label lblMeldingSent;
        private TextBox txtMsgWorkSent;
        /// <summary>
        /// Along with txtMsgConfSent, this carries the bottom border of the metadata box in the
        /// normal layout. Both are hidden for se.
        /// </summary>
        private Label lblSamsvarSent;
        private TextBox txtMsgConfSent;
        /// <summary>
        /// Shows either nothing or a single fixed resource text, depending on whether
        /// UpsCalculationMethod is "0".
        /// </summary>
        private TextBox txtUpsCalculationMethod;
        /// <summary>
        /// This is the only text box with all four borders set, which closes the definition box at
        /// the bottom.
        /// </summary>
        private TextBox txtCfactorsUsed;
		  /// <summary>
		  /// Creates every control and wraps its setup in BeginInit/EndInit. Positions and static
		  /// texts are applied from the report's resources through ComponentResourceManager, and
		  /// border, padding and single-line settings are set in code. The controls are then added
		  /// to the detail band, which may shrink and is kept together on one page. The method also
		  /// sets landscape A4 page settings and points an XMLDataSource at a fixed file, with one
		  /// record per InitializeComponent element. It must run exactly once, from the
		  /// constructor, before DataSource is read.
		  /// </summary>
		  private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_A));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefVoltDropCalc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtAnlName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAnlStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAnlCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAnlPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustBox = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustContPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrBox = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefFord = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefCalc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefFreq = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefDropDistB = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefDropLimLoad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDefDropLimLoadDistB = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMsgOrdNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMsgDateEst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMsgDateMod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblAnlFile = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMsgAnlFile = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblMeldingSent = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMsgWorkSent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblSamsvarSent = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMsgConfSent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtUpsCalculationMethod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCfactorsUsed = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefVoltDropCalc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnlName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnlPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustContPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefFord)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefCalc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefFreq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefDropDistB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefDropLimLoad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefDropLimLoadDistB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsgOrdNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsgDateEst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsgDateMod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnlFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsgAnlFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMeldingSent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsgWorkSent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSamsvarSent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsgConfSent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUpsCalculationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCfactorsUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.txtDefVoltDropCalc.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefVoltDropCalc.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefVoltDropCalc.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefVoltDropCalc.CanGrow = false;
			resources.ApplyResources(this.txtDefVoltDropCalc, "txtDefVoltDropCalc");
			this.txtDefVoltDropCalc.MultiLine = false;
			this.txtDefVoltDropCalc.Name = "txtDefVoltDropCalc";
			this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.txtAnlName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlName.CanGrow = false;
			resources.ApplyResources(this.txtAnlName, "txtAnlName");
			this.txtAnlName.MultiLine = false;
			this.txtAnlName.Name = "txtAnlName";
			this.txtAnlStreet.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlStreet.CanGrow = false;
			resources.ApplyResources(this.txtAnlStreet, "txtAnlStreet");
			this.txtAnlStreet.MultiLine = false;
			this.txtAnlStreet.Name = "txtAnlStreet";
			this.txtAnlCity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlCity.CanGrow = false;
			resources.ApplyResources(this.txtAnlCity, "txtAnlCity");
			this.txtAnlCity.MultiLine = false;
			this.txtAnlCity.Name = "txtAnlCity";
			this.txtAnlPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlPhone.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAnlPhone.CanGrow = false;
			resources.ApplyResources(this.txtAnlPhone, "txtAnlPhone");
			this.txtAnlPhone.MultiLine = false;
			this.txtAnlPhone.Name = "txtAnlPhone";
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			this.label13.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.txtCustName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustName.CanGrow = false;
			resources.ApplyResources(this.txtCustName, "txtCustName");
			this.txtCustName.MultiLine = false;
			this.txtCustName.Name = "txtCustName";
			this.txtCustStreet.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustStreet.CanGrow = false;
			resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
			this.txtCustStreet.MultiLine = false;
			this.txtCustStreet.Name = "txtCustStreet";
			this.txtCustBox.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustBox.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustBox.CanGrow = false;
			resources.ApplyResources(this.txtCustBox, "txtCustBox");
			this.txtCustBox.MultiLine = false;
			this.txtCustBox.Name = "txtCustBox";
			this.txtCustCity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustCity.CanGrow = false;
			resources.ApplyResources(this.txtCustCity, "txtCustCity");
			this.txtCustCity.MultiLine = false;
			this.txtCustCity.Name = "txtCustCity";
			this.txtCustPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustPhone.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustPhone.CanGrow = false;
			resources.ApplyResources(this.txtCustPhone, "txtCustPhone");
			this.txtCustPhone.MultiLine = false;
			this.txtCustPhone.Name = "txtCustPhone";
			this.txtCustFax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustFax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustFax.CanGrow = false;
			resources.ApplyResources(this.txtCustFax, "txtCustFax");
			this.txtCustFax.MultiLine = false;
			this.txtCustFax.Name = "txtCustFax";
			this.txtCustContPerson.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustContPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustContPerson.CanGrow = false;
			resources.ApplyResources(this.txtCustContPerson, "txtCustContPerson");
			this.txtCustContPerson.MultiLine = false;
			this.txtCustContPerson.Name = "txtCustContPerson";
			this.txtCustMail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustMail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustMail.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustMail.CanGrow = false;
			resources.ApplyResources(this.txtCustMail, "txtCustMail");
			this.txtCustMail.MultiLine = false;
			this.txtCustMail.Name = "txtCustMail";
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			this.label15.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.label16.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label20.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			this.label22.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.label23.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label23.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			this.label23.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.txtCtrName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrName.CanGrow = false;
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.MultiLine = false;
			this.txtCtrName.Name = "txtCtrName";
			this.txtCtrStreet.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrStreet.CanGrow = false;
			resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
			this.txtCtrStreet.MultiLine = false;
			this.txtCtrStreet.Name = "txtCtrStreet";
			this.txtCtrCity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrCity.CanGrow = false;
			resources.ApplyResources(this.txtCtrCity, "txtCtrCity");
			this.txtCtrCity.MultiLine = false;
			this.txtCtrCity.Name = "txtCtrCity";
			this.txtCtrBox.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrBox.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrBox.CanGrow = false;
			resources.ApplyResources(this.txtCtrBox, "txtCtrBox");
			this.txtCtrBox.MultiLine = false;
			this.txtCtrBox.Name = "txtCtrBox";
			this.txtCtrPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrPhone.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrPhone.CanGrow = false;
			resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
			this.txtCtrPhone.MultiLine = false;
			this.txtCtrPhone.Name = "txtCtrPhone";
			this.txtCtrFax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrFax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrFax.CanGrow = false;
			resources.ApplyResources(this.txtCtrFax, "txtCtrFax");
			this.txtCtrFax.MultiLine = false;
			this.txtCtrFax.Name = "txtCtrFax";
			this.txtCtrMail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrMail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrMail.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrMail.CanGrow = false;
			resources.ApplyResources(this.txtCtrMail, "txtCtrMail");
			this.txtCtrMail.MultiLine = false;
			this.txtCtrMail.Name = "txtCtrMail";
			this.label24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			this.txtDefFord.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefFord.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefFord.CanGrow = false;
			resources.ApplyResources(this.txtDefFord, "txtDefFord");
			this.txtDefFord.MultiLine = false;
			this.txtDefFord.Name = "txtDefFord";
			this.label25.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label25.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			this.txtDefVoltage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefVoltage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefVoltage.CanGrow = false;
			resources.ApplyResources(this.txtDefVoltage, "txtDefVoltage");
			this.txtDefVoltage.MultiLine = false;
			this.txtDefVoltage.Name = "txtDefVoltage";
			this.label26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			this.txtDefCalc.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefCalc.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefCalc.CanGrow = false;
			resources.ApplyResources(this.txtDefCalc, "txtDefCalc");
			this.txtDefCalc.MultiLine = false;
			this.txtDefCalc.Name = "txtDefCalc";
			this.label27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			this.txtDefFreq.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefFreq.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefFreq.CanGrow = false;
			resources.ApplyResources(this.txtDefFreq, "txtDefFreq");
			this.txtDefFreq.MultiLine = false;
			this.txtDefFreq.Name = "txtDefFreq";
			this.label28.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label28.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			this.txtDefDropDistB.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefDropDistB.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefDropDistB.CanGrow = false;
			resources.ApplyResources(this.txtDefDropDistB, "txtDefDropDistB");
			this.txtDefDropDistB.MultiLine = false;
			this.txtDefDropDistB.Name = "txtDefDropDistB";
			this.label29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			this.txtDefDropLimLoad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefDropLimLoad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefDropLimLoad.CanGrow = false;
			resources.ApplyResources(this.txtDefDropLimLoad, "txtDefDropLimLoad");
			this.txtDefDropLimLoad.MultiLine = false;
			this.txtDefDropLimLoad.Name = "txtDefDropLimLoad";
			this.label30.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			this.txtDefDropLimLoadDistB.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefDropLimLoadDistB.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDefDropLimLoadDistB.CanGrow = false;
			resources.ApplyResources(this.txtDefDropLimLoadDistB, "txtDefDropLimLoadDistB");
			this.txtDefDropLimLoadDistB.MultiLine = false;
			this.txtDefDropLimLoadDistB.Name = "txtDefDropLimLoadDistB";
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			this.label31.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.label32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			this.txtMsgOrdNo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgOrdNo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgOrdNo.CanGrow = false;
			resources.ApplyResources(this.txtMsgOrdNo, "txtMsgOrdNo");
			this.txtMsgOrdNo.MultiLine = false;
			this.txtMsgOrdNo.Name = "txtMsgOrdNo";
			this.label33.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label33.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			this.txtMsgDateEst.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgDateEst.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgDateEst.CanGrow = false;
			resources.ApplyResources(this.txtMsgDateEst, "txtMsgDateEst");
			this.txtMsgDateEst.MultiLine = false;
			this.txtMsgDateEst.Name = "txtMsgDateEst";
			this.label34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label34.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			this.txtMsgDateMod.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgDateMod.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgDateMod.CanGrow = false;
			resources.ApplyResources(this.txtMsgDateMod, "txtMsgDateMod");
			this.txtMsgDateMod.MultiLine = false;
			this.txtMsgDateMod.Name = "txtMsgDateMod";
			this.lblAnlFile.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblAnlFile.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblAnlFile, "lblAnlFile");
			this.lblAnlFile.Name = "lblAnlFile";
			this.txtMsgAnlFile.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgAnlFile.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgAnlFile.CanGrow = false;
			resources.ApplyResources(this.txtMsgAnlFile, "txtMsgAnlFile");
			this.txtMsgAnlFile.MultiLine = false;
			this.txtMsgAnlFile.Name = "txtMsgAnlFile";
			this.lblMeldingSent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMeldingSent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblMeldingSent, "lblMeldingSent");
			this.lblMeldingSent.Name = "lblMeldingSent";
			this.txtMsgWorkSent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgWorkSent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgWorkSent.CanGrow = false;
			resources.ApplyResources(this.txtMsgWorkSent, "txtMsgWorkSent");
			this.txtMsgWorkSent.MultiLine = false;
			this.txtMsgWorkSent.Name = "txtMsgWorkSent";
			this.lblSamsvarSent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblSamsvarSent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblSamsvarSent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblSamsvarSent, "lblSamsvarSent");
			this.lblSamsvarSent.Name = "lblSamsvarSent";
			this.txtMsgConfSent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgConfSent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgConfSent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMsgConfSent.CanGrow = false;
			resources.ApplyResources(this.txtMsgConfSent, "txtMsgConfSent");
			this.txtMsgConfSent.MultiLine = false;
			this.txtMsgConfSent.Name = "txtMsgConfSent";
			this.txtUpsCalculationMethod.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtUpsCalculationMethod.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtUpsCalculationMethod.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtUpsCalculationMethod.CanGrow = false;
			resources.ApplyResources(this.txtUpsCalculationMethod, "txtUpsCalculationMethod");
			this.txtUpsCalculationMethod.MultiLine = false;
			this.txtUpsCalculationMethod.Name = "txtUpsCalculationMethod";
			this.txtCfactorsUsed.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCfactorsUsed.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCfactorsUsed.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCfactorsUsed.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCfactorsUsed.CanGrow = false;
			resources.ApplyResources(this.txtCfactorsUsed, "txtCfactorsUsed");
			this.txtCfactorsUsed.MultiLine = false;
			this.txtCfactorsUsed.Name = "txtCfactorsUsed";
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label17,
            this.txtDefVoltDropCalc,
            this.txtAnlName,
            this.label5,
            this.label6,
            this.label7,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustBox,
            this.txtCustCity,
            this.txtCustPhone,
            this.txtCustFax,
            this.txtCustContPerson,
            this.txtCustMail,
            this.label15,
            this.label16,
            this.label18,
            this.label19,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.txtCtrName,
            this.txtCtrStreet,
            this.txtCtrCity,
            this.txtCtrBox,
            this.txtCtrPhone,
            this.txtCtrFax,
            this.txtCtrMail,
            this.label24,
            this.txtDefFord,
            this.label25,
            this.txtDefVoltage,
            this.label26,
            this.txtDefCalc,
            this.label27,
            this.txtDefFreq,
            this.label28,
            this.txtDefDropDistB,
            this.label29,
            this.txtDefDropLimLoad,
            this.label30,
            this.txtDefDropLimLoadDistB,
            this.label31,
            this.label32,
            this.txtMsgOrdNo,
            this.label33,
            this.txtMsgDateEst,
            this.label34,
            this.txtMsgDateMod,
            this.lblAnlFile,
            this.txtMsgAnlFile,
            this.lblMeldingSent,
            this.txtMsgWorkSent,
            this.lblSamsvarSent,
            this.txtMsgConfSent,
            this.txtUpsCalculationMethod,
            this.txtCfactorsUsed,
            this.label4,
            this.label3,
            this.label2,
            this.txtAnlPhone,
            this.txtAnlCity,
            this.txtAnlStreet,
            this.label9,
            this.label11,
            this.label8,
            this.label14,
            this.label13,
            this.label12,
            this.label10});
            this.detail.Height = 7.77879F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_A
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = @"\\psf\Home\Documents\Febdok_Component\trunk\SolreRen\Documentation\XML-Files\FEBDOK_DocumentXML_Type04.xml";
            xmlDataSource.RecordsetPattern = "//InstallationDefinitionFEBDOK";
            base.DataSource = xmlDataSource;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; col" +
            "or: Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefVoltDropCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefFord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefDropDistB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefDropLimLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefDropLimLoadDistB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgOrdNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgDateEst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgDateMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnlFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgAnlFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMeldingSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgWorkSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSamsvarSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgConfSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsCalculationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCfactorsUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
        #endregion
       }
}
