/*
 * Click handlers for the UPS input and output radio buttons rebuild the active circuit's device
 * chain around the active UPS. They insert or remove feeder transformers, cables and an overload
 * protective device, set the UPS flags that record the choice, and keep each radio group in step
 * by hand. Input options govern what feeds the UPS and its separate static-switch circuit; output
 * options govern what lies between the UPS and the terminator. When IsUpsTransformerNeeded reports
 * true, a handler aligns the UPS voltages with one side and may pass control to a handler for the
 * other side and return, so one click can run two handlers. Input2, Input4 and Output4 never call
 * another click handler, so any such chain ends there.
 */
#region

namespace EvdeZa
{
    using System;

    using FebDefinition;

    using FebGui.WinForms;

    using TalmeRa;

    using MelmeVik;

    using FebUtil.Entities;

    #region

    #endregion

    /// <summary>
    ///     Summary description for TfoCircuit.
    /// </summary>
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region Properties








        #endregion

        #region

        /// UPS Input1
        private void rbPg2_UPS_Input1_Click(object sender, EventArgs e)
        {
            // The group's Checked states are set explicitly because these handlers are also called
            // from other handlers, not only from a real click, and the group must still show the
            // option being applied.
            this.rbPg2_UPS_Input1.Checked = true;
            this.rbPg2_UPS_Input2.Checked = false;
            this.rbPg2_UPS_Input3.Checked = false;
            this.rbPg2_UPS_Input4.Checked = false;

            // Input option 1 uses no feeder transformer. Both flags are cleared first so the UPS
            // model matches the devices removed below.
            this.ActiveUps.PrimaryFeederTransformer = false;
            this.ActiveUps.SwitchFeederTransformer = false;
            // The main-circuit secondary cable and input transformer are removed while the fields
            // still hold them; the fields are nulled only afterwards, because nulling first would
            // leave nothing to remove.
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveSecondaryCable);
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveInputTransformer);

            // With the fields null, a later choice of input 2 or 4 creates a fresh input
            // transformer, since those handlers test PrimaryFeederTransformer, which was just
            // cleared.
            this.ActiveSecondaryCable = null;
            this.ActiveInputTransformer = null;

            // The static-switch circuit is optional. When it exists, its feeder transformer and
            // secondary cable are taken out as well, so neither path feeding the UPS keeps a
            // transformer.
            if (this.ActiveUps.SwitchCircuit != null)
            {
                this.ActiveUps.SwitchFeederTransformer = false;
                this.ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(
                    this.ActiveUps.SwitchCircuit.SecondaryCable);
                this.ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(
                    this.ActiveUps.SwitchCircuit.TransformerInCircuit);
            }

            // With no input transformer, any voltage change has to be taken up inside the UPS. The
            // UPS primary voltage is reset from the upstream distributor and the secondary is made
            // equal to it.
            if (this.IsUpsTransformerNeeded())
            {
                // A terminator that is not line-and-neutral takes the distributor's Un as is. A
                // line-and-neutral terminator takes the distributor's SystemReferenceVoltage
                // divided by FebMath.SQR3 and floored, so a quotient of 230.9 becomes 230.
                if (!LiveConductorArrangement.IsLineAndN(this.ActiveTerminator.LiveConductorArrangement))
                {
                    this.ActiveUps.UnPrimary = this.ActiveDistributor.Un;
                }
                else
                {
                    this.ActiveUps.UnPrimary = Math.Floor(this.ActiveDistributor.SystemReferenceVoltage / FebMath.SQR3);
                }

                // The ratio uses the new UnPrimary over the old UnSecondary, so it must run before
                // the next line overwrites UnSecondary. Example: Sn 10, old UnSecondary 230, new
                // UnPrimary 400 gives Sn = 10 × 400 / 230 ≈ 17.39, and UnSecondary then becomes
                // 400.
                this.ActiveUps.Sn *= this.ActiveUps.UnPrimary / this.ActiveUps.UnSecondary;
                this.ActiveUps.UnSecondary = this.ActiveUps.UnPrimary;
                // CalculateUpsIn runs after Sn and both voltages are final, so the currents
                // written to the text boxes below come from the updated values.
                this.CalculateUpsIn();
                this.txtPg2_UpsPower.DoubleValue = this.ActiveUps.Sn;
                this.txtPg2_UpsUnPrimary.DoubleValue = this.ActiveUps.UnPrimary;
                this.txtPg2_UpsUnSecondary.DoubleValue = this.ActiveUps.UnSecondary;
                this.txtPg2_UpsInPrimary.DoubleValue = this.ActiveUps.InPrimary;
                this.txtPg2_UpsInSecondary.DoubleValue = this.ActiveUps.InSecondary;
                // Each of output options 1–3 stays enabled only if it is the one already checked,
                // so the user cannot switch to another of them in this state. Options 4–6 keep
                // their enabled state.
                this.rbPg2_UPS_Output1.Enabled = this.rbPg2_UPS_Output1.Checked;
                this.rbPg2_UPS_Output2.Enabled = this.rbPg2_UPS_Output2.Checked;
                this.rbPg2_UPS_Output3.Enabled = this.rbPg2_UPS_Output3.Checked;

                // Without an output transformer, control passes to an output handler that inserts
                // one: options 6 or 5 when an output protective device exists (6 when it sits at
                // the end), otherwise option 4. The return skips the refresh below, because the
                // output handler does its own.
                if (!this.ActiveUps.OutputFeederTransformer)
                {
                    if (this.ActiveUps.OutputProtectiveDevice)
                    {
                        if (this.ActiveUps.OutputProtectiveDeviceAtEnd)
                        {
                            this.rbPg2_UPS_Output6_Click(sender, e);
                            return;
                        }
                        else
                        {
                            this.rbPg2_UPS_Output5_Click(sender, e);
                            return;
                        }
                    }
                    else
                    {
                        this.rbPg2_UPS_Output4_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    // An existing output transformer is re-rated to run from the UPS secondary
                    // voltage down to the terminator's Un, since the UPS voltages changed above.
                    this.ActiveCircuit.UpsOutputTransformer.UnPrimary = this.ActiveUps.UnSecondary;
                    this.ActiveCircuit.UpsOutputTransformer.UnSecondary = this.ActiveTerminator.Un;
                    // For a three-line terminator, only the default Yy0 becomes Dy11, so any other
                    // group the user chose is kept. For any other arrangement the group is forced
                    // to Yy0.
                    if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                    {
                        if (this.ActiveCircuit.UpsOutputTransformer.VectorGroup == VectorGroupEnum.Yy0)
                        {
                            this.ActiveCircuit.UpsOutputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                        }
                    }
                    else
                    {
                        this.ActiveCircuit.UpsOutputTransformer.VectorGroup = VectorGroupEnum.Yy0;
                    }
                }
            }
            else
            {
                // When no UPS transformer is needed, output options 1–3 are all offered again,
                // which undoes the restriction applied in the other branch on an earlier click.
                this.rbPg2_UPS_Output1.Enabled = true;
                this.rbPg2_UPS_Output2.Enabled = true;
                this.rbPg2_UPS_Output3.Enabled = true;
                // The earthing check applies only without an output transformer and only when the
                // terminator is a CircuitDistributor, the one terminator type here that carries an
                // EarthingArrangement.
                if (!this.ActiveUps.OutputFeederTransformer && this.ActiveTerminator is CircuitDistributor)
                {
                    // A TN-S or TN-C-S terminator keeps its arrangement only if the upstream
                    // distributor is TN-S or TN-C-S too. Example: distributor TN-C with terminator
                    // TN-S sets the terminator to TN-C; distributor TN-S with terminator TN-C-S
                    // leaves it unchanged.
                    if (EarthingArrangement.IsTN_S(((CircuitDistributor)this.ActiveTerminator).EarthingArrangement)
                        || EarthingArrangement.IsTN_C_S(((CircuitDistributor)this.ActiveTerminator).EarthingArrangement))
                    {
                        if (!EarthingArrangement.IsTN_S(this.ActiveDistributor.EarthingArrangement)
                            && !EarthingArrangement.IsTN_C_S(this.ActiveDistributor.EarthingArrangement))
                        {
                            ((CircuitDistributor)this.ActiveTerminator).EarthingArrangement =
                                this.ActiveDistributor.EarthingArrangement;
                        }
                    }
                    else if (((CircuitDistributor)this.ActiveTerminator).EarthingArrangement
                             != this.ActiveDistributor.EarthingArrangement)
                    {
                        ((CircuitDistributor)this.ActiveTerminator).EarthingArrangement =
                            this.ActiveDistributor.EarthingArrangement;
                    }
                }
            }

            // The refresh runs in this order on every path that does not hand over: display
            // updates, then fault calculations on the final device chain, then the diagram
            // drawing.
            this.ShowUpsInternalTransformers();
            this.ShowUpsInput();
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Input2
        private void rbPg2_UPS_Input2_Click(object sender, EventArgs e)
        {
            // Input option 2 puts a feeder transformer ahead of the UPS in the main circuit and
            // none in the static-switch circuit.
            this.rbPg2_UPS_Input1.Checked = false;
            this.rbPg2_UPS_Input2.Checked = true;
            this.rbPg2_UPS_Input3.Checked = false;
            this.rbPg2_UPS_Input4.Checked = false;

            // A transformer is built only when none is flagged, so clicking option 2 again does
            // not add a second one or reset its settings.
            if (!this.ActiveUps.PrimaryFeederTransformer)
            {
                this.ActiveUps.PrimaryFeederTransformer = true;
                // The new transformer is sized from the terminator's Sn and converts the
                // distributor's Un to the UPS primary voltage.
                this.ActiveInputTransformer = new CircuitTransformer();
                this.ActiveInputTransformer.Sn = this.ActiveTerminator.Sn;
                this.ActiveInputTransformer.UnPrimary = this.ActiveDistributor.Un;
                this.ActiveInputTransformer.UnSecondary = this.ActiveUps.UnPrimary;
                if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                {
                    if (this.ActiveInputTransformer.VectorGroup == VectorGroupEnum.Yy0)
                    {
                        this.ActiveInputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                    }
                }
                else
                {
                    this.ActiveInputTransformer.VectorGroup = VectorGroupEnum.Yy0;
                }

                // The transformer goes directly upstream of the UPS. A primary cable is created
                // only when none exists, receives a new designation with prefix "W", and is placed
                // upstream of the transformer, which gives the order cable, transformer, UPS.
                this.ActiveCircuit.InsertDeviceUpstreamOfDevice(this.ActiveInputTransformer, this.ActiveUps);
                if (this.ActivePrimaryCable == null)
                {
                    this.ActivePrimaryCable = new CircuitCable();
                    this.ActivePrimaryCable.ReferenceDesignation = this.GetNew81346Designation("W");
                    this.ActiveCircuit.InsertDeviceUpstreamOfDevice(
                        this.ActivePrimaryCable, 
                        this.ActiveInputTransformer);
                }
            }

            // As with option 1, an existing static-switch circuit loses its feeder transformer and
            // secondary cable, because option 2 transforms only the main feed.
            if (this.ActiveUps.SwitchCircuit != null)
            {
                this.ActiveUps.SwitchFeederTransformer = false;
                this.ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(
                    this.ActiveUps.SwitchCircuit.SecondaryCable);
                this.ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(
                    this.ActiveUps.SwitchCircuit.TransformerInCircuit);
            }

            // A transformer ahead of the UPS lets the UPS voltages stay as they are, so all of
            // output options 1–3 are enabled, unlike option 1 when a UPS transformer is needed.
            this.rbPg2_UPS_Output1.Enabled = true;
            this.rbPg2_UPS_Output2.Enabled = true;
            this.rbPg2_UPS_Output3.Enabled = true;
            this.ShowUpsInternalTransformers();
            this.ShowUpsInput();

            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Input3
        private void rbPg2_UPS_Input3_Click(object sender, EventArgs e)
        {
            // Input option 3 puts the feeder transformer in the static-switch circuit instead and
            // removes the one from the main circuit.
            this.rbPg2_UPS_Input1.Checked = false;
            this.rbPg2_UPS_Input2.Checked = false;
            this.rbPg2_UPS_Input3.Checked = true;
            this.rbPg2_UPS_Input4.Checked = false;

            // When no switch transformer is flagged, a new one is sized from the UPS's Sn rather
            // than the terminator's and is inserted before the end of the switch circuit. The
            // switch circuit is used without a null check here, so it must exist whenever this
            // branch runs.
            if (!this.ActiveUps.SwitchFeederTransformer)
            {
                this.ActiveUps.SwitchFeederTransformer = true;
                var circuitTransformer = new CircuitTransformer();
                circuitTransformer.Sn = this.ActiveUps.Sn;
                circuitTransformer.UnPrimary = this.ActiveDistributor.Un;
                circuitTransformer.UnSecondary = this.ActiveUps.UnPrimary;
                if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                {
                    if (circuitTransformer.VectorGroup == VectorGroupEnum.Yy0)
                    {
                        circuitTransformer.VectorGroup = VectorGroupEnum.Dy11;
                    }
                }
                else
                {
                    circuitTransformer.VectorGroup = VectorGroupEnum.Yy0;
                }

                this.ActiveUps.SwitchCircuit.InsertBeforeEndOfCircuit(circuitTransformer);

                // The switch circuit receives its own primary cable only if it has none, placed
                // upstream of the new transformer.
                if (this.ActiveUps.SwitchCircuit.PrimaryCable == null)
                {
                    var circuitCable = new CircuitCable();
                    circuitCable.ReferenceDesignation = this.GetNew81346Designation("W");
                    this.ActiveUps.SwitchCircuit.InsertDeviceUpstreamOfDevice(circuitCable, circuitTransformer);
                }
            }

            // The main-circuit input transformer is then removed exactly as for option 1, so the
            // UPS itself is fed without a transformer.
            this.ActiveUps.PrimaryFeederTransformer = false;
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveSecondaryCable);
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveInputTransformer);

            this.ActiveSecondaryCable = null;
            this.ActiveInputTransformer = null;

            // From here on the logic matches option 1: the UPS voltages are aligned with the
            // distributor and control may pass to output option 4, 5 or 6.
            if (this.IsUpsTransformerNeeded())
            {
                if (!LiveConductorArrangement.IsLineAndN(this.ActiveTerminator.LiveConductorArrangement))
                {
                    this.ActiveUps.UnPrimary = this.ActiveDistributor.Un;
                }
                else
                {
                    this.ActiveUps.UnPrimary = Math.Floor(this.ActiveDistributor.SystemReferenceVoltage / FebMath.SQR3);
                }

                this.ActiveUps.Sn *= this.ActiveUps.UnPrimary / this.ActiveUps.UnSecondary;
                this.ActiveUps.UnSecondary = this.ActiveUps.UnPrimary;
                this.CalculateUpsIn();
                this.txtPg2_UpsPower.DoubleValue = this.ActiveUps.Sn;
                this.txtPg2_UpsUnPrimary.DoubleValue = this.ActiveUps.UnPrimary;
                this.txtPg2_UpsUnSecondary.DoubleValue = this.ActiveUps.UnSecondary;
                this.txtPg2_UpsInPrimary.DoubleValue = this.ActiveUps.InPrimary;
                this.txtPg2_UpsInSecondary.DoubleValue = this.ActiveUps.InSecondary;
                this.rbPg2_UPS_Output1.Enabled = this.rbPg2_UPS_Output1.Checked;
                this.rbPg2_UPS_Output2.Enabled = this.rbPg2_UPS_Output2.Checked;
                this.rbPg2_UPS_Output3.Enabled = this.rbPg2_UPS_Output3.Checked;

                if (!this.ActiveUps.OutputFeederTransformer)
                {
                    if (this.ActiveUps.OutputProtectiveDevice)
                    {
                        if (this.ActiveUps.OutputProtectiveDeviceAtEnd)
                        {
                            this.rbPg2_UPS_Output6_Click(sender, e);
                            return;
                        }
                        else
                        {
                            this.rbPg2_UPS_Output5_Click(sender, e);
                            return;
                        }
                    }
                    else
                    {
                        this.rbPg2_UPS_Output4_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    this.ActiveCircuit.UpsOutputTransformer.UnPrimary = this.ActiveUps.UnSecondary;
                    this.ActiveCircuit.UpsOutputTransformer.UnSecondary = this.ActiveTerminator.Un;
                    if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                    {
                        if (this.ActiveCircuit.UpsOutputTransformer.VectorGroup == VectorGroupEnum.Yy0)
                        {
                            this.ActiveCircuit.UpsOutputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                        }
                    }
                    else
                    {
                        this.ActiveCircuit.UpsOutputTransformer.VectorGroup = VectorGroupEnum.Yy0;
                    }
                }
            }
            else
            {
                this.rbPg2_UPS_Output1.Enabled = true;
                this.rbPg2_UPS_Output2.Enabled = true;
                this.rbPg2_UPS_Output3.Enabled = true;
                if (!this.ActiveUps.OutputFeederTransformer && this.ActiveTerminator is CircuitDistributor)
                {
                    if (EarthingArrangement.IsTN_S(((CircuitDistributor)this.ActiveTerminator).EarthingArrangement)
                        || EarthingArrangement.IsTN_C_S(((CircuitDistributor)this.ActiveTerminator).EarthingArrangement))
                    {
                        if (!EarthingArrangement.IsTN_S(this.ActiveDistributor.EarthingArrangement)
                            && !EarthingArrangement.IsTN_C_S(this.ActiveDistributor.EarthingArrangement))
                        {
                            ((CircuitDistributor)this.ActiveTerminator).EarthingArrangement =
                                this.ActiveDistributor.EarthingArrangement;
                        }
                    }
                    else if (((CircuitDistributor)this.ActiveTerminator).EarthingArrangement
                             != this.ActiveDistributor.EarthingArrangement)
                    {
                        ((CircuitDistributor)this.ActiveTerminator).EarthingArrangement =
                            this.ActiveDistributor.EarthingArrangement;
                    }
                }
            }

            this.ShowUpsInternalTransformers();
            this.ShowUpsInput();
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Input4
        private void rbPg2_UPS_Input4_Click(object sender, EventArgs e)
        {
            // Input option 4 combines options 2 and 3, with a feeder transformer both in the main
            // circuit and in the static-switch circuit.
            this.rbPg2_UPS_Input1.Checked = false;
            this.rbPg2_UPS_Input2.Checked = false;
            this.rbPg2_UPS_Input3.Checked = false;
            this.rbPg2_UPS_Input4.Checked = true;

            // As in option 2, the main input transformer and its primary cable are built only when
            // absent, but this transformer also receives a "T" designation.
            if (!this.ActiveUps.PrimaryFeederTransformer)
            {
                this.ActiveUps.PrimaryFeederTransformer = true;
                this.ActiveInputTransformer = new CircuitTransformer();
                this.ActiveInputTransformer.ReferenceDesignation = this.GetNew81346Designation("T");
                this.ActiveInputTransformer.Sn = this.ActiveTerminator.Sn;
                this.ActiveInputTransformer.UnPrimary = this.ActiveDistributor.Un;
                this.ActiveInputTransformer.UnSecondary = this.ActiveUps.UnPrimary;
                if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                {
                    if (this.ActiveInputTransformer.VectorGroup == VectorGroupEnum.Yy0)
                    {
                        this.ActiveInputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                    }
                }
                else
                {
                    this.ActiveInputTransformer.VectorGroup = VectorGroupEnum.Yy0;
                }

                this.ActiveCircuit.InsertDeviceUpstreamOfDevice(this.ActiveInputTransformer, this.ActiveUps);
                if (this.ActivePrimaryCable == null)
                {
                    this.ActivePrimaryCable = new CircuitCable();
                    this.ActivePrimaryCable.ReferenceDesignation = this.GetNew81346Designation("W");
                    this.ActiveCircuit.InsertDeviceUpstreamOfDevice(
                        this.ActivePrimaryCable, 
                        this.ActiveInputTransformer);
                }
            }

            // The switch-circuit transformer is built as in option 3 and gets a "T" designation
            // too. Nothing is removed and the UPS voltages are not recomputed, since both feeds
            // are transformed.
            if (!this.ActiveUps.SwitchFeederTransformer)
            {
                this.ActiveUps.SwitchFeederTransformer = true;
                var circuitTransformer = new CircuitTransformer();
                circuitTransformer.ReferenceDesignation = this.GetNew81346Designation("T");
                circuitTransformer.Sn = this.ActiveUps.Sn;
                circuitTransformer.UnPrimary = this.ActiveDistributor.Un;
                circuitTransformer.UnSecondary = this.ActiveUps.UnPrimary;
                if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                {
                    if (circuitTransformer.VectorGroup == VectorGroupEnum.Yy0)
                    {
                        circuitTransformer.VectorGroup = VectorGroupEnum.Dy11;
                    }
                }
                else
                {
                    circuitTransformer.VectorGroup = VectorGroupEnum.Yy0;
                }

                this.ActiveUps.SwitchCircuit.InsertBeforeEndOfCircuit(circuitTransformer);
                if (this.ActiveUps.SwitchCircuit.PrimaryCable == null)
                {
                    var circuitCable = new CircuitCable();
                    circuitCable.ReferenceDesignation = this.GetNew81346Designation("W");
                    this.ActiveUps.SwitchCircuit.InsertDeviceUpstreamOfDevice(circuitCable, circuitTransformer);
                }
            }

            // The output radio buttons' Enabled states are left untouched here.
            this.ShowUpsInternalTransformers();
            this.ShowUpsInput();
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Output1
        private void rbPg2_UPS_Output1_Click(object sender, EventArgs e)
        {
            // Output option 1 connects the UPS to the terminator with only a cable: no output
            // transformer and no overload device.
            this.rbPg2_UPS_Output1.Checked = true;
            this.rbPg2_UPS_Output2.Checked = false;
            this.rbPg2_UPS_Output3.Checked = false;
            this.rbPg2_UPS_Output4.Checked = false;
            this.rbPg2_UPS_Output5.Checked = false;
            this.rbPg2_UPS_Output6.Checked = false;
            this.ActiveUps.OutputFeederTransformer = false;
            this.ActiveUps.OutputProtectiveDevice = false;
            this.ActiveUps.OutputProtectiveDeviceAtEnd = false;
            // The overload device, output secondary cable and output transformer are removed
            // before ActiveOlPd is nulled below, because the removal needs the reference.
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveOlPd);
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputSecondaryCable);
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputTransformer);

            // When no output primary cable exists, one made by CopyUpsPrimaryCable is placed
            // directly downstream of the UPS.
            if (this.ActiveCircuit.UpsOutputPrimaryCable == null)
            {
                this.ActiveCircuit.InsertDeviceDownstreamOfDevice(this.CopyUpsPrimaryCable(), this.ActiveUps);
            }

            this.ActiveOlPd = null;
            // When a UPS transformer is needed, the voltage step must happen on the input side, so
            // the UPS is set to output the terminator's Un.
            if (this.IsUpsTransformerNeeded())
            {
                this.ActiveUps.UnSecondary = this.ActiveTerminator.Un;

                // Sn scales by the old UnPrimary over the new UnSecondary before UnPrimary is
                // overwritten. Example: UnPrimary 400, terminator Un 230, Sn 10 gives Sn ≈ 17.39,
                // and UnPrimary then becomes 230.
                this.ActiveUps.Sn *= this.ActiveUps.UnPrimary / this.ActiveUps.UnSecondary;
                this.ActiveUps.UnPrimary = this.ActiveUps.UnSecondary;
                this.CalculateUpsIn();
                this.txtPg2_UpsPower.DoubleValue = this.ActiveUps.Sn;
                this.txtPg2_UpsUnPrimary.DoubleValue = this.ActiveUps.UnPrimary;
                this.txtPg2_UpsUnSecondary.DoubleValue = this.ActiveUps.UnSecondary;
                this.txtPg2_UpsInPrimary.DoubleValue = this.ActiveUps.InPrimary;
                this.txtPg2_UpsInSecondary.DoubleValue = this.ActiveUps.InSecondary;
                // With a separate static-switch feeder, a missing switch transformer is supplied
                // through input option 3, or through option 4 when the main input transformer
                // exists, and the return leaves the refresh to that handler. Otherwise the
                // existing switch transformer's Sn is raised, if needed, to at least the
                // terminator's Sn.
                if (this.ActiveUps.SeparateFeederStaticSwitch)
                {
                    if (this.ActiveUps.SwitchCircuit.TransformerInCircuit == null)
                    {
                        if (this.ActiveInputTransformer == null)
                        {
                            this.rbPg2_UPS_Input3_Click(sender, e);
                            return;
                        }
                        else
                        {
                            this.rbPg2_UPS_Input4_Click(sender, e);
                            return;
                        }
                    }
                    else
                    {
                        this.ActiveCircuit.UpsSwitchTransformer.Sn = Math.Max(
                            this.ActiveCircuit.UpsSwitchTransformer.Sn, 
                            this.ActiveTerminator.Sn);
                    }
                }
                else if (!this.ActiveUps.PrimaryFeederTransformer)
                {
                    this.rbPg2_UPS_Input2_Click(sender, e);
                    return;
                }
            }

            this.ShowUpsInternalTransformers();
            this.ShowUpsOutput();
            // Output options 1–3 run CheckDimensioning(true) before the fault calculations, after
            // the output chain has been rebuilt.
            this.CheckDimensioning(true);
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Output2
        private void rbPg2_UPS_Output2_Click(object sender, EventArgs e)
        {
            // Output option 2 places the overload protective device directly after the UPS,
            // followed by the output primary cable.
            this.rbPg2_UPS_Output1.Checked = false;
            this.rbPg2_UPS_Output2.Checked = true;
            this.rbPg2_UPS_Output3.Checked = false;
            this.rbPg2_UPS_Output4.Checked = false;
            this.rbPg2_UPS_Output5.Checked = false;
            this.rbPg2_UPS_Output6.Checked = false;
            this.ActiveUps.OutputFeederTransformer = false;
            this.ActiveUps.OutputProtectiveDevice = true;
            this.ActiveUps.OutputProtectiveDeviceAtEnd = false;
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputSecondaryCable);
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputTransformer);

            // An existing device is removed and reinserted rather than recreated, which moves it
            // to directly after the UPS while keeping its settings and designation. A new device
            // receives a designation first.
            if (this.ActiveOlPd == null)
            {
                this.ActiveOlPd = new CircuitProtectiveDevice();
                this.GetNew81346DesignationForProtectiveDevice(this.ActiveOlPd);
            }
            else
            {
                this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveOlPd);
            }

            this.ActiveCircuit.InsertDeviceDownstreamOfDevice(this.ActiveOlPd, this.ActiveUps);
            // The device's function is set to Overload on every call, including for a device kept
            // from option 3.
            this.ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;

            // When the primary cable is missing, its copy goes after the protective device, which
            // gives the order UPS, device, cable.
            if (this.ActiveCircuit.UpsOutputPrimaryCable == null)
            {
                this.ActiveCircuit.InsertDeviceDownstreamOfDevice(this.CopyUpsPrimaryCable(), this.ActiveOlPd);
            }

            // The voltage alignment and any hand-over to an input handler are the same as for
            // output option 1.
            if (this.IsUpsTransformerNeeded())
            {
                this.ActiveUps.UnSecondary = this.ActiveTerminator.Un;

                this.ActiveUps.Sn *= this.ActiveUps.UnPrimary / this.ActiveUps.UnSecondary;
                this.ActiveUps.UnPrimary = this.ActiveUps.UnSecondary;
                this.CalculateUpsIn();
                this.txtPg2_UpsPower.DoubleValue = this.ActiveUps.Sn;
                this.txtPg2_UpsUnPrimary.DoubleValue = this.ActiveUps.UnPrimary;
                this.txtPg2_UpsUnSecondary.DoubleValue = this.ActiveUps.UnSecondary;
                this.txtPg2_UpsInPrimary.DoubleValue = this.ActiveUps.InPrimary;
                this.txtPg2_UpsInSecondary.DoubleValue = this.ActiveUps.InSecondary;
                if (this.ActiveUps.SeparateFeederStaticSwitch)
                {
                    if (this.ActiveUps.SwitchCircuit.TransformerInCircuit == null)
                    {
                        if (this.ActiveInputTransformer == null)
                        {
                            this.rbPg2_UPS_Input3_Click(sender, e);
                            return;
                        }
                        else
                        {
                            this.rbPg2_UPS_Input4_Click(sender, e);
                            return;
                        }
                    }
                    else
                    {
                        this.ActiveCircuit.UpsSwitchTransformer.Sn = Math.Max(
                            this.ActiveCircuit.UpsSwitchTransformer.Sn, 
                            this.ActiveTerminator.Sn);
                    }
                }
                else if (!this.ActiveUps.PrimaryFeederTransformer)
                {
                    this.rbPg2_UPS_Input2_Click(sender, e);
                    return;
                }
            }

            this.ShowUpsInternalTransformers();
            this.ShowUpsOutput();
            this.CheckDimensioning(true);
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Output3
        private void rbPg2_UPS_Output3_Click(object sender, EventArgs e)
        {
            // Output option 3 places the output primary cable first and the overload device at the
            // end of the cable, after it.
            this.rbPg2_UPS_Output1.Checked = false;
            this.rbPg2_UPS_Output2.Checked = false;
            this.rbPg2_UPS_Output3.Checked = true;
            this.rbPg2_UPS_Output4.Checked = false;
            this.rbPg2_UPS_Output5.Checked = false;
            this.rbPg2_UPS_Output6.Checked = false;
            this.ActiveUps.OutputFeederTransformer = false;
            this.ActiveUps.OutputProtectiveDevice = true;
            this.ActiveUps.OutputProtectiveDeviceAtEnd = true;
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputSecondaryCable);
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputTransformer);

            // The local variable only tests whether a cable exists. When the copy is inserted, it
            // stays null, which is why the device is placed using the circuit's property instead.
            CircuitCable circuitCable = this.ActiveCircuit.UpsOutputPrimaryCable;
            if (circuitCable == null)
            {
                this.ActiveCircuit.InsertDeviceDownstreamOfDevice(this.CopyUpsPrimaryCable(), this.ActiveUps);
            }

            // As in option 2, an existing device is removed and reinserted so it moves to its new
            // place downstream of the cable.
            if (this.ActiveOlPd == null)
            {
                this.ActiveOlPd = new CircuitProtectiveDevice();
                this.GetNew81346DesignationForProtectiveDevice(this.ActiveOlPd);
            }
            else
            {
                this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveOlPd);
            }

            this.ActiveCircuit.InsertDeviceDownstreamOfDevice(this.ActiveOlPd, this.ActiveCircuit.UpsOutputPrimaryCable);
            this.ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;

            // The voltage alignment and the hand-over rules match output options 1 and 2.
            if (this.IsUpsTransformerNeeded())
            {
                this.ActiveUps.UnSecondary = this.ActiveTerminator.Un;

                this.ActiveUps.Sn *= this.ActiveUps.UnPrimary / this.ActiveUps.UnSecondary;
                this.ActiveUps.UnPrimary = this.ActiveUps.UnSecondary;
                this.CalculateUpsIn();
                this.txtPg2_UpsPower.DoubleValue = this.ActiveUps.Sn;
                this.txtPg2_UpsUnPrimary.DoubleValue = this.ActiveUps.UnPrimary;
                this.txtPg2_UpsUnSecondary.DoubleValue = this.ActiveUps.UnSecondary;
                this.txtPg2_UpsInPrimary.DoubleValue = this.ActiveUps.InPrimary;
                this.txtPg2_UpsInSecondary.DoubleValue = this.ActiveUps.InSecondary;
                if (this.ActiveUps.SeparateFeederStaticSwitch)
                {
                    if (this.ActiveUps.SwitchCircuit.TransformerInCircuit == null)
                    {
                        if (this.ActiveInputTransformer == null)
                        {
                            this.rbPg2_UPS_Input3_Click(sender, e);
                            return;
                        }
                        else
                        {
                            this.rbPg2_UPS_Input4_Click(sender, e);
                            return;
                        }
                    }
                    else
                    {
                        this.ActiveCircuit.UpsSwitchTransformer.Sn = Math.Max(
                            this.ActiveCircuit.UpsSwitchTransformer.Sn, 
                            this.ActiveTerminator.Sn);
                    }
                }
                else if (!this.ActiveUps.PrimaryFeederTransformer)
                {
                    this.rbPg2_UPS_Input2_Click(sender, e);
                    return;
                }
            }

            this.ShowUpsInternalTransformers();
            this.ShowUpsOutput();
            this.CheckDimensioning(true);
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }

        /// UPS Output4
        private void rbPg2_UPS_Output4_Click(object sender, EventArgs e)
        {
            // Output option 4 uses an output transformer ahead of the terminator and no overload
            // device, so ActiveOlPd is removed and nulled.
            this.rbPg2_UPS_Output1.Checked = false;
            this.rbPg2_UPS_Output2.Checked = false;
            this.rbPg2_UPS_Output3.Checked = false;
            this.rbPg2_UPS_Output4.Checked = true;
            this.rbPg2_UPS_Output5.Checked = false;
            this.rbPg2_UPS_Output6.Checked = false;
            this.ActiveUps.OutputProtectiveDevice = false;
            this.ActiveUps.OutputProtectiveDeviceAtEnd = false;
            this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveOlPd);
            this.ActiveOlPd = null;

            // A transformer is added only when none is flagged. It is sized from the terminator's
            // Sn and converts the UPS secondary voltage to the terminator's Un.
            if (!this.ActiveUps.OutputFeederTransformer)
            {
                this.ActiveUps.OutputFeederTransformer = true;
                var circuitTransformer = new CircuitTransformer();
                circuitTransformer.ReferenceDesignation = this.GetNew81346Designation("T");
                circuitTransformer.Sn = this.ActiveTerminator.Sn;
                circuitTransformer.UnPrimary = this.ActiveUps.UnSecondary;
                circuitTransformer.UnSecondary = this.ActiveTerminator.Un;
                // The transformer is new, so a three-line terminator always gets Dy11 here and any
                // other arrangement gets Yy0. The transformer is inserted directly upstream of the
                // terminator.
                if (LiveConductorArrangement.Is3Line(this.ActiveTerminator.LiveConductorArrangement))
                {
                   circuitTransformer.VectorGroup = VectorGroupEnum.Dy11;
                }
                else
                {
                   circuitTransformer.VectorGroup =VectorGroupEnum.Yy0;
                }

                this.ActiveCircuit.InsertDeviceUpstreamOfDevice(circuitTransformer, this.ActiveTerminator);
            }

            // With InternalTransformers set, the output primary cable is removed and a copied
            // cable is placed downstream of the output transformer when no secondary cable exists.
            // Otherwise a copied cable is placed upstream of the transformer when no primary cable
            // exists.
            if (this.ActiveUps.InternalTransformers)
            {
                this.ActiveCircuit.RemoveDeviceFromCircuit(this.ActiveCircuit.UpsOutputPrimaryCable);
                if (this.ActiveCircuit.UpsOutputSecondaryCable == null)
                {
                    this.ActiveCircuit.InsertDeviceDownstreamOfDevice(
                        this.CopyUpsPrimaryCable(), 
                        this.ActiveCircuit.UpsOutputTransformer);
                }
            }
            else if (this.ActiveCircuit.UpsOutputPrimaryCable == null)
            {
                this.ActiveCircuit.InsertDeviceUpstreamOfDevice(
                    this.CopyUpsPrimaryCable(), 
                    this.ActiveCircuit.UpsOutputTransformer);
            }

            // UpsOutputTransformer is read after the insertion above, so the cable placement
            // depends on the circuit reporting that transformer.
            this.ShowUpsInternalTransformers();
            this.ShowUpsOutput();
            this.DoFaultCalculationsAndChecks(false);

            this.DrawCircuitDiagram();
        }
        #endregion
    }
}
#endregion
