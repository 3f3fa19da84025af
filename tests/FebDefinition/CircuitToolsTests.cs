/*
 * Drives the plant view's sort-circuits and used-designations dialogs against a plant built in
 * memory. Each test builds a plant with three circuits on the start board, registers a step with
 * Ui.Drive, and then opens the dialog modally so the step runs on it. Afterwards the test checks
 * what the dialog left behind: either the new reference designations on the circuits or the
 * circuit it hands back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebDefinition;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;
using Tests.FebGui;
using Xunit;

namespace Tests.FebDefinition
{
    /// <summary>
    /// The plant view's circuit tools on a board: sort circuits renames them, and the list of
    /// used reference designations hands back the circuit picked in it.
    /// </summary>
    [Collection("WinForms")]
    public class CircuitToolsTests
    {
        /// <summary>
        /// Builds a single-phase load drawing 6 A at 230 V and a circuit fed from the start board
        /// whose first element is that load. It gives both the designations passed in and uses the
        /// board's own design basis.
        /// </summary>
        private static FebCircuit Circuit(FebDokPlant plant, string id, string loadId)
        {
            DistributionBoard board = plant.StartDistributionBoard;
            var load = new CircuitFixedLoad { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_N, Ib = 6, Un = 230, ReferenceDesignation = loadId };
            var circuit = new FebCircuit { FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_N, FirstConnectedElement = load, ReferenceDesignation = id };
            // Adding the circuit to the board's circuit list is what puts it on the board the
            // dialogs work on; the circuit is returned so tests can compare against it later.
            board.DbCircuits.Add(circuit);
            return circuit;
        }

        /// <summary>
        /// The circuits are created in the order =W7, =W3, =W5, so the array and the board list
        /// both hold that order and circuits[1] is the one feeding load -E3.
        /// </summary>
        private static FebDokPlant Plant(out FebCircuit[] circuits)
        {
            var plant = new FebDokPlant();
            // The board is tied to the plant before the circuits are built from it, so every
            // circuit and load shares the same plant.
            plant.StartDistributionBoard.FebPlant = plant;
            circuits = new[] { Circuit(plant, "=W7", "-E7"), Circuit(plant, "=W3", "-E3"), Circuit(plant, "=W5", "-E5") };
            return plant;
        }

        [Fact]
        public void SortCircuitsGivesTheBoardsCircuitsLettersInTheirOrder()
        {
            FebDokPlant plant = Plant(out FebCircuit[] circuits);
            // As the plant view opens it, with no circuit selected.
            var dialog = new SortCircuitsFrm { FebPlant = plant, ActiveDistributor = plant.StartDistributionBoard, ActiveCircuits = new List<FebCircuit>() };
            // The step is registered before ShowDialog because ShowDialog blocks until the form
            // closes; returning true ends the step after OK is clicked.
            using (Ui.Drive<SortCircuitsFrm>(form =>
            {
                Ui.Find<FebEdit>(form, "txtFixPrefixInCircId").StringValue = "Q";
                Ui.Find<RadioButton>(form, "rbAlphaSeqOfCircId").Checked = true;
                Ui.Find<Button>(form, "btnOk").PerformClick();
                return true;
            }))
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());

            // With fixed prefix "Q" and alphabetical sequence, the letters follow the circuits'
            // order on the board, not their old numbers. For example, =W7 is first on the board
            // and becomes QA even though =W3 sorts lower.
            Assert.Equal(new[] { "QA", "QB", "QC" }, circuits.Select(c => c.ReferenceDesignation));
        }

        [Fact]
        public void TheUsedDesignationFoundIsHandedBackAsTheCircuitToEdit()
        {
            FebDokPlant plant = Plant(out FebCircuit[] circuits);
            var dialog = new UsedRefDesFrm { FebPlant = plant, ShowSelectButtons = true };
            // The step is replayed until it returns true. It waits for the rows and the search
            // button, then searches for "-E3" until that designation is selected, and finally
            // presses the select button once it is enabled.
            using (Ui.Drive<UsedRefDesFrm>(form =>
            {
                var search = Ui.Find<Button>(form, "btnSearch");
                var select = Ui.Find<Button>(form, "btnDataForCircuit");
                // The list is filled in the background; the search is made once its rows are shown.
                if (Ui.Find<DataGridView>(form, "dataGridView1").RowCount == 0 || !search.Enabled)
                    return false;
                if (form.SelUsedRefDes?.ReferenceDesignation != "-E3")
                {
                    Ui.Find<FebEdit>(form, "txtSearch").StringValue = "-E3";
                    search.PerformClick();
                    return false;
                }
                if (!select.Enabled)
                    return false;
                select.PerformClick();
                return true;
            }))
                dialog.ShowDialog();

            // The designation found is load -E3, and what comes back is the circuit that feeds it,
            // which is circuits[1] (=W3).
            Assert.Equal(UsedRefDesFrm.UsedRefDesFrmResult.SetActiveCircuit, dialog.UsedRefDesRespons);
            Assert.Same(circuits[1], dialog.SelUsedRefDes.Circuit);
        }
    }
}
