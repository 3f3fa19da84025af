/*
 * Works out which earthing and live-conductor arrangements a circuit's terminating distributor may
 * use, fills the matching form combo boxes, and decides whether a PEN-size option is shown. The
 * first two methods each mark allowed enum values in an enum-to-bool dictionary. They branch on
 * whether the supply comes from a UPS, an input transformer or a plain distributor, and on
 * NoOfSubCircuits, since a terminator that already feeds subcircuits is mostly held to its current
 * value. When their flag argument is true they also write a chosen arrangement back to the active
 * terminator. The true entries become an item list bound to both the Db and Bts combos, and a
 * combo is disabled when it has one entry or fewer. The live-conductor method reads the
 * terminator's earthing arrangement, which the earthing method may overwrite, and it also adjusts
 * transformer vector groups.
 */
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using FebGui.WinForms;
using System.Collections;
using System.Collections.Generic;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        /// <summary>
        /// When setEarthingArangement is true, the terminator's EarthingArrangement may be
        /// overwritten with the arrangement the parent supply dictates. When it is false, only the
        /// offered list changes, although the TN-C branch can still alter the terminator.
        /// </summary>
        private void SetDistributionBoardEarthingArrangement(bool setEarthingArangement)
        {
            // Only CircuitDistributor terminators carry an earthing arrangement. For any other
            // terminator the method returns before touching the dictionary or the combos, so they
            // keep their previous contents.
            if (!(ActiveTerminator is CircuitDistributor))
            {
                return;
            }

            CircuitDistributor activeTerminatorInCbo = (CircuitDistributor)ActiveTerminator;

            // Resets every enum value to false. The indexer also adds any missing key, so after
            // this loop the shared dictionary holds one entry per enum value and later steps only
            // switch entries on.
            foreach (EarthingArrangementEnum value in System.Enum.GetValues(typeof(EarthingArrangementEnum)))
            {
                EarthingArrangementDict[value] = false;
            }

            // A DC parent distributor allows nothing but DC. The switch further down tests the
            // same property, so DC never reaches it.
            if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
                EarthingArrangementDict[EarthingArrangementEnum.DC] = true;
            }
            // Overordnet Circuit er Ups
            else if (ActiveUps != null)
            {
                // With a UPS as parent, an empty terminator or one without a neutral may pick IT,
                // TT, TN-S or impedance-earthed net. A terminator with subcircuits and a neutral
                // is locked to its current value; for example, 2 subcircuits on L1_L2_L3_N leaves
                // only the existing earthing arrangement in the list.
                if (NoOfSubCircuits == 0 || !LiveConductorArrangement.IsWithN(activeTerminatorInCbo.LiveConductorArrangement))
                {
                    EarthingArrangementDict[EarthingArrangementEnum.IT] = true;
                    EarthingArrangementDict[EarthingArrangementEnum.TT] = true;
                    EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                    EarthingArrangementDict[EarthingArrangementEnum.IMP_NET] = true;
                }
                else
                {
                    EarthingArrangementDict[activeTerminatorInCbo.EarthingArrangement] = true;
                }
            }
            // Overordnet circuit er Input transformer
            else if (ActiveInputTransformer != null)
            {
                // Spesialtilfelle
                // den overordnede circuit er transformerinn til Distribusjonskretsen
                // Ny: Brukeren trenger ikke endre noe.
                if (ActiveDistributor == FebPlant.HighVoltageDistributionBoard)
                {
                    // The high-voltage distribution board keeps whatever earthing arrangement the
                    // terminator already has, and it is the only choice offered.
                    EarthingArrangementDict[activeTerminatorInCbo.EarthingArrangement] = true;
                }
                else if (NoOfSubCircuits == 0 || !LiveConductorArrangement.IsWithN(
                             activeTerminatorInCbo.LiveConductorArrangement)
                         && !EarthingArrangement.IsTN_C(activeTerminatorInCbo.EarthingArrangement))
                {
                    EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                    // TN-C-S is offered only while the terminator has no subcircuits.
                    if (NoOfSubCircuits == 0)
                        EarthingArrangementDict[EarthingArrangementEnum.TN_C_S] = true;
                    EarthingArrangementDict[EarthingArrangementEnum.IT] = true;
                    EarthingArrangementDict[EarthingArrangementEnum.TT] = true;
                    // TN-C is offered only for a non-UK design basis, and only while the
                    // terminator has no subcircuits.
                    if (!DesignBasis.IsUK(ActiveCircuit.DesignBasis) && NoOfSubCircuits == 0)
                        EarthingArrangementDict[EarthingArrangementEnum.TN_C] = true;
                }
                else
                {
                    // The terminator keeps its present arrangement as the single choice.
                    EarthingArrangementDict[activeTerminatorInCbo.EarthingArrangement] = true;
                }
            }
            else
            {
                // Overordnet circuit er ActiveDistributor
                if (NoOfSubCircuits > 0)
                {
                    // With a plain distributor as parent, existing subcircuits lock the terminator
                    // to its current earthing arrangement. Only an empty terminator gets choices
                    // derived from the parent distributor's arrangement.
                    EarthingArrangementDict[activeTerminatorInCbo.EarthingArrangement] = true;
                }
                else
                {
                    // The parent distributor's earthing arrangement decides the choices. An enum
                    // value without a case here leaves every entry false, so the combos receive an
                    // empty list.
                    switch (ActiveDistributor.EarthingArrangement)
                    {
                        // TN-S-Distributor
                        case EarthingArrangementEnum.TN_S:
                        {
                            // Under a TN-S parent the terminator is offered TN-S, plus TT for a UK
                            // design basis. With the flag set, the terminator is forced to TN-S.
                            EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                            if (DesignBasis.IsUK(ActiveDistributor.DesignBasis))
                                EarthingArrangementDict[EarthingArrangementEnum.TT] = true;
                            // Hvis væremåte er valgt skal EarthingArrangement bestemmes av dette
                            if (setEarthingArangement)
                                activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_S;
                            break;
                        }

                        // TN-C-S-Distributor
                        case EarthingArrangementEnum.TN_C_S:
                        {
                            // A single-line or two-line circuit with neutral under a TN-C-S parent
                            // is treated like the TN-S parent case: TN-S, plus TT for UK, and
                            // forced to TN-S.
                            if (LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement) ||
                                LiveConductorArrangement.Is2LineAndN(ActiveCircuit.LiveConductorArrangement))
                            {
                                EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                                if (DesignBasis.IsUK(ActiveDistributor.DesignBasis))
                                    EarthingArrangementDict[EarthingArrangementEnum.TT] = true;
                                // Hvis væremåte er valgt skal EarthingArrangement bestemmes av dette
                                if (setEarthingArangement)
                                    activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_S;
                            }
                            else if ((activeTerminatorInCbo is DistributionBoard
                                      || activeTerminatorInCbo is CircuitBusbarTrunking))
                            {
                                // For a UK design basis, boards and busbar trunking under TN-C-S
                                // may only be TN-S or TT, and with the flag set they become TN-S.
                                if (DesignBasis.IsUK(ActiveCircuit.DesignBasis))
                                {
                                    EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                                    EarthingArrangementDict[EarthingArrangementEnum.TT] = true;

                                    // Hvis væremåte er valgt skal EarthingArrangement bestemmes av dette
                                    if (setEarthingArangement)
                                        activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_S;
                                }
                                else
                                {
                                    // Non-UK boards and busbar trunking get TN-S when empty or
                                    // already TN-S. TN-C-S and TN-C are added only for L1_L2_L3 or
                                    // two-line-only circuits. For example, with 2 subcircuits,
                                    // terminator TN-C and circuit L1_L2_L3, TN-C-S and TN-C are
                                    // offered but TN-S is not.
                                    if (NoOfSubCircuits == 0 || EarthingArrangement.IsTN_S(activeTerminatorInCbo.EarthingArrangement))
                                        EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                                    if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3
                                        || LiveConductorArrangement.Is2LineOnly(ActiveCircuit.LiveConductorArrangement))
                                    {
                                        // TN-C-S is offered when the terminator is empty or is not
                                        // already TN-S.
                                        if (NoOfSubCircuits == 0 || !EarthingArrangement.IsTN_S(activeTerminatorInCbo.EarthingArrangement))
                                            EarthingArrangementDict[EarthingArrangementEnum.TN_C_S] = true;
                                        // TN-C is offered when the terminator is empty or is
                                        // already TN-C.
                                        if (NoOfSubCircuits == 0 || EarthingArrangement.IsTN_C(activeTerminatorInCbo.EarthingArrangement))
                                            EarthingArrangementDict[EarthingArrangementEnum.TN_C] = true;
                                    }

                                    // Hvis væremåte er valgt skal EarthingArrangement bestemmes av dette
                                    if (setEarthingArangement)
                                    {
                                        // With the flag set, a terminator already on TN-S, TN-C-S
                                        // or TN-C keeps that value. Any other value is left
                                        // untouched.
                                        switch (activeTerminatorInCbo.EarthingArrangement)
                                        {
                                            case EarthingArrangementEnum.TN_S:
                                                activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_S;
                                                break;
                                            case EarthingArrangementEnum.TN_C_S:
                                                activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                                                break;
                                            case EarthingArrangementEnum.TN_C:
                                                activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_C;
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Every other terminator type under a TN-C-S parent is offered
                                // TN-S.
                                EarthingArrangementDict[EarthingArrangementEnum.TN_S] = true;
                                // This path covers a non-UK BranchNode. The order of steps matters
                                // here: a TN-C-S terminator is first switched to TN-S when the
                                // flag is set, so the test just below then fails, and TN-C-S stays
                                // offered only if there are no subcircuits.
                                if (activeTerminatorInCbo is BranchNode && !DesignBasis.IsUK(ActiveCircuit.DesignBasis))
                                {
                                    if (setEarthingArangement && EarthingArrangement.IsTN_C_S(activeTerminatorInCbo.EarthingArrangement))
                                        activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_S;
                                    if (NoOfSubCircuits == 0 || EarthingArrangement.IsTN_C_S(activeTerminatorInCbo.EarthingArrangement))
                                        EarthingArrangementDict[EarthingArrangementEnum.TN_C_S] = true;
                                    if (NoOfSubCircuits == 0 || EarthingArrangement.IsTN_C(activeTerminatorInCbo.EarthingArrangement))
                                        EarthingArrangementDict[EarthingArrangementEnum.TN_C] = true;
                                }
                                else
                                {
                                    // Other terminators, or a BranchNode on a UK basis, get TN-C-S
                                    // unless they already have subcircuits on TN-S. They get TN-C
                                    // when empty or already TN-C, and with the flag set they are
                                    // forced to TN-S.
                                    if (NoOfSubCircuits == 0 || !EarthingArrangement.IsTN_S(activeTerminatorInCbo.EarthingArrangement))
                                        EarthingArrangementDict[EarthingArrangementEnum.TN_C_S] = true;
                                    if (NoOfSubCircuits == 0 || EarthingArrangement.IsTN_C(activeTerminatorInCbo.EarthingArrangement))
                                    {
                                        EarthingArrangementDict[EarthingArrangementEnum.TN_C] = true;
                                    }

                                    // Hvis væremåte er valgt skal EarthingArrangement bestemmes av dette
                                    if (setEarthingArangement)
                                        activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_S;
                                }
                            }
                            break;
                        }

                        // TN-C-Distributor
                        case EarthingArrangementEnum.TN_C:
                        {
                            // Under a TN-C parent, TN-C-S is offered in every case. A UK basis
                            // adds TT and, with the flag set, moves the terminator to TN-C-S. A
                            // non-UK basis adds TN-C when the terminator is empty or already TN-C.
                            EarthingArrangementDict[EarthingArrangementEnum.TN_C_S] = true;
                            if (DesignBasis.IsUK(ActiveCircuit.DesignBasis))
                            {
                                EarthingArrangementDict[EarthingArrangementEnum.TT] = true;
                                if (setEarthingArangement)
                                    activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                            }
                            else if (NoOfSubCircuits == 0 || EarthingArrangement.IsTN_C(activeTerminatorInCbo.EarthingArrangement))
                            {
                                EarthingArrangementDict[EarthingArrangementEnum.TN_C] = true;
                            }

                            // Terminators other than DistributionBoard and BranchNode always get
                            // TN-C, including on a UK basis. Their three-line-and-neutral live
                            // arrangement is changed to L1_L2_L3 even when the flag is false.
                            if (!(activeTerminatorInCbo is DistributionBoard || activeTerminatorInCbo is BranchNode))
                            {
                                EarthingArrangementDict[EarthingArrangementEnum.TN_C] = true;
                                if (setEarthingArangement)
                                    activeTerminatorInCbo.EarthingArrangement = EarthingArrangementEnum.TN_C;

                                if (LiveConductorArrangement.Is3LineAndN(activeTerminatorInCbo.LiveConductorArrangement))
                                    activeTerminatorInCbo.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                            }

                            break;
                        }

                        // IT-Distributor
                        case EarthingArrangementEnum.IT:
                        {
                            // IT, TT and impedance-earthed-net parents each pass their own
                            // arrangement down as the single choice.
                            EarthingArrangementDict[EarthingArrangementEnum.IT] = true;
                            break;
                        }

                        // TT-Distributor
                        case EarthingArrangementEnum.TT:
                        {
                            EarthingArrangementDict[EarthingArrangementEnum.TT] = true;
                            break;
                        }

                        // ImpedanceEarthedNetArrangement-Distributor
                        case EarthingArrangementEnum.IMP_NET:
                        {
                            EarthingArrangementDict[EarthingArrangementEnum.IMP_NET] = true;
                            break;
                        }
                    }
                }
            }

            // Impedance-earthed net is removed after all branches have run, unless the licence
            // option is present or the plant is only being viewed. An unlicensed IMP_NET parent
            // therefore leaves the combos empty.
            if (!FebLicenseInfo.OptionImpedanceEarthedNet && !FebPlant.ViewPlantOnly)
            {
                EarthingArrangementDict[EarthingArrangementEnum.IMP_NET] = false;
            }

            // One EarthingArrangementEnumItem is built per true entry, listed in the dictionary's
            // enumeration order.
            ArrayList earthingArrangementEnumItemArrayList = new ArrayList();
            foreach (KeyValuePair<EarthingArrangementEnum, bool> keyValuePair in EarthingArrangementDict)
            {
                if (keyValuePair.Value)
                {
                    earthingArrangementEnumItemArrayList.Add(new EarthingArrangementEnumItem(keyValuePair.Key));
                }
            }

            // DisplayMember and ValueMember name properties of EarthingArrangementEnumItem.
            // SelectedValue selects the terminator's current arrangement, so it must be set after
            // the DataSource.
            cboPg1_Db_EarthingArrangement.DataSource = earthingArrangementEnumItemArrayList;
            cboPg1_Db_EarthingArrangement.DisplayMember = "EarthingArrangementEnumText";
            cboPg1_Db_EarthingArrangement.ValueMember = "EarthingArrangement";
            cboPg1_Db_EarthingArrangement.SelectedValue = activeTerminatorInCbo.EarthingArrangement;
            // A single fixed choice leaves nothing to pick, so the combo is disabled unless there
            // are at least two items.
            cboPg1_Db_EarthingArrangement.Enabled = cboPg1_Db_EarthingArrangement.Items.Count > 1;

            // The busbar-trunking combo is bound to the same list instance as the
            // distribution-board combo and is set up the same way.
            cboPg1_Bts_EarthingArrangement.DataSource = earthingArrangementEnumItemArrayList;
            cboPg1_Bts_EarthingArrangement.DisplayMember = "EarthingArrangementEnumText";
            cboPg1_Bts_EarthingArrangement.ValueMember = "EarthingArrangement";
            cboPg1_Bts_EarthingArrangement.SelectedValue = activeTerminatorInCbo.EarthingArrangement;
            cboPg1_Bts_EarthingArrangement.Enabled = cboPg1_Bts_EarthingArrangement.Items.Count > 1;
        }

        /// <summary>
        /// Builds the allowed live-conductor arrangements for the terminator from the supply
        /// circuit's arrangement, the parent type and the terminator's earthing arrangement. It
        /// then rebinds the Db and Bts combos. When setLiveConductorArrangementLoad is true, it
        /// writes a chosen arrangement to the terminator. Vector-group and UPS updates run on every
        /// call that reaches them, whatever the flag.
        /// </summary>
        private void SetLiveConductorArrangementLoad(bool setLiveConductorArrangementLoad)
        {
            // A terminator that is not a CircuitDistributor simply follows the supply circuit when
            // the flag is set. The method then returns without rebinding the combos.
            if (!(ActiveTerminator is CircuitDistributor))
            {
                if (setLiveConductorArrangementLoad)
                {
                    ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                }

                return;
            }

            //Build dictionay for true/false usage
            Dictionary<LiveConductorArrangementEnum, bool> liveConductorArrangementDict = new Dictionary<LiveConductorArrangementEnum, bool>();
            ArrayList liveConductorArrangementEnumItemArrayList = new ArrayList();

            // A DC parent allows only Lp_Lm, and the terminator is set to it whatever the flag.
            // The dictionary stays empty, so the vector-group updates, the UPS calculation and the
            // list loop are all skipped, and the combos get a single disabled entry.
            if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
                liveConductorArrangementEnumItemArrayList.Add(new LiveConductorArrangementEnumItem(LiveConductorArrangementEnum.Lp_Lm));
                ActiveTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
            }
            else
            {
                // Unlike the earthing method, this uses Add on a fresh local dictionary. Every
                // enum value becomes a key set to false, and later steps only switch entries on.
                foreach (LiveConductorArrangementEnum value in System.Enum.GetValues(typeof(LiveConductorArrangementEnum)))
                {
                    liveConductorArrangementDict.Add(value, false);
                }

                // Overordnet Circuit er Ups
                if (ActiveUps != null)
                {
                    // With a UPS parent and TN-S or TT earthing, L1_L2_L3_N is offered when the
                    // circuit or the terminator already has three lines plus neutral.
                    if (EarthingArrangement.IsTN_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement)
                        || EarthingArrangement.IsTT(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                    {
                        if (LiveConductorArrangement.Is3LineAndN(ActiveCircuit.LiveConductorArrangement)
                            || LiveConductorArrangement.Is3LineAndN(ActiveTerminator.LiveConductorArrangement))
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                        // On a three-line circuit, L1_L2_L3 is offered when the terminator is
                        // empty or is three-line-only. L1_L2_L3_N is also offered when the UPS has
                        // any feeder transformer, or a separate static switch whose switch circuit
                        // is L1_L2_L3_N.
                        if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                        {
                            if (NoOfSubCircuits == 0 || LiveConductorArrangement.Is3LineOnly(ActiveTerminator.LiveConductorArrangement))
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3] = true;

                            if (ActiveUps.OutputFeederTransformer || ActiveUps.PrimaryFeederTransformer ||
                                ActiveUps.SwitchFeederTransformer)
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                            else if (ActiveUps.SeparateFeederStaticSwitch &&
                                     ActiveUps.SwitchCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                        }
                    }

                    // With TN-C-S earthing, L1_L2_L3_N is offered for an empty terminator on a
                    // three-line circuit, or when the terminator is already three lines plus
                    // neutral.
                    if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                    {
                        if ((NoOfSubCircuits == 0 && LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement)) ||
                            LiveConductorArrangement.Is3LineAndN(ActiveTerminator.LiveConductorArrangement))
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                    }

                    // Under a UPS, a three-line circuit also offers L1_L2_L3 by the same rule as
                    // above. An empty terminator, or one that is not three-line, additionally gets
                    // L1_L2, L1_L2_N and L1_N.
                    if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                    {
                        if (NoOfSubCircuits == 0 || LiveConductorArrangement.Is3LineOnly(ActiveTerminator.LiveConductorArrangement))
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3] = true;
                        if (NoOfSubCircuits == 0 || !LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                        {
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2] = true;
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_N] = true;
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_N] = true;

                            if (LiveConductorArrangement.Is3LineAndN(ActiveCircuit.LiveConductorArrangement) ||
                                ((EarthingArrangement.IsTN_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement) ||
                                  EarthingArrangement.IsTT(((CircuitDistributor)ActiveTerminator).EarthingArrangement)) &&
                                 (ActiveUps.OutputFeederTransformer || ActiveUps.PrimaryFeederTransformer ||
                                  ActiveUps.SwitchFeederTransformer))
                            )
                            {
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2] = true;
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_N] = true;
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_N] = true;
                            }
                        }
                    }
                    else
                    {
                        // A UPS circuit that is not three-line allows only its own arrangement.
                        liveConductorArrangementDict[ActiveCircuit.LiveConductorArrangement] = true;
                    }
                }
                // Input transformer
                else if (ActiveInputTransformer != null)
                {
                    // Under an input transformer, a three-line circuit offers L1_L2_L3_N for
                    // TN-C-S. For TN-S, TT or impedance-earthed net it offers L1_L2_L3_N, plus
                    // L1_L2_L3 when the terminator is empty or three-line-only. Any other earthing
                    // arrangement gets only L1_L2_L3.
                    if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                    {
                        if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        {
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                        }
                        else if (EarthingArrangement.IsTN_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement) ||
                                 EarthingArrangement.IsTT(((CircuitDistributor)ActiveTerminator).EarthingArrangement) ||
                                 EarthingArrangement.IsImpNet(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        {
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                            if (NoOfSubCircuits == 0 || LiveConductorArrangement.Is3LineOnly(((CircuitDistributor)ActiveTerminator).LiveConductorArrangement))
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3] = true;
                        }
                        else
                        {
                            liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3] = true;
                        }
                    }
                    else
                    {
                        // A non-three-line circuit under an input transformer allows only its own
                        // arrangement.
                        liveConductorArrangementDict[ActiveCircuit.LiveConductorArrangement] = true;
                    }
                }
                else if (LiveConductorArrangement.Is3LineAndN(ActiveCircuit.LiveConductorArrangement))
                {
                    liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                }
                else if (LiveConductorArrangement.Is3LineOnly(ActiveCircuit.LiveConductorArrangement))
                {
                    if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                    {
                        liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3_N] = true;
                    }
                    else if ((NoOfSubCircuits == 0 || LiveConductorArrangement.Is3LineOnly(ActiveTerminator.LiveConductorArrangement)))
                    {
                        liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_L3] = true;
                    }
                }

                // Overordnet circuit er ActiveDistributor
                if (ActiveInputTransformer == null && ActiveUps == null
                    && !LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                {
                    // For a two-line-only circuit, TN-S, IT, TT and impedance-earthed net offer
                    // the circuit's own arrangement. TN-C-S offers it only when the terminator
                    // already matches it or has no subcircuits.
                    if (LiveConductorArrangement.Is2LineOnly(ActiveCircuit.LiveConductorArrangement))
                    {
                        if (EarthingArrangement.IsTN_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement)
                            || EarthingArrangement.IsIT(((CircuitDistributor)ActiveTerminator).EarthingArrangement)
                            || EarthingArrangement.IsTT(((CircuitDistributor)ActiveTerminator).EarthingArrangement) ||
                            EarthingArrangement.IsImpNet(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        {
                            liveConductorArrangementDict[ActiveCircuit.LiveConductorArrangement] = true;
                        }
                        else if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        {
                            if (ActiveTerminator.LiveConductorArrangement == ActiveCircuit.LiveConductorArrangement
                                || NoOfSubCircuits == 0)
                                liveConductorArrangementDict[ActiveCircuit.LiveConductorArrangement] = true;
                        }

                        // TN-C-S also offers the neutral form of the circuit's arrangement. For
                        // example, L1_L2 adds L1_L2_N, while L1_N and L1_L2_N add themselves.
                        if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        {
                            if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_N] = true;
                            else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_N)
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_N] = true;
                            else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2)
                                liveConductorArrangementDict[LiveConductorArrangementEnum.L1_L2_N] = true;
                        }
                        else if (EarthingArrangement.IsTN_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        {
                            liveConductorArrangementDict[ActiveCircuit.LiveConductorArrangement] = true;
                        }
                    }
                    else
                    {
                        // Other non-three-line circuits under a plain distributor allow only their
                        // own arrangement.
                        liveConductorArrangementDict[ActiveCircuit.LiveConductorArrangement] = true;
                    }
                }

                //Skal alltid settes lik overordnet utstyr
                if (ActiveTerminator is CircuitBusbarTrunking)
                {
                    // This runs before the flag check whatever its value, so the keep-current test
                    // below compares against the copied circuit value for busbar trunking.
                    ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                }

                if (setLiveConductorArrangementLoad)
                {
                    // Starts from the supply circuit's arrangement and keeps the terminator's
                    // current arrangement only if it is offered in the dictionary. Every enum value
                    // was added as a key, so that loop also checks that the matching value is
                    // offered.
                    LiveConductorArrangementEnum beforeSetLiveConductorArrangementLoad =
                        ActiveCircuit.LiveConductorArrangement;
                    foreach (KeyValuePair<LiveConductorArrangementEnum, bool> keyValuePair in liveConductorArrangementDict)
                    {
                        if (keyValuePair.Key == ActiveTerminator.LiveConductorArrangement && keyValuePair.Value)
                        {
                            beforeSetLiveConductorArrangementLoad = ActiveTerminator.LiveConductorArrangement;
                            break;
                        }
                    }

                    // The terminator's earthing arrangement then overrides the pick. Under TN-S
                    // without an input transformer, it goes back to the circuit's arrangement.
                    // Under TN-C-S, three-line becomes L1_L2_L3_N and L1_L2 becomes L1_L2_N. For
                    // example, under a plain distributor a circuit on L1_L2_L3 with a TN-C-S
                    // terminator offers only L1_L2_L3_N, so the pick starts as L1_L2_L3 and ends
                    // as L1_L2_L3_N.
                    switch (((CircuitDistributor)ActiveTerminator).EarthingArrangement)
                    {
                        case EarthingArrangementEnum.TN_S:
                            {
                                if (ActiveInputTransformer == null)
                                {
                                    beforeSetLiveConductorArrangementLoad = ActiveCircuit.LiveConductorArrangement;
                                }

                                break;
                            }
                        case EarthingArrangementEnum.TN_C_S:
                            {
                                if (LiveConductorArrangement.Is3Line(beforeSetLiveConductorArrangementLoad))
                                    beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_L2_L3_N;
                                else if (LiveConductorArrangement.Is2LineOnly(beforeSetLiveConductorArrangementLoad))
                                {
                                    if (beforeSetLiveConductorArrangementLoad == LiveConductorArrangementEnum.L1_L2)
                                        beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_L2_N;
                                    else if (beforeSetLiveConductorArrangementLoad == LiveConductorArrangementEnum.L1_N)
                                        beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_N;
                                    else if (beforeSetLiveConductorArrangementLoad == LiveConductorArrangementEnum.L1_L2_N)
                                        beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_L2_N;
                                }

                                break;
                            }
                        // Under TN-C with an input transformer, the pick is derived from the
                        // circuit. A circuit with three lines plus neutral yields L1_L2_L3, and
                        // L1_L2_N yields L1_L2.
                        case EarthingArrangementEnum.TN_C:
                            {
                                if (ActiveInputTransformer != null)
                                {
                                    if (LiveConductorArrangement.Is3LineAndN(ActiveCircuit.LiveConductorArrangement))
                                        beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_L2_L3;
                                    else if (LiveConductorArrangement.Is2LineAndN(ActiveCircuit.LiveConductorArrangement))
                                    {
                                        if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                                            beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_L2;
                                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_N)
                                            beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_N;
                                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                                            beforeSetLiveConductorArrangementLoad = LiveConductorArrangementEnum.L1_L2_N;
                                    }
                                }

                                break;
                            }
                    }

                    // Under a UPS, a terminator that has subcircuits and is already three lines
                    // plus neutral keeps its arrangement. Every other case takes the derived
                    // value.
                    if (ActiveUps != null)
                    {
                        if (NoOfSubCircuits == 0 || !LiveConductorArrangement.Is3LineAndN(ActiveTerminator.LiveConductorArrangement))
                            ActiveTerminator.LiveConductorArrangement = beforeSetLiveConductorArrangementLoad;
                    }
                    else
                    {
                        ActiveTerminator.LiveConductorArrangement = beforeSetLiveConductorArrangementLoad;
                    }
                }

                // The input transformer's vector group follows the circuit. A three-line circuit
                // turns Yy0 into Dy11 and keeps any other group, while a non-three-line circuit is
                // forced to Yy0.
                if (ActiveInputTransformer != null)
                {
                    if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                    {
                        if (ActiveInputTransformer.VectorGroup == VectorGroupEnum.Yy0)
                            ActiveInputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                    }
                    else
                    {
                        ActiveInputTransformer.VectorGroup = VectorGroupEnum.Yy0;
                    }
                }

                // The UPS output and switch transformers follow the terminator's arrangement
                // instead. Because this runs after the write-back above, it sees the newly chosen
                // value. The same Yy0-to-Dy11 rule applies.
                if (ActiveUps != null)
                {
                    if (ActiveCircuit.UpsOutputTransformer != null)
                    {
                        if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                        {
                            if (ActiveCircuit.UpsOutputTransformer.VectorGroup == VectorGroupEnum.Yy0)
                                ActiveCircuit.UpsOutputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                        }
                        else
                            ActiveCircuit.UpsOutputTransformer.VectorGroup = VectorGroupEnum.Yy0;
                    }

                    if (ActiveCircuit.UpsSwitchTransformer != null)
                    {
                        if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                        {
                            if (ActiveCircuit.UpsSwitchTransformer.VectorGroup == VectorGroupEnum.Yy0)
                                ActiveCircuit.UpsSwitchTransformer.VectorGroup = VectorGroupEnum.Dy11;
                        }
                        else
                            ActiveCircuit.UpsSwitchTransformer.VectorGroup = VectorGroupEnum.Yy0;
                    }

                    // CalculateUpsIn runs only when IsGuidNotDefined reports the UPS Guid as not
                    // defined.
                    if (FebUtil.Operations.FebGuid.IsGuidNotDefined(ActiveUps.Guid))
                        CalculateUpsIn();
                }

                // One LiveConductorArrangementEnumItem is built per true entry, listed in the
                // dictionary's enumeration order.
                foreach (KeyValuePair<LiveConductorArrangementEnum, bool> keyValuePair in liveConductorArrangementDict)
                {
                    if (keyValuePair.Value)
                    {
                        liveConductorArrangementEnumItemArrayList.Add(new LiveConductorArrangementEnumItem(keyValuePair.Key));
                    }
                }
            }

            // SelectedValue uses the terminator's arrangement after any write-back, so the combo
            // shows the value just chosen. Both combos are bound to the same list instance.
            cboPg1_Db_LiveConductorArrangement.DataSource = liveConductorArrangementEnumItemArrayList;
            cboPg1_Db_LiveConductorArrangement.DisplayMember = "LiveConductorArrangementEnumText";
            cboPg1_Db_LiveConductorArrangement.ValueMember = "LiveConductorArrangement";
            cboPg1_Db_LiveConductorArrangement.SelectedValue = ActiveTerminator.LiveConductorArrangement;
            cboPg1_Db_LiveConductorArrangement.Enabled = cboPg1_Db_LiveConductorArrangement.Items.Count > 1;

            cboPg1_Bts_LiveConductorArrangement.DataSource = liveConductorArrangementEnumItemArrayList;
            cboPg1_Bts_LiveConductorArrangement.DisplayMember = "LiveConductorArrangementEnumText";
            cboPg1_Bts_LiveConductorArrangement.ValueMember = "LiveConductorArrangement";
            cboPg1_Bts_LiveConductorArrangement.SelectedValue = ActiveTerminator.LiveConductorArrangement;
            cboPg1_Bts_LiveConductorArrangement.Enabled = cboPg1_Db_LiveConductorArrangement.Items.Count > 1;
        }

        /// <summary>
        /// Sets CircuitIsTNC, shows the allow-small-PEN checkbox only when it applies, and keeps
        /// ActiveCircuit.AllowAnyPENsize consistent with that.
        /// </summary>
        private void ShowPENsize()
        {
            CircuitIsTNC = false;
            // A TN-C parent always makes the circuit TN-C.
            if (ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.TN_C)
            {
                CircuitIsTNC = true;
            }
            else if (ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.TN_C_S
                     && ActiveTerminator is CircuitDistributor)
            {
                // Under a TN-C-S parent, the circuit counts as TN-C when the distributor
                // terminator is not TN-S and there is no input transformer. A non-distributor
                // terminator under TN-C-S fails the else-if and falls to the PEN test below.
                if (((CircuitDistributor)ActiveTerminator).EarthingArrangement != EarthingArrangementEnum.TN_S
                    && ActiveInputTransformer == null)
                {
                    CircuitIsTNC = true;
                }
            }
            else
            {
                // Any other parent counts as TN-C only when its live-conductor arrangement is
                // L1_L2_L3_PEN.
                CircuitIsTNC = ActiveDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN;
            }

            // The checkbox is shown only for a TN-C circuit on a Swedish design basis.
            if (CircuitIsTNC && DesignBasis.IsSweden(ActiveCircuit.DesignBasis))
            {
                chkPg1_AllowSmallPEN.Visible = true;
            }
            else
            {
                chkPg1_AllowSmallPEN.Visible = false;
                // When hidden, the option is cleared on the circuit so that a stale true cannot
                // stay in effect unseen.
                ActiveCircuit.AllowAnyPENsize = false;
            }
            // The checkbox is synced last, after any clearing, so it shows the stored value.
            chkPg1_AllowSmallPEN.Checked = ActiveCircuit.AllowAnyPENsize;
        }
    }
}
