/*
 * Turns one circuit's calculated state into a report view model, and walks a whole plant to
 * produce a text dump. Generate reads the cables, busbar trunkings, protective devices and
 * transformers held in a RenroLinClass, plus the circuit's UPS and generator. For each group that
 * has entries it adds a translated headline and tab-separated paragraphs, then adds error and
 * warning sections. Small private formatters each render one component, falling back to a
 * translated not-selected text when parts are missing. PlantDump prepares one RenroLinClass for
 * the plant, then the recursive walk recomputes that state for each circuit, in depth-first board
 * order, before calling Generate and flattening its text.
 */
using System.Collections.Generic;
using System.Linq;
using RenroLin;
using RenroLin.PlantCalc;
using SelteVel;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;

namespace IxdeDex.PlantOverview
{
    /// <summary>
    /// Builds a CircuitReportVM for one circuit from a RenroLinClass whose calculation state already
    /// matches that circuit, and can dump a whole plant as plain text.
    /// </summary>
    public class CircuitReportGenerator
    {
        /// <summary>
        /// Maps text keys such as "txt_Cable" or "enum_..." names to display text; every label in
        /// the report passes through it.
        /// </summary>
        protected readonly System.Func<string, string> _translator;

        public CircuitReportGenerator(System.Func<string, string> translator)
        {
            _translator = translator;
        }

        /// <summary>
        /// Builds the contents in a fixed order: diagram, cables, busbar trunkings, protective
        /// devices, transformers, UPS, generator, errors, warnings. The title is set last. brg must
        /// already hold this circuit's calculation results, because every section reads them
        /// directly.
        /// </summary>
        public CircuitReportVM Generate(FebCircuit circuit, RenroLinClass brg)
        {
            var ret = new CircuitReportVM();
            ret.Contents.Add(CircuitDiagramDrawer.DrawCircuit(circuit, brg));

            // > Cabless in/out:
            var activeCables = brg.m_BrgCables.Values.Where(c => c != null && c.IsActive);
            // The Where query is deferred, so each Count() and the foreach enumerate m_BrgCables
            // again; with no active cable the whole section, headline included, is left out.
            if (activeCables.Count() > 0)
            {
                var isPlural = activeCables.Count() > 1;
                ret.Contents.Add(new ReportHeadline { Text = _translator(isPlural ? "txt_Cables" : "txt_Cable") });
                foreach (var brgCbl in activeCables)
                {
                    // The function prefix is only needed to tell several cables apart, e.g. two
                    // cables give "<function text>\t<cable text>" each, while a single cable gives
                    // just its cable text.
                    var addText = isPlural ? _translator($"enum_CircuitCableEnum_{brgCbl.CableFunction}") + "\t" : string.Empty;
                    ret.Contents.Add(new ReportParagraph { Text = $"{addText}{GetCableText(brgCbl)}" });
                }
            }

            // > Busbar Trunking
            var activeBbts = brg.m_BrgBts.Values.Where(b => b != null && b.IsActive);
            if (activeBbts.Count() > 0)
            {
                var isPlural = activeBbts.Count() > 1;
                ret.Contents.Add(new ReportHeadline { Text = _translator(isPlural ? "txt_Busbar_trunkings" : "txt_Busbar_trunking") });
                foreach (var brgBbtKey in brg.m_BrgBts.Keys)
                {
                    // Here the prefix comes from the dictionary key rather than from a property of
                    // the entry; GetBbtText turns null or non-existing entries into the
                    // not-selected text.
                    var addText = isPlural ? _translator($"enum_BrgBtsEnum_{brgBbtKey}") + "\t" : string.Empty;
                    ret.Contents.Add(new ReportParagraph { Text = $"{addText}{GetBbtText(brg.m_BrgBts[brgBbtKey])}" });
                }
            }

            // > Devices 
            var activePds = brg.m_BrgProtectiveDevices.Values.Where(p => p != null && p.IsActive);
            if (activePds.Count() > 0)
            {
                var isPlural = activePds.Count() > 1;
                ret.Contents.Add(new ReportHeadline { Text = _translator(isPlural ? "txt_ProtectiveDevices" : "txt_ProtectiveDevice") });
                foreach (var brgPd in activePds)
                {
                    var addText = isPlural ? _translator($"enum_CircuitProtectiveDeviceEnum_{brgPd.ProtectiveDeviceFunction}") + "\t" : string.Empty;
                    ret.Contents.Add(new ReportParagraph { Text = $"{addText}{GetPdText(brgPd)}" });
                }
            }

            // > Transformations
            var existingTrans = brg.m_BrgTransformers.Values.Where(t => t != null && t.IsExisting);
            if (existingTrans.Count() > 0)
            {
                var isPlural = existingTrans.Count() > 1;
                ret.Contents.Add(new ReportHeadline { Text = _translator(isPlural ? "txt_Transformators" : "txt_Transformator") });
                foreach (var brgTransEnumKey in brg.m_BrgTransformers.Keys)
                {
                    // GetTransformatorText dereferences TransformerInCircuit.Transformer without
                    // checks, so only entries with both set are passed to it.
                    if (brg.m_BrgTransformers[brgTransEnumKey] != null && brg.m_BrgTransformers[brgTransEnumKey].IsExisting &&
                        brg.m_BrgTransformers[brgTransEnumKey].TransformerInCircuit != null &&
                        brg.m_BrgTransformers[brgTransEnumKey].TransformerInCircuit.Transformer != null)
                    {
                        var addText = isPlural ? _translator($"enum_CircuitTransformerEnum_{brgTransEnumKey}") + "\t" : string.Empty;
                        ret.Contents.Add(new ReportParagraph { Text = $"{addText}{GetTransformatorText(brg.m_BrgTransformers[brgTransEnumKey])}" });
                    }
                }
            }

            // > Ups
            if (circuit.UpsInCircuit != null)
            {
                ret.Contents.Add(new ReportHeadline { Text = _translator("txt_UPS") });
                ret.Contents.Add(new ReportParagraph { Text = GetUpsText(circuit.UpsInCircuit) });
            }

            // > Generators
            var generator = circuit.CircuitTerminator as MelmeVik.CircuitGenerator;
            if(generator != null)
            {
                ret.Contents.Add(new ReportHeadline { Text = _translator("txt_Generator") });
                ret.Contents.Add(new ReportParagraph { Text = GetGeneratorText(generator) });
            }

            // > Errors
            var errors = new List<string>();
            var warnings = new List<string>();
            // activePds is re-evaluated here, so it sees the protective device entries as they are
            // at this point.
            foreach (var b in activePds)
            {
                if (b != null && b.ProtectiveDeviceInCircuit != null && b.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed != null)
                {
                    // The function used below comes from PlantCalcParser for this circuit, not
                    // from the entry's own ProtectiveDeviceFunction, and the matching cable
                    // function comes out of the same call.
                    PlantCalcParser.DetermineProtectiveDeviceAndCableFunction(circuit, brg, b.ProtectiveDeviceInCircuit, out CircuitProtectiveDeviceEnum pdFunction, out CircuitCableEnum cableFunction);
                    // Devices acting as upstream overload or upstream short-circuit protection get
                    // no error or warning checks in this report.
                    var pdsWithoutCheck = new List<CircuitProtectiveDeviceEnum> { CircuitProtectiveDeviceEnum.UpstreamOverload, CircuitProtectiveDeviceEnum.UpstreamShortCircuit };
                    if (!pdsWithoutCheck.Contains(pdFunction))
                    {
                        // The lookup by pdFunction expects m_BrgProtectiveDevices to hold an entry
                        // for every function the parser returns.
                        var errorMessages = brg.m_BrgProtectiveDevices[pdFunction].ErrorMessagesCableComplete(cableFunction);
                        if (!string.IsNullOrEmpty(errorMessages))
                        {
                            // The combined message text is split on newlines, and empty lines are
                            // dropped.
                            foreach (var errorMessage in errorMessages.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries))
                            {
                                if (!errors.Contains(errorMessage))
                                {
                                    errors.Add($"{pdFunction}, {cableFunction}: {errorMessage}");
                                }
                            }
                        }
                        else
                        {
                            // The circuit-list error is only reported when the cable check
                            // produced no message.
                            if (b.ProtectiveDeviceInCircuit.HasCheckErrors)
                            {
                                // A list holding only this circuit is not reported; any other
                                // circuit in it, or more than one entry, produces the list.
                                if (b.ProtectiveDeviceInCircuit.ListOfErrorCircuits.Count > 1 ||
                                    b.ProtectiveDeviceInCircuit.ListOfErrorCircuits[0] != circuit)
                                {
                                    FebCircuit errorCircuit;
                                    var tooManySourceCircuitsMessage = _translator("IDS_CIRCUIT_WITH_ERRORS") + System.Environment.NewLine;
                                    for (int errorCircuitCounter = 0; errorCircuitCounter < b.ProtectiveDeviceInCircuit.ListOfErrorCircuits.Count; errorCircuitCounter++)
                                    {
                                        errorCircuit = b.ProtectiveDeviceInCircuit.ListOfErrorCircuits[errorCircuitCounter];
                                        // "D2" pads the index to two digits, so entries read "00:
                                        // ", "01: " and so on, each followed by the feeding
                                        // board's type and designation and the affected circuit's
                                        // designation.
                                        tooManySourceCircuitsMessage += errorCircuitCounter.ToString("D2") + ": ";
                                        tooManySourceCircuitsMessage += FebGui.WinForms.CircuitTerminationTypeTextText.ToText(errorCircuit.FedFrom.CircuitTerminationType) + ": " + errorCircuit.FedFrom.ReferenceDesignation;
                                        tooManySourceCircuitsMessage += "          " + _translator("IDS_UT06_KRS1") + ": " + errorCircuit.ReferenceDesignation;
                                        tooManySourceCircuitsMessage += System.Environment.NewLine;
                                    }
                                    errors.Add($"{pdFunction}, {cableFunction}: {tooManySourceCircuitsMessage}");
                                }
                            }
                        }
                        // Warnings are collected whether or not errors were found for the same
                        // device.
                        var warningMessages = brg.m_BrgProtectiveDevices[pdFunction].WarningMessagesCableComplete(cableFunction);
                        if (!string.IsNullOrEmpty(warningMessages) && !warnings.Contains(warningMessages))
                        {
                            warnings.Add($"{pdFunction}, {cableFunction}: {warningMessages}");
                        }
                    }
                }
            }
            if (errors.Count > 0)
            {
                // Error and warning sections carry their WarningLevel on both headline and
                // paragraph, and all entries share one paragraph joined by newlines.
                ret.Contents.Add(new ReportHeadline { Text = _translator("txt_Error"), WarningLevel = StructureNodeWarningLevel.Error });
                ret.Contents.Add(new ReportParagraph { Text = string.Join(System.Environment.NewLine, errors), WarningLevel = StructureNodeWarningLevel.Error });
            }
            if (warnings.Count > 0)
            {
                ret.Contents.Add(new ReportHeadline { Text = _translator("txt_Warning"), WarningLevel = StructureNodeWarningLevel.Warning });
                ret.Contents.Add(new ReportParagraph { Text = string.Join(System.Environment.NewLine, warnings), WarningLevel = StructureNodeWarningLevel.Warning });
            }
            // With no FedFrom the null-conditional yields null, which concatenates as empty, e.g.
            // "<Fed from>: , <circuit>: Q1".
            ret.Title = _translator("txt_FedFrom") + ": " + circuit.FedFrom?.ReferenceDesignation +
                                          ", " + _translator("txt_Circuit").ToLower() + ": " + circuit.ReferenceDesignation;
            return ret;
        }

        private string GetGeneratorText(MelmeVik.CircuitGenerator generator)
        {
            // Power is printed with a trailing "W", e.g. a RatedTotalPower of 100000 renders as
            // "100000W".
            if (generator is null || generator.Generator is null) { return _translator("txt_Not_selected"); }
            return $"{generator.Generator.GeneratorName}\t{generator.Generator.GeneratorManufacturer}\t{generator.Generator.GeneratorTypeDesignation}\t{generator.Generator.RatedTotalPower}W";
        }

        private string GetUpsText(MelmeVik.CircuitUps upsInCircuit)
        {
            if (upsInCircuit is null || upsInCircuit.Ups is null) { return _translator("txt_Not_selected"); }

            // An empty or null UPS name is replaced with the translated no-name text so the
            // tab-separated columns stay aligned.
            return $"{(string.IsNullOrEmpty(upsInCircuit.Ups.UpsName) ? _translator("txt_No_name") : upsInCircuit.Ups.UpsName)}\t{upsInCircuit.Ups.UpsManufacturer}\t{upsInCircuit.Ups.UpsTypeDesignation}\t{upsInCircuit.Ups.RatedTotalPower}W";
        }

        private string GetTransformatorText(BrgTransformer brgTransformer)
        {
            return $"{(string.IsNullOrEmpty(brgTransformer.TransformerInCircuit.Transformer.TransformerName) ? _translator("txt_No_name") : brgTransformer.TransformerInCircuit.Transformer.TransformerName)}\t{brgTransformer.TransformerInCircuit.Transformer.TransformerManufacturer}\t{brgTransformer.TransformerInCircuit.Transformer.TransformerTypeDesignation}\t{brgTransformer.TransformerInCircuit.Transformer.RatedTotalPower}W";
        }

        private string GetBbtText(BrgBusbarTrunking brgBbt)
        {
            if (brgBbt is null || !brgBbt.IsExisting || brgBbt.BtsInCircuit is null || brgBbt.BtsInCircuit.BtsUsed is null || brgBbt.BtsInCircuit.BtsUsed.BtsUsed is null) { return _translator("txt_Not_selected"); }

            // Length is written without a unit here, unlike the cable text, which appends "m".
            return $"{brgBbt.BtsInCircuit.BtsUsed.Manufacturer}\t{brgBbt.BtsInCircuit.BtsUsed.BtsUsed.BusbarTrunkingId}\t{brgBbt.BtsInCircuit.Length}";
        }

        private string GetPdText(BrgProtectiveDevice brgPd)
        {
            if (brgPd is null || brgPd.ProtectiveDeviceInCircuit is null || brgPd.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed is null ) { return _translator("txt_Not_selected"); }
            return $"{brgPd.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.Manufacturer}\t{brgPd.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.BreakerUnitType}\t{brgPd.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnitType}";
        }

        private string GetCableText(BrgCircuitCable brgCbl)
        {
            // Three cases: no cable entry gives only the not-selected text; no CableBts gives
            // not-selected plus the length, e.g. "<not selected>\t25m"; otherwise manufacturer/id,
            // length, laying code and Iz in amperes.
            if (brgCbl is null || brgCbl.CableInCircuit is null) { return _translator("txt_Not_selected"); }
            if (brgCbl.CableInCircuit.CableBts is null) { return $"{_translator("txt_Not_selected")}\t{brgCbl.CableInCircuit.Length}m"; }
            return $"{brgCbl.CableInCircuit.CableManufacturerAndId}\t{brgCbl.CableInCircuit.Length}m\t{LayingConfigurationToString(brgCbl.CableInCircuit.LayingConfiguration)}\tIz: {brgCbl.Iz}A";
        }

        /// <summary>
        /// Only WiringCode1 is rendered, and it yields an empty string when it is NotRelevant; the
        /// object return is turned into text by the string interpolation in GetCableText.
        /// </summary>
        private object LayingConfigurationToString(CircuitLayingConfiguration layingConfiguration)
        {
            var ret = string.Empty;
            if (layingConfiguration.WiringCode1 != RefInstMethodsEnum.NotRelevant)
            {
                ret += WiringCodes.ToShortText(layingConfiguration.WiringCode1);
            }
            return ret;
        }

        /// <summary>
        /// Uses a fresh RenroLinClass for the plant. The five calls set the active board, aggregated
        /// loads, overload ratings and impedance matrices, and they run before any circuit is
        /// checked because the per-circuit steps read these results.
        /// </summary>
        public string PlantDump(FebDokPlant plant)
        {
            // A new instance keeps the plant-wide state built below separate from any other
            // RenroLinClass.
            var brg = new RenroLinClass { m_Plant = plant };

            brg.SetActiveDistributor(plant.StartDistributionBoard);
            brg.UpdateAggregatedLoadCurrents(plant.StartDistributionBoard);
            brg.UpdateRatedInOverloadPd(plant.StartDistributionBoard);
            brg.ConstructImpedanceMatrices();
            brg.EstablishImpedanceMatrices();

            // The walk starts at the start board, the same board all five preparation calls used.
            return RecursivelyBuildStructureVM(plant.StartDistributionBoard, brg);
        }

        /// <summary>
        /// Returns the text for every circuit of this board, with each sub-board's circuits placed
        /// directly after the circuit that feeds them.
        /// </summary>
        private string RecursivelyBuildStructureVM(CircuitDistributor distributor, RenroLinClass brg)
        {
            var circuitText = string.Empty;
            foreach (var circuit in distributor.DbCircuits)
            {
                // A terminator with a designation adds an arrow, e.g. "Q1 -> X2"; otherwise the
                // line is just "Q1". CircuitTerminator is dereferenced, so every circuit needs
                // one.
                circuitText += circuit.ReferenceDesignation + (string.IsNullOrEmpty(circuit.CircuitTerminator.ReferenceDesignation) ? "" : " -> " + circuit.CircuitTerminator.ReferenceDesignation) + System.Environment.NewLine;
                // Set again for each circuit because the recursive call below makes a sub-board
                // active, and later siblings need their own board restored.
                brg.SetActiveDistributor(distributor);
                // Check, losses and total voltage drop run in this order before Generate, so brg
                // holds this circuit's results when the report reads them.
                brg.CheckCircuit(circuit, null);
                brg.FindLossesInCircuit(circuit, false);
                brg.CalculateVoltageDropTotal();
                var rep = Generate(circuit, brg);
                foreach (var content in rep.Contents)
                {
                    // Only headline and paragraph texts are appended, with no separators between
                    // them; other content types add nothing to the dump.
                    if (content is ReportHeadline headLine) { circuitText += headLine.Text; }
                    else if (content is ReportParagraph paragraph) { circuitText += paragraph.Text; }
                }

                // Recursing only into distributor terminators makes the traversal depth-first over
                // the board tree.
                if (circuit.CircuitTerminator is CircuitDistributor circuitDistributor)
                {
                    circuitText += RecursivelyBuildStructureVM(circuitDistributor, brg);
                }
            }
            return circuitText;
        }
    }
}
