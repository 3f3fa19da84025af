using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using TalmeRa;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// A check list filled for a board, as the plant view opens the check-report dialog for the
    /// active board and keeps what it returns.
    /// </summary>
    [Collection("WinForms")]
    public class CheckReportTests : IDisposable
    {
        private readonly Registers _registers = new Registers();

        public void Dispose() => _registers.Dispose();

        /// <summary>A template in the catalogue (as its import stores it, with its Guids): one group with
        /// one item.</summary>
        private static void Template(DesignBasisEnum designBasis, bool commentMandatory = false)
        {
            ITorletraReg nreg = FebDa_tabases.FebTorletraReg;
            int report = nreg.CheckReports.Insert(new CheckReport { Guid = FebGuid.CreateGuid(), Name = "Tavlekontroll", Version = "1", DesignBasis = designBasis.CountryLanguageOld(), IsOldVersion = false, LastModified = DateTime.Now });
            int group = nreg.CheckReportItems.Insert(new CheckReportItem { Guid = FebGuid.CreateGuid(), Name = "Tavle", CheckReportGroup = true, Version = "1" });
            int item = nreg.CheckReportItems.Insert(new CheckReportItem { Guid = FebGuid.CreateGuid(), Name = "Merking", Description = "Kursfortegnelse er satt opp", Version = "1", CommentMandatory = commentMandatory });
            nreg.CheckReportContents.Insert(new CheckReportContent { CheckReportId = report, CheckReportItemId = group, CheckReportItemSortOrder = 1 });
            nreg.CheckReportContents.Insert(new CheckReportContent { CheckReportId = report, CheckReportItemId = item, CheckReportItemSortOrder = 2 });
        }

        /// <summary>A new plant of the licensee's, with a template for its start board in the catalogue,
        /// and the check-report dialog for that board as the plant view opens it.</summary>
        private static ChkReportFillFrm BoardsDialog(out FebDokPlant plant, out CircuitDistributor board, bool commentMandatory = false)
        {
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
            plant = new FebDokPlant();
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.RetrieveDefaultData();
            board = plant.StartDistributionBoard;
            Template(board.DesignBasis, commentMandatory);
            return new ChkReportFillFrm { FebPlant = plant, DesignBasis = board.DesignBasis, Distributor = board };
        }

        /// <summary>The template list: the template is selected (beside the catalogue's own); OK.</summary>
        private static void PickTemplate(Form window)
        {
            if (window is SelCheckListFrm)
            {
                var templates = Ui.Find<DataGridView>(window, "dataGridViewCheckItems");
                templates.CurrentCell = templates.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["nameDataGridViewTextBoxColumn"].Value == "Tavlekontroll").Cells[0];
                Ui.Find<Button>(window, "btnOk").PerformClick();
            }
        }

        private static void Click(DataGridView grid, string column, int row) =>
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });

        [Fact]
        public void ACheckListFilledForABoardIsKeptWithTheBoard()
        {
            var dialog = BoardsDialog(out FebDokPlant plant, out CircuitDistributor board);
            bool signedBeforeDone = true;
            int state = 0;
            using (new DialogAnswerer(PickTemplate))
            using (Ui.Drive<ChkReportFillFrm>(form =>
            {
                var grid = Ui.Find<DataGridView>(form, "dataGridChkItem");
                switch (state++)
                {
                    case 0:
                        Ui.Find<Button>(form, "btnNewInst").PerformClick();
                        return false;
                    case 1: // the item is ticked done; then the report can be signed
                        if (grid.Rows.Count < 2)
                        {
                            state = 1;
                            return false;
                        }
                        signedBeforeDone = !Ui.Find<FebEdit>(form, "txtChkReportSignature").ReadOnly;
                        Click(grid, "Done", 1);
                        var signature = Ui.Find<FebEdit>(form, "txtChkReportSignature");
                        signature.StringValue = "O. Nordmann";
                        typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(signature, new object[] { new System.ComponentModel.CancelEventArgs() });
                        Ui.Find<Button>(form, "btnOk").PerformClick();
                        return true;
                }
                return false;
            }))
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());

            Assert.False(signedBeforeDone);
            // As the plant view keeps the returned reports with the board.
            foreach (CheckReportInstance report in dialog.CheckReports)
            {
                report.CheckReport = plant.AddCheckReportGuidAndVersionToList(report.CheckReport.Guid, report.CheckReport.Version, report.CheckReport, 1);
                board.CheckReportsInDistributor.Add(report);
            }
            CheckReportInstance kept = Assert.Single(board.CheckReportsInDistributor);
            Assert.Equal("Tavlekontroll", kept.CheckReport.Name);
            Assert.Equal("O. Nordmann", kept.CheckReportSignature);
            CheckReportItemInstance item = kept.CheckReportGroups.Single().CheckReportItems.Single();
            Assert.Equal("Merking", item.CheckReportItem.Name);
            Assert.Equal(0, item.CheckReportItemDone);
        }

        /// <summary>An item whose comment is mandatory is ticked done once it has its comment.</summary>
        [Fact]
        public void AnItemWithItsMandatoryCommentIsTickedDone()
        {
            var dialog = BoardsDialog(out _, out _, commentMandatory: true);
            object done = null;
            int state = 0;
            using (new DialogAnswerer(PickTemplate))
            using (Ui.Drive<ChkReportFillFrm>(form =>
            {
                var grid = Ui.Find<DataGridView>(form, "dataGridChkItem");
                if (state++ == 0)
                {
                    Ui.Find<Button>(form, "btnNewInst").PerformClick();
                    return false;
                }
                if (grid.Rows.Count < 2)
                    return false;
                grid.Rows[1].Cells["Comments"].Value = "Merket";
                Click(grid, "Done", 1);
                done = grid.Rows[1].Cells["Done"].Value;
                form.Close();
                return true;
            }))
                dialog.ShowDialog();
            dialog.Dispose();

            Assert.Equal(true, done);
        }
    }
}
