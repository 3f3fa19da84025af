/*
 * Drives the order register with a Ui.Drive callback, one step per call chosen by a state counter.
 * The steps are a save refused for a missing installation name, a save that succeeds, an edit, a
 * search and a delete. An order inserted beforehand must survive. The DialogAnswerer's recorded
 * texts must be exactly the refusal and the delete confirmation.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using TalmeRa;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// The order register as the main window's register menu opens it (TalmeRaClass.OrderRegister).
    /// </summary>
    [Collection("WinForms")]
    public class OrderRegisterTests : IDisposable
    {
        private readonly Registers _registers = new Registers();

        public void Dispose() => _registers.Dispose();

        /// <summary>
        /// Reads the order from the database by installation name. It gives null once the order is
        /// deleted.
        /// </summary>
        private static IOrder Stored(string installationName) =>
            FebDa_tabases.FebUserReg.Orders.FindFirst(CriteriaBase<FE_Order>.Equals(FE_Order.InstallationName, installationName));

        [Fact]
        public void AnOrderIsAddedEditedFoundAndDeletedAndOneWithoutInstallationNameIsRefused()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            // This order is one the search must leave out and the delete must not touch.
            ureg.Orders.Insert(new Order { OrderNumber = "2020/0001", InstallationName = "Annen hall" }, true);
            int state = 0;
            int rowsFound = -1;
            string edited = null;
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                using (Ui.Drive<FebOrderRegFrm>(form =>
                {
                    var grid = Ui.Find<DataGridView>(form, "dataGridViewOrder");
                    switch (state++)
                    {
                        case 0: // a new order without an installation name is not saved
                            Ui.Find<Button>(form, "btnNew").PerformClick();
                            // A save with no installation name raises the txt_0x2a_Required_field
                            // box, the first box recorded.
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            return false;
                        case 1:
                            Ui.Find<FebEdit>(form, "txtInstallationName").StringValue = "Lagerhall";
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            return false;
                        case 2: // edit
                            Ui.Find<FebEdit>(form, "txtDescription").StringValue = "Ny tavle";
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            // Read right after the save, so the edit must be stored by the time
                            // the click returns.
                            edited = Stored("Lagerhall")?.Description;
                            return false;
                        case 3: // search, the last row current
                            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                            // No search button is clicked: typing alone narrows the grid. "lager"
                            // matches "Lagerhall" but not "Annen hall", so the count taken right
                            // away is 1 of 2 rows.
                            Ui.Find<TextBox>(form, "txtSearch").Text = "lager";
                            rowsFound = grid.Rows.Count;
                            return false;
                        default: // delete, confirmed
                            // The IDS_FEB_DELETE box is confirmed by BoxAnswer OK, so the order is
                            // gone before the form closes.
                            Ui.Find<Button>(form, "btnDelete").PerformClick();
                            form.Close();
                            return true;
                    }
                }))
                    Assert.Equal(TalmeRaClassReturn.Close, new TalmeRaClass().OrderRegister(false));

                Assert.Equal(new[] { FebText.GetRCString("txt_0x2a_Required_field"), FebText.GetRCString("IDS_FEB_DELETE") }, answerer.Boxes);
            }
            Assert.Equal("Ny tavle", edited);
            Assert.Equal(1, rowsFound);
            Assert.Null(Stored("Lagerhall"));
            Assert.NotNull(Stored("Annen hall"));
        }
    }
}
