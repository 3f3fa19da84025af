/*
 * The partial form keeps the circuit dialog's diagram marks, title and tab selection in step with
 * the active objects, and checks cable dimensioning after edits. CheckDimensioning first refreshes
 * the calculation objects. It then runs CheckIz on every cable the circuit has, threading one
 * messageShown flag through the calls so those checks show at most one message between them. After
 * that it runs CheckVoltageDrop on either the primary/secondary pair or the UPS output pair. Both
 * checks can swap a cable for the smallest fitting entry from EstablishNewCableList, calling
 * UpdateBrgObjects after each swap so later reads of m_BrgCables see the new cable.
 */
namespace EvdeZa {
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebUtil.Operations;
using FebUtil.Entities;
using FebGui.WinForms;
using RenroLin;
using MelmeVik;
using FebBusbar;
using FebDokCable;
using SelteVel;
using FebUtil.DbInterface;
using TalmeRa;

#endregion

public partial class FebCircuitFrm : FebDokBaseForm {

	#region SetDrawingMarkedObjects

	/// <summary>
	/// Sets marked object in the diagram.
	/// </summary>
	public void SetDrawingMarkedObjects() {
		// Earlier marks are cleared first, so only the objects belonging to the current tab stay
		// highlighted; unknown tab names leave the diagram unmarked.
		CircuitDiagram.ClearMarkedObjects();
		switch (tabCtrl_Pages.SelectedTab.Name) {
			case "Pg1_Load":
				CircuitDiagram.SetMarkedObject(ActiveTerminator);
				break;
			case "Pg2_Ups":
				CircuitDiagram.SetMarkedObject(ActiveUps);
				break;
			case "Pg3_Trafo":
				CircuitDiagram.SetMarkedObject(ActiveTransformer);
				break;
			case "Pg4_Cable_DK52A":
			case "Pg5_Cable_FEB91":
			case "Pg6_Cable_NEK400":
			case "Pg7_Cable_SEK96":
				CircuitDiagram.SetMarkedObject(ActiveCable);
				break;
			case "Pg10_Light":
				CircuitDiagram.SetMarkedObject(ActiveTerminator);
				break;
			case "Pg12_Generator":
				CircuitDiagram.SetMarkedObject(ActiveTerminator);
				break;
			// Both protective device pages mark the device and the active cable together.
			case "Pg13_ProtDevice":
				CircuitDiagram.SetMarkedObject(ActiveProtectiveDevice);
				CircuitDiagram.SetMarkedObject(ActiveCable);
				break;
			case "Pg15_ProtDeviceAdj":
				CircuitDiagram.SetMarkedObject(ActiveProtectiveDevice);
				CircuitDiagram.SetMarkedObject(ActiveCable);
				break;
			default:
				break;
		}
		// The diagram is redrawn so that the cleared and newly set marks become visible.
		CircuitDiagram.Refresh();
	} //SetDrawingMarkedObjects
	#endregion


	#region SetDlgTitle
	/// <summary>
	/// Sets the dialog box title.
	/// </summary>
	public void SetDlgTitle() {
		String sTitle;

		// The title reads distributor type and designation, then the IDS_KURS_TIL text with the
		// terminator type, then the circuit id, with the touch-voltage limit appended only when
		// one applies.
		sTitle = CircuitTerminationTypeTextText.ToText(ActiveDistributor.CircuitTerminationType) + ": " + ActiveDistributor.ReferenceDesignation;
		sTitle = sTitle + "     " + FebText.GetRCString("IDS_KURS_TIL") + CircuitTerminationTypeTextText.ToText(ActiveTerminator.CircuitTerminationType);
		sTitle = sTitle + "     " + FebText.TranslateText("Circuit Id:") + " " + ActiveCircuit.ReferenceDesignation;
		// DesignBasisEnum declares no TotalV basis, the one that showed no touch-voltage limit.
		var timeLimit = FebCalcObject.CalculateTouchVoltageTrippingTimeLimit();
		if(timeLimit < 99999) {
			sTitle = sTitle + "   " + FebText.GetRCString("IDS_JORDFEIL_MAX") + " " + timeLimit.ToString(1) + " s";
		}

		Text = sTitle;
	} //SetDlgTitle

	#endregion

	#region ShowDiscriminationButton

	/// <summary>
	/// Show the Button which opens the Discrimination dialog.
	/// </summary>
	private void ShowDiscriminationButton() {
		// The button needs at least two discrimination devices and an earthing arrangement that is
		// not DC.
		btnDiscrimination.Visible =
			NumberOfDiscriminationDevices(ActiveCircuit) > 1 &&
			!FebUtil.Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
	}

	/// <summary>
	/// The form's shared DiscriminationDevices and DiscriminationList are passed into
	/// FindDiscriminationDevices, so the returned count is whatever that call leaves in the shared
	/// list, and those collections change as a side effect.
	/// </summary>
	public int NumberOfDiscriminationDevices(FebCircuit circuit) {
		FebCalcObject.FindDiscriminationDevices(circuit, DiscriminationDevices, DiscriminationList, false);
   		return DiscriminationDevices.Count;
	}

	/// <summary>
	/// An id equal to the circuit's current one is accepted without a lookup; otherwise the
	/// distributor decides, and no message is shown on rejection.
	/// </summary>
	public bool IsUnambiguousCircuitIdProvided(string circuitId, CircuitDistributor distributor, FebCircuit circuit) {
    	if(circuitId == circuit.ReferenceDesignation) {
    		return true;
	    }
		else if(distributor.IsCircuitIdUnambiguous(circuitId, circuit)){
			return true;
		} //if
		return false;
	}

	/// <summary>
	/// This follows the same pattern at plant level; on a clash the user may open the
	/// used-designation list (without select buttons), and the result is false whether or not they
	/// do.
	/// </summary>
	public bool IsUnambiguousReferenceDesignationProvided(string referenceDesignationProvided, string referenceDesignationExisting) {
    	if(referenceDesignationProvided == referenceDesignationExisting) {
    		return true;
	    }
		else if(FebDokIdentifiers.IsReferenceDesignationUnambiguous(referenceDesignationProvided, FebPlant, ActiveCircuit)){
			return true;
		} //if
		if(FebMessageBox.ShowTxtId("IDS_MSG_OK8", MessageBoxButtons.YesNo) == DialogResult.Yes) {
			new FebDefinition.UsedRefDesFrm{FebPlant = FebPlant, ShowSelectButtons = false}.ShowDialog();
		} //if
		return false;
	}

	#endregion

	#region - - - - - - - - - - - - - - - - - Check Dimensioning - - - - - - - - - - - - - - - - -
	public void CheckDimensioning(bool checkIbIz) {
		// The calculation objects are refreshed first so the m_BrgCables entries that CheckIz
		// reads match the cables currently assigned.
		FebCalcObject.UpdateBrgObjects();
		var messageShown = false; // In order to show only one message
		if( ActivePrimaryCable != null) {
			// Once a CheckIz call returns true, every later call gets true and stays silent, which
			// keeps this chain to one message.
			messageShown = CheckIz(ActivePrimaryCable, CircuitCableEnum.Primary, messageShown);
		} //if
		if(ActiveSecondaryCable != null) {
			messageShown =  CheckIz(ActiveSecondaryCable, CircuitCableEnum.Secondary, messageShown);
		} //if

		if(ActiveCircuit.UpsOutputPrimaryCable != null) {
			messageShown =  CheckIz(ActiveCircuit.UpsOutputPrimaryCable, CircuitCableEnum.UpsOutputPrimary, messageShown);
		} //if
		if(ActiveCircuit.UpsOutputSecondaryCable != null) {
			messageShown =  CheckIz(ActiveCircuit.UpsOutputSecondaryCable, CircuitCableEnum.UpsOutputSecondary, messageShown);
		} //if
		if(ActiveCircuit.UpsSwitchPrimaryCable != null) {
			messageShown =  CheckIz(ActiveCircuit.UpsSwitchPrimaryCable, CircuitCableEnum.UpsSwitchPrimary, messageShown);
		} //if
		if(ActiveCircuit.UpsSwitchSecondaryCable != null) {
			messageShown =  CheckIz(ActiveCircuit.UpsSwitchSecondaryCable, CircuitCableEnum.UpsSwitchSecondary, messageShown);
		} //if

		if(ActiveCircuit.UpsInCircuit == null) {
			// Only checks not UpsIn Cables
			if( ActivePrimaryCable != null) {
				// Each call recalculates the total voltage drop and may offer to replace the
				// passed cable with a larger one.
				CheckVoltageDrop(ActivePrimaryCable, CircuitCableEnum.Primary);
			} //if
			if(ActiveSecondaryCable != null) {
				CheckVoltageDrop(ActiveSecondaryCable, CircuitCableEnum.Secondary);
			} //if
		}
		else {
			// Only checks UpsOut Cables
			if(ActiveCircuit.UpsOutputPrimaryCable != null) {
				CheckVoltageDrop(ActiveCircuit.UpsOutputPrimaryCable, CircuitCableEnum.UpsOutputPrimary);
			} //if
			if(ActiveCircuit.UpsOutputSecondaryCable != null) {
				CheckVoltageDrop(ActiveCircuit.UpsOutputSecondaryCable, CircuitCableEnum.UpsOutputSecondary);
			} //if
		} //if
	} //CheckDimensioning


	/// <summary>
	/// The returned flag is true once a message has been shown, or would have been, or a cable was
	/// changed; it falls through unchanged only when neither Iz nor the core count is exceeded.
	/// </summary>
	public bool CheckIz(CircuitCable circuitCableBts, CircuitCableEnum circuitCableFunction, bool messageShown = false) {
		if(circuitCableBts.CableBts == null) {
			return messageShown;
		} //if

   		// This starts at the cable's own core count and rises only when the calculation requires
   		// more cores.
   		int newNumberOfLiveConductors = circuitCableBts.CableBts.NoOfLiveConductors;
		// The saved value is restored when no parallel-feeder arrangement yields a cable.
		var actualNoOfParallelFeeders = circuitCableBts.NoOfParallelFeeders; // and save the old value

		// A load current strictly above Iz counts as overloaded; equal values pass.
		var izIsOverloaded = (FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > FebCalcObject.m_BrgCables[circuitCableFunction].Iz);

		bool noOfCoresIsOverloaded = false;
		if( FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.NumberOfCoresRequired > circuitCableBts.CableBts.NoOfLiveConductors) {
			newNumberOfLiveConductors = FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.NumberOfCoresRequired;
			noOfCoresIsOverloaded = true;
			// Busbar trunking cannot be fixed by changing the core count, so the method stops here
			// and keeps the current busbar.
			if(circuitCableBts.LayingConfiguration.IsBusbarTrunkingLaying) {
				if(!messageShown) {
					FebMessageBox.ShowTxtId("IDS_MSG_OK5");
				} //if
				return true;
			} //if
		} //if

		if(izIsOverloaded || noOfCoresIsOverloaded) {
			// NEED IZ DIMENSIONING
			if(circuitCableBts.LayingConfiguration.IsBusbarTrunkingLaying) {
				if(!messageShown) {
					FebMessageBox.ShowTxtId("IDS_MSG_BRG13");
				} //if
				return true;
			} //if

			// Iz is recalculated before reading the required area; a csa of 0 means no area was
			// found for this load current.
			FebCalcObject.CircuitCableIz(circuitCableFunction, true);
			var csa = WiringDesignObject.GetCrossSectionalAreaForLoadCurrent(FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent);

			if(csa > 0) {
				// Lowering the bound by 0.1 keeps a listed area equal to csa from being lost to
				// float rounding: csa 2.5 gives a bound of 2.4, which still admits 2.5 but not
				// 1.5.
				var cableList = EstablishNewCableList(circuitCableBts, newNumberOfLiveConductors, (float) (csa-0.1));
				if(cableList.Count > 0) {
					// The list is sorted by ascending conductor area, so entry 0 is the smallest
					// cable that satisfies every criterion.
					circuitCableBts.CableBts = new CableApplied {CableUsed = cableList[0]};
					FebCalcObject.UpdateBrgObjects();
					if(!messageShown) {
						if(izIsOverloaded) {
							FebMessageBox.ShowTxtId("IDS_MSG_BRG11");
						}
						else {
							FebMessageBox.ShowTxtId("IDS_MSG_BRG12");
						} //if
					} //if
					return true;
				}
				else {
					// Possibly increase number of feeders
					csa = 0;
				} //if
			} //if
			// One feeder is added per pass and Iz recalculated, up to a total of 10 feeders; if
			// the cable already has 10 or more, the loop does not run and the method goes straight
			// to the failure path.
			while( csa == 0
				&& circuitCableBts.NoOfParallelFeeders < 10
			) {
				// The feeder count is written onto the cable itself, and CircuitCableIz is then
				// called with that count in place.
				circuitCableBts.NoOfParallelFeeders = circuitCableBts.NoOfParallelFeeders + 1;
				FebCalcObject.CircuitCableIz(circuitCableFunction, true);
				csa = WiringDesignObject.GetCrossSectionalAreaForLoadCurrent(FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent);

				if(csa > 0) {
					if(csa <= 4) {
						// DesignBasisEnum declares none of the FPS and EIN bases.
						if(false) {
							if(((CableApplied) circuitCableBts.CableBts).CableUsed.InsulationMaterial == InsulationMaterialEnum.LINE
								&& !(ActiveTerminator is CircuitFixedLoad)
							) {
								var wiringCode = circuitCableBts.LayingConfiguration.WiringCode1;
								if(wiringCode != RefInstMethodsEnum.NotRelevant) {
									if(wiringCode == RefInstMethodsEnum.A1
										|| wiringCode == RefInstMethodsEnum.A2
										|| wiringCode == RefInstMethodsEnum.BS_RM100
										|| wiringCode == RefInstMethodsEnum.BS_RM101
									) {
										if(csa <= 1.5 && FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > circuitCableBts.NoOfParallelFeeders * 10) {
											csa = 2.5;
										} //if
										if(csa == 2.5 && FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > circuitCableBts.NoOfParallelFeeders * 16) {
											csa = 4;
										} //if
										if(csa == 4 && FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > circuitCableBts.NoOfParallelFeeders * 20) {
											csa = 6;
										} //if
									}
									else {
										if(csa <= 1.5 && FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > circuitCableBts.NoOfParallelFeeders * 13) {
											csa = 2.5;
										} //if
										if(csa == 2.5 && FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > circuitCableBts.NoOfParallelFeeders * 16) {
											csa = 4;
										} //if
										if(csa == 4 && FebCalcObject.m_BrgCables[circuitCableFunction].LoadLaying.LoadCurrent > circuitCableBts.NoOfParallelFeeders * 25) {
											csa = 6;
										} //if
									} //if
								} //if
							} //if
						} //if
					} //if
					// Ring loads get a minimum area only when the result is below 2.5: 1.5 for MI
					// or MI_PVC insulation, 2.5 otherwise, so a csa of 1.0 on another insulation
					// becomes 2.5.
					if(ActiveTerminator is CircuitRingLoad && csa < 2.5) {
						if(((CableApplied) circuitCableBts.CableBts).CableUsed.InsulationMaterial == InsulationMaterialEnum.MI_PVC
							|| ((CableApplied) circuitCableBts.CableBts).CableUsed.InsulationMaterial == InsulationMaterialEnum.MI
						) {
							csa = Math.Max(csa, 1.5);
						}
						else {
							csa = Math.Max(csa, 2.5);
						} //if
					} //if
					// On success the raised feeder count is kept along with the new cable.
					var cableList = EstablishNewCableList(circuitCableBts, newNumberOfLiveConductors, (float) (csa-0.1));
					if(cableList.Count > 0) {
						circuitCableBts.CableBts = new CableApplied {CableUsed = cableList[0]};
						FebCalcObject.UpdateBrgObjects();
						if(!messageShown) {
							if(izIsOverloaded) {
								FebMessageBox.ShowTxtId("IDS_MSG_BRG11");
							}
							else {
								FebMessageBox.ShowTxtId("IDS_MSG_BRG12");
							} //if
						} //if
						return true;
					}
					else {
						// No cable big enough.
						csa = 0;
					} //if
				} //if
			} //while
			// No cable fitted at any feeder count, so the original feeder count is restored, the
			// existing cable stays, and the result is still true.
			circuitCableBts.NoOfParallelFeeders = actualNoOfParallelFeeders;
			if(!messageShown) {
				FebMessageBox.ShowTxtId("IDS_MSG_BRG7");
			} //if
			return true;
		} //if
		return messageShown;
	} //CheckIz

	public void CheckVoltageDrop(CircuitCable circuitCableBts, CircuitCableEnum circuitCableFunction) {
		double voltageDrop;
		bool parentMaximum = false;

		// The drop check applies only when the active distributor, or one of its ancestors up to
		// the root, is the distributor the plant measures voltage drop from.
		if(ActiveDistributor.ReferenceDesignation == FebPlant.PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor) {
			parentMaximum = true;
		}
		else {
			for(var distributor = ActiveDistributor.ParentDistributor; distributor != null; distributor = distributor.ParentDistributor) {
				if(distributor.ReferenceDesignation == FebPlant.PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor) {
					parentMaximum = true;
					break;
				} //if
			} //for
		} //if

		// A distributor terminator is compared against the distributor warning level; every other
		// terminator is compared against the total level.
		if(ActiveTerminator is CircuitDistributor) {
			voltageDrop = FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor;
		}
		else {
			voltageDrop = FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal;
		} //if

		// The total is recalculated and the sub dialog updated before the null checks, so a call
		// with a null cable, as from SelectTransformerPage, still refreshes the displayed drop.
		FebCalcObject.CalculateVoltageDropTotal();
		if(CircuitCableSubDlg != null) {
			CircuitCableSubDlg.ShowVoltageDrop();
		} //if

		// These early returns skip clearing VoltageDropDistributionBoardExceededShown and skip
		// FindLossesInCircuit.
		if(circuitCableBts == null) {
			return;
		}
		else if(circuitCableBts.CableBts == null) {
			return;
		} //if
		// The prompt fires only when the drop crosses the limit: with a limit of 4, a previous
		// value of 3.5 and a new value of 4.2 trigger it, while a previous value of 4.0 or 4.5
		// does not.
		if(FebCalcObject.m_VoltageDropRelativeTotal > voltageDrop
			&& PreviousVoltageDropTotalRelative < voltageDrop
			&& parentMaximum
		) {
			// When the distributor's own share is already above its level, a larger cable here is
			// not offered; the message appears once until the flag is cleared.
			if(FebCalcObject.m_VoltageDropRelativeDistributor > FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor) {
				if(!VoltageDropDistributionBoardExceededShown) {
					FebMessageBox.ShowTxtId("IDS_MSG_BRG4");
				} //if
				VoltageDropDistributionBoardExceededShown = true;
				FebCalcObject.FindLossesInCircuit(ActiveCircuit);
				return;
			}
			else {
				if(circuitCableBts.LayingConfiguration.IsBusbarTrunkingLaying) {
					if(!VoltageDropDistributionBoardExceededShown) {
						FebMessageBox.ShowTxtId("IDS_MSG_BRG9");
					} //if
					VoltageDropDistributionBoardExceededShown = true;
					FebCalcObject.FindLossesInCircuit(ActiveCircuit);
					return;
				}
				else {
					// On Yes, candidates of the same type with at least the current area are tried
					// smallest first, and the first one that brings the total within the limit is
					// kept.
					if(FebMessageBox.ShowTxtId("IDS_MSG_BRG5", MessageBoxButtons.YesNo) == DialogResult.Yes) {
						var cableList = EstablishNewCableList(circuitCableBts, circuitCableBts.CableBts.NoOfLiveConductors, ((CableApplied) circuitCableBts.CableBts).CableUsed.LineConductorCsa);
						for(var i = 0; i < cableList.Count; i++) {
							circuitCableBts.CableBts = new CableApplied {CableUsed = cableList[i]};
							FebCalcObject.UpdateBrgObjects();
							FebCalcObject.CalculateVoltageDropTotal();
							if(FebCalcObject.m_VoltageDropRelativeTotal <= voltageDrop) {
								// Recording the new value as previous means a later rise above the
								// limit is treated as a fresh crossing.
								PreviousVoltageDropTotalRelative = FebCalcObject.m_VoltageDropRelativeTotal;
								FebCalcObject.FindLossesInCircuit(ActiveCircuit);
								// The cable tabs are refilled only when a cable page is on show.
								if(tabCtrl_Pages.SelectedTab.Name == "Pg5_Cable_FEB91"
									|| tabCtrl_Pages.SelectedTab.Name == "Pg6_Cable_NEK400"
									|| tabCtrl_Pages.SelectedTab.Name == "Pg7_Cable_SEK96"
									|| tabCtrl_Pages.SelectedTab.Name == "Pg4_Cable_DK52A"
								) {
									FillCableTabs();
								} //if
								return;
							} //if
						} //for
						// No candidate met the limit, so the last one tried stays assigned; an
						// empty list leaves the cable unchanged.
						FebMessageBox.ShowTxtId("IDS_MSG_BRG6");
					} //if
					// Recording the over-limit value, even after a No, stops further prompts while
					// the drop stays above the limit.
					PreviousVoltageDropTotalRelative = FebCalcObject.m_VoltageDropRelativeTotal;
				} //if
			} //if
		} //if
		// The flag is cleared on every path that reaches here, so the distributor or busbar
		// message can appear again at the next crossing.
		VoltageDropDistributionBoardExceededShown = false;

		FebCalcObject.FindLossesInCircuit(ActiveCircuit);
	} //CheckVoltageDrop
	#endregion


	#region EstablishNewCableList

	/// <summary>
	/// All criteria are combined with AND, and the result is sorted by ascending line conductor
	/// area; CableBts must be a CableApplied, because its CableUsed is read through a cast.
	/// </summary>
	public List<FebUtil.Entities.ICable> EstablishNewCableList(CircuitCable circuitCableBts, int noOfLiveConductors, float minCsa) {
		FebUtil.DbInterface.IManager.ICable_Manager manager;
		// A cable id starting with '!' is looked up in the user register, others in the
		// FebTorletraReg register. An empty CableId throws here.
		if(circuitCableBts.CableId[0] == '!') {
			manager = FebUtil.Operations.FebDa_tabases.FebUserReg.Cables;
		}
		else {
			manager = FebUtil.Operations.FebDa_tabases.FebTorletraReg.Cables;
		} //if

		List<CriteriaBase<FebUtil.Entities.FE_Cable>> argumentList = new List<CriteriaBase<FebUtil.Entities.FE_Cable>>();

		// An empty manufacturer adds no manufacturer filter, so cables from any manufacturer
		// qualify.
		if (!string.IsNullOrEmpty(circuitCableBts.CableBts.Manufacturer)) {
			argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.Equals(FE_Cable.Manufacturer, circuitCableBts.CableBts.Manufacturer));
		} //if
		argumentList.Add(manager.AvailableByDesign(circuitCableBts.DesignBasis));
		argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.Equals(FE_Cable.TypeDesignation, ((CableApplied) circuitCableBts.CableBts).CableUsed.TypeDesignation));
		argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.Equals(FE_Cable.LineConductorMaterial, ((CableApplied) circuitCableBts.CableBts).CableUsed.LineConductorMaterial.ToString()));
		argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.Equals(FE_Cable.NoOfLiveConductors, noOfLiveConductors));
		// An armoured cable is matched only by armoured candidates, while an unarmoured cable adds
		// no armour filter.
		if (((CableApplied) circuitCableBts.CableBts).CableUsed.CableArmourArea > 0) {
			argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.IsMoreThan(FE_Cable.CableArmourArea, 0F));
		} //if

		// When the current cable carries a PE or external PE conductor, each candidate must have a
		// screen or armour, grouped as one OR clause.
		if (((CableApplied) circuitCableBts.CableBts).CableUsed.PEConductorCsa > 0  || ((CableApplied) circuitCableBts.CableBts).CableUsed.ExternalPEConductorCsa > 0) {
			List<CriteriaBase<FebUtil.Entities.FE_Cable>> argumentList2 = new List<CriteriaBase<FebUtil.Entities.FE_Cable>>();
			argumentList2.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.IsMoreThan(FE_Cable.ScreenDiameter, 0F));
			argumentList2.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.IsMoreThan(FE_Cable.CableArmourArea, 0F));

			argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.Or(argumentList2.ToArray()));
		} //if
		argumentList.Add(CriteriaBase<FebUtil.Entities.FE_Cable>.EqualsOrMore(FE_Cable.LineConductorCsa, minCsa));

		var sortArray = new SortCriteria<FebUtil.Entities.FE_Cable>[1];
		sortArray[0] = new SortCriteria<FebUtil.Entities.FE_Cable> { SortEnum = FE_Cable.LineConductorCsa, SortAscending = true};

		return manager.FullFindAll(CriteriaBase<FebUtil.Entities.FE_Cable>.And(argumentList.ToArray()), sortArray);
	} //EstablishNewCableList
	#endregion

	#region 81346 designations
	/// <summary>
	/// The counter starts at 1 and climbs until the designation is free within the active circuit:
	/// with Q1 and Q2 taken, the result is the prefix plus Q3.
	/// </summary>
	public string GetNew81346Designation(string firstLetterCode) {
		if(FebPlant.PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.NoUsage) {
			return "";
		} //if

		int i = 1;
		var newDesignation = Initial81346ReferenceDesignation + firstLetterCode + i.ToString();
		while(FebDokIdentifiers.Is81346ExistingWithinCircuit(ActiveCircuit, newDesignation)) {
			i += 1;
			newDesignation = Initial81346ReferenceDesignation + firstLetterCode + i.ToString();
		} //while
		return newDesignation;
	} //GetNew81346Designation
	
	
	
	/// <summary>
	/// A null device is left alone; a device with no product chosen gets Q, a fuse, MCB or bimetal
	/// device gets F, and any other device gets Q.
	/// </summary>
	public void GetNew81346DesignationForProtectiveDevice(CircuitProtectiveDevice cpd) {
		if(cpd == null) {
			return;
			
		}
		else if(cpd.ProtectiveDeviceUsed == null) {
			cpd.ReferenceDesignation = GetNew81346Designation("Q");
			
		}
		else if(FebUtil.Entities.TrippingClass.IsFuse(cpd.ProtectiveDeviceUsed.TrippingClass) || FebUtil.Entities.TrippingClass.IsMCB(cpd.ProtectiveDeviceUsed.TrippingClass) || FebUtil.Entities.TrippingClass.IsBimetal(cpd.ProtectiveDeviceUsed.TrippingClass)) {
			cpd.ReferenceDesignation = GetNew81346Designation("F");
			
		}
		else {
			cpd.ReferenceDesignation = GetNew81346Designation("Q");
		} //if
	} //GetNew81346DesignationForProtectiveDevice


	#endregion

	#region Select tab

	/// <summary>
	/// Shows the load page.
	/// </summary>
	public void SelectLoadPage() {
		// Distributed loads open Pg10 and generators open Pg12, while all other terminators use
		// Pg1; each tab is filled before its circuit id box gets focus.
		if(ActiveTerminator is CircuitDistributedLoad) {
			tabCtrl_Pages.SelectTab("Pg10_Light");
			FillDistributedLoadTab();
			Cursor.Current = Cursors.Arrow;
			txtPg10_CircuitId.Select();
		}
		else if(ActiveTerminator is CircuitGenerator) {
			tabCtrl_Pages.SelectTab("Pg12_Generator");
			FillGeneratorTab();
			Cursor.Current = Cursors.Arrow;
			txtPg12_CircuitId.Select();
		}
		else {
			tabCtrl_Pages.SelectTab("Pg1_Load");
			FillLoadTab();
			Cursor.Current = Cursors.Arrow;
			txtPg1_CircuitId.Select();
		} //if
	} //SelectLoadPage

	/// <summary>
	/// For distributed loads the cable arguments are ignored and the light tab is shown instead.
	/// </summary>
	public void SelectCablePage(CircuitCable cable, CircuitCableEnum cableFunction) {
		if(ActiveTerminator is CircuitDistributedLoad) {
			tabCtrl_Pages.SelectTab("Pg10_Light");
			Cursor.Current = Cursors.Arrow;
			txtPg10_CircuitId.Select();
			FillDistributedLoadTab();
		}
		else {
			ActiveCable = cable;
			ActiveCableFunction = cableFunction;
			FillCableTabs();
		} //if
	} //SelectCablePage

	public void SelectTransformerPage(CircuitTransformer transformer, CircuitTransformerEnum transformerFunction) {
		ActiveTransformer = transformer;
		ActiveTransformerFunction = transformerFunction;
		// The null cable makes CheckVoltageDrop only recalculate and display the total drop before
		// returning.
		CheckVoltageDrop(null, CircuitCableEnum.None);
		tabCtrl_Pages.SelectTab("Pg3_Trafo");
		FillTransformerTab();
		Cursor.Current = Cursors.Arrow;
		txtPg3_TransformerReferenceDesignation.Select();
	} //SelectTransformerPage
	#endregion

}

} //namespace
