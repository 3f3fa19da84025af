using System;
using System.Xml;
using System.Xml.Linq;
using RenroLin;
using FebGui;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using SolmeRa;

namespace IxdeDex
{
  public partial class FebPrintWriter
  {
    /// <summary>
    /// Recursively writes distributor data to Xml file. Called once for each distributor level.
    /// </summary>
    /// <param name="distributor"></param>
    /// <param name="parent"></param>
    /// <param name="writeAllDb">False to only write db and circuits on this distributor level</param>
    /// <param name="writeCompleteInfo">False to only write circuit information on this distributor level 
    /// as a subselement to the circuit in the distributor above</param>
    public void XmlDocument07Distributor(CircuitDistributor distributor, XElement parent, bool writeAllDb, bool writeCompleteInfo)
    {
      // Lokale Variabler:
      XElement objXmlDistributionBoard, objXmlCircuit, objXmlCircuitSubPart;
      FebCircuit feedingCircuit = distributor.FeedingCircuit;
      CircuitCable cableInCircuit = null;
      CircuitProtectiveDevice protectiveDeviceInCircuit = null;
      String upDb = "";
      String upProtDevice = "";
      Int32 noOfLiveConductors = -1;
      Int32 noOfParallelFeeders = -1;
      Int32 protectiveDeviceKindCode = -1;
      Double conductorCrossSectionalArea = -1;

      // If not yet active distributor, set both feeding and down stairs for distributor
      if (distributor != this.PlantView.FebCalcObject.m_ActiveDistributor)
        this.PlantView.FebCalcObject.SetActiveDistributor(distributor);

      // In full mode, group nodes, branch nodes and junction boxes get no DistributionBoard
      // element of their own. Only the distributors they feed are written, directly under the same
      // parent.
      if ((distributor is GroupNode || distributor is BranchNode || distributor is JunctionBox) && writeAllDb && writeCompleteInfo)
      {
        foreach (FebCircuit circuit in distributor.DbCircuits)
        {
          CircuitTermination circTerm = circuit.CircuitTerminator;

          if (circTerm is CircuitDistributor)
          {
            XmlDocument07Distributor((CircuitDistributor)circTerm, parent, writeAllDb, writeCompleteInfo);
          }
        }

        return;
      }

      // Standard fields
      if (writeCompleteInfo)
      {
        objXmlDistributionBoard = new XElement(XmlDistributionBoard);
        parent.Add(objXmlDistributionBoard);

        // Attributes
        this.XmlDocument05DistributorData(distributor, objXmlDistributionBoard);
        // Use round to make the number with three decimals without futher potential decimals   
        this.SavePrintObjectToXml(objXmlDistributionBoard, Math.Round(Math.Max(Math.Max(distributor.Ik3pMax.Magnitude, distributor.Ik2pMax.Magnitude), distributor.Ik1pMax.Magnitude), 3), "IscMax");

        // Set Isc min
        double iscMin = 99999;
        // Only positive minimum fault currents take part. If all three are zero or less, IscMin is
        // written as 99999.
        if (distributor.Ik3pMin.Magnitude > 0)
          iscMin = distributor.Ik3pMin.Magnitude;
        if (distributor.Ik2pMin.Magnitude > 0)
          iscMin = Math.Min(iscMin, distributor.Ik2pMin.Magnitude);
        if (distributor.Ik1pMin.Magnitude > 0)
          iscMin = Math.Min(iscMin, distributor.Ik1pMin.Magnitude);
        // Use round to make the number with three decimals without futher potential decimals   
        this.SavePrintObjectToXml(objXmlDistributionBoard, Math.Round(iscMin, 3), "IscMin");

        // When earthingarrangement not TN or ImpNet, both max and min value is manually given. If IefMin is set to not zero it is given a value allso for StartDb.
        // Use round to make the number with three decimals without futher potential decimals   
        if (EarthingArrangement.IsTN(distributor.EarthingArrangement) || EarthingArrangement.IsImpNet(distributor.EarthingArrangement))
        {
          this.SavePrintObjectToXml(objXmlDistributionBoard, Math.Round(distributor.IefMax.Magnitude, 3), "IefMax");
          this.SavePrintObjectToXml(objXmlDistributionBoard, Math.Round(distributor.IefMin.Magnitude, 3), "IefMin");
        }
        else
        {
          // For earthing arrangements other than TN or ImpNet, IefMax is always -1. IefMin is
          // written only when a value above zero was given manually, otherwise -1.
          this.SavePrintObjectToXml(objXmlDistributionBoard, -1.0, "IefMax");
          if (distributor.IefMin.Magnitude > 0)
          // Use round to make the number with three decimals without futher potential decimals   
            this.SavePrintObjectToXml(objXmlDistributionBoard, Math.Round(distributor.IefMin.Magnitude, 3), "IefMin");
          else
            this.SavePrintObjectToXml(objXmlDistributionBoard, -1.0, "IefMin");
        }

        // Check if manually given fault currents are used
        this.SavePrintObjectToXml(objXmlDistributionBoard, (distributor != this.FebPlant.StartDistributionBoard || this.FebPlant.NetworkDefinition is HighVoltageNetwork), "FaultCurrentsCalculated");

        if (feedingCircuit != null)
        {
          // Find cable on feeding circuit, primary overrules secondary cable
          if (feedingCircuit.UpsInCircuit != null)
          {
            // With a UPS the UPS output cables are used. In both cases the secondary cable wins
            // over the primary.
            if (feedingCircuit.UpsOutputSecondaryCable != null)
              cableInCircuit = feedingCircuit.UpsOutputSecondaryCable;
            else
              cableInCircuit = feedingCircuit.UpsOutputPrimaryCable;
          }
          else if (feedingCircuit.SecondaryCable != null)
          {
            cableInCircuit = feedingCircuit.SecondaryCable;
          }
          else
            cableInCircuit = feedingCircuit.PrimaryCable;

          // The feeder fields stay at -1 when there is no cable or the cable has no CableBts.
          if (cableInCircuit != null && cableInCircuit.CableBts != null)
          {
            conductorCrossSectionalArea = cableInCircuit.CableConductorCrossSectionalArea;
            noOfLiveConductors = cableInCircuit.CableBts.NoOfLiveConductors;
            noOfParallelFeeders = cableInCircuit.NoOfParallelFeeders;
          }

          // This reads ParentDistributor whenever there is a feeding circuit.
          upDb = distributor.ParentDistributor.ReferenceDesignation;

          // Check overload first (used if both exist), then shortcircuit
          if (feedingCircuit.OverloadCircuitProtectiveDevice != null)
            protectiveDeviceInCircuit = feedingCircuit.OverloadCircuitProtectiveDevice;
          else
            protectiveDeviceInCircuit = feedingCircuit.ShortCircuitCircuitProtectiveDevice;

          if (protectiveDeviceInCircuit != null && protectiveDeviceInCircuit.ProtectiveDeviceUsed != null)
          {
            // Kind codes: 0 MCB, 1 fuse, 2 bimetal, 3 any other tripping class. -1 means there is
            // a device with no data.
            if (TrippingClass.IsMCB(protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
              protectiveDeviceKindCode = 0;
            else if (TrippingClass.IsFuse(protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
              protectiveDeviceKindCode = 1;
            else if (TrippingClass.IsBimetal(protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
              protectiveDeviceKindCode = 2;
            else
              protectiveDeviceKindCode = 3;

            // The text is built as conductor count, "x", the rated current, " A  " with two
            // spaces, and the curve designation, for example "3x" + rating + " A  C".
            upProtDevice = distributor.NoOfDesignConductors + "x";
            upProtDevice = upProtDevice + protectiveDeviceInCircuit.ProtectiveDeviceUsed.RatedInProtection.ToString(1) + " A  ";
            upProtDevice += protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.CurveDesignation;
          }

          // If devices are located at end of circuit, then circuit information is moved to distribution board level 
          if (feedingCircuit.IsDevicesLocatedAtEndOfCircuit)
          {
            // No filling of incoming feeder nor upDb values if this is a start distributor and not directly fed from a high voltage distributor 
            if (distributor != this.FebPlant.StartDistributionBoard || ((this.FebPlant.HighVoltageDistributionBoard != null && this.FebPlant.HighVoltageDistributionBoard.DbCircuits.Count == 1)))
            {
              objXmlCircuit = new XElement("Circuit");
              objXmlDistributionBoard.Add(objXmlCircuit);

              // Attribues for the circuit
              this.SavePrintObjectToXml(objXmlCircuit, distributor.IncomingCircuitId, "CircuitID");
              this.SavePrintObjectToXml(objXmlCircuit, DesignBasis.ToText(feedingCircuit.DesignBasis), "DesignBasis");
              // Legger til terminasjonens beskrivelse. Det må være i den rekkefølgen, vi har ingen feltbeskrivelse på den
              this.SavePrintObjectToXml(objXmlCircuit, feedingCircuit.CircuitTerminator.Description, "CircuitLoadDescription");
              // Skriver terminalnummeret til sluttfordeleren (CalCuLuTn må være 1).
              this.SavePrintObjectToXml(objXmlCircuit, feedingCircuit.TerminalNumber, "CircuitTerminalNumber");

              objXmlCircuitSubPart = new XElement("CircuitSubPart");
              objXmlCircuit.Add(objXmlCircuitSubPart);

              // This replaces the device chosen above with the overload device only. The upstream
              // device text and kind code have already been built from the earlier choice, so
              // moving this line changes those fields.
              protectiveDeviceInCircuit = feedingCircuit.OverloadCircuitProtectiveDevice;

              // The subpart number is -1 when there is neither a cable nor an overload device at
              // the end, so the printout can treat the subpart as empty.
              if (cableInCircuit == null && (protectiveDeviceInCircuit == null || !feedingCircuit.IsOverloadCircuitProtectiveDeviceAtEnd))
                this.SavePrintObjectToXml(objXmlCircuitSubPart, -1, "CircuitSubPartNumber");
              else
                this.SavePrintObjectToXml(objXmlCircuitSubPart, 1, "CircuitSubPartNumber");
              
              // legger til informasjon om kabel om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
              if (cableInCircuit != null)
                this.XmlDocument07CircuitCable(cableInCircuit, objXmlCircuitSubPart, false);
              else
                this.XmlDocument07CircuitCableSaveToXml(objXmlCircuitSubPart);

              // Decide if crcuit breaker shows as endpeice or if only shown at topp int bigger plants
              // Legger til informasjon om sikringen om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
              if (protectiveDeviceInCircuit == null || !feedingCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                this.XmlDocument07CircuitProtectiveDeviceSaveToXml(objXmlCircuitSubPart, "", "", -2);
              else
                this.XmlDocument07CircuitProtectiveDevice(protectiveDeviceInCircuit, objXmlCircuitSubPart, -1);

            }
          }
        }
        // Legger til informasjon på distribusjonstavleobjektet
        this.SavePrintObjectToXml(objXmlDistributionBoard, noOfParallelFeeders, "IncomingFeederNumberOfParallellFeeders");
        this.SavePrintObjectToXml(objXmlDistributionBoard, noOfLiveConductors, "IncomingFeederNumberOfLiveConductors");
        this.SavePrintObjectToXml(objXmlDistributionBoard, conductorCrossSectionalArea.ToString(1), "IncomingFeederConductorCrossSectionalArea");

        this.SavePrintObjectToXml(objXmlDistributionBoard, upDb, "UpstreamDistributionBoardReferenceDesignation");
        this.SavePrintObjectToXml(objXmlDistributionBoard, protectiveDeviceKindCode, "UpstreamProtectiveDeviceCode");
        this.SavePrintObjectToXml(objXmlDistributionBoard, upProtDevice, "UpstreamProtectiveDevice");
      }
      else
      {
        // In the nested mode no board element is created, so the circuits become siblings of the
        // upstream circuits under parent.
        objXmlDistributionBoard = parent;
      }

      // A board with no circuits still gets one blank circuit so it appears in the list. Blank
      // text fields and -1 numbers mark it as empty.
      if (distributor.DbCircuits.Count <= 0)
      {
        objXmlCircuit = new XElement("Circuit");
        objXmlDistributionBoard.Add(objXmlCircuit);

        // Attribues for the circuit
        this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitID");
        this.SavePrintObjectToXml(objXmlCircuit, "", "DesignBasis");
        // Legger til terminasjonens beskrivelse. Det må være i den rekkefølgen, vi har ingen feltbeskrivelse på den
        this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitLoadDescription");
        // Skriver terminalnummeret til sluttfordeleren (CalCuLuTn må være 1).
        this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitTerminalNumber");

        objXmlCircuitSubPart = new XElement("CircuitSubPart");
        objXmlCircuit.Add(objXmlCircuitSubPart);

        this.SavePrintObjectToXml(objXmlCircuitSubPart, -1, "CircuitSubPartNumber");

        // Legger til informasjon om kabel om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
          this.XmlDocument07CircuitCableSaveToXml(objXmlCircuitSubPart);

        //Legger til informasjon om sikringen om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
          this.XmlDocument07CircuitProtectiveDeviceSaveToXml(objXmlCircuitSubPart);
      }
      else
      {
        foreach (FebCircuit circuit in distributor.DbCircuits)
          this.XmlDocument07Circuit(circuit, objXmlDistributionBoard);
      }

      // Downstream boards are written after all of this board's circuits, so they follow it in
      // document order under the same parent.
      if (writeAllDb)
      {
        // Setter kobling til nedstrøms db
        foreach (FebCircuit circuit in distributor.DbCircuits)
        {
          CircuitTermination circTerm = circuit.CircuitTerminator;

          if (circTerm is CircuitDistributor)
          {
            XmlDocument07Distributor((CircuitDistributor)circTerm, parent, writeAllDb, writeCompleteInfo);
          }
        }
      }
    }

    public void XmlDocument07Circuit(FebCircuit circuit, XElement parent)
    {
      // Lokale Variabler
      CircuitCableEnum[] cablesInCircuitInQueue = new CircuitCableEnum[FebMath.MAXCABLE];
      CircuitTransformerEnum[] transformersInCircuitInQueue = new CircuitTransformerEnum[FebMath.MAXCABLE];
      CircuitProtectiveDeviceEnum[] protectiveDevicesInCircuitInQueue = new CircuitProtectiveDeviceEnum[FebMath.MAXCABLE];
      XElement objXmlCircuit, objXmlCircuitSubPart;
      Boolean areCircuitsOnSecondaryOfUps = false;
      Double rcdTrippingCurrent = -1;

      int noOfXmlSubparts = 0;
      int i;

      // Backup status and checked circuit, this check changes status for some instances, needed for level 07
      // Gets cables and measurement values, needed for proper picture for protective device checking in FebDokTabWorkSheetQueueStatus.cs
      if (!(circuit.CircuitTerminator is CircuitSpareCircuit) || circuit.FirstConnectedElement is CircuitProtectiveDevice)
      {
        // A spare circuit is checked only when a protective device is its first connected element.
        // Otherwise the queues and device data below are whatever the last check left.
        this.PlantView.FebCalcObject.CheckCircuit(circuit, null);

        if (this.PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit != null)
          this.PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice.CopyData(this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit);
        if (this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
        {
          // Keep original state because copying protectiveDeviceInCircuit will destroy state.
          CircuitProtectiveDeviceFunctionEnum storedFunc = this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
          // CopyData overwrites the upstream circuit's short-circuit device state with the result
          // of the check, including ProtectiveDeviceFunction. The function read just before is put
          // back on the next line, so keep these three lines together and in this order.
          this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice.CopyData(this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit);
          this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = storedFunc;
        }
      }

      // Dersom det ikke er flere subelementer som tilhører circuit (kan skje hvis det er en F.eks. en Circuit med en CircuitSpareCircuit).
      // Vil også kunne inntreffe om noe annet som i en DB som ikke skulle vært der, men dette vil være svekket tilstand\
      objXmlCircuit = new XElement("Circuit");
      parent.Add(objXmlCircuit);

      // Attribues for the circuit
      this.SavePrintObjectToXml(objXmlCircuit, circuit.ReferenceDesignation, "CircuitID");
      this.SavePrintObjectToXml(objXmlCircuit, DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");
      // Legger til terminasjonens beskrivelse. Det må være i den rekkefølgen, vi har ingen feltbeskrivelse på den
      this.SavePrintObjectToXml(objXmlCircuit, circuit.CircuitTerminator.Description, "CircuitLoadDescription");
      // Skriver terminalnummeret til sluttfordeleren (CalCuLuTn må være 1).
      this.SavePrintObjectToXml(objXmlCircuit, circuit.TerminalNumber, "CircuitTerminalNumber");

      // This fills the three queues for this circuit. A slot marked "no cable" or "no device" in
      // both queues is skipped.
      CablesProtectiveDevicesTransformersInCircuit(circuit, cablesInCircuitInQueue, protectiveDevicesInCircuitInQueue, transformersInCircuitInQueue, DocumentKindEnum.Doc07);
      
      if (circuit.RcdInCircuit != null)
        rcdTrippingCurrent = circuit.RcdInCircuit.RatedResidualReleaseCurrent;

      // Legger inn informasjon for hver innlagt bryter/kabel|trafo
      // Den innlagte informaasjonen på en circuit er i flere tilfeller en kabel med innlagt bryter. Det er ingen grense på hvor mange som kan komme.
      // Dog faller de etter 4 busesegmenter til en ny circuit som et nytt element. Det hindrer at disse kablene kommer med fra avhengige distribusjonstavler
      for (i = 0; i < FebMath.MAXCABLE; i++)
      {
        // A slot with a device but no cable still produces a subpart, with the cable fields
        // written as defaults, and the other way round.
        if ((cablesInCircuitInQueue[i] != CircuitCableEnum.None) || (protectiveDevicesInCircuitInQueue[i] != CircuitProtectiveDeviceEnum.None))
        {
          // If too long and is ups, start new circuit to put the rest into.
          if (i > 3 && !areCircuitsOnSecondaryOfUps)
          {
            areCircuitsOnSecondaryOfUps = true;
            noOfXmlSubparts = 0;

            objXmlCircuit = new XElement("Circuit");
            parent.Add(objXmlCircuit);

            // Attribues for the circuit
            this.SavePrintObjectToXml(objXmlCircuit, circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation, "CircuitID");
            this.SavePrintObjectToXml(objXmlCircuit, DesignBasis.ToText(circuit.UpsInCircuit.SwitchCircuit.DesignBasis), "DesignBasis");
            // Legger til terminasjonens beskrivelse. Det må være i den rekkefølgen, vi har ingen feltbeskrivelse på den
            this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitLoadDescription");
            // Skriver terminalnummeret til sluttfordeleren (CalCuLuTn må være 1).
            this.SavePrintObjectToXml(objXmlCircuit, circuit.UpsInCircuit.SwitchCircuit.TerminalNumber, "CircuitTerminalNumber");
          }

          noOfXmlSubparts++;
          objXmlCircuitSubPart = new XElement("CircuitSubPart");
          objXmlCircuit.Add(objXmlCircuitSubPart);
          
          this.SavePrintObjectToXml(objXmlCircuitSubPart, noOfXmlSubparts, "CircuitSubPartNumber");

          // Legger til informasjon om sikringen om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
          if (protectiveDevicesInCircuitInQueue[i] != CircuitProtectiveDeviceEnum.None)
            this.XmlDocument07CircuitProtectiveDevice(this.PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDevicesInCircuitInQueue[i]].ProtectiveDeviceInCircuit, objXmlCircuitSubPart, rcdTrippingCurrent);
          else
            this.XmlDocument07CircuitProtectiveDeviceSaveToXml(objXmlCircuitSubPart, "", "", -2);

          // The RCD tripping current is written only on the first subpart of the circuit. Later
          // subparts get -1 unless their own device has an InRCD value.
          rcdTrippingCurrent = -1;

          // Legger til informasjon om kabel om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
          if (cablesInCircuitInQueue[i] != CircuitCableEnum.None)
            this.XmlDocument07CircuitCable(this.PlantView.FebCalcObject.m_BrgCables[cablesInCircuitInQueue[i]].CableInCircuit, objXmlCircuitSubPart, (circuit.CircuitTerminator is CircuitDistributedLoad));
          else
            this.XmlDocument07CircuitCableSaveToXml(objXmlCircuitSubPart);
        }
      }

      // A circuit with nothing in its queues still gets one subpart numbered 1, filled with the -1
      // and empty defaults.
      if(noOfXmlSubparts == 0)
      {
        objXmlCircuitSubPart = new XElement("CircuitSubPart");
        objXmlCircuit.Add(objXmlCircuitSubPart);

        this.SavePrintObjectToXml(objXmlCircuitSubPart, 1, "CircuitSubPartNumber");

        // Legger til informasjon om sikringen om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
        this.XmlDocument07CircuitProtectiveDeviceSaveToXml(objXmlCircuitSubPart);

        // Legger til informasjon om kabel om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
        this.XmlDocument07CircuitCableSaveToXml(objXmlCircuitSubPart);
      }

      // Junction boxes are not expanded here, only group and branch nodes that have circuits.
      if (circuit.CircuitTerminator is GroupNode || circuit.CircuitTerminator is BranchNode)
      {
        // Only call XmlDocument07Distributor on distributors if it has dbcircuits
        if (((CircuitDistributor)circuit.CircuitTerminator).DbCircuits.Count > 0)
        {
          // With both flags false, the sub-distributor's circuits are added straight into this
          // board's list instead of a separate board. That call makes the sub-distributor active,
          // so the feeding distributor is made active again before the next circuit is checked. A
          // blank Circuit element then follows as a separator.
          this.XmlDocument07Distributor((CircuitDistributor)circuit.CircuitTerminator, parent, false, false);

          if (circuit.FedFrom != this.PlantView.FebCalcObject.m_ActiveDistributor)
            this.PlantView.FebCalcObject.SetActiveDistributor(circuit.FedFrom);

          objXmlCircuit = new XElement("Circuit");
          parent.Add(objXmlCircuit);

          // Attribues for the circuit
          this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitID");
          this.SavePrintObjectToXml(objXmlCircuit, "", "DesignBasis");
          // Legger til terminasjonens beskrivelse. Det må være i den rekkefølgen, vi har ingen feltbeskrivelse på den
          this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitLoadDescription");
          // Skriver terminalnummeret til sluttfordeleren (CalCuLuTn må være 1).
          this.SavePrintObjectToXml(objXmlCircuit, "", "CircuitTerminalNumber");

          objXmlCircuitSubPart = new XElement("CircuitSubPart");
          objXmlCircuit.Add(objXmlCircuitSubPart);

          this.SavePrintObjectToXml(objXmlCircuitSubPart, 1, "CircuitSubPartNumber");

          // Legger til informasjon om sikringen om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
          this.XmlDocument07CircuitProtectiveDeviceSaveToXml(objXmlCircuitSubPart);

          // Legger til informasjon om kabel om det finnes, blir lagt til som en innlemmat informasjon på circuiten. Else setter -1 på alle verdier
          this.XmlDocument07CircuitCableSaveToXml(objXmlCircuitSubPart);
        }
      }

    }

    public void XmlDocument07CircuitCable(CircuitCable cableInCircuit, XElement parent, Boolean isDistributedLoad)
    {
      // Lokale Variabler
      String refInstMet = "";
      Double conductorCrossSectionalArea = -1;

      // The type name is compared exactly, so a class derived from CableApplied gets no
      // cross-section and no installation method.
      if (cableInCircuit.CableBts != null)
        if (cableInCircuit.CableBts.GetType().Name == "CableApplied")
        {
          conductorCrossSectionalArea = ((CableApplied) cableInCircuit.CableBts).CableUsed.LineConductorCsa;
          // Distributed loads are written without a reference installation method.
          if (!isDistributedLoad)
            refInstMet = SelteVel.IzObjectStatic.GetReferenceInstallationMethod(cableInCircuit.LayingConfiguration);
        }

      this.XmlDocument07CircuitCableSaveToXml(parent, cableInCircuit.ReferenceDesignation, cableInCircuit.CableManufacturerAndId, refInstMet, conductorCrossSectionalArea, cableInCircuit.Length);
    }

    /// <summary>
    /// The defaults (empty text and -1) are the printout's markers for a missing cable.
    /// </summary>
    public void XmlDocument07CircuitCableSaveToXml(XElement parent, String referenceDesignation = "", String cableTypeDescription = "",
      String referenceInstallationMethod = "", Double conductorCrossSectionalArea = -1, Double length = -1)
    {
      this.SavePrintObjectToXml(parent, referenceDesignation, "CableReferenceDesignation");
      this.SavePrintObjectToXml(parent, cableTypeDescription, "CableTypeDescription");
      this.SavePrintObjectToXml(parent, referenceInstallationMethod, "CableReferenceInstallationMethod");

      // Spec says rounded to two decimals
      conductorCrossSectionalArea = Math.Round(conductorCrossSectionalArea, 2);
      this.SavePrintObjectToXml(parent, conductorCrossSectionalArea, "CableConductorCrossSectionalArea");

      // Spec says rounded to two decimals
      length = Math.Round(length, 2);
      this.SavePrintObjectToXml(parent, length, "CableLength");
    }

    public void XmlDocument07CircuitProtectiveDevice(CircuitProtectiveDevice protectiveDeviceInCircuit,
      XElement parent, Double rcdTrippingCurrent)
    {
      // Lokale Variabler
      String curveDesignation = "";
      // -2 stays when ProtectiveDeviceUsed is null, which is the same value the placeholder
      // subparts use for "no device".
      Int32 protectiveDeviceKindCode = -2;
      Double ratedIn = -1;
      Double setIn = -1;
      Double setRcdCurrent = rcdTrippingCurrent;

      if (protectiveDeviceInCircuit.ProtectiveDeviceUsed != null)
      {
        curveDesignation = protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.CurveDesignation;
        ratedIn = protectiveDeviceInCircuit.ProtectiveDeviceUsed.RatedInProtection;
        // The set current is the thermal factor times the rated current, for example 0.8 × 63 A =
        // 50.4 A. It is -1 when the device is not adjustable for the applied L function.
        if (protectiveDeviceInCircuit.ProtectiveDeviceUsed.IsThermalAdjustable(protectiveDeviceInCircuit.LFunctionApplied))
          setIn = protectiveDeviceInCircuit.ThermalSetValue * ratedIn;
        else
          setIn = -1;

        // A device's own residual rating overrides the value passed in from the circuit's RCD.
        if (protectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD > 0)
          setRcdCurrent = protectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD;

        // -1 marks a device that was never checked and sets ProtectiveDeviceNeedsChecking to 1.
        // This test comes before the tripping-class tests, so an unchecked MCB is still written as
        // -1.
        if (protectiveDeviceInCircuit.CheckedStatus == ProtectiveDeviceErrorWarningEnum.NotChecked)
          protectiveDeviceKindCode = -1;
        else if (TrippingClass.IsMCB(protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
          protectiveDeviceKindCode = 0;
        else if (TrippingClass.IsFuse(protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
          protectiveDeviceKindCode = 1;
        else if (TrippingClass.IsBimetal(protectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
          protectiveDeviceKindCode = 2;
        else // For protective devices with no specified tripping, set to other.
          protectiveDeviceKindCode = 3;
        
      }

      this.XmlDocument07CircuitProtectiveDeviceSaveToXml(parent, protectiveDeviceInCircuit.ReferenceDesignation,
        curveDesignation, protectiveDeviceKindCode, ratedIn, setIn, setRcdCurrent);
    }

    /// <summary>
    /// With every argument left at its default, this writes an empty device with kind -2 and no
    /// check flag.
    /// </summary>
    public void XmlDocument07CircuitProtectiveDeviceSaveToXml(XElement parent, String referenceDesignation = "", String curveDesignation = "",
      Int32 protectiveDeviceKindCode = -2, Double ratedIn = -1, Double setIn = -1, Double rcdTrippingCurrent = -1)
    {
      this.SavePrintObjectToXml(parent, referenceDesignation, "ProtectiveDeviceReferenceDesignation");

      // Remove unneeded decimals
      ratedIn = Math.Round(ratedIn, 2);
      setIn = Math.Round(setIn, 2);
      // RCD currents are written as whole numbers, while the other currents keep two decimals.
      rcdTrippingCurrent = Math.Round(rcdTrippingCurrent, 0);

      this.SavePrintObjectToXml(parent, ratedIn, "ProtectiveDeviceNominalCurrent");
      this.SavePrintObjectToXml(parent, setIn, "ProtectiveDeviceNominalCurrentSetValue");
      this.SavePrintObjectToXml(parent, protectiveDeviceKindCode, "ProtectiveDeviceKind");
      this.SavePrintObjectToXml(parent, curveDesignation, "ProtectiveDeviceCurveDesignation");
      this.SavePrintObjectToXml(parent, rcdTrippingCurrent, "RCDTrippingCurrent");
      
      if (protectiveDeviceKindCode == -1)
        this.SavePrintObjectToXml(parent, 1, "ProtectiveDeviceNeedsChecking");
      else
        this.SavePrintObjectToXml(parent, 0, "ProtectiveDeviceNeedsChecking");
    }
  }
}
