/*
 * Builds XML fragments for a printed report from a plant's supply data: network short-circuit and
 * impedance figures, generator and transformer ratings, per-cable circuit data, and a whole
 * type-05 document. The network, generator and transformer writers start each value at -1 or an
 * empty string. They fill only the values that the supply object and the start distribution
 * board's earthing and live-conductor arrangements make applicable, round them, then append one
 * child element and write every value through SavePrintObjectToXml in a fixed order. Network
 * output relies on FebPlant.StartDistributionBoard being castable to both CircuitTermination and
 * CircuitDistributor, and cable output reads results already held in PlantView.FebCalcObject.
 * XmlDocument05 creates the document root, hands the content to the general and distributor
 * writers, and then puts the active distributor back.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using MelmeVik;
using FebUtil.Entities;
using System.Xml.Linq;

namespace IxdeDex
{
    /// <summary>
    /// Xml format date:
    /// 2010-12-31
    /// 2010-12-31t15:10:20z
    /// Using DATE and TIME"
    /// xml:space = "preserve"
    /// http://www.w3schools.com/XML/schema_dtypes_date.asp
    /// http://www.w3.org/TR/xmlschema-2/#dateTime 
    /// </summary>
    public partial class FebPrintWriter
    {
        #region Functions ... private
        /// <summary>
        /// Writes both a LowVoltageNetwork and a HighVoltageNetwork element under parentNode for
        /// any network. Only the block matching the actual network type, and only when its data is
        /// defined, is filled; everything else is written as -1. Low-voltage values are chosen by
        /// the start board's number of line conductors, its live-conductor arrangement and its
        /// earthing arrangement. Impedances are divided by 1000 and rounded to 4 places, currents
        /// to 3 places and power factors to 2 places. Power factors and reactances are skipped for
        /// DC earthing arrangements.
        /// </summary>
        public void XmlDocument04Network(NetworkDefinition net, XElement parentNode)
        {
            // 4)
            int circuitNoOfLineConductors;
            // Every result starts at -1, so a quantity that does not apply to the present
            // conductor or earthing layout still gets its element, with -1 as its value.
            double valueIk3pMaxLvn = -1;
            double valueIk2pMaxLvn = -1;
            double valueIk1pMaxLvn = -1;
            double valueIk1peMaxLvn = -1;
            double valueCosPhi3pMaxLvn = -1;
            double valueCosPhi2pMaxLvn = -1;
            double valueCosPhi1pMaxLvn = -1;
            double valueCosPhi1peMaxLvn = -1;
            double valueRpMaxLvn = -1;
            double valueR0MaxLvn = -1;
            double valueR0peMaxLvn = -1;
            double valueXpMaxLvn = -1;
            double valueX0MaxLvn = -1;
            double valueX0peMaxLvn = -1;
            double valueIk2pMinLvn = -1;
            double valueIk1pMinLvn = -1;
            double valueIk1peMinLvn = -1;
            double valueCosPhi2pMinLvn = -1;
            double valueCosPhi1pMinLvn = -1;
            double valueCosPhi1peMinLvn = -1;
            double valueRpMinLvn = -1;
            double valueR0MinLvn = -1;
            double valueR0peMinLvn = -1;
            double valueXpMinLvn = -1;
            double valueX0MinLvn = -1;
            double valueX0peMinLvn = -1;

            // The values from here to the high-voltage group come from derived or earthing-related
            // calculations rather than straight copies of network properties.
            double ZforLvn = -1;
            double tovf_RCloopLvn = -1;
            double tovf_XCloopLvn = -1;
            double netIdesignEarthFaultMax = -1;
            double netIdesignEarthFaultMin = -1;
            double largestTrippingCurrentRCD = -1;
            double maxEarthingResistance = -1;

            double valueRLLmaxLvn = -1;
            double valueRLNmaxLvn = -1;
            double valueRLPEmaxLvn = -1;
            double valueRLLminLvn = -1;
            double valueRLNminLvn = -1;
            double valueRLPEminLvn = -1;

            double valueXLLmaxLvn = -1;
            double valueXLNmaxLvn = -1;
            double valueXLPEmaxLvn = -1;
            double valueXLLminLvn = -1;
            double valueXLNminLvn = -1;
            double valueXLPEminLvn = -1;

            double netVoltage = -1;
            double scpMax = -1;
            double scpMin = -1;
            double ikMax = -1;
            double ikMin = -1;
            double cosphiIkMax = -1;
            double cosphiIkMin = -1;

            // The board's settings are read only inside this branch, so a low-voltage network
            // without defined data writes nothing but -1 for its low-voltage values.
            if (net is LowVoltageNetwork && net.DataDefined)
            {
                LowVoltageNetwork lvnet = (LowVoltageNetwork)net;
                // The start board is cast to CircuitTermination for its conductor data and to
                // CircuitDistributor for its earthing arrangement, so it has to be both types or
                // the cast throws.
                circuitNoOfLineConductors = ((CircuitTermination)FebPlant.StartDistributionBoard).NoOfLineConductors;

                LiveConductorArrangementEnum circuitLiveConductorArrangement =
                    ((CircuitTermination)FebPlant.StartDistributionBoard).LiveConductorArrangement;

                // More than two line conductors means a three-phase supply: three-phase maximum
                // and two-phase minimum currents plus positive-sequence R and X. For example an
                // RposMax of 250 is written as 0.25.
                if (circuitNoOfLineConductors > 2)
                {
                    valueIk3pMaxLvn = Math.Round(lvnet.Ik3pMax, 3);
                    valueIk2pMinLvn = Math.Round(lvnet.Ik2pMin, 3);
                    valueRpMaxLvn = Math.Round(lvnet.RposMax/1000, 4);
                    valueRpMinLvn = Math.Round(lvnet.RposMin/1000, 4);
                    if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                    {
                        valueCosPhi3pMaxLvn = Math.Round(lvnet.CosphiIk3pMax, 2);
                        valueCosPhi2pMinLvn = Math.Round(lvnet.CosphiIk2pMin, 2);
                        valueXpMaxLvn = Math.Round(lvnet.XposMax/1000, 4);
                        valueXpMinLvn = Math.Round(lvnet.XposMin/1000, 4);
                    }
                }
                else if (LiveConductorArrangement.Is2Line(((CircuitTermination)FebPlant.StartDistributionBoard).LiveConductorArrangement))
                {
                    valueIk2pMaxLvn = Math.Round(lvnet.Ik2pMax, 3);
                    valueRLLmaxLvn = Math.Round(lvnet.RLxLyMax / 1000, 4);
                    if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                    {
                        valueCosPhi2pMaxLvn = Math.Round(lvnet.CosphiIk2pMax, 2);
                        valueXLLmaxLvn = Math.Round(lvnet.XLxLyMax / 1000, 4);
                    }
                }

                // This check stands apart from the chain above, so two-line minimum values are
                // filled whenever the arrangement is two-line. If the three-phase branch already
                // set Ik2pMin and CosPhi2pMin, they are set again here from the same properties.
                if (LiveConductorArrangement.Is2Line(((CircuitTermination)FebPlant.StartDistributionBoard).LiveConductorArrangement))
                {
                    valueIk2pMinLvn = Math.Round(lvnet.Ik2pMin, 3);
                    valueRLLminLvn = Math.Round(lvnet.RLxLyMin / 1000, 4);
                    if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                    {
                        valueCosPhi2pMinLvn = Math.Round(lvnet.CosphiIk2pMin, 2);
                        valueXLLminLvn = Math.Round(lvnet.XLxLyMin / 1000, 4);
                    }
                }

                // Single-pole and earth-fault values are computed only for TN, TT or
                // impedance-earthed arrangements; IT is handled only in the earth-fault block
                // further down.
                if (EarthingArrangement.IsTN(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                    EarthingArrangement.IsTT(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                    EarthingArrangement.IsImpNet(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                {
                    // Of the TN family, only an arrangement for which IsTN_S is true passes here.
                    // Any other TN arrangement gets no line-to-neutral fault current, even with a
                    // neutral present.
                    if (EarthingArrangement.IsTN_S(
                            ((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                        EarthingArrangement.IsTT(
                            ((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                        EarthingArrangement.IsImpNet(
                            ((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                    {
                        if (LiveConductorArrangement.IsWithN(circuitLiveConductorArrangement))
                        {
                            valueIk1pMaxLvn = Math.Round(lvnet.Ik1pMax, 3);
                            valueIk1pMinLvn = Math.Round(lvnet.Ik1pMin, 3);
                            if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                            {
                                valueCosPhi1pMaxLvn = Math.Round(lvnet.CosphiIk1pMax, 2);
                                valueCosPhi1pMinLvn = Math.Round(lvnet.CosphiIk1pMin, 2);
                            }
                        }
                    }

                    // Line-to-earth fault values come from the Ij1p properties and apply only to
                    // TN and impedance-earthed networks, not TT.
                    if (EarthingArrangement.IsTN(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                        EarthingArrangement.IsImpNet(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                    {
                        valueIk1peMaxLvn = Math.Round(lvnet.Ij1pMax, 3);
                        valueIk1peMinLvn = Math.Round(lvnet.Ij1pMin, 3);
                        if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                        {
                            valueCosPhi1peMaxLvn = Math.Round(lvnet.CosphiIj1pMax, 2);
                            valueCosPhi1peMinLvn = Math.Round(lvnet.CosphiIj1pMin, 2);

                            // The minimum voltage factor depends on the board's reference voltage,
                            // the plant's C-factor usage setting and whether the design basis
                            // counts as UK.
                            double cMin = FebMath.Cmin(
                                    ((CircuitTermination)FebPlant.StartDistributionBoard).SystemReferenceVoltage,
                                    FebPlant.PlantDesignCriteriaData.CfactorsUsage,
                                    FebUtil.Entities.DesignBasis.IsUK(
                                        ((FebObject)FebPlant.StartDistributionBoard).DesignBasis));
                            // The minimum earth-fault current becomes a phasor: its magnitude
                            // times (cos φ − j·sin φ), with sin φ taken from cos φ. For 1000 at
                            // cos φ 0.6 this gives 600 − 800j, whose magnitude is still 1000.
                            System.Numerics.Complex ZforComplex = (System.Numerics.Complex)lvnet.Ij1pMin *
                                        new System.Numerics.Complex(lvnet.CosphiIj1pMin,
                                            (-1) * Math.Sqrt(1 - lvnet.CosphiIj1pMin * lvnet.CosphiIj1pMin));

                            // This guard stops the division below when the minimum earth-fault
                            // current is zero, leaving Zfor at -1.
                            if (ZforComplex.Magnitude > 0)
                            {
                                // Because the phasor only rotates the current, the magnitude
                                // reduces to cMin × reference voltage ÷ (FebMath.SQR3 × Ij1pMin).
                                // That result is divided by 1000 and rounded to 4 places.
                                ZforLvn = Math.Round(
                                cMin * (new System.Numerics.Complex(
                                          ((CircuitTermination)FebPlant.StartDistributionBoard).SystemReferenceVoltage,
                                          0) / (FebMath.SQR3 * ZforComplex)).Magnitude / 1000, 4);
                            }
                        }
                    }

                    // Zero-sequence values apply only to boards with more than two line
                    // conductors; boards with fewer get loop values for each conductor pair
                    // instead.
                    if (circuitNoOfLineConductors > 2)
                    {
                        // Y/N network
                        if (EarthingArrangement.IsTN(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                            EarthingArrangement.IsImpNet(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                        {
                            // Zero-sequence values toward PE need a TN or impedance-earthed
                            // arrangement, with the same test used for the earth-fault currents
                            // above.
                            valueR0peMaxLvn = Math.Round(lvnet.R0PEMax/1000, 4);
                            valueR0peMinLvn = Math.Round(lvnet.R0PEMin/1000, 4);
                            valueX0peMaxLvn = Math.Round(lvnet.X0PEMax/1000, 4);
                            valueX0peMinLvn = Math.Round(lvnet.X0PEMin/1000, 4);
                        }

                        // Zero-sequence values toward N need a three-line-plus-neutral
                        // arrangement, whatever the earthing.
                        if (LiveConductorArrangement.Is3LineAndN(circuitLiveConductorArrangement))
                        {
                            valueR0MaxLvn = Math.Round(lvnet.R0NMax/1000, 4);
                            valueR0MinLvn = Math.Round(lvnet.R0NMin/1000, 4);
                            valueX0MaxLvn = Math.Round(lvnet.X0NMax/1000, 4);
                            valueX0MinLvn = Math.Round(lvnet.X0NMin/1000, 4);
                        }
                    }
                    else
                    {
                        // 1/N network
                        if (EarthingArrangement.IsTN(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement) ||
                            EarthingArrangement.IsImpNet(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                        {
                            valueRLPEmaxLvn = Math.Round(lvnet.RLxPEMax/1000, 4);
                            valueRLPEminLvn = Math.Round(lvnet.RLxPEMin/1000, 4);
                            if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                            {
                                valueXLPEmaxLvn = Math.Round(lvnet.XLxPEMax/1000, 4);
                                valueXLPEminLvn = Math.Round(lvnet.XLxPEMin/1000, 4);
                            }
                        }

                        // Excluding three-line-plus-neutral is needed because IsWithN alone would
                        // also accept that arrangement, even though this path is meant for two or
                        // fewer line conductors.
                        if (LiveConductorArrangement.IsWithN(circuitLiveConductorArrangement) &&
                            !LiveConductorArrangement.Is3LineAndN(circuitLiveConductorArrangement))
                        {
                            valueRLNmaxLvn = Math.Round(lvnet.RLxNMax/1000, 4);
                            valueRLNminLvn = Math.Round(lvnet.RLxNMin/1000, 4);
                            if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                            {
                                valueXLNmaxLvn = Math.Round(lvnet.XLxNMax/1000, 4);
                                valueXLNminLvn = Math.Round(lvnet.XLxNMin/1000, 4);
                            }
                        }

                        // Touch-voltage ratios are written only for TT boards whose design basis
                        // is exactly DK_IEC60364. They are not written for other design bases or
                        // for more than two line conductors.
                        if (EarthingArrangement.IsTT(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                        {
                            if (((FebObject)FebPlant.StartDistributionBoard).DesignBasis ==
                                DesignBasisEnum.DK_IEC60364)
                            {
                                tovf_RCloopLvn = Math.Round(lvnet.RPEuc / 1000, 4);
                                if (!EarthingArrangement.IsDC(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                                {
                                    tovf_XCloopLvn = Math.Round(lvnet.XPEuc / 1000, 4);
                                }
                            }
                        }
                    }
                }
            }
            else if (net is HighVoltageNetwork && net.DataDefined)
            {
                // High-voltage figures are rounded to 1 place for voltage and short-circuit power
                // and to 3 places for currents.
                netVoltage = Math.Round(((HighVoltageNetwork)net).HVnetVoltage, 1);
                scpMax = Math.Round(((HighVoltageNetwork)net).ShortCircuitPowerMax, 1);
                scpMin = Math.Round(((HighVoltageNetwork)net).ShortCircuitPowerMin, 1);
                ikMax = Math.Round(((HighVoltageNetwork)net).HVnetIkMax, 3);
                ikMin = Math.Round(((HighVoltageNetwork)net).HVnetIkMin, 3);

                // Power factors are copied only when the network voltage is at most 1. A voltage
                // of 0.4 writes them; a voltage of 10 leaves both at -1.
                if (((HighVoltageNetwork)net).HVnetVoltage <= 1)
                {
                    cosphiIkMax = Math.Round(((HighVoltageNetwork)net).HVnetCosphiIkMax, 2);
                    cosphiIkMin = Math.Round(((HighVoltageNetwork)net).HVnetCosphiIkMin, 2);
                }
            }

            // This block runs for both network types, but it always takes the earthing arrangement
            // from the start board, not from the network.
            if (net.DataDefined)
            {
                // For IT the design earth-fault currents are rounded to whole numbers. A
                // non-positive RCD result becomes -1.
                if (EarthingArrangement.IsIT(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                {
                    // max earth fault leakage current and min T + RCD max B ...     
                    netIdesignEarthFaultMax = Math.Round(net.IdesignEarthFaultMax, 0);//in Milliampers (mA).
                    netIdesignEarthFaultMin = Math.Round(net.IdesignEarthFaultMin, 0);//in Milliampers (mA).
                    largestTrippingCurrentRCD = PlantView.FebCalcObject.InRcdInNetMax((CircuitDistributor)FebPlant.StartDistributionBoard);//in Milliampers (mA).
                    if (largestTrippingCurrentRCD <= 0.0)
                        largestTrippingCurrentRCD = -1;

                    // The resistance is rounded down. A maximum earth-fault current of 300 gives
                    // 50000 / 300 = 166.67, written as 166; a current of zero or less leaves it at
                    // -1.
                    if (netIdesignEarthFaultMax > 0.0)
                        maxEarthingResistance = Math.Floor(50000 / netIdesignEarthFaultMax);
                }
                else if (EarthingArrangement.IsTT(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                {
                    // min T + RCD max B ...
                    largestTrippingCurrentRCD = PlantView.FebCalcObject.InRcdInNetMax((CircuitDistributor)FebPlant.StartDistributionBoard); //in Milliampers (mA).
                    // Unlike the IT branch, a non-positive RCD value is written as returned rather
                    // than replaced by -1. The quotient is rounded to nearest, not down: an RCD
                    // value of 300 gives 166.67, written as 167.
                    if (largestTrippingCurrentRCD>0.0)
                        maxEarthingResistance = Math.Round(50000 / largestTrippingCurrentRCD);
                }
            }

            // The low-voltage element goes into the output even for a high-voltage network; only
            // the order of the calls below sets the order of its children.
            XElement lvN = new XElement("LowVoltageNetwork");
            parentNode.Add(lvN);

            SavePrintObjectToXml(lvN, valueIk3pMaxLvn, "Ik3pMax");
            SavePrintObjectToXml(lvN, valueIk2pMaxLvn, "Ik2pMax");
            SavePrintObjectToXml(lvN, valueIk1pMaxLvn, "Ik1pMax");
            SavePrintObjectToXml(lvN, valueIk1peMaxLvn, "Ik1peMax");
            SavePrintObjectToXml(lvN, valueCosPhi3pMaxLvn, "CosPhi3pMax");
            SavePrintObjectToXml(lvN, valueCosPhi2pMaxLvn, "CosPhi2pMax");
            SavePrintObjectToXml(lvN, valueCosPhi1pMaxLvn, "CosPhi1pMax");
            SavePrintObjectToXml(lvN, valueCosPhi1peMaxLvn, "CosPhi1peMax");
            SavePrintObjectToXml(lvN, valueRpMaxLvn, "RpMax");
            SavePrintObjectToXml(lvN, valueR0MaxLvn, "R0Max");
            SavePrintObjectToXml(lvN, valueR0peMaxLvn, "R0peMax");
            SavePrintObjectToXml(lvN, valueXpMaxLvn, "XpMax");
            SavePrintObjectToXml(lvN, valueX0MaxLvn, "X0Max");
            SavePrintObjectToXml(lvN, valueX0peMaxLvn, "X0peMax");
            SavePrintObjectToXml(lvN, valueIk2pMinLvn, "Ik2pMin");
            SavePrintObjectToXml(lvN, valueIk1pMinLvn, "Ik1pMin");
            SavePrintObjectToXml(lvN, valueIk1peMinLvn, "Ik1peMin");
            SavePrintObjectToXml(lvN, valueCosPhi2pMinLvn, "CosPhi2pMin");
            SavePrintObjectToXml(lvN, valueCosPhi1pMinLvn, "CosPhi1pMin");
            SavePrintObjectToXml(lvN, valueCosPhi1peMinLvn, "CosPhi1peMin");
            SavePrintObjectToXml(lvN, valueRpMinLvn, "RpMin");
            SavePrintObjectToXml(lvN, valueR0MinLvn, "R0Min");
            SavePrintObjectToXml(lvN, valueR0peMinLvn, "R0peMin");
            SavePrintObjectToXml(lvN, valueXpMinLvn, "XpMin");
            SavePrintObjectToXml(lvN, valueX0MinLvn, "X0Min");
            SavePrintObjectToXml(lvN, valueX0peMinLvn, "X0peMin");
            SavePrintObjectToXml(lvN, ZforLvn, "Zfor");
            SavePrintObjectToXml(lvN, tovf_RCloopLvn, "TouchVoltageCurrentRatioR");
            SavePrintObjectToXml(lvN, tovf_XCloopLvn, "TouchVoltageCurrentRatioX");
            SavePrintObjectToXml(lvN, net.DefinedReference, "ReferenceDNO");
            // Each date value in this class goes through the overload with a trailing false
            // argument, while numbers and strings use the shorter call.
            SavePrintObjectToXml(lvN, net.DateDefined, "DateProvided", false);
            SavePrintObjectToXml(lvN, net.Description, "LowVoltageNetworkComment");

            // The earth-fault and RCD results are written under both the low-voltage and
            // high-voltage elements, using the same values.
            SavePrintObjectToXml(lvN, netIdesignEarthFaultMax, "MaxEarthFaultLeakageCurrent");
            SavePrintObjectToXml(lvN, netIdesignEarthFaultMin, "MinEarthFaultLeakageCurrent");
            SavePrintObjectToXml(lvN, largestTrippingCurrentRCD, "LargestTrippingCurrentRCD");
            SavePrintObjectToXml(lvN, maxEarthingResistance, "MaxEarthingResistance");
            SavePrintObjectToXml(lvN, valueRLLmaxLvn, "RLiveLiveMax");
            SavePrintObjectToXml(lvN, valueRLNmaxLvn, "RLiveNMax");
            SavePrintObjectToXml(lvN, valueRLPEmaxLvn, "RLivePEMax");
            SavePrintObjectToXml(lvN, valueRLLminLvn, "RLiveLiveMin");
            SavePrintObjectToXml(lvN, valueRLNminLvn, "RLiveNMin");
            SavePrintObjectToXml(lvN, valueRLPEminLvn, "RLivePEMin");
            SavePrintObjectToXml(lvN, valueXLLmaxLvn, "XLiveLiveMax");
            SavePrintObjectToXml(lvN, valueXLNmaxLvn, "XLiveNMax");
            SavePrintObjectToXml(lvN, valueXLPEmaxLvn, "XLivePEMax");
            SavePrintObjectToXml(lvN, valueXLLminLvn, "XLiveLiveMin");
            SavePrintObjectToXml(lvN, valueXLNminLvn, "XLiveNMin");
            SavePrintObjectToXml(lvN, valueXLPEminLvn, "XLivePEMin");

            // high voltage ...
            XElement hvN = new XElement("HighVoltageNetwork");
            // The high-voltage element is always appended after the low-voltage one, so both
            // appear under parentNode whatever the network type.
            parentNode.Add(hvN);

            SavePrintObjectToXml(hvN, netVoltage, "NetworkSystemVoltage");
            SavePrintObjectToXml(hvN, scpMax, "MaxShortCircuitPower");
            SavePrintObjectToXml(hvN, scpMin, "MinShortCircuitPower");
            SavePrintObjectToXml(hvN, ikMax, "MaxShortCircuitCurrent");
            SavePrintObjectToXml(hvN, ikMin, "MinShortCircuitCurrent");
            SavePrintObjectToXml(hvN, cosphiIkMax, "MaxShortCircuitCurrentCosphi");
            SavePrintObjectToXml(hvN, cosphiIkMin, "MinShortCircuitCurrentCosphi");
            SavePrintObjectToXml(hvN, net.DefinedReference, "ReferenceDNO");
            SavePrintObjectToXml(hvN, net.DateDefined, "DateProvided", false);
            SavePrintObjectToXml(hvN, net.Description, "HighVoltageNetworkComment");

            SavePrintObjectToXml(hvN, netIdesignEarthFaultMax, "MaxEarthFaultLeakageCurrent");
            SavePrintObjectToXml(hvN, netIdesignEarthFaultMin, "MinEarthFaultLeakageCurrent");
            SavePrintObjectToXml(hvN, largestTrippingCurrentRCD, "LargestTrippingCurrentRCD");
            SavePrintObjectToXml(hvN, maxEarthingResistance, "MaxEarthingResistance");
        }

        /// <summary>
        /// XmlDocument04: Generator Network XML Primary Data
        /// </summary>
        /// <param name="net"></param>
        /// <param name="parentNode"></param>
        public void XmlDocument04Generator(NetworkDefinition net, XElement parentNode)
        {
            // Strings start empty and numbers at -1, so a network that is not a generator supply
            // still gets a GeneratorSupply element full of default values.
            string circuitReferenceDesignation = "";
            string netDescription = "";
            string netReference = "";

            int circuitNoOfLineConductors = -1;
            double circuitUn = -1;
            double circuitIb = -1;
            double circuitPn = -1;
            double circuitSnSum = -1;
            double circuitCosPhi = -1;
            double circuitRa = -1;
            double circuitXdSubTransient = -1;
            double circuitXdTransient = -1;
            double circuitXd = -1;
            double circuitTdSubTransient = -1;
            double circuitTdTransient = -1;
            double circuitX2 = -1;
            double circuitX0 = -1;

            if (net is GeneratorSupplyNetwork)
            {
                // Every generator value comes from the terminator of the network's supply circuit,
                // which is expected to be a CircuitGenerator.
                CircuitGenerator cg = (CircuitGenerator)((GeneratorSupplyNetwork)net).GeneratorSupplyCircuit.
                    CircuitTerminator;

                circuitReferenceDesignation = cg.ReferenceDesignation;
                circuitNoOfLineConductors = cg.NoOfLineConductors;
                circuitUn = cg.Un;
                circuitIb = cg.Ib;
                circuitPn = cg.Pn;
                circuitSnSum = cg.Sn;
                circuitCosPhi = cg.CosPhi;
                // The stator resistance is scaled by Un² / 1000 / Sn and rounded to 5 places. For
                // Ra 0.02, Un 400 and Sn 500: 0.02 × 160000 / 1000 / 500 = 0.0064.
                circuitRa = Math.Round(cg.Ra * circuitUn * circuitUn / 1000 / circuitSnSum, 5);
                circuitXdSubTransient = cg.XdSubTransient;
                circuitXdTransient = cg.XdTransient;
                circuitXd = cg.Xd;
                circuitTdSubTransient = cg.TdSubTransient;
                circuitTdTransient = cg.TdTransient;
                circuitX2 = cg.X2;
                // The zero-sequence reactance is left at -1 when the start board's earthing
                // arrangement is IT.
                if (!EarthingArrangement.IsIT(((CircuitDistributor)FebPlant.StartDistributionBoard).EarthingArrangement))
                {
                    circuitX0 = cg.X0;
                }

                netDescription = ((GeneratorSupplyNetwork) net).Description;
                netReference = ((GeneratorSupplyNetwork)net).DefinedReference;
            }

            XElement c = new XElement("GeneratorSupply");
            parentNode.Add(c);

            SavePrintObjectToXml(c, circuitReferenceDesignation, "ReferenceDesignation");

            SavePrintObjectToXml(c, circuitNoOfLineConductors, "NumberOfLiveConductors");
            SavePrintObjectToXml(c, circuitUn, "NominalVoltage");
            SavePrintObjectToXml(c, circuitIb, "RatedCurrent");
            SavePrintObjectToXml(c, circuitPn, "RatedPower");
            SavePrintObjectToXml(c, circuitSnSum, "RatedTotalPower");
            SavePrintObjectToXml(c, circuitCosPhi, "PowerFactor");
            SavePrintObjectToXml(c, circuitRa, "StatorResistance");
            SavePrintObjectToXml(c, circuitXdSubTransient, "SubTransientReactance");
            SavePrintObjectToXml(c, circuitXdTransient, "TransientReactance");
            SavePrintObjectToXml(c, circuitXd, "StationaryReactance");
            SavePrintObjectToXml(c, circuitTdSubTransient, "SubTransientTimeConstant");
            SavePrintObjectToXml(c, circuitTdTransient, "TransientTimeConstant");
            SavePrintObjectToXml(c, circuitX2, "NegativeSequenceReactance");
            SavePrintObjectToXml(c, circuitX0, "ZeroSequenceReactance");
            SavePrintObjectToXml(c, netDescription, "Comments");
            // Without a generator supply there is no date to write, so a literal "." goes into
            // DateProvided instead.
            if (net is GeneratorSupplyNetwork)
                SavePrintObjectToXml(c, ((GeneratorSupplyNetwork)net).DateDefined, "DateProvided", false);
            else
                SavePrintObjectToXml(c, ".", "DateProvided");

            SavePrintObjectToXml(c, netReference, "ContactReference");
        }

        /// <summary>
        /// Writes one transformer element under parentNode. A null transformer, or one whose data
        /// is not defined, still produces the element with an empty designation and vector group
        /// and -1 values.
        /// </summary>
        public void XmlDocument04Transformer(CircuitTransformer transformer, XElement parentNode)
        {
            string circuitReferenceDesignation = "";
            string circuitVectorGroup = "";

            double circuitSn = -1;
            double circuitUnPrimary = -1;
            double circuitUnSecondary = -1;
            double circuitEk = -1;
            double circuitEr = -1;
            double circuitEx = -1;
            double circuitU0r = -1;
            double circuitU0x = -1;
            double circuitAdditionalResistance = -1;
            double circuitAdditionalReactance = -1;

            if (transformer != null && transformer.DataDefined)
            {
                circuitReferenceDesignation = transformer.ReferenceDesignation;
                // The vector group enum is turned into display text by the WinForms helper before
                // it is stored.
                circuitVectorGroup = FebGui.WinForms.VectorGroupEnumText.ToText(transformer.VectorGroup);

                // Rated power and the short-circuit and ratio percentages are rounded to 2 places,
                // and the voltages to 1 place.
                circuitSn = Math.Round(transformer.Sn, 2);
                circuitUnPrimary = Math.Round(transformer.UnPrimary, 1);
                circuitUnSecondary = Math.Round(transformer.UnSecondary, 1);
                circuitEk = Math.Round(transformer.Ek, 2);
                circuitEr = Math.Round(transformer.Er, 2);
                circuitEx = Math.Round(transformer.Ex, 2);
                circuitU0r = Math.Round(transformer.U0r, 2);
                circuitU0x = Math.Round(transformer.U0x, 2);
            }

            // The element name comes from the class member XmlTransformer rather than a literal
            // here.
            XElement e = new XElement(XmlTransformer);
            parentNode.Add(e);

            SavePrintObjectToXml(e, circuitReferenceDesignation, "ReferenceDesignation");
            SavePrintObjectToXml(e, circuitSn, "RatedTotalPower");
            SavePrintObjectToXml(e, circuitUnPrimary, "RatedVoltagePrimary");
            SavePrintObjectToXml(e, circuitUnSecondary, "RatedVoltageSecondary");
            SavePrintObjectToXml(e, circuitVectorGroup, "VectorGroup");
            SavePrintObjectToXml(e, circuitEk, "ShortCircuitVoltage");
            SavePrintObjectToXml(e, circuitEr, "ShortCircuitVoltageR");
            SavePrintObjectToXml(e, circuitEx, "ShortCircuitVoltageX");
            SavePrintObjectToXml(e, circuitU0r, "RatioRpR0");
            SavePrintObjectToXml(e, circuitU0x, "RatioXpX0");
            // The additional resistance and reactance are written with their starting values.
            SavePrintObjectToXml(e, circuitAdditionalResistance, "AdditionalResistance");
            SavePrintObjectToXml(e, circuitAdditionalReactance, "AdditionalReactance");
        }

        /// <summary>
        /// XmlDocument06: Circuit Cable XML Primary Data
        /// </summary>
        /// <param name="cableFunction"></param>
        /// <param name="parentNode"></param>
        /// <param name="terminator"></param>
        /// <param name="circuitSubPartNumber"></param>
        /// <param name="circuitCableLocation"></param>
        public void XmlDocument06CircuitCable(RenroLin.CircuitCableEnum cableFunction, System.Xml.Linq.XElement parentNode,
                                                                CircuitTermination terminator,
                                                                ref int circuitSubPartNumber,
                                                                int circuitCableLocation)
        {
            // Values that a distributed load does not use keep their -1 or empty starting values.
            string circuitCableReference = "";
            int circuitCableInstMethod = -1;
            int circuitCableNoParallels = -1;

            double circuitCableIz = -1;
            double circuitCableIb = -1;
            double circuitCableLength = -1;
            double circuitCableTambDes = -1;
            double circuitCableFtempCorr = -1;
            string circuitCableRefInstMethod = "";
            double circuitCableFgroupCorrFac = -1;
            double circuitCableMaxAllowedVoltageDrop = -1;
            double circuitCablePowerLosses = -1;
            double vdo = -1;
            double circuitCableActualVoltageDropWiringKind = -1;

            // The cable is looked up by its function in the calculation object's cable table; that
            // entry also supplies Iz, the load current and the name code.
            CircuitCable cc = PlantView.FebCalcObject.m_BrgCables[cableFunction].CableInCircuit;

            // Returning here writes nothing and leaves the sub-part counter as it was, so
            // numbering continues only over cables that exist.
            if (cc == null)
                return;

            // The caller's counter is advanced before writing, so the element gets the new number.
            // A counter passed in as 2 comes back as 3 and is written as 3.
            circuitSubPartNumber = circuitSubPartNumber + 1;

            // Cables feeding an ordinary terminator get full sizing data; distributed loads get
            // only losses and a length taken from the load.
            if (!(terminator is CircuitDistributedLoad))
            {
                circuitCableIz = Math.Round(PlantView.FebCalcObject.m_BrgCables[cableFunction].Iz, 1);
                circuitCableIb = Math.Round(PlantView.FebCalcObject.m_BrgCables[cableFunction].LoadLaying.LoadCurrent, 2);
                circuitCableLength = Math.Round(cc.Length, 1);
                circuitCableTambDes = Math.Round(cc.LayingConfiguration.AmbientTemperature, 1);
                circuitCableRefInstMethod = SelteVel.IzObjectStatic.GetReferenceInstallationMethod(cc.LayingConfiguration);
                circuitCableInstMethod = (-1);
                circuitCablePowerLosses = Math.Round(
                                PlantView.FebCalcObject.m_BrgCables[cableFunction].CableInCircuit.Losses, 2);
                // This value is the rounded losses divided by the length. For losses 12.5 and
                // length 50 it is 0.25.
                vdo = Math.Round(circuitCablePowerLosses / circuitCableLength, 2);

                circuitCableFgroupCorrFac = Math.Round(cc.LayingConfiguration.UserCorrectionFactor, 2);
                // The number of parallel circuits and the reference installation method are read
                // from the laying configuration through static helpers.
                circuitCableNoParallels = SelteVel.IzObjectStatic.GetNumberOfParallelCircuits(cc.LayingConfiguration);

                // Iz is divided by the plant's maximum cable loading only when that loading is
                // below 1 and the wiring code is not a BTS reference method. Iz 100 with a loading
                // of 0.8 gives 125; otherwise the value stays -1.
                if (FebPlant.PlantDesignCriteriaData.MaxLoadingOfCables < 1.0 &&
                    !SelteVel.WiringCodes.IsRefInstMethodBTS(cc.LayingConfiguration.WiringCode1))
                {
                    circuitCableMaxAllowedVoltageDrop = circuitCableIz /
                                                        FebPlant.PlantDesignCriteriaData.MaxLoadingOfCables;
                }
            }
            else
            {
                circuitCablePowerLosses = Math.Round(
                                PlantView.FebCalcObject.m_BrgCables[cableFunction].CableInCircuit.Losses, 2);

                CircuitDistributedLoad cdl = (CircuitDistributedLoad) terminator;

                // For the primary cable the figure is the feeder's total length; for any other
                // cable it is the number of loads times the branching length, for example 4 × 2.5
                // = 10.
                if (cableFunction == RenroLin.CircuitCableEnum.Primary)
                    circuitCableActualVoltageDropWiringKind = cdl.TotalFeederLength;
                else
                    circuitCableActualVoltageDropWiringKind = (cdl.NoOfLoads*cdl.BranchingLength);
            }

            // All gathered values, including the cable's designation and manufacturer ID and its
            // function's name code as an integer, go to the shared writer in one call.
            XmlDocument06CircuitCableSaveToXml(parentNode, circuitSubPartNumber,
                (int) PlantView.FebCalcObject.m_BrgCables[cableFunction].NameCode, circuitCableLocation,
                cc.ReferenceDesignation, cc.CableManufacturerAndId, circuitCableIb, circuitCableLength,
                circuitCableTambDes, circuitCableFgroupCorrFac, circuitCableRefInstMethod,
                circuitCableInstMethod, circuitCableNoParallels, circuitCableIz,
                circuitCableMaxAllowedVoltageDrop, circuitCablePowerLosses, vdo,
                circuitCableActualVoltageDropWiringKind);
        }

        #endregion

        /// <summary>
        /// Builds the type-05 document, or returns null when no plant is loaded. With printAll the
        /// walk starts at the plant's start distribution board; otherwise it starts at the active
        /// distributor alone, and the fourth argument differs between the two calls.
        /// </summary>
        public XDocument XmlDocument05(FebXmlMasterItem pInfo, bool printAll, DocumentKindEnum documentKind)
        {
            if (FebPlant == null)
                return null;

            // The declaration fixes version 1.0, ISO-8859-1 encoding and standalone "yes" for the
            // saved document.
            XDocument xDoc = new XDocument {Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes")};

            XElement xRoot = new XElement("FEBDOK_DocumentXML_Type05");

            // The general section is added to the root before any distributor content, so it comes
            // first among the root's children.
            XmlDocumentGeneral(xRoot, true, true);

            string compNetDescription = "";

            // The active distributor is captured before the distributor writer runs, so it can be
            // compared and put back afterwards.
            CircuitDistributor calcActive = PlantView.ActiveDistributor;

            if (printAll)
            {
                XmlDocument05Distributor(FebPlant.StartDistributionBoard, xRoot, documentKind, true, true, compNetDescription, null);
            }
            else
            {
                XmlDocument05Distributor(calcActive, xRoot, documentKind, false, true, compNetDescription, null);
            }

            // If the calculation object's active distributor differs from the one captured before
            // writing, it is set back, so building the document leaves the calculation state as it
            // was.
            if (calcActive != PlantView.FebCalcObject.m_ActiveDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(calcActive);
            }

            // The root is attached only after all content is built, as the document's first node
            // after the declaration.
            xDoc.AddFirst(xRoot);

            return xDoc;
        }
    }
}
