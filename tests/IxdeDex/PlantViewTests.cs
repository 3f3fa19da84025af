/*
 * Xunit tests that drive the plant view as a user would. Each test builds a plant in memory and
 * opens it in a main window whose Load handlers are removed, then clicks menu items or points on
 * the diagram and checks the view, the registers or the printed output. The constructor points the
 * static registers at fresh copies in a temporary folder. ShowMainWindow swaps the static device
 * lists and stores the window in _main. Dispose depends on both steps: it waits for the dialog
 * worker, disposes every open form, restores the lists and cultures, and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using IxdeDex;
using MelmeVik;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using SolreRen;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>
    /// The plant view as the main window opens it (FebDokFrm.OpenPlant), behind the start's checks:
    /// the registers the setup step made are copied and opened with their public constructors, and
    /// the plant is typed by hand with MelmeVik's model: a 10 kV network with a transformer to the
    /// main board =H1, whose circuit =W1 (16 A) feeds the board =H1.2 with the lighting circuit =W2
    /// (10 A), both with the register's PFSP 3G2,5.
    /// </summary>
    public class PlantViewTests : IDisposable
    {
        /// <summary>
        /// The folder name holds a Guid in "N" format (32 hex digits, no hyphens), so every test
        /// instance gets a folder of its own; Dispose deletes it with all the register copies.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-plantview-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set only by ShowMainWindow. Dispose reads null here as "no window was shown", and then
        /// neither waits for the worker nor restores the device lists.
        /// </summary>
        private FebDokFrm _main;
        /// <summary>
        /// The static lists as they were before ShowMainWindow replaced them; Dispose puts them
        /// back so later tests see the old state.
        /// </summary>
        private List<IProtectiveDevice> _oldProtectiveDevices;
        private List<IProtectiveDeviceTable> _oldTables;
        // A test may set the thread's cultures to an interface language, as the start does.
        private readonly System.Globalization.CultureInfo _culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Captured when the instance is made, before any test code runs, and restored in Dispose.
        /// </summary>
        private readonly System.Globalization.CultureInfo _uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// Xunit makes a new instance for each fact, so every test works on its own fresh copies of
        /// both registers. The user register path is joined by plain string concatenation, not
        /// Path.Combine, so the stored DbPath must end with its own separator.
        /// </summary>
        public PlantViewTests()
        {
            // The state a licensed start leaves behind the licence check.
            FebLicenseInfo.DesignBasisNO = true;
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            // The tests write to the copies (the certificate test stores rows in the user
            // register), so the files named in the registry are left as they were. File.Copy
            // cannot hit an existing file because the folder is new.
            Directory.CreateDirectory(_dir);
            File.Copy(userRegFile, Path.Combine(_dir, Path.GetFileName(userRegFile)));
            File.Copy(torletraRegFile, Path.Combine(_dir, Path.GetFileName(torletraRegFile)));
            // Replaces the static registers that the whole program reads, so everything the main
            // window opens uses the copies.
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(userRegFile))), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(torletraRegFile))), true);
        }

        /// <summary>
        /// Steps run in a fixed order: first wait for the worker, then dispose the forms, then
        /// restore the static state, then delete the folder.
        /// </summary>
        public void Dispose()
        {
            // The main window creates the dialogs on a worker when shown; it is let finish first.
            if (_main != null)
            {
                // Read through reflection because the field is private to the main window.
                var worker = (BackgroundWorker)typeof(FebDokFrm).GetField("backgroundWorkerLoadDialogs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_main);
                // The wait is capped at one minute, so a worker that never finishes cannot hang
                // the test run.
                DateTime deadline = DateTime.Now.AddMinutes(1);
                while (worker.IsBusy && DateTime.Now < deadline)
                {
                    // BackgroundWorker posts its completion to the UI thread, so IsBusy only turns
                    // false once messages are pumped here.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms
            // and would otherwise change the collection during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            if (_main != null)
            {
                // Restored only when a window was shown; otherwise the saved fields are null and
                // would overwrite the lists with null.
                FebDa_tabases.ListOfProtectiveDevices = _oldProtectiveDevices;
                FebDa_tabases.ListOfTables = _oldTables;
            }
            System.Threading.Thread.CurrentThread.CurrentCulture = _culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _uiCulture;
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Builds a circuit from a board to a terminator. The cable is inserted upstream of the
        /// terminator, and the device upstream of the cable, so the order is board, device, cable,
        /// terminator. The circuit is added to the board's circuits and returned.
        /// </summary>
        internal static FebCircuit Circuit(FebDokPlant plant, CircuitDistributor board, string id, CircuitTermination terminator, float ratedIn)
        {
            var circuit = new FebCircuit
            {
                FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N,
                FirstConnectedElement = terminator, ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ReferenceDesignation = id,
            };
            // 20 m of the first register cable whose line conductor is 2.5 mm².
            var cable = new CircuitCable { Length = 20, CableBts = new CableApplied { CableUsed = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(LineConductorCsa: 2.5f) } };
            circuit.InsertDeviceUpstreamOfDevice(cable, terminator);
            // The first register device with the given rated current. Indexing [0] throws if the
            // register has no device with that rating.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice
            {
                ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined,
                ProtectiveDeviceUsed = new ProtectiveDeviceApplied(FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll(RatedInProtection: ratedIn)[0]),
                SetValueThermalSet = true, SetValueShortTimeSet = true, SetValueInstantaneousSet = true,
            }, cable);
            // Without this the board would not list the circuit, and the diagrams would not draw
            // it.
            board.DbCircuits.Add(circuit);
            return circuit;
        }

        /// <summary>
        /// Builds the plant tree. A 10 000 V board feeds the supply circuit, which runs through a
        /// transformer to =H1. =H1 feeds =H1.2 through =W1, and =H1.2 feeds the load through =W2.
        /// The out parameters hand the tests the sub board and the lighting circuit.
        /// </summary>
        internal static FebDokPlant Plant(out DistributionBoard subBoard, out FebCircuit lighting)
        {
            var plant = new FebDokPlant();
            plant.PlantMetadata.Name = "Solberg school";
            plant.PlantMetadata.IsNetworkDefined = true;
            var network = new HighVoltageNetwork { FebPlant = plant, HVnetVoltage = 10, ShortCircuitPowerMax = 250, ShortCircuitPowerMin = 250,
                SystemVoltage = 400, SystemFrequency = 50, SystemEarthingArrangement = EarthingArrangementEnum.TN_S, DataDefined = true };
            plant.NetworkDefinition = network;

            // The plant's own start board is filled in rather than replaced, so
            // plant.StartDistributionBoard remains the main board =H1.
            DistributionBoard board = plant.StartDistributionBoard;
            board.FebPlant = plant;
            board.ReferenceDesignation = "=H1";
            board.EarthingArrangement = EarthingArrangementEnum.TN_S;
            board.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
            board.Un = 400;
            board.SystemReferenceVoltage = 400;
            board.DesignBasis = DesignBasisEnum.NEK400_2018;

            // The high-voltage side has no reference designation; it becomes =H1's parent at the
            // ParentDistributor assignment below.
            var hv = new DistributionBoard { FebPlant = plant, Un = 10000, SystemReferenceVoltage = 10000, EarthingArrangement = EarthingArrangementEnum.TN_S };
            plant.HighVoltageDistributionBoard = hv;
            var supply = new FebCircuit { FebPlant = plant, FedFrom = hv, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, FirstConnectedElement = board };
            // The transformer goes before the end of the supply circuit, which is =H1 as its first
            // connected element. It steps 10 000 V down to 400 V with vector group Dy11.
            supply.InsertBeforeEndOfCircuit(new CircuitTransformer { UnPrimary = 10000, UnSecondary = 400, Sn = 400, Er = 1, Ex = 3.873, U0r = 1, U0x = 1, VectorGroup = VectorGroupEnum.Dy11, NeutralEarthed = true });
            hv.DbCircuits.Add(supply);
            board.ParentDistributor = hv;

            // The design basis is copied from =H1, so circuits that Circuit builds on =H1.2 take
            // the same basis.
            subBoard = new DistributionBoard { FebPlant = plant, ReferenceDesignation = "=H1.2", EarthingArrangement = EarthingArrangementEnum.TN_S,
                LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, Un = 400, SystemReferenceVoltage = 400, DesignBasis = board.DesignBasis, ParentDistributor = board };
            // The 16 A device of =W1 is the one the certificate test expects for =H1.2. The
            // circuit itself is reached later through the board.
            Circuit(plant, board, "=W1", subBoard, 16);
            var load = new CircuitFixedLoad { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, Ib = 6, Un = 400, SystemReferenceVoltage = 400,
                Pn = 4.16, CosPhi = 1.0, NoOfLineConductors = 3, Description = "Lighting hall" };
            // A 10 A device; this circuit is handed back as lighting.
            lighting = Circuit(plant, subBoard, "=W2", load, 10);
            return plant;
        }

        /// <summary>The plant opened in the main window, as the Plant menu opens one.</summary>
        internal FebPlantView Open(FebDokPlant plant)
        {
            // Every call makes a new main window and overwrites _main. Tests that need several
            // views in one window call _main.OpenPlant directly.
            FebDokFrm main = ShowMainWindow();
            FebPlantView view;
            main.OpenPlant(plant, 0, out view);
            // Lets the messages queued by opening the view run before the test looks at it.
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// The main window as a start leaves it behind its checks (its Load runs the licence check
        /// and the log on, so it is shown without it), with the About box it shows at start closed.
        /// </summary>
        private FebDokFrm ShowMainWindow()
        {
            // Stored at once, so Dispose can clean up even if a later step throws.
            var main = _main = new FebDokFrm();
            // Form keeps its Load handlers in Component's private list under a private static key.
            // Removing the combined delegate read from that list drops every handler at once, so
            // showing the window raises no Load code.
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            object loadKey = typeof(Form).GetField("LoadEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            events.RemoveHandler(loadKey, events[loadKey]);
            // What Load's start-up worker reads from the registers for the plant's calculations.
            _oldProtectiveDevices = FebDa_tabases.ListOfProtectiveDevices;
            _oldTables = FebDa_tabases.ListOfTables;
            FebDa_tabases.ListOfProtectiveDevices = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll();
            FebDa_tabases.ListOfTables = FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables.LazyFindAll();
            main.Show();
            // Mono raises Shown, which shows the About box, some time after Show: it is waited for.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            // A do-while loop, so messages are pumped at least once. If the About box never
            // appears within 20 s, the loop below finds nothing to close.
            do
                Application.DoEvents();
            while (!Application.OpenForms.OfType<AboutFebDok>().Any() && DateTime.Now < deadline);
            // ToList again, because Close takes the box out of OpenForms.
            foreach (AboutFebDok about in Application.OpenForms.OfType<AboutFebDok>().ToList())
                about.Close();
            return main;
        }

        /// <summary>
        /// Clicks an item of the plant view's menus or tool strip as a user does: in the main
        /// window's menu, into which the view's menu is merged, or its tool strip, with every item
        /// on the way shown (on the strip, or in its menu) and enabled.
        /// </summary>
        internal static void ClickItem(FebPlantView view, string name)
        {
            // The view must be an MDI child of a FebDokFrm, or this cast throws.
            var main = (FebDokFrm)view.MdiParent;
            // The menu is searched first, so a name found there wins over one on the tool strip.
            ToolStripItem item = FindItem(main.MainMenuStrip.Items, name) ?? FindItem(main.FebDokToolStrip.Items, name);
            // Checked before the walk, so a missing name gives a readable message instead of a
            // NullReferenceException.
            Assert.True(item != null, name + " is in neither the main window's menu nor its tool strip");
            // Walks from the item up through each drop-down's OwnerItem, and stops at a top-level
            // strip, where ?. yields null. In a closed drop-down Visible reports false, so
            // Available (the item's own setting) is checked there. On a strip the item must be
            // visible and placed, either on the strip or in its overflow.
            for (ToolStripItem step = item; step != null; step = (step.GetCurrentParent() as ToolStripDropDown)?.OwnerItem)
                Assert.True((step.GetCurrentParent() is ToolStripDropDown ? step.Available : step.Visible && step.Placement != ToolStripItemPlacement.None) && step.Enabled, step.Name + " is not shown and enabled");
            // PerformClick runs the handler synchronously, so a modal dialog it opens blocks here
            // until that dialog closes.
            item.PerformClick();
        }

        /// <summary>
        /// A depth-first search in collection order: an item with the name is taken before its own
        /// children are searched. Returns null when nothing matches.
        /// </summary>
        private static ToolStripItem FindItem(ToolStripItemCollection items, string name) => items.Cast<ToolStripItem>()
            .Select(i => i.Name == name ? i : i is ToolStripDropDownItem menu ? FindItem(menu.DropDownItems, name) : null).FirstOrDefault(i => i != null);

        /// <summary>A left click at a point of the diagram (millimetres), as the mouse gives it.</summary>
        private static void Click(FebDokDiagram diagram, PointF diagramPoint)
        {
            // Converts millimetres to control pixels; the protected OnMouseClick is then called
            // through reflection, so the diagram's own click handling runs without a real mouse
            // message.
            Point location = diagram.ToControlPoint(diagramPoint);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(diagram, new object[] { new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0) });
        }

        [Fact]
        public void OverviewDiagram_DrawsTheBoardsAndAClickSelects()
        {
            // Each test builds its own plant, so tests share no model objects.
            FebDokPlant plant = Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = Open(plant);
            // The view keeps the diagram in an internal field; it is found as the control it is.
            var overview = (FebDokOverviewDiagram)view.Controls.Find("OverviewDiagram", true).Single();

            // The casts throw if the graphic found for a board is not drawn as a distributor.
            var mainBus = (FebGraphicDistributor)overview.FindGraphicCircuitTerminationByObject(plant.StartDistributionBoard);
            var subBus = (FebGraphicDistributor)overview.FindGraphicCircuitTerminationByObject(subBoard);
            // The sub board hangs below the main board, at the foot of its circuit =W1.
            Assert.True(subBus.Ypos > mainBus.Ypos);
            // The objects drawn for =W2's Guid include its short-circuit protective device.
            Assert.Contains(overview.OverviewDiagramObjects[lighting.Guid], o => o.FebObj == lighting.ShortCircuitCircuitProtectiveDevice);

            // The bus of =H1.2 is drawn: dark pixels along it on the white diagram.
            using (var bitmap = new Bitmap(overview.Width, overview.Height))
            {
                // Renders the control the same way it paints on screen.
                overview.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                // Only start.Y is used, so the bus is taken to be horizontal, with both ends on
                // the same row.
                Point start = overview.ToControlPoint(subBus.XYmin), end = overview.ToControlPoint(subBus.XYmax);
                // Counts dark pixels in a 3-row band along the bus. For a bus from x=100 to x=300
                // that is 201 columns × 3 = 603 pixels, and more than 100 must be dark.
                int dark = 0;
                for (int x = start.X; x <= end.X; x++)
                    for (int y = start.Y - 1; y <= start.Y + 1; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
                Assert.True(dark > (end.X - start.X) / 2, "bus of =H1.2 not drawn");
            }

            // A click on its bus makes =H1.2 the active board, shown in the board diagram.
            Click(overview, new PointF(subBus.Xpos, subBus.Ypos));
            // The view and its board diagram must both switch to the sub board.
            Assert.Same(subBoard, view.ActiveDistributor);
            Assert.Same(subBoard, view.DistributionBoardDiagram.ActiveDistributor);

            // A click on the load of =W2 selects the circuit.
            RectangleF load = overview.FindGraphicCircuitTerminationByObject(lighting.CircuitTerminator).TrackingRect;
            // The centre of the load's tracking rectangle.
            Click(overview, new PointF(load.X + load.Width / 2, load.Y + load.Height / 2));
            // Exactly one active circuit, and it is =W2.
            Assert.Equal(new[] { lighting }, view.ListOfActiveCircuits);
            Assert.Same(lighting, view.CircuitSelectedInDiagram);
        }

        [Fact]
        public void ThePlantViewsMenusAreInTheMainWindowsMenuWhileTheViewIsOpen()
        {
            // Opened in a fresh main window through Open.
            FebPlantView view = Open(Plant(out DistributionBoard subBoard, out FebCircuit lighting));
            MenuStrip menu = view.MdiParent.MainMenuStrip;
            // Evaluated again on every call: top-level menu items and their direct drop-down items
            // that are Available, so deeper items are not seen.
            Func<IEnumerable<string>> names = () => menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.Cast<ToolStripItem>()))
                .Where(i => i.Available).Select(i => i.Name).ToList();
            Assert.Contains("FebPlantMenuNetwork", names());
            Assert.Contains("FebPlantMenuReports", names());
            Assert.Contains("FebPlantMenuPlantCopyPlant", names());

            using (new DialogAnswerer())
                ClickItem(view, "FebPlantMenuPlantClosePlant");
            // Closing through the menu disposes the view.
            Assert.True(view.IsDisposed);
            Assert.DoesNotContain("FebPlantMenuNetwork", names());
            Assert.DoesNotContain("FebPlantMenuPlantCopyPlant", names());
            // The main window's own items are shown again once the view's merged items are gone.
            Assert.Contains("FebDokMenuPlantNewPlant", names());
        }

        [Fact]
        public void AClosedViewLeavesTheMainWindowsMenuAsBeforeItOpened()
        {
            // A window with no plant open, so the first snapshot holds only the main window's own
            // menu.
            FebDokFrm main = ShowMainWindow();
            Func<ToolStripItemCollection, IEnumerable<string>> all = null;
            // Declared as null first, so the lambda can call itself on every drop-down at any
            // depth; it lists names whether or not the items are shown.
            all = items => items.Cast<ToolStripItem>().SelectMany(i => new[] { i.Name }.Concat(i is ToolStripDropDownItem sub ? all(sub.DropDownItems) : Enumerable.Empty<string>()));
            var before = all(main.MainMenuStrip.Items).ToList();

            // Closed, a second installation opened and closed too.
            for (int n = 0; n < 2; n++)
            {
                main.OpenPlant(Plant(out DistributionBoard subBoard, out FebCircuit lighting), 0, out FebPlantView view);
                Application.DoEvents();
                using (new DialogAnswerer())
                    ClickItem(view, "FebPlantMenuPlantClosePlant");
                // Assert.Equal compares in order, so the items must return to their old positions,
                // not just to the same set. Two rounds catch items that pile up after repeated
                // opens and closes.
                Assert.Equal(before, all(main.MainMenuStrip.Items));
            }
        }

        /// <summary>
        /// Single throws unless exactly one control in the view has this name.
        /// </summary>
        private static FebDokOverviewDiagram Overview(FebPlantView view) => (FebDokOverviewDiagram)view.Controls.Find("OverviewDiagram", true).Single();

        [Fact]
        public void AShortcutKeyActsOnTheViewShown_NotOnAClosedOneNorOneBehind()
        {
            // This first view is closed before the two others open, so a key handler left behind
            // by it would show up here.
            FebPlantView closed = Open(Plant(out DistributionBoard subBoard, out FebCircuit lighting));
            using (new DialogAnswerer())
                ClickItem(closed, "FebPlantMenuPlantClosePlant");
            _main.OpenPlant(Plant(out subBoard, out lighting), 0, out FebPlantView behind);
            // The last view opened is the one shown; the other stays behind it.
            _main.OpenPlant(Plant(out subBoard, out lighting), 0, out FebPlantView shown);
            Application.DoEvents();

            // The key is pressed on the shown view's overview diagram.
            PlantViewCircuitTests.PressKey(Overview(shown), Keys.Alt | Keys.I);
            // One zoom step takes the scaling from 1 to 1.25; the view behind must stay at 1.
            Assert.Equal(1.25f, Overview(shown).ScalingFactor);
            Assert.Equal(1f, Overview(behind).ScalingFactor);
        }

        [Fact]
        public void OneOfTwoMaximizedViewsClosed_TheOtherKeepsVinduerWithItsZoomItems()
        {
            FebPlantView left = Open(Plant(out DistributionBoard subBoard, out FebCircuit lighting));
            _main.OpenPlant(Plant(out subBoard, out lighting), 0, out FebPlantView closed);
            Application.DoEvents();
            // The second view opens maximized in the same main window.
            Assert.Equal(FormWindowState.Maximized, closed.WindowState);
            using (new DialogAnswerer())
                ClickItem(closed, "FebPlantMenuPlantClosePlant");

            // ClickItem also checks that the zoom item is still shown and enabled in the remaining
            // view's menu.
            ClickItem(left, "FebPlantMenuWindowsZoomInOverviewDiagram");
            Assert.Equal(1.25f, Overview(left).ScalingFactor);
        }

        [Fact]
        public void NoRingCircuitIsOfferedWhileTheCircuitFormIsMadeAgainAfterALanguageChange()
        {
            FebDokPlant plant = Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // Both boards switch to the BS 7671 basis, and the matching licence flag is set below;
            // both are undone in the finally block.
            plant.StartDistributionBoard.DesignBasis = subBoard.DesignBasis = DesignBasisEnum.BS7671_AMD3_2015;
            FebLicenseInfo.DesignBasisUK = true;
            // Saved so the finally block can put the static language back.
            CountryEnum language = FebDokInstance.UserInterfaceLanguage;
            try
            {
                FebPlantView view = Open(plant);
                // Waits, without a timeout, until the dialogs are made before the ring item is
                // read.
                var worker = (BackgroundWorker)typeof(FebDokFrm).GetField("backgroundWorkerLoadDialogs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_main);
                while (worker.IsBusy)
                    Application.DoEvents();
                ToolStripItem ring = FindItem(_main.MainMenuStrip.Items, "FebPlantMenuNetworkNewCircuitRingCircuit");
                // With the BS 7671 basis the ring circuit item starts out enabled.
                Assert.True(ring.Enabled);
                using (new DialogAnswerer(window =>
                {
                    // Only the language dialog is answered; other windows are left to the
                    // answerer's default.
                    if (!(window is CountryLanguageSelect))
                        return;
                    ((RadioButton)window.Controls.Find(language == CountryEnum.uk ? "rbno" : "rbuk", true).Single()).Checked = true;
                    ((Button)window.Controls.Find("btnOk", true).Single()).PerformClick();
                }))
                    ClickItem(view, "FebDokMenuSetupLanguageChange");

                // The worker makes the circuit form again only once the window handles messages.
                RectangleF load = Overview(view).FindGraphicCircuitTerminationByObject(lighting.CircuitTerminator).TrackingRect;
                // Selecting =W2 through the overview makes the menu state get computed again.
                Click(Overview(view), new PointF(load.X + load.Width / 2, load.Y + load.Height / 2));
                Assert.False(ring.Enabled);
            }
            finally
            {
                // Runs even when an assert fails, because both values are static and would leak
                // into later tests.
                FebLicenseInfo.DesignBasisUK = false;
                FebDokInstance.UserInterfaceLanguage = language;
            }
        }

        [Fact]
        public void TheCertificateUpdatedFromThePlantKeepsTheSubBoardsFaultCurrentAndItsDevicesRating()
        {
            FebDokPlant plant = Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // The plant gets a licensee with an organisation name before the certificate is made.
            plant.PlantMetadata.PlantLicensee = new OrganizationAndPerson { Organization = new Address { Name = "Elektro AS" } };
            plant.StartDistributionBoard.DesignBasis = subBoard.DesignBasis = DesignBasisEnum.BS7671_AMD3_2015;
            FebPlantView view = Open(plant);
            // BeginInvoke defers the clicks until the dialog's own message loop runs, so they act
            // on a dialog that is already shown.
            using (new DialogAnswerer(window => window.BeginInvoke(new Action(() =>
            {
                if (!(window is BSDialog.BSCertDialog))
                    return;
                ((Button)window.Controls.Find("btnUpdateFromPlant", true).Single()).PerformClick();
                // Closing the dialog ends the modal wait inside ClickItem.
                window.Close();
            }))))
                ClickItem(view, "FebPlantMenuReportsBS7671CertificatesPlant");

            // Read back from the copied user register, where the certificate update stored its
            // rows.
            IBS7671CertificateDistributionBoard row = FebDa_tabases.FebUserReg.CertificateDistributionBoards.FindFirst(ReferenceDesignation: "=H1.2");
            // IkMax is cast to float to match the row's field type.
            Assert.Equal((float)subBoard.IkMax, row.ProspectiveFaultCurrent);
            // The rating of =W1's device, which feeds =H1.2.
            Assert.Equal(16f, row.ProtectiveDeviceRatedCurrent);
        }

        [Fact]
        public void PrintDialog_WritesTheMasterFileThatSolreRenPrintsWithThePlantsValues()
        {
            FebDokPlant plant = Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = Open(plant);
            string pdfFile = Path.Combine(_dir, "plant.pdf");
            var boxes = new List<string>();
            XmlMasterRows master = null;
            bool ok = false;
            // A Windows Forms timer ticks on the UI thread, also inside the modal loops of the
            // print dialog and the viewer. This lets it answer them while ClickItem is blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips forms that are open but not shown.
                    if (!form.Visible)
                        continue;
                    // Forms that carry this private field are treated as message boxes: their text
                    // is recorded and they are closed with OK.
                    FieldInfo boxText = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (boxText != null)
                    {
                        boxes.Add((string)boxText.GetValue(form));
                        // Setting DialogResult closes a modal form.
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (form is global::IxdeDex.PrintDocuments.FebPrintDlg && master != null)
                    {
                        // The dialog stays open after printing, as for a user; it is closed.
                        form.Close();
                    }
                    else if (form is global::IxdeDex.PrintDocuments.FebPrintDlg && !ok)
                    {
                        // Document 1 (the overview diagram) and 14 (discrimination, all boards and circuits).
                        foreach (string name in new[] { "chkPrintDoc_1", "chkPrintDoc_14", "rbPrint_Db14_All", "rbPrint_Circuit14_All" })
                        {
                            Control control = form.Controls.Find(name, true).Single();
                            if (control is CheckBox checkBox) checkBox.Checked = true;
                            else ((RadioButton)control).Checked = true;
                        }
                        // Set before the click, so later ticks do not set the options and click a
                        // second time while master is still null.
                        ok = true;
                        // Clicked from the message loop, so that this timer goes on ticking in the
                        // viewer the click opens.
                        var print = (Button)form.Controls.Find("btnPrintOk", true).Single();
                        // PerformClick is posted with BeginInvoke rather than called inside the
                        // tick, so this tick returns and the timer keeps ticking in the viewer.
                        form.BeginInvoke(new Action(print.PerformClick));
                    }
                    else if (form is PrintFebdok2 viewer && viewer.pdoc != null)
                    {
                        // Path.GetTempPath ends with a separator, so the name is simply appended.
                        master = new XmlMasterRows(Path.GetTempPath() + "FEBDOK_DocumentXML_Master.xml");
                        // Exports the viewer's document with ActiveReports' PDF exporter into the
                        // test folder.
                        new PdfExport().Export(viewer.pdoc.Document, pdfFile);
                        // Closing the viewer lets the dialog come back; the next tick closes it
                        // because master is now set.
                        viewer.Close();
                    }
                }
            };
            // Started before the click, because the click blocks until every dialog is closed.
            timer.Start();
            try
            {
                ClickItem(view, "FebPlantMenuReportsPrintDocuments");
            }
            finally
            {
                // Disposed in finally, so the timer stops even if the click throws.
                timer.Dispose();
            }

            // No message box may appear; the failure message lists their texts.
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // The master file lists both documents by number with FebUtil's orientation value.
            Assert.Equal(new[] { "1", "14" }, master.Numbers);
            // The first row's orientation is Portrait's integer value written as text.
            Assert.Equal(((int)PrintOrientationEnum.Portrait).ToString(), master.Orientations[0]);
            // Read as ISO-8859-1 so each byte maps to one character. The regex takes the text
            // inside each "(...) Tj" operator, and the matches are joined by newlines.
            string pdf = string.Join("\n", Regex.Matches(File.ReadAllText(pdfFile, Encoding.GetEncoding("ISO-8859-1")), @"\((.*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            // The overview diagram with the plant's boards and circuits, and the devices of =W2
            // (A: =W1's 16 A, B: its own 10 A) with their discrimination.
            foreach (string value in new[] { "=H1.2", "=W2", "Solberg school", "ABB", "S200", "A - B" })
                Assert.Contains(value, pdf);
        }

        /// <summary>The rows of the master file, read by column position as the print program reads them.</summary>
        private sealed class XmlMasterRows
        {
            /// <summary>
            /// DataSet.ReadXml infers the schema from the file. Rows of the first table are read by
            /// position: column 0 is the number and column 2 the orientation. A missing file throws
            /// here.
            /// </summary>
            public XmlMasterRows(string file)
            {
                var table = new System.Data.DataSet();
                table.ReadXml(file);
                foreach (System.Data.DataRow row in table.Tables[0].Rows)
                {
                    Numbers.Add(row.ItemArray[0].ToString());
                    Orientations.Add(row.ItemArray[2].ToString());
                }
            }

            /// <summary>
            /// Filled in row order, matching the order of the rows in the file.
            /// </summary>
            public List<string> Numbers { get; } = new List<string>();
            public List<string> Orientations { get; } = new List<string>();
        }
    }
}
