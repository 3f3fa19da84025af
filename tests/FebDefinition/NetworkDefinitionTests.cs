using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebDefinition;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using Microsoft.Win32;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Xunit;

namespace Tests.FebDefinition
{
    /// <summary>
    /// The plant-level dialogs as the plant view opens them, on the live objects of a new plant.
    /// </summary>
    [Collection("WinForms")]
    public class NetworkDefinitionTests
    {
        /// <summary>
        /// A new plant fed from a low-voltage network, as the plant view makes it when the user
        /// picks the low-voltage supply.
        /// </summary>
        private static FebDokPlant NewPlant()
        {
            var plant = new FebDokPlant();
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.AddOrganizationAndPersonInPlant(plant.PlantMetadata.PlantLicensee, 1);
            plant.PlantMetadata.IsNetworkDefined = false;
            plant.RetrieveDefaultData();
            var lvNet = new LowVoltageNetwork
            {
                FebPlant = plant,
                SystemEarthingArrangement = plant.NetworkDefinition.SystemEarthingArrangement,
                SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard,
                LiveConductorArrangement = plant.StartDistributionBoard.LiveConductorArrangement
            };
            plant.NetworkDefinition = lvNet;
            plant.StartDistributionBoard.ParentDistributor = null;
            lvNet.RetrieveDefaultData();
            return plant;
        }

        private static FebNetworkDefFrm NetworkDefinitionDialog(FebDokPlant plant)
        {
            return new FebNetworkDefFrm
            {
                FebPlant = plant,
                StartNet = plant.NetworkDefinition,
                StartDistributionBoard = plant.StartDistributionBoard,
                HighVoltageDistributionBoard = plant.HighVoltageDistributionBoard,
                PlantMetaData = plant.PlantMetadata,
                PlantDesignCriteriaData = plant.PlantDesignCriteriaData,
                NoOfStartDistributionBoardCircuits = plant.StartDistributionBoard.DbCircuits.Count
            };
        }

        /// <summary>
        /// The start board's design current and the supply's maximum three-phase fault current,
        /// typed on their pages, are in the plant after the supply data is approved and OK is
        /// pressed.
        /// </summary>
        [Fact]
        public void Ok_KeepsTheStartBoardAndSupplyEditsInThePlant()
        {
            // The licence the start's check would have read: Norwegian design bases, so the plant
            // is not view-only.
            FebLicenseInfo.DesignBasisNO = true;
            FebDokPlant plant = NewPlant();
            DialogResult result = DialogResult.None;
            int step = 0;
            try
            {
                using (FebNetworkDefFrm dlg = NetworkDefinitionDialog(plant))
                using (Ui.Drive<FebNetworkDefFrm>(form =>
                {
                    switch (step++)
                    {
                        case 0:
                            Type(form, Ui.Find<FebEdit>(form, "txtPg1_Ib"), "125");
                            return false;
                        case 1:
                            Ui.Find<Button>(form, "btnUpstreamNet").PerformClick();
                            return false;
                        case 2:
                            // The first field of the line-to-line control is the maximum current.
                            Type(form, Ui.Find<Control>(form, "lowVoltageIkZ_L").Controls.OfType<FebEdit>().First(), "12.5");
                            return false;
                        case 3:
                            Ui.Find<Button>(form, "btnPg2_ApproveData").PerformClick();
                            return false;
                        default:
                            Ui.Find<Button>(form, "btnOk").PerformClick();
                            return true;
                    }
                }))
                {
                    result = dlg.ShowDialog();
                }
            }
            finally
            {
                FebLicenseInfo.DesignBasisNO = false;
            }

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(125.0, plant.StartDistributionBoard.Ib);
            Assert.Equal(12.5, ((LowVoltageNetwork)plant.NetworkDefinition).Ik3pMax);
            Assert.True(plant.NetworkDefinition.DataDefined);
        }

        /// <summary>
        /// A plant's c-factor setting that the list offers as the third choice of its group (with
        /// IEC 60909 1988 and 2001) is the one the list shows when the dialog opens again.
        /// </summary>
        [Fact]
        public void Cfactor_ThirdChoiceOfItsGroupIsShownAgain()
        {
            FebDokPlant plant = NewPlant();
            plant.PlantDesignCriteriaData.CfactorsUsage = CfactorsEnum.IEC60909_1988_2001;
            object shown = null;
            using (FebNetworkDefFrm dlg = NetworkDefinitionDialog(plant))
            using (Ui.Drive<FebNetworkDefFrm>(form =>
            {
                shown = Ui.Find<ComboBox>(form, "cboPg1_ModifyCfactor").SelectedValue;
                form.Close();
                return true;
            }))
            {
                dlg.ShowDialog();
            }

            Assert.Equal(CfactorsEnum.IEC60909_1988_2001, shown);
        }

        /// <summary>
        /// A supply with no provision date keeps none after its page is shown: the date picker is
        /// only set to today for display.
        /// </summary>
        [Fact]
        public void UpstreamNet_SupplyWithoutDate_KeepsNoDate()
        {
            FebDokPlant plant = NewPlant();
            Assert.Null(plant.NetworkDefinition.DateDefined);
            using (FebNetworkDefFrm dlg = NetworkDefinitionDialog(plant))
            using (Ui.Drive<FebNetworkDefFrm>(form =>
            {
                Ui.Find<Button>(form, "btnUpstreamNet").PerformClick();
                form.Close();
                return true;
            }))
            {
                dlg.ShowDialog();
            }

            Assert.Null(plant.NetworkDefinition.DateDefined);
        }

        /// <summary>
        /// The live-conductor arrangements the start board offers after the user picks IT, then
        /// TN-C: IT keeps the three-phase and the line-to-line choices, TN-C the PEN one.
        /// </summary>
        [Fact]
        public void EarthingArrangement_ItAndTnCOfferTheirThreePhaseArrangements()
        {
            FebLicenseInfo.DesignBasisNO = true;
            string[] it, tnC;
            try
            {
                string[][] offered = PickInTurn(NewPlant(), EarthingArrangementEnum.IT, EarthingArrangementEnum.TN_C);
                it = offered[0];
                tnC = offered[1];
            }
            finally
            {
                FebLicenseInfo.DesignBasisNO = false;
            }

            Assert.Contains("L1-L2-L3", it);
            Assert.Contains("L1-L2", it);
            Assert.DoesNotContain("L+-L-", it);
            Assert.Contains("L1-L2-L3-PEN", tnC);
        }

        /// <summary>
        /// The earthing system of the preferences (TT, Fordsys 3) is the default: picked again after
        /// IT, the supply takes the stored currents, not the built-in ones.
        /// </summary>
        [Fact]
        public void EarthingArrangement_BackOnThePreferencesOneTakesTheStoredCurrents()
        {
            FebDokPlant plant = null;
            WithPreferences(3, setting =>
            {
                setting.SetValue("Ik3pMax", "12.5");
                plant = NewPlant();
                PickInTurn(plant, EarthingArrangementEnum.IT, EarthingArrangementEnum.TT);
            });

            Assert.Equal(12.5, ((LowVoltageNetwork)plant.NetworkDefinition).Ik3pMax);
        }

        /// <summary>
        /// The preferences' second TN-C-S entry (Fordsys 5) gives the start board L1-L2-L3-N: the
        /// network definition shows it, and TN-C-S offers the three-phase arrangements.
        /// </summary>
        [Fact]
        public void EarthingArrangement_TnCSOffersAndShowsTheThreePhaseArrangements()
        {
            string shown = null;
            string[] offered = null;
            WithPreferences(5, setting =>
            {
                using (FebNetworkDefFrm dlg = NetworkDefinitionDialog(NewPlant()))
                using (Ui.Drive<FebNetworkDefFrm>(form =>
                {
                    shown = Ui.Find<ComboBox>(form, "cboPg1_LiveConductorArrangement").Text;
                    offered = Arrangements(form, EarthingArrangementEnum.TN_C_S);
                    form.Close();
                    return true;
                }))
                {
                    dlg.ShowDialog();
                }
            });

            Assert.Equal("L1-L2-L3-N", shown);
            Assert.Contains("L1-L2-L3", offered);
            Assert.Contains("L1-L2-L3-PEN", offered);
        }

        /// <summary>
        /// Runs a job with the preferences' earthing-system entry (Fordsys) set as the preferences
        /// dialog stores it, under the licence's Norwegian design bases; afterwards the entry is set
        /// back and a stored current the job added is taken out.
        /// </summary>
        private static void WithPreferences(int fordsys, Action<RegistryKey> job)
        {
            FebLicenseInfo.DesignBasisNO = true;
            // Not disposed: under Mono, closing a key drops the values FebDokKeys reads
            RegistryKey setting = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\Setting");
            object stored = setting.GetValue("Fordsys");
            setting.SetValue("Fordsys", fordsys, RegistryValueKind.DWord);
            try
            {
                job(setting);
            }
            finally
            {
                FebLicenseInfo.DesignBasisNO = false;
                setting.SetValue("Fordsys", stored, RegistryValueKind.DWord);
                setting.DeleteValue("Ik3pMax", false);
            }
        }

        /// <summary>
        /// Picks two earthing arrangements in turn in the plant's network definition and returns the
        /// live-conductor arrangements offered after each.
        /// </summary>
        private static string[][] PickInTurn(FebDokPlant plant, EarthingArrangementEnum first, EarthingArrangementEnum second)
        {
            var offered = new string[2][];
            int step = 0;
            using (FebNetworkDefFrm dlg = NetworkDefinitionDialog(plant))
            using (Ui.Drive<FebNetworkDefFrm>(form =>
            {
                if (step == 2)
                {
                    form.Close();
                    return true;
                }
                offered[step] = Arrangements(form, step == 0 ? first : second);
                step++;
                return false;
            }))
            {
                dlg.ShowDialog();
            }
            return offered;
        }

        /// <summary>
        /// Picks an earthing arrangement in the start board's list as a user does and returns the
        /// texts of the live-conductor arrangements then offered.
        /// </summary>
        private static string[] Arrangements(Form form, EarthingArrangementEnum earthing)
        {
            var earthingList = Ui.Find<ComboBox>(form, "cboPg1_EarthingArrangement");
            Assert.True(earthingList.Visible && earthingList.Enabled);
            earthingList.SelectedValue = earthing;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(earthingList, new object[] { EventArgs.Empty });
            return Ui.Find<ComboBox>(form, "cboPg1_LiveConductorArrangement").Items.Cast<LiveConductorArrangementEnumItem>().Select(i => i.LiveConductorArrangementEnumText).ToArray();
        }

        /// <summary>
        /// The plant definition dialog, opened as the plant view opens it on a copy of the
        /// metadata: the plant's project is the one checked in its tree, a new name and an
        /// installation address are in the copy after OK, and the new
        /// address is stored in the user register.
        /// </summary>
        [Fact]
        public void PlantDefinitionOk_KeepsTheNameAndStoresTheInstallationAddress()
        {
            FebLicenseInfo.DesignBasisNO = true;
            string dir = Path.Combine(Path.GetTempPath(), "febdok-definition-" + Guid.NewGuid().ToString("N"));
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(dir);
            File.Copy(userRegFile, Path.Combine(dir, Path.GetFileName(userRegFile)));
            File.Copy(torletraRegFile, Path.Combine(dir, Path.GetFileName(torletraRegFile)));
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(dir, Path.GetFileName(userRegFile))), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(dir, Path.GetFileName(torletraRegFile))), true);
            // The signed-in user of the register the setup step made.
            FebDokInstance.FebDokUser = "Admin";
            FebDokPlant plant = NewPlant();
            // The plant belongs to a project of the register, which its tree shows checked.
            plant.PlantMetadata.ProjectId = FebDa_tabases.FebUserReg.Projects.Insert(new Project { Name = "Skoler" });
            plant.PlantMetadata.ProjectName = "Skoler";
            var dlg = new FebMetaDataFrm { PlantMetaData = plant.PlantMetadata.CopyDeep(true), FebPlant = plant, IsNewDef = false };
            DialogResult result = DialogResult.None;
            bool[] projectChecks = null;
            int step = 0;
            try
            {
                using (dlg)
                using (Ui.Drive<FebMetaDataFrm>(form =>
                {
                    switch (step++)
                    {
                        case 0:
                            var projects = Ui.Find<TreeView>(form, "treePg1_SelectProject").Nodes[0];
                            projectChecks = new[] { projects.Checked, projects.Nodes[0].Checked };
                            Type(form, Ui.Find<FebEdit>(form, "txtPg1_InstallationName"), "Storgata skole");
                            return false;
                        case 1:
                            Ui.Find<TabControl>(form, "tabCtrl_Pages").SelectedIndex = 1;
                            return false;
                        case 2:
                            Type(form, Ui.Find<FebEdit>(form, "txtPg2_InstallationAddressStreet"), "Storgata 1");
                            return false;
                        default:
                            Ui.Find<Button>(form, "btnOk").PerformClick();
                            return true;
                    }
                }))
                {
                    result = dlg.ShowDialog();
                }

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(new[] { false, true }, projectChecks);
                Assert.Equal("Storgata skole", dlg.PlantMetaData.Name);
                Assert.Equal("Storgata 1", dlg.PlantMetaData.PlantAddress.StreetAddress);
                Assert.NotNull(FebDa_tabases.FebUserReg.Addresses.FindFirst(StreetAddress: "Storgata 1"));
            }
            finally
            {
                FebLicenseInfo.DesignBasisNO = false;
                FebDokInstance.FebDokUser = null;
                FebDa_tabases.FebUserReg = null;
                FebDa_tabases.FebTorletraReg = null;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Types into a field and leaves it, so its validation hands the value on.
        /// </summary>
        private static void Type(Form form, FebEdit edit, string text)
        {
            edit.Focus();
            edit.Text = text;
            form.SelectNextControl(edit, true, true, true, true);
        }
    }
}
