/*
 * Drives the plant view's Reports menu through PlantViewSession's Open and Run. Each test builds a
 * plant, opens its view, clicks a menu item and handles the windows that come up in a callback. It
 * then checks what Run returns and the state of the register, the plant or its network. The notice
 * is an InstallationSupplyApplicationForm kept in the user register and tied to the plant through
 * IsafForPlant.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using IxbeTor;
using IxdeDex;
using MelmeVik;
using Tests.ElleRio;
using Tests.FebGui;
using Xunit;

namespace Tests.IxbeTor
{
    /// <summary>
    /// The plant's installation notice as the plant view reaches it: its Reports menu opens the
    /// register on the plant's notice (making one the first time), and its print dialog prints it
    /// as document 21.
    /// </summary>
    [Collection("WinForms")]
    public class IsafFromPlantTests : PlantViewSession
    {
        /// <summary>
        /// Finds an item in the form's ToolStrip named "toolStrip". Ui.Find requires exactly one
        /// such control under the form. Items[name] gives null for an unknown name, so the
        /// following Enabled or PerformClick call throws.
        /// </summary>
        private static ToolStripItem Tool(Form form, string name)
        {
            return Ui.Find<ToolStrip>(form, "toolStrip").Items[name];
        }

        [Fact]
        public void TheUtilitysReplyOnThePlantsNotice_IsTransferredToTheSupplyNetwork()
        {
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata 5", ZipCode = "0155", City = "Oslo" });
            // DataDefined starts out true so that the test can see the transfer clear it at the
            // end.
            var network = new LowVoltageNetwork { FebPlant = plant, SystemVoltage = 400, SystemFrequency = 50, SystemEarthingArrangement = EarthingArrangementEnum.TN_S,
                SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, DataDefined = true };
            plant.NetworkDefinition = network;
            // The plant is left with no high-voltage board, and its start board has no parent
            // distributor.
            plant.HighVoltageDistributionBoard = null;
            plant.StartDistributionBoard.ParentDistributor = null;
            // The notice as the utility's reply file left it in the register.
            var notice = new InstallationSupplyApplicationForm
            {
                Guid = FebGuid.CreateGuid(), InstallationName = "Solberg school", IsafHandledElectronicly = 1, ApplicationNoOfPartInstallations = 1,
                ApplicationSentDate = DateTime.Today.AddDays(-7), UtilityReplySentDate = DateTime.Today, UtilityReplyIk3pMax = 6.5f, UtilityReplyIk1pMin = 0.9f,
                UtilityReplySignature = "Nett AS",
            };
            // One part installation, matching ApplicationNoOfPartInstallations = 1.
            notice.PartInstallations.Add(new InstallationSupplyApplicationFormPartInstallation());
            // The notice is written to the register before the plant points at it, so the menu
            // opens an existing notice instead of making one.
            FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FullInsertMultiple(new List<IInstallationSupplyApplicationForm> { notice });
            plant.IsafForPlant = notice;
            FebPlantView view = Open(plant);
            string shown = null;

            // Run clicks the menu item and passes each window that opens to the callback. Only the
            // notice form is acted on here.
            var boxes = Run(view, "FebPlantMenuReportsIsafPlant", window =>
            {
                if (window is frm_Isaf isaf)
                {
                    shown = Ui.Find<TextBox>(isaf, "txtInstallationName").Text;
                    // The button is asserted enabled first because PerformClick on a disabled
                    // ToolStripItem does nothing, which would make the test fail only later at the
                    // network checks.
                    Assert.True(Tool(isaf, "btnTransfer").Enabled);
                    Tool(isaf, "btnTransfer").PerformClick();
                }
            });

            Assert.Empty(boxes);
            Assert.Equal("Solberg school", shown);
            // The reply values 6.5 and 0.9 are stored as floats, so they are compared to three
            // decimals. The signature ends up as DefinedReference, NetCurrentsByUtility is set and
            // DataDefined is cleared.
            Assert.Equal(6.5, network.Ik3pMax, 3);
            Assert.Equal(0.9, network.Ik1pMin, 3);
            Assert.Equal("Nett AS", network.DefinedReference);
            Assert.True(network.NetCurrentsByUtility);
            Assert.False(network.DataDefined);
        }

        [Fact]
        public void ThePlantsNewNotice_IsSavedInTheRegisterAndPrintedByThePrintDialog()
        {
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata 5", ZipCode = "0155", City = "Oslo" });
            // The licensee organisation is set so that its name can be searched for in the printed
            // XML and in the PDF.
            plant.PlantMetadata.PlantLicensee = new OrganizationAndPerson { Organization = new Address { Name = "Elektro AS" }, Person = new ContactPerson { Name = "Ola Installer" } };
            // The licence's notice option offers a new notice for a plant without one.
            FebLicenseInfo.OptionIsafNewApplication = true;
            FebPlantView view = Open(plant);
            string shown = null;
            // Run gets DialogResult.Yes as the answer for the message box shown on the way to the
            // new notice. That is the single box asserted below.
            var boxes = Run(view, "FebPlantMenuReportsIsafPlant", window =>
            {
                if (window is frm_Isaf isaf)
                {
                    shown = Ui.Find<TextBox>(isaf, "txtInstallationName").Text;
                    Tool(isaf, "btnClose").PerformClick();
                }
            }, DialogResult.Yes);
            // The notice is looked up by the Guid the plant now holds. This shows that it was
            // written to the register and not only attached to the plant.
            IInstallationSupplyApplicationForm stored = FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FindFirst(GUID: plant.IsafForPlant.Guid);

            string printed = null;
            // A second Run on the same view. Both the print dialog and the report viewer reach the
            // callback, and each one is closed there.
            Run(view, "FebPlantMenuReportsPrintDocuments", window =>
            {
                if (window is global::IxdeDex.PrintDocuments.FebPrintDlg print)
                {
                    // Offered once the plant has its notice.
                    Assert.True(Ui.Find<CheckBox>(print, "chkPrintDoc_21").Enabled);
                    // Checking document 21 and pressing OK starts the print, which opens the
                    // viewer handled in the other branch.
                    Ui.Find<CheckBox>(print, "chkPrintDoc_21").Checked = true;
                    Ui.Find<Button>(print, "btnPrintOk").PerformClick();
                    print.Close();
                }
                else if (window is global::SolreRen.PrintFebdok2 viewer)
                {
                    // The only document of the print: the first of the files the master file lists.
                    printed = File.ReadAllText(Path.Combine(Path.GetTempPath(), "FEBDOK_XmlDocument_1.xml"));
                    // The viewer's document is exported to _dir so that the PDF can be read back
                    // below.
                    new PdfExport().Export(viewer.pdoc.Document, Path.Combine(_dir, "isaf.pdf"));
                    viewer.Close();
                }
            });

            Assert.Single(boxes);
            Assert.Equal(plant.PlantMetadata.NameAndEdition, shown);
            // The new notice takes the plant's NameAndEdition as its installation name, both in
            // the form and in the register, and is marked as handled electronically.
            Assert.Equal(plant.PlantMetadata.NameAndEdition, stored.InstallationName);
            Assert.Equal(1, stored.IsafHandledElectronicly);
            // The printed XML carries the stored notice's Guid as its reference number.
            Assert.Contains("<REFNR_ELENTR>" + stored.Guid + "</REFNR_ELENTR>", printed);
            Assert.Contains("<ELENTR_NAVN>Elektro AS</ELENTR_NAVN>", printed);
            // The report shows the installer the form names.
            string pdf = File.ReadAllText(Path.Combine(_dir, "isaf.pdf"), System.Text.Encoding.GetEncoding("ISO-8859-1"));
            // ISO-8859-1 maps each byte to one character, so Contains finds the name only where it
            // stands as plain bytes in the file.
            Assert.Contains("Elektro AS", pdf);
        }

        [Fact]
        public void ANewNoticeIsMadeWhenTheUsersDefaultUtilityAddressWasDeleted()
        {
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata 5", ZipCode = "0155", City = "Oslo" });
            FebLicenseInfo.OptionIsafNewApplication = true;
            var utility = new Address { Name = "Nett AS", Guid = FebGuid.CreateGuid() };
            // The address is inserted and deleted at once by the id that Insert returns, so the
            // default Guid set below points to an address that no longer exists.
            FebDa_tabases.FebUserReg.Addresses.DeleteById(FebDa_tabases.FebUserReg.Addresses.Insert(utility, true, true));
            FebDokInstance.DefaultDnoAddressGuid = utility.Guid;
            // DefaultDnoAddressGuid is reset in the finally block so that later tests don't start
            // with the deleted address's Guid.
            try
            {
                FebPlantView view = Open(plant);
                string shown = null;
                Run(view, "FebPlantMenuReportsIsafPlant", window =>
                {
                    if (window is frm_Isaf isaf)
                    {
                        shown = Ui.Find<TextBox>(isaf, "txtInstallationName").Text;
                        Tool(isaf, "btnClose").PerformClick();
                    }
                }, DialogResult.Yes);
                // A notice is still made, named after the plant, although the default utility
                // address is gone.
                Assert.Equal(plant.PlantMetadata.NameAndEdition, shown);
            }
            finally
            {
                FebDokInstance.DefaultDnoAddressGuid = "";
            }
        }
    }
}
