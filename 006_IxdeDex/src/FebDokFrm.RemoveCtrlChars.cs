/*
 * Opens the Access database the user picks as one IUserReg, then walks its registers in a fixed
 * order, from addresses through to declarations of conformance. Every register gets the same pass:
 * FindAll is called with all-null arguments, each listed text field of each record is run through
 * StringContainsCtrlChar, and only the records flagged through the by-ref boolean are written
 * back. Two values live across the whole run: that flag, which each record clears, and the report
 * text, which only grows. Installation and user-password records also have their login lists
 * rebuilt into new UsersList objects. The final report text selects the closing message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolmeRa;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex
{
    public partial class FebDokFrm : FebDokBaseForm
    {
        /// <summary>
        /// Menu handler that strips control characters from the text fields of every register in a
        /// user-chosen Access database. The registers are handled one after another, each in the
        /// same steps: read all records, clean every listed string field, collect the changed
        /// records, save them in one call, then clear the lists. Each register is written before
        /// the next one is read. No exception is caught here, so if one register's read or save
        /// throws, the registers already saved stay changed and no report is shown.
        /// </summary>
        private void FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase_Click(object sender, EventArgs e)
        {
            //select database
            OpenFileDialog dlg = new OpenFileDialog();
            // The dialog opens in the user's documents folder. The user can browse anywhere, so
            // the chosen file may be any .mdb on the machine or network.
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // DefaultExt together with AddExtension appends ".mdb" when the user types a name
            // without an extension.
            dlg.DefaultExt = "mdb";
            // For example, typing "registers" in the file name box gives a FileName ending in
            // "registers.mdb", and that full path is what GetUserReg opens below.
            dlg.AddExtension = true;
            // The filter shows only .mdb files. The dialog does not check that the chosen file is
            // a database of the expected layout; that only shows up when the first register is
            // read.
            dlg.Filter = "Access file (*.mdb)|*.mdb"; // Filter files by extension
            //show open file dialog
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            //Access the database. 
            //Note! In this case the master database password is used for all databases.
            IUserReg UReg = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, dlg.FileName, Operator.FebDokMdbFile);

            // The report collects one line per changed record across all registers, in register
            // order. It stays empty only when no record anywhere was flagged. The final message
            // uses this to choose between the "no modifications" text and the list.
            string modifiedRecordsReport = string.Empty;

            // A single flag is shared by every field of a record. StringContainsCtrlChar receives
            // it by ref, so any field it reports as changed marks the whole record for saving. It
            // is declared once for the whole method and reset at the start of each record.
            bool startStringIsModified = false;

            // Every argument to FindAll is null. Later code treats the result as the set of
            // address records to check. The number of arguments must match the FindAll signature
            // of this register; each register below passes a different count.
            List<IAddress> addressList = UReg.Addresses.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // Holds only the records whose flag was set. Only these are passed to UpdateMultiple,
            // so unchanged records are not written back.
            List<IAddress> addressListModified = new List<IAddress>();

            //address
            foreach (var currentAddressRecord in addressList)
            {
                // The flag must be cleared before each record. Without this, one changed record
                // would mark every later record in the register, and those would all be saved and
                // reported too.
                startStringIsModified = false;

                // Each field is replaced by the return value of StringContainsCtrlChar. The
                // in-memory record therefore holds the cleaned text from here on, whether or not
                // it is later saved. Only the flag decides whether the record is written.
                currentAddressRecord.AppartmentUnitNumber = StringContainsCtrlChar(currentAddressRecord.AppartmentUnitNumber, ref startStringIsModified);
                // Every field call runs even when the flag is already set, because each call also
                // supplies the value that is written back into its field. Stopping at the first
                // change would leave the later fields of the record unprocessed.
                currentAddressRecord.CadastralUnitNumber = StringContainsCtrlChar(currentAddressRecord.CadastralUnitNumber, ref startStringIsModified);
                currentAddressRecord.City = StringContainsCtrlChar(currentAddressRecord.City, ref startStringIsModified);
                currentAddressRecord.ClientNumber = StringContainsCtrlChar(currentAddressRecord.ClientNumber, ref startStringIsModified);
                // Free text such as Comments can hold line-break characters, which are control
                // characters in Unicode. Whatever StringContainsCtrlChar returns for them is what
                // this field holds from here on.
                currentAddressRecord.Comments = StringContainsCtrlChar(currentAddressRecord.Comments, ref startStringIsModified);
                currentAddressRecord.CompanyLogoType = StringContainsCtrlChar(currentAddressRecord.CompanyLogoType, ref startStringIsModified);
                currentAddressRecord.ClientNumber = StringContainsCtrlChar(currentAddressRecord.ClientNumber, ref startStringIsModified);
                currentAddressRecord.ConsultantNumber = StringContainsCtrlChar(currentAddressRecord.ConsultantNumber, ref startStringIsModified);
                currentAddressRecord.Country = StringContainsCtrlChar(currentAddressRecord.Country, ref startStringIsModified);
                currentAddressRecord.CustomerNumber = StringContainsCtrlChar(currentAddressRecord.CustomerNumber, ref startStringIsModified);
                currentAddressRecord.Department = StringContainsCtrlChar(currentAddressRecord.Department, ref startStringIsModified);
                currentAddressRecord.DwellingUnitId = StringContainsCtrlChar(currentAddressRecord.DwellingUnitId, ref startStringIsModified);
                currentAddressRecord.EdokNumber = StringContainsCtrlChar(currentAddressRecord.EdokNumber, ref startStringIsModified);
                currentAddressRecord.EdokPlantId = StringContainsCtrlChar(currentAddressRecord.EdokPlantId, ref startStringIsModified);
                // StringContainsCtrlChar receives only the value and the flag, with no hint of
                // what kind of field it is. An email address, a phone number and free text are
                // therefore handled the same way.
                currentAddressRecord.Email = StringContainsCtrlChar(currentAddressRecord.Email, ref startStringIsModified);
                currentAddressRecord.Fax = StringContainsCtrlChar(currentAddressRecord.Fax, ref startStringIsModified);
                // Guid text fields go through the same cleaning as free text. A removed character
                // changes the stored identifier string. Any other record that refers to it by that
                // text then no longer matches unless it is changed the same way.
                currentAddressRecord.Guid = StringContainsCtrlChar(currentAddressRecord.Guid, ref startStringIsModified);
                currentAddressRecord.LeaseholdUnitNumber = StringContainsCtrlChar(currentAddressRecord.LeaseholdUnitNumber, ref startStringIsModified);
                currentAddressRecord.LicenseDepartmentId = StringContainsCtrlChar(currentAddressRecord.LicenseDepartmentId, ref startStringIsModified);
                currentAddressRecord.LicenseNumber = StringContainsCtrlChar(currentAddressRecord.LicenseNumber, ref startStringIsModified);
                currentAddressRecord.ManufacturerCode = StringContainsCtrlChar(currentAddressRecord.ManufacturerCode, ref startStringIsModified);
                currentAddressRecord.ManufacturerNumber = StringContainsCtrlChar(currentAddressRecord.ManufacturerNumber, ref startStringIsModified);
                currentAddressRecord.Mobile = StringContainsCtrlChar(currentAddressRecord.Mobile, ref startStringIsModified);
                currentAddressRecord.MunicipalityNumber = StringContainsCtrlChar(currentAddressRecord.MunicipalityNumber, ref startStringIsModified);
                currentAddressRecord.Name = StringContainsCtrlChar(currentAddressRecord.Name, ref startStringIsModified);
                currentAddressRecord.PostBox = StringContainsCtrlChar(currentAddressRecord.PostBox, ref startStringIsModified);
                currentAddressRecord.PropertyName = StringContainsCtrlChar(currentAddressRecord.PropertyName, ref startStringIsModified);
                currentAddressRecord.PropertyUnitNumber = StringContainsCtrlChar(currentAddressRecord.PropertyUnitNumber, ref startStringIsModified);
                currentAddressRecord.RegistrationNumber = StringContainsCtrlChar(currentAddressRecord.RegistrationNumber, ref startStringIsModified);
                currentAddressRecord.RegistrationNumberSec = StringContainsCtrlChar(currentAddressRecord.RegistrationNumberSec, ref startStringIsModified);
                currentAddressRecord.SectionUnitNumber = StringContainsCtrlChar(currentAddressRecord.SectionUnitNumber, ref startStringIsModified);
                currentAddressRecord.StreetAddress = StringContainsCtrlChar(currentAddressRecord.StreetAddress, ref startStringIsModified);
                currentAddressRecord.TendererNumber = StringContainsCtrlChar(currentAddressRecord.TendererNumber, ref startStringIsModified);
                currentAddressRecord.WebPage = StringContainsCtrlChar(currentAddressRecord.WebPage, ref startStringIsModified);
                currentAddressRecord.WholesalerNumber = StringContainsCtrlChar(currentAddressRecord.WholesalerNumber, ref startStringIsModified);
                // ZipCode is the last call for an address. If it flags the record, no later call
                // in this record can touch the flag before the check below reads it.
                currentAddressRecord.ZipCode = StringContainsCtrlChar(currentAddressRecord.ZipCode, ref startStringIsModified);

                // A record joins the save list and the report only when at least one of its fields
                // was flagged as changed.
                if (startStringIsModified)
                {
                    // The same record instance that was cleaned above goes into the list, so
                    // UpdateMultiple receives the cleaned field values. Add keeps loop order, so
                    // records are saved in the order FindAll returned them.
                    addressListModified.Add(currentAddressRecord);

                    // Records are identified in the report by register name and ID. The ID is not
                    // passed through the cleaning, so it is the same key the saved record keeps.
                    modifiedRecordsReport += "Address register record no.: " + currentAddressRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // The save call is skipped when nothing changed, so an untouched register causes no
            // write to the database. UpdateMultiple is called with a different number of trailing
            // flags for different registers; each call must match that register's own overload.
            if (addressListModified.Count > 0)
                UReg.Addresses.UpdateMultiple(addressListModified, false, false);

            // Both lists are cleared once the register is saved, because neither is used again.
            // Clearing also drops the references to the loaded records before the next register is
            // read.
            addressListModified.Clear();
            addressList.Clear();
            //end address

            //contact persons
            List<IContactPerson> contactPersonList = UReg.ContactPersons.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // Only the flag and the report text carry over from the address pass. Every other list
            // is declared fresh for this register, and nothing from the address records is read
            // here.
            List<IContactPerson> contactPersonModifiedList = new List<IContactPerson>();

            // Same steps as the address register: reset the flag, clean each field, then collect,
            // report and save.
            foreach (var currentContactPerson in contactPersonList)
            {
                // Reset per record so that changes in one contact person do not carry over to the
                // next.
                startStringIsModified = false;

                // Each line reads one property and writes the same property back, so no field's
                // result depends on another field of the contact person.
                currentContactPerson.Department = StringContainsCtrlChar(currentContactPerson.Department, ref startStringIsModified);
                currentContactPerson.DirectFax = StringContainsCtrlChar(currentContactPerson.DirectFax, ref startStringIsModified);
                currentContactPerson.DirectPhone = StringContainsCtrlChar(currentContactPerson.DirectPhone, ref startStringIsModified);
                currentContactPerson.EmailAddress = StringContainsCtrlChar(currentContactPerson.EmailAddress, ref startStringIsModified);
                currentContactPerson.Guid = StringContainsCtrlChar(currentContactPerson.Guid, ref startStringIsModified);
                currentContactPerson.JobTitle = StringContainsCtrlChar(currentContactPerson.JobTitle, ref startStringIsModified);
                currentContactPerson.MobilePhone = StringContainsCtrlChar(currentContactPerson.MobilePhone, ref startStringIsModified);
                currentContactPerson.Name = StringContainsCtrlChar(currentContactPerson.Name, ref startStringIsModified);
                currentContactPerson.SignatureBitmapType = StringContainsCtrlChar(currentContactPerson.SignatureBitmapType, ref startStringIsModified);
                // UserLogin holds login text. The user-password register's Login field further
                // down goes through the same call, so both places where a login can be stored are
                // cleaned in the same run.
                currentContactPerson.UserLogin = StringContainsCtrlChar(currentContactPerson.UserLogin, ref startStringIsModified);
                currentContactPerson.JobTitle = StringContainsCtrlChar(currentContactPerson.JobTitle, ref startStringIsModified);

                // Only flagged contact persons are saved and listed in the report.
                if (startStringIsModified)
                {
                    contactPersonModifiedList.Add(currentContactPerson);

                    // Example: if contact persons 7 and 19 are flagged, this appends "Contact
                    // person register record no.: 7" and "Contact person register record no.: 19",
                    // each followed by a line break, after any address lines already in the
                    // report.
                    modifiedRecordsReport += "Contact person register record no.: " + currentContactPerson.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when empty, so that register is not written when nothing changed.
            if (contactPersonModifiedList.Count > 0)
                UReg.ContactPersons.UpdateMultiple(contactPersonModifiedList, false, false);

            // Clearing these lists does not touch modifiedRecordsReport, which holds only text
            // with register names and IDs, not references to the records.
            contactPersonModifiedList.Clear();
            contactPersonList.Clear();
            //end contact person

            //order
            List<IOrder> orderList = UReg.Orders.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // Declared with the element type IOrder because it is handed to
            // UReg.Orders.UpdateMultiple below.
            List<IOrder> orderModifiedList = new List<IOrder>();

            // Orders follow the same steps; only six text fields are checked here.
            foreach (var currentOrder in orderList)
            {
                // Cleared for each order record.
                startStringIsModified = false;

                // Free text (Comments, Description) and identifiers (Guid, InstallationNumber,
                // OrderNumber) pass through the same call, so an identifier is changed in the same
                // way as text.
                currentOrder.Comments = StringContainsCtrlChar(currentOrder.Comments, ref startStringIsModified);
                currentOrder.Description = StringContainsCtrlChar(currentOrder.Description, ref startStringIsModified);
                currentOrder.Guid = StringContainsCtrlChar(currentOrder.Guid, ref startStringIsModified);
                currentOrder.InstallationName = StringContainsCtrlChar(currentOrder.InstallationName, ref startStringIsModified);
                currentOrder.InstallationNumber = StringContainsCtrlChar(currentOrder.InstallationNumber, ref startStringIsModified);
                // OrderNumber is the last order field. If this call flags the record, the check
                // below sees that, since nothing runs between them. The installation and
                // declaration registers also have an OrderNumber, each cleaned in its own later
                // pass.
                currentOrder.OrderNumber = StringContainsCtrlChar(currentOrder.OrderNumber, ref startStringIsModified);

                if (startStringIsModified)
                {
                    orderModifiedList.Add(currentOrder);

                    // The register name in front of the ID lets the final message tell an order
                    // with ID 5 apart from an address with ID 5, because IDs are only unique
                    // within their register.
                    modifiedRecordsReport += "Order register record no.: " + currentOrder.ID.ToString() + Environment.NewLine;
                }
            }
            // The order register's UpdateMultiple takes a single flag, unlike the address and
            // contact calls.
            if (orderModifiedList.Count > 0)
                UReg.Orders.UpdateMultiple(orderModifiedList, false);

            // From here on this method holds no order records. Projects are read next into a new
            // list.
            orderModifiedList.Clear();
            orderList.Clear();
            //end order

            //project
            List<IProject> projectList = UReg.Projects.FindAll(null, null, null, null, null, null, null);
            List<IProject> projectModifiedList = new List<IProject>();

            // Projects follow the same steps; only Guid, LicenseDepartmentId and Name are checked.
            foreach (var currentProject in projectList)
            {
                // Cleared before the three project fields, so the decision below depends on these
                // three calls for this project alone.
                startStringIsModified = false;

                currentProject.Guid = StringContainsCtrlChar(currentProject.Guid, ref startStringIsModified);
                // LicenseDepartmentId also exists in the address and installation registers and is
                // cleaned in each of those passes separately.
                currentProject.LicenseDepartmentId = StringContainsCtrlChar(currentProject.LicenseDepartmentId, ref startStringIsModified);
                currentProject.Name = StringContainsCtrlChar(currentProject.Name, ref startStringIsModified);

                if (startStringIsModified)
                {
                    projectModifiedList.Add(currentProject);

                    // For a project with ID 3 this appends "Project register record no.: 3" and a
                    // line break.
                    modifiedRecordsReport += "Project register record no.: " + currentProject.ID.ToString() + Environment.NewLine;
                }
            }
            // Projects are saved with the one-flag overload, like orders.
            if (projectModifiedList.Count > 0)
                UReg.Projects.UpdateMultiple(projectModifiedList, false);

            // Project lists are emptied before the installation register, the first register here
            // whose records carry nested login lists.
            projectModifiedList.Clear();
            projectList.Clear();
            //end project

            //febdokinstallation
            List<IFebdokInstallation> febdokinstalltaionList = UReg.FebdokInstallations.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // A record ends up here whether a plain field, a modifying login or a reading login
            // flagged it. The list does not record which one, and neither does the report.
            List<IFebdokInstallation> febdokinstallationModifiedList = new List<IFebdokInstallation>();

            // Installations have two login lists in addition to plain string fields; both are
            // rebuilt below.
            foreach (var currentFebdokInstallationRecord in febdokinstalltaionList)
            {
                // Cleared for each installation record. The login lists below also report into
                // this same flag.
                startStringIsModified = false;

                // CheckedOutBy, MainUser and OpenedByUser hold login-like text but are cleaned
                // here as plain strings, separately from the two UsersList objects handled below.
                currentFebdokInstallationRecord.CheckedOutBy = StringContainsCtrlChar(currentFebdokInstallationRecord.CheckedOutBy, ref startStringIsModified);
                currentFebdokInstallationRecord.DesignBasis = StringContainsCtrlChar(currentFebdokInstallationRecord.DesignBasis, ref startStringIsModified);
                currentFebdokInstallationRecord.FileName = StringContainsCtrlChar(currentFebdokInstallationRecord.FileName, ref startStringIsModified);
                currentFebdokInstallationRecord.Guid = StringContainsCtrlChar(currentFebdokInstallationRecord.Guid, ref startStringIsModified);
                // History is cleaned as one string. If it spans several lines, its line breaks go
                // through the same call as any other character.
                currentFebdokInstallationRecord.History = StringContainsCtrlChar(currentFebdokInstallationRecord.History, ref startStringIsModified);
                currentFebdokInstallationRecord.InstallationVersionSaved = StringContainsCtrlChar(currentFebdokInstallationRecord.InstallationVersionSaved, ref startStringIsModified);
                currentFebdokInstallationRecord.LicenseDepartmentId = StringContainsCtrlChar(currentFebdokInstallationRecord.LicenseDepartmentId, ref startStringIsModified);
                currentFebdokInstallationRecord.LicenseNumber = StringContainsCtrlChar(currentFebdokInstallationRecord.LicenseNumber, ref startStringIsModified);
                currentFebdokInstallationRecord.MainUser = StringContainsCtrlChar(currentFebdokInstallationRecord.MainUser, ref startStringIsModified);
                currentFebdokInstallationRecord.Name = StringContainsCtrlChar(currentFebdokInstallationRecord.Name, ref startStringIsModified);
                currentFebdokInstallationRecord.Number = StringContainsCtrlChar(currentFebdokInstallationRecord.Number, ref startStringIsModified);
                currentFebdokInstallationRecord.OpenedByUser = StringContainsCtrlChar(currentFebdokInstallationRecord.OpenedByUser, ref startStringIsModified);
                currentFebdokInstallationRecord.OrderNumber = StringContainsCtrlChar(currentFebdokInstallationRecord.OrderNumber, ref startStringIsModified);
                currentFebdokInstallationRecord.ProjectName = StringContainsCtrlChar(currentFebdokInstallationRecord.ProjectName, ref startStringIsModified);
                currentFebdokInstallationRecord.SystemEarthingArrangement = StringContainsCtrlChar(currentFebdokInstallationRecord.SystemEarthingArrangement, ref startStringIsModified);

                // The login list is rebuilt rather than edited in place. Each login is cleaned and
                // added to a new UsersList, which then replaces the old one. The loop reads from
                // the old ListOfLogins while writing only to the new list, so Count does not
                // change during the loop. An empty list gives an empty new list.
                var currentList = currentFebdokInstallationRecord.ModifyingUsersList.ListOfLogins;
                // The new list starts empty, so after the loop it has received one AddLogin call
                // for each entry of the old list, in index order. For example, an old list of
                // three logins gives calls for indices 0, 1 and 2.
                UsersList newUsersList = new UsersList();
                // Any cleaned login sets the shared flag, so a change inside a user list alone is
                // enough to save the installation.
                for (int i = 0; i < currentList.Count; i++)
                {
                    // Only the return value is used. The string held in currentList itself is
                    // never assigned back, so the old list keeps its original logins.
                    newUsersList.AddLogin(StringContainsCtrlChar(currentList[i], ref startStringIsModified));
                }               
                // The new list is assigned even when no login changed. The record is still saved
                // only if the flag is set.
                currentFebdokInstallationRecord.ModifyingUsersList = newUsersList;

                // The same variables are reused for the reading-users list. A fresh UsersList is
                // created so the modifying and reading lists never share one instance.
                currentList = currentFebdokInstallationRecord.ReadingUsersList.ListOfLogins;
                // Reassigning the two local variables does not affect the modifying list assigned
                // above; the record's property keeps its own reference to that object.
                newUsersList = new UsersList();
                // Reading logins are processed after the modifying ones and report into the same
                // flag, so the save decision does not depend on which list a changed login came
                // from.
                for (int i = 0; i < currentList.Count; i++)
                {
                    // As with the modifying list, a login of the reading list is never written
                    // back to the old list; only the cleaned copy goes into newUsersList.
                    newUsersList.AddLogin(StringContainsCtrlChar(currentList[i], ref startStringIsModified));
                }
                // Same rule as the modifying list: the value is always replaced, but it is saved
                // only when flagged.
                currentFebdokInstallationRecord.ReadingUsersList = newUsersList;

                // The flag covers both the plain fields and the two login lists of this record.
                if (startStringIsModified)
                {
                    febdokinstallationModifiedList.Add(currentFebdokInstallationRecord);

                    // Records are identified by ID only. A line such as "FebDok installation
                    // register record no.: 12" does not say which field or which login changed.
                    modifiedRecordsReport += "FebDok installation register record no.: " + currentFebdokInstallationRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // The installation register uses the two-flag UpdateMultiple overload.
            if (febdokinstallationModifiedList.Count > 0)
                UReg.FebdokInstallations.UpdateMultiple(febdokinstallationModifiedList, false, false);

            // Clearing these lists also drops the rebuilt UsersList objects. For records that were
            // not flagged, those rebuilt lists were never written to the database.
            febdokinstallationModifiedList.Clear();
            febdokinstalltaionList.Clear();
            //end febdokinstallation

            //userPassword
            List<IUserPassword> userPasswordList = UReg.UserPasswords.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // User-password records are read only after every flagged installation has been saved.
            // The login texts in installation lists are therefore already written by the time each
            // user's own Login field is cleaned below.
            List<IUserPassword> userPasswordModifiedList = new List<IUserPassword>();

            // User password records also carry two login lists, handled the same way as for
            // installations.
            foreach (var currentUserPasswordRecord in userPasswordList)
            {
                // Cleared for each user record. The login lists below report into the same flag.
                startStringIsModified = false;

                // The five CableList fields differ only by their country suffix, DK, FI, NO, SE
                // and UK. Each is cleaned on its own, and any one of them can flag the record.
                currentUserPasswordRecord.CableListDK = StringContainsCtrlChar(currentUserPasswordRecord.CableListDK, ref startStringIsModified);
                currentUserPasswordRecord.CableListFI = StringContainsCtrlChar(currentUserPasswordRecord.CableListFI, ref startStringIsModified);
                currentUserPasswordRecord.CableListNO = StringContainsCtrlChar(currentUserPasswordRecord.CableListNO, ref startStringIsModified);
                currentUserPasswordRecord.CableListSE = StringContainsCtrlChar(currentUserPasswordRecord.CableListSE, ref startStringIsModified);
                currentUserPasswordRecord.CableListUK = StringContainsCtrlChar(currentUserPasswordRecord.CableListUK, ref startStringIsModified);
                currentUserPasswordRecord.CircuitPrefix = StringContainsCtrlChar(currentUserPasswordRecord.CircuitPrefix, ref startStringIsModified);
                currentUserPasswordRecord.DefaultDno = StringContainsCtrlChar(currentUserPasswordRecord.DefaultDno, ref startStringIsModified);
                currentUserPasswordRecord.DefaultDnoContactPerson = StringContainsCtrlChar(currentUserPasswordRecord.DefaultDnoContactPerson, ref startStringIsModified);
                currentUserPasswordRecord.DefaultDnoIsafEmail = StringContainsCtrlChar(currentUserPasswordRecord.DefaultDnoIsafEmail, ref startStringIsModified);
                currentUserPasswordRecord.EdokLogin = StringContainsCtrlChar(currentUserPasswordRecord.EdokLogin, ref startStringIsModified);
                // Password, hashed password and SMTP password fields go through the same cleaning
                // as other text. Any character removed changes the stored value itself.
                currentUserPasswordRecord.EdokPassword = StringContainsCtrlChar(currentUserPasswordRecord.EdokPassword, ref startStringIsModified);
                currentUserPasswordRecord.FullName = StringContainsCtrlChar(currentUserPasswordRecord.FullName, ref startStringIsModified);
                currentUserPasswordRecord.Guid = StringContainsCtrlChar(currentUserPasswordRecord.Guid, ref startStringIsModified);
                // A changed hash string no longer equals what it held before cleaning. Any check
                // that compares against it sees the cleaned text.
                currentUserPasswordRecord.HashedPassword = StringContainsCtrlChar(currentUserPasswordRecord.HashedPassword, ref startStringIsModified);
                // InstallerIsafEmail here and InstallerEmailIsaf in the application-form register
                // are separate properties, each cleaned only in its own register's pass.
                currentUserPasswordRecord.InstallerIsafEmail = StringContainsCtrlChar(currentUserPasswordRecord.InstallerIsafEmail, ref startStringIsModified);
                // Login goes through the same StringContainsCtrlChar call that the installation
                // login lists went through above.
                currentUserPasswordRecord.Login = StringContainsCtrlChar(currentUserPasswordRecord.Login, ref startStringIsModified);
                currentUserPasswordRecord.ProtectiveDeviceList = StringContainsCtrlChar(currentUserPasswordRecord.ProtectiveDeviceList, ref startStringIsModified);
                currentUserPasswordRecord.SmtpServer = StringContainsCtrlChar(currentUserPasswordRecord.SmtpServer, ref startStringIsModified);
                currentUserPasswordRecord.SmtpServerLogin = StringContainsCtrlChar(currentUserPasswordRecord.SmtpServerLogin, ref startStringIsModified);
                currentUserPasswordRecord.SmtpServerPassword = StringContainsCtrlChar(currentUserPasswordRecord.SmtpServerPassword, ref startStringIsModified);

                // Rebuilt into a new UsersList as for installations. Each cleaned login can set
                // the shared flag.
                var currentList = currentUserPasswordRecord.UserModifyingList.ListOfLogins;
                UsersList newUsersList = new UsersList();
                for (int i = 0; i < currentList.Count; i++)
                {
                    newUsersList.AddLogin(StringContainsCtrlChar(currentList[i], ref startStringIsModified));
                }
                // Assigned whether or not any login changed. For a user that is not flagged, the
                // new list stays only in memory and is dropped at the Clear below.
                currentUserPasswordRecord.UserModifyingList = newUsersList;

                // A fresh instance is used for the reading list, so the two lists stay separate
                // objects.
                currentList = currentUserPasswordRecord.UserReadingList.ListOfLogins;
                newUsersList = new UsersList();
                for (int i = 0; i < currentList.Count; i++)
                {
                    newUsersList.AddLogin(StringContainsCtrlChar(currentList[i], ref startStringIsModified));
                }
                // After both assignments the record holds two new UsersList objects. Neither is
                // shared with the other list or with any installation record, since each was
                // created with new.
                currentUserPasswordRecord.UserReadingList = newUsersList;

                // The user record is saved if a plain field or any login in either list was
                // flagged.
                if (startStringIsModified)
                {
                    userPasswordModifiedList.Add(currentUserPasswordRecord);

                    // The last calls for a user are the reading-list logins. A login flagged there
                    // is therefore enough to add a line such as "User password register record
                    // no.: 2".
                    modifiedRecordsReport += "User password register record no.: " + currentUserPasswordRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // User passwords are saved with the one-flag overload.
            if (userPasswordModifiedList.Count > 0)
                UReg.UserPasswords.UpdateMultiple(userPasswordModifiedList, false);

            // The user records and their rebuilt login lists are released here; only their report
            // lines remain.
            userPasswordModifiedList.Clear();
            userPasswordList.Clear();
            //end userPassword

            //cable
            List<ICable> cableList = UReg.Cables.FindAll((int?)null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // The FindAll above casts its first null to int?. That gives the argument a type,
            // which overload resolution uses to choose a FindAll whose first parameter accepts
            // int?.
            List<ICable> cableListModified = new List<ICable>();
            // Cables follow the same steps over six text fields.
            foreach (var currentCableRecord in cableList)
            {
                // Cleared for each cable record.
                startStringIsModified = false;

                // Six cable fields are checked. A cable whose other text properties hold control
                // characters is neither changed nor reported by this pass.
                currentCableRecord.ArticleNumber = StringContainsCtrlChar(currentCableRecord.ArticleNumber, ref startStringIsModified);
                currentCableRecord.CableId = StringContainsCtrlChar(currentCableRecord.CableId, ref startStringIsModified);
                currentCableRecord.TypeDesignation = StringContainsCtrlChar(currentCableRecord.TypeDesignation, ref startStringIsModified);
                currentCableRecord.CenelecCode = StringContainsCtrlChar(currentCableRecord.CenelecCode, ref startStringIsModified);
                currentCableRecord.Guid = StringContainsCtrlChar(currentCableRecord.Guid, ref startStringIsModified);
                // Manufacturer is the last cable call, so a flag it sets is what the check below
                // reads.
                currentCableRecord.Manufacturer = StringContainsCtrlChar(currentCableRecord.Manufacturer, ref startStringIsModified);

                if (startStringIsModified)
                {
                    cableListModified.Add(currentCableRecord);

                    // For a cable with ID 40 this appends "Cable register record no.: 40" and a
                    // line break.
                    modifiedRecordsReport += "Cable register record no.: " + currentCableRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no cable changed.
            if (cableListModified.Count > 0)
                UReg.Cables.UpdateMultiple(cableListModified, false, false);

            // Cable lists are emptied before busbar trunking records are read; the report keeps
            // the cable lines.
            cableListModified.Clear();
            cableList.Clear();
            //end cable

            //BusbarTrunking
            List<IBusbarTrunking> busbarTrunkingList = UReg.BusbarTrunkings.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IBusbarTrunking> busbarTrunkingModifiedList = new List<IBusbarTrunking>();
            // Busbar trunking records follow the same steps over five text fields.
            foreach (var currentBuubarTrunkingRecord in busbarTrunkingList)
            {
                // Cleared for each busbar trunking record.
                startStringIsModified = false;

                currentBuubarTrunkingRecord.ArticleNumber = StringContainsCtrlChar(currentBuubarTrunkingRecord.ArticleNumber, ref startStringIsModified);
                // BusbarTrunkingId is identifier text, cleaned like the cable's CableId above.
                currentBuubarTrunkingRecord.BusbarTrunkingId = StringContainsCtrlChar(currentBuubarTrunkingRecord.BusbarTrunkingId, ref startStringIsModified);
                currentBuubarTrunkingRecord.Guid = StringContainsCtrlChar(currentBuubarTrunkingRecord.Guid, ref startStringIsModified);
                currentBuubarTrunkingRecord.IPClass = StringContainsCtrlChar(currentBuubarTrunkingRecord.IPClass, ref startStringIsModified);
                // Manufacturer closes the busbar trunking fields; its result reaches the check
                // below unchanged.
                currentBuubarTrunkingRecord.Manufacturer = StringContainsCtrlChar(currentBuubarTrunkingRecord.Manufacturer, ref startStringIsModified);

                if (startStringIsModified)
                {
                    busbarTrunkingModifiedList.Add(currentBuubarTrunkingRecord);

                    // For a busbar trunking record with ID 9 this appends "Busbar trunking
                    // register record no.: 9" and a line break.
                    modifiedRecordsReport += "Busbar trunking register record no.: " + currentBuubarTrunkingRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no busbar trunking record changed.
            if (busbarTrunkingModifiedList.Count > 0)
                UReg.BusbarTrunkings.UpdateMultiple(busbarTrunkingModifiedList, false, false);

            // Busbar trunking lists are released before protective devices are loaded.
            busbarTrunkingModifiedList.Clear();
            busbarTrunkingList.Clear();
            //end BusbarTrunking

            //ProtectiveDevice
            List<IProtectiveDevice> protectiveDeviceList = UReg.ProtectiveDevices.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IProtectiveDevice> protectiveDeviceModifiedList = new List<IProtectiveDevice>();
            // Protective devices check article numbers, EAN numbers and per-country web pages in
            // addition to the descriptive fields.
            foreach (var currentProtectiveDeviceRecord in protectiveDeviceList)
            {
                // Cleared for each protective device record.
                startStringIsModified = false;

                // The article numbers cover six variants, 1p, 2p, 3p, 4p, 1pN and 3pN, and the EAN
                // numbers below repeat the same six, so twelve of this record's fields are
                // numbering fields.
                currentProtectiveDeviceRecord.ArtNo1p = StringContainsCtrlChar(currentProtectiveDeviceRecord.ArtNo1p, ref startStringIsModified);
                currentProtectiveDeviceRecord.ArtNo2p = StringContainsCtrlChar(currentProtectiveDeviceRecord.ArtNo2p, ref startStringIsModified);
                currentProtectiveDeviceRecord.ArtNo3p = StringContainsCtrlChar(currentProtectiveDeviceRecord.ArtNo3p, ref startStringIsModified);
                currentProtectiveDeviceRecord.ArtNo4p = StringContainsCtrlChar(currentProtectiveDeviceRecord.ArtNo4p, ref startStringIsModified);
                currentProtectiveDeviceRecord.ArtNo1pN = StringContainsCtrlChar(currentProtectiveDeviceRecord.ArtNo1pN, ref startStringIsModified);
                currentProtectiveDeviceRecord.ArtNo3pN = StringContainsCtrlChar(currentProtectiveDeviceRecord.ArtNo3pN, ref startStringIsModified);
                currentProtectiveDeviceRecord.BreakerUnitType = StringContainsCtrlChar(currentProtectiveDeviceRecord.BreakerUnitType, ref startStringIsModified);
                currentProtectiveDeviceRecord.EanNo1p = StringContainsCtrlChar(currentProtectiveDeviceRecord.EanNo1p, ref startStringIsModified);
                currentProtectiveDeviceRecord.EanNo2p = StringContainsCtrlChar(currentProtectiveDeviceRecord.EanNo2p, ref startStringIsModified);
                currentProtectiveDeviceRecord.EanNo3p = StringContainsCtrlChar(currentProtectiveDeviceRecord.EanNo3p, ref startStringIsModified);
                currentProtectiveDeviceRecord.EanNo4p = StringContainsCtrlChar(currentProtectiveDeviceRecord.EanNo4p, ref startStringIsModified);
                currentProtectiveDeviceRecord.EanNo1pN = StringContainsCtrlChar(currentProtectiveDeviceRecord.EanNo1pN, ref startStringIsModified);
                currentProtectiveDeviceRecord.EanNo3pN = StringContainsCtrlChar(currentProtectiveDeviceRecord.EanNo3pN, ref startStringIsModified);
                // Guid sits in the middle of the protective device fields. Its position does not
                // change which record is saved, since the flag is read only after the last call.
                currentProtectiveDeviceRecord.Guid = StringContainsCtrlChar(currentProtectiveDeviceRecord.Guid, ref startStringIsModified);
                currentProtectiveDeviceRecord.Manufacturer = StringContainsCtrlChar(currentProtectiveDeviceRecord.Manufacturer, ref startStringIsModified);
                currentProtectiveDeviceRecord.Originator = StringContainsCtrlChar(currentProtectiveDeviceRecord.Originator, ref startStringIsModified);
                currentProtectiveDeviceRecord.PerformanceClass = StringContainsCtrlChar(currentProtectiveDeviceRecord.PerformanceClass, ref startStringIsModified);
                currentProtectiveDeviceRecord.TrippingUnitType = StringContainsCtrlChar(currentProtectiveDeviceRecord.TrippingUnitType, ref startStringIsModified);
                // One web page field for each of the country suffixes DK, FI, NO, SE and UK, five
                // in all, each cleaned on its own.
                currentProtectiveDeviceRecord.WebPageDK = StringContainsCtrlChar(currentProtectiveDeviceRecord.WebPageDK, ref startStringIsModified);
                currentProtectiveDeviceRecord.WebPageFI = StringContainsCtrlChar(currentProtectiveDeviceRecord.WebPageFI, ref startStringIsModified);
                currentProtectiveDeviceRecord.WebPageNO = StringContainsCtrlChar(currentProtectiveDeviceRecord.WebPageNO, ref startStringIsModified);
                currentProtectiveDeviceRecord.WebPageSE = StringContainsCtrlChar(currentProtectiveDeviceRecord.WebPageSE, ref startStringIsModified);
                currentProtectiveDeviceRecord.WebPageUK = StringContainsCtrlChar(currentProtectiveDeviceRecord.WebPageUK, ref startStringIsModified);

                if (startStringIsModified)
                {
                    protectiveDeviceModifiedList.Add(currentProtectiveDeviceRecord);

                    // For a protective device with ID 21 this appends "Protective device register
                    // record no.: 21" and a line break.
                    modifiedRecordsReport += "Protective device register record no.: " + currentProtectiveDeviceRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no protective device changed.
            if (protectiveDeviceModifiedList.Count > 0)
                UReg.ProtectiveDevices.UpdateMultiple(protectiveDeviceModifiedList, false, false);

            // Protective device lists are cleared before breaker units are read.
            protectiveDeviceModifiedList.Clear();
            protectiveDeviceList.Clear();
            //end ProtectiveDevice

            //BreakerUnit
            List<IBreakerUnit> breakerUnitList = UReg.BreakerUnits.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IBreakerUnit> breakerUnitModifiedList = new List<IBreakerUnit>();
            // Breaker units follow the same steps, including the seven performance class fields.
            foreach (var currentBreakerUnitRecord in breakerUnitList)
            {
                // Cleared for each breaker unit record.
                startStringIsModified = false;

                // ModifiedBy and Originator are cleaned here, and again as fields of their own in
                // the tripping-unit register below.
                currentBreakerUnitRecord.Guid = StringContainsCtrlChar(currentBreakerUnitRecord.Guid, ref startStringIsModified);
                currentBreakerUnitRecord.Manufacturer = StringContainsCtrlChar(currentBreakerUnitRecord.Manufacturer, ref startStringIsModified);
                currentBreakerUnitRecord.ModifiedBy = StringContainsCtrlChar(currentBreakerUnitRecord.ModifiedBy, ref startStringIsModified);
                currentBreakerUnitRecord.Originator = StringContainsCtrlChar(currentBreakerUnitRecord.Originator, ref startStringIsModified);
                // PerformanceClass1 to PerformanceClass7 are separate properties. Each gets its
                // own call, so a change in any one of them is enough to flag the breaker unit.
                currentBreakerUnitRecord.PerformanceClass1 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass1, ref startStringIsModified);
                currentBreakerUnitRecord.PerformanceClass2 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass2, ref startStringIsModified);
                currentBreakerUnitRecord.PerformanceClass3 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass3, ref startStringIsModified);
                currentBreakerUnitRecord.PerformanceClass4 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass4, ref startStringIsModified);
                currentBreakerUnitRecord.PerformanceClass5 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass5, ref startStringIsModified);
                currentBreakerUnitRecord.PerformanceClass6 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass6, ref startStringIsModified);
                currentBreakerUnitRecord.PerformanceClass7 = StringContainsCtrlChar(currentBreakerUnitRecord.PerformanceClass7, ref startStringIsModified);
                currentBreakerUnitRecord.Type = StringContainsCtrlChar(currentBreakerUnitRecord.Type, ref startStringIsModified);
                currentBreakerUnitRecord.WebPageDK = StringContainsCtrlChar(currentBreakerUnitRecord.WebPageDK, ref startStringIsModified);
                currentBreakerUnitRecord.WebPageFI = StringContainsCtrlChar(currentBreakerUnitRecord.WebPageFI, ref startStringIsModified);
                currentBreakerUnitRecord.WebPageNO = StringContainsCtrlChar(currentBreakerUnitRecord.WebPageNO, ref startStringIsModified);
                currentBreakerUnitRecord.WebPageSE = StringContainsCtrlChar(currentBreakerUnitRecord.WebPageSE, ref startStringIsModified);
                // WebPageUK is the last breaker unit call, so a flag it sets reaches the check
                // below.
                currentBreakerUnitRecord.WebPageUK = StringContainsCtrlChar(currentBreakerUnitRecord.WebPageUK, ref startStringIsModified);

                if (startStringIsModified)
                {
                    breakerUnitModifiedList.Add(currentBreakerUnitRecord);

                    // For a breaker unit with ID 6 this appends "Breaker unit register record no.:
                    // 6" and a line break.
                    modifiedRecordsReport += "Breaker unit register record no.: " + currentBreakerUnitRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no breaker unit changed.
            if (breakerUnitModifiedList.Count > 0)
                UReg.BreakerUnits.UpdateMultiple(breakerUnitModifiedList, false, false);

            // Breaker unit lists are released before the EAN register is read.
            breakerUnitModifiedList.Clear();
            breakerUnitList.Clear();
            //end BreakerUnit

            //BreakerUnitEan
            List<IBreakerUnitEan> breakerUnitEanList = UReg.BreakerUnitEans.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IBreakerUnitEan> breakerUnitEanModifiedList = new List<IBreakerUnitEan>();
            // Breaker unit EAN records check article numbers, EAN numbers and the performance
            // class.
            foreach (var currentBreakerEanRecord in breakerUnitEanList)
            {
                // Cleared for each EAN record.
                startStringIsModified = false;

                // The breaker unit EAN fields mirror the protective device's six article and six
                // EAN variants, with PerformanceClass added as the thirteenth field.
                currentBreakerEanRecord.ArtNo1p = StringContainsCtrlChar(currentBreakerEanRecord.ArtNo1p, ref startStringIsModified);
                currentBreakerEanRecord.ArtNo2p = StringContainsCtrlChar(currentBreakerEanRecord.ArtNo2p, ref startStringIsModified);
                currentBreakerEanRecord.ArtNo3p = StringContainsCtrlChar(currentBreakerEanRecord.ArtNo3p, ref startStringIsModified);
                currentBreakerEanRecord.ArtNo4p = StringContainsCtrlChar(currentBreakerEanRecord.ArtNo4p, ref startStringIsModified);
                currentBreakerEanRecord.ArtNo1pN = StringContainsCtrlChar(currentBreakerEanRecord.ArtNo1pN, ref startStringIsModified);
                currentBreakerEanRecord.ArtNo3pN = StringContainsCtrlChar(currentBreakerEanRecord.ArtNo3pN, ref startStringIsModified);
                currentBreakerEanRecord.EanNo1p = StringContainsCtrlChar(currentBreakerEanRecord.EanNo1p, ref startStringIsModified);
                currentBreakerEanRecord.EanNo2p = StringContainsCtrlChar(currentBreakerEanRecord.EanNo2p, ref startStringIsModified);
                currentBreakerEanRecord.EanNo3p = StringContainsCtrlChar(currentBreakerEanRecord.EanNo3p, ref startStringIsModified);
                currentBreakerEanRecord.EanNo4p = StringContainsCtrlChar(currentBreakerEanRecord.EanNo4p, ref startStringIsModified);
                currentBreakerEanRecord.EanNo1pN = StringContainsCtrlChar(currentBreakerEanRecord.EanNo1pN, ref startStringIsModified);
                currentBreakerEanRecord.EanNo3pN = StringContainsCtrlChar(currentBreakerEanRecord.EanNo3pN, ref startStringIsModified);
                // PerformanceClass is the last EAN call; if it flags the record, the check below
                // sees that flag.
                currentBreakerEanRecord.PerformanceClass = StringContainsCtrlChar(currentBreakerEanRecord.PerformanceClass, ref startStringIsModified);

                if (startStringIsModified)
                {
                    breakerUnitEanModifiedList.Add(currentBreakerEanRecord);

                    // For an EAN record with ID 11 this appends "Breaker unit EAN register record
                    // no.: 11" and a line break.
                    modifiedRecordsReport += "Breaker unit EAN register record no.: " + currentBreakerEanRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // This register's UpdateMultiple is called with the list only, with no flags.
            if (breakerUnitEanModifiedList.Count > 0)
                UReg.BreakerUnitEans.UpdateMultiple(breakerUnitEanModifiedList);

            // Cleared before the IC register, whose FindAll takes eight null arguments, the fewest
            // of any register here.
            breakerUnitEanModifiedList.Clear();
            breakerUnitEanList.Clear();
            //end BreakerUnitEan

            //BreakerUnitIC
            List<IBreakerUnitIc> breakerUnitIcList = UReg.BreakerUnitIcs.FindAll(null, null, null, null, null, null, null, null);
            List<IBreakerUnitIc> breakerUnitIcModifiedList = new List<IBreakerUnitIc>();
            // Only PerformanceClass is checked for breaker unit IC records. A record is saved only
            // when that single field changes.
            foreach (var currentBreakerIcRecord in breakerUnitIcList)
            {
                // Cleared for each IC record.
                startStringIsModified = false;

                currentBreakerIcRecord.PerformanceClass = StringContainsCtrlChar(currentBreakerIcRecord.PerformanceClass, ref startStringIsModified);

                if (startStringIsModified)
                {
                    breakerUnitIcModifiedList.Add(currentBreakerIcRecord);

                    // For an IC record with ID 2 this appends "Breaker unit IC register record
                    // no.: 2" and a line break.
                    modifiedRecordsReport += "Breaker unit IC register record no.: " + currentBreakerIcRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Called with the list only, like the EAN register.
            if (breakerUnitIcModifiedList.Count > 0)
                UReg.BreakerUnitIcs.UpdateMultiple(breakerUnitIcModifiedList);

            // IC lists are released before tripping units are read.
            breakerUnitIcModifiedList.Clear();
            breakerUnitIcList.Clear();
            //end BreakerUnitIc

            //TrippingUnit
            List<ITrippingUnit> trippingUnitList = UReg.TrippingUnits.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<ITrippingUnit> trippingUnitModifiedList = new List<ITrippingUnit>();
            // Tripping units check article numbers, EAN numbers, curve designation and per-country
            // web pages.
            foreach (var currentTrippingUnitRecord in trippingUnitList)
            {
                // Cleared for each tripping unit record.
                startStringIsModified = false;

                // Tripping units share the six article and six EAN variants with protective
                // devices and breaker unit EANs, and add CurveDesignation, Guid, Manufacturer,
                // ModifiedBy, Originator, Type and the five country web pages.
                currentTrippingUnitRecord.ArtNo1p = StringContainsCtrlChar(currentTrippingUnitRecord.ArtNo1p, ref startStringIsModified);
                currentTrippingUnitRecord.ArtNo2p = StringContainsCtrlChar(currentTrippingUnitRecord.ArtNo2p, ref startStringIsModified);
                currentTrippingUnitRecord.ArtNo3p = StringContainsCtrlChar(currentTrippingUnitRecord.ArtNo3p, ref startStringIsModified);
                currentTrippingUnitRecord.ArtNo4p = StringContainsCtrlChar(currentTrippingUnitRecord.ArtNo4p, ref startStringIsModified);
                currentTrippingUnitRecord.ArtNo1pN = StringContainsCtrlChar(currentTrippingUnitRecord.ArtNo1pN, ref startStringIsModified);
                currentTrippingUnitRecord.ArtNo3pN = StringContainsCtrlChar(currentTrippingUnitRecord.ArtNo3pN, ref startStringIsModified);
                // CurveDesignation exists only in this register among those handled here and is
                // cleaned like the other text.
                currentTrippingUnitRecord.CurveDesignation = StringContainsCtrlChar(currentTrippingUnitRecord.CurveDesignation, ref startStringIsModified);
                currentTrippingUnitRecord.EanNo1p = StringContainsCtrlChar(currentTrippingUnitRecord.EanNo1p, ref startStringIsModified);
                currentTrippingUnitRecord.EanNo2p = StringContainsCtrlChar(currentTrippingUnitRecord.EanNo2p, ref startStringIsModified);
                currentTrippingUnitRecord.EanNo3p = StringContainsCtrlChar(currentTrippingUnitRecord.EanNo3p, ref startStringIsModified);
                currentTrippingUnitRecord.EanNo4p = StringContainsCtrlChar(currentTrippingUnitRecord.EanNo4p, ref startStringIsModified);
                currentTrippingUnitRecord.EanNo1pN = StringContainsCtrlChar(currentTrippingUnitRecord.EanNo1pN, ref startStringIsModified);
                currentTrippingUnitRecord.EanNo3pN = StringContainsCtrlChar(currentTrippingUnitRecord.EanNo3pN, ref startStringIsModified);
                currentTrippingUnitRecord.Guid = StringContainsCtrlChar(currentTrippingUnitRecord.Guid, ref startStringIsModified);
                currentTrippingUnitRecord.Manufacturer = StringContainsCtrlChar(currentTrippingUnitRecord.Manufacturer, ref startStringIsModified);
                currentTrippingUnitRecord.ModifiedBy = StringContainsCtrlChar(currentTrippingUnitRecord.ModifiedBy, ref startStringIsModified);
                currentTrippingUnitRecord.Originator = StringContainsCtrlChar(currentTrippingUnitRecord.Originator, ref startStringIsModified);
                currentTrippingUnitRecord.Type = StringContainsCtrlChar(currentTrippingUnitRecord.Type, ref startStringIsModified);
                currentTrippingUnitRecord.WebPageDK = StringContainsCtrlChar(currentTrippingUnitRecord.WebPageDK, ref startStringIsModified);
                currentTrippingUnitRecord.WebPageFI = StringContainsCtrlChar(currentTrippingUnitRecord.WebPageFI, ref startStringIsModified);
                currentTrippingUnitRecord.WebPageNO = StringContainsCtrlChar(currentTrippingUnitRecord.WebPageNO, ref startStringIsModified);
                currentTrippingUnitRecord.WebPageSE = StringContainsCtrlChar(currentTrippingUnitRecord.WebPageSE, ref startStringIsModified);
                // WebPageUK is the final tripping unit call before the flag is read.
                currentTrippingUnitRecord.WebPageUK = StringContainsCtrlChar(currentTrippingUnitRecord.WebPageUK, ref startStringIsModified);

                if (startStringIsModified)
                {
                    trippingUnitModifiedList.Add(currentTrippingUnitRecord);

                    // For a tripping unit with ID 30 this appends "Tripping unit register record
                    // no.: 30" and a line break.
                    modifiedRecordsReport += "Tripping unit register record no.: " + currentTrippingUnitRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no tripping unit changed.
            if (trippingUnitModifiedList.Count > 0)
                UReg.TrippingUnits.UpdateMultiple(trippingUnitModifiedList, false, false);

            // Tripping unit lists are cleared before the adjustment register is read.
            trippingUnitModifiedList.Clear();
            trippingUnitList.Clear();
            //end TrippingUnit

            //LSIGRadjustments
            List<ILSIGRadjustment> lsigrAdjustmentList = UReg.LSIGRadjustments.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<ILSIGRadjustment> lsigrAdjustmentListModified = new List<ILSIGRadjustment>();
            // Only Designation is checked for these adjustment records.
            foreach (var currentLsigRadjustmentRecord in lsigrAdjustmentList)
            {
                // Cleared for each adjustment record.
                startStringIsModified = false;

                currentLsigRadjustmentRecord.Designation = StringContainsCtrlChar(currentLsigRadjustmentRecord.Designation, ref startStringIsModified);

                if (startStringIsModified)
                {
                    lsigrAdjustmentListModified.Add(currentLsigRadjustmentRecord);

                    // For an adjustment record with ID 8 this appends "LSIGRadjustment register
                    // record no.: 8" and a line break.
                    modifiedRecordsReport += "LSIGRadjustment register record no.: " + currentLsigRadjustmentRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Called with the list only.
            if (lsigrAdjustmentListModified.Count > 0)
                UReg.LSIGRadjustments.UpdateMultiple(lsigrAdjustmentListModified);

            // The adjustment lists are released before user transformers are read.
            lsigrAdjustmentListModified.Clear();
            lsigrAdjustmentList.Clear();
            //end LSIGRadjustment

            //UserTransformer
            List<IUserTransformer> userTransformerList = UReg.UserTransformers.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IUserTransformer> userTransformerListModified = new List<IUserTransformer>();
            // User transformers check Guid, manufacturer, name and type designation.
            foreach (var currentUserTransformerRecord in userTransformerList)
            {
                // Cleared for each transformer record.
                startStringIsModified = false;

                // Guid comes first here, unlike most registers. The order makes no difference to
                // the save decision, since the flag is read only after the last call.
                currentUserTransformerRecord.Guid = StringContainsCtrlChar(currentUserTransformerRecord.Guid, ref startStringIsModified);
                currentUserTransformerRecord.TransformerManufacturer = StringContainsCtrlChar(currentUserTransformerRecord.TransformerManufacturer, ref startStringIsModified);
                currentUserTransformerRecord.TransformerName = StringContainsCtrlChar(currentUserTransformerRecord.TransformerName, ref startStringIsModified);
                // TransformerTypeDesignation is the last transformer call, so a flag it sets
                // decides the check below.
                currentUserTransformerRecord.TransformerTypeDesignation = StringContainsCtrlChar(currentUserTransformerRecord.TransformerTypeDesignation, ref startStringIsModified);

                if (startStringIsModified)
                {
                    userTransformerListModified.Add(currentUserTransformerRecord);

                    // For a transformer with ID 4 this appends "User transformer register record
                    // no.: 4" and a line break.
                    modifiedRecordsReport += "User transformer register record no.: " + currentUserTransformerRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no transformer changed.
            if (userTransformerListModified.Count > 0)
                UReg.UserTransformers.UpdateMultiple(userTransformerListModified, false, false);

            // Transformer lists are cleared before generators are read.
            userTransformerListModified.Clear();
            userTransformerList.Clear();
            //end UserTransformer

            //UserGenerators
            List<IUserGenerator> userGeneratorList = UReg.UserGenerators.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IUserGenerator> userGeneratorListModified = new List<IUserGenerator>();
            // User generators check the same four kinds of field as transformers.
            foreach (var currentUserGeneratorRecord in userGeneratorList)
            {
                // Cleared for each generator record.
                startStringIsModified = false;

                currentUserGeneratorRecord.Guid = StringContainsCtrlChar(currentUserGeneratorRecord.Guid, ref startStringIsModified);
                currentUserGeneratorRecord.GeneratorManufacturer = StringContainsCtrlChar(currentUserGeneratorRecord.GeneratorManufacturer, ref startStringIsModified);
                currentUserGeneratorRecord.GeneratorName = StringContainsCtrlChar(currentUserGeneratorRecord.GeneratorName, ref startStringIsModified);
                // GeneratorTypeDesignation is the last generator call, so a flag it sets decides
                // the check below.
                currentUserGeneratorRecord.GeneratorTypeDesignation = StringContainsCtrlChar(currentUserGeneratorRecord.GeneratorTypeDesignation, ref startStringIsModified);

                if (startStringIsModified)
                {
                    userGeneratorListModified.Add(currentUserGeneratorRecord);

                    // For a generator with ID 1 this appends "User generator register record no.:
                    // 1" and a line break.
                    modifiedRecordsReport += "User generator register record no.: " + currentUserGeneratorRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no generator changed.
            if (userGeneratorListModified.Count > 0)
                UReg.UserGenerators.UpdateMultiple(userGeneratorListModified, false, false);

            // Generator lists are released before UPS records are read.
            userGeneratorListModified.Clear();
            userGeneratorList.Clear();
            //end UserGenerators

            //UserUPS
            List<IUserUps> userUpsList = UReg.UserUps.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IUserUps> userUpsListModified = new List<IUserUps>();
            // User UPS records check the same four kinds of field as transformers and generators.
            foreach (var currentUserUpsRecord in userUpsList)
            {
                // Cleared for each UPS record.
                startStringIsModified = false;

                currentUserUpsRecord.Guid = StringContainsCtrlChar(currentUserUpsRecord.Guid, ref startStringIsModified);
                currentUserUpsRecord.UpsManufacturer = StringContainsCtrlChar(currentUserUpsRecord.UpsManufacturer, ref startStringIsModified);
                currentUserUpsRecord.UpsName = StringContainsCtrlChar(currentUserUpsRecord.UpsName, ref startStringIsModified);
                // UpsTypeDesignation is the last UPS call, so a flag it sets reaches the check
                // below.
                currentUserUpsRecord.UpsTypeDesignation = StringContainsCtrlChar(currentUserUpsRecord.UpsTypeDesignation, ref startStringIsModified);

                if (startStringIsModified)
                {
                    userUpsListModified.Add(currentUserUpsRecord);

                    // For a UPS record with ID 13 this appends "User UPS register record no.: 13"
                    // and a line break.
                    modifiedRecordsReport += "User UPS register record no.: " + currentUserUpsRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no UPS record changed.
            if (userUpsListModified.Count > 0)
                UReg.UserUps.UpdateMultiple(userUpsListModified, false, false);

            // UPS lists are cleared before the application forms, the register with the longest
            // FindAll argument list here.
            userUpsListModified.Clear();
            userUpsList.Clear();
            //end UserUps

            //InstallationSupplyApplicationForm
            List<IInstallationSupplyApplicationForm> installationSupplyApplicationFormList = UReg.InstallationSupplyApplicationForms.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IInstallationSupplyApplicationForm> installationSupplyApplicationFormListModified = new List<IInstallationSupplyApplicationForm>();
            // Application form records check comments, signatures, version strings and utility
            // reply fields.
            foreach (var currentInstallationSupplyApplicationFormRecord in installationSupplyApplicationFormList)
            {
                // Cleared for each application form record.
                startStringIsModified = false;

                currentInstallationSupplyApplicationFormRecord.ApplicationBranchFeederType = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationBranchFeederType, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ApplicationComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationComments, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ApplicationForConnectionSentSignature = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationForConnectionSentSignature, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ApplicationSentSignature = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationSentSignature, ref startStringIsModified);
                // Version fields such as ApplicationSentVersion and its Old counterpart are stored
                // as text, so they go through the same cleaning as the comment fields around them.
                currentInstallationSupplyApplicationFormRecord.ApplicationSentVersion = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationSentVersion, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ApplicationSentVersionOld = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationSentVersionOld, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ApplicationSharedContractComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationSharedContractComments, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ApplicationSpecialConditionsComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ApplicationSpecialConditionsComments, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.Guid = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.Guid, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.InstallationName = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.InstallationName, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.InstallationNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.InstallationNumber, ref startStringIsModified);
                // InstallerEmailIsaf is a property of this register alone; the user-password
                // register's InstallerIsafEmail was handled in its own earlier pass.
                currentInstallationSupplyApplicationFormRecord.InstallerEmailIsaf = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.InstallerEmailIsaf, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.IsafLicenseNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.IsafLicenseNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.MeterId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.MeterId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.NetStation = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.NetStation, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.ReferenceNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.ReferenceNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityApplicationStatus = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityApplicationStatus, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityAreaId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityAreaId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityEmailIsaf = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityEmailIsaf, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityInstallerId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityInstallerId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplyBranchFeederConnectionId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplyBranchFeederConnectionId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplyBranchFeederType = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplyBranchFeederType, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplyComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplyComments, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplySentVersion = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplySentVersion, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplySentVersionOld = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplySentVersionOld, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplySignature = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplySignature, ref startStringIsModified);
                currentInstallationSupplyApplicationFormRecord.UtilityReplySentVersionOld = StringContainsCtrlChar(currentInstallationSupplyApplicationFormRecord.UtilityReplySentVersionOld, ref startStringIsModified);

                if (startStringIsModified)
                {
                    installationSupplyApplicationFormListModified.Add(currentInstallationSupplyApplicationFormRecord);

                    // The report uses the short tag "ISAF" for this register, so a line reads like
                    // "ISAF register record no.: 4".
                    modifiedRecordsReport += "ISAF register record no.: " + currentInstallationSupplyApplicationFormRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no application form changed.
            if (installationSupplyApplicationFormListModified.Count > 0)
                UReg.InstallationSupplyApplicationForms.UpdateMultiple(installationSupplyApplicationFormListModified, false, false);

            // Application form lists are released before their part-installation records are read.
            installationSupplyApplicationFormListModified.Clear();
            installationSupplyApplicationFormList.Clear();
            //end InstallationSupplyApplicationForm

            //InstallationSupplyApplicationFormPartInstallation
            List<IInstallationSupplyApplicationFormPartInstallation> installationSupplyApplicationFormPartInstallationList = UReg.InstallationSupplyApplicationFormPartInstallations.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IInstallationSupplyApplicationFormPartInstallation> installationSupplyApplicationFormPartInstallationListModified = new List<IInstallationSupplyApplicationFormPartInstallation>();
            // Part-installation records check their address parts, meter data, connection fields
            // and comments.
            foreach (var currentInstallationSupplyApplicationFormPartInstallationRecord in installationSupplyApplicationFormPartInstallationList)
            {
                // Cleared for each part-installation record.
                startStringIsModified = false;

                // The address parts of a part installation are separate properties from the
                // address register's fields. They are cleaned in this pass, and this method does
                // not link the two registers.
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressApartmentNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressApartmentNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressCadastralUnitNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressCadastralUnitNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressFloorNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressFloorNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressHouseNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressHouseNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressLeaseholdSectionUnitNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressLeaseholdSectionUnitNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressMunicipalityNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressMunicipalityNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressPostalCode = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressPostalCode, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressPropertyUnitNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressPropertyUnitNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressSsbNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressSsbNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressStaircaseNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressStaircaseNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressStreetName = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressStreetName, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.AddressStreetNumber = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.AddressStreetNumber, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.Application = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.Application, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ApplicationComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ApplicationComments, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ApplicationMeterId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ApplicationMeterId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ApplicationMeterLocation = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ApplicationMeterLocation, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectingAgreedWith = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectingAgreedWith, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionApplicationSentSignature = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionApplicationSentSignature, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionComments, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionFinishedVersion = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionFinishedVersion, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionFinishedVersionOld = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.ConnectionFinishedVersionOld, ref startStringIsModified);
                // FebDokId and PartInstallationId are identifier text, cleaned with the same call
                // as the comment fields.
                currentInstallationSupplyApplicationFormPartInstallationRecord.FebDokId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.FebDokId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.MeterId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.MeterId, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.MeterLocation = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.MeterLocation, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.Name = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.Name, ref startStringIsModified);
                currentInstallationSupplyApplicationFormPartInstallationRecord.PartInstallationId = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.PartInstallationId, ref startStringIsModified);
                // UtilityReplyComments is the last part-installation call, so a flag it sets is
                // what the check below reads.
                currentInstallationSupplyApplicationFormPartInstallationRecord.UtilityReplyComments = StringContainsCtrlChar(currentInstallationSupplyApplicationFormPartInstallationRecord.UtilityReplyComments, ref startStringIsModified);

                if (startStringIsModified)
                {
                    installationSupplyApplicationFormPartInstallationListModified.Add(currentInstallationSupplyApplicationFormPartInstallationRecord);

                    // For a part record with ID 17 this appends "ISAF part register record no.:
                    // 17" and a line break.
                    modifiedRecordsReport += "ISAF part register record no.: " + currentInstallationSupplyApplicationFormPartInstallationRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Called with the list only.
            if (installationSupplyApplicationFormPartInstallationListModified.Count > 0)
                UReg.InstallationSupplyApplicationFormPartInstallations.UpdateMultiple(installationSupplyApplicationFormPartInstallationListModified);

            // Part-installation lists are cleared before declarations of conformance, the final
            // register, are read.
            installationSupplyApplicationFormPartInstallationListModified.Clear();
            installationSupplyApplicationFormPartInstallationList.Clear();
            //end InstallationSupplyApplicationFormPartInstallation

            //DeclarationOfConformance
            List<IDeclarationOfConformance> declarationOfConformanceList = UReg.DeclarationOfConformances.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            List<IDeclarationOfConformance> declarationOfConformanceListModified = new List<IDeclarationOfConformance>();
            // Declaration records check their comment, description, licence and reference fields,
            // plus both Guid fields.
            foreach (var currentDeclarationOfConformanceRecord in declarationOfConformanceList)
            {
                // Cleared for each declaration record.
                startStringIsModified = false;

                // The Doc fields are free text and are cleaned one by one, just like the Iwaf
                // fields below them.
                currentDeclarationOfConformanceRecord.DocAnnexComments = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.DocAnnexComments, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.DocDescription = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.DocDescription, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.DocLicense = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.DocLicense, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.DocOtherStandardComments = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.DocOtherStandardComments, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.DocTechnicalSpecification = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.DocTechnicalSpecification, ref startStringIsModified);
                // FebdokGuid is cleaned the same way as Guid. A removed character changes the text
                // that links this declaration to its installation.
                currentDeclarationOfConformanceRecord.FebdokGuid = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.FebdokGuid, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.Guid = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.Guid, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.InstallationName = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.InstallationName, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.IwafComments = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.IwafComments, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.IwafReferenceNumber = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.IwafReferenceNumber, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.IwafUtilization = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.IwafUtilization, ref startStringIsModified);
                // OrderNumber also exists in the order and installation registers, which were
                // cleaned earlier in this run.
                currentDeclarationOfConformanceRecord.OrderNumber = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.OrderNumber, ref startStringIsModified);
                currentDeclarationOfConformanceRecord.SharedContractComments = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.SharedContractComments, ref startStringIsModified);
                // SpecialConditionsComments is the last declaration call, so a flag it sets
                // reaches the check below.
                currentDeclarationOfConformanceRecord.SpecialConditionsComments = StringContainsCtrlChar(currentDeclarationOfConformanceRecord.SpecialConditionsComments, ref startStringIsModified);

                if (startStringIsModified)
                {
                    declarationOfConformanceListModified.Add(currentDeclarationOfConformanceRecord);

                    // "DoC" tags this register in the report. These are the last lines appended
                    // before the report selects the closing message.
                    modifiedRecordsReport += "DoC register record no.: " + currentDeclarationOfConformanceRecord.ID.ToString() + Environment.NewLine;
                }
            }
            // Skipped when no declaration changed. This is the last register written.
            if (declarationOfConformanceListModified.Count > 0)
                UReg.DeclarationOfConformances.UpdateMultiple(declarationOfConformanceListModified, false, false);

            // These are the last lists cleared. After this only modifiedRecordsReport remains, and
            // its content alone selects which message is shown.
            declarationOfConformanceListModified.Clear();
            declarationOfConformanceList.Clear();
            //end DeclarationOfConformance

            if (string.IsNullOrWhiteSpace(modifiedRecordsReport))
                FebMessageBox.Show("Check finished without any modifications!");
            else
                FebMessageBox.Show("Check finsihed. The following records were modified:" + Environment.NewLine + Environment.NewLine + modifiedRecordsReport);
        }

    }
}
