using System;
using System.Linq;
using System.Windows.Forms;
using FebAddress;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// The address register as the register menu and the declaration and order registers open it
    /// (FebAddressIntrf).
    /// </summary>
    [Collection("WinForms")]
    public class AddressRegisterTests : IDisposable
    {
        private readonly Registers _registers = new Registers();

        public void Dispose() => _registers.Dispose();

        private static IAddress Stored(string name) =>
            FebDa_tabases.FebUserReg.Addresses.FindFirst(CriteriaBase<FE_Address>.Equals(FE_Address.Name, name));

        /// <summary>
        /// A contact person added to a company in the register is no user: the users are still
        /// found (user administration lists them joined with their contact persons by login).
        /// </summary>
        [Fact]
        public void AContactPersonAddedLeavesTheUsersReadable()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            ureg.Addresses.Insert(new Address { Name = "Kunde AS", City = "Oslo" });
            int state = 0;
            using (Ui.Drive<Form>(form =>
            {
                if (form.GetType().Name != "AddressRegFrm")
                    return false;
                switch (state++)
                {
                    case 0:
                        Ui.Find<TextBox>(form, "txtSearch").Text = "Kunde";
                        Ui.Find<Button>(form, "btnNewPerson").PerformClick();
                        Ui.Find<FebEdit>(form, "txtPersonName").StringValue = "Kari Kunde";
                        Ui.Find<Button>(form, "btnSavePerson").PerformClick();
                        return false;
                    default:
                        form.Close();
                        return true;
                }
            }))
                new FebAddressIntrf(false).AddressRegister();

            Assert.NotNull(ureg.ContactPersons.FindFirst(PersonName: "Kari Kunde"));
            Assert.NotEmpty(ureg.Users.FindAll());
        }

        [Fact]
        public void AnAddressIsAddedEditedFoundAndDeletedAndOneWithoutNameIsRefused()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            ureg.Addresses.Insert(new Address { Name = "Annen Kunde AS", City = "Oslo" });
            int state = 0;
            int rowsFound = -1;
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                using (Ui.Drive<Form>(form =>
                {
                    if (form.GetType().Name != "AddressRegFrm")
                        return false;
                    var name = Ui.Find<FebEdit>(form, "txtName");
                    var grid = Ui.Find<DataGridView>(form, "dataGridViewAddress");
                    switch (state++)
                    {
                        case 0: // a new address without a name is not saved
                            Ui.Find<Button>(form, "btnNew").PerformClick();
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            return false;
                        case 1:
                            name.StringValue = "Elektro AS";
                            Ui.Find<FebEdit>(form, "txtStreetAddress").StringValue = "Storgata 1";
                            Ui.Find<FebEdit>(form, "txtCity").StringValue = "Oslo";
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            return false;
                        case 2: // edit
                            Ui.Find<FebEdit>(form, "txtCity").StringValue = "Bergen";
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            return false;
                        case 3: // search
                            Ui.Find<TextBox>(form, "txtSearch").Text = "elektro";
                            rowsFound = grid.Rows.Count;
                            return false;
                        default: // delete, confirmed
                            Ui.Find<Button>(form, "btnDelete").PerformClick();
                            form.Close();
                            return true;
                    }
                }))
                    new FebAddressIntrf(false).AddressRegister();

                Assert.Equal(new[] { FebText.GetRCString("txt_0x2a_Required_field"), FebText.GetRCString("IDS_FEB_DELETE") }, answerer.Boxes);
            }
            Assert.Equal(1, rowsFound);
            Assert.Null(Stored("Elektro AS"));
            Assert.Null(Stored(""));
            Assert.NotNull(Stored("Annen Kunde AS"));
        }
    }
}
