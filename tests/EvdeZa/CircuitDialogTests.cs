using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdeZa;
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
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-evdeza-" + Guid.NewGuid().ToString("N"));

        public CircuitDialogTests()
        {
            // The state a licensed start leaves behind the licence check: Norwegian design bases
            // are editable (else the plant is view-only and the dialog hides OK).
            FebLicenseInfo.DesignBasisNO = true;
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            File.Copy(userRegFile, Path.Combine(_dir, Path.GetFileName(userRegFile)));
            File.Copy(torletraRegFile, Path.Combine(_dir, Path.GetFileName(torletraRegFile)));
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(userRegFile))), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(torletraRegFile))), true);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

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

            DistributionBoard board = plant.StartDistributionBoard;
            board.FebPlant = plant;
            board.EarthingArrangement = EarthingArrangementEnum.TN_S;
            board.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
            board.Un = 400;
            board.SystemReferenceVoltage = 400;
            board.DesignBasis = DesignBasisEnum.NEK400_2018;

            var hv = new DistributionBoard { FebPlant = plant, Un = 10000, SystemReferenceVoltage = 10000, EarthingArrangement = EarthingArrangementEnum.TN_S };
            plant.HighVoltageDistributionBoard = hv;
            var supply = new FebCircuit { FebPlant = plant, FedFrom = hv, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, FirstConnectedElement = board };
            supply.InsertBeforeEndOfCircuit(new CircuitTransformer { UnPrimary = 10000, UnSecondary = 400, Sn = 100, Er = 1, Ex = 3.873, U0r = 1, U0x = 1, VectorGroup = VectorGroupEnum.Dy11, NeutralEarthed = true });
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
            DistributionBoard board = plant.StartDistributionBoard;
            var load = new CircuitFixedLoad { FebPlant = plant, LiveConductorArrangement = LiveConductorArrangementEnum.L1_N, Ib = 6, Un = 230, SystemReferenceVoltage = 400, CosPhi = 1.0, NoOfLineConductors = 2 };
            var circuit = new FebCircuit
            {
                FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_N,
                FirstConnectedElement = load, ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ReferenceDesignation = "=W1",
            };
            ICable cable = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(LineConductorCsa: 2.5f);
            var circuitCable = new CircuitCable { Length = 20, CableBts = new CableApplied { CableUsed = cable } };
            circuit.InsertDeviceUpstreamOfDevice(circuitCable, load);
            var device = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll(RatedInProtection: ratedIn)[0];
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice
            {
                ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ProtectiveDeviceUsed = new ProtectiveDeviceApplied(device),
                SetValueThermalSet = true, SetValueShortTimeSet = true, SetValueInstantaneousSet = true,
            }, circuitCable);
            board.DbCircuits.Add(circuit);
            return circuit;
        }

        /// <summary>Opens the dialog the way FebPlantView.EditCircuit does and runs the step inside it.</summary>
        private static DialogResult Edit(FebDokPlant plant, FebCircuit circuit, Func<FebCircuitFrm, bool> step)
        {
            var calc = new RenroLinClass { m_Plant = plant };
            calc.SetActiveDistributor(plant.StartDistributionBoard);
            calc.ConstructImpedanceMatrices();
            calc.EstablishImpedanceMatrices();
            calc.SetActiveCircuit(circuit, true);

            FebCircuitFrm dialog = FebStaticDlgs.EvdeZa;
            dialog.FebPlant = plant;
            dialog.FebCalcObject = calc;
            dialog.ActiveDistributor = plant.StartDistributionBoard;
            dialog.ActiveCircuit = circuit;
            dialog.NewCircuit = true;
            dialog.CircuitReferenceDesignationDefault = circuit.ReferenceDesignation;
            // Any other window that opens (a message box) is closed and named, so the test fails
            // instead of waiting.
            string other = null;
            bool stepped = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible)
                        continue;
                    if (form == dialog && !stepped)
                        stepped = step(dialog);
                    else if (form != dialog)
                    {
                        other = other ?? form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                DialogResult result = dialog.ShowDialog();
                Assert.Null(other);
                return result;
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>Types a value into a field and leaves it, so its validating handler runs.</summary>
        private static void Type(FebCircuitFrm dialog, string field, double value)
        {
            FebEdit edit = Ui.Find<FebEdit>(dialog, field);
            edit.DoubleValue = value;
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { new CancelEventArgs() });
        }

        [Fact]
        public void Ok_CalculatesTheNewCircuitWithItsLoadCableAndDevice()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);

            DialogResult result = Edit(plant, circuit, dialog =>
            {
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
            FebCircuit circuit = NewFixedLoadCircuit(plant, 10);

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
        public void Cancel_KeepsTheCircuit()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = NewFixedLoadCircuit(plant, 16);

            DialogResult result = Edit(plant, circuit, dialog =>
            {
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(6, circuit.CircuitTerminator.Ib, 3);
            Assert.Equal("PFSP 3G2,5", circuit.PrimaryCable.CableId);
        }
    }
}
