/*
 * Creates or loads the installation supply application form for the current plant, then lets the
 * user edit it. The Isaf click handler fills a new form from plant metadata and licensee and
 * instance defaults, or takes the stored copy found by Guid. It asks once whether the form is
 * handled electronically, saves it by insert or update, and opens the editor on that Guid. It then
 * reloads the form onto the plant. When the editor returns true and the network is low voltage,
 * the utility's reply currents and cos phi values are copied into the network definition. The
 * panel paint handler redraws the overview diagram.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvdeZa;
using SelteVel;

using FebGui.WinForms;

using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex
{
	public partial class FebPlantView : FebDokBaseForm
	{
		/// <summary>
		/// Saving must come before the editor opens, because the editor is given only the Guid and
		/// works from the stored record.
		/// </summary>
		private void FebPlantMenuReportsIsafPlant_Click(object sender, EventArgs e)
		{
			FebUtil.Entities.IInstallationSupplyApplicationForm IsafForPlant = null;
			FebUtil.Entities.IInstallationSupplyApplicationForm IsafFromDatabase = null;

			// A missing form or a blank Guid both mean a fresh form built in memory. Nothing is
			// stored until the insert further down.
			if (_FebPlant.IsafForPlant == null || string.IsNullOrWhiteSpace(_FebPlant.IsafForPlant.Guid))
			{
				IsafForPlant = new FebUtil.Entities.InstallationSupplyApplicationForm();
				IsafForPlant.Guid = FebUtil.Operations.FebGuid.CreateGuid();
				IsafForPlant.InstallationName = _FebPlant.PlantMetadata.NameAndEdition;
				IsafForPlant.InstallationNumber = _FebPlant.PlantMetadata.InstallationNumber;

				IsafForPlant.InstallerOrganization = _FebPlant.PlantMetadata.PlantLicensee;

				IsafForPlant.InstallerAddress = _FebPlant.PlantMetadata.PlantLicensee.Organization;
				if (IsafForPlant.InstallerAddress != null)
				{
					// The licensee record id is set only when the licensee has an organization, so
					// the id and the address object stay paired.
					IsafForPlant.InstallerAddressId = FebLicenseInfo.RecordId;
				}
				IsafForPlant.InstallerContact = _FebPlant.PlantMetadata.PlantLicensee.Person;
				if (IsafForPlant.InstallerContact != null)
				{
					IsafForPlant.InstallerContactId = FebLicenseInfo.ContactPersonRecordId;
				}
				IsafForPlant.InstallerEmailIsaf = FebDokInstance.LicenseeIsafEmail;

				if (!string.IsNullOrWhiteSpace(FebDokInstance.DefaultDnoAddressGuid))
				{
					// A stored default Guid with no matching address leaves the address unset.
					IsafForPlant.UtilityAddress = FebUtil.Operations.FebDa_tabases.FebUserReg.Addresses.FindFirst(ID: null, GUID: FebDokInstance.DefaultDnoAddressGuid);
					// If the Guid lookup finds nothing, the id falls back to 0 while the address
					// stays null.
					IsafForPlant.UtilityAddressId = IsafForPlant.UtilityAddress?.ID ?? 0;
				}
				if (!string.IsNullOrWhiteSpace(FebDokInstance.DefaultDnoContactPersonGuid))
				{
					IsafForPlant.UtilityContact = FebUtil.Operations.FebDa_tabases.FebUserReg.ContactPersons.FindFirst(ID: null, AddressId: null, GUID: FebDokInstance.DefaultDnoContactPersonGuid);
					IsafForPlant.UtilityContactId = IsafForPlant.UtilityContact?.ID ?? 0;
				}

				// The utility organization pair is built when at least one of address and contact
				// was found. With neither, it is not assigned here.
				if (IsafForPlant.UtilityAddress != null ||
					IsafForPlant.UtilityContact != null)
				{
					IsafForPlant.UtilityOrganization = new OrganizationAndPerson();
					IsafForPlant.UtilityOrganization.Organization = IsafForPlant.UtilityAddress;
					IsafForPlant.UtilityOrganization.Person = IsafForPlant.UtilityContact;
				}

				IsafForPlant.UtilityEmailIsaf = FebDokInstance.DefaultDnoIsafEmail;
				// -1 means "not yet answered". It forces the Yes/No/Cancel question below for
				// every new form.
				IsafForPlant.IsafHandledElectronicly = -1;
				IsafForPlant.ApplicationNoOfPartInstallations = 1;
				// A single empty part installation is added to match the count of 1 set above.
				IsafForPlant.PartInstallations.Add(new InstallationSupplyApplicationFormPartInstallation());
				// The plant's reference is cleared here and set again only after the form has been
				// saved and reloaded.
				_FebPlant.IsafForPlant = null;
			}
			else
			{
				// The stored copy is preferred. If the Guid is not in the database, the plant's
				// in-memory form is used, and it is inserted later because IsafFromDatabase stays
				// null.
				IsafFromDatabase = FebUtil.Operations.FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FullFindFirst(GUID: _FebPlant.IsafForPlant.Guid);
				if (IsafFromDatabase == null)
				{
					IsafForPlant = _FebPlant.IsafForPlant;
				}
				else
				{
					IsafForPlant = IsafFromDatabase;
				}
			}


			// Yes stores 1 and No stores 0. Cancel leaves the method before anything is saved or
			// opened, so a new form is discarded.
			if (IsafForPlant.IsafHandledElectronicly < 0)
			{
				switch (FebMessageBox.ShowTxtId("IDS_MELDING_REG_TXT14", MessageBoxButtons.YesNoCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1))
				{
					case DialogResult.Yes:
						IsafForPlant.IsafHandledElectronicly = 1;
						break;
					case DialogResult.No:
						IsafForPlant.IsafHandledElectronicly = 0;
						break;

					case DialogResult.Cancel:
						return;
				}

			}

			// The sent date is captured before the editor runs, so a change made inside the editor
			// can be detected afterwards.
			var isafSendDate = IsafForPlant.ApplicationSentDate;

			// The later reload looks the form up by Guid, so one is assigned if it is still blank.
			if (string.IsNullOrWhiteSpace(IsafForPlant.Guid)) IsafForPlant.Guid = FebUtil.Operations.FebGuid.CreateGuid();
			// A null database copy covers both a brand-new form and an unsaved in-memory one, and
			// both go through the insert.
			if (IsafFromDatabase == null)
			{
				var isafForPlantList = new List<FebUtil.Entities.IInstallationSupplyApplicationForm>();
				isafForPlantList.Add(IsafForPlant);
				FebUtil.Operations.FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FullInsertMultiple(isafForPlantList);
			}
			else
			{
				var isafdbList = new List<FebUtil.Entities.IInstallationSupplyApplicationForm>();
				isafdbList.Add(IsafForPlant);
				FebUtil.Operations.FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FullUpdateMultiple(isafdbList);
			}
			var IsafFormEnd = new IxbeTor.IxbeTorInterf(false);
			// tillDb comes back from the editor and decides whether the utility reply values are
			// copied into the network.
			var tillDb = IsafFormEnd.ShowIsafForPlant(IsafForPlant.Guid, FebDokInstance.FebDokAdmin);
			// The reload picks up whatever the editor stored, and the result replaces the plant's
			// form object.
			_FebPlant.IsafForPlant = FebUtil.Operations.FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FullFindFirst(GUID: IsafForPlant.Guid);

			// The metadata is touched only on a change, for example no date before and a sent date
			// after editing.
			if (_FebPlant.IsafForPlant.ApplicationSentDate != isafSendDate)
			{
				_FebPlant.PlantMetadata.IsafSentDateTime = _FebPlant.IsafForPlant.ApplicationSentDate;
			}


			// Update plant distributor netCircuit reply values with data from utility
			if (tillDb && (_FebPlant.NetworkDefinition is LowVoltageNetwork))
			{
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).Ik3pMax = _FebPlant.IsafForPlant.UtilityReplyIk3pMax;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).Ik2pMin = _FebPlant.IsafForPlant.UtilityReplyIk2pMin;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).Ik1pMax = _FebPlant.IsafForPlant.UtilityReplyIk1pMax;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).Ik1pMin = _FebPlant.IsafForPlant.UtilityReplyIk1pMin;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).Ij1pMax = _FebPlant.IsafForPlant.UtilityReplyIj1pMax;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).Ij1pMin = _FebPlant.IsafForPlant.UtilityReplyIj1pMin;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).CosphiIk3pMax = _FebPlant.IsafForPlant.UtilityReplyIk3pMaxCosphi;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).CosphiIk2pMin = _FebPlant.IsafForPlant.UtilityReplyIk2pMinCosphi;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).CosphiIk1pMax = _FebPlant.IsafForPlant.UtilityReplyIk1pMaxCosphi;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).CosphiIk1pMin = _FebPlant.IsafForPlant.UtilityReplyIk1pMinCosphi;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).CosphiIj1pMax = _FebPlant.IsafForPlant.UtilityReplyIj1pMaxCosphi;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).CosphiIj1pMin = _FebPlant.IsafForPlant.UtilityReplyIj1pMinCosphi;

				((LowVoltageNetwork)_FebPlant.NetworkDefinition).IdesignEarthFaultMax = _FebPlant.IsafForPlant.UtilityReplyLeakageCurrentIT;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).DateDefined = _FebPlant.IsafForPlant.UtilityReplySentDate;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).DefinedReference = _FebPlant.IsafForPlant.UtilityReplySignature;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).DataDefined = false;
				((LowVoltageNetwork)_FebPlant.NetworkDefinition).NetCurrentsByUtility = true;
				// The overview diagram and the calculation object are refreshed after the
				// network's current values have been replaced.
				OverviewDiagram.Redraw();
				FebCalcObject.SetActiveDistributor(ActiveDistributor);
			}

			// The plant is flagged as modified on every path that reaches this point, even when
			// nothing changed in the editor.
			PlantModified = true;

		}





		private void FebPlantMenuReportsIsafPlantSend_Click(object sender, EventArgs e)
		{
		}

		private void FebPlantMenuReportsIsafPlantImport_Click(object sender, EventArgs e)
		{
		}

		private void FebPlantViewContainer_Panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Each paint of the panel redraws the whole overview diagram.
			OverviewDiagram.Redraw();
		}
	}
}
