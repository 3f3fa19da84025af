/*
 * Brings the plant's protective devices, protective-device tables, generators, transformers and
 * UPSs in line with the registers, and handles the plant form's IFC export, power-supply and
 * new-circuit menu commands. Each update method walks one overview list of the plant and looks up
 * the matching register entry by GUID; protective devices fall back to a search by manufacturer
 * and ratings. It copies the register data into the plant when that data is newer (or equally new,
 * for devices and tables) or when forceUpdate is set, and sets PlantModified for every copy. Most
 * new-circuit handlers build a fresh FebCircuit whose FirstConnectedElement is the new load or
 * node, copy settings from the active distributor, and pass both to CreateNewCircuit. The
 * high-voltage board differs: its new circuit is cloned from that board's first circuit and
 * removed again if EditCircuit returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

//Feb classes
using MelmeVik;
using SolmeRa;
using FebGui;
using FebDokCable;
using SelteVel;
using RenroLin;
using FebDefinition;
using FebUtil.Entities;


namespace IxdeDex
{
	/// <summary>
	/// Summary description for FebPlantView.
	/// </summary>
	public partial class FebPlantView : FebGui.WinForms.FebDokBaseForm
	{
        /// <summary>
        /// Update PDs in plant from register if modified
        /// </summary>
        /// <param name="forceUpdate">
        /// Take in the registry-data even though it should not be the newest one. Example: Imported plants from old versions.
        /// </param>
        public void UpdatePdRegisterInPlant(bool forceUpdate = false)
        {
            FebUtil.Entities.IProtectiveDevice pdInReg = null;

            // Each entry pairs one protective device instance used in the plant with how often it
            // is used in each of six phase arrangements.
            foreach (ProtectiveDeviceAppliedCount pdCount in _FebPlant.OverviewLists.ListOfProtectiveDevices)
            {
                // Only devices in use at least once and not self-defined are refreshed, because a
                // self-defined device has no register counterpart. For example, counts of 0 for
                // single-phase and 2 for 3pN give a sum of 2, so that device qualifies.
                if (pdCount.CountInUse1p + pdCount.CountInUse2p + pdCount.CountInUse3p + pdCount.CountInUse4p 
                    + pdCount.CountInUse1pN + pdCount.CountInUse3pN > 0 && ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).DefinitionType != FebUtil.Entities.DefinitionEnum.SelfDefined)
                {
                    // Reset on each pass so that a match found for the previous device is never
                    // copied into this one.
                    pdInReg = null;

                    //Look for registered protective device with same guid
                    var pdListInReg = ((FebUtil.DbInterface.IReg)FebUtil.Operations.FebDa_tabases.FebTorletraReg).ProtectiveDevices.FullFindAll(
                        ID: null, GUID: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Guid);

                    // The GUID lookup wins whenever it returns anything; if it returns several
                    // devices, only the first is used.
                    if(pdListInReg != null && pdListInReg.Count > 0)
                    {
                        pdInReg = pdListInReg[0];
                    }
                    else                                       
                    {
                        //Look for registered protective device with the same data
                        string manufacturer = ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer;
                        // Only the manufacturer name is rewritten before the data search; for
                        // example, a plant device listed under "MG" is searched for as
                        // "SCHNEIDER". Every other field is passed exactly as it stands in the
                        // plant.
                        if (((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "ABB SACE" || ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "ABB STOTZ" || ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "ABB CMC")
                        {
                            manufacturer = "ABB";
                        }
                        else if (((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "TELEMEC" || ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "MG")
                        {
                            manufacturer = "SCHNEIDER";
                        }
                        else if (((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "MOELLER" || ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).Manufacturer == "KLØCKNER")
                        {
                            manufacturer = "EATON";
                        }

                        // This search needs every listed property to match the plant device, so a
                        // change in any one rating means no match and the plant device is left as
                        // it is.
                        pdListInReg = ((FebUtil.DbInterface.IReg)FebUtil.Operations.FebDa_tabases.FebTorletraReg).ProtectiveDevices.FullFindAll(
                            ID: null, 
                            Manufacturer: manufacturer,
                            BreakerUnitType: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).BreakerUnitType,
                            BreakerUnitRatedIn: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).BreakerUnitRatedIn,
                            PerformanceClass: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).PerformanceClass, 
                            RatedInProtection: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).RatedInProtection,
                            InRCD: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).InRCD,
                            TrippingUnitType: ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).TrippingUnitType);

                        // As with the GUID search, the first of several matches is used.
                        if (pdListInReg != null && pdListInReg.Count > 0)
                        {
                            pdInReg = pdListInReg[0];
                        }                        
                    }                   

                    //Copy data
                    if (pdInReg != null)
                    {
                        //only do something about it if plant data is older than registered data, or forceUpdate has been set
                        if ((pdInReg.LastModified >= ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).LastModified
                            || pdInReg.BreakerUnit.LastModified >= ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).BreakerUnit.LastModified
                            || pdInReg.TrippingUnit.LastModified >= ((FebUtil.Entities.ProtectiveDevice)pdCount.ProtectiveDeviceAppliedInstance).TrippingUnit.LastModified) 
                            || forceUpdate)
                        {
                            // The register device is copied into the plant's own instance, which
                            // is the receiver of the call. The entry's counts are left unchanged.
                            pdCount.ProtectiveDeviceAppliedInstance.CopyDataFromProtectiveDevice(pdInReg);
                            
                            // Set once for every device copied; nothing here sets it back, so one
                            // copy is enough for it to stay true after the loop.
                            PlantModified = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update PD tables in plant from register, if modified
        /// </summary>
        /// <param name="forceUpdate">
        /// Take in the registry-data even though it should not be the newest one. Example: Imported plants from old versions.
        /// </param>
        public void UpdatePdTableRegisterInPlant(bool forceUpdate = false)
        {
            // Protective-device tables are matched by GUID only; there is no search by data as
            // there is for devices.
            foreach (ProtectiveDeviceTableApplied tableCount in _FebPlant.OverviewLists.ListOfProtectiveDeviceTables)
            {
                if (tableCount.CountInUse > 0)
                {
                    // The applied entry is cast to ProtectiveDeviceTable to read its Guid and
                    // LastModified, so each entry in the list must be of that type at run time.
                    System.Collections.Generic.List<FebUtil.Entities.IProtectiveDeviceTable> tableListInReg = ((FebUtil.DbInterface.IReg)FebUtil.Operations.FebDa_tabases.FebTorletraReg).ProtectiveDeviceTables.FullFindAll(
                        ID: null, GUID: ((FebUtil.Entities.ProtectiveDeviceTable)tableCount).Guid);

                    // Uses >=, so a register table with the same timestamp as the plant's is still
                    // copied. This differs from generators, transformers and UPSs, which need a
                    // strictly newer timestamp.
                    if (tableListInReg != null && tableListInReg.Count > 0 && (tableListInReg[0].LastModified >= ((FebUtil.Entities.ProtectiveDeviceTable)tableCount).LastModified
                        || forceUpdate))
                    {
                        // Copies from the first register match into the applied table itself.
                        tableCount.CopyDataFromProtectiveDeviceTable(tableListInReg[0]);

                        PlantModified = true;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Update generator in plant from register, if modified
        /// </summary>
        /// <param name="forceUpdate">
        /// Take in the registry-data even though it should not be the newest one. Example: Imported plants from old versions.
        /// </param>
        public void UpdateGeneratorRegisterInPlant(bool forceUpdate = false)
        {
            FebUtil.Entities.IUserGenerator genInReg;

            foreach (GeneratorAppliedCount genCount in _FebPlant.OverviewLists.ListOfGenerators)
            {
                if (genCount.NoOfInstances >= 0)
                {
                    // Generators, transformers and UPSs are read from the user register, whereas
                    // devices and tables come from the other register. A null result means no
                    // register entry and leaves the plant's generator unchanged.
                    genInReg = FebUtil.Operations.FebDa_tabases.FebUserReg.UserGenerators.FindByGuid(genCount.GeneratorApplied.Guid);

                    // Strict >: equal timestamps do not copy unless forceUpdate is set.
                    if (genInReg != null && (genInReg.LastModified > genCount.GeneratorApplied.LastModified
                        || forceUpdate))
                    {
                        // Copy fills its receiver, the plant's generator, from the register's.
                        genCount.GeneratorApplied.Copy(genInReg);

                        // Marks the plant changed once for each generator copied.
                        PlantModified = true;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Update transformer in plant from register, if modified
        /// </summary>
        /// <param name="forceUpdate">
        /// Take in the registry-data even though it should not be the newest one. Example: Imported plants from old versions.
        /// </param>
        public void UpdateTransformerRegisterInPlant(bool forceUpdate = false)
        {
            FebUtil.Entities.IUserTransformer transformerInReg;

            // Works the same way as the generator update, but on the transformer list and the user
            // register's transformers.
            foreach (TransformerAppliedCount transformerCount in _FebPlant.OverviewLists.ListOfTransformers)
            {
                if (transformerCount.NoOfInstances >= 0)
                {
                    transformerInReg = FebUtil.Operations.FebDa_tabases.FebUserReg.UserTransformers.FindByGuid(transformerCount.TransformerApplied.Guid);

                    // A transformer is replaced only by a strictly newer register entry or when
                    // forceUpdate is set; for example, equal timestamps skip it.
                    if (transformerInReg != null && (transformerInReg.LastModified > transformerCount.TransformerApplied.LastModified
                        || forceUpdate))
                    {
                        // Copy fills the plant's transformer from the register's transformer.
                        transformerCount.TransformerApplied.Copy(transformerInReg);

                        PlantModified = true;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Update UPS in plant from register, if modified
        /// </summary>
        /// <param name="forceUpdate">
        /// Take in the registry-data even though it should not be the newest one. Example: Imported plants from old versions.
        /// </param>
        public void UpdateUpsRegisterInPlant(bool forceUpdate = false)
        {
            FebUtil.Entities.IUserUps upsInReg;

            // Works the same way as the generator update, but on the UPS list and the user
            // register's UPS entries.
            foreach (UpsAppliedCount upsCount in _FebPlant.OverviewLists.ListOfUPSs)
            {
                if (upsCount.NoOfInstances >= 0)
                {
                    upsInReg = FebUtil.Operations.FebDa_tabases.FebUserReg.UserUps.FindByGuid(upsCount.UpsApplied.Guid);

                    // Strictly newer register data, or forceUpdate, is required before anything is
                    // copied.
                    if (upsInReg != null && (upsInReg.LastModified > upsCount.UpsApplied.LastModified
                        || forceUpdate))
                    {
                        // The plant's UPS receives the register data, and the flag below records
                        // the change.
                        upsCount.UpsApplied.Copy(upsInReg);

                        PlantModified = true;
                    }
                }
            }
        }

		#region menu events

		# region Application

        /// <summary>
        /// Opens the IFC export form for the current plant and waits until it is closed.
        /// </summary>
        private void FebPlantMenuPlantIfcExport_Click(object sender, EventArgs e)
        {
            RalriRex.RalriRexExport.IfcFileExportFrm frm = new RalriRex.RalriRexExport.IfcFileExportFrm();
            // The form needs the plant before ShowDialog, because it has no other source for it.
            frm.FebPlant = FebPlant;
            frm.ShowDialog();
        }
		# endregion

		# region Network

        #region Toolbar

        /// <summary>
        /// Opens the technical metadata editor for the plant's power supply.
        /// </summary>
        private void FebPlantMenuNetworkPlantPowerSupply_Click(object sender, EventArgs e)
		{
			EditTechnicalMetaData(false);
		}

        #region new circuit

        /// <summary>
        /// Two paths. On the high-voltage board, a circuit is cloned and fed to the start
        /// distribution board. Anywhere else, a new sub-distribution board circuit inherits its
        /// parent's settings.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitDistributionBoard_Click(object sender, EventArgs e)
        {
            FebCircuit cNew;
            int n;

            if (_ActiveDistributor == _FebPlant.HighVoltageDistributionBoard)
            {
                // Deep copy of the high-voltage board's first circuit, used as a template; the
                // board needs at least one circuit, or indexing 0 fails.
                cNew = (MelmeVik.FebCircuit)((MelmeVik.FebCircuit)((CircuitDistributor)_FebPlant.HighVoltageDistributionBoard).DbCircuits[0]).CopyDeep(true);
                // New GUIDs give the clone an identity separate from its template; the removal
                // loop below depends on this to find the clone and not the template.
                FebDokIdentifiers.GenerateNewGuidsForCircuit(cNew, false);

                // The reference designation is generated from the active distributor, so it
                // differs from the template's copied one.
                cNew.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true, 1);
                // Replaces the copied terminator with the start distribution board, so the clone
                // feeds that board.
                cNew.ReplaceInCircuit(cNew.CircuitTerminator, _FebPlant.StartDistributionBoard);
                if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
                {
                    // The offset is 10 times the circuit count taken before the clone is added.
                    // For example, a board with 3 circuits gives an offset of 30.
                    FebDokIdentifiers.Generate81346ForCircuitElementsInCircuit(cNew, "", 10 * ((MelmeVik.CircuitDistributor)_FebPlant.HighVoltageDistributionBoard).DbCircuits.Count);
                }
                ((MelmeVik.CircuitDistributor)_FebPlant.HighVoltageDistributionBoard).DbCircuits.Add(cNew);
                // The overview lists are updated before editing, so the edit dialog sees the
                // clone's cables, busbars and protective devices.
                _FebPlant.OverviewLists.UpdateListOfCablesBtsPds(cNew, true, false);

                // A false result from EditCircuit takes the removal path; the clone is found by
                // Guid and dropped from the board.
                if (EditCircuit(cNew) == false)
                {
                    for (n = 0; n < ((MelmeVik.CircuitDistributor)_FebPlant.HighVoltageDistributionBoard).DbCircuits.Count; n++)
                    {
                        if (((MelmeVik.FebObject)((CircuitDistributor)_FebPlant.HighVoltageDistributionBoard).DbCircuits[n]).Guid == cNew.Guid)
                        {
                            ((MelmeVik.CircuitDistributor)_FebPlant.HighVoltageDistributionBoard).DbCircuits.RemoveAt(n);
                            break;
                        }
                    }
                    // After removal, the distributor combo box, impedance matrices, circuit checks
                    // and overview drawing are rebuilt in this order, with construction before
                    // establishment. The high-voltage board is then reselected.
                    FillcboActiveDistributor();
                    FebCalcObject.ConstructImpedanceMatrices();
                    FebCalcObject.EstablishImpedanceMatrices();
                    FebCalcObject.CheckDistributorCircuits(_FebPlant.StartDistributionBoard, null, false, true);
                    OverviewDiagram.SetPlantDrawingObjects();
                    SetActiveDistributor(_FebPlant.HighVoltageDistributionBoard, true);
                }
                else
                {
                    // Once the edit is accepted, system earthing is placed at the distribution
                    // board.
                    _FebPlant.NetworkDefinition.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
                }

            }
            else
            {
                MelmeVik.FebCircuit cNewSubdb = new FebCircuit();
                MelmeVik.DistributionBoard newSubdb = new DistributionBoard();

                cNewSubdb.FirstConnectedElement = newSubdb;

                // The new board takes its operation, phase displacement, ambient temperature and
                // earthing from the active distributor.
                newSubdb.ParentDistributor = _ActiveDistributor;
                newSubdb.DistributionBoardOperation = _ActiveDistributor.DistributionBoardOperation;
                newSubdb.TransformersPhaseDisplacement = _ActiveDistributor.TransformersPhaseDisplacement;
                newSubdb.AmbientTemperature = _ActiveDistributor.AmbientTemperature;
                // Each case ends with the new board's earthing arrangement equal to the parent's;
                // TT and IT are named explicitly, and the rest are copied through the default.
                switch (_ActiveDistributor.EarthingArrangement)
                {
                    case EarthingArrangementEnum.TT: newSubdb.EarthingArrangement = EarthingArrangementEnum.TT; break;
                    case EarthingArrangementEnum.IT: newSubdb.EarthingArrangement = EarthingArrangementEnum.IT; break;
                    default: newSubdb.EarthingArrangement = _ActiveDistributor.EarthingArrangement; break;
                }

                // Only a board fed straight from the start distribution board in a dwelling gets
                // the extra devices.
                if(_ActiveDistributor == _FebPlant.StartDistributionBoard 
                    && DistributionBoardOperation.IsInDwelling(_ActiveDistributor.DistributionBoardOperation))
                {
                    //Add spd and energy meter if dweling and subd is fed from start busbar
                    CircuitSPD spd = new CircuitSPD();
                    // A new SPD is set to Type 1 before it is inserted.
                    spd.SpdType = SpdTypeEnum.Type1;
                    CircuitMeter meter = new CircuitMeter();
                                        
                    // Inserting the SPD first gives the meter a reference point, so the meter is
                    // placed downstream of the SPD toward the new board.
                    cNewSubdb.InsertDeviceUpstreamOfDevice(spd, newSubdb);
                    cNewSubdb.InsertDeviceDownstreamOfDevice(meter, spd);
                }

                // Set before CreateNewCircuit so that the circuit enters creation with Combined
                // already set.
                if (_ActiveDistributor is BranchNode)
                {
                    //If newSubdb is connected at a branch distributor it needs to operate as a relay
                    cNewSubdb.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                }

                // Every handler in this menu calls CreateNewCircuit with -1 and false.
                CreateNewCircuit(cNewSubdb, newSubdb, -1, false);

                // Runs after CreateNewCircuit: on a branch-node parent whose new circuit has a
                // UPS, Combined is set again, replacing whatever value that call left.
                if (_ActiveDistributor is BranchNode
                    && cNewSubdb.UpsInCircuit != null)
                {
                    //If UPS is present, protective device new distributor should not operate as relay
                    cNewSubdb.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                }
            }
        }

        /// <summary>
        /// A group node gets the same inherited settings as a sub-distribution board, and its
        /// protective device function is always Combined.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitGroupNode_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNewSubdb = new FebCircuit();
            MelmeVik.GroupNode newSubdb = new GroupNode();

            cNewSubdb.FirstConnectedElement = newSubdb;

            newSubdb.ParentDistributor = _ActiveDistributor;
            newSubdb.DistributionBoardOperation = _ActiveDistributor.DistributionBoardOperation;
            newSubdb.TransformersPhaseDisplacement = _ActiveDistributor.TransformersPhaseDisplacement;
            newSubdb.AmbientTemperature = _ActiveDistributor.AmbientTemperature;
            // As with the sub-board, each case leaves the group node's earthing arrangement equal
            // to the parent's.
            switch (_ActiveDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TT: newSubdb.EarthingArrangement = EarthingArrangementEnum.TT; break;
                case EarthingArrangementEnum.IT: newSubdb.EarthingArrangement = EarthingArrangementEnum.IT; break;
                default: newSubdb.EarthingArrangement = _ActiveDistributor.EarthingArrangement; break;
            }

            // Combined is set whatever kind the parent distributor is.
            cNewSubdb.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            CreateNewCircuit(cNewSubdb, newSubdb, -1, false);
        }

        /// <summary>
        /// A branch node inherits the parent's operation, phase displacement, temperature and
        /// earthing like the other nodes.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitBranchNode_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNewSubdb = new FebCircuit();
            MelmeVik.BranchNode newSubdb = new BranchNode();

            cNewSubdb.FirstConnectedElement = newSubdb;

            newSubdb.ParentDistributor = _ActiveDistributor;
            newSubdb.DistributionBoardOperation = _ActiveDistributor.DistributionBoardOperation;
            newSubdb.TransformersPhaseDisplacement = _ActiveDistributor.TransformersPhaseDisplacement;
            newSubdb.AmbientTemperature = _ActiveDistributor.AmbientTemperature;
            switch (_ActiveDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TT: newSubdb.EarthingArrangement = EarthingArrangementEnum.TT; break;
                case EarthingArrangementEnum.IT: newSubdb.EarthingArrangement = EarthingArrangementEnum.IT; break;
                default: newSubdb.EarthingArrangement = _ActiveDistributor.EarthingArrangement; break;
            }

            // Both branches set Combined, so the result does not depend on whether the parent is a
            // branch node.
            if (_ActiveDistributor is BranchNode)
            {
                //If newSubdb is connected at a branch distributor it needs to operate as a relay
                cNewSubdb.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            }
            else
            {
                //Always protection of load circuit if fed from the start branch
                cNewSubdb.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            }

            // Hands the circuit and its new branch node to CreateNewCircuit.
            CreateNewCircuit(cNewSubdb, newSubdb, -1, false);
        }

        /// <summary>
        /// A junction box inherits the parent's settings, and in some networks it also requires an
        /// RCD.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitJunctionBox_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNewSubdb = new FebCircuit();
            MelmeVik.JunctionBox newSubdb = new JunctionBox();

            cNewSubdb.FirstConnectedElement = newSubdb;

            newSubdb.ParentDistributor = _ActiveDistributor;
            newSubdb.DistributionBoardOperation = _ActiveDistributor.DistributionBoardOperation;
            newSubdb.TransformersPhaseDisplacement = _ActiveDistributor.TransformersPhaseDisplacement;
            newSubdb.AmbientTemperature = _ActiveDistributor.AmbientTemperature;
            switch (_ActiveDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TT: newSubdb.EarthingArrangement = EarthingArrangementEnum.TT; break;
                case EarthingArrangementEnum.IT: newSubdb.EarthingArrangement = EarthingArrangementEnum.IT; break;
                default: newSubdb.EarthingArrangement = _ActiveDistributor.EarthingArrangement; break;
            }

            // An RCD is required only when the design basis is Norway and the parent arrangement
            // is neither TN nor ImpNet. For example, a Norwegian TT parent sets the flag, while a
            // TN parent leaves it unset.
            if (DesignBasis.IsNorway(_ActiveDistributor.DesignBasis)
                && EarthingArrangement.IsTN(_ActiveDistributor.EarthingArrangement) == false
                && EarthingArrangement.IsImpNet(_ActiveDistributor.EarthingArrangement) == false)
            {
                cNewSubdb.CircuitRequiresRCD = true;
            }

            CreateNewCircuit(cNewSubdb, newSubdb, -1, false);
        }

        #endregion

        #region circuit

        /// <summary>
        /// The motor circuit and its load get the same live conductor arrangement, which is derived
        /// from the active distributor.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitMotor_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitMotorLoad newLoad =  new CircuitMotorLoad();

            cNew.FirstConnectedElement = newLoad;

            // A parent with three-wire L1_L2_L3 gives the motor L1_L2_L3_N; any other parent
            // arrangement is copied unchanged.
            if (_ActiveDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
            {
                cNew.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N; //Per default if ActiveDistributor uses 3W connections
            }
            else
            {
                cNew.LiveConductorArrangement = _ActiveDistributor.LiveConductorArrangement;
            }

            // The load is given the circuit's arrangement, so the two cannot disagree.
            newLoad.LiveConductorArrangement = cNew.LiveConductorArrangement;

            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        /// <summary>
        /// A variable load circuit is created with no settings taken from the parent distributor.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitVariableLoad_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitVariableLoad newLoad = new CircuitVariableLoad();

            cNew.FirstConnectedElement = newLoad;

            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        /// <summary>
        /// A fixed load starts with Combined protective function and a power factor of 1.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitFixedLoad_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitFixedLoad newLoad = new CircuitFixedLoad();

            cNew.FirstConnectedElement = newLoad;
            cNew.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            if (false) // DesignBasisEnum declares none of these bases
            {
                //Only permanent stationary equipment types
                newLoad.StationaryEquipment = false;
            }
            // CosPhi 1 is set before creation, so the new fixed load starts at unity power factor.
            newLoad.CosPhi = 1;
            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        /// <summary>
        /// A control circuit is created bare, like the variable load.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitControlCircuit_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitControlLoad newLoad = new CircuitControlLoad();

            cNew.FirstConnectedElement = newLoad;

            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        /// <summary>
        /// Unlike the motor, a distributed load keeps the parent's arrangement unchanged, including
        /// three-wire L1_L2_L3.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitDistributedLoad_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitDistributedLoad newLoad = new CircuitDistributedLoad();

            cNew.FirstConnectedElement = newLoad;
            cNew.LiveConductorArrangement = _ActiveDistributor.LiveConductorArrangement; //Per default uses 3W if ActiveDistributor uses 3W connections
            // The load's arrangement is given the circuit's value, so the two stay identical.
            newLoad.LiveConductorArrangement = cNew.LiveConductorArrangement;
            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        /// <summary>
        /// A ring circuit is created with only its load attached.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitRingCircuit_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitRingLoad newLoad = new CircuitRingLoad();

            cNew.FirstConnectedElement = newLoad;

            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        /// <summary>
        /// Busbar trunking is given a parent distributor and the same inherited settings as a
        /// distribution node, since it is set up here like a board.
        /// </summary>
        private void FebPlantMenuNetworkNewCircuitBusbarTrunking_Click(object sender, EventArgs e)
        {
            MelmeVik.FebCircuit cNew = new FebCircuit();
            MelmeVik.CircuitBusbarTrunking newLoad = new CircuitBusbarTrunking();

            cNew.FirstConnectedElement = newLoad;

            newLoad.ParentDistributor = _ActiveDistributor;
            newLoad.DistributionBoardOperation = _ActiveDistributor.DistributionBoardOperation;
            newLoad.TransformersPhaseDisplacement = _ActiveDistributor.TransformersPhaseDisplacement;
            newLoad.AmbientTemperature = _ActiveDistributor.AmbientTemperature;
            // Each case leaves the trunking's earthing arrangement equal to the active
            // distributor's.
            switch (_ActiveDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TT: newLoad.EarthingArrangement = EarthingArrangementEnum.TT; break;
                case EarthingArrangementEnum.IT: newLoad.EarthingArrangement = EarthingArrangementEnum.IT; break;
                default: newLoad.EarthingArrangement = _ActiveDistributor.EarthingArrangement; break;
            }

            // Starts with one tap-off at distance 0.5; TapOffDistance must already have a slot at
            // index 0 for this assignment.
            newLoad.NoOfTapOffs = 1;
            newLoad.TapOffDistance[0] = 0.5;
            // The trunking is created through the same CreateNewCircuit call as every other new
            // circuit.
            CreateNewCircuit(cNew, newLoad, -1, false);
        }

        #endregion

        #endregion



        #endregion

        #endregion
    }
}
