/*
 * Handles the plant view's menu clicks that change what terminates the circuit selected in the
 * diagram. The three tap-off handlers first deep-copy the circuit. They then put a new load in
 * place of the old terminator, or as the first element on busbar trunking, set the
 * protective-device function and take the supply voltage from the old terminator or the
 * distributor. Next they call CreateNewCircuit and put the copy back if that call returns false.
 * The four load-type handlers carry the old single load's data into a new terminator and rearrange
 * the short-circuit and overload devices. They then run FebCalcObject.CheckCircuit with the
 * circuit's feeding distributor made active for the call and the upstream device function saved
 * and put back. Every handler ends by clearing ListOfActiveCircuits and rebuilding and redrawing
 * the distribution board diagram.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using SelteVel;
using RenroLin;
using FebUtil;
using FebUtil.Entities;
using FebGui;


namespace IxdeDex
{
	public partial class FebPlantView : FebDokBaseForm
	{
		// change Load data
		private void BtsTapOffMenuFixedLoad_Click(object sender, System.EventArgs e)
		{
			// The deep copy is taken before anything changes. It is written back into the
			// distributor's list if CreateNewCircuit returns false, and its terminator still has
			// the old type and voltage after the live circuit's terminator is replaced.
			FebCircuit FebCircuitCopy = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

			// Makes the selected circuit's own distributor active, so the busbar-trunking tests
			// below and the flag passed to CreateNewCircuit refer to the distributor that holds
			// this circuit.
			if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
			{
				SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
			}

			CircuitFixedLoad FebFixedLoad = new CircuitFixedLoad();
			// The new load takes the conductor arrangement of the circuit it is placed in.
			FebFixedLoad.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

			int distributorCircuitListIndex1;

			// On busbar trunking the load becomes the circuit's first connected element outright.
			// Otherwise ReplaceInCircuit swaps only the old terminator, and the elements ahead of
			// it stay in the circuit.
			if (_ActiveDistributor is CircuitBusbarTrunking)
			{
				CircuitSelectedInDiagram.FirstConnectedElement = FebFixedLoad;
			}
			else
			{
				CircuitTermination tOldCircuitTerminator = CircuitSelectedInDiagram.CircuitTerminator;
				CircuitSelectedInDiagram.ReplaceInCircuit(tOldCircuitTerminator, FebFixedLoad);
			}

			CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

			if (false) // DesignBasisEnum declares none of these bases
			{
				FebFixedLoad.StationaryEquipment = false;
			}

			// Only the fixed-load tap-off handler sets a power factor; the socket-outlet and
			// distributed-load handlers leave CosPhi as the new object has it.
			FebFixedLoad.CosPhi = 1.0;
			CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			// The circuit and the device at its head are both set to Combined. The cast runs only
			// when that first element is a protective device; after the busbar branch above, the
			// first element is the load itself, so the device is left alone.
			if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
			{
				((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			}

			// The voltage is read from the copy because the live circuit's terminator has already
			// been replaced. When the old terminator was a spare circuit, the distributor's system
			// reference voltage is used instead.
			if (FebCircuitCopy.CircuitTerminator is CircuitSpareCircuit)
			{
				FebFixedLoad.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;
			}
			else
			{
				FebFixedLoad.SystemReferenceVoltage = FebCircuitCopy.CircuitTerminator.SystemReferenceVoltage;
			}

			// The index is looked up after the swap and serves both CreateNewCircuit and the
			// rollback below. The fourth argument to CreateNewCircuit is true for every
			// distributor except busbar trunking.
			distributorCircuitListIndex1 = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

			// update requiered data and overdiagrams
			if (CreateNewCircuit(CircuitSelectedInDiagram, FebFixedLoad, distributorCircuitListIndex1, (!(_ActiveDistributor is CircuitBusbarTrunking)), false))
			{
				OverviewDiagram.SetPlantDrawingObjects();
				OverviewDiagram.Redraw();
			}
			else
			{
				// Rollback path: the untouched copy takes the modified circuit's slot at the same
				// index, and FedFrom links it to the distributor. The overview diagram is then
				// redrawn only for busbar trunking.
				CircuitSelectedInDiagramDistributor.DbCircuits[distributorCircuitListIndex1] = FebCircuitCopy;
				FebCircuitCopy.FedFrom = CircuitSelectedInDiagramDistributor;

				// update overdiagram if busbar
				if (_ActiveDistributor is CircuitBusbarTrunking)
				{
					OverviewDiagram.SetPlantDrawingObjects();
					OverviewDiagram.Redraw();
				}
			}

			// Runs whether or not CreateNewCircuit succeeded, so the board diagram always shows
			// the circuit list as it now stands.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();

		}

		/// <summary>
		/// Follows the same sequence as the fixed-load tap-off, but inserts a CircuitVariableLoad
		/// and sets the protective function to Overload rather than Combined. The list index is
		/// taken before the protective settings rather than after.
		/// </summary>
		private void BtsTapOffMenuSocketOutlet_Click(object sender, System.EventArgs e)
		{
			FebCircuit FebCircuitCopy = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

			if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
			{
				SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
			}

			CircuitVariableLoad FebVariableLoad = new CircuitVariableLoad();
			FebVariableLoad.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

			int distributorCircuitListIndex1;

			if (_ActiveDistributor is CircuitBusbarTrunking)
			{
				CircuitSelectedInDiagram.FirstConnectedElement = FebVariableLoad;
			}
			else
			{
				CircuitTermination tOldCircuitTerminator = CircuitSelectedInDiagram.CircuitTerminator;
				CircuitSelectedInDiagram.ReplaceInCircuit(tOldCircuitTerminator, FebVariableLoad);
			}
			// The position is looked up after the terminator swap, and the same index is used if
			// the copy has to be restored.
			distributorCircuitListIndex1 = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

			// Overload is set on the circuit and, when the head element is a protective device, on
			// that device too, so the two agree.
			CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
			{
				((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			}

			// Spare-circuit terminators hand over the distributor's voltage; any other old
			// terminator passes its own voltage on through the copy.
			if (FebCircuitCopy.CircuitTerminator is CircuitSpareCircuit)
			{
				FebVariableLoad.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;
			}
			else
			{
				FebVariableLoad.SystemReferenceVoltage = FebCircuitCopy.CircuitTerminator.SystemReferenceVoltage;
			}


			if (CreateNewCircuit(CircuitSelectedInDiagram, FebVariableLoad, distributorCircuitListIndex1, (!(_ActiveDistributor is CircuitBusbarTrunking)), false))
			{
				OverviewDiagram.SetPlantDrawingObjects();
				OverviewDiagram.Redraw();
			}
			else
			{
				// The copy replaces the circuit at its old index and is linked back to the
				// distributor.
				CircuitSelectedInDiagramDistributor.DbCircuits[distributorCircuitListIndex1] = FebCircuitCopy;
				FebCircuitCopy.FedFrom = CircuitSelectedInDiagramDistributor;

				// update overdiagram if busbar
				if (_ActiveDistributor is CircuitBusbarTrunking)
				{
					OverviewDiagram.SetPlantDrawingObjects();
					OverviewDiagram.Redraw();
				}
			}

			// The diagram is refreshed on both the success and the rollback paths.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();

		}

		/// <summary>
		/// Uses the same steps as the socket-outlet handler, with a CircuitDistributedLoad as the
		/// new terminator and Overload as the protective function.
		/// </summary>
		private void BtsTapOffMenuDistributedLoad_Click(object sender, System.EventArgs e)
		{
			FebCircuit FebCircuitCopy = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

			if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
			{
				SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
			}

			int distributorCircuitListIndex1;

			CircuitDistributedLoad FebDistributedLoad = new CircuitDistributedLoad();
			FebDistributedLoad.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

			// Busbar trunking takes the load as the first element; other distributors replace only
			// the terminator.
			if (_ActiveDistributor is CircuitBusbarTrunking)
			{
				CircuitSelectedInDiagram.FirstConnectedElement = FebDistributedLoad;

			}
			else
			{
				CircuitTermination tOldCircuitTerminator = CircuitSelectedInDiagram.CircuitTerminator;
				CircuitSelectedInDiagram.ReplaceInCircuit(tOldCircuitTerminator, FebDistributedLoad);

			}
			distributorCircuitListIndex1 = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

			// The circuit and its head protective device, if any, are both set to Overload.
			CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
			{
				((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			}

			if (FebCircuitCopy.CircuitTerminator is CircuitSpareCircuit)
			{
				FebDistributedLoad.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;
			}
			else
			{
				FebDistributedLoad.SystemReferenceVoltage = FebCircuitCopy.CircuitTerminator.SystemReferenceVoltage;
			}

			if (CreateNewCircuit(CircuitSelectedInDiagram, FebDistributedLoad, distributorCircuitListIndex1, (!(_ActiveDistributor is CircuitBusbarTrunking)), false))
			{
				OverviewDiagram.SetPlantDrawingObjects();
				OverviewDiagram.Redraw();
			}
			else
			{
				// If CreateNewCircuit returns false, the copy made at the start goes back into the
				// list and FedFrom is reset.
				CircuitSelectedInDiagramDistributor.DbCircuits[distributorCircuitListIndex1] = FebCircuitCopy;
				FebCircuitCopy.FedFrom = CircuitSelectedInDiagramDistributor;

				// update overdiagram if busbar
				if (_ActiveDistributor is CircuitBusbarTrunking)
				{
					OverviewDiagram.SetPlantDrawingObjects();
					OverviewDiagram.Redraw();
				}
			}

			// The active-circuit list is cleared and the board diagram rebuilt whatever the
			// outcome.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();


		}

		/// <summary>
		/// The cast on the next line throws InvalidCastException unless the current terminator is a
		/// CircuitSingleLoad, so this menu item needs a single load selected.
		/// </summary>
		private void LoadTypeChangeMenuFixedLoad_Click(object sender, EventArgs e)
		{
			CircuitFixedLoad FebFixedLoad = new CircuitFixedLoad();
			var OldTermination = (CircuitSingleLoad)CircuitSelectedInDiagram.CircuitTerminator;

			// Creation data, designation, design basis and all electrical ratings carry over
			// unchanged; only LastModifiedDateTime is set to now. FixedLoadType is set because the
			// other load types have no such field here.
			FebFixedLoad.CreatedBy = OldTermination.CreatedBy;
			FebFixedLoad.CreatedDateTime = OldTermination.CreatedDateTime;
			FebFixedLoad.LastModifiedDateTime = DateTime.Now;
			FebFixedLoad.ReferenceDesignation = OldTermination.ReferenceDesignation;
			FebFixedLoad.Description = OldTermination.Description;
			FebFixedLoad.DesignBasis = OldTermination.DesignBasis;
			FebFixedLoad.FixedLoadType = FixedLoadTypeEnum.FixedLoad;
			FebFixedLoad.LiveConductorArrangement = OldTermination.LiveConductorArrangement;
			FebFixedLoad.NoOfLineConductors = OldTermination.NoOfLineConductors;
			FebFixedLoad.Un = OldTermination.Un;
			FebFixedLoad.Ib = OldTermination.Ib;
			FebFixedLoad.CosPhi = OldTermination.CosPhi;
			FebFixedLoad.PdefinedByI = OldTermination.PdefinedByI;
			FebFixedLoad.Pn = OldTermination.Pn;
			FebFixedLoad.UtilizationFactor = OldTermination.UtilizationFactor;
			FebFixedLoad.DiversityFactor = OldTermination.DiversityFactor;
			FebFixedLoad.EquipotentialBonding = OldTermination.EquipotentialBonding;
			FebFixedLoad.EarthElectrode = OldTermination.EarthElectrode;
			FebFixedLoad.StationaryEquipment = OldTermination.StationaryEquipment;
			FebFixedLoad.SystemReferenceVoltage = OldTermination.SystemReferenceVoltage;
			// The swap happens only after the new object is fully populated.
			CircuitSelectedInDiagram.ReplaceInCircuit(OldTermination, FebFixedLoad);

			// A short-circuit device is needed for the single Combined device below. If none
			// exists, a new one is inserted upstream of the circuit's first element.
			if (CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice == null)
			{
				CircuitProtectiveDevice FebProtectiveDevice = new CircuitProtectiveDevice();
				CircuitSelectedInDiagram.InsertDeviceUpstreamOfDevice(FebProtectiveDevice, CircuitSelectedInDiagram.FirstConnectedElement);
			}

			// A fixed load keeps only one Combined device, so any separate overload device is
			// taken out.
			if (CircuitSelectedInDiagram.OverloadCircuitProtectiveDevice != null)
			{
				CircuitSelectedInDiagram.RemoveDeviceFromCircuit(CircuitSelectedInDiagram.OverloadCircuitProtectiveDevice);
			}

			CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

			// The calc object's active distributor is saved. The circuit's feeding distributor is
			// made active for the check, then the saved one is restored below. Both tests compare
			// the same two unchanged values, so the restore runs exactly when the switch ran.
			CircuitDistributor tActiveDistributor = FebCalcObject.m_ActiveDistributor;
			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor((CircuitDistributor)CircuitSelectedInDiagram.FedFrom);
			}

			// The upstream circuit's function is read after the switch and written back after
			// CheckCircuit, so the check leaves that circuit's setting as it was. With no upstream
			// circuit, the default value is never used.
			CircuitProtectiveDeviceFunctionEnum upstreamDeviceFunction = default(CircuitProtectiveDeviceFunctionEnum);
			if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
			{
				upstreamDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
			}

			// Recalculates the selected circuit with the calc object's state set up above.
			FebCalcObject.CheckCircuit(CircuitSelectedInDiagram, null);

			if ((FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null))
			{
				FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = upstreamDeviceFunction;
			}

			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor(tActiveDistributor);
			}

			// The active-circuit list is cleared and the board diagram rebuilt.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();
		}

		/// <summary>
		/// Copies the same fields as the fixed-load change, except FixedLoadType, and then sets up
		/// overload and short-circuit protection.
		/// </summary>
		private void LoadTypeChangeMenuVariableLoad_Click(object sender, EventArgs e)
		{
			CircuitVariableLoad FebVariableLoad = new CircuitVariableLoad();
			var OldTermination = (CircuitSingleLoad)CircuitSelectedInDiagram.CircuitTerminator;

			FebVariableLoad.CreatedBy = OldTermination.CreatedBy;
			FebVariableLoad.CreatedDateTime = OldTermination.CreatedDateTime;
			FebVariableLoad.LastModifiedDateTime = DateTime.Now;
			FebVariableLoad.ReferenceDesignation = OldTermination.ReferenceDesignation;
			FebVariableLoad.Description = OldTermination.Description;
			FebVariableLoad.DesignBasis = OldTermination.DesignBasis;
			FebVariableLoad.LiveConductorArrangement = OldTermination.LiveConductorArrangement;
			FebVariableLoad.NoOfLineConductors = OldTermination.NoOfLineConductors;
			FebVariableLoad.Un = OldTermination.Un;
			FebVariableLoad.Ib = OldTermination.Ib;
			FebVariableLoad.CosPhi = OldTermination.CosPhi;
			FebVariableLoad.PdefinedByI = OldTermination.PdefinedByI;
			FebVariableLoad.Pn = OldTermination.Pn;
			FebVariableLoad.UtilizationFactor = OldTermination.UtilizationFactor;
			FebVariableLoad.DiversityFactor = OldTermination.DiversityFactor;
			FebVariableLoad.EquipotentialBonding = OldTermination.EquipotentialBonding;
			FebVariableLoad.EarthElectrode = OldTermination.EarthElectrode;
			FebVariableLoad.StationaryEquipment = OldTermination.StationaryEquipment;
			FebVariableLoad.SystemReferenceVoltage = OldTermination.SystemReferenceVoltage;
			CircuitSelectedInDiagram.ReplaceInCircuit(OldTermination, FebVariableLoad);

			// Makes sure a short-circuit device exists before its function is set below.
			if (CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice == null)
			{
				CircuitProtectiveDevice FebProtectiveDevice = new CircuitProtectiveDevice();
				CircuitSelectedInDiagram.InsertDeviceUpstreamOfDevice(FebProtectiveDevice, CircuitSelectedInDiagram.FirstConnectedElement);
			}

			if (CircuitSelectedInDiagram.OverloadCircuitProtectiveDevice == null)
			{
				// The device first: set to overload only, the circuit no longer finds it.
				CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
				CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			}
			else
			{
				// A separate overload device already exists, so the circuit is marked ShortCircuit
				// and the short-circuit device stays Combined.
				CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
				CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			}

			// The feeding distributor is made active only for the duration of CheckCircuit.
			CircuitDistributor tActiveDistributor = FebCalcObject.m_ActiveDistributor;
			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor((CircuitDistributor)CircuitSelectedInDiagram.FedFrom);
			}

			// The upstream device function is saved here and restored after the check.
			CircuitProtectiveDeviceFunctionEnum upstreamDeviceFunction = default(CircuitProtectiveDeviceFunctionEnum);
			if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
			{
				upstreamDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
			}
			FebCalcObject.CheckCircuit(CircuitSelectedInDiagram, null);

			if ((FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null))
			{
				FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = upstreamDeviceFunction;
			}

			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor(tActiveDistributor);
			}

			// The list is cleared and the diagram refreshed.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();

		}

		/// <summary>
		/// Same steps as the variable-load change, with a CircuitMotorLoad as the new terminator.
		/// </summary>
		private void LoadTypeChangeMenuMotorLoad_Click(object sender, EventArgs e)
		{
			CircuitMotorLoad FebMotorLoad = new CircuitMotorLoad();
			var OldTermination = (CircuitSingleLoad)CircuitSelectedInDiagram.CircuitTerminator;

			FebMotorLoad.CreatedBy = OldTermination.CreatedBy;
			FebMotorLoad.CreatedDateTime = OldTermination.CreatedDateTime;
			FebMotorLoad.LastModifiedDateTime = DateTime.Now;
			FebMotorLoad.ReferenceDesignation = OldTermination.ReferenceDesignation;
			FebMotorLoad.Description = OldTermination.Description;
			FebMotorLoad.DesignBasis = OldTermination.DesignBasis;
			FebMotorLoad.LiveConductorArrangement = OldTermination.LiveConductorArrangement;
			FebMotorLoad.NoOfLineConductors = OldTermination.NoOfLineConductors;
			FebMotorLoad.Un = OldTermination.Un;
			FebMotorLoad.Ib = OldTermination.Ib;
			FebMotorLoad.CosPhi = OldTermination.CosPhi;
			FebMotorLoad.PdefinedByI = OldTermination.PdefinedByI;
			FebMotorLoad.Pn = OldTermination.Pn;
			FebMotorLoad.UtilizationFactor = OldTermination.UtilizationFactor;
			FebMotorLoad.DiversityFactor = OldTermination.DiversityFactor;
			FebMotorLoad.EquipotentialBonding = OldTermination.EquipotentialBonding;
			FebMotorLoad.EarthElectrode = OldTermination.EarthElectrode;
			FebMotorLoad.StationaryEquipment = OldTermination.StationaryEquipment;
			FebMotorLoad.SystemReferenceVoltage = OldTermination.SystemReferenceVoltage;
			CircuitSelectedInDiagram.ReplaceInCircuit(OldTermination, FebMotorLoad);

			// A short-circuit device is inserted ahead of the first element when the circuit has
			// none.
			if (CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice == null)
			{
				CircuitProtectiveDevice FebProtectiveDevice = new CircuitProtectiveDevice();
				CircuitSelectedInDiagram.InsertDeviceUpstreamOfDevice(FebProtectiveDevice, CircuitSelectedInDiagram.FirstConnectedElement);
			}

			if (CircuitSelectedInDiagram.OverloadCircuitProtectiveDevice == null)
			{
				// The device first: set to overload only, the circuit no longer finds it.
				CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
				CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			}
			else
			{
				// With a separate overload device, the circuit function is ShortCircuit and the
				// short-circuit device is Combined.
				CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
				CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			}

			// The active distributor is switched to the circuit's feeder for the check and
			// switched back afterwards.
			CircuitDistributor tActiveDistributor = FebCalcObject.m_ActiveDistributor;
			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor((CircuitDistributor)CircuitSelectedInDiagram.FedFrom);
			}

			// The upstream function is preserved across CheckCircuit.
			CircuitProtectiveDeviceFunctionEnum upstreamDeviceFunction = default(CircuitProtectiveDeviceFunctionEnum);
			if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
			{
				upstreamDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
			}

			FebCalcObject.CheckCircuit(CircuitSelectedInDiagram, null);

			if ((FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null))
			{
				FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = upstreamDeviceFunction;
			}

			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor(tActiveDistributor);
			}

			// The active list is cleared and the diagram redrawn.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();
		}

		/// <summary>
		/// The spare circuit gets only creation data, design basis and conductor data. Description,
		/// ratings and voltage of the old load are not carried over.
		/// </summary>
		private void LoadTypeChangeMenuSpareCircuit_Click(object sender, EventArgs e)
		{
			CircuitSpareCircuit FebSpareCircuit = new CircuitSpareCircuit();
			var OldTermination = (CircuitSingleLoad)CircuitSelectedInDiagram.CircuitTerminator;

			FebSpareCircuit.CreatedBy = OldTermination.CreatedBy;
			FebSpareCircuit.CreatedDateTime = OldTermination.CreatedDateTime;
			FebSpareCircuit.LastModifiedDateTime = DateTime.Now;
			FebSpareCircuit.DesignBasis = OldTermination.DesignBasis;
			FebSpareCircuit.LiveConductorArrangement = OldTermination.LiveConductorArrangement;
			FebSpareCircuit.NoOfLineConductors = OldTermination.NoOfLineConductors;
			// Reuses the existing short-circuit device, else the overload device, else a new one.
			// For example, a circuit with only an overload device keeps that device.
			CircuitProtectiveDevice FebProtectiveDevice = CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice;

			if (FebProtectiveDevice == null)
			{
				FebProtectiveDevice = CircuitSelectedInDiagram.OverloadCircuitProtectiveDevice;
			}

			if (FebProtectiveDevice == null)
			{
				FebProtectiveDevice = new CircuitProtectiveDevice();
			}

			// The spare becomes the circuit's first element, and the chosen device is then
			// inserted ahead of it. PartOfCircuit is set before the insert, linking the spare to
			// this circuit.
			CircuitSelectedInDiagram.FirstConnectedElement = FebSpareCircuit;
			CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			FebSpareCircuit.PartOfCircuit = CircuitSelectedInDiagram;
			FebProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			CircuitSelectedInDiagram.InsertDeviceUpstreamOfDevice(FebProtectiveDevice, FebSpareCircuit);

			// The same single-device or two-device rule as in the variable-load change decides the
			// final functions.
			if (CircuitSelectedInDiagram.OverloadCircuitProtectiveDevice == null)
			{
				// The device first: set to overload only, the circuit no longer finds it.
				CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
				CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
			}
			else
			{
				CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
				CircuitSelectedInDiagram.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
			}

			// The active distributor is switched for the check and restored afterwards, as in the
			// other handlers.
			CircuitDistributor tActiveDistributor = FebCalcObject.m_ActiveDistributor;
			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor((CircuitDistributor)CircuitSelectedInDiagram.FedFrom);
			}

			// The upstream circuit's function is saved and put back around CheckCircuit.
			CircuitProtectiveDeviceFunctionEnum upstreamDeviceFunction = default(CircuitProtectiveDeviceFunctionEnum);
			if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
			{
				upstreamDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
			}

			FebCalcObject.CheckCircuit(CircuitSelectedInDiagram, null);

			if ((FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null))
			{
				FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = upstreamDeviceFunction;
			}

			if ((tActiveDistributor != CircuitSelectedInDiagram.FedFrom))
			{
				FebCalcObject.SetActiveDistributor(tActiveDistributor);
			}

			// Only this handler recomputes aggregated load currents and downstream losses, from
			// the plant's start distribution board, before refreshing the diagram.
			FebCalcObject.UpdateAggregatedLoadCurrents((CircuitDistributor)FebCalcObject.m_Plant.StartDistributionBoard);
			FebCalcObject.FindLossesDownstreamDistributor((CircuitDistributor)FebCalcObject.m_Plant.StartDistributionBoard);

			// The active list is cleared and the board diagram redrawn.
			ListOfActiveCircuits.Clear();
			DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
			DistributionBoardDiagram.Redraw();
		}



	}
}
