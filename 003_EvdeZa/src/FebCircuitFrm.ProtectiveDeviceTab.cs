/*
 * Fills the protective device page of the circuit form from the active device, circuit and cable,
 * and colours its fields from check results that FebCalcObject already holds. Every check value is
 * looked up by the pair ActiveProtectiveDeviceFunction and ActiveCableFunction, so those results
 * must exist before the method runs, and changing either value and calling it again refreshes the
 * whole page. Visibility flags are worked out first and applied together later. Fault current
 * rows, cable data and message boxes are then filled in turn. Later checks keep an existing red
 * mark rather than turning it yellow, so a field's colour in general only gets more severe as the
 * checks go on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;
using RenroLin;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
	{
		#region Page13 ---------------------------------------------------------
		/// <summary>
		/// Reads the current check for the device function and cable function and writes it to the
		/// page. Fields are reset to Normal colour or hidden before they are filled, so values and
		/// marks from an earlier fill of another device or cable do not linger.
		/// </summary>
		public void FillProtectiveDeviceTab()
        {
			// The tab control stays hidden while the many field updates run and is shown again
			// near the end, just before focus is placed.
			tabCtrl_Pages.Visible = false;
            
			// Visibility flags are applied together after the checks: j for ultimate rated
			// current, k for nominal current, m for performance class, l for RCD tripping current,
			// and e for the maximum length row.
			bool e, j, k, l, m;
            int i;

			e = false; j = false; k = false; l = false; m = false;

            // Enter order for all controls in this tab.
            SetTabOrderProtectiveDevice();
            //Set Colours
            btnPg13_CurrentTime.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;
            
            btnPg13_NonAdiabaticDlg.Visible = false;

            // The reference designation is hidden in one case only: the short-circuit device of a
            // distributed load.
            txtPg13_RefDesignation.Visible = (!(ActiveTerminator is CircuitDistributedLoad) || (ActiveProtectiveDeviceFunction != CircuitProtectiveDeviceEnum.ShortCircuit));
            lblPg13_RefDesignation.Visible = (!(ActiveTerminator is CircuitDistributedLoad) || (ActiveProtectiveDeviceFunction != CircuitProtectiveDeviceEnum.ShortCircuit));
            txtPg13_RefDesignation.StringValue = ActiveProtectiveDevice.ReferenceDesignation;
            txtPg13_BreakerClass.StringValue = BreakerClassEnumText.ToText(ActiveProtectiveDevice.ProtectiveDeviceUsed.BreakerClass);
            txtPg13_Manufacturer.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.Manufacturer;
            txtPg13_BreakerUnit.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.BreakerUnitType;
            txtPg13_UltRatCurr.DoubleValue = (double)ActiveProtectiveDevice.ProtectiveDeviceUsed.BreakerUnitRatedIn;
            txtPg13_NomCurr.DoubleValue = (double)ActiveProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection;
            txtPg13_Performance.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.PerformanceClass;
            txtPg13_TrippClass.StringValue = TrippingClassEnumText.ToText(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass);
            txtPg13_TrippUnit.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingUnitType;
            txtPg13_RcdTrippCurr.DoubleValue = (double)ActiveProtectiveDevice.ProtectiveDeviceUsed.InRCD;
            // Fuses and MCBs show only the nominal current. Any other tripping class also shows
            // the ultimate rated current and the performance class. An RCBO additionally shows the
            // RCD tripping current row.
            if ((TrippingClass.IsFuse(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))||
                (TrippingClass.IsMCB(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass)))
            {
                k = true;
            }
            else
            {
                j = true;
                m = true;
                k = true;
            }
            if (TrippingClass.IsRCBO(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))
            {
                l = true;
            }
			// New check of max_i5!
			if ((ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass != TrippingClassEnum.EarthFaultRelease) &&
				(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass != TrippingClassEnum.Bimetal) &&
				(!ActiveCircuit.ProtectiveDeviceInEachConductor))
			{
				if (ActiveCable != null)
				{
					double dblLength = FebCalcObject.GetCableLengthI5Max(ActiveProtectiveDeviceFunction, ActiveCableFunction);

					// Results of 999999 or more leave the field empty and e false, so the row
					// stays hidden. A negative result shows a resource text instead of a number.
					// Any other value is shown as is; for example, 120.5 shows 120.5.
					if (dblLength < 999999) 
					{
						e=true;
						if (dblLength<0)
			            {
                            txtPg13_MaxLength.ValueType = FebEditValueType.StringValue;
                            txtPg13_MaxLength.StringValue = FebText.GetRCString("IDS_UT06_VF21");
			            }
			            else
            			{
            				txtPg13_MaxLength.ValueType = FebEditValueType.DoubleValue;
                            txtPg13_MaxLength.DoubleValue =  dblLength;
            			}			
					}
					else
					{
						txtPg13_MaxLength.ValueType = FebEditValueType.StringValue;
                        txtPg13_MaxLength.StringValue = "";
					}
				
					if (ActiveProtectiveDevice.IFunctionApplied||ActiveProtectiveDevice.SFunctionApplied)
					{
                        lblPg13_MaxLength.Text = FebText.GetRCString("IDS_TEXT_UTKOBLING_MOMENTAN");
					}
					else if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].TrippingIk(11) > 0)
					{
                        lblPg13_MaxLength.Text = FebText.GetRCString("IDS_TEXT_UTKOBLING_JORDFEIL");
					}
					else
					{
                        lblPg13_MaxLength.Text = FebText.GetRCString("IDS_TEXT_UTKOBLING_5S");
					}
				}
			}
            txtPg13_UltRatCurr.Visible = j;
            txtPg13_NomCurr.Visible = k;
            txtPg13_Performance.Visible = m;
            txtPg13_RcdTrippCurr.Visible = l;
            lblPg13_UltRatCurr.Visible = j;
            lblPg13_NomCurr.Visible = k;
            lblPg13_Performance.Visible = m;
            lblPg13_RcdTrippCurr.Visible = l;
            lblPg13_UltRatCurr_Unit.Visible = j;
            lblPg13_NomCurr_Unit.Visible = k;
            lblPg13_RcdTrippCurr_Unit.Visible = l;
			txtPg13_MaxLength.Visible = e;
			lblPg13_MaxLength.Visible = e;
			lblPg13_MaxLength_Unit.Visible = e;

			// Reset to Normal so that an earlier red does not survive. A positive ErrorCodes[0]
			// turns the field red, and the ErrorCodes[2] check further down can also turn it red.
			txtPg13_RatCurrCable.ReadOnlyColour = FebEditColourType.Normal;
            txtPg13_RatCurrCable.DoubleValue = ActiveProtectiveDevice.ThermalSetValueInAmp;
			if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[0] > 0)
			{
				txtPg13_RatCurrCable.ReadOnlyColour = FebEditColourType.Red;
			}
			txtPg13_Pd_Ic.ReadOnlyColour = FebEditColourType.Normal;
			txtPg13_Pd_IcS.ReadOnlyColour = FebEditColourType.Normal;
			// IcKind drives what follows. "Tab" shows the backup table button, "null" hides the Ic
			// row, and "NB!" marks both fields red and looks for an upstream device.
			txtPg13_Pd_Ic.DoubleValue = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].Ic;
			txtPg13_Pd_IcS.StringValue = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].IcKind;

			btnPg13_ShowBackupTable.Visible = (txtPg13_Pd_IcS.StringValue == "Tab");
			btnPg13_FindBackupTable.Visible = false;
			
			txtPg13_Pd_Ic.Visible = (txtPg13_Pd_IcS.StringValue != "null");
			txtPg13_Pd_IcS.Visible = (txtPg13_Pd_IcS.StringValue != "null");
			lblPg13_Pd_Ic.Visible = (txtPg13_Pd_IcS.StringValue != "null");
			lblPg13_Pd_Ic_Unit.Visible = (txtPg13_Pd_IcS.StringValue != "null");

            if (txtPg13_Pd_IcS.StringValue == "NB!")
            {
                txtPg13_Pd_Ic.ReadOnlyColour = FebEditColourType.Red;
                txtPg13_Pd_IcS.ReadOnlyColour = FebEditColourType.Red;
                FebCircuit circuit = ActiveCircuit;
                CircuitProtectiveDevice pd = ActiveProtectiveDevice;
                // Circuit and device are passed by ref through local copies, so ActiveCircuit and
                // ActiveProtectiveDevice stay unchanged. The find button appears only if a
                // non-null device comes back, and view-only mode can hide it again at the end.
                FebCalcObject.FindUpstreamCircuitProtectiveDevice(ref circuit, ref pd);
				// Enable open button
				btnPg13_FindBackupTable.Visible = pd!=null;
            }
            else if (txtPg13_Pd_IcS.StringValue != "Ic" &&
					 txtPg13_Pd_IcS.StringValue != "Ics" &&
					 txtPg13_Pd_IcS.StringValue != "Icn" &&
					 DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
            {
                // On a board operated by unskilled persons, an IcKind other than Ic, Ics or Icn
                // gets a yellow mark. This is skipped when "NB!" already made the fields red.
                txtPg13_Pd_Ic.ReadOnlyColour = FebEditColourType.Yellow;
                txtPg13_Pd_IcS.ReadOnlyColour = FebEditColourType.Yellow;
            }

            // Display the cable data
			double dblCableCurrCarrCap = 0;
            if (FebCalcObject.m_BrgCables[ActiveCableFunction].IsExisting && !(ActiveTerminator is CircuitDistributedLoad))
            {
				// Iz is divided by the rated current factor, and also by the number of parallel
				// cables when there is a device in each conductor. For example, Iz 100, factor
				// 1.25 and 2 parallel cables give 40. Without an existing cable, or for a
				// distributed load, the value stays 0, so later checks of the form 1000 * dblIk >
				// capacity pass for any positive current.
				dblCableCurrCarrCap = FebCalcObject.m_BrgCables[ActiveCableFunction].Iz / FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].RatedCurrentFactor;
                if (ActiveCircuit.ProtectiveDeviceInEachConductor)
                {
                    dblCableCurrCarrCap /= FebCalcObject.m_BrgCables[ActiveCableFunction].CableLaying.NumberOfParallelCables;
                }
				txtPg13_CableCurrCarrCap.ReadOnlyColour = FebEditColourType.Normal;
				// ErrorCodes[2] values of 2, 4 or 23 turn the rated current and the carrying
				// capacity red. The negative values -2, -4 or -23 turn them yellow, but a red
				// already set on the rated current from ErrorCodes[0] is kept.
				if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[2] == 2 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[2] == 4 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[2] == 23)
				{
					txtPg13_RatCurrCable.ReadOnlyColour = FebEditColourType.Red;
					txtPg13_CableCurrCarrCap.ReadOnlyColour = FebEditColourType.Red;
				}
				else if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[2] == -2 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[2] == -4 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[2] == -23)
				{
					if (txtPg13_RatCurrCable.ReadOnlyColour != FebEditColourType.Red)
					{
						txtPg13_RatCurrCable.ReadOnlyColour = FebEditColourType.Yellow;
					}
					txtPg13_CableCurrCarrCap.ReadOnlyColour = FebEditColourType.Yellow;
				}
				txtPg13_CableCurrCarrCap.DoubleValue = dblCableCurrCarrCap;
                txtPg13_CableCurrCarrCap.Visible = true;
                lblPg13_CableCurrCarrCap.Visible = true;
                lblPg13_CableCurrCarrCap_Unit.Visible = true;
                grpPg13_DisconnectingTimesCable.Visible = true;
            }
            else
            {
                txtPg13_CableCurrCarrCap.Visible = false;
                lblPg13_CableCurrCarrCap.Visible = false;
                lblPg13_CableCurrCarrCap_Unit.Visible = false;
                // For a distributed load on an existing cable, the disconnecting times group stays
                // visible even though the carrying capacity row is hidden.
                grpPg13_DisconnectingTimesCable.Visible = FebCalcObject.m_BrgCables[ActiveCableFunction].IsExisting;
            }

            // Display limits according to the regulations
			bool blnUpsUsed = true;
			CircuitUps ups = ActiveUps;
			if (ups == null)
			{
				ups = FebCalcObject.m_UpsUpstream;
			}
			// The touch voltage tripping time limit depends only on whether the device is a fuse.
			// It is used for fault rows 10 and 11.
			double dblTrippingTimeTouchVoltage = FebCalcObject.CalculateTouchVoltageTrippingTimeLimit(TrippingClass.IsFuse(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass));
			if (ActiveTerminator is CircuitDistributedLoad)
            {
				// For a distributed load, an overload device on the secondary cable with a device
				// at each load, or a short-circuit device on the primary cable, downgrades marks
				// to yellow. For other terminators, a short-circuit device counts as used only
				// when an active UPS exists.
				if ((ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload && ActiveCableFunction == CircuitCableEnum.Secondary && ((CircuitDistributedLoad)ActiveTerminator).ProtectiveDeviceAtEachLoad) ||
				    (ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.ShortCircuit && ActiveCableFunction == CircuitCableEnum.Primary))
				{
					blnUpsUsed = false;
				}
			}
			else if (ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.ShortCircuit)
			{
				blnUpsUsed = ActiveUps != null;
			}

            // Each row is hidden and set to Normal first. Only rows whose status is not
            // NoExistance are filled again, so rows from a previous fill do not remain on screen.
            for (i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
			{
				// Make empty rows not visible
                PdIk[i].Visible = false;
                PdDisconnectingTime[i].Visible = false;
                PdCableMaxTime[i].Visible = false;
                PdLabel[i].Visible = false;
                PdSign[i].Visible = false;
				// Make red and yellow and green markings
				PdIk[i].ReadOnlyColour = FebEditColourType.Normal;
                PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Normal;
                PdCableMaxTime[i].ReadOnlyColour = FebEditColourType.Normal;
				if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].FaultCurrentStatus[i] != FaultCurrentStatusEnum.NoExistance) 
				{
					double dblIk = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].TrippingIk(i);
					CircuitCableEnum locationEnum = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].FaultLocation[ActiveCableFunction][i];
					ProtectiveDeviceFaultIkTypeEnum deviceFaultEnum = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].FaultType[i];
					FaultCurrentStatusEnum faultCurrentStatusEnum = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].FaultCurrentStatus[i];
					double dblTimeForMaxI5 = 0;
					double dblTimeForMaxTherm = 0;

					// Removes any " Pos" suffix added on an earlier fill, so the suffix added
					// below does not pile up; for example, "X Pos A" becomes "X".
					int intPosIndex = PdLabel[i].Text.IndexOf(" Pos");
					if (intPosIndex > 0)
					{
						PdLabel[i].Text = PdLabel[i].Text.Remove(intPosIndex, PdLabel[i].Text.Length - intPosIndex);
					}

					// Sets the sign text from the fault type. For UpsNormal without any UPS, and
					// for the default case, the text is set but the sign stays hidden, unless the
					// generator check below shows it.
					switch (deviceFaultEnum)
					{
						case ProtectiveDeviceFaultIkTypeEnum.UpsNormal:
							if (ups != null)
							{
								PdSign[i].Text = FebText.GetRCString("IDS_UPSTREAM_FAULT_INDICATOR_UPS");
								PdSign[i].Visible = true;
							}
							else
							{
								PdSign[i].Text = FebText.GetRCString("IDS_UPSTREAM_FAULT_INDICATOR");
							}
							break;
						case ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch:
							PdSign[i].Text = "UPS";
							PdSign[i].Visible = true;
							break;
						case ProtectiveDeviceFaultIkTypeEnum.UpsShortTime:
							PdSign[i].Text = "UPS st";
							PdSign[i].Visible = true;
							break;
						case ProtectiveDeviceFaultIkTypeEnum.UpsLongTime:
							PdSign[i].Text = "UPS lt";
							PdSign[i].Visible = true;
							break;
						case ProtectiveDeviceFaultIkTypeEnum.Generator:
							PdSign[i].Text = FebText.GetRCString("IDS_DOWNSTREAM_FAULT_INDICATOR");
							PdSign[i].Visible = true;
							break;
						default:
							PdSign[i].Text = FebText.GetRCString("IDS_UPSTREAM_FAULT_INDICATOR");
							break;
					}
					// With a generator, or a distributor with a generator in the net, the sign is
					// always shown. Rows with i%3 equal to 0 get " Pos A", rows equal to 1 get "
					// Pos B", and rows equal to 2 get no suffix; for example, i = 4 gives Pos B.
					if (ActiveTerminator is CircuitGenerator || (ActiveTerminator is CircuitDistributor && ((CircuitDistributor)ActiveTerminator).IsGeneratorInNet(true)))
					{
						PdSign[i].Visible = true;
						if (i%3 == 0)
						{
							PdLabel[i].Text += " Pos A";
						}
						else if (i%3 == 1)
						{
							PdLabel[i].Text += " Pos B";
						}
					}

					//Display current
					if (dblIk > 0.001)
					{
						PdIk[i].ValueType = FebEditValueType.DoubleValue;
						PdIk[i].DoubleValue = dblIk;
					}
					else
					{
						PdIk[i].ValueType = FebEditValueType.StringValue;
						PdIk[i].StringValue = " < 0.001";
					}
                    PdIk[i].Visible = true;
                    PdLabel[i].Visible = true;
                    // Disconnecting time and cable checks run only for the Exist and RcdTripped
                    // statuses. The Ic check further down runs for every filled row.
                    if (faultCurrentStatusEnum == FaultCurrentStatusEnum.Exist || faultCurrentStatusEnum == FaultCurrentStatusEnum.RcdTripped)
                    {
						double dblTrippingTime = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].TrippingTime[i];
						double dblIkUse = 0.0;
						double dblCurrentToUse = 0.0;
						//Display disconnecting times
						if (1000.0 * dblIk < ActiveProtectiveDevice.ThermalTestValueMaxAtSetValueInAmp)
                        {
                            PdDisconnectingTime[i].ValueType = FebEditValueType.StringValue;
                            PdDisconnectingTime[i].StringValue = " Ik < I2";
                        }
                        else
                        {
                            PdDisconnectingTime[i].ValueType = FebEditValueType.DoubleValue;
                            PdDisconnectingTime[i].DoubleValue = dblTrippingTime;
                        }
                        PdDisconnectingTime[i].Visible = dblTrippingTime > 0;
						// The comparison time comes from the ups object for UPS short-time and
						// long-time faults. In every other case it is the tripping time plus 1, so
						// the test dblTrippingTime < dblTimeForMaxI5 holds for those rows.
						if (deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime)
						{
							dblTimeForMaxI5 = ups.ShortTimeTime;
						}
						else if (deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
						{
							dblTimeForMaxI5 = ups.LongTimeTime;
						}
						else
						{
							// Fast break for max lenght....
							dblTimeForMaxI5 = dblTrippingTime + 1;
						}
						//Display interval for max I5 and Max I2t
						if (FebCalcObject.m_BrgCables[ActiveCableFunction].IsExisting && faultCurrentStatusEnum == FaultCurrentStatusEnum.Exist)
                        {
                            if (ActiveCircuit.ProtectiveDeviceInEachConductor)
                            {
                                dblIkUse = dblIk;
                            }
							else if (locationEnum == CircuitCableEnum.Primary || locationEnum == CircuitCableEnum.Secondary)
							{
								// Set currents
								if (locationEnum == CircuitCableEnum.Primary)
								{
									locationEnum = CircuitCableEnum.Primary;
								}
								else if (locationEnum == CircuitCableEnum.Secondary)
								{
									locationEnum = CircuitCableEnum.Secondary;
								}
								dblIkUse = dblIk * FebCalcObject.m_BrgCables[ActiveCableFunction].IkCableUps[locationEnum][i,0].Magnitude / FebCalcObject.m_BrgCables[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId].IkCableUps[locationEnum][i,0].Magnitude;
							}
                            else if (deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsNormal ||
									deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsNormal)
							{
								dblIkUse = dblIk * FebCalcObject.m_BrgCables[ActiveCableFunction].IkCable[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].FaultLocation[ActiveCableFunction][i]][i,0].Magnitude / FebCalcObject.m_BrgCables[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId].IkCable[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].FaultLocation[ActiveCableFunction][i]][i,0].Magnitude;
							}
							else
							{
								dblIkUse = dblIk * FebCalcObject.m_BrgCables[ActiveCableFunction].IkCableUps[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].FaultLocation[ActiveCableFunction][i]][i,0].Magnitude / FebCalcObject.m_BrgCables[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId].IkCableUps[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].FaultLocation[ActiveCableFunction][i]][i,0].Magnitude;
							}
							// Rows 0 to 8 use the live conductor k²S². Later rows use the smaller
							// of the PE and live values. Dividing by the square of the current,
							// scaled by 1e6, gives a time; for example, k²S² = 4,000,000 and
							// dblIkUse 2 give 4e6 / 4e6 = 1.
							if (i < 9)
							{
                            	dblCurrentToUse = FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2LiveConductor/(dblIkUse*dblIkUse*1.0E6);
							}
							else
							{
                            	dblCurrentToUse = Math.Min(FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2PEConductor, FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2LiveConductor)/(dblIkUse*dblIkUse*1.0E6);
							}
							if (dblCurrentToUse > 0)
							{
								// The cable maximum time is shown only when the current exceeds
								// the carrying capacity. Below 0.1 it is shown as text.
								if (1000.0 * dblIk > dblCableCurrCarrCap)
								{
									// Display maximum time for I squared t
									if (dblCurrentToUse < 0.1)
									{
										PdCableMaxTime[i].ValueType = FebEditValueType.StringValue;
										PdCableMaxTime[i].StringValue = " < 0.1";
									}
									else
									{
										PdCableMaxTime[i].ValueType = FebEditValueType.DoubleValue;
										PdCableMaxTime[i].DoubleValue = dblCurrentToUse;
									}
									PdCableMaxTime[i].Visible = true;
									// Check if to big for I squared t
									if (dblTrippingTime > 0.1)
									{
										dblTimeForMaxTherm = dblTrippingTime;
									}
									else
									{
										dblTimeForMaxTherm = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].I2t(dblIk, true)/(dblIkUse*dblIkUse*1.0E6);
										if (dblTimeForMaxTherm < 0)
										{
											if (deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime)
											{
												dblTimeForMaxTherm = ups.ShortTimeTime;
											}
											else if (deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
											{
												dblTimeForMaxTherm = ups.LongTimeTime;
											}
											else
											{
												dblTimeForMaxTherm = dblTrippingTime;
											}
									
										}
									}
									// A row is marked when its thermal time exceeds the cable's
									// maximum time, the device is not bimetal and the cable has no
									// BtsApplied. For rows 9 and up, an InRcdCheckValue above 0
									// and below dblIk exempts the row. The mark is red when
									// tripping beats dblTimeForMaxI5 and blnUpsUsed is set, and
									// yellow otherwise.
									if ((i < 9 ||FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].InRcdCheckValue <= 0 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].InRcdCheckValue >= dblIk) &&
						            (dblTimeForMaxTherm > dblCurrentToUse && !TrippingClass.IsBimetal(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass) && !(ActiveCable.CableBts is BtsApplied)))
						            {
						                if (dblTrippingTime < dblTimeForMaxI5 & blnUpsUsed)
						                {
                                            PdIk[i].ReadOnlyColour = FebEditColourType.Red;
                                            PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Red;
                                            PdCableMaxTime[i].ReadOnlyColour = FebEditColourType.Red;
						                }
						                else
						                {
                                            PdIk[i].ReadOnlyColour = FebEditColourType.Yellow;
                                            PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Yellow;
                                            PdCableMaxTime[i].ReadOnlyColour = FebEditColourType.Yellow;
						                }
						            }
                                }
                                else
                                {
                                	// No interval for maximum length
                                	PdCableMaxTime[i].ValueType = FebEditValueType.StringValue;
                                	// Reached when the current does not exceed the carrying
                                	// capacity, so the time field shows text instead. A tripping
                                	// time over 5 still marks the current and time yellow.
                                	if (1000.0 * dblIk <= dblCableCurrCarrCap)
                                	{
                                		PdCableMaxTime[i].StringValue = " Ik < Iz";
										PdCableMaxTime[i].Visible = true;
									}
									// But maximum length if to long
									if (dblTrippingTime > 5)
									{
                                        PdIk[i].ReadOnlyColour = FebEditColourType.Yellow;
                                        PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Yellow;
                                    }
                                }
                            }
                        }
                        // Mark not allowed intervals for disconnecting times
                        if (faultCurrentStatusEnum != FaultCurrentStatusEnum.RcdTripped)
                        {
							// Applies to all statuses except RcdTripped, with the same RCD
							// exemption for rows 9 and up. A tripping time over 5, on a device
							// that is not short-circuit and a fault that is not UPS-timed, marks
							// red under an IEC design basis and yellow otherwise, keeping any red
							// already set.
							if (i < 9 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].InRcdCheckValue <= 0 || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].InRcdCheckValue >= dblIk)
							{
								if (dblTrippingTime > 5 && 
								    ActiveProtectiveDeviceFunction != CircuitProtectiveDeviceEnum.ShortCircuit && 
								    deviceFaultEnum != ProtectiveDeviceFaultIkTypeEnum.UpsShortTime && 
								    deviceFaultEnum != ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
								{
									if (PdIk[i].ReadOnlyColour != FebEditColourType.Red)
									{
										if (ActiveCircuit.DesignBasis.IsIEC())
										{
											PdIk[i].ReadOnlyColour = FebEditColourType.Red;
										}
										else
										{
                                        	PdIk[i].ReadOnlyColour = FebEditColourType.Yellow;
                                        }
                                    }
                                    if (PdDisconnectingTime[i].ReadOnlyColour != FebEditColourType.Red)
                                    {
										if (ActiveCircuit.DesignBasis.IsIEC())
										{
											PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Red;
										}
										else
										{
                                        	PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Yellow;
                                        }
                                    }
                                }
							}
							// Analyse Touch Voltage
							if (i == 10 || i == 11)
							{
	                            // Rows 10 and 11 on a non-bimetal device are checked against the
	                            // touch voltage limit. Below ThermalSetValueMaxInAmp the time
	                            // field shows " > 3600" instead.
	                            if (!TrippingClass.IsBimetal(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass) && 
		                            dblTrippingTime > dblTrippingTimeTouchVoltage)
		                        {
		                        	if (1000.0 * dblIk < ActiveProtectiveDevice.ThermalSetValueMaxInAmp)
		                        	{
		                        		PdDisconnectingTime[i].ValueType = FebEditValueType.StringValue;
		                        		PdDisconnectingTime[i].StringValue = " > 3600";
		                        	}
                                    bool blnTouchVoltageCheckOn;
                                    // UPS is not found....
                                    if (ActiveCircuit.UpsInCircuit != null && FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[4] == -49)
                                    {
                                        blnTouchVoltageCheckOn = false;
                                    }
                                    else
                                    {
                                        blnTouchVoltageCheckOn = !this.ActiveTerminator.EquipotentialBonding;
                                    }

									if (blnUpsUsed && blnTouchVoltageCheckOn && dblTrippingTimeTouchVoltage <= dblTimeForMaxI5)
									{
                                        PdIk[i].ReadOnlyColour = FebEditColourType.Red;
                                        PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Red;
									}
									else if (PdIk[i].ReadOnlyColour != FebEditColourType.Red)
									{
	                                    PdIk[i].ReadOnlyColour = FebEditColourType.Yellow;
	                                    PdDisconnectingTime[i].ReadOnlyColour = FebEditColourType.Yellow;
									}
		                        }
                            }

							// Check for UPS
                            if (Math.Abs(FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[8]) == 47)
                            {
	                            // Applies when ErrorCodes[8] is 47 or -47 and the fault is
	                            // UpsNormal. The static switch check is rerun for this row, and
	                            // its result is forced negative, and so at most yellow, for UPS
	                            // output devices. The same happens for UPS input or switch devices
	                            // fed from a circuit with a UPS, on rows where i%3 is 0. A result
	                            // of 47 gives red, -47 gives yellow, and any other result leaves
	                            // the colour as it is.
	                            if (deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsNormal ||
									deviceFaultEnum == ProtectiveDeviceFaultIkTypeEnum.UpsNormal)
	                            {
	                            	// For Plant go further to the level above the Generator...
									int intErrorCode = FebCalcObject.CheckUpsStaticSwitchSingleFault(ups, FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction], FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction], i);
									// Test for Plant to avoid to high increase int fault...
									if (ActiveProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsOutput ||
                                        ActiveProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd)
	                                {
	                            		intErrorCode = -Math.Abs(intErrorCode);
	                            	}
	                            	// Test for Plant to avoid to high increase int fault...
									if (ActiveProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsInput ||
                                        ActiveProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsSwitch)
	                                {
		                                // The null-conditional operator makes a missing feeding
		                                // circuit count as having no UPS.
		                                if (ActiveCircuit.FedFrom.FeedingCircuit?.UpsInCircuit != null)
		                                {
			                                if (i%3 == 0)
			                                {
	                                			intErrorCode = -Math.Abs(intErrorCode);
	                            			}
	                                	}
	                            	}
									if (intErrorCode == 47)
									{
										PdIk[i].ReadOnlyColour = FebEditColourType.Red;
									}
									else if (intErrorCode == -47 && PdIk[i].ReadOnlyColour != FebEditColourType.Red)
									{
										PdIk[i].ReadOnlyColour = FebEditColourType.Yellow;
									}
	                        	}
                            }
						}
					}
                	//Check additional I Ik > Ic
					if (dblIk > FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].Ic && !TrippingClass.IsBimetal(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))
					{
						// A current above Ic on a non-bimetal device marks the row and both Ic
						// fields. They go red when blnUpsUsed is set, and yellow otherwise without
						// overwriting red.
						if (blnUpsUsed)
						{
							// UPS current is not reduced by Ic....
							PdIk[i].ReadOnlyColour = FebEditColourType.Red;
							txtPg13_Pd_Ic.ReadOnlyColour = FebEditColourType.Red;
							txtPg13_Pd_IcS.ReadOnlyColour = FebEditColourType.Red;
						}
						else
						{
							if (PdIk[i].ReadOnlyColour != FebEditColourType.Red)
							{
								PdIk[i].ReadOnlyColour = FebEditColourType.Yellow;
							}
							if (txtPg13_Pd_Ic.ReadOnlyColour != FebEditColourType.Red)
							{
								txtPg13_Pd_Ic.ReadOnlyColour = FebEditColourType.Yellow;
								txtPg13_Pd_IcS.ReadOnlyColour = FebEditColourType.Yellow;
							}
						}
					}
				}
			}

			// Zs is shown only for a Swedish or UK design basis, with no active or upstream UPS
			// and earthing that is not TT. The total loop impedance is divided by 1000; for
			// example, 1500 shows 1.5.
			if (DesignBasis.IsSweden(ActiveCircuit.DesignBasis) || DesignBasis.IsUK(ActiveCircuit.DesignBasis))
			{
				// Touch voltage active when PH-N or PH-E failure in voltage source...
				if (ActiveUps == null && FebCalcObject.m_UpsUpstream == null && !EarthingArrangement.IsTT(ActiveDistributor.EarthingArrangement))
                {
					txtPg13_Pd_Zs.DoubleValue = FebCalcObject.GetLoopImpedanceTotal() / 1000.0;
					txtPg13_Pd_Zs.Visible = true;
					lblPg13_Pd_Zs.Visible = true;
					lblPg13_Pd_Zs_Unit.Visible = true;
                }
				else
				{
					txtPg13_Pd_Zs.Visible = false;
					lblPg13_Pd_Zs.Visible = false;
					lblPg13_Pd_Zs_Unit.Visible = false;                
				}
			}
			else
			{
				txtPg13_Pd_Zs.Visible = false;
				lblPg13_Pd_Zs.Visible = false;
				lblPg13_Pd_Zs_Unit.Visible = false;                
			}

            // Display Error messages
            txtPg13_MsgRed.StringValue = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ErrorMessagesCableComplete(ActiveCableFunction);
            // Calculated error text is shown together with its comments. When that text is blank
            // but the device has errors coming from other circuits (more than one, or a first
            // entry that is not this circuit), those circuits are listed instead. In the remaining
            // cases both boxes are hidden.
            txtPg13_MsgRedComments.StringValue = ActiveProtectiveDevice.CommentsToErrors;
            if (string.IsNullOrWhiteSpace(txtPg13_MsgRed.StringValue))
            {
                if (ActiveProtectiveDevice.HasCheckErrors)
                {
                    if (ActiveProtectiveDevice.ListOfErrorCircuits.Count > 1 || ActiveProtectiveDevice.ListOfErrorCircuits[0] != ActiveCircuit)
                    {
                        txtPg13_MsgRed.Text = FebText.GetRCString("IDS_CIRCUIT_WITH_ERRORS") + Environment.NewLine;
						for (i = 0 ; i < ActiveProtectiveDevice.ListOfErrorCircuits.Count ; i++)
						{
							FebCircuit outputCircuit = ActiveProtectiveDevice.ListOfErrorCircuits[i];
							// Each line starts with the index padded to two digits, so 3 gives
							// "03: ". It then gives the feeding point's termination type and
							// designation, a fixed gap, and the circuit's designation.
							string rlmA = i.ToString("D2") + ": ";
							
							rlmA += CircuitTerminationTypeTextText.ToText(outputCircuit.FedFrom.CircuitTerminationType) + ": " + outputCircuit.FedFrom.ReferenceDesignation;
							rlmA += "          " + FebText.GetRCString("IDS_UT06_KRS1") + ": " + outputCircuit.ReferenceDesignation ;
							rlmA += Environment.NewLine;
							
							txtPg13_MsgRed.Text += rlmA;
						}
                        txtPg13_MsgRed.Visible = true;
                        txtPg13_MsgRedComments.Visible = false;
                    }
                    else
                    {
                        txtPg13_MsgRed.Visible = false;
                        txtPg13_MsgRedComments.Visible = false;
                        if (!ActiveProtectiveDevice.HasCheckErrors)
                        {
                            ActiveProtectiveDevice.CommentsToErrors = null;
                        }
                    }
                }
                else
                {
                    txtPg13_MsgRed.Visible = false;
                    txtPg13_MsgRedComments.Visible = false;
                    if (!ActiveProtectiveDevice.HasCheckErrors)
                    {
                        ActiveProtectiveDevice.CommentsToErrors = null;
                    }
                }
            }
            else
            {
                txtPg13_MsgRed.Visible = true;
                txtPg13_MsgRedComments.Visible = true;
            }

            // Display Warning messages
            txtPg13_MsgBlue.StringValue = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].WarningMessagesCableComplete(ActiveCableFunction);
            // Warnings follow the same pattern as errors, using HasCheckWarningsOnly and
            // ListOfWarningCircuits, with their own comments field.
            txtPg13_MsgBlueComments.StringValue = ActiveProtectiveDevice.CommentsToWarnings;
            if (string.IsNullOrWhiteSpace(txtPg13_MsgBlue.StringValue))
            {
                if (ActiveProtectiveDevice.HasCheckWarningsOnly)
                {
                    if (ActiveProtectiveDevice.ListOfWarningCircuits.Count > 1 || ActiveProtectiveDevice.ListOfWarningCircuits[0] != ActiveCircuit)
                    {
                        txtPg13_MsgBlue.Text = FebText.GetRCString("IDS_CIRCUIT_WITH_WARNINGS") + Environment.NewLine;
						for (i = 0 ; i < ActiveProtectiveDevice.ListOfWarningCircuits.Count ; i++)
						{
							FebCircuit outputCircuit = ActiveProtectiveDevice.ListOfWarningCircuits[i];
							string rlmA = i.ToString("D2") + ": ";
							
							rlmA += CircuitTerminationTypeTextText.ToText(outputCircuit.FedFrom.CircuitTerminationType) + ": " + outputCircuit.FedFrom.ReferenceDesignation;
							rlmA += "          " + FebText.GetRCString("IDS_UT06_KRS1") + ": " + outputCircuit.ReferenceDesignation ;
							rlmA += Environment.NewLine;
							
							txtPg13_MsgBlue.Text += rlmA;
						}
                        txtPg13_MsgBlue.Visible = true;
                        txtPg13_MsgBlueComments.Visible = false;
                    }
                    else
                    {
                        txtPg13_MsgBlue.Visible = false;
                        txtPg13_MsgBlueComments.Visible = false;
                        if (!ActiveProtectiveDevice.HasCheckWarningsOnly)
                        {
                            ActiveProtectiveDevice.CommentsToWarnings = null;
                        }
                    }
                }
                else
                {
                    txtPg13_MsgBlue.Visible = false;
                    txtPg13_MsgBlueComments.Visible = false;
                    if (!ActiveProtectiveDevice.HasCheckWarningsOnly)
                    {
                        ActiveProtectiveDevice.CommentsToWarnings = null;
                    }
                }
            }
            else
            {
                txtPg13_MsgBlue.Visible = true;
                txtPg13_MsgBlueComments.Visible = true;
            }

			// Ready to make page visible on screen!
			tabCtrl_Pages.Visible = true;

            // Positioning focus in the dialog.
			txtPg13_RefDesignation.Select();

			// View-only mode hides the backup button, overriding the "NB!" result above, so this
			// step must come after that logic. It also hides the select and remove buttons.
			if (FebPlant.ViewPlantOnly)
			{
				btnPg13_FindBackupTable.Visible = false;
			}

			btnPg13_Select.Visible = !FebPlant.ViewPlantOnly;
			btnPg13_Remove.Visible = !FebPlant.ViewPlantOnly;

            // Runs last, leaving the adjustment and cable button visibility to
            // ShowProtectiveDeviceDlgButtons.
            this.ShowProtectiveDeviceDlgButtons(btnPg13_Adjustment, btnPg13_Cable1, btnPg13_Cable2, btnPg13_Cable3, btnPg13_Cable4);
		}
		
		#endregion Page13 -------------------------------------------------------
	}
}
