using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using RenroLin;
using FebDefinition;
using SelteVel;
using FebGui;
using MelmeVik;
using FebUtil.Operations;
using FebUtil.Entities;
using FebGui.WinForms;

namespace IxdeDex
{
	public partial class FebPlantView : FebDokBaseForm
	{
		/// <summary>
		/// Opens the network definition dialog on the live plant objects. Deep copies are taken
		/// first so a cancel can restore the previous state; an OK keeps the edits and
		/// recalculates.
		/// </summary>
		public void EditTechnicalMetaData(bool showNetData = false)
		{
			FebNetworkDefFrm networkDefFrm = new FebNetworkDefFrm();

			// Snapshots for rollback. The dialog edits the live objects, so these copies are the
			// only record of the state before editing.
			NetworkDefinition tmpNetwork = (NetworkDefinition) FebPlant.NetworkDefinition.CopyDeep(true);
			FebDokPlantMetadata tmpPlantMetaData = FebPlant.PlantMetadata.CopyDeep(true);
			FebDokPlantDesignCriteriaData tmpPlantDesignCriteriaData = FebPlant.PlantDesignCriteriaData.CopyDeep(true);
			DistributionBoard tmpStartDistributionBoard = (DistributionBoard) FebPlant.StartDistributionBoard.CopyDeep(true);
			DistributionBoard tmpHighVoltageDistributionBoard = null;
			List<FebCircuit> tmpHighVoltageCircuits = new List<FebCircuit>();
			if(FebPlant.HighVoltageDistributionBoard != null)
			{
				tmpHighVoltageDistributionBoard = (DistributionBoard)FebPlant.HighVoltageDistributionBoard.CopyDeep(true);
				// The board copy does not carry its circuits, so each high voltage circuit is
				// copied separately. The list order matches DbCircuits and is indexed by position
				// on cancel.
				foreach (FebCircuit circuit in ((CircuitDistributor)FebPlant.HighVoltageDistributionBoard).DbCircuits)
				{
					tmpHighVoltageCircuits.Add((FebCircuit)circuit.CopyDeep(true));
				}
			}

			networkDefFrm.FebPlant = FebPlant;
			networkDefFrm.StartNet = FebPlant.NetworkDefinition;
			networkDefFrm.StartDistributionBoard = FebPlant.StartDistributionBoard;
			networkDefFrm.HighVoltageDistributionBoard = FebPlant.HighVoltageDistributionBoard;
			networkDefFrm.PlantMetaData = FebPlant.PlantMetadata;
			networkDefFrm.PlantDesignCriteriaData = FebPlant.PlantDesignCriteriaData;
			// Recorded before the dialog so it can compare the circuit count after editing.
			networkDefFrm.NoOfStartDistributionBoardCircuits = FebPlant.StartDistributionBoard.DbCircuits.Count;
			networkDefFrm.IsNewDef = false;
			networkDefFrm.ShowNetData = showNetData;
			// A maximum RCD rating in the net is only computed for IT and TT earthing. Other
			// arrangements pass 0.
			if (EarthingArrangement.IsIT(FebPlant.StartDistributionBoard.EarthingArrangement) || 
				EarthingArrangement.IsTT(FebPlant.StartDistributionBoard.EarthingArrangement))
			{
				networkDefFrm.InRcdInNetMax = FebCalcObject.InRcdInNetMax(FebPlant.StartDistributionBoard);
			}
			else
			{
				networkDefFrm.InRcdInNetMax = 0;
			}

			//--- Edit Network metadata.
			bool plantHasBeenExtended = false;
			if (networkDefFrm.ShowDialog() == DialogResult.OK)
			{
				//--- Reset installation condition enum in installations to refMethod.
				if (networkDefFrm.StartDistributionBoard.DesignBasis != tmpStartDistributionBoard.DesignBasis)
				{
					//--- Establish new core config.
					DefaultCircuitLaying = new CircuitLayingConfiguration();

					DefaultCircuitLaying.DesignBasis = networkDefFrm.StartDistributionBoard.DesignBasis;
					// These design bases and laying methods are declared nowhere (neither in DesignBasisEnum nor in
					// RefInstMethodsEnum), so the block stays out of the build.
#if UNDECLARED_DESIGN_BASES
					if (DefaultCircuitLaying.DesignBasis == DesignBasisEnum.FixedInstallationNotDirectSunlight)
					{
						DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.Cable1;
					}
					else if (DefaultCircuitLaying.DesignBasis == DesignBasisEnum.CoolingBusSystem)
					{
						DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.Busbar;
					}
					else if (DefaultCircuitLaying.DesignBasis == DesignBasisEnum.HighVoltageMCC)
					{
						DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.HVCable1;
					}
#endif
				}

				if (networkDefFrm.StartNet is LowVoltageNetwork)
				{
					FebPlant.NetworkDefinition = networkDefFrm.StartNet;
				}
				else if (networkDefFrm.StartNet is HighVoltageNetwork)
				{
					FebPlant.HighVoltageDistributionBoard = networkDefFrm.HighVoltageDistributionBoard;
					// The high voltage supply is only established on a switch from another network
					// type. Re-running it on an existing high voltage network would rebuild a
					// supply that already exists.
					if (!(FebPlant.NetworkDefinition is HighVoltageNetwork))
					{
						FebPlant.NetworkDefinition = networkDefFrm.StartNet;
						EstablishHighVoltageNetworkSupply();
					}
					else
					{
						FebPlant.NetworkDefinition = networkDefFrm.StartNet;
					}

					// HVnetVoltage is multiplied by 1000 to give the reference voltage, e.g. 10
					// becomes 10000.
					FebPlant.HighVoltageDistributionBoard.SystemReferenceVoltage = 1000*((HighVoltageNetwork) networkDefFrm.StartNet).HVnetVoltage;
					// Un is read from the dialog's board. It is the same object assigned just
					// above, so it equals the value just set.
					FebPlant.HighVoltageDistributionBoard.Un = networkDefFrm.HighVoltageDistributionBoard.SystemReferenceVoltage;
					//--- Set attributes in start distribution board.
					if (((HighVoltageNetwork) (FebPlant.NetworkDefinition)).SystemEarthingLocation == SystemEarthingLocationEnum.AtTransformer &&
						FebPlant.StartDistributionBoard.EarthElectrode == EarthElectrodeEnum.NoElectrode)
					{
						// With earthing on the transformer's low voltage side and no electrode, TN
						// and ImpNet boards take the network earth point as their electrode.
						if (EarthingArrangement.IsTN(FebPlant.StartDistributionBoard.EarthingArrangement) || 
							EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement))
						{
							FebPlant.StartDistributionBoard.EarthElectrode = EarthElectrodeEnum.Unspecified;
						}
					}

					foreach (FebCircuit circuit in ((CircuitDistributor)FebPlant.HighVoltageDistributionBoard).DbCircuits)
					{
						// The transformer neutral is earthed only when system earthing is on the
						// high voltage side.
						if (circuit.TransformerInCircuit != null)
							circuit.TransformerInCircuit.NeutralEarthed = ((HighVoltageNetwork) (FebPlant.NetworkDefinition))
								.SystemEarthingLocation == SystemEarthingLocationEnum.AtTransformer;
						//--- Allowed Live conductor arrangement for start DB is determined from known 
						//--- driving earthing arrangement in start DB
						if (((HighVoltageNetwork)(FebPlant.NetworkDefinition)).SystemEarthingLocation == SystemEarthingLocationEnum.AtTransformer)
						{
							if (EarthingArrangement.IsTN_S(FebPlant.StartDistributionBoard.EarthingArrangement) || 
								EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement) ||
								EarthingArrangement.IsTT(FebPlant.StartDistributionBoard.EarthingArrangement))
							{
								circuit.LiveConductorArrangement = FebPlant.StartDistributionBoard.LiveConductorArrangement;
							}
							else
							{
								circuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
							}
						}
						else
						{
							circuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
						}
					}
				}
				else if (!(FebPlant.NetworkDefinition is GeneratorSupplyNetwork))
				{
					FebPlant.NetworkDefinition = networkDefFrm.StartNet;
					EstablishGeneratorSupply();
				}
				else
				{
					FebPlant.NetworkDefinition = networkDefFrm.StartNet;
				}

				ActiveDistributor = FebPlant.StartDistributionBoard;

				plantHasBeenExtended = true;
				if (EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement))
				{
					// Bit 1 of the licensee feature options marks ImpNet use and bit 2 marks
					// generator use. Bits are set and never cleared here.
					FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 1);
				}

				if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork || FebPlant.StartDistributionBoard.IsGeneratorInNet(true))
				{
					FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 2);
				}
				PlantModified = true;
			}
			else
			{
				FebPlant.NetworkDefinition = tmpNetwork;
				FebPlant.PlantMetadata = tmpPlantMetaData;
				FebPlant.PlantDesignCriteriaData = tmpPlantDesignCriteriaData;
				// The start board was edited in place. These resets bring Un, live conductor
				// arrangement and earthing arrangement back to match the restored network.
				FebPlant.StartDistributionBoard.ResetUn();

				// When DBO changes ILCA and ERC might change now.
				FebPlant.StartDistributionBoard.ResetLiveConductorArrangement();
				FebPlant.StartDistributionBoard.ResetEarthingArrangement();
				// The current arrangements are stored as the new "old" values once the reset is
				// done.
				FebPlant.StartDistributionBoard.SetOldLiveConductorArrangement();
				FebPlant.StartDistributionBoard.SetOldEarthingArrangement();

				if (tmpHighVoltageDistributionBoard != null)
				{
					FebPlant.HighVoltageDistributionBoard.CopyData(tmpHighVoltageDistributionBoard);
					
					// Circuits are restored by index, which assumes the board has the same number
					// of circuits as when snapshotted. tmpHighVoltageCircuits[idx] must exist.
					for(int idx = 0; idx < FebPlant.HighVoltageDistributionBoard.DbCircuits.Count; idx++)
					{
						FebCircuit circuit = FebPlant.HighVoltageDistributionBoard.DbCircuits[idx];

						circuit.CopyData(tmpHighVoltageCircuits[idx]);
						// The device chain is rebuilt from the snapshot's devices. Each device's
						// links are cleared and then it is inserted after its predecessor,
						// stopping at the terminator.
						FebObject nextDevice = tmpHighVoltageCircuits[idx].FirstConnectedElement;
						// Assumes the snapshot chain has at least a first and second device. A
						// null here throws.
						FebObject secndDevice = nextDevice.ConnectedDownstreamInCircuit;
						FebObject thirdDevice = secndDevice.ConnectedDownstreamInCircuit;

						FebObject lastDevice = tmpHighVoltageCircuits[idx].CircuitTerminator;
						nextDevice.ConnectedUpstreamInCircuit = null;
						nextDevice.ConnectedDownstreamInCircuit = null;
						circuit.FirstConnectedElement = nextDevice;
						while (secndDevice != null && secndDevice != lastDevice)
						{
							circuit.InsertDeviceDownstreamOfDevice(secndDevice, nextDevice);

							nextDevice = secndDevice;
							secndDevice = thirdDevice;
							// thirdDevice runs one step ahead. It is read before the next loop
							// test checks secndDevice.
							thirdDevice = thirdDevice.ConnectedDownstreamInCircuit;
						}

						//---- Insert back into distributors circuit list
						circuit.InsertBeforeEndOfCircuit(FebPlant.StartDistributionBoard);
					}
				}

				// CopyData would overwrite the circuit list with the snapshot's. The live list is
				// kept and put back so the current circuit objects stay attached.
				List<FebCircuit> tmpCircuitList = FebPlant.StartDistributionBoard.DbCircuits;
				FebPlant.StartDistributionBoard.CopyData(tmpStartDistributionBoard);
				FebPlant.StartDistributionBoard.DbCircuits = tmpCircuitList;
			}

			//--- Updates to Net aren't required for removal of Distributors
			FebCalcObject.ConstructImpedanceMatrices();
			FebCalcObject.EstablishImpedanceMatrices();

			if (plantHasBeenExtended)
				FebCalcObject.CheckDistributorCircuits(FebPlant.StartDistributionBoard, null, false, true);

			FillcboActiveDistributor();
			OverviewDiagram.SetPlantDrawingObjects();
			OverviewDiagram.Redraw();
			// ActiveDistributor is the start board after OK. After a cancel it is whichever
			// distributor was active before.
			SetActiveDistributor(ActiveDistributor, true);

			SetWindowTitle();
		}

		public void EditDistributor(CircuitDistributor distributor)
		{
			// Snapshot used by the default branch to restore single fields after a cancel. Only
			// the fields listed there are rolled back.
			CircuitDistributor tmpDistributor = (CircuitDistributor) distributor.CopyDeep(true);
			DistributorDataFrm distributorFrm = new DistributorDataFrm();
			distributorFrm.ActiveDistributor = distributor;
			distributorFrm.FebPlant = _FebPlant;
			distributorFrm.FebCalcObject = FebCalcObject;
			distributorFrm.PlantView = this;

			// For a sub-distributor, the calc object is pointed at its parent and feeding circuit,
			// so the dialog sees the circuit that supplies it.
			if (distributor != _FebPlant.StartDistributionBoard && distributor != _FebPlant.HighVoltageDistributionBoard)
			{
				FebCalcObject.SetActiveDistributor(distributor.ParentDistributor);
				FebCalcObject.SetActiveCircuit(distributor.FeedingCircuit, true, false);
			}
			else
			{
				FebCalcObject.SetActiveDistributor(distributor);
			}

			switch (distributorFrm.ShowDialog())
			{
				case DialogResult.OK:
					FillcboActiveDistributor();
					
					PlantModified = true;
					OverviewDiagram.SetPlantDrawingObjects();
					OverviewDiagram.Redraw();
					SetActiveDistributor(ActiveDistributor, true);
					break;
				// Yes is the result that needs a full recalculation: impedances, aggregated loads
				// and overload ratings from the start board, then a check of this distributor.
				case DialogResult.Yes:
					FillcboActiveDistributor();
					//--- Updates to Net aren't required for removal of Distributors
					FebCalcObject.ConstructImpedanceMatrices();
					FebCalcObject.EstablishImpedanceMatrices();

					FebCalcObject.UpdateAggregatedLoadCurrents(FebPlant.StartDistributionBoard);
					FebCalcObject.UpdateRatedInOverloadPd(FebPlant.StartDistributionBoard);

					FebCalcObject.CheckDistributorCircuits(distributor, null, false, true);
					PlantModified = true;
					OverviewDiagram.SetPlantDrawingObjects();
					OverviewDiagram.Redraw();
					SetActiveDistributor(distributor, true);
					break;
				default:
					distributor.ReferenceDesignation = tmpDistributor.ReferenceDesignation;
					distributor.Description = tmpDistributor.Description;
					distributor.IncomingCircuitId = tmpDistributor.IncomingCircuitId;
					distributor.EarthElectrode = tmpDistributor.EarthElectrode;
					distributor.EquipotentialBonding = tmpDistributor.EquipotentialBonding;
					distributor.AmbientTemperature = tmpDistributor.AmbientTemperature;
					distributor.DistributionBoardOperation = tmpDistributor.DistributionBoardOperation;
					// ProtectedBySPD exists only on DistributionBoard, and is restored only for
					// the start board.
					if (distributor == FebPlant.StartDistributionBoard)
					{
						((DistributionBoard)distributor).ProtectedBySPD = ((DistributionBoard)tmpDistributor).ProtectedBySPD;
					}
					// Undoes the SetActiveDistributor calls made before the dialog opened.
					FebCalcObject.SetActiveDistributor(ActiveDistributor);
					break;
			}
		}

		public void SetActiveDistributor(CircuitDistributor distributor, bool reDrawDistributionBoardDiagram = true)
		{
			// Clears the circuit selection and disables circuit copy, cut and move actions until a
			// circuit is chosen on the new distributor.
			ClearListOfActiveCircuit();
			FebPlantMenuNetworkCircuitCopy.Enabled = false;
			FebPlantMenuNetworkCircuitCut.Enabled = false;
			FebPlantToolStripCircuitCopy.Enabled = false;
			FebPlantToolStripCircuitCut.Enabled = false;
			FebPlantToolStripCircuitMoveDown.Enabled = false;
			FebPlantToolStripCircuitMoveUp.Enabled = false;

			ActiveDistributor = distributor;

			FebCalcObject.SetActiveDistributor(distributor);

			//--- Scroll Overview Diagram.
			OverviewDiagram.ScrollToDistributor(distributor);
			if (reDrawDistributionBoardDiagram)
			{
				CircuitDistributor mainBoard = distributor;
				// Walks up to the nearest DistributionBoard or busbar trunking, which owns the
				// board diagram. The loop assumes every chain reaches one, otherwise
				// ParentDistributor becomes null.
				while (!(mainBoard is DistributionBoard) && !(mainBoard is CircuitBusbarTrunking))
				{
					mainBoard = mainBoard.ParentDistributor;
				}

				DistributionBoardDiagram.ActiveDistributor = mainBoard;
				DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
				DistributionBoardDiagram.Redraw();

				//--- Scroll Distribution Board Diagram (if active distributor is not a "top-most" distributor).
				if (mainBoard != distributor)
				{
					DistributionBoardDiagram.ScrollToDistributor(distributor);
				}
			}

			//--- Update distributor data shown at top of page. 
			lblNoOfLineConductors.Text = distributor.NoOfLineConductors.ToString();
			lblRatedVoltage.Text = distributor.Un.ToString(0, (CultureInfo)null);
			lblAmbientTemperatur.Text = distributor.AmbientTemperature.ToString(0, (CultureInfo)null);
			lblLiveConductorArrangement.Text = LiveConductorArrangement.ToText(distributor.LiveConductorArrangement);
			lblEarthingArrangement.Text = EarthingArrangement.ToText(distributor.EarthingArrangement);
			// Selects the combo entry by exact reference designation. If there is no match,
			// FindStringExact returns -1 and the selection is cleared.
			cboActiveDistributor.SelectedIndex = cboActiveDistributor.FindStringExact(distributor.ReferenceDesignation);

			UpdatePlantMenues();
		}
	}
}
