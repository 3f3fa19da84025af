/*
 * Holds one circuit's chosen cable or busbar together with its laying configuration, length,
 * losses and number of parallel feeders. Changing DesignBasis converts the wiring codes of the
 * laying configuration from the old basis to the new one before storing it, and the identification
 * properties and Impedances delegate to the CableBtsApplied held in _CableBts. Impedance requests
 * add the plant-wide system frequency, the stored design basis and, unless per-unit length is
 * asked for, the stored length.
 */
namespace MelmeVik {
    using SelteVel;
    using FebUtil;
    using FebUtil.Entities;
    using System;
    using System.Numerics;

    public class CircuitCable : FebObject {
        private CircuitLayingConfiguration _LayingConfiguration = new CircuitLayingConfiguration();
        private double _Length;
        /// <summary>
        /// Starts at 1 and the setter never lets it fall below 1, so the division by this count in
        /// the impedance calculation has a nonzero divisor.
        /// </summary>
        private int _NoOfParallelFeeders = 1;
        private double _Losses;
        private CableBtsApplied _CableBts;

        /// <summary>
        /// The laying configuration gets its own copy so that rewriting wiring codes on the copy
        /// does not change the original; the CableBtsApplied reference stays shared between the
        /// two.
        /// </summary>
        public override FebObject CopyShallow() {
            CircuitCable cable = (CircuitCable)this.MemberwiseClone();
            cable.LayingConfiguration = this.LayingConfiguration.CopyShallow();
            return cable;
        }

        /// <summary>
        /// A deep copy is the same as the shallow copy, whatever onlyOneLevel is.
        /// </summary>
        public override FebObject CopyDeep(bool onlyOneLevel = true) {
            return CopyShallow();
        }

        /// <summary>
        ///  Copies object's data from another object. Useful when instantiation and then copying data.
        /// </summary>
        public override void CopyData(FebObject from) {
            base.CopyData(from);

            // The cast throws InvalidCastException when the source is not a CircuitCable; the
            // cable reference is shared and the laying configuration copied, matching CopyShallow.
            CircuitCable cable = (CircuitCable)from;
            _CableBts = cable.CableBts;
            _LayingConfiguration = cable.LayingConfiguration.CopyShallow();

            _Length = cable.Length;
            _Losses = cable.Losses;
            _NoOfParallelFeeders = cable.NoOfParallelFeeders;
        }


        public CircuitLayingConfiguration LayingConfiguration { get => this._LayingConfiguration; set => this._LayingConfiguration = value; }

        /// <summary>
        /// Negative values clamp to 0 here and in Losses, but direct field copies in CopyShallow
        /// and CopyData bypass the setters.
        /// </summary>
        public double Length { get => this._Length; set => this._Length = Math.Max(0.0, value); }

        public double Losses { get => this._Losses; set => this._Losses = Math.Max(0.0, value); }

        public int NoOfParallelFeeders { get => this._NoOfParallelFeeders; set => this._NoOfParallelFeeders = Math.Max(1, value); }

        public CableBtsApplied CableBts { get => this._CableBts; set => this._CableBts = value; }

        /// <summary>
        /// Reads SingleCoreUnit first because some conversions depend on it; for a busbar that
        /// reads the catalogue IP class, so a BtsApplied with no BtsUsed fails here.
        /// </summary>
        public override DesignBasisEnum DesignBasis {
            set {
                bool isSingle = false;
                if (this.CableBts != null) {
                    isSingle = this.CableBts.SingleCoreUnit;
                }
                if (value != this._DesignBasis) {
                    // Chooses the conversion by the old basis; old bases not listed here convert
                    // nothing but still take the new basis below.
                    switch (this._DesignBasis) {
                        case DesignBasisEnum.FEB91:
                            this.LayingConfiguration.ConvertFromFEB91ToNEK400(value, isSingle);
                            break;

                        case DesignBasisEnum.NEK400_1998:
                        case DesignBasisEnum.NEK400_2002:
                        case DesignBasisEnum.NEK400_2006:
                        case DesignBasisEnum.NEK400_2010:
                        case DesignBasisEnum.NEK400_2014:
                        case DesignBasisEnum.NEK400_2018:
                            if (value == DesignBasisEnum.FEB91) {
                                this.LayingConfiguration.ConvertFromNEK400ToFEB91();
                                break;
                            }
                            // For NEK400 to any other non-FEB91 basis, the Norwegian NO_A1 and
                            // NO_A2 methods map to A1 and A2, and the D1/D2 conversion is skipped
                            // for them.
                            if (this.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.NO_A1) {
                                this.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.A1;
                                break;
                            }
                            if (this.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.NO_A2) {
                                this.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.A2;
                                break;
                            }
                            this.LayingConfiguration.ConvertBetweenD1D2andD(value);
                            break;

                        // For these bases, moving to a NEK400 basis renames A1 and A2 to NO_A1 and
                        // NO_A2 and then skips the D1/D2 conversion; any other target except FEB91
                        // only runs the D1/D2 conversion.
                        case DesignBasisEnum.DK_IEC60364:
                        case DesignBasisEnum.DK_IEC60364_52A:
                        case DesignBasisEnum.DK_REG_2017:
                        case DesignBasisEnum.BS7671_2008:
                        case DesignBasisEnum.BS7671_AMD1_2011:
                        case DesignBasisEnum.BS7671_AMD2_2013:
                        case DesignBasisEnum.BS7671_AMD3_2015:
                            if (value == DesignBasisEnum.FEB91) {
                                this.LayingConfiguration.ConvertFromNEK400ToFEB91();
                                break;
                            }
                            if (value.IsNEK400()) {
                                if (this.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.A1) {
                                    this.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.NO_A1;
                                    break;
                                }
                                if (this.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.A2) {
                                    this.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.NO_A2;
                                    break;
                                }
                                this.LayingConfiguration.ConvertBetweenD1D2andD(value);
                                break;
                            }
                            this.LayingConfiguration.ConvertBetweenD1D2andD(value);
                            break;

                        // Edition 5 converts to edition 6 by its own routine, and every other
                        // target goes through the SS4364000 conversion.
                        case DesignBasisEnum.SS4241424_ED5:
                            if (value == DesignBasisEnum.SS4241424_ED6) {
                                this.LayingConfiguration.ConvertFromSS4241424Ed5ToSS4241424Ed6();
                                break;
                            }
                            this.LayingConfiguration.ConvertFromSS4241424Ed5ToSS4364000(value);
                            break;

                        case DesignBasisEnum.SS4241424_ED6:
                            if (value == DesignBasisEnum.SS4241424_ED5) {
                                this.LayingConfiguration.ConvertFromSS4241424Ed6ToSS4241424Ed5(isSingle);
                                break;
                            }
                            this.LayingConfiguration.ConvertFromSS4241424Ed6ToSS4364000(value);
                            break;

                        case DesignBasisEnum.SS4364000_2003:
                        case DesignBasisEnum.SS4364000_2009:
                        case DesignBasisEnum.SS4364000_2017:
                            this.LayingConfiguration.ConvertBetweenD1D2andD(value);
                            break;

                        // Any different target, including non-Finnish bases, goes through this one
                        // conversion.
                        case DesignBasisEnum.SFS144_2000:
                            this.LayingConfiguration.ConvertFromSFS144_2000ToNewerFIdesign(value);
                            break;

                        // Targets other than the three listed Finnish bases leave the laying
                        // configuration unchanged.
                        case DesignBasisEnum.SFS600_2007:
                            switch (value) {
                                case DesignBasisEnum.SFS144_2000:
                                    this.LayingConfiguration.ConvertFromNewerFIdesignToSFS144_2000();
                                    break;

                                case DesignBasisEnum.SFS6000_2012:
                                case DesignBasisEnum.SFS6000_2017:
                                    this.LayingConfiguration.ConvertFromSFS144_2000ToNewerFIdesign(value);
                                    break;
                            }
                            break;

                        case DesignBasisEnum.SFS6000_2012:
                            switch (value) {
                                case DesignBasisEnum.SFS144_2000:
                                    this.LayingConfiguration.ConvertFromNewerFIdesignToSFS144_2000();
                                    break;

                                case DesignBasisEnum.SFS600_2007:
                                    this.LayingConfiguration.ConvertFromNewerFIdesignToSFS600_2007();
                                    break;

                                case DesignBasisEnum.SFS6000_2017:
                                    this.LayingConfiguration.ConvertFromSFS6000_2012ToNewerFIdesign(value);
                                    break;
                            }
                            break;

                        case DesignBasisEnum.SFS6000_2017:
                            switch (value) {
                                case DesignBasisEnum.SFS144_2000:
                                    this.LayingConfiguration.ConvertFromNewerFIdesignToSFS144_2000();
                                    break;

                                case DesignBasisEnum.SFS600_2007:
                                    this.LayingConfiguration.ConvertFromNewerFIdesignToSFS600_2007();
                                    break;

                                case DesignBasisEnum.SFS6000_2012:
                                    this.LayingConfiguration.ConvertFromNewerFIdesignToSFS6000_2012();
                                    break;
                            }
                            break;
                    }
                }
                // Stored after conversion, so each conversion runs while the laying configuration
                // still holds the old basis; the configuration then gets the new basis.
                this._DesignBasis = value;
                this._LayingConfiguration.PrivateSetDesignBasis(value);
            }
        }

        public string CableManufacturerAndId {
            get {
                if (this._CableBts == null)
                    return "";

                // A blank or "Standard" manufacturer gives only the id; otherwise manufacturer and
                // id are joined by one space.
                if ((this._CableBts.Manufacturer == "") || (this._CableBts.Manufacturer == "Standard"))
                    return this.CableId;

                return this._CableBts.Manufacturer + " " + this.CableId;
            }
        }

        public string CableId {
            get {
                if (this._CableBts == null)
                    return "";

                // Only an exact CableApplied type takes this branch; any other runtime type is
                // cast to BtsApplied below.
                var cable = this._CableBts.GetType() == typeof(CableApplied) ? (CableApplied)this._CableBts : null;
                if (cable != null) {
                    if (this._NoOfParallelFeeders == 1)
                        return cable.CableUsed.CableId;
                    else {
                        // Inserts the feeder count and "x" after the first space, so "A B" with 3
                        // feeders gives "A 3xB"; with no space IndexOf returns -1 and the text
                        // goes at the start, giving "3xAB".
                        var index = cable.CableUsed.CableId.IndexOf(" ");
                        return cable.CableUsed.CableId.Insert(index + 1, _NoOfParallelFeeders.ToString() + "x");
                    }
                }
                var busbar = ((BtsApplied)this._CableBts);
                return busbar.BtsUsed.BusbarTrunkingId;
            }
        }

        public double CableConductorCrossSectionalArea {
            get {
                if (this._CableBts == null)
                    return 0.0;

                // Busbars and a missing cable both report 0.
                if (this._CableBts.GetType() == typeof(CableApplied)) {
                    return ((CableApplied)this._CableBts).CableUsed.LineConductorCsa;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Returns null when no cable or busbar is chosen; perUnitLength forces length 1 so the
        /// result is the impedance per unit length divided by the feeder count.
        /// </summary>
        public Complex[] Impedances(LiveConductorArrangementEnum liveConductorArrangement, EarthingArrangementEnum earthingArrangement, bool upstreamCircuit, bool distributionCircuit, bool perUnitLength = false) {
            if (this._CableBts == null)
                return null;

            double length = this._Length;
            if (perUnitLength)
                length = 1.0;

            return _CableBts.Impedances(FebPlant.NetworkDefinition.SystemFrequency, liveConductorArrangement, earthingArrangement, upstreamCircuit, distributionCircuit, this.DesignBasis, this.LayingConfiguration, this.NoOfParallelFeeders, length);
        }
    }
}
