using System;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;
using FebUtil.Operations;
using MelmeVik;
using SolreRen;
using FebUtil.Entities;

namespace TalmeRa
{
    public partial class GetInstFromMultipleFiles : FebDokBaseForm
    {
        #region Constructor
        public GetInstFromMultipleFiles()
		{
			InitializeComponent();
            Standard(this, components);
        }
		#endregion

        #region Private properties

        private FebUtil.Entities.IFebdokInstallation IDbPLant { get; set; }

        #endregion

        #region Public properties

        public int NumberOfNewInstallations { get; set; }

        public int NumberOfOverwrittenInstallations { get; set; }

        public string[] strFileNames { get; set; }

        #endregion

        #region Event functions

		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
            FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_REGISTER_GET_FILES, true);
			hlpevent.Handled = true;
		}

        private void GetInstFromMultipleFiles_Load(object sender, EventArgs e)
        {
            // Defaults are to skip existing installations and to add name clashes as a new
            // version. The counters are reset here, so after ShowDialog they hold only this run's
            // totals.
            rbNotInclude.Checked = true;
            rbIncludeNewVersion.Checked = true;
            NumberOfNewInstallations = 0;
            NumberOfOverwrittenInstallations = 0;
        }

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
            // strFileNames must be assigned before OK is clicked. Each file is handled on its own,
            // and a file that is skipped or fails to save does not stop the rest.
            foreach (string strFileName in strFileNames)
            {
                FebDokPlant febDokPlant = null;
                FebUtil.Entities.IFebdokInstallation febdokInstallation = null;

				// A null result skips the file without any message.
				febDokPlant = FebDokFile.GetFebDokPlantFromExternalFile(strFileName);

                if (febDokPlant != null)
                {
					// Looks the installation up by its GUID. A match means this same installation
					// is already in the register.
					febdokInstallation = FebUtil.Operations.FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
					 febDokPlant.PlantMetadata.Guid, null, null, null, null, null, null, null, null, null, null, null, null);

                    if (febdokInstallation != null)
                    {
                        // An installation that another user has open or checked out is skipped
                        // silently, whatever option is chosen. Neither counter changes for it.
                        if (string.IsNullOrWhiteSpace(febdokInstallation.OpenedByUser) && string.IsNullOrWhiteSpace(febdokInstallation.CheckedOutBy))
                        {
                            // The three buttons in groupBox1 are exclusive, so at most one of the
                            // two blocks below runs. With rbNotInclude checked, neither runs and
                            // the file is skipped.
                            if (this.rbIncludeReplace.Checked)
                            {
                                // Replacing keeps the register's main user, user lists and
                                // history, so only the file's content replaces the existing
                                // record.
                                febDokPlant.PlantMetadata.MainUserSignature = febdokInstallation.MainUser;
                                febDokPlant.PlantMetadata.EditingUsersSignatures = febdokInstallation.ModifyingUsersList;
                                febDokPlant.PlantMetadata.ReadingUsersSignatures = febdokInstallation.ReadingUsersList;
                                febDokPlant.PlantMetadata.PlantHistory = febdokInstallation.History;

                                // An unchanged name and edition stay as they are, since they
                                // belong to the record being replaced. Only a changed pair is
                                // passed on for an unambiguous edition.
                                if (febDokPlant.PlantMetadata.Name != febdokInstallation.Name || febDokPlant.PlantMetadata.NameEdition != febdokInstallation.Edition)
                                {
                                    febDokPlant.PlantMetadata.NameEdition = FebDokPlantMetadata.GetUnambiguousNameEdition(
                                                                            febDokPlant.PlantMetadata.Name, febDokPlant.PlantMetadata.NameEdition);
                                }

                                FebDokSubClass.CheckListOfAddresses(febDokPlant.OrganizationsInPlant);
                                FebDokSubClass.CheckListOfContactPersons(febDokPlant.OrganizationAndPersonsInPlant);

								// The file is marked as read and counted only when the write
								// succeeds. A failed write leaves the file unmarked.
								if (FebDokFile.UpdatePlant(febDokPlant, febdokInstallation, false))
								{
									FebDokFile.MakeFebDokFileAsRead(strFileName);
                                    this.NumberOfOverwrittenInstallations++;
                                }  
                            }

                            if (rbIncludeNewInst.Checked)
                            {
                                // New GUIDs stop the copy from matching the existing installation.
                                // Conformance declarations, Isaf data and sent dates are cleared
                                // so the copy does not carry the original's submissions.
                                FebDokIdentifiers.GenerateNewGuids(febDokPlant);
                                febDokPlant.DeclarationOfConformancesInPlant.Clear();
                                febDokPlant.IsafForPlant = null;
                                febDokPlant.PlantMetadata.DocSentDateTime = null;
                                febDokPlant.PlantMetadata.IsafSentDateTime = null;

                                febDokPlant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                                febDokPlant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                                febDokPlant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                                febDokPlant.PlantMetadata.AddToHistory(PlantHistoryEnum.CopiedFrom, strFileName);

                                febDokPlant.PlantMetadata.NameEdition = FebDokPlantMetadata.GetUnambiguousNameEdition(
                                                                        febDokPlant.PlantMetadata.Name, febDokPlant.PlantMetadata.NameEdition);

                                FebDokSubClass.CheckListOfAddresses(febDokPlant.OrganizationsInPlant);
                                FebDokSubClass.CheckListOfContactPersons(febDokPlant.OrganizationAndPersonsInPlant);
                                int numberOfPlantPieces = 0;

								if (FebDokFile.SavePlant(febDokPlant, ref numberOfPlantPieces, false, false, false))
								{
									FebDokFile.MakeFebDokFileAsRead(strFileName);
                                    this.NumberOfNewInstallations++;
                                } 
                            }
                        }
                    }
                    else
                    {
						// With no GUID match, this second lookup is by name and edition.
						febdokInstallation = FebUtil.Operations.FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(null, febDokPlant.PlantMetadata.Name, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                                                febDokPlant.PlantMetadata.NameEdition, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);

                        if (febdokInstallation != null)
                        {
                            // With rnNotInclude2 checked, a name clash is skipped.
                            if (rbIncludeNewVersion.Checked)
                            {
                                febDokPlant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                                febDokPlant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                                febDokPlant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                                febDokPlant.PlantMetadata.AddToHistory(PlantHistoryEnum.CopiedFrom, strFileName);

                                febDokPlant.PlantMetadata.NameEdition = FebDokPlantMetadata.GetUnambiguousNameEdition(
                                                                        febDokPlant.PlantMetadata.Name, febDokPlant.PlantMetadata.NameEdition);

                                FebDokSubClass.CheckListOfAddresses(febDokPlant.OrganizationsInPlant);
                                FebDokSubClass.CheckListOfContactPersons(febDokPlant.OrganizationAndPersonsInPlant);
                                int numberOfPlantPieces = 0;

								if (FebDokFile.SavePlant(febDokPlant, ref numberOfPlantPieces, false, false, false))
								{
									FebDokFile.MakeFebDokFileAsRead(strFileName);
                                    this.NumberOfNewInstallations++;
                                }
                            }
                        }
                        else
                        {
                            // With no GUID and no name match, the plant is saved with its own
                            // edition unchanged.
                            febDokPlant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                            febDokPlant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                            febDokPlant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                            febDokPlant.PlantMetadata.AddToHistory(PlantHistoryEnum.CopiedFrom, strFileName);

                            FebDokSubClass.CheckListOfAddresses(febDokPlant.OrganizationsInPlant);
                            FebDokSubClass.CheckListOfContactPersons(febDokPlant.OrganizationAndPersonsInPlant);
                            int numberOfPlantPieces = 0;

							if (FebDokFile.SavePlant(febDokPlant, ref numberOfPlantPieces, false, false, false))
							{
								FebDokFile.MakeFebDokFileAsRead(strFileName);
                                this.NumberOfNewInstallations++;
                            }
                        }
                    }
                    
                }
            }

            // OK is returned even when nothing was imported. The caller should read the two
            // counters.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

    }
}
