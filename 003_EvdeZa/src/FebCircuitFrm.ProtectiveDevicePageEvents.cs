/*
 * Handles the protective-device tab of the circuit form and decides which cable buttons its
 * diagram offers. The Select button runs a device selection and, only if that reports success,
 * recalculates faults and refills the tab. The text-box handlers write the reference designation
 * and the two comment fields into ActiveProtectiveDevice. ShowProtectiveDeviceDlgButtons sets the
 * visibility and captions of up to four cable buttons from the UPS layout and the active device
 * function. It then redraws the diagram and colours each visible button from the calculation's
 * error and warning flags, with the active cable marked last. Lazily built arrays group the page's
 * per-row controls by fault-current index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using RenroLin;
using FebUtil;
using MelmeVik;

namespace EvdeZa
{
    partial class FebCircuitFrm
    {
        #region Event handler
        private void btnPg13_Select_Click(object sender, EventArgs e)
        {
            // SelectProtectiveDevice returns a bool; on false nothing is recalculated or refilled,
            // so the tab keeps showing the previous device's results.
            if (SelectProtectiveDevice())
            {
                // Calculations run before FillProtectiveDeviceTab so the tab is filled from
                // results that already reflect the newly selected device.
                DoFaultCalculationsAndChecks(true);
                FillProtectiveDeviceTab();
            }
        }

        private void txtPg13_RefDesignation_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Cancel is set when the typed designation is not accepted as unambiguous; the
            // device's current designation is passed along as the second argument.
            e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg13_RefDesignation.StringValue, ActiveProtectiveDevice.ReferenceDesignation);
        }

        private void txtPg13_RefDesignation_Validated(object sender, EventArgs e)
        {
            // The designation is copied to the device in Validated, a separate handler from the
            // ambiguity check above.
            ActiveProtectiveDevice.ReferenceDesignation = txtPg13_RefDesignation.StringValue;
        }

        private void txtPg13_MsgRedComments_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Unlike the designation handler, this validating handler never sets Cancel; it copies
            // the text straight into the device on every validation.
            ActiveProtectiveDevice.CommentsToErrors = txtPg13_MsgRedComments.StringValue;
        }

        private void txtPg13_MsgBlueComments_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Same pattern as the error comments: stored on validation with no check, so any text,
            // including empty, is accepted.
            ActiveProtectiveDevice.CommentsToWarnings = txtPg13_MsgBlueComments.StringValue;
        }
        #endregion

        /// <summary>
        /// Button 1 and 2 stand for the primary and secondary cable, and 3 and 4 for the UPS output
        /// primary and secondary cable. btnAdjustment is always shown. Visibility and captions are
        /// settled first, because the colouring further down only touches visible buttons.
        /// </summary>
        public void ShowProtectiveDeviceDlgButtons(FebButton btnAdjustment, FebButton btnCable1, FebButton btnCable2, FebButton btnCable3, FebButton btnCable4)
        {
            // Перейменування для більшої зрозумілості
            CircuitCableEnum cablePrimary = CircuitCableEnum.Primary;
            // These four locals decide whose error and warning flags colour buttons 1 to 4 further
            // down. Only the UpsSwitch case reassigns the first two, so there buttons 1 and 2
            // report the switch cables.
            CircuitCableEnum cableSecondary = CircuitCableEnum.Secondary;
            CircuitCableEnum cableOutputPrimary = CircuitCableEnum.UpsOutputPrimary;
            CircuitCableEnum cableOutputSecondary = CircuitCableEnum.UpsOutputSecondary;

            // Показує кнопку завжди
            btnAdjustment.Visible = true;

            // With no UPS, buttons 3 and 4 are always hidden and only the primary and secondary
            // cable are offered.
            if (ActiveUps == null)
            {
                // Схема без ДБЖ
                btnCable1.Visible = (ActivePrimaryCable != null) && (ActiveSecondaryCable != null);
                // Both buttons use the same condition, so without a UPS either both cable buttons
                // appear or neither. A circuit with only a primary cable shows no cable buttons at
                // all.
                btnCable2.Visible = (ActiveSecondaryCable != null) && (ActivePrimaryCable != null);
                btnCable3.Visible = false;
                btnCable4.Visible = false;

                // All three conditions must hold: proof-laid cabling, an input transformer and the
                // short-circuit function. Only then is button 2 hidden. This leaves button 1
                // visible alone.
                if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && ActiveInputTransformer != null && ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.ShortCircuit)
                {
                    // Коли немає УЗ і УДЗ, кнопка 'Вторинна кабельна лінія' повинно бути невидимою тільки для 'Кабельний апарат захисту / Вимикач':
                    btnCable2.Visible = false;
                }

                // For a distributed-load terminator, the visibility below is set from the device
                // function alone and replaces whatever was computed above from the cables.
                if (ActiveTerminator is CircuitDistributedLoad)
                {
                    // У разі РЩО треба виправляти вивід обох кнопок
                    btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_LIGHT_FEEDER");
                    btnCable2.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_LIGHT_BRANCH");

                    // Example: with the Overload function, button 1 is hidden and button 2 shown.
                    // With any other function, button 1 is shown, and button 2 also appears only
                    // when the circuit has no overload protective device.
                    btnCable1.Visible = !(ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload);
                    btnCable2.Visible = (ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload) || (ActiveCircuit.OverloadCircuitProtectiveDevice == null);
                }
                else
                {
                    // У інших випадках, якщо єсть друга кабельна лінія (наприклад, у випадку магістралі), текст першої кнопки повин бути 'Первинний'
                    if (btnCable2.Visible)
                    {
                        // The caption depends on button 2's visibility as left by the checks
                        // above, so a lone first cable gets the plain caption instead of the
                        // primary one.
                        btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_PRIMARY");
                    }
                    else
                    {
                        btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE");
                    }
                    // Button 2's caption is set even when it is hidden, so it is correct if later
                    // code shows it.
                    btnCable2.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_SECONDARY");
                }
            }
            else
            {
                // Схема з ДБЖ
                switch (ActiveProtectiveDeviceFunction)
                {
                    // Buttons 1 and 2 show the input cables, each independently by existence,
                    // unlike the no-UPS branch that requires both.
                    case CircuitProtectiveDeviceEnum.ShortCircuit:            // Кабельний вхідний захистний апарат / прилад
                        btnCable1.Visible = (ActivePrimaryCable != null);
                        btnCable2.Visible = (ActiveSecondaryCable != null);

                        if (btnCable2.Visible)
                        {
                            btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_INPUT_PRIMARY");
                        }
                        else
                        {
                            btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_INPUT");
                        }
                        btnCable2.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_INPUT_SECONDARY");

                        // Example: a static switch without a separate feeder and without an output
                        // device gives true, so the output cables are offered. With an output
                        // device that is not at the end, the expression is false and buttons 3 and
                        // 4 are hidden.
                        if (ActiveUps.StaticSwitch && !ActiveUps.SeparateFeederStaticSwitch && (!ActiveUps.OutputProtectiveDevice || ActiveUps.OutputProtectiveDeviceAtEnd))
                        {
                            // Виводить первинну кабелну лінію вихідного розподільного фідера в усіх випадках, коли є статичний комутатор без окремого розподільного фідера,
                            // разом із захистним апаратом наприкінці або без нього
                            btnCable3.Visible = (ActiveCircuit.UpsOutputPrimaryCable != null);
                            btnCable4.Visible = (ActiveCircuit.UpsOutputSecondaryCable != null);
                            if (btnCable4.Visible)
                            {
                                btnCable3.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT_PRIMARY");
                            }
                            else
                            {
                                btnCable3.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT");
                            }
                            btnCable4.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT_SECONDARY");
                        }
                        else
                        {
                            btnCable3.Visible = false;
                            btnCable4.Visible = false;
                        }
                        break;

                    // Only the output cables are relevant to the Overload function, so buttons 1
                    // and 2 are forced hidden whatever cables exist.
                    case CircuitProtectiveDeviceEnum.Overload:            // Кабельний вихідний захистний апарат / прилад
                        btnCable3.Visible = (ActiveCircuit.UpsOutputPrimaryCable != null);
                        btnCable4.Visible = (ActiveCircuit.UpsOutputSecondaryCable != null);
                        btnCable1.Visible = false;
                        btnCable2.Visible = false;

                        // The primary caption is used only when a secondary output cable also
                        // exists, mirroring the input-cable captions.
                        if (btnCable4.Visible)
                        {
                            btnCable3.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT_PRIMARY");
                        }
                        else
                        {
                            btnCable3.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT");
                        }
                        btnCable4.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT_SECONDARY");
                        break;

                    case CircuitProtectiveDeviceEnum.UpsSwitch:       // Захист проходження
                        // Reassigning these locals makes the colouring below read the switch
                        // cables' flags for buttons 1 and 2 instead of the input cables'.
                        cablePrimary = CircuitCableEnum.UpsSwitchPrimary;
                        cableSecondary = CircuitCableEnum.UpsSwitchSecondary;

                        // Existence is checked on the circuit's switch cables, not on
                        // ActivePrimaryCable and ActiveSecondaryCable as in the other cases.
                        btnCable1.Visible = (ActiveCircuit.UpsSwitchPrimaryCable != null);
                        btnCable2.Visible = (ActiveCircuit.UpsSwitchSecondaryCable != null);

                        if (btnCable2.Visible)
                        {
                            btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_SWITCH_PRIMARY");
                        }
                        else
                        {
                            btnCable1.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_SWITCH");
                        }
                        btnCable2.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_SWITCH_SECONDARY");

                        // Same output-device test as the ShortCircuit case but without the
                        // static-switch conditions, so the output cables are offered whenever no
                        // output device sits before the end.
                        if (!ActiveUps.OutputProtectiveDevice || ActiveUps.OutputProtectiveDeviceAtEnd)
                        {
                            // Виведено первинну кабельну лінію вихідного розподільного фідера / лінії тільки у випадках, коли вихідний ЗА встановлено в кінці
                            btnCable3.Visible = (ActiveCircuit.UpsOutputPrimaryCable != null);
                            btnCable4.Visible = (ActiveCircuit.UpsOutputSecondaryCable != null);

                            if (btnCable4.Visible)
                            {
                                btnCable3.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT_PRIMARY");
                            }
                            else
                            {
                                btnCable3.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT");
                            }
                            btnCable4.Text = FebText.GetRCString("IDS_CIRCUIT_DLG_CABLE_OUTPUT_SECONDARY");
                        }
                        else
                        {
                            btnCable3.Visible = false;
                            btnCable4.Visible = false;
                        }
                        break;

                }

                // Each button stays visible only if at least one other cable button is visible
                // too, so a lone cable is never offered as a choice. The checks run in order and
                // read values already updated above them: with only cable 1 and cable 2 available,
                // the first line keeps cable 1, and the second keeps cable 2 because cable 1 is still
                // visible.
                btnCable1.Visible = btnCable1.Visible && (btnCable2.Visible || btnCable3.Visible || btnCable4.Visible);
                btnCable2.Visible = btnCable2.Visible && (btnCable1.Visible || btnCable3.Visible || btnCable4.Visible);
                // The same cascade applies to the output pair. If buttons 3 and 4 are the only
                // ones visible, each keeps the other alive. If button 3 alone is visible, all four
                // end hidden.
                btnCable3.Visible = btnCable3.Visible && (btnCable1.Visible || btnCable2.Visible || btnCable4.Visible);
                btnCable4.Visible = btnCable4.Visible && (btnCable1.Visible || btnCable2.Visible || btnCable3.Visible);
            }

            // The diagram is redrawn after the UPS and non-UPS branches have settled visibility,
            // and before the buttons are coloured.
            DrawCircuitDiagram();

            // В залежності від критерію кольором показує можливі проблемні місця на діаграмі
            btnCable1.BackColor = Color.Transparent;
            btnCable2.BackColor = Color.Transparent;
            btnCable3.BackColor = Color.Transparent;
            btnCable4.BackColor = Color.Transparent;

            // Hidden buttons keep the transparent colour set above. For a visible button, the
            // error flag wins over the warning flag, so a cable with both shows only the error
            // colour.
            if (btnCable1.Visible)
            {
                // Flags come from the calculation entry for the active device function, queried
                // with the cable enum chosen earlier in this method.
                if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ErrorFlagForCable(cablePrimary))
                {
                    btnCable1.BackColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
                }
                else if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].WarningFlagForCable(cablePrimary))
                {
                    btnCable1.BackColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
                }
            }

            if (btnCable2.Visible)
            {
                // In the UpsSwitch case cableSecondary was reassigned, so this reads the switch
                // secondary cable's flags.
                if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ErrorFlagForCable(cableSecondary))
                {
                    btnCable2.BackColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
                }
                else if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].WarningFlagForCable(cableSecondary))
                {
                    btnCable2.BackColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
                }
            }

            if (btnCable3.Visible)
            {
                // Buttons 3 and 4 always use the fixed UPS output enums, as no case reassigns
                // them.
                if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ErrorFlagForCable(cableOutputPrimary))
                {
                    btnCable3.BackColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
                }
                else if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].WarningFlagForCable(cableOutputPrimary))
                {
                    btnCable3.BackColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
                }
            }

            if (btnCable4.Visible)
            {
                if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ErrorFlagForCable(cableOutputSecondary))
                {
                    btnCable4.BackColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
                }
                else if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].WarningFlagForCable(cableOutputSecondary))
                {
                    btnCable4.BackColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
                }
            }

            // Visar markering
            switch (ActiveCableFunction)
            {
                // The marking colour is applied last and overwrites any error or warning colour on
                // that button. It is set even if the button is hidden. Both secondary variants map
                // to button 2.
                case CircuitCableEnum.Secondary:
                case CircuitCableEnum.UpsSwitchSecondary:
                    btnCable2.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;
                    break;
                case CircuitCableEnum.UpsOutputPrimary:
                    btnCable3.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;
                    break;
                case CircuitCableEnum.UpsOutputSecondary:
                    btnCable4.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;
                    break;
                // Every other cable function, including Primary and UpsSwitchPrimary, marks button
                // 1.
                default:
                    btnCable1.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;
                    break;
            }
        }

        #region PG13
        /// <summary>
        /// Built on first access and cached, with index i holding row i's fault-current edit.
        /// Indices 0 to 11 are filled, so FebMath.MAXFAULTCURRENTS must be at least 12 or an index
        /// exception is thrown. Any slots beyond 11 stay null.
        /// </summary>
        private FebEdit[] PdIk
        {
            get
            {
                // The cache is filled from designer fields. If this getter runs before those
                // controls exist, the stored nulls are never replaced.
                if (_PdIk == null)
                {
                    _PdIk = new FebEdit[FebMath.MAXFAULTCURRENTS];
                    _PdIk[0] = txtPg13_Ik0;
                    _PdIk[1] = txtPg13_Ik1;
                    _PdIk[2] = txtPg13_Ik2;
                    _PdIk[3] = txtPg13_Ik3;
                    _PdIk[4] = txtPg13_Ik4;
                    _PdIk[5] = txtPg13_Ik5;
                    _PdIk[6] = txtPg13_Ik6;
                    _PdIk[7] = txtPg13_Ik7;
                    _PdIk[8] = txtPg13_Ik8;
                    _PdIk[9] = txtPg13_Ik9;
                    _PdIk[10] = txtPg13_Ik10;
                    _PdIk[11] = txtPg13_Ik11;
                }
                return _PdIk;
            }
        }
        /// <summary>
        /// Shares the row index with PdIk, so entry i here belongs to the same fault-current row as
        /// PdIk[i].
        /// </summary>
        private FebEdit[] PdDisconnectingTime
        {
            get
            {
                if (_PdDisconnectingTime == null)
                {
                    _PdDisconnectingTime = new FebEdit[FebMath.MAXFAULTCURRENTS];
                    _PdDisconnectingTime[0] = txtPg13_Ukt0;
                    _PdDisconnectingTime[1] = txtPg13_Ukt1;
                    _PdDisconnectingTime[2] = txtPg13_Ukt2;
                    _PdDisconnectingTime[3] = txtPg13_Ukt3;
                    _PdDisconnectingTime[4] = txtPg13_Ukt4;
                    _PdDisconnectingTime[5] = txtPg13_Ukt5;
                    _PdDisconnectingTime[6] = txtPg13_Ukt6;
                    _PdDisconnectingTime[7] = txtPg13_Ukt7;
                    _PdDisconnectingTime[8] = txtPg13_Ukt8;
                    _PdDisconnectingTime[9] = txtPg13_Ukt9;
                    _PdDisconnectingTime[10] = txtPg13_Ukt10;
                    _PdDisconnectingTime[11] = txtPg13_Ukt11;
                }
                return _PdDisconnectingTime;
            }
        }
        /// <summary>
        /// Same lazy build and the same twelve-slot indexing rule as the other row arrays, keeping
        /// row i aligned across all of them.
        /// </summary>
        private FebEdit[] PdCableMaxTime
        {
            get
            {
                if (_PdCableMaxTime == null)
                {
                    _PdCableMaxTime = new FebEdit[FebMath.MAXFAULTCURRENTS];
                    _PdCableMaxTime[0] = txtPg13_I2t0;
                    _PdCableMaxTime[1] = txtPg13_I2t1;
                    _PdCableMaxTime[2] = txtPg13_I2t2;
                    _PdCableMaxTime[3] = txtPg13_I2t3;
                    _PdCableMaxTime[4] = txtPg13_I2t4;
                    _PdCableMaxTime[5] = txtPg13_I2t5;
                    _PdCableMaxTime[6] = txtPg13_I2t6;
                    _PdCableMaxTime[7] = txtPg13_I2t7;
                    _PdCableMaxTime[8] = txtPg13_I2t8;
                    _PdCableMaxTime[9] = txtPg13_I2t9;
                    _PdCableMaxTime[10] = txtPg13_I2t10;
                    _PdCableMaxTime[11] = txtPg13_I2t11;
                }
                return _PdCableMaxTime;
            }
        }
        /// <summary>
        /// Row captions use the same index as the edit arrays, so code that loops over rows can
        /// show or hide a whole row by one index.
        /// </summary>
        private Label[] PdLabel
        {
            get
            {
                if (_PdLabel == null)
                {
                    _PdLabel = new Label[FebMath.MAXFAULTCURRENTS];
                    _PdLabel[0] = lblPg13_Ik0;
                    _PdLabel[1] = lblPg13_Ik1;
                    _PdLabel[2] = lblPg13_Ik2;
                    _PdLabel[3] = lblPg13_Ik3;
                    _PdLabel[4] = lblPg13_Ik4;
                    _PdLabel[5] = lblPg13_Ik5;
                    _PdLabel[6] = lblPg13_Ik6;
                    _PdLabel[7] = lblPg13_Ik7;
                    _PdLabel[8] = lblPg13_Ik8;
                    _PdLabel[9] = lblPg13_Ik9;
                    _PdLabel[10] = lblPg13_Ik10;
                    _PdLabel[11] = lblPg13_Ik11;
                }
                return _PdLabel;
            }
        }

        /// <summary>
        /// Last of the five row-aligned arrays. Filling stops at index 11, so any length beyond
        /// twelve leaves null entries that callers indexing by row would hit.
        /// </summary>
        private Label[] PdSign
        {
            get
            {
                if (_PdSign == null)
                {
                    _PdSign = new Label[FebMath.MAXFAULTCURRENTS];
                    _PdSign[0] = lblPg13_Sign0;
                    _PdSign[1] = lblPg13_Sign1;
                    _PdSign[2] = lblPg13_Sign2;
                    _PdSign[3] = lblPg13_Sign3;
                    _PdSign[4] = lblPg13_Sign4;
                    _PdSign[5] = lblPg13_Sign5;
                    _PdSign[6] = lblPg13_Sign6;
                    _PdSign[7] = lblPg13_Sign7;
                    _PdSign[8] = lblPg13_Sign8;
                    _PdSign[9] = lblPg13_Sign9;
                    _PdSign[10] = lblPg13_Sign10;
                    _PdSign[11] = lblPg13_Sign11;
                }
                return _PdSign;
            }
        }
        #endregion
    }
}
