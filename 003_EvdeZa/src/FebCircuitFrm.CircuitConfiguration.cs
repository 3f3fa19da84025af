/*
 * Rebuilds the circuit's chain of elements from the terminator up, and keeps the page's
 * protective-device, RCD, overload-location and switch controls in step with the circuit.
 * ConfigurateCircuit reads which optional elements exist and what the page's location checkboxes
 * say, then appends each element through InsertBeforeEndOfCircuit; the order of those calls is the
 * order of placement. The other methods read ActiveCircuit and the Active* elements to set which
 * radio buttons and checkboxes are visible, enabled or checked. They sometimes write back into the
 * circuit as well, such as the protective-device function or the RCD requirement.
 * ShowLocationOfOverloadProtectionDevice may insert a new overload device, redraw the diagram and
 * toggle the secondary cable through its click handler.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using RenroLin;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using FebGui;
using FebGui.WinForms;


namespace EvdeZa
{
	/// <summary>
	/// Summary description for frmCircuits.
	/// </summary>
	public partial class FebCircuitFrm : FebDokBaseForm
	{
		#region ****************************     Variables    ***********************
	

		#endregion

		#region ***************************   Public properties  ********************

		/// <summary>
        /// Get or set the calculation object BRG.
        /// </summary>

		/// <summary>
		/// Get or set the circuit object.
		/// </summary>

		/// <summary>
		/// Get or set the feeding distribution board.
		/// </summary>

		/// <summary>
		/// Get or set whether this circuit is feeded by a circuit from a higher voltage level.
		/// </summary>

		#endregion
		
		#region ****************************   Private properties  ******************

		/// <summary>
		/// Get or set the load on the circuit.
		/// </summary>

		/// <summary>
		/// Get or set the input transformer feeding the primary circuit.
		/// </summary>

		/// <summary>
		/// Get or set the generator feeding the primary circuit.
		/// </summary>


		/// <summary>
		/// Get or set the primary short circuit protective device.
		/// </summary>

		/// <summary>
		/// Get or set the overload protective device.
		/// </summary>

		/// <summary>
		/// Get or set the primary cable.
		/// </summary>

		/// <summary>
		/// Get or set the secondary cable.
		/// </summary>

		/// <summary>
		/// Get or set the active RCD.
		/// </summary>

		/// <summary>
		/// Get or set the active RCM.
		/// </summary>

		/// <summary>
		/// Get or set the active switch.
		/// </summary>

		/// <summary>
		/// Get or set the active year meter.
		/// </summary>

		/// <summary>
		/// Get or set the active SPD.
		/// </summary>
		#endregion

		#region ****************************  Public methods ***********************

		/// <summary>
		/// Configurate the circuit as it should be placed on the circuit diagram.
		/// </summary>
		public void ConfigurateCircuit()
		{
			// Each flag marks an element still waiting to be placed. Most stages clear the flag
			// after inserting, so later stages that test the same flag skip that element.
			bool scPD         = (ActiveScPd      != null);
			bool olPD         = (ActiveOlPd      != null);
			bool primaryCable = (ActivePrimaryCable    != null);
			bool secondaryCable = (ActiveSecondaryCable  != null);
			// The transformer flag comes from ActiveCircuit.TransformerInCircuit, but the
			// transformer that gets inserted is ActiveInputTransformer.
			bool trafo        = (ActiveCircuit.TransformerInCircuit != null);
			bool year         = (ActiveMeter     != null);
			bool sw			  = (ActiveSwitch    != null);
			bool rcd          = (ActiveRcd       != null);
			bool rcm          = (ActiveRcm       != null);
			bool spd          = (ActiveSpd       != null);

			// The meter goes ahead of the switch only when both exist and the switch-type combo
			// has index 7 or 9 selected. The indices follow the Enum.GetValues order that
			// ShowSwitches loads into that combo.
			bool isSwitchBeforeMeter = (year && sw && (cboPg9_SwitchType.SelectedIndex == 7 || 
												  cboPg9_SwitchType.SelectedIndex == 9));

			// By default the short-circuit device heads the chain. A short-circuit-proof circuit
			// with no generator terminator and no transformer defers it until after the primary
			// cable. Example: proof checked, a fixed load and no transformer give false here, so
			// the device is inserted at the later short-circuit step instead.
			bool placeShortCircuitDeviceAtStart = true;

			if (chkPg9_ShortCircuitProof.Checked && !(ActiveTerminator is CircuitGenerator) && !trafo)
			{
				placeShortCircuitDeviceAtStart = false;
			}

			// Clearing the terminator's links and making it the first element starts the chain
			// afresh before any insert below.
			ActiveTerminator.ConnectedUpstreamInCircuit   = null;
			ActiveTerminator.ConnectedDownstreamInCircuit = null;

			ActiveCircuit.FirstConnectedElement = ActiveTerminator;

			// With a higher-voltage feed, the input transformer comes first, then the
			// short-circuit device, then the overload device unless it is located at the load.
			// Clearing trafo skips the transformer block further down, so the remaining elements
			// fall through to the general stages after it.
			if (HighVoltageFeedingCircuit)
			{
				ActiveCircuit.InsertBeforeEndOfCircuit(ActiveInputTransformer);

				trafo = false;

				if (scPD)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveScPd);
					scPD = false;
				}

				// An overload device located at the load is left for the later overload stage.
				if (olPD && !chkPg9_OlPdLocAtLoad.Checked)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveOlPd);
					olPD = false;
				}
			}
			else
			{
				// Without a higher-voltage feed, the order is short-circuit device (when placed at
				// the start), then SPD (unless at the load), then overload device (unless at the
				// load).
				if (scPD && placeShortCircuitDeviceAtStart)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveScPd);
					scPD = false;
				}

				if (spd && !chkPg9_SpdLocAtLoad.Checked)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
					spd = false;
				}

				if (olPD && !chkPg9_OlPdLocAtLoad.Checked)
				{
					// For a contactor switching a motor load, the contactor must precede the
					// overload device. The same rule is repeated in the transformer block and in
					// the later overload stage.
					if (sw && ActiveSwitch is CircuitContactor && ActiveTerminator is CircuitMotorLoad)
					{	// Switch before overload device
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
						sw = false;
					}

					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveOlPd);
					olPD = false;
				}
			}

			// RCD and RCM are placed ahead of the switch only when they are neither at the load
			// nor after the switch.
			if (!chkPg9_RcdLocAtLoad.Checked && !chkPg9_RcdLocAfterSwitch.Checked)
			{
				if (rcd)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcd);
					rcd = false;
				}

				if (rcm)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcm);
					rcm = false;
				}
			}					

			// Switch and meter are placed here unless the switch is located at the load. The meter
			// precedes the switch only in the isSwitchBeforeMeter case; otherwise it follows the
			// switch.
			if (!chkPg9_SwitchLocAtLoad.Checked)
			{
				if (isSwitchBeforeMeter)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
					year = false;
				}

				if (sw)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
					sw = false;
				}

				if (year)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
					year = false;
				}
			}

			// This stage picks up RCD/RCM located after the switch, because the earlier stage
			// already placed them in every other not-at-load case. Example: after-switch checked
			// and at-load unchecked means they are skipped earlier and land here, after the switch
			// and meter.
			if (!chkPg9_RcdLocAtLoad.Checked)
			{
				if (rcd)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcd);
					rcd = false;
				}

				if (rcm)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcm);
					rcm = false;
				}
			}					
	
			// The primary cable follows everything placed at the source. It is inserted in this
			// one place only, so it needs no cleared flag.
			if (primaryCable)
			{
				ActiveCircuit.InsertBeforeEndOfCircuit(ActivePrimaryCable);
			}

			// A short-circuit device deferred by placeShortCircuitDeviceAtStart lands here,
			// directly after the primary cable.
			if (scPD)
			{
				ActiveCircuit.InsertBeforeEndOfCircuit(ActiveScPd);
				scPD = false;
			}

			// With a transformer in the circuit, the transformer follows the primary cable. The
			// groups after it can each be followed by the secondary cable when that group's
			// cable-downstream box is checked.
			if (trafo)
			{
				ActiveCircuit.InsertBeforeEndOfCircuit(ActiveInputTransformer);

				trafo = false;

				if (olPD)
				{
					// && binds tighter than ||, so this is true when the overload cable-downstream
					// box is checked, or when an RCD/RCM exists and the RCD/RCM cable-downstream
					// box is checked. Example: overload box unchecked, rcd true and RCD/RCM box
					// checked gives true.
					if ((chkPg9_CableDownstreamOlPd.Checked) || 
						(rcd | rcm) && chkPg9_CableDownstreamRcdRcm.Checked)
					{
						if (sw && ActiveSwitch is CircuitContactor && ActiveTerminator is CircuitMotorLoad)
						{	// Switch before overload device
							ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
							sw = false;
							
							if (secondaryCable && chkPg9_CableDownstreamSwitch.Checked)  
							{
								ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
								secondaryCable = false;
							}
						}

						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveOlPd);
						olPD = false;
					}
				}

				// RCD/RCM placed after the switch are left for the after-switch stage below.
				if (chkPg9_CableDownstreamRcdRcm.Checked && !chkPg9_RcdLocAfterSwitch.Checked)
				{
					if (rcd)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcd);
						rcd = false;
					}

					if (rcm)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcm);
						rcm = false;
					}
				}

				// A contactor is held back while a motor's overload device is still pending. This
				// keeps the contactor-before-overload order that the later overload stage
				// enforces.
				if ((sw | year) && chkPg9_CableDownstreamSwitch.Checked)
				{
					// Don't add the switch if it's a contactor and the overload device is not added yet

					if (!(olPD && ActiveSwitch is CircuitContactor && ActiveTerminator is CircuitMotorLoad))
					{
						if (isSwitchBeforeMeter)
						{
							ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
							year = false;
						}

						if (sw)
						{
							ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
							sw = false;
						}

						if (year)
						{
							ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
							year = false;
						}
						if (secondaryCable && chkPg9_CableDownstreamSwitch.Checked) 
						{
							ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
							secondaryCable = false;
						}
					}				
				}

				// For RCD/RCM after the switch with a downstream cable, the switch and meter group
				// goes first, then the RCD and RCM.
				if ((rcd | rcm) && chkPg9_CableDownstreamRcdRcm.Checked && chkPg9_RcdLocAfterSwitch.Checked)
				{
					if (isSwitchBeforeMeter)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
						year = false;
					}

					if (sw)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
						sw = false;
					}

					if (year)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
						year = false;
					}

					if (rcd)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcd);
						rcd = false;
					}

					if (rcm)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcm);
						rcm = false;
					}
				}

				// Any secondary cable not yet placed ends the transformer block.
				if (secondaryCable)
				{	 
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);	
					secondaryCable = false;
				}
			}
			
			// With a higher-voltage feed, the secondary cable follows the source devices and the
			// primary cable directly. This happens before any device located at the load.
			if (HighVoltageFeedingCircuit & secondaryCable)
			{
				ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
				secondaryCable = false;
			}

			// The remaining stages place devices at the load end. The secondary cable goes after
			// the first group whose cable-downstream box is checked, splitting the chain into
			// source-side and load-side parts.
			if (olPD)
			{
				if (sw && ActiveSwitch is CircuitContactor && ActiveTerminator is CircuitMotorLoad)
				{	// Switch before overload device
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
					sw = false;

					if (secondaryCable && chkPg9_CableDownstreamSwitch.Checked)  
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
						secondaryCable = false;
					}
				}

				ActiveCircuit.InsertBeforeEndOfCircuit(ActiveOlPd);
				olPD = false;

				if (secondaryCable && chkPg9_CableDownstreamOlPd.Checked) 
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
					secondaryCable = false;
				}
			}
	
			// RCD/RCM at the load but not after the switch come before the switch and meter group.
			if ((rcd | rcm) && !chkPg9_RcdLocAfterSwitch.Checked)
			{
				if( rcd )
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcd);
					rcd = false;
				}

				if( rcm)
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcm);
					rcm = false;
				}
				
				if (secondaryCable && chkPg9_CableDownstreamRcdRcm.Checked) 
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
					secondaryCable = false;
				}
			}

			// Switch and meter at the load. A pending SPD goes before the meter, or before the
			// switch only when there is no meter.
			if (sw | year)
			{
				if (isSwitchBeforeMeter)
				{
					if (spd)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
						spd = false;
					}

					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
					year = false;
				}

				if (sw)
				{
					if (spd && ActiveMeter == null ) 
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
						spd = false;
					}

					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSwitch);
					sw = false;
				}

				if (year)
				{
					if (spd)
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
						spd = false;
					}

					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
					year = false;
				}

				if (secondaryCable && chkPg9_CableDownstreamSwitch.Checked) 
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
					secondaryCable = false;
				}

			}

			// RCD/RCM still pending here are the after-switch ones, so they follow the switch and
			// meter.
			if (rcd | rcm)
			{
				if( rcd  )
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcd);
					rcd = false;
				}
				if( rcm )
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveRcm);
					rcm = false;
				}

				if (secondaryCable && chkPg9_CableDownstreamRcdRcm.Checked) 
				{
					ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSecondaryCable);
					secondaryCable = false;
				}
			}
						
			// An SPD still pending after every other stage goes last.
			if (spd)
			{
				ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
				spd = false;
			}
		}
		/// <summary>
		/// Show or hide CheckBox for RCD requirement.
		/// </summary>
		/// <param name="rcdVisible">True if RCD requirement should be shown.</param>
		public void ShowRequiringRcd(bool rcdVisible)
		{
			// The single & evaluates both operands. The checkbox shows only when the design basis
			// requires RCDs for socket outlets, rcdVisible is true and there is no generator.
			if (DesignBasis.IsRequiringRcdForSocketOutlets(ActiveCircuit.DesignBasis) & rcdVisible && ActiveGenerator == null)
			{
				// Distributor terminators other than junction boxes never show the box, and their
				// RCD requirement is cleared.
				if (ActiveTerminator is CircuitDistributor && !(ActiveTerminator is JunctionBox))
				{						
					ActiveCircuit.CircuitRequiresRCD = false;
					chkPg9_RequireRCD.Visible = false;
				}
				else if (ActiveDistributor.DistributionBoardOperation == DistributionBoardOperationEnum.Dwelling && DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(ActiveCircuit.DesignBasis))
				{
					// Dwelling boards whose design basis requires I2 ≤ Iz enable the box only for
					// circuits protected by class II.
					if (ActiveCircuit.ProtectedByClassII)
						chkPg9_RequireRCD.Enabled = true;
					else
						chkPg9_RequireRCD.Enabled = false;
				}
				else
					chkPg9_RequireRCD.Enabled = true;

				chkPg9_RequireRCD.Visible = true;
			}
			else
			{
				// Whenever the box is hidden, the requirement is cleared, so the checkbox below
				// shows false.
				ActiveCircuit.CircuitRequiresRCD = false;
				chkPg9_RequireRCD.Visible = false;
			}
			chkPg9_RequireRCD.Checked = ActiveCircuit.CircuitRequiresRCD;
		   
		}

		/// <summary>
		/// Show or hide Protective Device Radio Buttons.
		/// </summary>
		public void ShowProtectiveDeviceFunction()
		{
			// Start with Combined and Separate enabled and the rest disabled. The branches below
			// override these values, and the higher-voltage override and the switch run last.
			bool noneEnabled, combinedEnabled, separateEnabled, shortCircEnabled, overloadEnabled;

			noneEnabled = shortCircEnabled = overloadEnabled = false;
			combinedEnabled = separateEnabled = true;

			// Short-circuit and earth-fault proof laying: a generator allows only Combined, an
			// input transformer only Separate.
			if( ActiveCircuit.ShortCircuitAndEarthFaultProofLaid )
			{
				if (ActiveGenerator != null)
				{
					noneEnabled      = false;
					combinedEnabled  = true;
					separateEnabled  = false;
					shortCircEnabled = false;
					overloadEnabled  = false;
				}
				else if (ActiveInputTransformer != null)
				{
					noneEnabled      = false;
					combinedEnabled  = false;
					separateEnabled  = true;
					shortCircEnabled = false;
					overloadEnabled  = false;
				}
				else if ((ActiveTerminator is CircuitFixedLoad))
				{
					// None is allowed when an upstream short-circuit device exists or the load is
					// not a heater. Example: a heater with no upstream device leaves all five
					// buttons disabled in this branch, unless a later override enables some.
					noneEnabled      = ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null ||
												(((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater &&
												((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater &&
												((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater);
					combinedEnabled  = false;
					separateEnabled  = false;
					shortCircEnabled = ((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater &&
												((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater &&
												((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater;
					overloadEnabled  = false;
				}
                else
                {
					noneEnabled      = ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null;
					combinedEnabled  = true;
					separateEnabled  = true;
					shortCircEnabled = false;
					overloadEnabled  = false;
				}
			}
			else
			{
				// Not proof laid: the feeding distributor's type is tested first, then the
				// terminator's type, and the first match wins.
				if (ActiveDistributor is JunctionBox)
				{
					noneEnabled = true;
					combinedEnabled = false;
					separateEnabled = false;
					// Below a junction box, the at-load overload checkbox is always disabled. Its
					// checked state depends on the terminator.
					chkPg9_OlPdLocAtLoad.Enabled = false;

					if (ActiveTerminator is JunctionBox)
					{
						chkPg9_OlPdLocAtLoad.Checked = false;
					}
					else if (!(ActiveTerminator is CircuitFixedLoad))
					{
						chkPg9_OlPdLocAtLoad.Checked = true;
						
						if (ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null)
						{
							// An upstream device doing short-circuit protection only forces this
							// circuit's function to Overload and removes the None choice.
							if (ActiveDistributor.UpstreamShortCircuitProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
							{
								noneEnabled = false;
								overloadEnabled = true;
								ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
							}
							else
								overloadEnabled = true;
						}
						else
							overloadEnabled = true;
					}
					else
					{
						noneEnabled = true;
						chkPg9_OlPdLocAtLoad.Checked = true;
					}
				}
				else if (ActiveDistributor is BranchNode)
				{
					if (ActiveTerminator is BranchNode)
					{
						noneEnabled = true;
						combinedEnabled = false;
						separateEnabled = false;
						shortCircEnabled = true;
					}
					else 
					{
						if (ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null)
						{
							// None is allowed below a branch node when the upstream device is
							// Combined or FebCalcObject.m_UpsUpstream is set.
							if (ActiveDistributor.UpstreamShortCircuitProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined ||
													 FebCalcObject.m_UpsUpstream != null)
								noneEnabled = true;
						}

						separateEnabled = true;
						overloadEnabled = true;
					}
				}
				else if (ActiveTerminator is BranchNode)
				{
					combinedEnabled = true;
					separateEnabled = false;
					shortCircEnabled = true;
				}
				else if (ActiveTerminator is DistributionBoard || ActiveTerminator is CircuitBusbarTrunking )
				{
					noneEnabled      = ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null;
					overloadEnabled  = noneEnabled;
				}
				else if (ActiveTerminator is GroupNode)
				{
					noneEnabled     = true;
					// Without an upstream short-circuit device, a group node may use None only if
					// a switching or residual-current element exists and there is no primary
					// cable.
					if (ActiveDistributor.UpstreamShortCircuitProtectiveDevice == null)
					{
						if( ActiveRcd==null && ActiveRcm == null && ActiveSwitch==null && ActiveMeter==null )
						{
							noneEnabled = false;
						}
						else
						{
							if( ActivePrimaryCable != null)
							{
								noneEnabled = false;
							}
						}
					}

					
					separateEnabled = false;
					shortCircEnabled = true;
				}
				else if (ActiveTerminator is JunctionBox)
				{
					chkPg9_OlPdLocAtLoad.Checked = false;
					chkPg9_OlPdLocAtLoad.Enabled = false;
					 
					// A junction box terminator allows None only when it needs no overload
					// protection and an upstream short-circuit device exists.
					noneEnabled     = !((CircuitDistributor)ActiveTerminator).NeedOverloadProtection  && ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null;
					shortCircEnabled = true;

					if (ActiveTerminator is CircuitFixedLoad && !DesignBasis.IsSweden(ActiveCircuit.DesignBasis))
						shortCircEnabled = false;
				}
				else if ( ActiveTerminator is CircuitFixedLoad)
				{
					noneEnabled     = ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null;
					
					// Outside the Swedish design basis, fixed loads lose Combined and Separate and
					// keep None and ShortCirc.
					if (!DesignBasis.IsSweden(ActiveCircuit.DesignBasis))
					{
						combinedEnabled = false;
						separateEnabled = false;
					}
					
					shortCircEnabled = true;
				}
				else if (ActiveDistributor is GroupNode)
				{
					overloadEnabled     = ActiveDistributor.UpstreamShortCircuitProtectiveDevice != null;
				}

				// A ring load overrides the chain above: only Combined is offered, and the
				// function is forced to Combined.
				if (ActiveTerminator is CircuitRingLoad)
				{
					noneEnabled     = false;
					combinedEnabled =  true;
					separateEnabled =  false;
					shortCircEnabled = false;
					overloadEnabled =  false;

					ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
				}
			}

			// A protective device in each conductor rules out None, whatever the branches decided.
			if (ActiveCircuit.ProtectiveDeviceInEachConductor)
				noneEnabled = false;

			// A higher-voltage feed overrides everything: every choice except ShortCirc is
			// enabled.
			if (HighVoltageFeedingCircuit)
			{
				noneEnabled      = true;
				combinedEnabled  = true;
				separateEnabled  = true;
				shortCircEnabled = false;
				overloadEnabled  = true;
			}

			rbPg9_Pd_None.Enabled     = noneEnabled;       
			rbPg9_Pd_Combined.Enabled = combinedEnabled;   
			rbPg9_Pd_Separate.Enabled = separateEnabled;   
			rbPg9_Pd_ShortCirc.Enabled= shortCircEnabled;  
			rbPg9_Pd_Overload.Enabled = overloadEnabled;   

			// Checks the radio button that matches the stored function. Any value not listed, such
			// as Overload or OverloadEnd, checks the Overload button.
			switch (ActiveCircuit.ProtectiveDeviceFunction)
			{
				case CircuitProtectiveDeviceFunctionEnum.NoDevice:
				{
					rbPg9_Pd_None.Checked = true;
					break;
				}
				case CircuitProtectiveDeviceFunctionEnum.Combined:
				{
					rbPg9_Pd_Combined.Checked = true;
					break;
				}
				case CircuitProtectiveDeviceFunctionEnum.Separate:
				{
					rbPg9_Pd_Separate.Checked = true;
					break;
				}
				case CircuitProtectiveDeviceFunctionEnum.ShortCircuit:
				{
					rbPg9_Pd_ShortCirc.Checked = true;
					break;
				}
				default:
				{
					rbPg9_Pd_Overload.Checked = true;
					break;
				}
			}
		}


		/// <summary>
		/// Decides whether the overload-device location group shows, whether its at-load checkbox
		/// is checked and enabled, and whether a secondary cable should exist. The result is then
		/// applied to the controls and the cable.
		/// </summary>
		public void ShowLocationOfOverloadProtectionDevice()
		{
			bool pdEnabled   = false;
			// By default, a secondary cable is wanted exactly when one already exists, so nothing
			// changes unless a branch clears this flag.
			bool cblEnabled  = (ActiveSecondaryCable    != null);
			bool pdEnabledAtLoadEnabled = true;

			bool pdChecked = false;

			if( ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Separate ||
				ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.OverloadEnd ||
				ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload)
			{
				// A junction-box terminator always needs an overload device at the end. A missing
				// one is created, inserted and the diagram redrawn, and an Overload function
				// becomes OverloadEnd.
				if (ActiveTerminator is JunctionBox)
				{	// Location of overload device for a termination of an installation
					if (ActiveOlPd == null)
					{
						ActiveOlPd = new CircuitProtectiveDevice(); 
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveOlPd);
						DrawCircuitDiagram();
					}
					ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
					
					cblEnabled = false;
					pdEnabledAtLoadEnabled = false;

					if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload)
						ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
				}
				else if (ActiveDistributor is JunctionBox)
				{	// Location of overload device for a circuit from a higher level where the feeding junction box has an overload device
					pdEnabled = true;
					ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
					pdChecked = true;
					pdEnabledAtLoadEnabled = false;
				}
				else
					pdEnabled = true;

				
				if (ActiveCircuit.ProtectiveDeviceInEachConductor)
				{
					ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;

					cblEnabled = false;
				}

				// This recomputes the checked state and overrides any earlier assignment. It is
				// true when the circuit reports the device at the end, or when the device's own
				// function is Overload.
				pdChecked = ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd || (ActiveOlPd != null && ActiveOlPd.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload);
			}
			else
			{
				// Any other circuit function marks an existing overload device as OverloadEnd.
				// Without RCD or switch at the load and without an input transformer, no secondary
				// cable is wanted.
				if (ActiveOlPd != null)
					ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;

				if (!chkPg9_RcdLocAtLoad.Checked && !chkPg9_SwitchLocAtLoad.Checked && ActiveInputTransformer == null)
				{
					cblEnabled = false;
				}
			}

			// With proof laying, the location group is hidden for generator terminators and
			// higher-voltage feeds. The at-load checkbox is disabled in every case.
			if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
			{
				if ((ActiveTerminator is CircuitGenerator) || HighVoltageFeedingCircuit)
					pdEnabled = false;
				else if (ActiveInputTransformer != null)
				{
					pdEnabled = true;
					pdEnabledAtLoadEnabled = false;
				}
				else
					pdEnabledAtLoadEnabled = false;
			}

			grpPg9_OlPd.Visible								=  pdEnabled;
			chkPg9_OlPdLocAtLoad.Checked			=  pdChecked;
			chkPg9_OlPdLocAtLoad.Enabled 			=  !ActiveCircuit.ProtectiveDeviceInEachConductor && pdEnabledAtLoadEnabled;

			// Setting the checkbox and then calling its click handler runs the same path a user
			// click would. It only does so when the cable's presence differs from cblEnabled.
			if (cblEnabled)
			{
				if (ActiveSecondaryCable == null)
				{
					chkPg9_CableSecondary.Checked = true;
					chkPg9_CableSecondary_Click(null,null);
				}
			}
				
			else
			{
				if (ActiveSecondaryCable != null)
				{
					chkPg9_CableSecondary.Checked = false;
					chkPg9_CableSecondary_Click(null,null);
				}
			}
		}

		/// <summary>
		/// Derives the switch/meter type shown in the combo from the switch's class and whether the
		/// meter is downstream of the switch. Then it loads every enum value into the combo and
		/// selects that type.
		/// </summary>
		public void ShowSwitches()
		{
			ArrayList switchMeterList = new ArrayList(); 
			FebUtil.Entities.CircuitSwitchMeterTypeEnum type;

			if (ActiveSwitch != null)
			{
				if (ActiveSwitch is CircuitContactor)
					type = CircuitSwitchMeterTypeEnum.Contactor;
				else if (ActiveSwitch is CircuitDisconnector)
					type = CircuitSwitchMeterTypeEnum.Disconnector;
				else if (ActiveSwitch is CircuitLoadSwitch)
				{
					if (ActiveMeter != null)
					{
						// A meter downstream of the switch gives the switch-then-meter type;
						// otherwise the meter-then-switch type.
						if (ActiveCircuit.IsObjectDownstreamOfObject(ActiveMeter, ActiveSwitch))
							type = CircuitSwitchMeterTypeEnum.LoadSwitchAndMeter;
						else
							type = CircuitSwitchMeterTypeEnum.MeterAndLoadSwitch;
					}
					else
						type = CircuitSwitchMeterTypeEnum.LoadSwitch;
				}
				else
				{
					if (ActiveMeter != null)
					{
						if (ActiveCircuit.IsObjectDownstreamOfObject(ActiveMeter, ActiveSwitch))
							type = CircuitSwitchMeterTypeEnum.LoadSwitchDisconnectorAndMeter;
						else
							type = CircuitSwitchMeterTypeEnum.MeterAndLoadSwitchDisconnector;
					}
					else
						type = CircuitSwitchMeterTypeEnum.LoadSwitchDisconnector;
				}
			}
			else
			{
				if (ActiveMeter != null)
					type = CircuitSwitchMeterTypeEnum.Meter;
				else
					type = CircuitSwitchMeterTypeEnum.NoComponent;
			}

			// The list follows Enum.GetValues order, which fixes the combo indices tested by
			// ConfigurateCircuit.
			foreach (FebUtil.Entities.CircuitSwitchMeterTypeEnum typeEnum in Enum.GetValues(typeof(CircuitSwitchMeterTypeEnum )))
				switchMeterList.Add(new CircuitSwitchMeterTypeEnumItem(typeEnum));

			cboPg9_SwitchType.DataSource		= switchMeterList;
			cboPg9_SwitchType.DisplayMember		= "CircuitSwitchMeterTypeText";
			cboPg9_SwitchType.ValueMember		= "CircuitSwitchMeterType";
			// Selection goes through ValueMember, so the type is matched against each item's
			// CircuitSwitchMeterType.
			cboPg9_SwitchType.SelectedValue		= type;
			cboPg9_SwitchType.Enabled			= true;
		}
		#endregion
	}
}
