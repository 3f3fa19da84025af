/*
 * Renders one cable-type data sheet for each CableData record of an XML file, as an ActiveReports
 * section report on portrait A4. ReportStart is wired in the designer part and runs first. It
 * replaces the design-time data source with one built from strXmlFile, so that property has to be
 * set before the report runs. It also sets paper and margins and loads the contractor logo.
 * detail_Format then runs for each record: it shows or hides groups of label, value and unit
 * controls and writes formatted values. pageFooter_Format fills the footer with a logo, version
 * text and the contractor address. All three handlers read the shared DataSource and reuse the
 * same control instances, so a control's state carries over from one record or page to the next.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Data;
using FebUtil.Operations;

namespace SolreRen.Rpt64
{
    public partial class Rpt64_A4p : SectionReport
    {
        /// <summary>
        /// Backing field for strXmlFile. ReportStart reads it once, through the property, to build
        /// the data source.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Path of the XML document the report binds to. Set it before running the report: it is
        /// read only inside ReportStart, so a change made after the run has started has no effect
        /// on that run.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }
        /// <summary>
        /// Data source built in ReportStart. It is also assigned to DataSource, and every handler
        /// reads values through DataSource cast back to XMLDataSource.
        /// </summary>
        XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo image built from the LogoFile node. It is kept in a field so the image
        /// stays referenced while the report renders. It stays null when the node is "." or empty.
        /// </summary>
        Image imgLogoFile;

        /// <summary>
        /// Only builds the controls and sections. Paper setup and data binding wait until
        /// ReportStart.
        /// </summary>
        public Rpt64_A4p()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before any section is formatted. The order matters: paper settings first, then
        /// the data source, then the logo lookup, which needs DataSource to be set already. If the
        /// data-source block throws, the method returns early and lbl_Head1 keeps its designer
        /// colours.
        /// </summary>
        private void Rpt64_A4p_ReportStart(object sender, EventArgs e)
        {
            string Input;

            // Page-header title comes from the resource file, so its text follows the resource
            // culture rather than the designer text.
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_64;
            // A failure while setting the printer paper size only shows a message box. The run
            // goes on, and the PageSettings values below are still applied.
            try
            {
                Document.Printer.PrinterName = "";
                // Custom paper kind, so the explicit PaperSize below is used instead of the
                // designer's A4 setting.
                PageSettings.PaperKind = PaperKind.Custom;
                // CmToInch converts centimetres to inches. PaperSize takes hundredths of an inch,
                // so the result is multiplied by 100 and rounded. For example, 21 cm is about
                // 8.27 in, which becomes 827, and 29.7 cm is about 11.69 in, which becomes 1169.
                // The PageSettings lines below set the A4 dimensions with float values and no cast.
                Document.Printer.PaperSize = new PaperSize("A4",
                (int)Math.Round(SectionReport.CmToInch(21f) * 100), (int)Math.Round(SectionReport.CmToInch(29.7f) * 100));
            }
            catch (Exception ex)
            {
                // The message box blocks until the user closes it, so an unattended run would wait
                // here.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }

            // These values override the designer's landscape setup and its inch margins with
            // centimetre values. For example, CmToInch(2f) for the left margin is about 0.787 in,
            // and CmToInch(0.5f) is about 0.197 in.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = SectionReport.CmToInch(0.5f);
            PageSettings.Margins.Left = SectionReport.CmToInch(2f);
            PageSettings.Margins.Right = SectionReport.CmToInch(1f);
            PageSettings.Margins.Top = SectionReport.CmToInch(0.5f);
            // Portrait is forced here even though the designer stores Landscape. Paper height 29.7
            // cm and width 21 cm match this orientation.
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            PageSettings.PaperWidth = SectionReport.CmToInch(21f);
            // Usable width is 21 cm minus the 2 cm and 1 cm margins, which is 18 cm. The 17.86 cm
            // print width (about 7.03 in) fits inside it with 0.14 cm to spare. Widening controls
            // past this width would overflow the page.
            PrintWidth = SectionReport.CmToInch(17.86f);

            try
            {
                // Same record pattern as the designer's source, so each CableData element is one
                // detail record. The designer's fixed file path is replaced by strXmlFile here.
                dsrpt = new XMLDataSource(strXmlFile, "//CableData");
                this.DataSource = dsrpt;

                // set contractors logo
                Input = ((DataSource as XMLDataSource)["../Contractor/LogoFile"]).ToString();
                // Both "." and an empty value hide the contractor picture. Any other value is
                // passed to BitmapService to be turned into an image. If the LogoFile lookup
                // yields null, the ToString call above throws, and the catch handles it.
                if (Input != ".")
                {
                    if (!string.IsNullOrEmpty(Input))
                    {
                        // The returned image is assigned straight to the picture control. Its Zoom
                        // size mode, set in the designer, scales it into the footer box.
                        imgLogoFile = BitmapService.GetImageForBitmapString(Input);
                        this.bmpFirma.Image = imgLogoFile;
                    }
                    else
                        this.bmpFirma.Visible = false;
                }
                else
                    this.bmpFirma.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure in binding or in loading the logo shows the message and skips the
                // header colouring below. The report may then run with the design-time data source
                // still attached.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            // Header bar colours come from shared CommonItems values, so every report that uses
            // them shows the same colours.
            lbl_Head1.BackColor = CommonItems.clBackGround;
            lbl_Head1.ForeColor = CommonItems.clForeGround;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // These six RTF captions are passed to the helper on every record, whether or not
            // their rows end up visible. Each call pairs the control with the suffix text of its
            // symbol.
            CommonItems.RtfSupercsriptDown(rtf_R0N, "0N");
            CommonItems.RtfSupercsriptDown(rtf_R0PE, "0PE");
            CommonItems.RtfSupercsriptDown(rtf_Rphph, "phph");
            CommonItems.RtfSupercsriptDown(rtf_RphN, "phN");
            CommonItems.RtfSupercsriptDown(rtf_RphPE, "phPE");
            CommonItems.RtfSupercsriptDown(rtf_RPE, "PE");

            // Pattern used throughout: when CommonItems.CheckforVisible returns false for the
            // node, the caption and value are hidden and no text is read. Otherwise both are shown
            // and the node text is copied in.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Manufacturer"))
            {
                label_Manufacturer.Visible = false;
                txtManufacturer.Visible = false;
            }
            else
            {
                // Visible must be set back to true explicitly, since a previous record may have
                // hidden these controls.
                label_Manufacturer.Visible = true;
                txtManufacturer.Visible = true;
                txtManufacturer.Text = ((DataSource as XMLDataSource)["Manufacturer"]).ToString();
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CableTypeDescripton"))
            {
                label_CableTypeDescripton.Visible = false;
                txtCableTypeDescripton.Visible = false;
            }
            else
            {
                label_CableTypeDescripton.Visible = true;
                txtCableTypeDescripton.Visible = true;
                txtCableTypeDescripton.Text = ((DataSource as XMLDataSource)["CableTypeDescripton"]).ToString();
            }

            // Cable type is always shown. It has no visibility check, and the raw node value goes
            // through CommonItems.GetCableKind before display.
            txtTypeOfCable.Text = CommonItems.GetCableKind(((DataSource as XMLDataSource)["TypeOfCable"]).ToString());

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CableTypeSpecification"))
            {
                label_CableTypeSpecification.Visible = false;
                txtCableTypeSpecification.Visible = false;
            }
            else
            {
                label_CableTypeSpecification.Visible = true;
                txtCableTypeSpecification.Visible = true;
                txtCableTypeSpecification.Text = ((DataSource as XMLDataSource)["CableTypeSpecification"]).ToString();
            }
            
            // Rated voltage shows three controls together: caption, value and the unit label
            // lbltxtRatedVoltage.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "RatedVoltage"))
            {
                label_RatedVoltage.Visible = false;
                txtRatedVoltage.Visible = false;
                lbltxtRatedVoltage.Visible = false;
            }
            else
            {
                label_RatedVoltage.Visible = true;
                txtRatedVoltage.Visible = true;
                lbltxtRatedVoltage.Visible = true;
                // One decimal place. For example, "0.6" shows as "0.6" and "1" shows as "1.0".
                txtRatedVoltage.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["RatedVoltage"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "NumberOfLiveConductors"))
            {
                label_NumberOfLiveConductors.Visible = false;
                txtNumberOfLiveConductors.Visible = false;
            }
            else
            {
                label_NumberOfLiveConductors.Visible = true;
                txtNumberOfLiveConductors.Visible = true;
                txtNumberOfLiveConductors.Text = ((DataSource as XMLDataSource)["NumberOfLiveConductors"]).ToString();
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "NumberOfCoresInCable"))
            {
                label_NumberOfCoresInCable.Visible = false;
                txtNumberOfCoresInCable.Visible = false;
            }
            else
            {
                label_NumberOfCoresInCable.Visible = true;
                txtNumberOfCoresInCable.Visible = true;
                txtNumberOfCoresInCable.Text = ((DataSource as XMLDataSource)["NumberOfCoresInCable"]).ToString();
            }

            // Line conductors have four controls in the group: caption, area, material and unit
            // label. All of them are driven by the area node alone.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CrossSectionalAreaLineConductors"))
            {
                label_CrossSectionalAreaLineConductors.Visible = false;
                txtCrossSectionalAreaLineConductors.Visible = false;
                txtConductorMaterialLineConductors.Visible = false;
                label_txtCrossSectionalAreaLineConductors.Visible = false;
            }
            else
            {
                label_CrossSectionalAreaLineConductors.Visible = true;
                txtCrossSectionalAreaLineConductors.Visible = true;
                txtConductorMaterialLineConductors.Visible = true;
                label_txtCrossSectionalAreaLineConductors.Visible = true;
                txtCrossSectionalAreaLineConductors.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["CrossSectionalAreaLineConductors"]), System.Globalization.CultureInfo.InvariantCulture));
                // Material is read without its own visibility check, so it is shown whenever the
                // area is shown, even when the material node itself would fail the check.
                txtConductorMaterialLineConductors.Text = ((DataSource as XMLDataSource)["ConductorMaterialLineConductors"]).ToString();
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CrossSectionalAreaNConductor"))
            {
                label_CrossSectionalAreaNConductor.Visible = false;
                txtCrossSectionalAreaNConductor.Visible = false;
                txtConductorMaterialNConductor.Visible = false;
                label_txtCrossSectionalAreaNConductor.Visible = false;
            }
            else
            {
                label_CrossSectionalAreaNConductor.Visible = true;
                txtCrossSectionalAreaNConductor.Visible = true;
                txtConductorMaterialNConductor.Visible = true;
                label_txtCrossSectionalAreaNConductor.Visible = true;
                txtCrossSectionalAreaNConductor.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["CrossSectionalAreaNConductor"]), System.Globalization.CultureInfo.InvariantCulture));
                txtConductorMaterialNConductor.Text = ((DataSource as XMLDataSource)["ConductorMaterialNConductor"]).ToString();
            }


            // Cable diameter and the dimension groups after it share the layout of caption, value
            // and unit, each printed with one decimal place.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CableDiameter"))
            {
                label_CableDiameter.Visible = false;
                txtCableDiameter.Visible = false;
                lblTxtCableDiameter.Visible = false;
            }
            else
            {
                label_CableDiameter.Visible = true;
                txtCableDiameter.Visible = true;
                lblTxtCableDiameter.Visible = true;
                // For example, a diameter of "12.34" is shown as "12.3". The unit text itself
                // comes from the designer resources.
                txtCableDiameter.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["CableDiameter"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "EquivalentConductorDiameter"))
            {
                label_EquivalentConductorDiameter.Visible = false;
                txtEquivalentConductorDiameter.Visible = false;
                lbltxtEquivalentConductorDiameter.Visible = false;
            }
            else
            {
                label_EquivalentConductorDiameter.Visible = true;
                txtEquivalentConductorDiameter.Visible = true;
                lbltxtEquivalentConductorDiameter.Visible = true;
                txtEquivalentConductorDiameter.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["EquivalentConductorDiameter"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "InsulationThickness"))
            {
                label_InsulationThickness.Visible = false;
                txtInsulationThickness.Visible = false;
                lbltxtInsulationThickness.Visible = false;
            }
            else
            {
                label_InsulationThickness.Visible = true;
                txtInsulationThickness.Visible = true;
                lbltxtInsulationThickness.Visible = true;
                txtInsulationThickness.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["InsulationThickness"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "ConductorCentreDistance"))
            {
                label_ConductorCentreDistance.Visible = false;
                txtConductorCentreDistance.Visible = false;
                lbltxtConductorCentreDistance.Visible = false;
            }
            else
            {
                label_ConductorCentreDistance.Visible = true;
                txtConductorCentreDistance.Visible = true;
                lbltxtConductorCentreDistance.Visible = true;
                txtConductorCentreDistance.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["ConductorCentreDistance"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "DistanceToExternalPEConductor"))
            {
                label_DistanceToExternalPEConductor.Visible = false;
                txtDistanceToExternalPEConductor.Visible = false;
                lbltxtDistanceToExternalPEConductor.Visible = false;
            }
            else
            {
                label_DistanceToExternalPEConductor.Visible = true;
                txtDistanceToExternalPEConductor.Visible = true;
                lbltxtDistanceToExternalPEConductor.Visible = true;
                txtDistanceToExternalPEConductor.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["DistanceToExternalPEConductor"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Capacitance"))
            {
                label_Capacitance.Visible = false;
                txtCapacitance.Visible = false;
                lbltxtCapacitance.Visible = false;
            }
            else
            {
                label_Capacitance.Visible = true;
                txtCapacitance.Visible = true;
                lbltxtCapacitance.Visible = true;
                txtCapacitance.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["Capacitance"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            #region Resistances
            // Rpos uses a plain Label as its caption. The other resistance rows use the
            // RichTextBox captions handled at the top of this method.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Rpos"))
            {
                label_Rpos.Visible = false;
                txtRpos.Visible = false;
                lbltxtRpos.Visible = false;
            }
            else
            {
                label_Rpos.Visible = true;
                txtRpos.Visible = true;
                lbltxtRpos.Visible = true;
                // Resistances use four decimal places. For example, "0.524" is shown as "0.5240".
                txtRpos.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["Rpos"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            // For this row and the ones below it, hiding covers the RTF caption as well as the
            // value and the unit.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "R0N"))
            {
                rtf_R0N.Visible = false;
                txtR0N.Visible = false;
                lbltxtR0N.Visible = false;
            }
            else
            {
                rtf_R0N.Visible = true;
                txtR0N.Visible = true;
                lbltxtR0N.Visible = true;
                txtR0N.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["R0N"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "R0PE"))
            {
                rtf_R0PE.Visible = false;
                txtR0PE.Visible = false;
                lbltxtR0PE.Visible = false;
            }
            else
            {
                rtf_R0PE.Visible = true;
                txtR0PE.Visible = true;
                lbltxtR0PE.Visible = true;
                txtR0PE.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["R0PE"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Rphph"))
            {
                rtf_Rphph.Visible = false;
                txtRphph.Visible = false;
                lbltxtRphph.Visible = false;
            }
            else
            {
                rtf_Rphph.Visible = true;
                txtRphph.Visible = true;
                lbltxtRphph.Visible = true;
                txtRphph.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["Rphph"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "RphN"))
            {
                rtf_RphN.Visible = false;
                txtRphN.Visible = false;
                lbltxtRphN.Visible = false;
            }
            else
            {
                rtf_RphN.Visible = true;
                txtRphN.Visible = true;
                lbltxtRphN.Visible = true;
                txtRphN.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["RphN"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "RphPE"))
            {
                rtf_RphPE.Visible = false;
                txtRphPE.Visible = false;
                lbltxtRphPE.Visible = false;
            }
            else
            {
                rtf_RphPE.Visible = true;
                txtRphPE.Visible = true;
                lbltxtRphPE.Visible = true;
                txtRphPE.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["RphPE"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "RPE"))
            {
                rtf_RPE.Visible = false;
                txtRPE.Visible = false;
                lbltxtRPE.Visible = false;
            }
            else
            {
                rtf_RPE.Visible = true;
                txtRPE.Visible = true;
                lbltxtRPE.Visible = true;
                txtRPE.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["RPE"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            #endregion

            #region AdditionalAttributes
            // Only "0" and "1" are mapped. Any other value, including an empty one, leaves Checked
            // as the previous record or the designer left it.
            if (((DataSource as XMLDataSource)["ObsoleteCable"]).ToString() == "0")
                chk_ObsoleteCable.Checked = false;
            else if (((DataSource as XMLDataSource)["ObsoleteCable"]).ToString() == "1")
                chk_ObsoleteCable.Checked = true;

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "LastModifiedDate"))
            {
                lbl_LastModifiedDate.Visible = false;
                txtLastModifiedDate.Visible = false;
            }
            else
            {
                lbl_LastModifiedDate.Visible = true;
                txtLastModifiedDate.Visible = true;
                txtLastModifiedDate.Text = ((DataSource as XMLDataSource)["LastModifiedDate"]).ToString();
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CENELECcode"))
            {
                lbl_CENELECcode.Visible = false;
                txtCENELECcode.Visible = false;
            }
            else
            {
                lbl_CENELECcode.Visible = true;
                txtCENELECcode.Visible = true;
                txtCENELECcode.Text = ((DataSource as XMLDataSource)["CENELECcode"]).ToString();
            }
            // The ArticleNumber node drives the Elnumber caption and text box.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "ArticleNumber"))
            {
                lbl_Elnumber.Visible = false;
                txtElnumber.Visible = false;
            }
            else
            {
                lbl_Elnumber.Visible = true;
                txtElnumber.Visible = true;
                txtElnumber.Text = ((DataSource as XMLDataSource)["ArticleNumber"]).ToString();
            }

            // Only the text box is toggled here. lbl_InsulationMaterial stays visible for every
            // record, even when no value is printed.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "InsulationMaterial"))
            {
                txtInsulationMaterial.Visible = false;
            }
            else
            {
                txtInsulationMaterial.Visible = true;
                txtInsulationMaterial.Text = ((DataSource as XMLDataSource)["InsulationMaterial"]).ToString();
            }

            // Uses the positive form of the check. When the check passes, the box is shown and
            // then set from "0" or "1". Other values keep the previous Checked state, just as
            // ObsoleteCable does.
            if (CommonItems.CheckforVisible(DataSource as XMLDataSource, "UsePVCTable"))
            {
                chk_UsePVCTable.Visible = true;
                if (((DataSource as XMLDataSource)["UsePVCTable"]).ToString() == "0")
                    chk_UsePVCTable.Checked = false;
                else if (((DataSource as XMLDataSource)["UsePVCTable"]).ToString() == "1")
                    chk_UsePVCTable.Checked = true;
            }
            else
            {
                chk_UsePVCTable.Visible = false;
            }

            // Temperature rows pair a caption, a value and an RTF unit control. The unit control
            // is only toggled; its content is not set here.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "MaxServiceTemperature"))
            {
                lbl_MaxServiceTemperature.Visible = false;
                txtMaxServiceTemperature.Visible = false;
                rtf_MaxServiceTemperature.Visible = false;
            }
            else
            {
                lbl_MaxServiceTemperature.Visible = true;
                txtMaxServiceTemperature.Visible = true;
                rtf_MaxServiceTemperature.Visible = true;
                // Two decimal places. For example, "70" is shown as "70.00".
                txtMaxServiceTemperature.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((DataSource as XMLDataSource)["MaxServiceTemperature"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "MaxShortCircuitTemperature"))
            {
                lbl_MaxShortCircuitTemperature.Visible = false;
                txtMaxShortCircuitTemperature.Visible = false;
                rtf_MaxShortCircuitTemperature.Visible = false;
            }
            else
            {
                lbl_MaxShortCircuitTemperature.Visible = true;
                txtMaxShortCircuitTemperature.Visible = true;
                rtf_MaxShortCircuitTemperature.Visible = true;
                txtMaxShortCircuitTemperature.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((DataSource as XMLDataSource)["MaxShortCircuitTemperature"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            // Maps the shaping code to localized text: "C" gives the circular text and "S" gives
            // the sector text. Any other code clears the text. The caption and text box are never
            // hidden.
            if (((DataSource as XMLDataSource)["ConductorShaping"]).ToString() == "C")
                txtConductorShaping.Text = Properties.Resources.IDS_CONDUCTOR_CIRC;
            else if (((DataSource as XMLDataSource)["ConductorShaping"]).ToString() == "S")
                txtConductorShaping.Text = Properties.Resources.IDS_CONDUCTOR_SECTOR;
            else
                txtConductorShaping.Text = "";
            
            // PE conductor area uses three decimal places, and its material goes into a Label
            // rather than a TextBox. As with the line conductors, material visibility follows the
            // area check.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CrossSectionalAreaPEConductor"))
            {
                lbl_CrossSectionalAreaPEConductor.Visible = false;
                txtCrossSectionalAreaPEConductor.Visible = false;
                lbl_ConductorMaterialPEConductor.Visible = false;
                lbl_txtCrossSectionalAreaPEConductor.Visible = false;
            }
            else
            {
                lbl_CrossSectionalAreaPEConductor.Visible = true;
                txtCrossSectionalAreaPEConductor.Visible = true;
                lbl_ConductorMaterialPEConductor.Visible = true;
                lbl_txtCrossSectionalAreaPEConductor.Visible = true;
                txtCrossSectionalAreaPEConductor.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["CrossSectionalAreaPEConductor"]), System.Globalization.CultureInfo.InvariantCulture));
                // Material text is read without its own visibility check, whenever the area is
                // shown.
                lbl_ConductorMaterialPEConductor.Text = ((DataSource as XMLDataSource)["ConductorMaterialPEConductor"]).ToString();
            }
            
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CrossSectionalAreaExternalPEConductor"))
            {
                lbl_CrossSectionalAreaExternalPEConductor.Visible = false;
                txtCrossSectionalAreaExternalPEConductor.Visible = false;
                lbl_ConductorMaterialExternalPEConductor.Visible = false;
                lbl_txtCrossSectionalAreaExternalPEConductor.Visible = false;
            }
            else
            {
                lbl_CrossSectionalAreaExternalPEConductor.Visible = true;
                txtCrossSectionalAreaExternalPEConductor.Visible = true;
                lbl_ConductorMaterialExternalPEConductor.Visible = true;
                lbl_txtCrossSectionalAreaExternalPEConductor.Visible = true;
                txtCrossSectionalAreaExternalPEConductor.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["CrossSectionalAreaExternalPEConductor"]), System.Globalization.CultureInfo.InvariantCulture));
                lbl_ConductorMaterialExternalPEConductor.Text = ((DataSource as XMLDataSource)["ConductorMaterialExternalPEConductor"]).ToString();
            }
            
            // Armour, screen, G11 and strand values use the "0" format, so they are rounded to
            // whole numbers. For example, "2.6" is shown as "3".
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "CrossSectionalAreaArmour"))
            {
                lbl_CrossSectionalAreaArmour.Visible = false;
                txtCrossSectionalAreaArmour.Visible = false;
            }
            else
            {
                lbl_CrossSectionalAreaArmour.Visible = true;
                txtCrossSectionalAreaArmour.Visible = true;
                // Rounding follows .NET custom numeric formatting, and the current culture decides
                // any digit grouping.
                txtCrossSectionalAreaArmour.Text = string.Format("{0:0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["CrossSectionalAreaArmour"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "ArmourDiameter"))
            {
                lbl_ArmourDiameter.Visible = false;
                txtArmourDiameter.Visible = false;
                lbltxt_ArmourDiameter.Visible = false;
            }
            else
            {
                lbl_ArmourDiameter.Visible = true;
                txtArmourDiameter.Visible = true;
                lbltxt_ArmourDiameter.Visible = true;
                txtArmourDiameter.Text = string.Format("{0:0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["ArmourDiameter"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "ScreenDiameter"))
            {
                lbl_ScreenDiameter.Visible = false;
                txtScreenDiameter.Visible = false;
                lbltxt_ScreenDiameter.Visible = false;
            }
            else
            {
                lbl_ScreenDiameter.Visible = true;
                txtScreenDiameter.Visible = true;
                lbltxt_ScreenDiameter.Visible = true;
                txtScreenDiameter.Text = string.Format("{0:0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["ScreenDiameter"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "LineConductorG11"))
            {
                lbl_LineConductorG11.Visible = false;
                txtLineConductorG11.Visible = false;
                lbltxt_LineConductorG11.Visible = false;
            }
            else
            {
                lbl_LineConductorG11.Visible = true;
                txtLineConductorG11.Visible = true;
                lbltxt_LineConductorG11.Visible = true;
                txtLineConductorG11.Text = string.Format("{0:0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["LineConductorG11"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            // The strand count is also parsed as a double and printed with no decimals, so "19"
            // stays "19".
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "NumberOfStrands"))
            {
                lbl_NumberOfStrands.Visible = false;
                txtNumberOfStrands.Visible = false;
            }
            else
            {
                lbl_NumberOfStrands.Visible = true;
                txtNumberOfStrands.Visible = true;
                txtNumberOfStrands.Text = string.Format("{0:0}", System.Convert.ToDouble(((DataSource as XMLDataSource)["NumberOfStrands"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Weight"))
            {
                lbl_Weight.Visible = false;
                txtWeight.Visible = false;
                lbltxt_Weight.Visible = false;
            }
            else
            {
                lbl_Weight.Visible = true;
                txtWeight.Visible = true;
                lbltxt_Weight.Visible = true;
                // Weight uses two decimal places. For example, "1.5" is shown as "1.50".
                txtWeight.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((DataSource as XMLDataSource)["Weight"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            #endregion

            #region Reactances
            // Each of the seven reactance rows has its own frequency text box. Every box is filled
            // from the same Frequency node through the IDS_FREQ_VAL format, so all visible rows
            // show one frequency per record.
            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Xpos"))
            {
                rtf_Xpos.Visible = false;
                txtFrequency_1.Visible = false;
                txtXpos.Visible = false;
                lbltxt_Xpos.Visible = false;
            }
            else
            {
                rtf_Xpos.Visible = true;
                txtFrequency_1.Visible = true;
                txtXpos.Visible = true;
                lbltxt_Xpos.Visible = true;
                // Unlike the rows below, Xpos makes no RTF helper call. Its caption is shown as
                // the designer resources set it.
                txtFrequency_1.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtXpos.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["Xpos"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "X0N"))
            {
                rtf_X0N.Visible = false;
                txtFrequency_2.Visible = false;
                txtX0N.Visible = false;
                lbltxt_X0N.Visible = false;
            }
            else
            {
                rtf_X0N.Visible = true;
                txtFrequency_2.Visible = true;
                txtX0N.Visible = true;
                lbltxt_X0N.Visible = true;
                // For reactance rows the caption helper is called only inside the visible branch,
                // after Visible is set. The resistance captions, by contrast, are processed
                // unconditionally at the start of the method.
                CommonItems.RtfSupercsriptDown(rtf_X0N, "0N");
                txtFrequency_2.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtX0N.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["X0N"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "X0PE"))
            {
                rtf_X0PE.Visible = false;
                txtFrequency_3.Visible = false;
                txtX0PE.Visible = false;
                lbltxt_X0PE.Visible = false;
            }
            else
            {
                rtf_X0PE.Visible = true;
                txtFrequency_3.Visible = true;
                txtX0PE.Visible = true;
                lbltxt_X0PE.Visible = true;
                CommonItems.RtfSupercsriptDown(rtf_X0PE, "0PE");
                txtFrequency_3.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtX0PE.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["X0PE"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "Xphph"))
            {
                rtf_Xphph.Visible = false;
                txtFrequency_4.Visible = false;
                txtXphph.Visible = false;
                lbltxt_Xphph.Visible = false;
            }
            else
            {
                rtf_Xphph.Visible = true;
                txtFrequency_4.Visible = true;
                txtXphph.Visible = true;
                lbltxt_Xphph.Visible = true;
                CommonItems.RtfSupercsriptDown(rtf_Xphph, "phph");
                txtFrequency_4.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtXphph.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["Xphph"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "XphN"))
            {
                rtf_XphN.Visible = false;
                txtFrequency_5.Visible = false;
                txtXphN.Visible = false;
                lbltxt_XphN.Visible = false;
            }
            else
            {
                rtf_XphN.Visible = true;
                txtFrequency_5.Visible = true;
                txtXphN.Visible = true;
                lbltxt_XphN.Visible = true;
                CommonItems.RtfSupercsriptDown(rtf_XphN, "phN");
                txtFrequency_5.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtXphN.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["XphN"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "XphPE"))
            {
                rtf_XphPE.Visible = false;
                txtFrequency_6.Visible = false;
                txtXphPE.Visible = false;
                lbltxt_XphPE.Visible = false;
            }
            else
            {
                rtf_XphPE.Visible = true;
                txtFrequency_6.Visible = true;
                txtXphPE.Visible = true;
                lbltxt_XphPE.Visible = true;
                CommonItems.RtfSupercsriptDown(rtf_XphPE, "phPE");
                txtFrequency_6.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtXphPE.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["XphPE"]), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "XPE"))
            {
                rtf_XPE.Visible = false;
                txtFrequency_7.Visible = false;
                txtXPE.Visible = false;
                lbltxt_XPE.Visible = false;
            }
            else
            {
                rtf_XPE.Visible = true;
                txtFrequency_7.Visible = true;
                txtXPE.Visible = true;
                lbltxt_XPE.Visible = true;
                CommonItems.RtfSupercsriptDown(rtf_XPE, "PE");
                txtFrequency_7.Text = string.Format(Properties.Resources.IDS_FREQ_VAL, ((DataSource as XMLDataSource)["Frequency"]).ToString());
                txtXPE.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((DataSource as XMLDataSource)["XPE"]), System.Globalization.CultureInfo.InvariantCulture));
            }
            #endregion

        }

        /// <summary>
        /// Runs each time the page footer is formatted, once per page. It fills the logo, version
        /// lines and contractor block. Any exception in the block shows a message box titled
        /// "Footer format" and leaves the fields not yet set with their previous text.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            string Input1, Input2;

            try
            {
                // A substring match on CommonItems.strLicCountry picks between the two logo
                // resources. Any value containing "UK" selects the first one.
                if (CommonItems.strLicCountry.Contains("UK"))
                {
                    this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
                }
                else
                {
                    this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
                }

                // Paths beginning "../" are resolved relative to the current CableData record, so
                // these values come from sibling elements of the record's parent. The result is
                // inserted into a localized format string.
                this.txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, (((DataSource as XMLDataSource)["../FEBDOK/FEBDOKVersion"]).ToString()));
                this.txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, (((DataSource as XMLDataSource)["../FEBDOK/FEBDOKVersionDate"]).ToString()));

                // Each contractor field is cleared when its node fails the check. Without that,
                // the text from an earlier page would remain.
                Input1 = Input2 = "";
                // Name and department use the positive form of the check; the address fields below
                // use the negated form. Either way the field ends up as either the node text or
                // "".
                if (CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/Name"))
                {
                    this.txtCtrName.Text = ((DataSource as XMLDataSource)["../Contractor/Name"]).ToString();
                }
                else
                {
                    this.txtCtrName.Text = "";
                }

                if (CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/Department"))
                {
                    this.txtCtrDep.Text = ((DataSource as XMLDataSource)["../Contractor/Department"]).ToString();
                }
                else
                {
                    this.txtCtrDep.Text = "";
                }

                if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/StreetAddress"))
                {
                    this.txtCtrStreet.Text = "";
                }
                else
                {
                    this.txtCtrStreet.Text = ((DataSource as XMLDataSource)["../Contractor/StreetAddress"]).ToString();
                }
                if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/PostalAddress"))
                {
                    this.txtCtrPostal.Text = "";
                }
                else
                {
                    this.txtCtrPostal.Text = ((DataSource as XMLDataSource)["../Contractor/PostalAddress"]).ToString();
                }
                if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/PostalCode"))
                {
                    Input1 = "";
                }
                else
                {
                    Input1 = ((DataSource as XMLDataSource)["../Contractor/PostalCode"]).ToString();
                }
                if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/PostalDistrict"))
                {
                    Input2 = "";
                }
                else
                {
                    Input2 = ((DataSource as XMLDataSource)["../Contractor/PostalDistrict"]).ToString();
                }
                // Postal code and district are joined with one space. For example, code "1234"
                // with a missing district gives "1234 ", and both missing gives a single space.
                this.txtCtrPostalCity.Text = string.Format("{0} {1}", Input1, Input2);

                // The inputs are reset before the phone lookup so the postal values cannot leak
                // into the phone text.
                Input1 = Input2 = "";
                if (!CommonItems.CheckforVisible(DataSource as XMLDataSource, "../Contractor/PhoneNumber"))
                {
                    Input1 = "";
                }
                else
                {
                    Input1 = ((DataSource as XMLDataSource)["../Contractor/PhoneNumber"]).ToString();
                }
                // The phone line always uses the resource format, so its label text is printed
                // even when the number is empty.
                this.txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, Input1);
            }
            catch (Exception ex)
            {
                // Errors in the footer do not stop the report. The dialog appears for each failing
                // page, because this handler runs once per page.
                MessageBox.Show(ex.Message, "Footer format");
            }

        }

        /// <summary>
        /// Disposal is passed straight to the base SectionReport. No extra cleanup happens here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
