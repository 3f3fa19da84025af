/*
 * Fills the detail and page footer sections of the Lanmebex1 section report from an XML data
 * source. For each record, detail_Format reads values from DataSource and blanks text boxes whose
 * value is one of two markers, "." or "-1". It also builds a combined nominal voltage string and
 * sets check boxes from numeric codes and "1" flags. pageFooter_Format writes a page label that
 * offsets PageNumber by iPageNo. Every read casts DataSource to XMLDataSource, so the report must
 * be bound to that source type before these handlers run.
 */
namespace SolreRen.Rpt_Lanmebex
{
	using System;
	using System.ComponentModel;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Data;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;

	public partial class Lanmebex1 : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Runs for each detail record before it is rendered. A text box keeps whatever it already
		/// shows unless its field holds "." or "-1", which both stand for no value here. Every
		/// check box below, by contrast, is given an explicit state on each call, so no ticked
		/// state set for one record can remain for the next.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Each test reads the field twice, once per marker. Only the exact strings "." and
			// "-1" count as missing: CertificateId "-1" clears txtCertificateId, while "", "0" or
			// " -1" with a space leaves the box as it was.
			if (((XMLDataSource)DataSource).Field("CertificateId", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("CertificateId", false).ToString() == "-1"
			)
			{
				txtCertificateId.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/Name", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/Name", false).ToString() == "-1"
			)
			{
				txtClientName.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/Department", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/Department", false).ToString() == "-1"
			)
			{
				txtClientDep.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("JobId", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("JobId", false).ToString() == "-1"
				)
			{
				txtJobId.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/StreetAddress", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/StreetAddress", false).ToString() == "-1"
				)
			{
				txtClientStreetAddress.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/PostalAddress", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/PostalAddress", false).ToString() == "-1"
				)
			{
				txtClientPostalAddress.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/PostalCode", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/PostalCode", false).ToString() == "-1"
				)
			{
				txtClientPostalCode.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/PostalDistrict", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/PostalDistrict", false).ToString() == "-1"
				)
			{
				txtClientPostalDistrict.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Client/Country", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Client/Country", false).ToString() == "-1"
				)
			{
				txtClientCountry.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("Description", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Description", false).ToString() == "-1"
				)
			{
				txtInstDescription.Text = "";
			}
			
			if (((XMLDataSource)DataSource).Field("CertificateExtent", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("CertificateExtent", false).ToString() == "-1"
				)
			{
				txtCertificateExtent.Text = "";
			}

			// The designer's signing date and name are checked independently, so a record can
			// print a name with no date, or the reverse.
			if (((XMLDataSource)DataSource).Field("Designer1/SignedDate", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Designer1/SignedDate", false).ToString() == "-1"
			)
			{
				txtDesigner1SignedDate.Text = "";
			}

			if (((XMLDataSource)DataSource).Field("Designer1/Name", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("Designer1/Name", false).ToString() == "-1"
			)
			{
				txtDesigner1Name.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("SupplyProtectiveDeviceType", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("SupplyProtectiveDeviceType", false).ToString() == "-1"
                )
			{
				txtSupplyProtectiveDeviceType.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("NominalFrequency", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("NominalFrequency", false).ToString() == "-1"
			)
			{
				txtNominalFrequency.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("ProspectiveFaultCurrent", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("ProspectiveFaultCurrent", false).ToString() == "-1"
			)
			{
				txtProspectiveFaultCurrent.Text = "";
			}
			
			if (((XMLDataSource)DataSource).Field("ExternalLoopImpedance", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("ExternalLoopImpedance", false).ToString() == "-1"
			)
			{
				txtExternalLoopImpedance.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("SupplyProtectiveDeviceNominalCurrent", false).ToString() == "." ||
			    ((XMLDataSource)DataSource).Field("SupplyProtectiveDeviceNominalCurrent", false).ToString() == "-1"
			    )
			{
				txtSupplyProtectiveDeviceNominalCurrent.Text = "";
			}
			// This test is inverted: text is built only when the line-to-line value is real. The
			// line-to-neutral field is not tested and is printed as read.
			if (((XMLDataSource)DataSource).Field("NominalVoltageLineLine", false).ToString() != "." &&
				((XMLDataSource)DataSource).Field("NominalVoltageLineLine", false).ToString() != "-1"
				)
			{
				// Example: NominalVoltageLineLine "400" and NominalVoltageLineNeutral "230" give
				// "400 / 230".
				txtNomVoltage.Text = string.Format("{0} / {1}"
						, ((XMLDataSource)DataSource).Field("NominalVoltageLineLine", false).ToString()
						, ((XMLDataSource)DataSource).Field("NominalVoltageLineNeutral", false).ToString()
						);
			}
			else
			{
				// Unlike the other text fields, this box is cleared in an else branch. A missing
				// line-to-line value therefore blanks the whole voltage text, even when
				// line-to-neutral is set.
				txtNomVoltage.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("EarthElectrodeType", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EarthElectrodeType", false).ToString() == "-1"
				)
			{
				txtEarthElectrodeType.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("EarthElectrodeLocation", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EarthElectrodeLocation", false).ToString() == "-1"
				)
			{
				txtEarthElectrodeLocation.Text = "";
			}
			
			if (((XMLDataSource)DataSource).Field("EarthElectrodeResistance", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EarthElectrodeResistance", false).ToString() == "-1"
			)
			{
				txtEarthElectrodeResistance.Text = "";
			}
			
			if (((XMLDataSource)DataSource).Field("EarthingConductorMaterial", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EarthingConductorMaterial", false).ToString() == "-1"
			)
			{
				txtEarthingConductorMaterial.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("EarthingConductorCSA", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EarthingConductorCSA", false).ToString() == "-1"
			)
			{
				txtEarthingConductorCSA.Text = "";
			}
			
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingConductorMaterial", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EquipotentialBondingConductorMaterial", false).ToString() == "-1"
			)
			{
				txtEquipotentialBondingConductorMaterial.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingConductorCSA", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("EquipotentialBondingConductorCSA", false).ToString() == "-1"
			)
			{
				txtEquipotentialBondingConductorCSA.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("MainSwitchType", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("MainSwitchType", false).ToString() == "-1"
				)
			{
				txtMainSwitchType.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("MainSwitchRatedVoltage", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("MainSwitchRatedVoltage", false).ToString() == "-1"
				)
			{
				txtMainSwitchRatedVoltage.Text = "";
			}
			
			if (((XMLDataSource)DataSource).Field("InstallationComments", false).ToString() == "." ||
				((XMLDataSource)DataSource).Field("InstallationComments", false).ToString() == "-1"
				)
			{
				txtInstallationComments.Text = "";
			}
			// All five arrangement boxes start unchecked. If the field holds a marker, the block
			// below is skipped and the whole group prints empty.
			chkLive1P2W.Checked = false;
			chkLive2P3W.Checked = false;
			chkLive3P3W.Checked = false;
			chkLive3P4W.Checked = false;
			chkLiveOTHER.Checked = false;
			if (((XMLDataSource)DataSource).Field("LiveConductorArrangement", false).ToString() != "." &&
				((XMLDataSource)DataSource).Field("LiveConductorArrangement", false).ToString() != "-1"
				)
			{
				// The two markers are excluded before this conversion. Any other value must be
				// something Convert.ToInt32 can read as a whole number.
				int sel = Convert.ToInt32(((XMLDataSource)DataSource).Field("LiveConductorArrangement", false));
				// The boxes are cleared above, so only the box for this arrangement is ticked.
				switch(sel)
				{
					// Codes map 0 to chkLive1P2W, 1 to chkLive2P3W, 2 to chkLive3P3W, 3 to
					// chkLive3P4W and 6 to chkLiveOTHER. A code of 4, 5 or any other number
					// matches no case and leaves every box clear.
					case 0:
						chkLive1P2W.Checked = true;
						break;
					case 1:
						chkLive2P3W.Checked = true;
						break;
					case 2:
						chkLive3P3W.Checked = true;
						break;
					case 3:
						chkLive3P4W.Checked = true;
						break;
					case 6:
						chkLiveOTHER.Checked = true;
						break;
				}
				
			}
			
			// This is the same reset-then-select pattern as the live conductor group, with three
			// boxes.
			chkEarthTNS.Checked = false;
			chkEarthTNCS.Checked = false;
			chkEarthTT.Checked = false;
			if (((XMLDataSource)DataSource).Field("EarthingArrangement", false).ToString() != "." &&
				((XMLDataSource)DataSource).Field("EarthingArrangement", false).ToString() != "-1"
				)
			{
				int sel = Convert.ToInt32(((XMLDataSource)DataSource).Field("EarthingArrangement", false));
				// Codes here start at 1: 1 ticks chkEarthTNS, 2 ticks chkEarthTNCS and 3 ticks
				// chkEarthTT. A code of 0 or any other number leaves all three unchecked.
				switch(sel)
				{
					case 1:
						chkEarthTNS.Checked = true;
						break;
					case 2:
						chkEarthTNCS.Checked = true;
						break;
					case 3:
						chkEarthTT.Checked = true;
						break;
				}
			}
			
			// Each yes/no field is compared with the exact string "1". Any other text, such as
			// "0", ".", "-1" or "true", gives an unchecked box. Both branches assign, so the box
			// is reset for every record.
			if (((XMLDataSource)DataSource).Field("DistributorsEarthing", false).ToString() == "1")
			{
				chkDistributorEarthing.Checked = true;
			}
			else
			{
				chkDistributorEarthing.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("InstallationEarthing", false).ToString() == "1")
			{
				chkInstallationEarthing.Checked = true;
			}
			else
			{
				chkInstallationEarthing.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingToWaterService", false).ToString() == "1")
			{
				chkEquipotentialBondingToWaterService.Checked = true;
			}
			else
			{
				chkEquipotentialBondingToWaterService.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingToOther", false).ToString() == "1")
			{
				chkEquipotentialBondingToOther.Checked = true;
			}
			else
			{
				chkEquipotentialBondingToOther.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingToGasService", false).ToString() == "1")
			{
				chkEquipotentialBondingToGasService.Checked = true;
			}
			else
			{
				chkEquipotentialBondingToGasService.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingToOilService", false).ToString() == "1")
			{
				chkEquipotentialBondingToOilService.Checked = true;
			}
			else
			{
				chkEquipotentialBondingToOilService.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("EquipotentialBondingToStructuralSteel", false).ToString() == "1")
			{
				chkEquipotentialBondingToStructuralSteel.Checked = true;
			}
			else
			{
				chkEquipotentialBondingToStructuralSteel.Checked = false;
			}
			// The three installation kind flags are read independently, so a record may tick new,
			// addition and alteration together, or none of them.
			if (((XMLDataSource)DataSource).Field("InstallationNew", false).ToString() == "1")
			{
				chkInstallationNew.Checked = true;
			}
			else
			{
				chkInstallationNew.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("InstallationAddition", false).ToString() == "1")
			{
				chkInstallationAddition.Checked = true;
			}
			else
			{
				chkInstallationAddition.Checked = false;
			}
			if (((XMLDataSource)DataSource).Field("InstallationAlteration", false).ToString() == "1")
			{
				chkInstallationAlteration.Checked = true;
			}
			else
			{
				chkInstallationAlteration.Checked = false;
			}

		}

		/// <summary>
		/// Runs each time a page footer is formatted.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			// The label adds iPageNo to the report's PageNumber. With iPageNo 2 and PageNumber 1
			// the footer reads "Page 3"; with iPageNo 0 it shows PageNumber unchanged.
			txtPageCounter.Text = string.Format("Page {0}", iPageNo + PageNumber);
		}

		/// <summary>
		/// Passes disposal straight to the base SectionReport and releases nothing of its own.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
