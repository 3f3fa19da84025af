/*
 * Keeps the address register and each address's contact persons in the user database. On load the
 * form takes the user register and lists every matching address. Picking a row shows its fields
 * and refills the person list. Save and delete write through the register and then refill,
 * reselecting the saved row. The shared bFilling flag stops the list and grid change events while
 * they are refilled, and SelAddress must be set before the person list is filled, because the
 * person methods read it. In the select modes the chosen ids are left in the two public
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace FebAddress
{
    /// <summary>
    /// The address register: companies and persons with their addresses, each with its contact
    /// persons. Search (name, street, postal code or city), add, edit and delete an address or a
    /// contact person; the name is required for both. In the select modes, Select (or a double
    /// click) closes the register with OK and the chosen ids.
    /// </summary>
    internal partial class AddressRegFrm : FebDokBaseForm
    {
        internal enum RegisterMode { Register, SelectAddress, SelectAddressAndPerson }

        /// <summary>
        /// Set in the constructor and never changed: decides whether Select is shown and whether a
        /// contact person id is returned.
        /// </summary>
        private readonly RegisterMode _mode;
        private readonly bool _febAdminUsr;
        private readonly bool _onlyLicenseAddresses;
        private IUserReg ureg;
        /// <summary>
        /// The address shown in the fields. It may be an unsaved new Address with ID 0, which Save
        /// inserts.
        /// </summary>
        private IAddress SelAddress;
        private IContactPerson SelPerson;
        /// <summary>
        /// True while the grid or the person list is being refilled, so that their change handlers
        /// do not show rows one by one. Both lists share this flag.
        /// </summary>
        private bool bFilling;

        public int SelectedAddressId { get; private set; }
        public int SelectedContactPersonId { get; private set; }

        public AddressRegFrm(RegisterMode mode, bool febAdminUsr, bool onlyLicenseAddresses)
        {
            _mode = mode;
            _febAdminUsr = febAdminUsr;
            _onlyLicenseAddresses = onlyLicenseAddresses;
            InitializeComponent();
            Standard(this, components);
        }

        private void AddressRegFrm_Load(object sender, EventArgs e)
        {
            // Without a user register nothing can be listed, so the form cancels and closes before
            // touching any control that needs it.
            ureg = FebDa_tabases.FebUserReg;
            if (ureg == null)
            {
                MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            btnSelect.Visible = _mode != RegisterMode.Register;
            grpPersons.Visible = true;
            FillAddresses(null);
        }

        #region Addresses

        /// <summary>
        /// Lists the addresses matching the search text, sorted by name, and selects the given one
        /// (or the first).
        /// </summary>
        private void FillAddresses(IAddress select)
        {
            // The trimmed text is OR-matched against name, street and city anywhere in the text,
            // and against the start of the postal code. For example, "12" finds postal code 1234
            // but not 5123, and finds any name containing 12. With licence-only on, the licence
            // filter is ANDed on top. With no criteria a null filter lists all addresses.
            string search = txtSearch.Text.Trim();
            var criteria = new List<CriteriaBase<FE_Address>>();
            if (search.Length > 0)
            {
                criteria.Add(CriteriaBase<FE_Address>.Or(
                    CriteriaBase<FE_Address>.Contains(FE_Address.Name, search),
                    CriteriaBase<FE_Address>.Contains(FE_Address.StreetAddress, search),
                    CriteriaBase<FE_Address>.BeginsWith(FE_Address.ZipCode, search),
                    CriteriaBase<FE_Address>.Contains(FE_Address.City, search)));
            }
            if (_onlyLicenseAddresses)
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, true));
            var sort = new SortCriteria<FE_Address> { SortEnum = FE_Address.Name, SortAscending = true };
            List<IAddress> addresses = ureg.Addresses.FindAll(criteria.Count == 0 ? null : CriteriaBase<FE_Address>.And(criteria.ToArray()), 0, null, sort);

            // Rows.Clear and Rows.Add would fire SelectionChanged for each row. The flag
            // suppresses those, and ShowAddress is called once after the loop.
            bFilling = true;
            dataGridViewAddress.Rows.Clear();
            foreach (IAddress address in addresses)
            {
                int row = dataGridViewAddress.Rows.Add(address.Name, address.StreetAddress, address.ZipCode, address.City, address.Phone, address.Email);
                dataGridViewAddress.Rows[row].Tag = address;
            }
            bFilling = false;

            // If the address to reselect is gone (deleted, or no longer matching the search), the
            // row the grid made current while refilling stays. An empty list leaves no current
            // row, so ShowAddress gets null and everything is disabled.
            int index = select == null ? -1 : addresses.FindIndex(a => a.ID == select.ID);
            if (index >= 0)
                dataGridViewAddress.CurrentCell = dataGridViewAddress.Rows[index].Cells[0];
            ShowAddress(dataGridViewAddress.CurrentRow?.Tag as IAddress);
        }

        private bool IsReadOnly(IAddress address)
        {
            // Licence addresses and licence departments can only be changed by an admin user. A
            // null address counts as not read-only, so callers check null themselves.
            return address != null && (address.IsLicenseAddress || address.IsLicenseDepartment) && !_febAdminUsr;
        }

        private void ShowAddress(IAddress address)
        {
            SelAddress = address;
            txtName.StringValue = address?.Name ?? "";
            txtDepartment.StringValue = address?.Department ?? "";
            txtStreetAddress.StringValue = address?.StreetAddress ?? "";
            txtPostBox.StringValue = address?.PostBox ?? "";
            txtZipCode.StringValue = address?.ZipCode ?? "";
            txtCity.StringValue = address?.City ?? "";
            txtCountry.StringValue = address?.Country ?? "";
            txtPhone.StringValue = address?.Phone ?? "";
            txtMobile.StringValue = address?.Mobile ?? "";
            txtEmail.StringValue = address?.Email ?? "";
            txtWebPage.StringValue = address?.WebPage ?? "";
            txtComments.StringValue = address?.Comments ?? "";

            // A new, unsaved address (ID 0) can be edited and saved, but it cannot be deleted or
            // returned by Select until Save gives it an id.
            bool editable = address != null && !IsReadOnly(address);
            grpAddress.Enabled = editable;
            btnSave.Enabled = editable;
            btnDelete.Enabled = editable && address.ID > 0;
            btnSelect.Enabled = address != null && address.ID > 0;
            // Called last, after SelAddress is set, because FillPersons lists the persons of
            // SelAddress.
            FillPersons(null);
        }

        private void dataGridViewAddress_SelectionChanged(object sender, EventArgs e)
        {
            if (!bFilling)
                ShowAddress(dataGridViewAddress.CurrentRow?.Tag as IAddress);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Passes the current address so that it stays selected if the new search still matches
            // it.
            FillAddresses(SelAddress);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dataGridViewAddress.ClearSelection();
            // Runs after ClearSelection, so the blank address replaces whatever a
            // selection-changed call triggered by ClearSelection has shown.
            ShowAddress(new Address());
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelAddress == null)
                return;
            if (string.IsNullOrWhiteSpace(txtName.StringValue))
            {
                FebMessageBox.ShowTxtId("txt_0x2a_Required_field", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                txtName.Focus();
                return;
            }
            // Only the name is trimmed. The other fields are stored as typed, and empty fields are
            // stored as empty strings.
            SelAddress.Name = txtName.StringValue.Trim();
            SelAddress.Department = txtDepartment.StringValue;
            SelAddress.StreetAddress = txtStreetAddress.StringValue;
            SelAddress.PostBox = txtPostBox.StringValue;
            SelAddress.ZipCode = txtZipCode.StringValue;
            SelAddress.City = txtCity.StringValue;
            SelAddress.Country = txtCountry.StringValue;
            SelAddress.Phone = txtPhone.StringValue;
            SelAddress.Mobile = txtMobile.StringValue;
            SelAddress.Email = txtEmail.StringValue;
            SelAddress.WebPage = txtWebPage.StringValue;
            SelAddress.Comments = txtComments.StringValue;
            // The id tells an update from an insert. The id returned by Insert is written back, so
            // the refill below can reselect the new row.
            if (SelAddress.ID > 0)
                ureg.Addresses.Update(SelAddress);
            else
                SelAddress.ID = ureg.Addresses.Insert(SelAddress);
            FillAddresses(SelAddress);
        }

        /// <summary>
        /// Deletes the address together with its contact persons, after confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Repeats the button's enable rules, so the handler does nothing for a new or
            // read-only address even if it is invoked directly.
            if (SelAddress == null || SelAddress.ID <= 0 || IsReadOnly(SelAddress))
                return;
            if (FebMessageBox.ShowTxtId("IDS_FEB_DELETE", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                return;
            // The contact persons are deleted first, so no person is left pointing at the deleted
            // address id.
            ureg.ContactPersons.DeleteAll(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.AddressId, SelAddress.ID));
            ureg.Addresses.DeleteById(SelAddress.ID);
            FillAddresses(null);
        }

        #endregion

        #region Contact persons

        private void FillPersons(IContactPerson select)
        {
            // An unsaved address has no persons yet. The persons are sorted by name here, after
            // they are fetched.
            List<IContactPerson> persons = SelAddress != null && SelAddress.ID > 0
                ? ureg.ContactPersons.FindAll(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.AddressId, SelAddress.ID)).OrderBy(p => p.Name).ToList()
                : new List<IContactPerson>();
            bFilling = true;
            lstPersons.Items.Clear();
            foreach (IContactPerson person in persons)
                lstPersons.Items.Add(new PersonItem(person));
            bFilling = false;
            // With no requested person the first one is chosen. A requested person that is missing
            // gives -1. Setting SelectedIndex to a real row fires the change handler, which shows
            // that person. Setting -1 on the already empty list may not fire it, so
            // ShowPerson(null) is called explicitly.
            int index = select == null ? (persons.Count > 0 ? 0 : -1) : persons.FindIndex(p => p.ID == select.ID);
            lstPersons.SelectedIndex = index;
            if (index < 0)
                ShowPerson(null);
            // A person can only be added to a saved address the user may edit, because the new
            // person needs the address id.
            btnNewPerson.Enabled = SelAddress != null && SelAddress.ID > 0 && !IsReadOnly(SelAddress);
        }

        private void ShowPerson(IContactPerson person)
        {
            SelPerson = person;
            txtPersonName.StringValue = person?.Name ?? "";
            txtJobTitle.StringValue = person?.JobTitle ?? "";
            txtDirectPhone.StringValue = person?.DirectPhone ?? "";
            txtMobilePhone.StringValue = person?.MobilePhone ?? "";
            txtPersonEmail.StringValue = person?.EmailAddress ?? "";
            // Whether a person can be edited depends on the owning address: persons of a read-only
            // licence address are locked too.
            bool editable = person != null && !IsReadOnly(SelAddress);
            pnlPerson.Enabled = editable;
            btnSavePerson.Enabled = editable;
            btnDeletePerson.Enabled = editable && person.ID > 0;
        }

        private void lstPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bFilling)
                ShowPerson((lstPersons.SelectedItem as PersonItem)?.Person);
        }

        private void btnNewPerson_Click(object sender, EventArgs e)
        {
            lstPersons.ClearSelected();
            // Takes the id of the selected address. The button is enabled only when that id is
            // positive.
            ShowPerson(new ContactPerson { AddressId = SelAddress.ID, UserLogin = "" });
            txtPersonName.Focus();
        }

        private void btnSavePerson_Click(object sender, EventArgs e)
        {
            if (SelPerson == null)
                return;
            if (string.IsNullOrWhiteSpace(txtPersonName.StringValue))
            {
                FebMessageBox.ShowTxtId("txt_0x2a_Required_field", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                txtPersonName.Focus();
                return;
            }
            SelPerson.Name = txtPersonName.StringValue.Trim();
            SelPerson.JobTitle = txtJobTitle.StringValue;
            SelPerson.DirectPhone = txtDirectPhone.StringValue;
            SelPerson.MobilePhone = txtMobilePhone.StringValue;
            SelPerson.EmailAddress = txtPersonEmail.StringValue;
            // Uses the same insert-or-update rule as the address Save. The new id lets FillPersons
            // reselect the saved person.
            if (SelPerson.ID > 0)
                ureg.ContactPersons.Update(SelPerson);
            else
                SelPerson.ID = ureg.ContactPersons.Insert(SelPerson);
            FillPersons(SelPerson);
        }

        private void btnDeletePerson_Click(object sender, EventArgs e)
        {
            if (SelPerson == null || SelPerson.ID <= 0)
                return;
            if (FebMessageBox.ShowTxtId("IDS_FEB_DELETE", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                return;
            ureg.ContactPersons.DeleteById(SelPerson.ID);
            FillPersons(null);
        }

        /// <summary>
        /// Wraps a person for the list box, whose entries show ToString, which is the person's
        /// name.
        /// </summary>
        private class PersonItem
        {
            public PersonItem(IContactPerson person) { Person = person; }
            public IContactPerson Person { get; }
            public override string ToString() { return Person.Name; }
        }

        #endregion

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (_mode == RegisterMode.Register || SelAddress == null || SelAddress.ID <= 0)
                return;
            SelectedAddressId = SelAddress.ID;
            // The person id is 0 when only an address is wanted, when no person is selected, or
            // when the selected person has not been saved yet.
            SelectedContactPersonId = _mode == RegisterMode.SelectAddressAndPerson && SelPerson != null ? SelPerson.ID : 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridViewAddress_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header does nothing. In
            // Register mode btnSelect_Click returns at once.
            if (e.RowIndex >= 0)
                btnSelect_Click(sender, e);
        }
    }
}
