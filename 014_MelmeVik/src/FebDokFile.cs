/*
 * Moves plant documents between the register database, in-memory FebDokPlant objects and
 * standalone files. In the database, a plant is an installation record plus a file row whose blob
 * holds the plant as gzip-compressed XML. File rows stored under the negated record ID hold an
 * intermediate copy: OpenPlant offers to restore it, and a normal SavePlant or UpdatePlant deletes
 * it through RemoveTempFile. OpenPlant chooses a reader from the version string saved on the
 * record, then overlays project, user and history fields from the record onto the loaded plant.
 * External plant files and register dumps begin the same way: a three-digit byte count, a UTF-16
 * text header, a hash of the reversed header, then gzip data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;
using Version = System.Version;

namespace MelmeVik
{
    public static class FebDokFile
    {
        /// <summary>
        /// Loads a plant by installation record ID. It returns null when the user cancels, when the
        /// stored data cannot be used, or when the legacy reader fails. With testModus set, every
        /// failure path returns an empty FebDokPlant instead of showing a message box, and the
        /// temp-copy prompt is skipped.
        /// </summary>
        public static FebDokPlant OpenPlant(
            int plantRecordId,
            bool viewOnly = false,
            bool checkForTempFiles = true,
            bool testModus = false)
        {
            FebDokPlant febPlant = null;            

            IInstallationFile febPlantFileFromDb = null;
            // Set only when the user chooses to restore the temp copy; it is copied to the plant's
            // IntermediateVersion flag near the end of the method.
            bool intermediateVersion = false;

            IFebdokInstallation dbPlant = FebUserReg.FebdokInstallations.FindById(plantRecordId);
            if (dbPlant != null)
            {
                // The temp-copy prompt appears only when checkForTempFiles is true and testModus
                // is false. Any other combination reads the regular file row under the positive ID
                // directly.
                if (checkForTempFiles && testModus == false)
                {
                    // Temp copies are stored under the negative ID, so record 42 looks for a file
                    // row with InstallationId -42.
                    febPlantFileFromDb = FebUserReg.InstallationFiles.FindFirst(InstallationId: -plantRecordId);
                    if (febPlantFileFromDb != null)
                    {
                        string nameText = dbPlant.Name;
                        // The edition is zero-padded to three digits for the prompt, so edition 7
                        // appears as "Name Vs. 007". An edition of zero or less shows the name
                        // alone.
                        if (dbPlant.Edition > 0)
                        {
                            nameText += " Vs. " + dbPlant.Edition.ToString("D3");
                        }
                        DialogResult boxDialog = FebMessageBox.ShowTxtId(
                            "IDS_MSG_INSTALLATION_TEMPORARY_FILE_EXISTS",
                            nameText,
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.None,
                            MessageBoxDefaultButton.Button1);

                        // Yes keeps the temp row already found. No replaces it with the regular
                        // row. Cancel aborts before anything else is read or changed.
                        switch (boxDialog)
                        {
                            case DialogResult.Cancel:
                                return null;

                            case DialogResult.No:
                                febPlantFileFromDb = FebUserReg.InstallationFiles.FindFirst(InstallationId: plantRecordId);
                                break;

                            case DialogResult.Yes:
                                intermediateVersion = true;
                                break;
                        }
                    }
                    else
                    {
                        febPlantFileFromDb = FebUserReg.InstallationFiles.FindFirst(InstallationId: plantRecordId);
                    }
                }
                else
                {
                    febPlantFileFromDb = FebUserReg.InstallationFiles.FindFirst(InstallationId: plantRecordId);
                }

                // No file row at all, for the chosen ID, falls through to the "no record" message
                // below, and the method returns null.
                if (febPlantFileFromDb != null)
                {
                    // Treats the blob as unusable when it is missing or shorter than the length
                    // recorded at save time, such as a 500-byte blob whose recorded length is 800.
                    // In that case febPlant stays null and nothing is marked as opened.
                    if (febPlantFileFromDb.InstallationFileBinary == null ||
                        febPlantFileFromDb.InstallationFileBinary.GetLength(0) < febPlantFileFromDb.InstallationFileLength)
                    {
                        if (testModus)
                        {
                            return new FebDokPlant();
                        }
                        FebMessageBox.ShowTxtId(
                            "IDS_PLANT_OPEN_NO_RECORD",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.None,
                            MessageBoxDefaultButton.Button1);
                    }
                    else if (String.IsNullOrWhiteSpace(dbPlant.InstallationVersionSaved) ||
                        (Char.IsNumber(dbPlant.InstallationVersionSaved[0]) &&
                        dbPlant.InstallationVersionSaved.IsLessThan("6.0.0")))
                    {
                        // This branch runs when the saved version is blank, or starts with a digit
                        // and compares lower than 6.0.0 by IsLessThan. Such data goes to the older
                        // binary reader; a false result from that reader returns null at once.
                        febPlant = new FebDokPlant();
                        PlantFileBinaryReader febPlantFileBinaryReader = new PlantFileBinaryReader();
                        if (febPlantFileBinaryReader.ReadFromBinaryFile(
                            febPlant,
                            febPlantFileFromDb.InstallationFileBinary,
                            false,
                            testModus == false,
                            testModus == false) == false)
                        {
                            return null;
                        }
                    }
                    else if (Char.IsNumber(dbPlant.InstallationVersionSaved[0]))
                    {
                        // Numeric versions at or above 6.0.0 hold the gzip XML blob written by
                        // SaveFebDokPlantToInternalFile.
                        febPlant = GetFebDokPlantFromInternalFile(febPlantFileFromDb.InstallationFileBinary);
                    }
                    else
                    {
                        // A saved version that does not start with a digit is a marker rather than
                        // a version. "NoRecord" and "AsFile" get their own messages, and any other
                        // text gets a generic one. None of them loads a plant.
                        if (testModus)
                        {
                            return new FebDokPlant();
                        }
                        if (dbPlant.InstallationVersionSaved == "NoRecord")
                        {
                            FebMessageBox.ShowTxtId(
                                "IDS_PLANT_OPEN_NO_RECORD",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.None, 
                                MessageBoxDefaultButton.Button1);
                        }
                        else if (dbPlant.InstallationVersionSaved == "AsFile")
                        {
                            FebMessageBox.ShowTxtId(
                                "IDS_PLANT_OPEN_AS_FILE",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.None, 
                                MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            FebMessageBox.ShowTxtId(
                                "IDS_PLANT_OPEN_NOT_AVAILABLE",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.None, 
                                MessageBoxDefaultButton.Button1);
                        }
                    }

                    // Everything below runs only after a successful load, so a failed open never
                    // stamps the record as opened.
                    if (febPlant != null)
                    {
                        // The record is stamped with the current user only on the
                        // checkForTempFiles path. Calls that skip temp checks leave OpenedByUser
                        // untouched.
                        if (checkForTempFiles)
                        {
                            dbPlant.OpenedByUser = FebDokInstance.FebDokUser;
                            FebUserReg.FebdokInstallations.Update(dbPlant, false, false);
                        }
                        // The application form stored inside the file is replaced by the database
                        // row with the same Guid when one exists. Otherwise the copy from the file
                        // is kept.
                        if (febPlant.IsafForPlant != null)
                        {
                            IInstallationSupplyApplicationForm dbIsafForPlant = FebUserReg.InstallationSupplyApplicationForms.FullFindFirst(GUID: febPlant.IsafForPlant.Guid);
                            if (dbIsafForPlant != null)
                            {
                                febPlant.IsafForPlant = dbIsafForPlant;
                            }
                        }
                        // Declarations of conformance are pulled from the database only when the
                        // plant's licensee organisation matches the running license number.
                        if (febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber == FebLicenseInfo.LicenseNumber)
                        {
                            febPlant.GetDeclarationOfConformancesFromDatabase(removeDocs: false);
                        }
                        // For these fields the record, not the file, is the source. Project,
                        // order, Guid, users and history are overwritten with what the database
                        // holds, even if the blob contains other values.
                        febPlant.PlantMetadata.ProjectId = dbPlant.ProjectId;
                        febPlant.PlantMetadata.ProjectName = dbPlant.ProjectName;
                        febPlant.PlantMetadata.OrderNumber = dbPlant.OrderNumber;
                        febPlant.PlantMetadata.Guid = dbPlant.Guid;
                        febPlant.PlantMetadata.MainUserSignature = dbPlant.MainUser;
                        febPlant.PlantMetadata.ReadingUsersSignatures = dbPlant.ReadingUsersList;
                        febPlant.PlantMetadata.EditingUsersSignatures = dbPlant.ModifyingUsersList;
                        febPlant.PlantMetadata.PlantHistory = dbPlant.History;

                        // Any non-blank CheckedOutBy counts as checked out, whoever the user is.
                        febPlant.CheckedOut = !String.IsNullOrWhiteSpace(dbPlant.CheckedOutBy);
                        // Read-only when the caller asks for it, or when the current user's login
                        // appears in the plant's reading-users list.
                        febPlant.ViewPlantOnly =
                            viewOnly ||
                            febPlant.PlantMetadata.ReadingUsersSignatures.ContainsLogin(FebDokInstance.FebDokUser);

                        febPlant.IntermediateVersion = intermediateVersion;

                        febPlant.CheckForTransformerCalculationMethod();

                    }
                }
                else
                {
                    if (testModus)
                    {
                        return new FebDokPlant();
                    }
                    FebMessageBox.ShowTxtId("IDS_PLANT_OPEN_NO_RECORD", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                if (testModus)
                {
                    return new FebDokPlant();
                }
                FebMessageBox.ShowTxtId("IDS_PLANT_OPEN_NO_RECORD", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }

            return febPlant;
        }

        /// <summary>
        /// Deletes every file row stored under the negative of the given ID. Math.Abs lets callers
        /// pass either sign, so 42 and -42 both delete rows with -42. Zero is ignored, and errors
        /// are shown to the user rather than thrown.
        /// </summary>
        public static void RemoveTempFile(int plantRecordId)
        {
            try
            {
                if (plantRecordId != 0)
                {
                    FebUserReg.InstallationFiles.DeleteAll(CriteriaBase<FE_InstallationFile>.Equals(FE_InstallationFile.InstallationId, -Math.Abs(plantRecordId)));
                }
            }
            catch (Exception e)
            {
                FebMessageBox.Show(
                    e.Message,
                    "Delete Temp record",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Renames a plant file so its extension becomes ".fdwb", first deleting any file that
        /// already has the target name. A name already ending in ".fdwb", in any letter case, is
        /// left alone.
        /// </summary>
        public static void MakeFebDokFileAsRead(string fileName)
        {
            try
            {
                string fileExt = Path.GetExtension(fileName);
                if (fileExt.ToLower() != ".fdwb")
                {
                    // Replace swaps every occurrence of the extension text in the full path, so
                    // "C:\p\plant.fdw" becomes "C:\p\plant.fdwb". A name with no extension gives
                    // an empty fileExt, and Replace then throws ArgumentException, which lands in
                    // the catch and is shown to the user.
                    string fileNameRead = fileName.Replace(fileExt, ".fdwb");
                    if (File.Exists(fileNameRead))
                    {
                        File.Delete(fileNameRead);
                    }
                    File.Move(fileName, fileNameRead);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Writes the plant to the database and returns true once the file row is stored. For a
        /// normal save, plantRecordId is updated to the ID of the record actually written. A temp
        /// save only writes the blob under the negated ID, and the installation record is not
        /// touched.
        /// </summary>
        public static bool SavePlant(
            FebDokPlant febPlant,
            ref int plantRecordId,
            bool tempSaving = false,
            bool markAsOpened = false,
            bool markAsCheckedOut = false)
        {
            IFebdokInstallation dbPlant = null;
            IInstallationFile febPlantFileFromDb = null;
            bool newInstallation = false;
            bool newFile = false;
            bool normalSaving = true;
            int plantRecordIdForFiles = 0;
            // A temp save needs an existing positive ID. With tempSaving set and an ID of zero or
            // less, the call falls back to a normal save.
            if (tempSaving && plantRecordId > 0)
            {
                plantRecordIdForFiles = -plantRecordId;
                normalSaving = false;
            }

            if (normalSaving)
            {
                // The record is found by ID first, then by the plant's name and edition, and a new
                // record is created only if both lookups fail. When a match is found, the ref ID
                // is updated to it, so the caller learns which record was written.
                if (plantRecordId > 0)
                {
                    dbPlant = FebUserReg.FebdokInstallations.FindById(plantRecordId);
                }
                if (dbPlant == null)
                {
                    dbPlant = FebUserReg.FebdokInstallations.FindFirst(
                        CriteriaBase<FE_FebdokInstallation>.And(
                            CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Name, febPlant.PlantMetadata.Name),
                            CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Edition, febPlant.PlantMetadata.NameEdition)));
                }
                if (dbPlant == null)
                {
                    dbPlant = new FebdokInstallation();
                    newInstallation = true;
                }
                else
                {
                    plantRecordId = dbPlant.ID;
                }
                plantRecordIdForFiles = plantRecordId;
            }

            // On the normal path dbPlant is never null by this point. On the temp path dbPlant is
            // null and the negative file ID is used instead.
            if (dbPlant != null || normalSaving == false)
            {
                if (newInstallation == false)
                {
                    febPlantFileFromDb = FebUserReg.InstallationFiles.FindFirst(InstallationId: plantRecordIdForFiles);
                }
                if (febPlantFileFromDb == null)
                {
                    febPlantFileFromDb = new InstallationFile();
                    newFile = true;
                }
                if (febPlantFileFromDb != null)
                {
                    // The modification time is stamped before serialising, so the blob and the
                    // record carry the same timestamp. On a first save, the creation time is set
                    // to the same value.
                    febPlant.PlantMetadata.LastModifiedDateTime = DateTime.Now;
                    if (febPlant.PlantMetadata.CreatedDateTime == null)
                    {
                        febPlant.PlantMetadata.CreatedDateTime = febPlant.PlantMetadata.LastModifiedDateTime;
                    }

                    // The caller owns this stream. It is disposed after its bytes have been copied
                    // into the file row.
                    MemoryStream febDokPlantInternalFile = SaveFebDokPlantToInternalFile(febPlant);

                    if (normalSaving)
                    {
                        // OpenedByUser is cleared unless markAsOpened is set. Checkout fields are
                        // only ever set here and are never cleared by SavePlant.
                        if (markAsOpened)
                        {
                            dbPlant.OpenedByUser = FebDokInstance.FebDokUser;
                        }
                        else
                        {
                            dbPlant.OpenedByUser = "";
                        }
                        if (markAsCheckedOut)
                        {
                            dbPlant.CheckedOutBy = FebDokInstance.FebDokUser;
                            dbPlant.CheckedOutDate = DateTime.Now;
                        }
                        dbPlant.InstallationFileAsBlob = true;
                        // The version is written as major, two-digit minor and two-digit build, so
                        // version 6.1.5 is stored as "6.01.05". OpenPlant later checks this string
                        // to choose the XML reader.
                        dbPlant.InstallationVersionSaved =
                            FebDokVersionInfo.FebDokVersion.Major.ToString("d") + "." +
                            FebDokVersionInfo.FebDokVersion.Minor.ToString("d2") + "." +
                            FebDokVersionInfo.FebDokVersion.Build.ToString("d2");
                        // The stored name is cut to its first 40 characters; a 55-character name
                        // keeps characters 0 to 39.
                        dbPlant.Name = febPlant.PlantMetadata.Name.Substring(0, Math.Min(febPlant.PlantMetadata.Name.Length, 40));
                        dbPlant.Edition = febPlant.PlantMetadata.NameEdition;
                        dbPlant.Number = febPlant.PlantMetadata.InstallationNumber;
                        dbPlant.Guid = febPlant.PlantMetadata.Guid;
                        dbPlant.OrderNumber = febPlant.PlantMetadata.OrderNumber;
                        dbPlant.ProjectName = febPlant.PlantMetadata.ProjectName;
                        dbPlant.ProjectId = febPlant.PlantMetadata.ProjectId;
                        dbPlant.LicenseNumber = febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber;
                        dbPlant.LicenseDepartmentId = febPlant.PlantMetadata.PlantLicensee.Organization.LicenseDepartmentId;
                        dbPlant.InstallationLicenseOption = febPlant.PlantMetadata.PlantLicenseeFeatureOptions;
                        dbPlant.History = febPlant.PlantMetadata.PlantHistory;
                        dbPlant.MainUser = febPlant.PlantMetadata.MainUserSignature;
                        dbPlant.ModifyingUsersList = febPlant.PlantMetadata.EditingUsersSignatures;
                        dbPlant.ReadingUsersList = febPlant.PlantMetadata.ReadingUsersSignatures;
                        // Without a defined network, the earthing, voltage, design basis and start
                        // type are reset to empty or zero values, so stale data from an earlier
                        // save does not remain.
                        if (febPlant.PlantMetadata.IsNetworkDefined)
                        {
                            dbPlant.SystemEarthingArrangement = EarthingArrangement.ToText(febPlant.StartDistributionBoard.EarthingArrangement);
                            dbPlant.SystemVoltage = (float)febPlant.StartDistributionBoard.Un;
                            dbPlant.DesignBasis = DesignBasis.ToText(febPlant.StartDistributionBoard.DesignBasis);
                            if (febPlant.NetworkDefinition is LowVoltageNetwork)
                            {
                                dbPlant.InstallationStart = NetworkDefinitionEnum.LVnetwork;
                            }
                            else if (febPlant.NetworkDefinition is HighVoltageNetwork)
                            {
                                dbPlant.InstallationStart = NetworkDefinitionEnum.HVnetwork;
                            }
                            else
                            {
                                dbPlant.InstallationStart = NetworkDefinitionEnum.GeneratorSupply;
                            }
                        }
                        else
                        {
                            dbPlant.SystemEarthingArrangement = "";
                            dbPlant.SystemVoltage = 0.0F;
                            dbPlant.DesignBasis = "";
                            dbPlant.InstallationStart = NetworkDefinitionEnum.Unspecified;
                        }
                        dbPlant.CreationDate = (febPlant.PlantMetadata.CreatedDateTime == null) ? DateTime.Now : (DateTime)febPlant.PlantMetadata.CreatedDateTime;
                        dbPlant.LastModified = (febPlant.PlantMetadata.LastModifiedDateTime == null) ? DateTime.Now : (DateTime)febPlant.PlantMetadata.LastModifiedDateTime;
                        dbPlant.DeclarationOfConformanceSentDate = febPlant.PlantMetadata.DocSentDateTime;
                        dbPlant.SupplyApplicationFormSentDate = febPlant.PlantMetadata.IsafSentDateTime;
                        // Address and client links are reset to 0 first, so they stay 0 when the
                        // plant has no address, organisation or contact person.
                        dbPlant.Address = 0;
                        dbPlant.ClientAddress = 0;
                        dbPlant.ClientContactPerson = 0;
                        if (febPlant.PlantMetadata.PlantAddress != null)
                        {
                            dbPlant.Address = febPlant.PlantMetadata.PlantAddress.ID;
                        }
                        if (febPlant.PlantMetadata.PlantClient != null)
                        {
                            if (febPlant.PlantMetadata.PlantClient.Organization != null)
                            {
                                dbPlant.ClientAddress = febPlant.PlantMetadata.PlantClient.Organization.ID;
                            }
                            if (febPlant.PlantMetadata.PlantClient.Person != null)
                            {
                                dbPlant.ClientContactPerson = febPlant.PlantMetadata.PlantClient.Person.ID;
                            }
                        }
                        if (newInstallation == true)
                        {
                            bool checkForDoubleRecord = true;
                            // After each insert, the code checks whether file rows already exist
                            // under the new ID or its negative. If any do, that record is deleted
                            // and inserted again to get another ID. The loop repeats until the ID
                            // has no leftover files, so a new plant never adopts another plant's
                            // blob.
                            while (checkForDoubleRecord)
                            {
                                FebUserReg.FebdokInstallations.Insert(dbPlant, false, true);
                                List<object> idArray = new List<object>();
                                idArray.Add(dbPlant.ID);
                                idArray.Add(-dbPlant.ID);
                                if (FebUserReg.InstallationFiles.FindAll(CriteriaBase<FE_InstallationFile>.OrifiedObjectList(FE_InstallationFile.InstallationId, idArray)).Count > 0)
                                {
                                    FebUserReg.FebdokInstallations.DeleteById(dbPlant.ID);
                                }
                                else
                                {
                                    checkForDoubleRecord = false;
                                }
                            }
                            plantRecordId = dbPlant.ID;
                            plantRecordIdForFiles = dbPlant.ID;
                        }
                        else
                        {
                            FebUserReg.FebdokInstallations.Update(dbPlant, false, true);
                        }

                        // A completed normal save makes the in-memory plant a regular version, not
                        // an intermediate one.
                        febPlant.IntermediateVersion = false;
                    }
                    // For temp saves this ID is negative, for example -42, which marks the row as
                    // a temp copy of record 42.
                    febPlantFileFromDb.InstallationId = plantRecordIdForFiles;
                    febPlantFileFromDb.InstallationFileLength = (int)febDokPlantInternalFile.Length;
                    febPlantFileFromDb.InstallationFileBinary = febDokPlantInternalFile.ToArray();
                    febPlantFileFromDb.InstallationGuid = febPlant.PlantMetadata.Guid;

                    febDokPlantInternalFile.Dispose();

                    if (newFile)
                    {
                        FebUserReg.InstallationFiles.Insert(febPlantFileFromDb);
                    }
                    else
                    {
                        FebUserReg.InstallationFiles.Update(febPlantFileFromDb);
                    }
                    // After a normal save, any temp copy for the record is deleted, so OpenPlant
                    // will not offer it again.
                    if (tempSaving == false)
                    {
                        RemoveTempFile(plantRecordIdForFiles);
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same as the normal SavePlant path, but the caller passes the record object directly. A
        /// null record is inserted as new, and no lookup by name or check for duplicate IDs is
        /// made. The temp copy is always removed afterwards.
        /// </summary>
        public static bool UpdatePlant(
            FebDokPlant febPlant,
            IFebdokInstallation IDbPlant,
            bool EmptyCheckedOutBy = false)
        {
            IInstallationFile febPlantFileFromDb = null;
            bool newInstallation = false;
            bool newFile = false;

            if (IDbPlant == null)
            {
                IDbPlant = new FebdokInstallation();
                newInstallation = true;
            }
            if (IDbPlant != null)
            {
                if (newInstallation == false)
                {
                    febPlantFileFromDb = FebUserReg.InstallationFiles.FindFirst(InstallationId: IDbPlant.ID);
                }
                if (febPlantFileFromDb == null)
                {
                    febPlantFileFromDb = new InstallationFile();
                    newFile = true;
                }
                if (febPlantFileFromDb != null)
                {
                    // Unlike SavePlant, an existing modification time is kept, and only a missing
                    // one is set to now.
                    if (febPlant.PlantMetadata.LastModifiedDateTime == null)
                    {
                        febPlant.PlantMetadata.LastModifiedDateTime = DateTime.Now;
                    }
                    if (febPlant.PlantMetadata.CreatedDateTime == null)
                    {
                        febPlant.PlantMetadata.CreatedDateTime = febPlant.PlantMetadata.LastModifiedDateTime;
                    }

                    MemoryStream febDokPlantInternalFile = SaveFebDokPlantToInternalFile(febPlant);

                    IDbPlant.InstallationFileAsBlob = true;
                    // OpenedByUser is always cleared here. Checkout data is cleared only when
                    // EmptyCheckedOutBy is set.
                    IDbPlant.OpenedByUser = "";
                    if (EmptyCheckedOutBy)
                    {
                        IDbPlant.CheckedOutBy = "";
                        IDbPlant.CheckedOutDate = null;
                    }
                    IDbPlant.InstallationVersionSaved =
                        FebDokVersionInfo.FebDokVersion.Major.ToString("d") + "." +
                        FebDokVersionInfo.FebDokVersion.Minor.ToString("d2") + "." +
                        FebDokVersionInfo.FebDokVersion.Build.ToString("d2");
                    IDbPlant.Name = febPlant.PlantMetadata.Name;
                    IDbPlant.Edition = febPlant.PlantMetadata.NameEdition;
                    IDbPlant.Number = febPlant.PlantMetadata.InstallationNumber;
                    IDbPlant.Guid = febPlant.PlantMetadata.Guid;
                    IDbPlant.OrderNumber = febPlant.PlantMetadata.OrderNumber;
                    IDbPlant.ProjectName = febPlant.PlantMetadata.ProjectName;
                    IDbPlant.ProjectId = febPlant.PlantMetadata.ProjectId;
                    IDbPlant.LicenseNumber = febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber;
                    IDbPlant.LicenseDepartmentId = febPlant.PlantMetadata.PlantLicensee.Organization.LicenseDepartmentId;
                    IDbPlant.InstallationLicenseOption = febPlant.PlantMetadata.PlantLicenseeFeatureOptions;
                    IDbPlant.History = febPlant.PlantMetadata.PlantHistory;
                    IDbPlant.MainUser = febPlant.PlantMetadata.MainUserSignature;
                    IDbPlant.ModifyingUsersList = febPlant.PlantMetadata.EditingUsersSignatures;
                    IDbPlant.ReadingUsersList = febPlant.PlantMetadata.ReadingUsersSignatures;
                    if (febPlant.PlantMetadata.IsNetworkDefined)
                    {
                        IDbPlant.SystemEarthingArrangement = EarthingArrangement.ToText(febPlant.StartDistributionBoard.EarthingArrangement);
                        IDbPlant.SystemVoltage = (float)febPlant.StartDistributionBoard.Un;
                        IDbPlant.DesignBasis = DesignBasis.ToText(febPlant.StartDistributionBoard.DesignBasis);
                        if (febPlant.NetworkDefinition is LowVoltageNetwork)
                        {
                            IDbPlant.InstallationStart = NetworkDefinitionEnum.LVnetwork;
                        }
                        else if (febPlant.NetworkDefinition is HighVoltageNetwork)
                        {
                            IDbPlant.InstallationStart = NetworkDefinitionEnum.HVnetwork;
                        }
                        else
                        {
                            IDbPlant.InstallationStart = NetworkDefinitionEnum.GeneratorSupply;
                        }
                    }
                    else
                    {
                        IDbPlant.SystemEarthingArrangement = "";
                        IDbPlant.SystemVoltage = 0.0F;
                        IDbPlant.DesignBasis = "";
                        IDbPlant.InstallationStart = NetworkDefinitionEnum.Unspecified;
                    }
                    IDbPlant.CreationDate = (febPlant.PlantMetadata.CreatedDateTime == null) ? DateTime.Now : (DateTime)febPlant.PlantMetadata.CreatedDateTime;
                    IDbPlant.LastModified = (febPlant.PlantMetadata.LastModifiedDateTime == null) ? DateTime.Now : (DateTime)febPlant.PlantMetadata.LastModifiedDateTime;
                    IDbPlant.DeclarationOfConformanceSentDate = febPlant.PlantMetadata.DocSentDateTime;
                    IDbPlant.SupplyApplicationFormSentDate = febPlant.PlantMetadata.IsafSentDateTime;
                    IDbPlant.Address = 0;
                    IDbPlant.ClientAddress = 0;
                    IDbPlant.ClientContactPerson = 0;
                    if (febPlant.PlantMetadata.PlantAddress != null)
                    {
                        IDbPlant.Address = febPlant.PlantMetadata.PlantAddress.ID;
                    }
                    if (febPlant.PlantMetadata.PlantClient != null)
                    {
                        if (febPlant.PlantMetadata.PlantClient.Organization != null)
                        {
                            IDbPlant.ClientAddress = febPlant.PlantMetadata.PlantClient.Organization.ID;
                        }
                        if (febPlant.PlantMetadata.PlantClient.Person != null)
                        {
                            IDbPlant.ClientContactPerson = febPlant.PlantMetadata.PlantClient.Person.ID;
                        }
                    }
                    // The record is inserted or updated before the file row is filled, so that a
                    // newly inserted record has its ID ready for InstallationId.
                    if (newInstallation == true)
                    {
                        FebUserReg.FebdokInstallations.Insert(IDbPlant, false, true);
                    }
                    else
                    {
                        FebUserReg.FebdokInstallations.Update(IDbPlant, false, true);
                    }
                    febPlantFileFromDb.InstallationId = IDbPlant.ID;
                    febPlantFileFromDb.InstallationFileLength = (int)febDokPlantInternalFile.Length;
                    febPlantFileFromDb.InstallationFileBinary = febDokPlantInternalFile.ToArray();
                    febPlantFileFromDb.InstallationGuid = febPlant.PlantMetadata.Guid;

                    febDokPlantInternalFile.Dispose();

                    if (newFile)
                    {
                        FebUserReg.InstallationFiles.Insert(febPlantFileFromDb);
                    }
                    else
                    {
                        FebUserReg.InstallationFiles.Update(febPlantFileFromDb);
                    }
                    RemoveTempFile(IDbPlant.ID);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Serialises the plant to XML and gzip-compresses it into a memory stream positioned at 0.
        /// Both SavePlant and UpdatePlant store the stream's bytes as the blob, and
        /// GetFebDokPlantFromInternalFile reverses the process.
        /// </summary>
        public static MemoryStream SaveFebDokPlantToInternalFile(FebDokPlant febPlant)
        {
            XElement febXml = FebDokPlantXml.SaveToXml(febPlant, null);

            MemoryStream binaryFile = new MemoryStream();
            // leaveOpen is true, so closing the gzip stream writes its final block without closing
            // the memory stream that is returned.
            using (GZipStream outStream = new GZipStream(binaryFile, CompressionMode.Compress, true))
            {
                febXml.Save(outStream);
                outStream.Close();
                binaryFile.Position = 0;
            }

            return binaryFile;
        }

        /// <summary>
        /// Writes a standalone plant file: a three-digit UTF-16 byte count, a UTF-16 text header, a
        /// hash of the reversed header, then the gzip-compressed XML. saveVersion also goes to
        /// SaveToXml as given, before the null default is applied for the header text.
        /// </summary>
        public static bool SaveFebDokPlantToExternalFile(FebDokPlant febPlant, string saveFileName, Version saveVersion = null)
        {
            XElement febXml = FebDokPlantXml.SaveToXml(febPlant, saveVersion);

            if (saveVersion == null)
            {
                saveVersion = FebDokVersionInfo.FebDokVersion;
            }

            using (MemoryStream binaryFile = new MemoryStream())
            {
                // The gzip stream leaves binaryFile open, so after Close the compressed bytes stay
                // readable from position 0 and are copied after the header.
                using (GZipStream outStream = new GZipStream(binaryFile, CompressionMode.Compress, true))
                {
                    febXml.Save(outStream);
                    outStream.Close();
                    binaryFile.Position = 0;

                    using (FileStream outFile = new FileStream(saveFileName, FileMode.Create))
                    {
                        // The header starts with the version in a fixed-width form: "FebDok vs. "
                        // then two, two and three digits. This puts the version fields at
                        // character offsets 11, 14 and 17, which is where
                        // GetFebDokRegisterDumpXmlDocument reads them. The name is left-padded to
                        // 75 characters and the edition to four digits.
                        string test = "FebDok vs. " + saveVersion.Major.ToString("d2") + "." + saveVersion.Minor.ToString("d2") + "." +
                                      saveVersion.Build.ToString("d3") + " © TORLETRA License: " +
                                      FebLicenseInfo.LicenseNumber.PadLeft(10) + " GUID: " + febPlant.PlantMetadata.Guid + " Saved: ";
                        if (febPlant.PlantMetadata.LastModifiedDateTime != null)
                        {
                            test += ((DateTime)febPlant.PlantMetadata.LastModifiedDateTime).ToString("yyyy-MM-dd HH.mm.ss");
                        }
                        else
                        {
                            test += "1991-01-01 00.00.01";
                        }
                        test += " Name: " + febPlant.PlantMetadata.Name.PadLeft(75);
                        test += " Edition: " + febPlant.PlantMetadata.NameEdition.ToString("d4");
                        // The time of writing is appended with no separator, so the header, and
                        // therefore its hash, changes on every save.
                        test += DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss");

                        String testRev = "";
                        for (int i = test.Length - 1; i >= 0; i--)
                        {
                            testRev += test[i];
                        }
                        // The hash is computed over the header reversed character by character.
                        // Readers rebuild the same reversed string and compare hashes before
                        // accepting the data.
                        String pw = PasswordService.HashPassword(testRev, InputAlphabetEnum.Unicode, OutputAlphabetEnum.Ascii);

                        // The byte count is written as three UTF-16 digits (six bytes). Readers
                        // take the first three characters as that count; for example, a
                        // 300-character header writes "600".
                        testRev = Encoding.Unicode.GetByteCount(test).ToString("d3");
                        outFile.Write(Encoding.Unicode.GetBytes(testRev), 0, Encoding.Unicode.GetByteCount(testRev));
                        outFile.Write(Encoding.Unicode.GetBytes(test), 0, Encoding.Unicode.GetByteCount(test));
                        outFile.Write(Encoding.Unicode.GetBytes(pw), 0, Encoding.Unicode.GetByteCount(pw));
                        binaryFile.CopyTo(outFile);

                        outFile.Close();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Decompresses a blob produced by SaveFebDokPlantToInternalFile and builds the plant from
        /// its XML. Any stream or XML exception is passed on to the caller.
        /// </summary>
        public static FebDokPlant GetFebDokPlantFromInternalFile(byte[] binaryFile)
        {
            FebDokPlant febPlant;
            using (MemoryStream inBinFile = new MemoryStream(binaryFile))
            {
                inBinFile.Position = 0;
                using (GZipStream inFile = new GZipStream(inBinFile, CompressionMode.Decompress, true))
                {
                    using (MemoryStream f = new MemoryStream())
                    {
                        inFile.CopyTo(f);
                        f.Position = 0;
                        XDocument febXml = XDocument.Load(f);
                        febPlant = FebDokPlantXml.LoadFromXml(febXml);
                    }
                }
            }
            return febPlant;
        }

        /// <summary>
        /// Wraps the bytes in a memory stream for the stream overload below. It returns null when
        /// that overload leaves the plant unset.
        /// </summary>
        public static FebDokPlant GetFebDokPlantFromExternalFile(byte[] binaryFile)
        {
            FebDokPlant febPlant = null;
            using (MemoryStream inFile = new MemoryStream(binaryFile))
            {
                GetFebDokPlantFromExternalFile(inFile, ref febPlant);
            }
            return febPlant;
        }

        /// <summary>
        /// Reads an external plant file into FebPlant. If the first three UTF-16 characters are not
        /// all digits, the whole stream goes to the older binary reader. Otherwise the header hash
        /// is checked and the gzip XML is loaded. A hash mismatch leaves FebPlant as the caller
        /// passed it.
        /// </summary>
        public static void GetFebDokPlantFromExternalFile(Stream inFile, ref FebDokPlant FebPlant)
        {
            // The three-character placeholder only sizes the read: its UTF-16 byte count is six,
            // matching the byte-count prefix.
            string test = "xxx";
            int numBytes = Encoding.Unicode.GetByteCount(test);
            byte[] readBytesFile = new byte[numBytes];
            inFile.Read(readBytesFile, 0, numBytes);
            test = Encoding.Unicode.GetString(readBytesFile);
            foreach (char c in test)
            {
                if (!Char.IsDigit(c))
                {
                    // The stream is rewound because the legacy reader expects the file from its
                    // first byte, including the six bytes just read.
                    inFile.Position = 0;
                    FebPlant = new FebDokPlant();
                    PlantFileBinaryReader febPlantBinaryReader = new PlantFileBinaryReader();
                    if (febPlantBinaryReader.ReadFromFile(FebPlant, inFile, false, true, false) == false)
                    {
                        FebPlant = null;
                    }
                    return;
                }
            }

            // The prefix holds the header length in bytes, not characters, so "600" reads 600
            // bytes, which is 300 UTF-16 characters.
            int bytesrev = Convert.ToInt32(test);

            readBytesFile = new byte[bytesrev];
            inFile.Read(readBytesFile, 0, bytesrev);
            test = Encoding.Unicode.GetString(readBytesFile);
            string testrev = "";
            for (int i = test.Length - 1; i >= 0; i--)
            {
                testrev += test[i];
            }
            // The expected hash is recomputed from the reversed header exactly as the writer built
            // it. The stored hash is then read using the byte length of that recomputed value.
            string pw = PasswordService.HashPassword(testrev, InputAlphabetEnum.Unicode, OutputAlphabetEnum.Ascii);
            inFile.Read(readBytesFile, 0, Encoding.Unicode.GetByteCount(pw));
            testrev = Encoding.Unicode.GetString(readBytesFile, 0, Encoding.Unicode.GetByteCount(pw));

            // Only data with a matching hash is decompressed. Everything after the hash is copied
            // out and treated as one gzip stream of plant XML.
            if (testrev == pw)
            {
                using (MemoryStream inBinFile = new MemoryStream())
                {
                    inFile.CopyTo(inBinFile);
                    inBinFile.Position = 0;
                    using (GZipStream fileWithPosition = new GZipStream(inBinFile, CompressionMode.Decompress, true))
                    {
                        using (MemoryStream f = new MemoryStream())
                        {
                            fileWithPosition.CopyTo(f);
                            f.Position = 0;
                            XDocument febXml = XDocument.Load(f);
                            FebPlant = FebDokPlantXml.LoadFromXml(febXml);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the file read-only and loads it through the stream overload. Any exception is
        /// shown in a message box, and null is returned in that case.
        /// </summary>
        public static FebDokPlant GetFebDokPlantFromExternalFile(string readFileName)
        {
            FebDokPlant febPlant = null;

            try
            {
                using (FileStream inFile = new FileStream(readFileName, FileMode.Open, FileAccess.Read))
                {
                    GetFebDokPlantFromExternalFile(inFile, ref febPlant);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            return febPlant;
        }

        /// <summary>
        /// Returns true when the first three UTF-16 characters contain a non-digit, which marks a
        /// dump without the byte-count prefix. A file shorter than six bytes leaves zero bytes in
        /// the buffer, which decode to non-digit characters, so it also counts as old.
        /// </summary>
        public static bool IsFebDokRegisterDumpOld(string readFileName)
        {
            using (FileStream inFile = new FileStream(readFileName, FileMode.Open, FileAccess.Read))
            {
                string test = "xxx";
                int numBytes = Encoding.Unicode.GetByteCount(test);
                byte[] readBytesFile = new byte[numBytes];
                inFile.Read(readBytesFile, 0, numBytes);
                test = Encoding.Unicode.GetString(readBytesFile);
                foreach (char c in test)
                {
                    if (Char.IsDigit(c) == false)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks a register dump's header and returns its contents as XML. Before loading, it
        /// fills fileVersion and, for newer files, the position of the installation-file section.
        /// Failures that stop the load set messageText and return null. Some license mismatches
        /// only set messageText and still load when backup is false.
        /// </summary>
        public static XDocument GetFebDokRegisterDumpXmlDocument(
            string readFileName,
            ref string messageText,
            bool backup,
            ref Version fileVersion,
            ref long filePositionOfInstallationFiles)
        {
            XDocument febRegXml = null;
            // Temp names are made by inserting "_Temp1" or "_Temp2" before ".frg", matched in
            // lower or upper case, so "reg.frg" gives "reg_Temp1.frg" and "reg_Temp2.frg".
            string tempFileRegXml = readFileName.Replace(".frg", "_Temp1.frg").Replace(".FRG", "_Temp1.frg");
            string tempFileRegXmlDecompressed = readFileName.Replace(".frg", "_Temp2.frg").Replace(".FRG", "_Temp2.frg");

            using (FileStream inFile = new FileStream(readFileName, FileMode.Open, FileAccess.Read))
            {
                string test = "xxx";
                int numBytes = Encoding.Unicode.GetByteCount(test);
                byte[] readBytesFile = new byte[numBytes];
                inFile.Read(readBytesFile, 0, numBytes);
                test = Encoding.Unicode.GetString(readBytesFile);

                // No check for non-digits is made here. Callers are expected to have used
                // IsFebDokRegisterDumpOld first, and a non-numeric prefix makes Convert.ToInt32
                // throw.
                int numBytesInString = Convert.ToInt32(test);

                readBytesFile = new byte[numBytesInString];
                inFile.Read(readBytesFile, 0, numBytesInString);
                test = Encoding.Unicode.GetString(readBytesFile);
                // The version is read from fixed offsets in the header: two digits at 11, two at
                // 14 and three at 17. For example, a header starting "FebDok vs. 06.01.005" gives
                // version 6.1.5.
                fileVersion = new Version(Convert.ToInt32(test.Substring(11, 2)), Convert.ToInt32(test.Substring(14, 2)), Convert.ToInt32(test.Substring(17, 3)));
                string testRev = "";
                for (int i = test.Length - 1; i >= 0; i--)
                {
                    testRev += test[i];
                }
                // The stored hash is verified the same way as for external plant files. A mismatch
                // stops the load with message IDS_REGDUMP_09.
                string pw = PasswordService.HashPassword(testRev, InputAlphabetEnum.Unicode, OutputAlphabetEnum.Ascii);
                inFile.Read(readBytesFile, 0, Encoding.Unicode.GetByteCount(pw));
                testRev = Encoding.Unicode.GetString(readBytesFile, 0, Encoding.Unicode.GetByteCount(pw));

                if (testRev != pw)
                {
                    messageText = FebText.GetRCString("IDS_REGDUMP_09");
                    return null;
                }

                // The license number, license kind and backup marker are cut out of the header
                // between these markers. Each offset skips the marker plus the label text after
                // it; for example, " FebDok " is eight characters, so +8 starts just after it.
                int testStart = test.IndexOf(" License");
                int testStart1 = test.IndexOf(" Installation");
                int testStart2 = test.IndexOf(" FebDok ");
                int testStart3 = test.IndexOf(" Saved");
                string licenseNr;
                string licenseKind;
                // Headers without " Installation" carry no license kind. licenseKind is then
                // empty, which the checks below treat as "not Single".
                if (testStart1 < 0)
                {
                    licenseNr = test.Substring(testStart + 10, testStart2 - testStart - 10).Trim(new[] { ' ' });
                    licenseKind = "";
                }
                else
                {
                    licenseNr = test.Substring(testStart + 10, testStart1 - testStart - 10).Trim(new[] { ' ' });
                    licenseKind = test.Substring(testStart1 + 15, testStart2 - testStart1 - 15).Trim(new[] { ' ' });
                }
                string backupFile = test.Substring(testStart2 + 8, testStart3 - testStart2 - 8).Trim(new[] { ' ' });

                string fileKind;
                if (backupFile == "Backup")
                {
                    fileKind = FebText.GetRCString("IDS_REGDUMP_01");
                }
                else
                {
                    fileKind = FebText.GetRCString("IDS_REGDUMP_02");
                }

                // A header for a different license number rejects a backup load with
                // IDS_REGDUMP_03. For other loads the message is set and loading continues.
                if (licenseNr != FebLicenseInfo.LicenseNumber)
                {
                    if (backup)
                    {
                        messageText = FebText.GetRCString("IDS_REGDUMP_03", fileKind);
                        return null;
                    }
                    else
                    {
                        messageText = FebText.GetRCString("IDS_REGDUMP_04", fileKind);
                    }
                }
                else
                {
                    // A mismatch between the running license type and the file's license kind is
                    // handled the same way: backup loads are rejected, other loads continue with a
                    // message. This applies to a single-user license with a non-"Single" file, and
                    // to a network license with a "Single" file.
                    if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.Network && licenseKind != "Single")
                    {
                        if (backup)
                        {
                            messageText = FebText.GetRCString("IDS_REGDUMP_05", fileKind);
                            return null;
                        }
                        else
                        {
                            messageText = FebText.GetRCString("IDS_REGDUMP_06", fileKind);
                        }
                    }
                    else if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.Network && licenseKind == "Single")
                    {
                        if (backup)
                        {
                            messageText = FebText.GetRCString("IDS_REGDUMP_07", fileKind);
                            return null;
                        }
                        else
                        {
                            messageText = FebText.GetRCString("IDS_REGDUMP_08", fileKind);
                        }
                    }
                    else
                    {
                        // When the license matches, a backup load of a file not marked "Backup"
                        // continues and only sets IDS_REGDUMP_17.
                        if (backup)
                        {
                            if (backupFile != "Backup")
                            {
                                messageText = FebText.GetRCString("IDS_REGDUMP_17", fileKind);
                            }
                        }
                    }
                }

                // Versions above 6.0.10 place an offset table after the hash. The current position
                // is returned to the caller as the start of the installation files, and the stream
                // then jumps to the XML data.
                if (fileVersion > new Version(6, 0, 10))
                {
                    filePositionOfInstallationFiles = inFile.Position;
                    // Four bytes are skipped. The next eight bytes hold an Int64 absolute file
                    // offset, and the stream seeks to that offset.
                    inFile.Read(readBytesFile, 0, 4);

                    inFile.Read(readBytesFile, 0, 8);
                    inFile.Position = BitConverter.ToInt64(readBytesFile, 0);
                }

                // Everything from the current position to the end is copied to the first temp
                // file, which is then decompressed as one gzip stream.
                using (FileStream tempBinFileFebDokReg = new FileStream(tempFileRegXml, FileMode.Create))
                {
                    inFile.CopyTo(tempBinFileFebDokReg);
                }
            }

            // The decompressed XML goes to the second temp file and is loaded from there after
            // rewinding it to position 0.
            using (FileStream fileWithPosition = new FileStream(tempFileRegXml, FileMode.Open))
            {
                using (GZipStream decompressedFile = new GZipStream(fileWithPosition, CompressionMode.Decompress, true))
                {
                    using (FileStream outUncompressedXmlFile = new FileStream(tempFileRegXmlDecompressed, FileMode.Create))
                    {
                        decompressedFile.CopyTo(outUncompressedXmlFile);
                        outUncompressedXmlFile.Position = 0;
                        febRegXml = XDocument.Load(outUncompressedXmlFile);
                    }
                }
            }

            // Both temp files are deleted once the XML is in memory. This cleanup is only reached
            // when every step above has completed.
            if (File.Exists(tempFileRegXml))
            {
                File.Delete(tempFileRegXml);
            }
            if (File.Exists(tempFileRegXmlDecompressed))
            {
                File.Delete(tempFileRegXmlDecompressed);
            }

            return febRegXml;
        }
    }
}
