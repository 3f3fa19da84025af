using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>
    /// The plant view's network and circuit jobs, driven from its menus, toolbar and diagrams as a
    /// user would, on the plant PlantViewTests types by hand (or a new one) and opened as
    /// PlantViewTests opens it.
    /// </summary>
    public class PlantViewCircuitTests : IDisposable
    {
        private readonly PlantViewTests _session = new PlantViewTests();

        public void Dispose() => _session.Dispose();

        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// Does the action; the dialogs it opens go to the step (outside the answerer's tick),
        /// message boxes are answered with boxAnswer. Returns the message boxes shown.
        /// </summary>
        private static List<string> Do(Action action, Action<Form> step, DialogResult boxAnswer = DialogResult.No)
        {
            Exception failure = null;
            using (var answerer = new DialogAnswerer(window => window.BeginInvoke(new Action(() =>
            {
                if (window is FebDokFrm || window is FebPlantView)
                    return;
                try { step(window); }
                catch (Exception e) { failure = failure ?? e; window.Close(); }
            }))) { BoxAnswer = boxAnswer })
            {
                action();
                Application.DoEvents();
                if (failure != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
                return answerer.Boxes;
            }
        }

        /// <summary>Clicks an item of the plant view's menus or toolbar.</summary>
        private static List<string> Click(FebPlantView view, string item, Action<Form> step = null, DialogResult boxAnswer = DialogResult.No)
            => Do(() => PlantViewTests.ClickItem(view, item), step ?? (window => window.Close()), boxAnswer);

        private static void PressOk(Form dialog) => Find<Button>(dialog, "btnOk").PerformClick();

        /// <summary>
        /// The main window makes the circuit dialog in the background when shown, and enables the
        /// new-circuit items of the plant view when it is made.
        /// </summary>
        private static void WaitForTheCircuitDialog(FebPlantView view)
        {
            var worker = (BackgroundWorker)typeof(FebDokFrm).GetField("backgroundWorkerLoadDialogs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view.MdiParent);
            DateTime deadline = DateTime.Now.AddMinutes(1);
            while (worker.IsBusy && DateTime.Now < deadline)
                Application.DoEvents();
            Application.DoEvents();
        }

        /// <summary>A key pressed in the control, as the keyboard gives it.</summary>
        internal static void PressKey(Control control, Keys key)
        {
            object[] args = { Message.Create(control.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero), key };
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        private static FebDokOverviewDiagram Overview(FebPlantView view) => (FebDokOverviewDiagram)view.Controls.Find("OverviewDiagram", true).Single();

        /// <summary>A mouse click (or double-click) on the terminator of the circuit in the overview diagram.</summary>
        private static void ClickCircuit(FebPlantView view, FebCircuit circuit, bool doubleClick = false)
        {
            FebDokOverviewDiagram overview = Overview(view);
            RectangleF rect = overview.FindGraphicCircuitTerminationByObject(circuit.CircuitTerminator).TrackingRect;
            Point location = overview.ToControlPoint(new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2));
            typeof(Control).GetMethod(doubleClick ? "OnMouseDoubleClick" : "OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(overview, new object[] { new MouseEventArgs(MouseButtons.Left, doubleClick ? 2 : 1, location.X, location.Y, 0) });
        }

        [Fact]
        public void ANewInstallationGetsALowVoltageSupplyABoardAndCircuitsFromTheNetworkMenu()
        {
            var plant = new FebDokPlant();
            plant.PlantMetadata.Name = "Storgata skole";
            plant.RetrieveDefaultData();
            FebPlantView view = _session.Open(plant);
            // The power-supply choice; the network definition with its upstream network's default
            // data approved.
            var boxes = Do(Find<Button>(view, "btnLowVoltageSupply").PerformClick, definition =>
            {
                Find<Button>(definition, "btnUpstreamNet").PerformClick();
                Find<Button>(definition, "btnPg2_ApproveData").PerformClick();
                PressOk(definition);
            });
            // The board header shows the new board's supply (Mono leaves a label blank whose text
            // is taller than the label).
            Assert.Equal(new[] { "3", "400", "L1-L2-L3-N", "TN-S" }, new[] { "lblNoOfLineConductors", "lblRatedVoltage", "lblLiveConductorArrangement", "lblEarthingArrangement" }
                .Select(name => Find<Label>(view, name)).Where(label => DarkPixels(label) > 0).Select(label => label.Text));
            WaitForTheCircuitDialog(view);
            var windows = new List<string>();
            // From the Network menu, and from the tool strip, which shows the circuit buttons once the supply is accepted.
            foreach (string item in new[] { "FebPlantToolStripNewDistributionBoardCircuit", "FebPlantMenuNetworkNewCircuitFixedLoad",
                "FebPlantMenuNetworkNewCircuitMotor", "FebPlantMenuNetworkNewCircuitSpareCircuit" })
            {
                boxes.AddRange(Click(view, item, dialog =>
                {
                    windows.Add(dialog.GetType().Name);
                    PressOk(dialog);
                }));
            }

            Assert.Empty(boxes);
            Assert.True(plant.PlantMetadata.IsNetworkDefined);
            Assert.True(plant.NetworkDefinition is LowVoltageNetwork && plant.NetworkDefinition.DataDefined);
            Assert.Equal(new[] { "FebCircuitFrm", "FebCircuitFrm", "FebCircuitFrm", "FebSpareCircuitFrm" }, windows);
            DistributionBoard board = plant.StartDistributionBoard;
            Assert.Equal(new[] { typeof(DistributionBoard), typeof(CircuitFixedLoad), typeof(CircuitMotorLoad), typeof(CircuitSpareCircuit) },
                board.DbCircuits.Select(c => c.CircuitTerminator.GetType()));
            // Both diagrams draw the new circuits; the start board is the active one, and named so.
            Assert.All(board.DbCircuits, c => Assert.True(Overview(view).OverviewDiagramObjects.ContainsKey(c.Guid)));
            Assert.NotNull(Overview(view).FindGraphicCircuitTerminationByObject(board.DbCircuits[0].CircuitTerminator));
            Assert.Same(board, view.DistributionBoardDiagram.ActiveDistributor);
            Assert.Equal(board.ReferenceDesignation, Find<ComboBox>(view, "cboActiveDistributor").Text);
            Assert.True(view.PlantModified);
        }

        /// <summary>The dark pixels of a control as it draws itself.</summary>
        private static int DarkPixels(Control control)
        {
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                int dark = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
                return dark;
            }
        }

        /// <summary>
        /// The non-white pixels of the conductor marks of the circuit in the overview diagram (one
        /// slash a line conductor, one for N).
        /// </summary>
        private static int ConductorMarkPixels(FebPlantView view, FebCircuit circuit)
        {
            FebDokOverviewDiagram overview = Overview(view);
            FebGraphicObject line = overview.OverviewDiagramObjects[circuit.Guid].OfType<FebGraphicCircuit>().Single();
            using (var bitmap = new Bitmap(overview.Width, overview.Height))
            {
                overview.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                Point from = overview.ToControlPoint(new PointF(line.Xpos - 1.2F, line.Ypos + 1.5F));
                Point to = overview.ToControlPoint(new PointF(line.Xpos + 1.2F, line.Ypos + 4.5F));
                int marks = 0;
                for (int x = from.X; x <= to.X; x++)
                    for (int y = from.Y; y <= to.Y; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.9f)
                            marks++;
                return marks;
            }
        }

        [Fact]
        public void DoubleClickingACircuitOpensTheCircuitDialogAndOkRecalculatesIt()
        {
            // The lighting circuit =W2 is three-phase with a two-core cable, PFSP 3G2,5 (the
            // register holds no four-core copper cable): OK refuses it (too few cores) until the
            // circuit is made single-phase, as the user does here.
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            int threePhaseMarks = ConductorMarkPixels(view, lighting);
            var windows = new List<string>();
            DialogResult result = DialogResult.None;

            var boxes = Do(() => ClickCircuit(view, lighting, doubleClick: true), dialog =>
            {
                windows.Add(dialog.GetType().Name);
                var arrangement = Find<ComboBox>(dialog, "cboPg1_LiveConductorArrangementCircuit");
                arrangement.SelectedValue = LiveConductorArrangementEnum.L1_N;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(arrangement, new object[] { EventArgs.Empty });
                PressOk(dialog);
                result = dialog.DialogResult;
            });

            // The single-phase circuit, at the line-to-neutral voltage, is taken without a question.
            Assert.Empty(boxes);
            Assert.Equal(new[] { "FebCircuitFrm" }, windows);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(LiveConductorArrangementEnum.L1_N, lighting.LiveConductorArrangement);
            Assert.Equal(LiveConductorArrangementEnum.L1_N, lighting.CircuitTerminator.LiveConductorArrangement);
            // A line-to-neutral load gets the board's line-to-neutral voltage.
            Assert.Equal(230, lighting.CircuitTerminator.Un, 0);
            Assert.True(view.PlantModified);
            // The board diagram shows =H1.2, the board of =W2; the overview draws =W2 with two
            // conductor marks (L1, N) instead of four.
            Assert.Same(subBoard, view.DistributionBoardDiagram.ActiveDistributor);
            Assert.True(ConductorMarkPixels(view, lighting) < threePhaseMarks * 3 / 4, "conductor marks of =W2 not redrawn");
        }

        private static string[] Ids(CircuitDistributor board) => board.DbCircuits.Select(c => c.ReferenceDesignation).ToArray();

        [Fact]
        public void CircuitsAreCopiedPastedMovedSortedCutAndDeleted()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            WaitForTheCircuitDialog(view);
            var boxes = new List<string>();

            // A copy of =W2 is pasted into its board =H1.2, ahead of it with a new id.
            ClickCircuit(view, lighting);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitCopy"));
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitPaste"));
            FebCircuit copy = (FebCircuit)subBoard.DbCircuits[0];
            Assert.NotSame(lighting, copy);
            Assert.Equal(new[] { "1", "=W2" }, Ids(subBoard));
            Assert.Equal("Lighting hall", copy.CircuitTerminator.Description);

            ClickCircuit(view, copy);
            boxes.AddRange(Click(view, "FebPlantToolStripCircuitMoveDown"));
            Assert.Equal(new[] { "=W2", "1" }, Ids(subBoard));
            ClickCircuit(view, copy);
            boxes.AddRange(Click(view, "FebPlantToolStripCircuitMoveUp"));
            Assert.Equal(new[] { "1", "=W2" }, Ids(subBoard));

            // Sorting the whole board (no circuit selected) numbers its circuits in order.
            view.SetActiveDistributor(subBoard);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitsSort", sort =>
            {
                Find<TextBox>(sort, "txtFixPrefixInCircId").Text = "-F";
                PressOk(sort);
            }));
            Assert.Equal(new[] { "-F1", "-F2" }, Ids(subBoard));

            // The copy is cut (the question answered Yes): out of the board and the overview.
            ClickCircuit(view, copy);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitCut", boxAnswer: DialogResult.Yes));
            Assert.Equal(new[] { lighting }, subBoard.DbCircuits);
            Assert.False(Overview(view).OverviewDiagramObjects.ContainsKey(copy.Guid));

            // Pasted into the main board =H1, and drawn there; then deleted.
            view.SetActiveDistributor(plant.StartDistributionBoard);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitPaste"));
            FebCircuit pasted = plant.StartDistributionBoard.DbCircuits.Single(c => c.CircuitTerminator is CircuitFixedLoad);
            Assert.NotNull(Overview(view).FindGraphicCircuitTerminationByObject(pasted.CircuitTerminator));
            ClickCircuit(view, pasted);
            // The Delete key (the plant view's menu gives it to the cut, with its question).
            boxes.AddRange(Do(() => PressKey(Overview(view), Keys.Delete), window => window.Close(), DialogResult.Yes));
            Assert.Equal(new[] { "=W1" }, Ids(plant.StartDistributionBoard));

            Assert.Equal(new[] { "Cut msg", "Cut msg" }, boxes);
            Assert.True(view.PlantModified);
        }
    

        /// <summary>
        /// The aggregated load currents of the boards, as the edits left them, are those the plant
        /// view rebuilds from the circuits when it opens the plant (UpdateAggregatedLoadCurrents).
        /// </summary>
        private static void AssertSumsAsRebuilt(FebPlantView view, string step, params CircuitDistributor[] boards)
        {
            var kept = boards.Select(b => b.AggregatedLoadCurrentsCopy).ToList();
            view.FebCalcObject.UpdateAggregatedLoadCurrents(view.FebPlant.StartDistributionBoard);
            for (int b = 0; b < boards.Length; b++)
                for (int i = 0; i < 4; i++)
                    Assert.True((kept[b][i] - boards[b].AggregatedLoadCurrents[i]).Magnitude < 1e-6,
                        $"{step}: {boards[b].ReferenceDesignation} [{i}] {kept[b][i].Magnitude:0.00} A, its circuits {boards[b].AggregatedLoadCurrents[i].Magnitude:0.00} A");
        }

        [Fact]
        public void AfterEachEditTheBoardsLoadSumsAreThoseOfTheirCircuits()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            WaitForTheCircuitDialog(view);
            view.SetActiveDistributor(subBoard);
            var boxes = new List<string>();

            // A new fixed load of 10 A on =H1.2, from the Network menu.
            boxes.AddRange(Click(view, "FebPlantMenuNetworkNewCircuitFixedLoad", dialog =>
            {
                var ib = Find<FebEdit>(dialog, "txtPg1_Others_Ib");
                ib.DoubleValue = 10;
                typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ib, new object[] { new CancelEventArgs() });
                PressOk(dialog);
            }));
            FebCircuit added = subBoard.DbCircuits.Single(c => c != lighting);
            Assert.Equal(10, added.CircuitTerminator.Ib, 3);
            AssertSumsAsRebuilt(view, "new", subBoard, plant.StartDistributionBoard);

            // =W2 changed to single phase (L1-N).
            boxes.AddRange(Do(() => ClickCircuit(view, lighting, doubleClick: true), dialog =>
            {
                var arrangement = Find<ComboBox>(dialog, "cboPg1_LiveConductorArrangementCircuit");
                arrangement.SelectedValue = LiveConductorArrangementEnum.L1_N;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(arrangement, new object[] { EventArgs.Empty });
                PressOk(dialog);
            }));
            Assert.Equal(LiveConductorArrangementEnum.L1_N, lighting.LiveConductorArrangement);
            AssertSumsAsRebuilt(view, "changed", subBoard, plant.StartDistributionBoard);

            // The board's diversity factor 0,5 for all its circuits (Data for distribution board, Diversity).
            boxes.AddRange(Click(view, "FebPlantMenuNetworkDistributionBoardData", dialog =>
            {
                if (dialog is FebDiversityFrm)
                {
                    Find<FebEdit>(dialog, "txtDiversityFactor").DoubleValue = 0.5;
                    Find<Button>(dialog, "btnOK").PerformClick();
                }
                else
                {
                    Find<Button>(dialog, "btnDiversity").PerformClick();
                    Find<Button>(dialog, "btnOK").PerformClick();
                }
            }));
            Assert.Equal(0.5, lighting.CircuitTerminator.DiversityFactor, 3);
            AssertSumsAsRebuilt(view, "diversity", subBoard, plant.StartDistributionBoard);

            // =W2 copied and pasted into =H1.2, then cut from it.
            ClickCircuit(view, lighting);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitCopy"));
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitPaste"));
            Assert.Equal(3, subBoard.DbCircuits.Count);
            AssertSumsAsRebuilt(view, "paste", subBoard, plant.StartDistributionBoard);
            ClickCircuit(view, lighting);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkCircuitCut", boxAnswer: DialogResult.Yes));
            Assert.DoesNotContain(lighting, subBoard.DbCircuits);
            AssertSumsAsRebuilt(view, "cut", subBoard, plant.StartDistributionBoard);
            Assert.Equal(new[] { "Cut msg" }, boxes);
        }

        /// <summary>A right-button click (or a left double-click) in the middle of an object of a diagram.</summary>
        private static void RightClick(FebDokDiagram diagram, FebGraphicObject graphic, bool leftDoubleClick = false)
        {
            RectangleF rect = graphic.TrackingRect;
            Point location = diagram.ToControlPoint(new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2));
            typeof(Control).GetMethod(leftDoubleClick ? "OnMouseDoubleClick" : "OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(diagram, new object[] { new MouseEventArgs(leftDoubleClick ? MouseButtons.Left : MouseButtons.Right, leftDoubleClick ? 2 : 1, location.X, location.Y, 0) });
        }

        private static List<FebGraphicObject> BoardDiagramRow(FebPlantView view, FebCircuit circuit) =>
            ((Dictionary<string, List<FebGraphicObject>>)typeof(FebDokDistributionBoardDiagram)
                .GetField("_DiagramObjects", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view.DistributionBoardDiagram))[circuit.Guid];

        [Fact]
        public void DoubleClickingTheDeviceOfACircuitOfTheFirstBoardAndOkKeepsIt()
        {
            // A single-phase heater on the first board =H1, whose supply has no protective device upstream.
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebCircuit heater = PlantViewTests.Circuit(plant, plant.StartDistributionBoard, "=W3", new CircuitFixedLoad { FebPlant = plant,
                LiveConductorArrangement = LiveConductorArrangementEnum.L1_N, Ib = 6, Un = 230, SystemReferenceVoltage = 400, CosPhi = 1.0, NoOfLineConductors = 1 }, 10);
            heater.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
            FebPlantView view = _session.Open(plant);
            view.SetActiveDistributor(plant.StartDistributionBoard);
            var device = (CircuitProtectiveDevice)heater.FirstConnectedElement;
            var windows = new List<string>();
            DialogResult result = DialogResult.None;

            var boxes = Do(() => RightClick(view.DistributionBoardDiagram, BoardDiagramRow(view, heater).Single(o => o.FebObj == device), leftDoubleClick: true), dialog =>
            {
                windows.Add(dialog.GetType().Name);
                PressOk(dialog);
                result = dialog.DialogResult;
            });

            Assert.Empty(boxes);
            Assert.Equal(new[] { "FebCircuitFrm" }, windows);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(10, heater.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection);
            Assert.True(view.PlantModified);
        }

        [Fact]
        public void RightClickingACircuitOpensItsMenuAndTheLoadKindItemChangesTheLoad()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            view.SetActiveDistributor(subBoard);

            // The fixed load of =W2 in the board diagram: its menu offers the other load kinds.
            RightClick(view.DistributionBoardDiagram, BoardDiagramRow(view, lighting).Single(o => o.FebObj == lighting.CircuitTerminator));
            Assert.True(view.LoadTypeChangeMenuVariableLoad.Owner.Visible, "load kind menu not shown");
            Assert.False(view.LoadTypeChangeMenuFixedLoad.Available);
            var boxes = Do(view.LoadTypeChangeMenuVariableLoad.PerformClick, window => window.Close());
            view.LoadTypeChangeMenuVariableLoad.Owner.Hide();
            Assert.Empty(boxes);
            var load = Assert.IsType<CircuitVariableLoad>(lighting.CircuitTerminator);
            Assert.Equal("Lighting hall", load.Description);
            Assert.Equal(6, load.Ib, 3);
            // Its single device now protects against overload only.
            Assert.Equal(CircuitProtectiveDeviceFunctionEnum.Overload, ((CircuitProtectiveDevice)lighting.FirstConnectedElement).ProtectiveDeviceFunction);

            // The circuit =W1 of the board =H1.2 in the overview: its check-report menu.
            FebCircuit feeder = plant.StartDistributionBoard.DbCircuits[0];
            RightClick(Overview(view), Overview(view).OverviewDiagramObjects[feeder.Guid].OfType<FebGraphicCircuit>().Single());
            var checkReportMenu = (ContextMenuStrip)typeof(FebPlantView).GetField("CircuitCheckReportMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            Assert.True(checkReportMenu.Visible, "check-report menu not shown");
            Assert.Same(feeder, view.CircuitSelectedInDiagram);
            checkReportMenu.Hide();
        }

        [Fact]
        public void ANewCircuitOnBusbarTrunkingCancelledLeavesItsTapOffsAsTheyWere()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            WaitForTheCircuitDialog(view);
            view.SetActiveDistributor(subBoard);
            // Busbar trunking on =H1.2, from the Network menu, with its one tap-off (a spare).
            var boxes = Click(view, "FebPlantMenuNetworkNewCircuitBusbarTrunking", PressOk);
            var trunking = subBoard.DbCircuits.Select(c => c.CircuitTerminator).OfType<CircuitBusbarTrunking>().Single();
            view.SetActiveDistributor(trunking);
            FebCircuit[] tapOffs = trunking.DbCircuits.ToArray();
            double[] distances = trunking.TapOffDistance.ToArray();

            // A new fixed load on the trunking, its dialog cancelled.
            boxes.AddRange(Click(view, "FebPlantMenuNetworkNewCircuitFixedLoad", dialog => Find<Button>(dialog, "btnCancel").PerformClick()));

            Assert.Empty(boxes);
            Assert.Equal(tapOffs, trunking.DbCircuits);
            Assert.Equal(distances, trunking.TapOffDistance);
        }

        [Fact]
        public void AGeneratorKeepingItsGeneratedDesignationKeepsItsNumberTaken()
        {
            // Under a licence with the generator option.
            bool optionGenerator = FebLicenseInfo.OptionGenerator;
            FebLicenseInfo.OptionGenerator = true;
            try
            {
                FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
                FebPlantView view = _session.Open(plant);
                WaitForTheCircuitDialog(view);
                var windows = new List<string>();

                // The generator's data is typed, the generated designation kept and OK pressed.
                var boxes = Click(view, "FebPlantMenuNetworkNewCircuitGenerator", dialog =>
                {
                    windows.Add(dialog.GetType().Name);
                    void Type(string field, object value)
                    {
                        var edit = Find<FebEdit>(dialog, "txtPg12_" + field);
                        if (value is string text) edit.StringValue = text; else edit.DoubleValue = (double)value;
                        typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { new CancelEventArgs() });
                        typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
                    }
                    Type("GeneratorManufacturer", "Cummins");
                    Type("GeneratorType", "C8");
                    Type("RatedTotPower", 8.0);
                    Type("SubTransReactXd", 0.12);
                    Type("TransReactXd", 0.2);
                    Type("SyncReactance", 2.5);
                    PressOk(dialog);
                });

                Assert.Empty(boxes);
                Assert.Equal(new[] { "FebCircuitFrm" }, windows);
                var generator = view.DistributionBoardDiagram.ActiveDistributor.DbCircuits.Select(c => c.CircuitTerminator).OfType<CircuitGenerator>().Single();
                // The plant's counter (saved with it) stays at the number the generator took.
                Assert.Equal(generator.ReferenceDesignation, "FEBDOK_" + plant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber);
            }
            finally
            {
                FebLicenseInfo.OptionGenerator = optionGenerator;
            }
        }
    }
}
