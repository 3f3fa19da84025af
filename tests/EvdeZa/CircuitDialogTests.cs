/*
 * Drives the circuit dialog through its real message loop. Each test builds an in-memory plant
 * with a transformer-fed board and adds a circuit whose cable and device come from temporary
 * copies of the registers. It opens the dialog through Edit, types into fields and presses buttons
 * inside a step, and then asserts on the circuit, on the calculation object or on values read from
 * the dialog. The constructor points the static register properties at fresh copies, so anything
 * OK saves lands there, and Dispose deletes them. Type, Leave and Click raise protected Control
 * events by reflection, so the dialog's own handlers run as they would for a user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdeZa;
using FebGui.Graphs;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using RenroLin;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Xunit;

namespace Tests.EvdeZa
{
    /// <summary>
    /// The circuit dialog as the plant view opens it (FebStaticDlgs.EvdeZa with ActiveCircuit,
    /// ActiveDistributor, FebPlant and FebCalcObject set, then ShowDialog), on a 100 kVA
    /// transformer-fed TN-S board, with the cable and the device taken from the registers that the
    /// setup step made. Fields are typed and OK or Cancel pressed from inside its message loop.
    /// </summary>
    public class CircuitDialogTests : IDisposable
    {
        /// <summary>
        /// A folder of its own per test instance. xUnit makes a new instance for each test, so the
        /// GUID keeps every test's register copies apart. Format "N" gives 32 hex digits with no
        /// hyphens.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-evdeza-" + Guid.NewGuid().ToString("N"));

        public CircuitDialogTests()
        {
            // The state a licensed start leaves behind the licence check: Norwegian design bases
            // are editable (else the plant is view-only and the dialog hides OK).
            FebLicenseInfo.DesignBasisNO = true;
            // The user register path is DbPath joined to the file name by plain concatenation, so
            // DbPath must already end in a directory separator.
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            // The registers are copied rather than opened in place, so the user register writes
            // made by OK (transformers, UPS, generators) reach only the copies. File.Copy would
            // throw if a target existed, and the new folder rules that out.
            Directory.CreateDirectory(_dir);
            File.Copy(userRegFile, Path.Combine(_dir, Path.GetFileName(userRegFile)));
            File.Copy(torletraRegFile, Path.Combine(_dir, Path.GetFileName(torletraRegFile)));
            // FebDa_tabases holds the registers statically, so every test replaces both with its
            // own copies before any circuit is built. NewCircuit's cable and device lookups, and
            // the FindByGuid checks after OK, read these copies.
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(userRegFile))), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(torletraRegFile))), true);
        }

        public void Dispose()
        {
            // A recursive delete removes both register copies together with anything written
            // beside them in the folder.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Builds the smallest plant the dialog calculates on. It has a 10 kV network with 250 as
        /// both maximum and minimum short-circuit power, and a 400 V, 50 Hz, TN-S start board under
        /// NEK400_2018 with L1_L2_L3_N. Above that board sits a high-voltage board whose single
        /// supply circuit holds a 100 kVA Dy11 transformer from 10000 V to 400 V.
        /// </summary>
        private static FebDokPlant Plant()
        {
            var plant = new FebDokPlant();
            var network = new HighVoltageNetwork { FebPlant = plant };
            plant.NetworkDefinition = network;
            network.HVnetVoltage = 10;
            network.ShortCircuitPowerMax = 250;
            network.ShortCircuitPowerMin = 250;
            network.SystemVoltage = 400;
            network.SystemFrequency = 50;
            network.SystemEarthingArrangement = EarthingArrangementEnum.TN_S;
            network.DataDefined = true;

            // The start board already belongs to the plant, so it is configured in place rather
            // than replaced, and anything the plant holds for it stays the same object.
            DistributionBoard board = plant.StartDistributionBoard;
            board.FebPlant = plant;
            board.EarthingArrangement = EarthingArrangementEnum.TN_S;
            board.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
            board.Un = 400;
            board.SystemReferenceVoltage = 400;
            board.DesignBasis = DesignBasisEnum.NEK400_2018;

            // The high-voltage board exists only to feed the supply circuit. Its 10000 V matches
            // the transformer's primary, and the start board's 400 V matches its secondary.
            var hv = new DistributionBoard { FebPlant = plant, Un = 10000, SystemReferenceVoltage = 10000, EarthingArrangement = EarthingArrangementEnum.TN_S };
            plant.HighVoltageDistributionBoard = hv;
            // The supply circuit runs from the high-voltage board to the start board, which is its
            // FirstConnectedElement, with three live conductors and no N. The transformer is
            // inserted before the circuit's end, so it sits between the two boards.
            var supply = new FebCircuit { FebPlant = plant, FedFrom = hv, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, FirstConnectedElement = board };
            // Ex 3.873 is sqrt(4² - 1²), the same ex the transformer test derives for ek 4 and er
            // 1.
            supply.InsertBeforeEndOfCircuit(new CircuitTransformer { UnPrimary = 10000, UnSecondary = 400, Sn = 100, Er = 1, Ex = 3.873, U0r = 1, U0x = 1, VectorGroup = VectorGroupEnum.Dy11, NeutralEarthed = true });
            // Both links are set: the supply circuit goes into the high-voltage board's circuit
            // list, and that board becomes the start board's parent, so the board has a way up to
            // the network.
            hv.DbCircuits.Add(supply);
            board.ParentDistributor = hv;
            return plant;
        }

        /// <summary>
        /// A new single-phase fixed-load circuit on the board, as the plant view makes it: the load,
        /// a cable of the register's PFSP 3G2,5 (the only 2.5 mm² cable) and the register's device of
        /// the given rating.
        /// </summary>
        private static FebCircuit NewFixedLoadCircuit(FebDokPlant plant, float ratedIn)
        {
            // A 6 A single-phase load at cos phi 1 on two conductors (L1 and N), rated 230 V
            // against the 400 V system. Cancel_KeepsTheCircuit expects this 6 A to survive, and
            // the cable-length figures are worked from it.
            var load = new CircuitFixedLoad { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_N, Ib = 6, Un = 230, SystemReferenceVoltage = 400, CosPhi = 1.0, NoOfLineConductors = 2 };
            // 20 m of the 2.5 mm² cable under reference designation =W1. The rating picks the
            // device, for example 16 A for the OK test and 10 A where a device is meant to be too
            // small.
            return NewCircuit(plant, load, LiveConductorArrangementEnum.L1_N, 2.5f, ratedIn, 20, "=W1");
        }

        /// <summary>
        /// A new circuit from the board to the terminator with a cable of the register's cable of
        /// the given cross-section and the register's device of the given rating (TFXP 4x50, three
        /// live conductors, for the three-phase circuits).
        /// </summary>
        private static FebCircuit NewCircuit(FebDokPlant plant, CircuitTermination terminator, LiveConductorArrangementEnum arrangement, float csa, float ratedIn, double length, string id)
        {
            // Each element is inserted upstream of the previous one: the cable before the
            // terminator, then the device before the cable. This gives board, device, cable,
            // terminator, and only then is the circuit added to the board's list.
            DistributionBoard board = plant.StartDistributionBoard;
            var circuit = new FebCircuit
            {
                FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis, LiveConductorArrangement = arrangement,
                FirstConnectedElement = terminator, ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ReferenceDesignation = id,
            };
            // The first register cable with this line-conductor cross-section is taken, so the
            // register copy must hold at least one cable of that section.
            ICable cable = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(LineConductorCsa: csa);
            var circuitCable = new CircuitCable { Length = length, CableBts = new CableApplied { CableUsed = cable } };
            circuit.InsertDeviceUpstreamOfDevice(circuitCable, terminator);
            // FullFindAll's first hit is taken, so the register copy must hold a device of this
            // rating or the index fails. The device page test expects a 10 A device here.
            var device = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll(RatedInProtection: ratedIn)[0];
            // The device's function is Combined, like the circuit's, so one device handles the
            // whole protection. The tests reach it through ShortCircuitCircuitProtectiveDevice, as
            // the 16 A assert in the OK test shows.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice
            {
                ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ProtectiveDeviceUsed = new ProtectiveDeviceApplied(device),
                SetValueThermalSet = true, SetValueShortTimeSet = true, SetValueInstantaneousSet = true,
            }, circuitCable);
            board.DbCircuits.Add(circuit);
            return circuit;
        }

        /// <summary>A new circuit to a three-phase sub-distribution board.</summary>
        private static FebCircuit NewSubBoardCircuit(FebDokPlant plant)
        {
            // A three-phase sub-board without N under the start board, with the same design basis
            // and reference designation +U2. Its operation is not set here, and the operation test
            // expects the dialog to show Skilled for it even after the start board is set to
            // Unskilled.
            var subBoard = new DistributionBoard
            {
                FebPlant = plant, ParentDistributor = plant.StartDistributionBoard, EarthingArrangement = EarthingArrangementEnum.TN_S, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3,
                Un = 400, SystemReferenceVoltage = 400, NoOfLineConductors = 3, DesignBasis = plant.StartDistributionBoard.DesignBasis, ReferenceDesignation = "+U2",
            };
            // 30 m of 50 mm² cable with a 16 A device under =W3. The transformer and UPS tests add
            // their elements into this circuit.
            return NewCircuit(plant, subBoard, LiveConductorArrangementEnum.L1_L2_L3, 50f, 16f, 30, "=W3");
        }

        /// <summary>A new generator circuit on the board, as the plant view's Network menu makes it.</summary>
        private static FebCircuit NewGeneratorCircuit(FebDokPlant plant)
        {
            // The generator is both the terminator of its circuit and connected to the start board
            // through DbConnectedTo. Its Un of 400 is what the generator test expects to still
            // hold after OK.
            var generator = new CircuitGenerator { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, Un = 400, SystemReferenceVoltage = 400, DbConnectedTo = plant.StartDistributionBoard };
            return NewCircuit(plant, generator, LiveConductorArrangementEnum.L1_L2_L3, 50f, 16f, 30, "=W4");
        }

        /// <summary>Opens the dialog the way FebPlantView.EditCircuit does and runs the step inside it.</summary>
        private static DialogResult Edit(FebDokPlant plant, FebCircuit circuit, Func<FebCircuitFrm, bool> step)
        {
            // Prepares the calculation object in a set order: active distributor, then impedance
            // matrices constructed and established, then the active circuit. The dialog calculates
            // on this object, and tests read its results afterwards through
            // FebStaticDlgs.EvdeZa.FebCalcObject.
            var calc = new RenroLinClass { m_Plant = plant };
            calc.SetActiveDistributor(plant.StartDistributionBoard);
            calc.ConstructImpedanceMatrices();
            calc.EstablishImpedanceMatrices();
            calc.SetActiveCircuit(circuit, true);

            // FebStaticDlgs.EvdeZa is one shared form, so every call reconfigures the same
            // instance. The load-page test relies on this by opening it twice in a row.
            FebCircuitFrm dialog = FebStaticDlgs.EvdeZa;
            dialog.FebPlant = plant;
            dialog.FebCalcObject = calc;
            dialog.ActiveDistributor = plant.StartDistributionBoard;
            dialog.ActiveCircuit = circuit;
            // NewCircuit set to true, with the circuit's own designation as the default, opens the
            // dialog as for a circuit just added to the board.
            dialog.NewCircuit = true;
            dialog.CircuitReferenceDesignationDefault = circuit.ReferenceDesignation;
            // Any other window that opens (a message box) is closed and named, so the test fails
            // instead of waiting.
            string other = null;
            // stepped turns true once the step has run and returned true, and a step that returns
            // false is queued again on a later tick. stepping keeps ticks from queuing a second
            // copy while one runs. cancelled makes sure Cancel is pressed only once.
            bool stepped = false, stepping = false, cancelled = false;
            // A Windows Forms timer raises Tick on the UI thread from whatever message loop is
            // running. The handler therefore fires inside ShowDialog's loop and inside a message
            // box's loop, every 100 ms, and may touch the forms directly.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot first, because closing a form removes it from
                // Application.OpenForms while the loop is still running.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms that exist but are not shown are skipped, so only windows actually
                    // open on screen are handled.
                    if (!form.Visible)
                        continue;
                    // The first tick that finds the dialog visible queues the step. Later ticks
                    // pass this branch once stepped or stepping is set.
                    if (form == dialog && !stepped && !stepping)
                    {
                        // The step runs outside the tick, so that the timer answers the message
                        // boxes it opens.
                        stepping = true;
                        dialog.BeginInvoke(new Action(() =>
                        {
                            // The step's result becomes stepped. If the step presses OK or Cancel,
                            // ShowDialog returns once this delegate and the current message have
                            // finished.
                            stepped = step(dialog);
                            stepping = false;
                        }));
                    }
                    else if (form == dialog && stepped && other != null && !cancelled)
                    {
                        // Kept open by a message box: leave it.
                        cancelled = true;
                        // Reached only when the step has finished, some other window was seen and
                        // the dialog is still visible. Pressing Cancel ends ShowDialog, so the
                        // Assert.Null below reports the window instead of the test hanging.
                        dialog.BeginInvoke(new Action(() => Ui.Find<Button>(dialog, "btnCancel").PerformClick()));
                    }
                    else if (form != dialog)
                    {
                        // msgbox_text is looked up on the form's runtime type by reflection. When
                        // that type has no such field, the texts of the form's direct child
                        // controls are joined instead.
                        var boxText = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // The ?? keeps only the first window's text, so the failure names the
                        // window that interrupted first.
                        other = other ?? form.Text + ": " + (boxText != null ? boxText.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                        // Mono's message box closes only with a result.
                        form.DialogResult = DialogResult.Cancel;
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                // Blocks in a nested message loop until the step or the timer closes the dialog. A
                // window seen at any point fails the test here, even when the dialog then closed
                // with OK.
                DialogResult result = dialog.ShowDialog();
                Assert.Null(other);
                return result;
            }
            finally
            {
                // The timer is stopped in finally, so it cannot fire into a later test's dialog
                // when ShowDialog or the assert throws.
                timer.Stop();
            }
        }

        /// <summary>Types a value into a field and leaves it, so its validating and validated handlers run.</summary>
        private static void Type(FebCircuitFrm dialog, string field, double value)
        {
            // DoubleValue is set directly, so no key events fire. Leave then raises the validation
            // events that losing focus would raise, so the dialog recalculates from the new value.
            FebEdit edit = Ui.Find<FebEdit>(dialog, field);
            edit.DoubleValue = value;
            Leave(edit);
        }

        private static void Type(FebCircuitFrm dialog, string field, string value)
        {
            // The string overload is for text fields, such as the manufacturer and type
            // designations that OK saves to the user register.
            FebEdit edit = Ui.Find<FebEdit>(dialog, field);
            edit.StringValue = value;
            Leave(edit);
        }

        private static void Leave(Control edit)
        {
            // OnValidating and OnValidated are protected on Control, so they are invoked by
            // reflection. Validated runs only when no Validating handler set Cancel, as when focus
            // moves, so a rejected value never reaches the field's validated handler.
            var args = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { args });
            if (!args.Cancel)
                typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks a check box or option button on the dialog.</summary>
        private static void Click(FebCircuitFrm dialog, string name)
        {
            Control control = Ui.Find<Control>(dialog, name);
            // The MethodInfo comes from Control, but Invoke dispatches virtually, so an override
            // of OnClick in the control's own class runs, as it would for a real click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void TransformerEx_RefreshesTheZeroSequenceReactanceInOhm()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewSubBoardCircuit(plant);
            double x0 = 0;

            Edit(plant, circuit, dialog =>
            {
                // Checking the transformer box puts a transformer into the sub-board circuit. The
                // next call opens its page as a click on its symbol would.
                Click(dialog, "chkPg1_Trafo");
                dialog.SelectTransformerPage(dialog.ActiveCircuit.TransformerInCircuit, CircuitTransformerEnum.Normal);
                Type(dialog, "txtPg3_TrafoCapacity", 100);
                // The zero-sequence value 1 is the U0x factor of the formula below. It is typed
                // before ex, so the ohm value read afterwards shows whether changing ex alone
                // recalculates it.
                Type(dialog, "txtPg3_TrafoZeroSeqImp_X0", 1);
                Type(dialog, "txtPg3_TrafoShortCirc_Ex", 5);
                // Read inside the step, before Cancel closes the dialog.
                x0 = Ui.Find<FebEdit>(dialog, "txtPg3_TrafoZeroSeqImp_X0Ohm").DoubleValue;
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            // X0 = U0x ex Un² / Sn / 100 = 1 x 5 x 400² / 100 / 100 = 80 (mohm).
            Assert.Equal(80, x0, 3);
        }

        [Fact]
        public void Ok_CalculatesTheMotorCircuitFromItsMotorData()
        {
            FebDokPlant plant = Plant();
            // The motor starts without power data, so Sn and Ib after OK can only come from the
            // fields typed in the step.
            var motor = new CircuitMotorLoad { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, Un = 400, SystemReferenceVoltage = 400, NoOfLineConductors = 3 };
            FebCircuit circuit = NewCircuit(plant, motor, LiveConductorArrangementEnum.L1_L2_L3, 50f, 16f, 30, "=W2");

            DialogResult result = Edit(plant, circuit, dialog =>
            {
                // With 0.85 for both cos phi and efficiency the divisor is 0.7225, and 4 / 0.7225
                // = 5.536 kVA. Dividing 5536 VA by sqrt(3) x 400 V = 692.8 V gives 7.99 A.
                Type(dialog, "txtPg1_Motor_Cosphi", 0.85);
                Type(dialog, "txtPg1_Motor_Efficiency", 0.85);
                Type(dialog, "txtPg1_Motor_Pn", 4);
                Type(dialog, "txtPg1_Motor_Startcurrent", 7);
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.OK, result);
            // Sn = Pn / (cos phi efficiency) = 5.54 kVA; Ib = Sn / (sqrt(3) Un) = 8.0 A.
            Assert.Equal(5.54, motor.Sn, 2);
            Assert.Equal(8.0, motor.Ib, 1);
            Assert.Equal(7, motor.StartCurrentRatio, 3);
            RenroLinClass calc = FebStaticDlgs.EvdeZa.FebCalcObject;
            // The calculation object's primary cable carries the motor's 8.0 A, which shows OK
            // both stored the motor data and recalculated the circuit.
            Assert.Equal(8.0, calc.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent, 1);
        }

        [Fact]
        public void TheDialogShowsTheLoadPageOfTheCircuitItEdits()
        {
            FebDokPlant plant = Plant();
            var motor = new CircuitMotorLoad { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, Un = 400, SystemReferenceVoltage = 400, NoOfLineConductors = 3 };
            FebCircuit motorCircuit = NewCircuit(plant, motor, LiveConductorArrangementEnum.L1_L2_L3, 50f, 16f, 30, "=W2");
            FebCircuit fixedLoadCircuit = NewFixedLoadCircuit(plant, 16);
            var shown = new System.Collections.Generic.List<string>();

            // The one dialog edits a motor circuit, then a fixed-load circuit.
            foreach (FebCircuit circuit in new[] { motorCircuit, fixedLoadCircuit })
            {
                Edit(plant, circuit, dialog =>
                {
                    // Only tab pages marked Visible are listed. The expected result is one page
                    // per run, so the page shown for the previous circuit must be hidden again on
                    // the next.
                    shown.Add(string.Join(" ", Ui.Find<TabControl>(dialog, "tabCtlPg1_Loadtype").TabPages.Cast<TabPage>().Where(page => page.Visible).Select(page => page.Name)));
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                    return true;
                });
            }

            // The motor page is shown for the motor circuit and the page for other loads for the
            // fixed-load circuit.
            Assert.Equal(new[] { "tabBtnPg1_Motor", "tabBtnPg1_Others" }, shown);
        }

        [Fact]
        public void Ok_CalculatesTheUpsSupplyCircuit()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewSubBoardCircuit(plant);

            DialogResult result = Edit(plant, circuit, dialog =>
            {
                // Checking the UPS box puts a UPS into the sub-board circuit.
                Click(dialog, "chkPg1_Ups");
                // The UPS symbol clicked in the circuit drawing.
                dialog.SelectUpsPage();
                Type(dialog, "txtPg2_UpsManufacturer", "Eaton");
                Type(dialog, "txtPg2_UpsType", "9SX");
                // 10 kVA at the board's 400 V: 10000 / (sqrt(3) x 400) = 14.43 A, which rounds to
                // 14.4 at one decimal.
                Type(dialog, "txtPg2_UpsPower", 10);
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.OK, result);
            CircuitUps ups = circuit.UpsInCircuit;
            Assert.Equal(10, ups.Sn, 3);
            // In = Sn / (sqrt(3) Un) = 14.4 A on both sides of the UPS.
            Assert.Equal(14.4, ups.InSecondary, 1);
            Assert.Equal(14.4, ups.InPrimary, 1);
            // OK saved the typed UPS to the user register.
            Assert.Equal("9SX", FebDa_tabases.FebUserReg.UserUps.FindByGuid(ups.Ups.Guid).UpsTypeDesignation);
        }

        [Fact]
        public void Ok_CalculatesTheTransformerCircuit()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewSubBoardCircuit(plant);

            DialogResult result = Edit(plant, circuit, dialog =>
            {
                Click(dialog, "chkPg1_Trafo");
                // The transformer symbol clicked in the circuit drawing.
                dialog.SelectTransformerPage(dialog.ActiveCircuit.TransformerInCircuit, CircuitTransformerEnum.Normal);
                Type(dialog, "txtPg3_TransformerManufacturer", "ABB");
                Type(dialog, "txtPg3_TransformerType", "TR 10");
                // Sn 10 with er 1 and ek 4, so after OK ex must be sqrt(16 - 1) = 3.873 while er
                // stays as typed.
                Type(dialog, "txtPg3_TrafoCapacity", 10);
                Type(dialog, "txtPg3_TrafoShortCirc_Er", 1);
                Type(dialog, "txtPg3_TrafoShortCirc_Ek", 4);
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.OK, result);
            CircuitTransformer transformer = circuit.TransformerInCircuit;
            Assert.Equal(10, transformer.Sn, 3);
            // ex = sqrt(ek² - er²) = sqrt(16 - 1).
            Assert.Equal(3.873, transformer.Ex, 3);
            // The typed type designation is found in the user register copy under the
            // transformer's Guid.
            Assert.Equal("TR 10", FebDa_tabases.FebUserReg.UserTransformers.FindByGuid(transformer.Transformer.Guid).TransformerTypeDesignation);
        }

        /// <summary>
        /// A transformer put into the circuit to a TT sub-board of the TN board keeps the circuit's
        /// RCD, also when the overload device sits at the end of the circuit.
        /// </summary>
        [Fact]
        public void Transformer_ToATtBoard_KeepsTheRcdWithTheOverloadDeviceAtTheEnd()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewSubBoardCircuit(plant);
            ((DistributionBoard)circuit.CircuitTerminator).EarthingArrangement = EarthingArrangementEnum.TT;
            CircuitProtectiveDevice shortCircuit = circuit.ShortCircuitCircuitProtectiveDevice;
            // The existing combined device becomes the short-circuit device with the circuit's
            // function set to Separate. A second device, built on the same register device, is
            // then added as the overload device just before the sub-board.
            circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
            shortCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice
            {
                ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd, ProtectiveDeviceUsed = shortCircuit.ProtectiveDeviceUsed,
                SetValueThermalSet = true, SetValueShortTimeSet = true, SetValueInstantaneousSet = true,
            }, circuit.CircuitTerminator);
            // The RCD goes directly downstream of the short-circuit device.
            circuit.InsertDeviceDownstreamOfDevice(new CircuitRCD(), shortCircuit);
            // The arrangement is checked before the dialog opens, so a failure here points at the
            // setup rather than at the dialog.
            Assert.True(circuit.IsOverloadCircuitProtectiveDeviceAtEnd);
            bool rcd = false;

            Edit(plant, circuit, dialog =>
            {
                Click(dialog, "chkPg1_Trafo");
                // Read right after the transformer box is clicked, because that is the moment the
                // transformer goes into the circuit.
                rcd = dialog.ActiveCircuit.RcdInCircuit != null;
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.True(rcd);
        }

        /// <summary>
        /// A transformer circuit with the switch and the RCD at the load, the RCD after the switch
        /// and the secondary cable downstream of the RCD: the cable follows the RCD.
        /// </summary>
        [Fact]
        public void Transformer_RcdAfterSwitch_PutsTheSecondaryCableDownstreamOfTheRcd()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewSubBoardCircuit(plant);
            // 5 m of a 50 mm² register cable, which becomes the secondary cable once the
            // transformer is in.
            var secondaryCable = new CircuitCable { Length = 5, CableBts = new CableApplied { CableUsed = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(LineConductorCsa: 50f) } };
            var rcd = new CircuitRCD();
            // Each element goes upstream of the one before, giving primary cable, switch, RCD,
            // secondary cable and sub-board. The transformer is then put downstream of the primary
            // cable.
            circuit.InsertDeviceUpstreamOfDevice(secondaryCable, circuit.CircuitTerminator);
            circuit.InsertDeviceUpstreamOfDevice(rcd, secondaryCable);
            circuit.InsertDeviceUpstreamOfDevice(new CircuitLoadSwitch(), rcd);
            circuit.InsertDeviceDownstreamOfDevice(new CircuitTransformer { UnPrimary = 400, UnSecondary = 400, Sn = 100, Er = 1, Ex = 3.873, NeutralEarthed = true }, circuit.PrimaryCable);
            bool downstream = false;

            Edit(plant, circuit, dialog =>
            {
                Ui.Find<Button>(dialog, "btnDesign").PerformClick();
                // The design page must be open for its option to apply. The after-switch option is
                // the change under test, and positions are read from the dialog's active circuit
                // afterwards.
                Click(dialog, "chkPg9_RcdLocAfterSwitch");
                downstream = dialog.ActiveCircuit.IsObjectDownstreamOfObject(dialog.ActiveCircuit.SecondaryCable, dialog.ActiveCircuit.RcdInCircuit);
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.True(downstream);
        }

        /// <summary>Runs the step on a generator circuit, under a licence with the generator option.</summary>
        private static DialogResult EditGenerator(FebDokPlant plant, FebCircuit circuit, Func<FebCircuitFrm, bool> step)
        {
            // The generator option is a static flag. The old value is restored in finally, even
            // when Edit throws, so later tests run with the licence as they found it.
            bool optionGenerator = FebLicenseInfo.OptionGenerator;
            FebLicenseInfo.OptionGenerator = true;
            try
            {
                return Edit(plant, circuit, step);
            }
            finally
            {
                FebLicenseInfo.OptionGenerator = optionGenerator;
            }
        }

        [Fact]
        public void Ok_CalculatesTheGeneratorCircuit()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewGeneratorCircuit(plant);

            DialogResult result = EditGenerator(plant, circuit, dialog =>
            {
                Type(dialog, "txtPg12_GeneratorManufacturer", "Cummins");
                Type(dialog, "txtPg12_GeneratorType", "C8");
                // 8 kVA at 400 V gives 8000 / (sqrt(3) x 400) = 11.55 A, shown as 11.5 at one
                // decimal. The three reactances are typed so the generator data is complete for
                // OK.
                Type(dialog, "txtPg12_RatedTotPower", 8);
                Type(dialog, "txtPg12_SubTransReactXd", 0.12);
                Type(dialog, "txtPg12_TransReactXd", 0.2);
                Type(dialog, "txtPg12_SyncReactance", 2.5);
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.OK, result);
            var generator = (CircuitGenerator)circuit.CircuitTerminator;
            // The generator keeps the board's 400 V; In = Sn / (sqrt(3) Un) = 11.5 A, and Ib follows.
            Assert.Equal(400, generator.Un, 3);
            Assert.Equal(11.5, generator.In, 1);
            Assert.Equal(11.5, generator.Ib, 1);
            Assert.Equal("C8", FebDa_tabases.FebUserReg.UserGenerators.FindByGuid(generator.Generator.Guid).GeneratorTypeDesignation);
        }

        [Fact]
        public void Cancel_KeepsTheGeneratorData()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewGeneratorCircuit(plant);
            var generator = (CircuitGenerator)circuit.CircuitTerminator;
            // Sn is preset to 8, so Cancel has a stored value to keep. The 20 typed in the step
            // must be thrown away.
            generator.Sn = 8;

            DialogResult result = EditGenerator(plant, circuit, dialog =>
            {
                Type(dialog, "txtPg12_RatedTotPower", 20);
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(8, generator.Sn, 3);
            Assert.Equal(400, generator.Un, 3);
        }

        [Fact]
        public void Ok_CalculatesTheNewCircuitWithItsLoadCableAndDevice()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);

            DialogResult result = Edit(plant, circuit, dialog =>
            {
                // Ib 12 against the 16 A device and the 2.5 mm² cable: 12 <= 16, and Iz must
                // exceed 16 for the check to pass.
                Type(dialog, "txtPg1_Others_Ib", 12);
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(12, circuit.CircuitTerminator.Ib, 3);
            Assert.Equal("PFSP 3G2,5", circuit.PrimaryCable.CableId);
            Assert.Equal(16, circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection);
            RenroLinClass calc = FebStaticDlgs.EvdeZa.FebCalcObject;
            Assert.True(calc.m_BrgCables[CircuitCableEnum.Primary].Iz > 16);
            Assert.Equal(12, calc.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent, 1);
            // The overload check (Ib <= In <= Iz) passes.
            Assert.Equal(0, calc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].PdCableCheck[CircuitCableEnum.Primary].ErrorCodes[0]);
        }

        [Fact]
        public void Ok_FlagsADeviceTooSmallForTheLoad()
        {
            FebDokPlant plant = Plant();
            // A 10 A device, so the 14 A typed below breaks Ib <= In.
            FebCircuit circuit = NewFixedLoadCircuit(plant, 10);

            // The dialog's result is not asserted; only the check's error code and the device's
            // error flag are.
            Edit(plant, circuit, dialog =>
            {
                Type(dialog, "txtPg1_Others_Ib", 14);
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            RenroLinClass calc = FebStaticDlgs.EvdeZa.FebCalcObject;
            Assert.NotEqual(0, calc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].PdCableCheck[CircuitCableEnum.Primary].ErrorCodes[0]);
            Assert.True(circuit.ShortCircuitCircuitProtectiveDevice.HasCheckErrors);
        }

        [Fact]
        public void DevicePage_ShowsTheChosenDevicesData()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 10);
            string[] shown = null;

            Edit(plant, circuit, dialog =>
            {
                // The device symbol clicked in the circuit drawing.
                dialog.SelectProtectiveDevicePageFromCircuitProtectiveDevice(dialog.ActiveCircuit.ShortCircuitCircuitProtectiveDevice);
                // The Text of each device field is read as shown, so the expected values must
                // match the display format.
                shown = new[] { "txtPg13_Manufacturer", "txtPg13_BreakerUnit", "txtPg13_TrippClass", "txtPg13_TrippUnit", "txtPg13_Pd_Ic" }.Select(name => Ui.Find<FebEdit>(dialog, name).Text).ToArray();
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            // The register's ABB S200 B10, 10 kA at 230 V: enough for the board's few kA.
            string trippingClass = TrippingClassEnumText.ToText(circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass);
            // 10.0.ToString("F1") uses the current culture, so the expected text has the same
            // decimal separator the field shows.
            Assert.Equal(new[] { "ABB", "S200", trippingClass, "S200 B", 10.0.ToString("F1") }, shown);
            int[] errors = FebStaticDlgs.EvdeZa.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].PdCableCheck[CircuitCableEnum.Primary].ErrorCodes;
            // && binds tighter than ||, so a code fails the test when it falls in either of the
            // two closed ranges.
            Assert.DoesNotContain(errors, code => code >= ErrorCode.BRGCHK_IC______09 && code <= ErrorCode.BRGCHK_IC______13 || code >= ErrorCode.BRGCHK_IC______37 && code <= ErrorCode.BRGCHK_IC______43);
        }

        [Fact]
        public void AdjustmentPage_LabelsTheCurrentAxisAsTheGraphIsShown()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 10);
            var units = new System.Collections.Generic.List<string>();
            var ratingLines = new System.Collections.Generic.List<float>();

            Edit(plant, circuit, dialog =>
            {
                dialog.SelectProtectiveDevicePageFromCircuitProtectiveDevice(dialog.ActiveCircuit.ShortCircuitCircuitProtectiveDevice);
                // The adjustment button opens the page with the device's curve graph.
                Ui.Find<Button>(dialog, "btnPg13_Adjustment").PerformClick();
                // The label under the graph that names the current axis, as the graph is painted.
                FebCurvePanel graph = Ui.Find<TabPage>(dialog, "Pg15_ProtDeviceAdj").Controls.OfType<FebCurvePanel>().Single();
                // Refresh paints the graph synchronously, so the label is read only after painting
                // has set its text.
                Func<string> axis = () => { graph.Refresh(); return Ui.Find<Label>(graph, "_lblXinput").Text; };
                units.Add(axis());
                // The first curve must be a FilledCurve; its RatedIn is where the rating line is
                // drawn.
                ratingLines.Add(((FilledCurve)graph.CurveList[0]).RatedIn);
                // Switches the graph to amperes, and the label and rating line are read again.
                Click(dialog, "chkPg15_ShowAmpere");
                units.Add(axis());
                ratingLines.Add(((FilledCurve)graph.CurveList[0]).RatedIn);
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            // The page opens in per-unit (the currents divided by the device's 10 A), then in amperes.
            Assert.Equal(new[] { "I [x In]", "I [A]" }, units);
            // The dashed rating line sits at In: 1 in per-unit, 10 A in amperes.
            Assert.Equal(new[] { 1f, 10f }, ratingLines);
        }

        [Theory]
        [InlineData("chkPg9_Rcd")]
        [InlineData("chkPg9_Rcm")]
        public void DesignPage_KeepsAResidualCurrentBelow30mA(string device)
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);
            double shown = 0;

            Edit(plant, circuit, dialog =>
            {
                Ui.Find<Button>(dialog, "btnDesign").PerformClick();
                Click(dialog, device);
                // 10 is typed as the release current. After the design page is rebuilt, the same
                // 10 must still be shown.
                Type(dialog, "txtPg9_ReleaseCurrent", 10);
                // Back to the design page, which shows the devices again.
                Ui.Find<Button>(dialog, "btnDesign").PerformClick();
                shown = Ui.Find<FebEdit>(dialog, "txtPg9_ReleaseCurrent").DoubleValue;
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(10, shown, 3);
        }

        [Fact]
        public void Cancel_KeepsTheCircuit()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);

            DialogResult result = Edit(plant, circuit, dialog =>
            {
                // Cancel is pressed without typing anything.
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.Cancel, result);
            // Ib is still the helper's 6 A, and the cable is still the register's 2.5 mm² one.
            Assert.Equal(6, circuit.CircuitTerminator.Ib, 3);
            Assert.Equal("PFSP 3G2,5", circuit.PrimaryCable.CableId);
        }

        [Fact]
        public void CableLength_ChangesTheVoltageDropAndTheLossesAsCalculatedByHand()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);
            var shown = new System.Collections.Generic.List<double>();

            Edit(plant, circuit, dialog =>
            {
                // The cable symbol clicked in the circuit drawing.
                dialog.SelectCablePage(circuit.PrimaryCable, CircuitCableEnum.Primary);
                foreach (double length in new[] { 30.0, 60.0 })
                {
                    // Each length is validated when typed, so the page recalculates before its
                    // three fields are read. Per length this appends drop in percent, load voltage
                    // and losses; a loss of 0.019 for 19 W shows the loss field is in kW.
                    Type(dialog, "txtPg6_Length", length);
                    shown.AddRange(new[] { "txtPg6_VoltDrop_ToLoad", "txtPg6_VoltLoadTerminal", "txtPg6_LossesInCable" }.Select(field => Ui.Find<FebEdit>(dialog, field).DoubleValue));
                }
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            // 6 A out on L1 and back on N, each 7.41 ohm/km at 70 °C (x (234.5 + 70) / (234.5 + 20)):
            // 30 m drop 2 x 0.030 km x 8.866 ohm/km x 6 A = 3.19 V, so the load gets 230.94 - 3.19 =
            // 227.7 V of the board's 400 V / sqrt(3), (230 - 227.75) / 230 = 0.98 % below its 230 V;
            // losses 2 x 6² A² x 0.266 ohm = 19 W. 60 m: 6.38 V, 224.6 V, 2.37 %, 38 W.
            Assert.Equal(new[] { 0.98, 227.7, 0.019, 2.37, 224.6, 0.038 }, shown.Select(value => Math.Round(value, 3)));
        }

        [Fact]
        public void ClickingASymbolOfTheCircuitDrawingOpensItsPage()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);
            var pages = new System.Collections.Generic.List<string>();

            Edit(plant, circuit, dialog =>
            {
                var diagram = Ui.Find<UserControl>(dialog, "CircuitDiagram");
                // _DiagramObjects is private to the drawing, so it is read by reflection. Its
                // tracking rectangles are in millimetres, which is why each centre is scaled to
                // pixels.
                var symbols = (System.Collections.Generic.List<FebGraphicObject>)diagram.GetType().GetField("_DiagramObjects", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(diagram);
                // An inch is 25.4 mm, so the horizontal DPI divided by 25.4 gives pixels per
                // millimetre.
                float pixelsPerMillimetre = diagram.CreateGraphics().DpiX / 25.4F;
                foreach (FebObject symbol in new FebObject[] { circuit.ShortCircuitCircuitProtectiveDevice, circuit.CircuitTerminator, circuit.PrimaryCable })
                {
                    // A click in the middle of the symbol, where the drawing shows it.
                    RectangleF rect = symbols.First(o => o.FebObj == symbol).TrackingRect;
                    var location = Point.Round(new PointF((rect.X + rect.Width / 2) * pixelsPerMillimetre, (rect.Y + rect.Height / 2) * pixelsPerMillimetre));
                    // A centre outside the control adds a marker to the list, so the final assert
                    // shows why a page is missing instead of only naming the wrong page.
                    if (!diagram.ClientRectangle.Contains(location))
                        pages.Add("outside the drawing");
                    // OnMouseClick is raised directly with a left click at the computed point, as
                    // the drawing would receive it.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(diagram, new object[] { new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0) });
                    // The selected tab is read after each click, in the order device, terminator,
                    // cable.
                    pages.Add(Ui.Find<TabControl>(dialog, "tabCtrl_Pages").SelectedTab.Name);
                }
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(new[] { "Pg13_ProtDevice", "Pg1_Load", "Pg6_Cable_NEK400" }, pages);
        }

        /// <summary>
        /// A sub-board kept for skilled operation after its board was set to unskilled operation
        /// shows its own operation.
        /// </summary>
        [Fact]
        public void BoardOperation_ShowsTheSubBoardsOwnOperation()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewSubBoardCircuit(plant);
            // Only the start board is set to Unskilled; the sub-board's own operation is left as
            // it was.
            plant.StartDistributionBoard.DistributionBoardOperation = DistributionBoardOperationEnum.Unskilled;
            object shown = null;

            Edit(plant, circuit, dialog =>
            {
                // The combo box's SelectedValue is read while the dialog shows the circuit to the
                // sub-board.
                shown = Ui.Find<ComboBox>(dialog, "cboPg1_Db_Operation").SelectedValue;
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(DistributionBoardOperationEnum.Skilled, shown);
        }
    }
}
