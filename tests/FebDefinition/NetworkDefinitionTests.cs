using System;
using System.Windows.Forms;
using FebDefinition;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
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
        /// typed on their pages, are in the plant after OK.
        /// </summary>
        [Fact]
        public void Ok_KeepsTheStartBoardAndSupplyEditsInThePlant()
        {
            FebDokPlant plant = NewPlant();
            DialogResult result = DialogResult.None;
            int step = 0;
            using (FebNetworkDefFrm dlg = NetworkDefinitionDialog(plant))
            using (Ui.Drive<FebNetworkDefFrm>(form =>
            {
                switch (step++)
                {
                    case 0:
                        Type(form, "txtPg1_Ib", "125");
                        return false;
                    case 1:
                        Ui.Find<Button>(form, "btnUpstreamNet").PerformClick();
                        return false;
                    case 2:
                        Type(form, "txtIkMax", "12.5");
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
            Assert.Equal(125.0, plant.StartDistributionBoard.Ib);
            Assert.Equal(12.5, ((LowVoltageNetwork)plant.NetworkDefinition).Ik3pMax);
        }

        /// <summary>
        /// Types into a field and leaves it, so its validation hands the value on.
        /// </summary>
        private static void Type(Form form, string name, string text)
        {
            var edit = Ui.Find<FebEdit>(form, name);
            edit.Focus();
            edit.Text = text;
            form.SelectNextControl(edit, true, true, true, true);
        }
    }
}
