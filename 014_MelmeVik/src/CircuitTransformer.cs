/*
 * Represents a transformer placed in a circuit. It wraps a user transformer record that holds its
 * ratings and exposes them as clamped double properties. The impedance methods build on each
 * other: Zbase gives the rated base impedance, and ZPositiveSequence and ZZeroSequence scale the
 * percent short-circuit voltages by it. TransformerImpedances then spreads those values, per unit
 * of a caller's base, across a fixed-size array chosen by vector group and earthing case. The
 * compatibility checks walk the circuit chain up and down and compare rated voltages against a
 * UPS, a termination or the distributor within a ±10% band.
 */
using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using System;
using System.Numerics;

namespace MelmeVik
{
    public class CircuitTransformer : FebObject
    {
        #region Construction and death

        /// <summary>
        /// The shallow clone shares the transformer record with the source, so a rating changed
        /// through either object shows in both.
        /// </summary>
        public override FebObject CopyShallow() => (CircuitTransformer)this.MemberwiseClone();
        public override FebObject CopyDeep( Boolean onlyOneLevel = true )
        {
            // The deep copy gets its own transformer record, so its ratings can change apart
            // from the original's.
            CircuitTransformer copy = (CircuitTransformer)this.CopyShallow();
            copy._Transformer = new UserTransformer();
            copy._Transformer.Copy( this.Transformer );
            return copy;
        }

        public override void CopyData( FebObject from )
        {
            base.CopyData( from );
            CircuitTransformer f = (CircuitTransformer)from;
            // Writes into this object's own record field by field instead of taking the source's
            // record. Identity fields come first, then ratings through the clamping setters.
            // Reading Transformer creates a record on either side if it is missing.
            this.Transformer.TransformerName = f.Transformer.TransformerName;
            this.Transformer.Guid = f.Transformer.Guid;
            this.Transformer.TransformerManufacturer = f.Transformer.TransformerManufacturer;
            this.Transformer.TransformerTypeDesignation = f.Transformer.TransformerTypeDesignation;
            this.Transformer.LastModified = f.Transformer.LastModified;
            this._DbConnectedTo = f._DbConnectedTo;
            this.Sn = f.Sn;
            this.UnPrimary = f.UnPrimary;
            this.UnSecondary = f.UnSecondary;
            this.VectorGroup = f.VectorGroup;
            // Er must be copied before Ek, because the Ek setter derives X from the current R; in
            // the reverse order X would be computed from this object's old R. Ex itself is not
            // copied and comes out of the Ek setter.
            this.Er = f.Er;
            this.Ek = f.Ek;
            this.U0r = f.U0r;
            this.U0x = f.U0x;
            this.InrushCurrent = f.InrushCurrent;
            this.Losses = f.Losses;
            this.NeutralEarthed = f.NeutralEarthed;
            this.NodeNoPrimary = f.NodeNoPrimary;
            this.NodeNoSecondary = f.NodeNoSecondary;
            return;
        }

        #endregion

        #region Main Properties

        /// <summary>
        /// Created on first read by the Transformer getter. The setter may replace the record or
        /// set it to null, in which case the next read creates a fresh record.
        /// </summary>
        private IUserTransformer _Transformer;

        public IUserTransformer Transformer
        {
            get
            {
                if ( this._Transformer == null )
                {
                    _Transformer = new UserTransformer();
                }
                return _Transformer;
            }
            set
            {
                _Transformer = value;
            }
        }

        public Double Sn
        {
            get { return Transformer.RatedTotalPower; }
            set
            {
                // Stored as float with a floor of 0.001, so a value set here keeps Sn positive for
                // the division in Zbase.
                Transformer.RatedTotalPower = (float)Math.Max( value, 0.001 );
            }
        }
        public Double UnPrimary
        {
            get { return Transformer.RatedVoltagePrimary; }
            set
            {
                Transformer.RatedVoltagePrimary = (float)Math.Max( value, 0.0 );
            }
        }
        public Double UnSecondary
        {
            get { return Transformer.RatedVoltageSecondary; }
            set
            {
                Transformer.RatedVoltageSecondary = (float)Math.Max( value, 0.0 );
            }
        }
        public VectorGroupEnum VectorGroup
        {
            get { return Transformer.VectorGroup; }
            set
            {
                Transformer.VectorGroup = value;
            }
        }

        public Double Ek
        {
            // Total short-circuit voltage as the magnitude of the R and X parts: R 1.0 and X 4.0
            // give √17 ≈ 4.12.
            get { return Math.Sqrt( Transformer.ShortCircuitVoltageR * Transformer.ShortCircuitVoltageR + Transformer.ShortCircuitVoltageX * Transformer.ShortCircuitVoltageX ); }
            set
            {
                // Only X is recomputed, so that √(R² + X²) equals the given value while R stays
                // unchanged. For example, Ek 5 with R 3 sets X to 4.
                Transformer.ShortCircuitVoltageX = (float)Math.Sqrt( value * value - Transformer.ShortCircuitVoltageR * Transformer.ShortCircuitVoltageR );
            }
        }
        public Double Er
        {
            get { return Transformer.ShortCircuitVoltageR; }
            set
            {
                // Floors at 0.01, unlike the rated-voltage setters, which floor at zero.
                Transformer.ShortCircuitVoltageR = (float)Math.Max( value, 0.01 );
            }
        }
        public Double Ex
        {
            get { return Transformer.ShortCircuitVoltageX; }
            set
            {
                Transformer.ShortCircuitVoltageX = (float)Math.Max( value, 0.01 );
            }
        }
        public Double U0r
        {
            // Used in ZZeroSequence as a multiplier of Er; U0x plays the same role for Ex. Both
            // setters floor at 0.01.
            get { return Transformer.R0Rpos; }
            set
            {
                Transformer.R0Rpos = (float)Math.Max( value, 0.01 );
            }
        }
        public Double U0x
        {
            get { return Transformer.X0Xpos; }
            set
            {
                Transformer.X0Xpos = (float)Math.Max( value, 0.01 );
            }
        }
        public Double InrushCurrent
        {
            get { return Transformer.MagnetizingCurrent; }
            set
            {
                Transformer.MagnetizingCurrent = (float)Math.Max( value, 0.0 );
            }
        }
        /// <summary>
        /// Kept on this object rather than in the transformer record, as is _Losses.
        /// </summary>
        private Boolean _NeutralEarthed;

        public Boolean NeutralEarthed
        {
            get { return this._NeutralEarthed; }
            set { _NeutralEarthed = value; }
        }

        /// <summary>
        /// Always reports true; assignments are ignored.
        /// </summary>
        public Boolean DataDefined
        {
            get { return true; }
            set { }
        }
        #endregion

        #region Misc Properties
        protected CircuitDistributor _DbConnectedTo;
        private Double _Losses;

        public CircuitDistributor DbConnectedTo
        {
            get { return this._DbConnectedTo; }
            set { _DbConnectedTo = value; }
        }
        public Double Losses
        {
            get { return this._Losses; }
            set { this._Losses = value; }
        }
        /// <summary>
        /// Both node numbers start at -1, and CopyData carries them over.
        /// </summary>
        private Int32 _NodeNoPrimary = -1;
        public Int32 NodeNoPrimary
        {
            get { return this._NodeNoPrimary; }
            set { this._NodeNoPrimary = value; }
        }

        private Int32 _NodeNoSecondary = -1;
        public Int32 NodeNoSecondary
        {
            get { return this._NodeNoSecondary; }
            set { this._NodeNoSecondary = value; }
        }
        #endregion

        #region Methods

        public Complex Zbase( Boolean primarySide = true )
        {
            // Base impedance U² / Sn on the chosen side, purely real: UnPrimary 10 and Sn 0.5 give
            // 10 × 10 / 0.5 = 200.
            return new Complex( ( primarySide ? UnPrimary : UnSecondary ) * ( primarySide ? UnPrimary : UnSecondary ) / Sn, 0.0 );
        }

        public Complex ZPositiveSequence( Boolean primarySide = true )
        {
            // Er and Ex are percentages, hence the division by 100: Er 1 and Ex 4 with Zbase 200
            // give 2 + 8j.
            return new Complex( Er, Ex ) * Zbase( primarySide ) / 100.0;
        }

        public Complex ZZeroSequence( Boolean primarySide = true )
        {
            // Each part is its zero-sequence factor times the matching positive-sequence
            // percentage. U0r 0.8, U0x 0.9, Er 1 and Ex 4 give (0.8 + 3.6j) percent of Zbase.
            return new Complex( U0r * Er, U0x * Ex ) * Zbase( primarySide ) / 100.0;
        }

        public Double TransformerRatio( Boolean primaryToSecondary = true )
        {
            // Plain voltage ratio: 10 primary and 0.4 secondary give 25 in one direction and 0.04
            // in the other.
            return ( primaryToSecondary ? UnPrimary / UnSecondary : UnSecondary / UnPrimary );
        }

        public Double TransformerRatioImpedanceFactor( Boolean primaryToSecondary, Double voltageReferenceA, Double voltageReferenceB )
        {
            Double DefaultValue = 1.0;
            // Under OldMethod the factor is 1 whatever the arguments. Otherwise it is the voltage
            // ratio times A / B; for example, ratio 25 with references 0.4 and 10 gives 1.
            if ( FebPlant.PlantDesignCriteriaData.TransformerCalculationMethod == TransformerCalculationMethodEnum.OldMethod )
            {
                return DefaultValue;
            }
            else
            {
                return ( primaryToSecondary ? UnPrimary / UnSecondary : UnSecondary / UnPrimary ) * voltageReferenceA / voltageReferenceB;
            }
        }

        public Complex[] TransformerImpedances( Boolean upstreamTransformerIs3Phase, Boolean ITsystemAsTNsystem, Double zBase, Boolean toPrimarySide = true )
        {
            Int32 i;
            Complex ZP;
            Complex ZZ;
            // Every slot starts at zero, so any index the chosen branch leaves alone reads as zero
            // impedance. If Sn is not positive, the whole array stays zero.
            Complex[] retComp = new Complex[FebMath.MAXIMP];

            for ( i = 0; i < FebMath.MAXIMP; i++ )
            {
                retComp[i] = new Complex( 0.0, 0.0 );
            }
            if ( Sn > 0.0 )
            {
                // Positive-sequence impedance expressed per unit of the caller's zBase.
                ZP = ZPositiveSequence( toPrimarySide ) / zBase;
                if ( VectorGroup != VectorGroupEnum.none )
                {
                    // Slots 0 to 5 get ZP. The named Oneline slots are written afterwards, so they
                    // win over any overlap: twice ZP for the two zero slots and ZP for Z_TrReqpos.
                    for ( i = 0; i <= 5; i++ )
                    {
                        retComp[i] = ZP;
                    }
                    retComp[( Int32 )Oneline.Z_TrRzer] = 2.0 * ZP;
                    retComp[( Int32 )Oneline.Z_TrXzer] = 2.0 * ZP;
                    retComp[( Int32 )Oneline.Z_TrReqpos] = ZP;
                    ZZ = ZZeroSequence( toPrimarySide ) / zBase;
                    // Slots 6 to 11 get the zero-sequence impedance only when the upstream
                    // transformer is not 3-phase; otherwise they stay zero.
                    if ( upstreamTransformerIs3Phase == false )
                    {
                        for ( i = 6; i < 12; i++ )
                        {
                            retComp[i] = ZZ;
                        }
                    }
                    if ( ITsystemAsTNsystem == true )
                    {
                        // When an IT system is treated as TN, each named zero slot becomes (2 × ZP
                        // + ZZ) divided by FebMath.SQR3. ZZ is taken as zero when the upstream
                        // transformer is 3-phase.
                        if ( upstreamTransformerIs3Phase == true )
                        {
                            ZZ = new Complex( 0.0, 0.0 );
                        }
                        retComp[( Int32 )Oneline.Z_TrRzer] = ( retComp[( Int32 )Oneline.Z_TrRzer] + ZZ ) / FebMath.SQR3;
                        retComp[( Int32 )Oneline.Z_TrXzer] = ( retComp[( Int32 )Oneline.Z_TrXzer] + ZZ ) / FebMath.SQR3;
                    }
                }
                else
                {
                    // With no vector group, slots 12 to 20 and 30 to 32 get ZP instead. The named
                    // zero slots get FebMath.SQR3 × ZP when IT is treated as TN, and 2 × ZP
                    // otherwise.
                    for ( i = 12; i < 21; i++ )
                    {
                        retComp[i] = ZP;
                    }
                    for ( i = 30; i < 33; i++ )
                    {
                        retComp[i] = ZP;
                    }
                    if ( ITsystemAsTNsystem == true )
                    {
                        retComp[( Int32 )Oneline.Z_TrRzer] = FebMath.SQR3 * ZP;
                        retComp[( Int32 )Oneline.Z_TrXzer] = FebMath.SQR3 * ZP;
                    }
                    else
                    {
                        retComp[( Int32 )Oneline.Z_TrRzer] = 2.0 * ZP;
                        retComp[( Int32 )Oneline.Z_TrXzer] = 2.0 * ZP;
                    }
                }
            }
            return retComp;
        }

        public Boolean RatedVoltagesDiffersFromSystemVoltages( Double voltageReferencePrimary, Double voltageReferenceSecondary )
        {
            // Uses exact equality, so any difference, however small, counts.
            return ( voltageReferencePrimary != UnPrimary || voltageReferenceSecondary != UnSecondary );
        }

        public Boolean IsIncompatibleWithCircuit
        {
            get
            {
                return ( IsIncompatibleWithCircuitOnPrimarySide || IsIncompatibleWithCircuitOnSecondarySide );
            }
        }
        public Boolean IsIncompatibleWithCircuitOnPrimarySide
        {
            get
            {
                // Walks upstream, and the first UPS found decides the result alone. The
                // transformer is compatible when UnPrimary lies within 90–110% of the UPS
                // secondary voltage; a UPS secondary of 400 accepts 360 to 440.
                for ( FebObject fco = ConnectedUpstreamInCircuit; fco != null; fco = fco.ConnectedUpstreamInCircuit )
                {
                    if ( fco is CircuitUps )
                    {
                        return UnPrimary > 1.1 * ( ( CircuitUps )fco ).UnSecondary || UnPrimary < 0.9 * ( ( CircuitUps )fco ).UnSecondary;
                    }
                }
                // With no UPS upstream, a connected distributor is checked instead. Its
                // line-to-line Un is used for 3-line or 2-line arrangements, and its
                // line-to-neutral voltage otherwise. With no UPS and no distributor, the result is
                // compatible.
                if ( _DbConnectedTo != null )
                {
                    if ( LiveConductorArrangement.Is3Line( _PartOfCircuit.LiveConductorArrangement ) || LiveConductorArrangement.Is2Line( _PartOfCircuit.LiveConductorArrangement ) )
                    {
                        return UnPrimary > 1.1 * _DbConnectedTo.Un || UnPrimary < 0.9 * _DbConnectedTo.Un;
                    }
                    else
                    {
                        return UnPrimary > 1.1 * _DbConnectedTo.LineNeutralVoltage || UnPrimary < 0.9 * _DbConnectedTo.LineNeutralVoltage;
                    }
                }
                return false;
            }
        }
        public Boolean IsIncompatibleWithCircuitOnSecondarySide
        {
            get
            {
                // Walks downstream and stops at the first UPS, compared with its primary voltage,
                // or at the first termination, compared with its Un, using the same ±10% band.
                for ( FebObject fco = ConnectedDownstreamInCircuit; fco != null; fco = fco.ConnectedDownstreamInCircuit )
                {
                    if ( fco is CircuitUps )
                    {
                        return UnSecondary > 1.1 * ( ( CircuitUps )fco ).UnPrimary || UnSecondary < 0.9 * ( ( CircuitUps )fco ).UnPrimary;
                    }
                    else if ( fco is CircuitTermination )
                    {
                        return UnSecondary > 1.1 * ( ( CircuitTermination )fco ).Un || UnSecondary < 0.9 * ( ( CircuitTermination )fco ).Un;
                    }
                }
                // Fallback when the chain holds neither: the UPS of the enclosing circuit's
                // parent. A null at any step of that path makes the result false.
                if ( _PartOfCircuit?.PartOfCircuit?.UpsInCircuit != null )
                {
                    return UnSecondary > 1.1 * _PartOfCircuit.PartOfCircuit.UpsInCircuit.UnPrimary || UnSecondary < 0.9 * _PartOfCircuit.PartOfCircuit.UpsInCircuit.UnPrimary;
                }
                return false;
            }
        }
        #endregion
    }
}
