using System;
using System.Collections.Generic;
using FebUtil.Operations;

namespace MelmeVik
{
    /// <summary>
    /// Static helpers that assign and check identifiers: plant-wide reference designations, circuit
    /// ids under distribution boards, letter-code designations for circuits and their devices,
    /// initial-part prefixes, and fresh guids. All walks follow FirstConnectedElement and then
    /// ConnectedDownstreamInCircuit until null.
    /// </summary>
    public static class FebDokIdentifiers
    {
        /// <summary>
        /// Generate a unique new reference designation
        /// </summary>
        /// <param name="febPlant"></param>
        /// <returns></returns>
        public static string GenerateReferenceDesignation(FebDokPlant febPlant)
        {
            string refDes = "";
            bool retry = true;

            while (retry)
            {
                // The plant counter is incremented before each try and never rolled back, so a
                // rejected number is skipped for good and the next call starts above it. Example:
                // counter 7 with "FEBDOK_8" already taken gives "FEBDOK_9" and leaves the counter
                // at 9.
                febPlant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber++;
                // The numeric part comes from one counter, so a number is never reused.
                refDes = "FEBDOK_" + febPlant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber;
                // The loop ends only when the whole plant check passes. The counter grows every
                // pass, so designations already in use are stepped over one by one.
                retry = !IsReferenceDesignationUnambiguous(refDes, febPlant);
            }
            return refDes;
        }

        /// <summary>
        /// Check if a reference designation value is unambiguous thoughout the plant
        /// Can be checked for a complete plant, in active circuit
        /// </summary>
        /// <param name="referenceDesignation">The reference designation to search for</param>
        /// <param name="febPlant">The febplant where ambiguity is checked</param>
        /// <param name="activeCircuit">When activecircuit != null, the check is performed also within this circuit (but not downstream)</param>
        /// <param name="onlyOneLevel">Only check directly downstream from a distribution board, do not search any deeper</param>
        /// <returns></returns>
        public static bool IsReferenceDesignationUnambiguous(string referenceDesignation, FebDokPlant febPlant, FebCircuit activeCircuit = null, bool onlyOneLevel = false)
        {
            // A high-voltage plant starts its search at the high-voltage board and any other plant
            // at the start board. The search covers only what hangs below the chosen board.
            if (febPlant.NetworkDefinition is HighVoltageNetwork)
            {
                return IsReferenceDesignationUnambiguousDownstreamDistributor(referenceDesignation, febPlant.HighVoltageDistributionBoard, activeCircuit, onlyOneLevel);
            }
            else
            {
                return IsReferenceDesignationUnambiguousDownstreamDistributor(referenceDesignation, febPlant.StartDistributionBoard, activeCircuit, onlyOneLevel);
            }
        }


        /// <summary>
        /// Check if a reference designation value is unambiguous downstream of a certain distribution board
        /// Check all downstream circuits, their circuit elements, and their terminations recursively
        /// </summary>
        /// <param name="referenceDesignation">The reference designation to search for</param>
        /// <param name="distributor">The distribution board downstream of which the reference designation is searched</param>
        /// <param name="activeCircuit">Current Circuit to exclude in further detail (used when adding/editing a circuit)</param>
        /// <param name="onlyOneLevel">Only check directly downstream from a distribution board, do not search any deeper</param>
        /// <returns>True if reference designation is unambiguous</returns>
        public static bool IsReferenceDesignationUnambiguousDownstreamDistributor(string referenceDesignation, CircuitDistributor distributor, FebCircuit activeCircuit = null, bool onlyOneLevel = false)
        {
            // Verify unambiguous in distributor itself
            if (!string.IsNullOrWhiteSpace(distributor.ReferenceDesignation ) && distributor.ReferenceDesignation == referenceDesignation)
            {
                // Empty or whitespace designations never count as a clash, here or further down,
                // so any number of elements may have no designation.
                return false;
            }

            // Verify unambiguous in all active circuit elements
            if (activeCircuit != null && !IsReferenceDesignationUnambiguousInCircuit(referenceDesignation, activeCircuit))
            {
                // The active circuit is checked here, at every level of the recursion, and then
                // skipped in the loop below. Its own elements are therefore always compared even
                // when it sits on another board.
                return false;
            }

            //Loop through all outgoing circuits in current distributor/board
            foreach (var firstCircuitInWay in distributor.DbCircuits)
            {
                // Only the elements of the active circuit are skipped. Its terminator is still
                // followed below, so boards fed by the circuit being edited are searched as well.
                if(firstCircuitInWay != activeCircuit)
                {
                    //Loop through all elements in the outgoing circuit
                    FebObject circuitElement = firstCircuitInWay.FirstConnectedElement;
                    while (circuitElement != null)
                    {
                        // Only elements along the circuit chain are compared. The terminator's own
                        // designation is checked only when it is a distributor, on entry to the
                        // recursive call.
                        if (!string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation) && circuitElement.ReferenceDesignation == referenceDesignation)
                        {
                            return false;
                        }
                        circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                    } //:while (circuitElement)
                }

                // Now, when the downstream elements are checked, check recursivly all downstream distribution boards until all elements/ points of termitation are done
                if (!onlyOneLevel && firstCircuitInWay.CircuitTerminator is CircuitDistributor)
                {
                    // onlyOneLevel is not passed on, so it limits only the first level. Once the
                    // search goes one board deeper, it runs through every board below.
                    if (!IsReferenceDesignationUnambiguousDownstreamDistributor(referenceDesignation, (CircuitDistributor)firstCircuitInWay.CircuitTerminator, activeCircuit))
                    {
                        return false;
                    }
                }
            } //: foreach DbCircuits

            return true;
        }

        /// <summary>
        /// Check if a reference designation value is unambiguous in a circuit
        /// </summary>
        /// <param name="referenceDesignation">The reference designation to search for (except nested)</param>
        /// <param name="circuit">The circuit that may contain a circuit element with that reference designation (except nested)</param>
        /// <returns>True if reference designation is unambiguous</returns>
        public static bool IsReferenceDesignationUnambiguousInCircuit(string referenceDesignation, FebCircuit circuit)
        {
            // Only the main element chain is searched. Elements in a UPS switch circuit are not
            // covered. An empty or whitespace search value always returns true.
            FebObject circuitElement = circuit.FirstConnectedElement;
            while (circuitElement != null)
            {
                if (!string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation) && circuitElement.ReferenceDesignation == referenceDesignation)
                {
                    return false;
                }
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }
            return true;
        }

        /* Generate a circuit id following specification General.CircuitIDs:
            - (ABC1), (ABC01)
            - max 10 characters, (abcdefghij)
            - if more then 5 circuits, then following the rule: ABC1Z10 gets ABC...1010
        */
        public static string GenerateCircuitId(CircuitDistributor distributor, bool applyParentCircuitId, int circuitNumberIncrement = 1, string oldCircuitId="")
        {
            // Builds the next free id under a distributor: prefix + (highest matching number +
            // increment), zero-padded to a width when one is known. Ids longer than 10 characters
            // are cut down to "..." plus their last 7 characters.
            string refDes;
            string refDesAlpha1;
            string prefix = "";
            int number;
            int initialNumber = 0;
            int numberOfNumbrerCharacters = 0;

            // Boards and busbar trunkings may take a fixed prefix with a starting number and
            // width. Other distributors may take the feeding circuit's designation plus ".".
            if (!(distributor is DistributionBoard) && !(distributor is CircuitBusbarTrunking))
            {
                //Distribution boards do not have any prefix, but the upstream DB's prefix
                if (applyParentCircuitId && distributor.ParentDistributor != null)
                {
                    prefix = distributor.FeedingCircuit.ReferenceDesignation + ".";
                }
            }
            else
            {
                //get initial circuit Id of DB
                if (!string.IsNullOrWhiteSpace(oldCircuitId))
                {
                    // When an old id is given, its prefix is kept. The width is the count of
                    // trailing zeros plus the digit count of its number. Example: "D0120" splits
                    // to prefix "D", zeros "0", number 120, so the width is 1 + 3 = 4.
                    SplitCircuitId(oldCircuitId, out prefix, out refDes, out number);
                    if (number == 0)
                    {
                        numberOfNumbrerCharacters = refDes.Length;
                    }
                    else
                    {
                        // Log10(number + 0.5) gives the digit count without landing right on an
                        // integer boundary. Example: 100 gives floor(2.0017) + 1 = 3.
                        numberOfNumbrerCharacters = refDes.Length + (int)Math.Floor(Math.Log10(number + 0.5)) + 1;
                    }
                }
                else if (FebDokInstance.ApplyCircuitPrefix && !string.IsNullOrWhiteSpace(FebDokInstance.CircuitPrefix))
                {
                    prefix = FebDokInstance._CircuitPrefix;
                    initialNumber = FebDokInstance._CircuitPrefixInitialNumber;
                    numberOfNumbrerCharacters = FebDokInstance._NumberOfNumberCharacterInPrefix;
                }
            }

            //Evaluate the parent distributr
            if (distributor.ParentDistributor != null)
            {
                // The incoming id number is used as a floor only when its prefix matches or the id
                // was shortened with "...". It is not compared with a configured start number; it
                // replaces it.
                SplitCircuitId(distributor.IncomingCircuitId, out refDesAlpha1, out refDes, out number);
                if (refDesAlpha1 == prefix || refDesAlpha1.Contains("..."))
                {
                    initialNumber = number;
                }
            }

            //Get number of circuits n this distributor
            foreach (var circ in distributor.DbCircuits)
            {
                SplitCircuitId(circ.ReferenceDesignation, out refDesAlpha1, out refDes, out number);
                // Shortened ids ("...") always count as matching, so their numbers raise the floor
                // whatever the prefix.
                if (refDesAlpha1 == prefix || refDesAlpha1.Contains("..."))
                {
                    initialNumber = Math.Max(number, initialNumber);
                }

                //Same procedure if there is an UPS in the circuit
                if (circ.UpsInCircuit?.SwitchCircuit != null)
                {
                    SplitCircuitId(circ.UpsInCircuit.SwitchCircuitId, out refDesAlpha1, out refDes, out number);
                    if (refDesAlpha1 == prefix || refDesAlpha1.Contains("..."))
                    {
                        initialNumber = Math.Max(number, initialNumber);
                    }
                }
            }

            // Create the new circuit reference designation
            refDes = prefix;
            // Example: the highest existing "D7" with increment 1 gives number 8.
            number = initialNumber + circuitNumberIncrement;
            // Padding applies only while the number fits the width. Log10(0) is negative infinity,
            // so 0 is padded too. Example: width 3 with 8 gives "008". A number of 1000 or more
            // falls through unpadded.
            if ((numberOfNumbrerCharacters > 0) && (Math.Log10(number) < numberOfNumbrerCharacters))
            {
                // D011, D011 ... D110, D111
                refDes += number.ToString("D" + numberOfNumbrerCharacters.ToString());
            }
            else
            {
                // D11, D12 ... D110, D111
                refDes += number.ToString();
            }
            // Verify if the circuit id exceeds 10 characters, shorten it to "ABC...01"
            if (refDes.Length > 10)
            {
                // Example: "ABCDEFG1234" (11 characters) becomes "...EFG1234". The result is
                // exactly 10 characters.
                refDes = "..." + refDes.Substring(refDes.Length - 7, 7);
            }

            return refDes;
        }

        /// <summary>
        /// Separate a circuit id reference designation into strings and numbers (from the right)
        /// </summary>
        /// <param name="circuitId"></param>
        /// <param name="alpha1"></param>
        /// <param name="alpha2"></param>
        /// <param name="number"></param>
        public static void SplitCircuitId(string circuitId, out string alpha1, out string alpha2, out int number)
        {
            char ch;
            int mult = 1;

            // Reads from the right: number is the whole trailing digit run, alpha1 is everything
            // up to the last non-digit, and alpha2 is the run of '0' directly after alpha1. Null
            // gives "", "" and 0.
            number = 0;
            alpha1 = "";
            alpha2 = "";
            if (circuitId == null)
            {
                return;
            }

            // First, working from the right, get all number characters, e.g. "123" in "ABC123"
            for (int i = circuitId.Length; i > 0; i--)
            {
                ch = circuitId[i - 1];
                if (Char.IsDigit(ch))
                {
                    // The place value grows by 10 for each digit read. A run of more than 9 digits
                    // can overflow int without error.
                    number += mult * (ch - '0');
                    mult *= 10;
                }
                else
                {
                    // Get the second string portion, e.g. "ABC" in "ABC123"
                    alpha1 = circuitId.Substring(0, i);
                    // i now points to the first digit after alpha1, counted from 1, so the loop
                    // below reads the leading zeros of the number part.
                    i++;

                    // We need to detect circuit ids in the form "ABC123000", where the last 0s is the gap between circuits
                    // Where do not allow any other character than "0" here
                    for (; i <= circuitId.Length; i++)
                    {
                        ch = circuitId[i - 1];
                        if (ch == '0')
                        {
                            // Leading zeros are copied into alpha2 but still belong to number.
                            // Example: "AB0012" gives alpha1 "AB", alpha2 "00" and number 12.
                            alpha2 += ch.ToString(); //Trailing zereos, e.g. "AB1230" gives mult2 = "0"
                        }
                        else
                        {
                            // An id with no non-digit at all leaves alpha1 and alpha2 empty and
                            // returns the whole value as number.
                            return;
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Generates IEC 81346 identifiers automatically for a complete circuit - recursively downstream
        /// Uses arguments to customize the generated identfiers
        /// </summary>
        /// <param name="distributor"></param>
        /// <param name="circuit"></param>
        /// <param name="en81346Usage"></param>
        /// <param name="addInitialPart"></param>
        /// <returns>referenceDesignationCircuit</returns>
        public static string Generate81346ForCircuit(CircuitDistributor distributor, FebCircuit circuit, EN81346UsageEnum en81346Usage, bool addInitialPart)
        {
            // Assigns the circuit's designation, its terminator's designation, and designations
            // for the elements in the circuit. Returns the circuit designation; when
            // addInitialPart is false, that value still includes the board's initial part.
            CircuitTermination circuitTermination = circuit.CircuitTerminator;
            string functionLetterCode;
            string refDesCircuit;
            string refDesFinal;

            //Detect distributor initial part
            string refDesInitialPart = "=";
            int idxInitialPart = 0;
            bool isNumber = false;

            if (!string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
            {
                // Scans from the right past the trailing digits, then past the letters before
                // them, and stops at the next digit. Example: "=N2A1" stops after "=N2", so the
                // initial part is "=N2".
                idxInitialPart = distributor.ReferenceDesignation.Length;
                while (idxInitialPart > 0)
                {
                    if (Char.IsDigit(distributor.ReferenceDesignation[idxInitialPart - 1]))
                    {
                        if (isNumber)
                        {
                            break;
                        }
                    }
                    else
                    {
                        isNumber = true;
                    }
                    idxInitialPart--;
                }
            }
            // An index of 0 or 1 means there is no usable part, so the bare "=" is used.
            if (idxInitialPart > 1)
            {
                refDesInitialPart = distributor.ReferenceDesignation.Substring(0, idxInitialPart);
            }
            else
            {
                refDesInitialPart = "=";
            }

            //Generate IEC 81346 letter code, "-N" for distribution boards, "-W" for branch distribution boards, "-Q" for spare circuits etc.
            if ((circuitTermination is DistributionBoard || circuitTermination is BranchNode || circuitTermination is CircuitBusbarTrunking) &&
                en81346Usage != EN81346UsageEnum.NestedStructure)
            {
                //Distribution and branch distribution boards use the same main number (fx "-N2" and "-N20")
                functionLetterCode = "N";
                // Boards fed from a board without an initial part start at "=N1" and all others at
                // "=N2". In both cases the number rises until no board below the start board
                // begins with the candidate.
                if (refDesInitialPart == "=")
                {
                    idxInitialPart = 1;
                }
                else
                {
                    idxInitialPart = 2;
                }
                refDesCircuit = "=" + functionLetterCode + idxInitialPart.ToString();
                // The check compares prefixes, so "=N1" also matches an existing "=N10".
                while (Is81346ExistingForMainCircuit(circuit.FebPlant.StartDistributionBoard, refDesCircuit))
                {
                    idxInitialPart++;
                    refDesCircuit = "=" + functionLetterCode + idxInitialPart.ToString();
                }
            }
            else
            {
                //Select letter codes
                switch (circuitTermination.GetType().Name)
                {
                    case "DistributionBoard":
                    case "BranchNode":
                    case "CircuitBusbarTrunking":
                        functionLetterCode = "N";
                        break;
                    case "GroupNode":
                        functionLetterCode = "W";
                        break;
                    case "CircuitMotorLoad":
                        functionLetterCode = "M";
                        break;
                    case "CircuitFixedLoad":
                        functionLetterCode = "E";
                        break;
                    case "CircuitControlLoad":
                        functionLetterCode = "K";
                        break;
                    case "CircuitDistributedLoad":
                        functionLetterCode = "E";
                        break;
                    case "CircuitSpareCircuit":
                        functionLetterCode = "Q";
                        break;
                    case "CircuitGenerator":
                        functionLetterCode = "G";
                        break;
                    default:
                        functionLetterCode = "X";
                        break;
                }

                //Number must be unqie in a distribution board; first, check if it is ok to use circuit index
                idxInitialPart = 1;
                refDesCircuit = refDesInitialPart + functionLetterCode + idxInitialPart.ToString();
                // The number must first avoid clashes with the elements in the feeding circuit of
                // the board.
                if (distributor.FeedingCircuit != null)
                {
                    while (Is81346ExistingWithinCircuit(distributor.FeedingCircuit, refDesCircuit))
                    {
                        idxInitialPart++;
                        refDesCircuit = refDesInitialPart + functionLetterCode + idxInitialPart.ToString();
                    }
                }

                //And must be unique to the two parts of triple distribution boards; increase circuit index until unambiguity has been reached
                while (Is81346ExistingForCircuit(distributor, refDesCircuit))
                {
                    idxInitialPart++;
                    refDesCircuit = refDesInitialPart + functionLetterCode + idxInitialPart.ToString();
                }
            }
            // The value returned is saved before the "=" form may replace refDesCircuit below.
            refDesInitialPart = refDesCircuit;

            // Generate IEC 81346 identifiers downstream, for circuit elements and circuit termination
            // Add the initial pasrt of all the reference designations only when applicable or specified
            if (addInitialPart)
            {
                // Board terminators get "A1" after the circuit designation, and other terminators
                // repeat their letter. Example: "=N2M3" gives terminator "=N2M3M1".
                if (functionLetterCode == "N")
                {
                    refDesFinal = refDesCircuit + "A1";
                }
                else
                {
                    refDesFinal = refDesCircuit + functionLetterCode + "1";
                }
            }
            else
            {
                // Without the initial part, elements and the terminator use a bare "=" form.
                // Add81346InitialPart later replaces "=" with the real prefix.
                refDesCircuit = "=" + functionLetterCode + idxInitialPart.ToString();
                if (functionLetterCode == "N")
                {
                    refDesFinal = "=A1";
                }
                else
                {
                    refDesFinal = "=" + functionLetterCode + "1";
                }
            }
            // The terminator is set before the elements are numbered. Is81346ExistingWithinCircuit
            // then scans the chain, which may include the terminator.
            circuitTermination.ReferenceDesignation = refDesFinal;
            Generate81346ForCircuitElementsInCircuit(circuit, refDesCircuit);

            return refDesInitialPart;
        }


        /// <summary>
        /// Generate a reference designation for a circuit element following IEC 81346, version 2:2019
        /// </summary>
        /// <param name="circuit">The circuit containing the element</param>
        /// <param name="circuitElement">The element to generate an identifier for</param>
        /// <param name="referenceDesignationCircuit">The reference designation of the circuit</param>
        /// <param name="initialPosition">Start counting from this index, and go uptwards for each new element with the same behaviour</param>
        public static void Generate81346ForCircuitElement(FebCircuit circuit, FebObject circuitElement, string referenceDesignationCircuit , int initialPosition = 0)
        {
            string referenceDesignator;
            string referenceDesignation;

            //Allocate  alphacode depending on dew device type
            switch (circuitElement.GetType().Name)
            {
                case "CircuitProtectiveDevice":
                    if (((CircuitProtectiveDevice)circuitElement).ProtectiveDeviceUsed == null)
                    {
                        referenceDesignator = "Q";
                    }
                    else if (FebUtil.Entities.TrippingClass.IsFuse(((CircuitProtectiveDevice)circuitElement).ProtectiveDeviceUsed.TrippingClass) ||
                        FebUtil.Entities.TrippingClass.IsMCB(((CircuitProtectiveDevice)circuitElement).ProtectiveDeviceUsed.TrippingClass))
                    {
                        referenceDesignator = "F";
                    }
                    else
                    {
                        referenceDesignator = "Q";
                    }
                    break;
                case "CircuitCable":
                    referenceDesignator = "W";
                    break;
                case "CircuitTransformer":
                    referenceDesignator = "T";
                    break;
                case "CircuitUps":
                    referenceDesignator = "R";
                    break;
                case "CircuitRcd":
                case "CircuitRcm":
                case "CircuitSpd":
                    referenceDesignator = "F";
                    break;
                case "CircuitLoadSwitch":
                case "CircuitLoadSwitchDisconnector":
                case "CircuitContactor":
                case "CircuitDisconnector":
                    referenceDesignator = "Q";
                    break;
                case "CircuitMeter":
                    referenceDesignator = "P";
                    break;
                case "CircuitBellTransformer":
                    referenceDesignator = "T";
                    break;
                default:
                    referenceDesignator = "";
                    break;
            }

            //Calculate new reference designation
            if (!string.IsNullOrWhiteSpace(referenceDesignator))
            {
                // Counting starts at initialPosition + 1 and moves past values used in this
                // circuit only. Types with no mapped letter keep their current designation.
                int counter = initialPosition + 1;
                referenceDesignation = referenceDesignationCircuit + referenceDesignator + counter.ToString();
                // Uniqueness is checked against the circuit passed in. For UPS switch elements
                // Generate81346ForSwitchCircuitElement also checks the switch circuit.
                while (Is81346ExistingWithinCircuit(circuit, referenceDesignation))
                {
                    counter++;
                    referenceDesignation = referenceDesignationCircuit + referenceDesignator + counter.ToString();
                }
                circuitElement.ReferenceDesignation = referenceDesignation;
            }
        }

        /// <summary>
        /// Same as Generate81346ForCircuitElement for an element in the UPS switch circuit, but the
        /// value must also differ from the other elements of the switch circuit
        /// </summary>
        private static void Generate81346ForSwitchCircuitElement(FebCircuit circuit, FebObject circuitElement, string referenceDesignationCircuit, int initialPosition = 0)
        {
            string previous = circuitElement.ReferenceDesignation;
            string found;
            int position = initialPosition;
            do
            {
                circuitElement.ReferenceDesignation = null;
                Generate81346ForCircuitElement(circuit, circuitElement, referenceDesignationCircuit, position++);
                found = circuitElement.ReferenceDesignation;
                if (found == null)
                {
                    circuitElement.ReferenceDesignation = previous;
                    return;
                }
                circuitElement.ReferenceDesignation = null;
            }
            while (Is81346ExistingWithinCircuit(circuit.UpsInCircuit.SwitchCircuit, found));
            circuitElement.ReferenceDesignation = found;
        }

        /// <summary>
        /// Generates IEC 81346 identifiers automatically for a circuit its circuit elements - NOT downstream
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="referenceDesignationCircuit"></param>
        /// <param name="initialPosition"></param>
        public static void Generate81346ForCircuitElementsInCircuit(FebCircuit circuit, string referenceDesignationCircuit, int initialPosition = 0)
        {
            int counter;
            bool upsChecked = false;

            FebObject circuitElement = circuit.FirstConnectedElement;
            while (circuitElement != null)
            {
                // Every element, the terminator included, gets the same initialPosition.
                // Uniqueness comes only from the existing-value scan inside the call.
                Generate81346ForCircuitElement(circuit, circuitElement, referenceDesignationCircuit, initialPosition);
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }
            // upsChecked is local and is always false here, so this test adds nothing to the
            // condition.
            if (circuit.UpsInCircuit != null && 
                    !upsChecked &&
                    circuit.UpsInCircuit.SwitchCircuit != null)
            {
                upsChecked = true;
                circuitElement = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                while (circuitElement != null)
                {
                    Generate81346ForSwitchCircuitElement(circuit, circuitElement, referenceDesignationCircuit, initialPosition);
                    circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                }
            }
            // Internal UPS transformers are numbered from the UPS designation, in the fixed order:
            // circuit transformer, output transformer, switch transformer. This overrides the "T"
            // designation given above.
            if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.InternalTransformers)
            {
                counter = 1;
                if (circuit.TransformerInCircuit != null)
                {
                    circuit.TransformerInCircuit.ReferenceDesignation = circuit.UpsInCircuit.ReferenceDesignation + "T" + counter.ToString();
                    counter++;
                }
                if (circuit.UpsOutputTransformer != null)
                {
                    circuit.UpsOutputTransformer.ReferenceDesignation = circuit.UpsInCircuit.ReferenceDesignation + "T" + counter.ToString();
                    counter++;
                }
                if (circuit.UpsSwitchTransformer != null)
                {
                    circuit.UpsSwitchTransformer.ReferenceDesignation = circuit.UpsInCircuit.ReferenceDesignation + "T" + counter.ToString();
                }
            }
        }

        /// <summary>
        /// Add an initial part to reference designations of circuit, and all downstram circuit elements and circuits
        /// </summary>
        public static void Add81346InitialPart(FebCircuit circuit, string refDesInitialPart, EN81346UsageEnum en81346Usage, EN81346UsageEnum en81346UsageCircuit)
        {
            FebObject circuitElement = circuit.FirstConnectedElement;
            FebObject terminator = circuit.CircuitTerminator;

            //Reference designations of cirucit elements in the circuit
            while (circuitElement != terminator)
            {
                // Renumbers every element before the terminator under the new prefix. The
                // terminator must be in the chain, or the walk reaches null and fails.
                Generate81346ForCircuitElement(circuit, circuitElement, refDesInitialPart);
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }
            //Assume reference designation of circuit already set
            terminator.ReferenceDesignation = terminator.ReferenceDesignation.Replace("=", refDesInitialPart);

            //Apply also for elements downstream UPS
            if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
            {
                circuitElement = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                while (circuitElement != null)
                {
                    // With a nested circuit structure, existing switch-circuit designations keep
                    // their own form and only get the prefix. Otherwise they are generated again.
                    if (string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation) ||
                        en81346UsageCircuit != EN81346UsageEnum.NestedStructure)
                    {
                        Generate81346ForSwitchCircuitElement(circuit, circuitElement, refDesInitialPart);
                    }
                    else if(circuitElement.ReferenceDesignation[0] == '=')
                    {
                        circuitElement.ReferenceDesignation = circuitElement.ReferenceDesignation.Replace("=", refDesInitialPart);
                    }
                    else
                    {
                        circuitElement.ReferenceDesignation = refDesInitialPart + circuitElement.ReferenceDesignation;
                    }
                    circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                }
            }

            //Reference designations of downstream circuits
            if (terminator is CircuitDistributor)
            {
                foreach (FebCircuit distCirc in ((CircuitDistributor)terminator).DbCircuits)
                {
                    string refDesInitialPartDist = refDesInitialPart;
                    // The first assignment is overwritten at once. Each downstream circuit gets a
                    // new designation without an initial part, and the call returns that
                    // designation as the next prefix.
                    refDesInitialPartDist = Generate81346ForCircuit((CircuitDistributor)terminator, distCirc, en81346Usage, false);
                    Add81346InitialPart(distCirc, refDesInitialPartDist, en81346Usage, en81346UsageCircuit);
                }
            }
        }

        /// <summary>
        /// Remove an initial part to reference designations of circuit, and all downstram circuit elements and circuits
        /// </summary>
        public static void Remove81346InitialPart(FebCircuit circuit, string refDesInitialPart, EN81346UsageEnum en81346Usage)
        {
            //Reference designations of cirucit elements and the circuit
            FebObject circuitElement = circuit.FirstConnectedElement;
            while (circuitElement != null)
            {
                // Designations no longer than the prefix are left unchanged. Otherwise the first
                // prefix-length characters are replaced by "=", and this assumes the value really
                // starts with that prefix.
                if (circuitElement.ReferenceDesignation.Length > refDesInitialPart.Length)
                {
                    circuitElement.ReferenceDesignation = "=" + circuitElement.ReferenceDesignation.Remove(0, refDesInitialPart.Length);
                }
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }

            //Remove also for elements downstream UPS
            if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
            {
                circuitElement = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                while (circuitElement != null)
                {
                    if (circuitElement.ReferenceDesignation.Length > refDesInitialPart.Length)
                    {
                        circuitElement.ReferenceDesignation = "=" + circuitElement.ReferenceDesignation.Remove(0, refDesInitialPart.Length);
                    }
                    circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                }
            }
            

            //Reference designations of downstream circuits
            if (circuit.CircuitTerminator is CircuitDistributor)
            {
                foreach (FebCircuit distCirc in ((CircuitDistributor)circuit.CircuitTerminator).DbCircuits)
                {
                    string refDesInitialPartDist = refDesInitialPart;
                    // Outside the nested structure, each downstream circuit takes its own prefix
                    // from its terminator's designation. In the nested structure, the same prefix
                    // is removed at every depth.
                    if (en81346Usage != EN81346UsageEnum.NestedStructure)
                    {
                        refDesInitialPartDist = Get81346InitialPart(distCirc.CircuitTerminator.ReferenceDesignation);
                    }
                    Remove81346InitialPart(distCirc, refDesInitialPartDist, en81346Usage);
                }
            }
        }

        /// <summary>
        /// Same right-to-left scan as in Generate81346ForCircuit. Null, empty or short results give
        /// "=". Example: "=N2M3M1" gives "=N2M3".
        /// </summary>
        public static string Get81346InitialPart(string referenceDesignation)
        {
            string refDesInitialPart = referenceDesignation;
            bool isNumber = false;

            if (string.IsNullOrWhiteSpace(referenceDesignation))
            {
                return ("=");
            }

            int idxInitPart = refDesInitialPart.Length;
            {
                while (idxInitPart > 0)
                {
                    if (Char.IsDigit(refDesInitialPart, idxInitPart - 1))
                    {
                        if (isNumber)
                        {
                            break;
                        }
                    }
                    else
                    {
                        isNumber = true;
                    }
                    idxInitPart--;
                }
            }
            if (idxInitPart > 1)
            {
                refDesInitialPart = refDesInitialPart.Substring(0, idxInitPart);
            }
            else
            {
                refDesInitialPart = "=";
            }

            return refDesInitialPart;
        }

        /// <summary>
        /// Check if an identifier of a distribution board or branch distribution board exists
        /// Used mainly when generating new identifiers
        /// </summary>
        /// <param name="distributor"></param>
        /// <param name="referenceDesignation"></param>
        /// <returns></returns>
        public static bool Is81346ExistingForMainCircuit(CircuitDistributor distributor, string referenceDesignation)
        {
            foreach (var circuit in distributor.DbCircuits)
            {
                CircuitTermination termination = circuit.CircuitTerminator;
                if (termination is DistributionBoard || termination is BranchNode || termination is CircuitBusbarTrunking)
                {
                    // This is a prefix test. A candidate longer than a terminator's designation is
                    // compared only with that shorter designation's length of characters.
                    if (referenceDesignation == termination.ReferenceDesignation.Substring(0, Math.Min(termination.ReferenceDesignation.Length, referenceDesignation.Length)))
                    {
                        return true;
                    }
                    // The cast is valid because all three accepted terminator types are treated as
                    // distributors here.
                    if (Is81346ExistingForMainCircuit((CircuitDistributor)termination, referenceDesignation)) //Recursive downstream
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Check if an identifier of a distribution board or branch distribution board exists
        /// Used mainly when generating new identifiers
        /// </summary>
        /// <param name="distributor"></param>
        /// <param name="referenceDesignation"></param>
        /// <returns></returns>
        public static bool Is81346ExistingForCircuit(CircuitDistributor distributor, string referenceDesignation)
        {
            foreach (var circuit in distributor.DbCircuits)
            {
                // Only this board's direct circuits are checked, with the same prefix comparison.
                if (referenceDesignation == circuit.CircuitTerminator.ReferenceDesignation.Substring(0, Math.Min(circuit.CircuitTerminator.ReferenceDesignation.Length, referenceDesignation.Length)))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool Is81346ExistingWithinCircuit(FebCircuit circuit, string referenceDesignation)
        {
            FebObject circuitElement = circuit.FirstConnectedElement;
            while(circuitElement != null)
            {
                // An exact match, unlike the two prefix checks above.
                if (circuitElement.ReferenceDesignation == referenceDesignation)
                {
                    return true;
                }
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }
            return false;
        }

        /// <summary>
        /// Generate new IFC 2 guids for all objects in the plant
        /// </summary>
        /// <param name="febPlant"></param>
        public static void GenerateNewGuids(FebDokPlant febPlant)
        {
            //Generate new ID for the plant itself
            febPlant.PlantMetadata.Guid = FebGuid.CreateIfcGuid();

            //Generate new ID recursively for circuits
            if (febPlant.NetworkDefinition is HighVoltageNetwork)
            {
                //First distribution board
                febPlant.HighVoltageDistributionBoard.Guid = FebGuid.CreateIfcGuid();

                //Loop through all circuits downstream it
                bool continueDownstream = true;
                foreach (FebCircuit circuit in febPlant.HighVoltageDistributionBoard.DbCircuits)
                {
                    GenerateNewGuidsForCircuit(circuit, continueDownstream);
                    // In the high-voltage branch, after the first circuit the flag becomes false.
                    // Still, GenerateNewGuidsForCircuit passes true into its own recursion, and
                    // the flag only controls whether the circuit itself goes downstream.
                    continueDownstream = false;
                }
            }
            else
            {
                //First distribution board
                febPlant.StartDistributionBoard.Guid = FebGuid.CreateIfcGuid();

                //Loop through all circuits downstream it
                bool continueDownstream = true;
                foreach (FebCircuit circuit in febPlant.StartDistributionBoard.DbCircuits)
                {
                    GenerateNewGuidsForCircuit(circuit, continueDownstream);
                }
            }
        }


        /// <summary>
        /// Generate new IFC 2 guid for circuit, and its downstream circuit elements (and recursively further downstream)
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="ContinueDownstream">True when downstreams distribution boards and circuits should also be processed (recursive)</param>
        public static void GenerateNewGuidsForCircuit(FebCircuit circuit, bool ContinueDownstream = true)
        {
            //Generate new ID for circuit
            circuit.Guid = FebGuid.CreateIfcGuid();

            //Generate new ID for circuit elements
            FebObject circuitElement = circuit.FirstConnectedElement;
            while (circuitElement != null)
            {
                circuitElement.Guid = FebGuid.CreateIfcGuid();
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }

            //Generate new ID for UPS in the circuit
            if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
            {
                // Switch-circuit elements get new guids here. Downstream distributors are reached
                // only through the main terminator.
                circuit.UpsInCircuit.SwitchCircuit.Guid = FebGuid.CreateIfcGuid();

                //Generate new ID for circuit elements on UPS
                circuitElement = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                while (circuitElement != null)
                {
                    circuitElement.Guid = FebGuid.CreateIfcGuid();
                    circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                }
            }

            //Process downstrems
            if (circuit.CircuitTerminator is CircuitDistributor)
            {
                foreach (FebCircuit distCirc in ((CircuitDistributor)(circuit.CircuitTerminator)).DbCircuits)
                {
                    GenerateNewGuidsForCircuit(distCirc, true);
                }
            }
        }


        /// <summary>
        /// Generate new reference designations for circuit elements within a circuit, and (when requested) downstream of it
        /// </summary>
        /// <param name="febPlant"></param>
        /// <param name="circuit"></param>
        /// <param name="continueDownstream"></param>
        public static void GenerateNewReferenceDesignationsForCircuit(FebDokPlant febPlant, FebCircuit circuit, bool continueDownstream = true)
        {
            //Generate new reference designations for circuit elements
            FebObject circuitElement = circuit.FirstConnectedElement;
            while (circuitElement != null)
            {
                // Only elements that already have a designation get a new one, so empty ones stay
                // empty.
                if (!string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation))
                {
                    circuitElement.ReferenceDesignation = GenerateReferenceDesignation(febPlant);
                }
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }

            //Generate new reference designations for circuit elements in static UPS switches conenceted to the circuit
            if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
            {
                circuitElement = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                while (circuitElement != null)
                {
                    if (!string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation))
                    {
                        circuitElement.ReferenceDesignation = GenerateReferenceDesignation(febPlant);
                    }
                    circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                }
            }

            //Recursively downstream
            if (circuit.CircuitTerminator is CircuitDistributor & continueDownstream)
            {
                foreach (FebCircuit circ in ((CircuitDistributor)(circuit.CircuitTerminator)).DbCircuits)
                {
                    GenerateNewReferenceDesignationsForCircuit(febPlant, circ, true);
                }
            }
        }

        /// <summary>
        /// Make unambigious all reference designations of cirucit elements in circuit
        /// </summary>
        /// <param name="febPlant"></param>
        /// <param name="circuit"></param>
        public static void MakeReferenceDesignationsInCircuitUnambiguous(FebDokPlant febPlant, FebCircuit circuit)
        {
            string refDes = "";
            bool ok;

            //Generate new reference designations for circuit elements
            FebObject circuitElement = circuit.FirstConnectedElement;
            while (circuitElement != null)
            {
                // Only designations that clash elsewhere in the plant are replaced. The plant
                // check covers only the main element chains, not the UPS switch circuits.
                if (!string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation) &&
                    !IsReferenceDesignationUnambiguous(circuitElement.ReferenceDesignation, febPlant))
                {
                    ok = false;
                    while (!ok)
                    {
                        refDes = GenerateReferenceDesignation(febPlant);
                        // GenerateReferenceDesignation already checks the whole plant. This extra
                        // check against the circuit only repeats the check of its main chain.
                        ok = IsReferenceDesignationUnambiguousInCircuit(refDes, circuit);
                    }
                    circuitElement.ReferenceDesignation = refDes;
                }
                circuitElement = circuitElement.ConnectedDownstreamInCircuit;
            }

            //Generate new reference designations for circuit elements in static UPS switches conenceted to the circuit
            if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
            {
                circuitElement = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                while (circuitElement != null)
                {
                    if (!string.IsNullOrWhiteSpace(circuitElement.ReferenceDesignation) &&
                        !IsReferenceDesignationUnambiguous(circuitElement.ReferenceDesignation, febPlant)) 
                    {
                        ok = false;
                        while (!ok)
                        {
                            refDes = GenerateReferenceDesignation(febPlant);
                            ok = IsReferenceDesignationUnambiguousInCircuit(refDes, circuit);
                        }
                        circuitElement.ReferenceDesignation = refDes;
                    }
                    circuitElement = circuitElement.ConnectedDownstreamInCircuit;
                }
            }

            //Recursively downstream
            if (circuit.CircuitTerminator is CircuitDistributor)
            {
                foreach (FebCircuit circ in ((CircuitDistributor)(circuit.CircuitTerminator)).DbCircuits)
                {
                    MakeReferenceDesignationsInCircuitUnambiguous(febPlant, circ);
                }
            }
        }
    }

}
