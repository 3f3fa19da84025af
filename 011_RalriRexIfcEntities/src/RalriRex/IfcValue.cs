/*
 * Wraps one value from a fixed set of measure and simple types in a single select object, so it
 * can be stored where any of them is allowed, and unwraps it again. Conversion in is implicit:
 * each implicit operator passes its argument to the constructor, which keeps it in the inherited
 * _IfcObj field. Conversion out is explicit and reads that same field. For a single type, the
 * operator tests the runtime type and returns the stored object or null. For the three group
 * types, it delegates to GetSelectValue with the select name, the group name and the stored
 * object. FillListOfSelectTypeNames registers the same three group names with the base class.
 */
using System.Windows.Forms;
using RalriRex;


namespace RalriRex
{
    namespace IfcEntities
    {

        /// <summary>
        /// The class declares no fields of its own, so every operator here reads or writes only the
        /// inherited _IfcObj. A member type is supported only if it has an implicit operator in and
        /// an explicit operator out. A group type additionally needs a name in
        /// FillListOfSelectTypeNames that matches the string given to GetSelectValue.
        /// </summary>
        public class IfcValue : RalriRexDefinedSelect
        {
            /// <summary>
            /// Creates an empty select: this constructor does not assign _IfcObj, so explicit
            /// conversions see whatever value the field starts with. If that value is null, every
            /// single-type operator returns null, because an is test on null is false.
            /// </summary>
            public IfcValue() { }
            /// <summary>
            /// Every implicit operator below funnels through this constructor. The argument is
            /// stored without checks, so converting a null measure yields a non-null IfcValue whose
            /// _IfcObj is null. Because the operators pass their typed argument here, each member
            /// type must convert implicitly to RalriRexRoot, or its operator will not compile.
            /// </summary>
            public IfcValue(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

            /// <summary>
            /// Registers the three group names this select accepts, through the base method
            /// AddToListOfSelectTypeNames. Being an internal override, it is called from outside
            /// this class; no member shown here calls it. The strings are the same ones the group
            /// explicit operators pass as their second argument to GetSelectValue, so the two must
            /// be kept identical.
            /// </summary>
            internal override void FillListOfSelectTypeNames()
            {
                // Each call adds one name. If this method runs more than once, the same three
                // names are passed again, and how repeats are treated rests with
                // AddToListOfSelectTypeNames.
                AddToListOfSelectTypeNames("IfcDerivedMeasureValue");
                AddToListOfSelectTypeNames("IfcMeasureValue");
                AddToListOfSelectTypeNames("IfcSimpleValue");
            }


            /// <summary>
            /// Wraps the group object itself: the IfcDerivedMeasureValue instance, not anything it
            /// contains, becomes _IfcObj. The single-type operators below therefore test the
            /// runtime class of that group object, not of a value held inside it, so reading it
            /// back goes through the explicit operator on the next line.
            /// </summary>
            public static implicit operator IfcValue(IfcDerivedMeasureValue ifcObj) { return new IfcValue(ifcObj); }
            /// <summary>
            /// Unlike the single-type operators, this one does not test the runtime type itself. It
            /// hands the select name "IfcValue", the group name and the stored object to
            /// GetSelectValue, then converts the result with a direct cast. It has no null fallback
            /// of its own, so what a mismatch produces depends on GetSelectValue and the cast. A
            /// null input throws NullReferenceException at input._IfcObj before GetSelectValue is
            /// called.
            /// </summary>
            public static explicit operator IfcDerivedMeasureValue(IfcValue input) { return (IfcDerivedMeasureValue)GetSelectValue("IfcValue", "IfcDerivedMeasureValue", input._IfcObj); }

            /// <summary>
            /// Every single-type pair from here on follows one pattern. The implicit operator wraps
            /// the value with new IfcValue. The explicit operator returns the stored object when
            /// its runtime type is, or derives from, the target type, and null otherwise. Each
            /// implicit conversion creates a new wrapper, so converting the same measure twice
            /// gives two distinct IfcValue instances sharing one _IfcObj.
            /// </summary>
            public static implicit operator IfcValue(IfcAbsorbedDoseMeasure ifcObj) { return new IfcValue(ifcObj); }
            /// <summary>
            /// Example: after IfcValue v = dose, (IfcAbsorbedDoseMeasure)v returns dose itself,
            /// while (IfcAccelerationMeasure)v on the same v fails its is test and returns null.
            /// Casting a null IfcValue throws NullReferenceException, because input._IfcObj is read
            /// before any test.
            /// </summary>
            public static explicit operator IfcAbsorbedDoseMeasure(IfcValue input)
            {
                // The is test is false when _IfcObj is null, so a wrapper around a null value
                // falls through to the null return instead of reaching the cast below.
                if (input._IfcObj is IfcAbsorbedDoseMeasure)
                    return (IfcAbsorbedDoseMeasure)input._IfcObj;
                // Null serves both for a stored value of another type and for an empty wrapper, so
                // a caller cannot tell the two apart from this result alone.
                return null;
            }

            /// <summary>
            /// Assigning the literal null to an IfcValue variable does not call any of these
            /// operators: the null literal converts straight to the reference type. The variable
            /// itself is then null, and a later explicit conversion throws at input._IfcObj instead
            /// of returning null.
            /// </summary>
            public static implicit operator IfcValue(IfcAccelerationMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcAccelerationMeasure(IfcValue input)
            {
                // The is test accepts derived types as well as an exact match. If one member class
                // ever derived from another listed here, the base type's operator would also
                // return the derived object.
                if (input._IfcObj is IfcAccelerationMeasure)
                    return (IfcAccelerationMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// C# applies at most one user-defined conversion in an implicit chain. A value whose
            /// type only converts to one of the listed types, rather than being one, cannot reach
            /// IfcValue implicitly; it must first be converted explicitly to a listed type.
            /// </summary>
            public static implicit operator IfcValue(IfcAngularVelocityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcAngularVelocityMeasure(IfcValue input)
            {
                // _IfcObj is read once for the test and again for the cast, so the result assumes
                // the field is not replaced between the two reads.
                if (input._IfcObj is IfcAngularVelocityMeasure)
                    return (IfcAngularVelocityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcAreaDensityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcAreaDensityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcAreaDensityMeasure)
                    return (IfcAreaDensityMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// When an argument's static type matches the source of several implicit operators
            /// through inheritance, C# picks the operator whose source type is most specific. If
            /// none is more specific than the others, compilation fails as ambiguous. The choice is
            /// made at compile time from the declared type, not the runtime type.
            /// </summary>
            public static implicit operator IfcValue(IfcCompoundPlaneAngleMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcCompoundPlaneAngleMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcCompoundPlaneAngleMeasure)
                    return (IfcCompoundPlaneAngleMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Explicit operators are invoked only by cast syntax, e.g. (IfcCurvatureMeasure)v.
            /// Writing IfcCurvatureMeasure c = v does not compile, because no implicit conversion
            /// out of IfcValue is declared.
            /// </summary>
            public static implicit operator IfcValue(IfcCurvatureMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcCurvatureMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcCurvatureMeasure)
                    return (IfcCurvatureMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcDoseEquivalentMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcDoseEquivalentMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcDoseEquivalentMeasure)
                    return (IfcDoseEquivalentMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcDynamicViscosityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcDynamicViscosityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcDynamicViscosityMeasure)
                    return (IfcDynamicViscosityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcElectricCapacitanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcElectricCapacitanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcElectricCapacitanceMeasure)
                    return (IfcElectricCapacitanceMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Example: for v made from a charge measure c, (IfcElectricChargeMeasure)v yields c
            /// and (IfcElectricConductanceMeasure)v yields null. No conversion between measure
            /// types is attempted, so a mismatch never produces a converted number.
            /// </summary>
            public static implicit operator IfcValue(IfcElectricChargeMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcElectricChargeMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcElectricChargeMeasure)
                    return (IfcElectricChargeMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcElectricConductanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcElectricConductanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcElectricConductanceMeasure)
                    return (IfcElectricConductanceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcElectricResistanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcElectricResistanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcElectricResistanceMeasure)
                    return (IfcElectricResistanceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcElectricVoltageMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcElectricVoltageMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcElectricVoltageMeasure)
                    return (IfcElectricVoltageMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Only the runtime class of _IfcObj is consulted; the amount held by the measure plays
            /// no part. An energy measure of zero unwraps exactly like one of any other amount.
            /// </summary>
            public static implicit operator IfcValue(IfcEnergyMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcEnergyMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcEnergyMeasure)
                    return (IfcEnergyMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcForceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcForceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcForceMeasure)
                    return (IfcForceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcFrequencyMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcFrequencyMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcFrequencyMeasure)
                    return (IfcFrequencyMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcHeatFluxDensityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcHeatFluxDensityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcHeatFluxDensityMeasure)
                    return (IfcHeatFluxDensityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcHeatingValueMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcHeatingValueMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcHeatingValueMeasure)
                    return (IfcHeatingValueMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcIlluminanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcIlluminanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcIlluminanceMeasure)
                    return (IfcIlluminanceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcInductanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcInductanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcInductanceMeasure)
                    return (IfcInductanceMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Each single-type pair is self-contained: nothing else in this class names the type,
            /// not even FillListOfSelectTypeNames. Removing a single type from the select means
            /// deleting just its two operators.
            /// </summary>
            public static implicit operator IfcValue(IfcIntegerCountRateMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcIntegerCountRateMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcIntegerCountRateMeasure)
                    return (IfcIntegerCountRateMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcIonConcentrationMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcIonConcentrationMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcIonConcentrationMeasure)
                    return (IfcIonConcentrationMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcIsothermalMoistureCapacityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcIsothermalMoistureCapacityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcIsothermalMoistureCapacityMeasure)
                    return (IfcIsothermalMoistureCapacityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcKinematicViscosityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcKinematicViscosityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcKinematicViscosityMeasure)
                    return (IfcKinematicViscosityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLinearForceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLinearForceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLinearForceMeasure)
                    return (IfcLinearForceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLinearMomentMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLinearMomentMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLinearMomentMeasure)
                    return (IfcLinearMomentMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLinearStiffnessMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLinearStiffnessMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLinearStiffnessMeasure)
                    return (IfcLinearStiffnessMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLinearVelocityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLinearVelocityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLinearVelocityMeasure)
                    return (IfcLinearVelocityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLuminousFluxMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLuminousFluxMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLuminousFluxMeasure)
                    return (IfcLuminousFluxMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLuminousIntensityDistributionMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLuminousIntensityDistributionMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLuminousIntensityDistributionMeasure)
                    return (IfcLuminousIntensityDistributionMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMagneticFluxDensityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMagneticFluxDensityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMagneticFluxDensityMeasure)
                    return (IfcMagneticFluxDensityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMagneticFluxMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMagneticFluxMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMagneticFluxMeasure)
                    return (IfcMagneticFluxMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMassDensityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMassDensityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMassDensityMeasure)
                    return (IfcMassDensityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMassFlowRateMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMassFlowRateMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMassFlowRateMeasure)
                    return (IfcMassFlowRateMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMassPerLengthMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMassPerLengthMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMassPerLengthMeasure)
                    return (IfcMassPerLengthMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcModulusOfElasticityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcModulusOfElasticityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcModulusOfElasticityMeasure)
                    return (IfcModulusOfElasticityMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Single types are never looked up by a name string; only the three group types are. A
            /// misspelt type name in one of these pairs therefore fails at compile time rather than
            /// at run time.
            /// </summary>
            public static implicit operator IfcValue(IfcModulusOfLinearSubgradeReactionMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcModulusOfLinearSubgradeReactionMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcModulusOfLinearSubgradeReactionMeasure)
                    return (IfcModulusOfLinearSubgradeReactionMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcModulusOfRotationalSubgradeReactionMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcModulusOfRotationalSubgradeReactionMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcModulusOfRotationalSubgradeReactionMeasure)
                    return (IfcModulusOfRotationalSubgradeReactionMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcModulusOfSubgradeReactionMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcModulusOfSubgradeReactionMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcModulusOfSubgradeReactionMeasure)
                    return (IfcModulusOfSubgradeReactionMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMoistureDiffusivityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMoistureDiffusivityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMoistureDiffusivityMeasure)
                    return (IfcMoistureDiffusivityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMolecularWeightMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMolecularWeightMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMolecularWeightMeasure)
                    return (IfcMolecularWeightMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMomentOfInertiaMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMomentOfInertiaMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMomentOfInertiaMeasure)
                    return (IfcMomentOfInertiaMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMonetaryMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMonetaryMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMonetaryMeasure)
                    return (IfcMonetaryMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPHMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPHMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPHMeasure)
                    return (IfcPHMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPlanarForceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPlanarForceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPlanarForceMeasure)
                    return (IfcPlanarForceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPowerMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPowerMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPowerMeasure)
                    return (IfcPowerMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPressureMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPressureMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPressureMeasure)
                    return (IfcPressureMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcRadioActivityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcRadioActivityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcRadioActivityMeasure)
                    return (IfcRadioActivityMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// A frequency and a rotational frequency are separate classes with separate pairs.
            /// Which one a wrapper holds is recorded only by the runtime class of the object passed
            /// in.
            /// </summary>
            public static implicit operator IfcValue(IfcRotationalFrequencyMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcRotationalFrequencyMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcRotationalFrequencyMeasure)
                    return (IfcRotationalFrequencyMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcRotationalMassMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcRotationalMassMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcRotationalMassMeasure)
                    return (IfcRotationalMassMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcRotationalStiffnessMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcRotationalStiffnessMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcRotationalStiffnessMeasure)
                    return (IfcRotationalStiffnessMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSectionModulusMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSectionModulusMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSectionModulusMeasure)
                    return (IfcSectionModulusMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSectionalAreaIntegralMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSectionalAreaIntegralMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSectionalAreaIntegralMeasure)
                    return (IfcSectionalAreaIntegralMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcShearModulusMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcShearModulusMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcShearModulusMeasure)
                    return (IfcShearModulusMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// A null returned from an operator in this list gives no reason. A caller that needs
            /// to know which type is stored must try the conversions one after another until one
            /// returns non-null.
            /// </summary>
            public static implicit operator IfcValue(IfcSoundPowerLevelMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSoundPowerLevelMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSoundPowerLevelMeasure)
                    return (IfcSoundPowerLevelMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSoundPowerMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSoundPowerMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSoundPowerMeasure)
                    return (IfcSoundPowerMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSoundPressureLevelMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSoundPressureLevelMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSoundPressureLevelMeasure)
                    return (IfcSoundPressureLevelMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSoundPressureMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSoundPressureMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSoundPressureMeasure)
                    return (IfcSoundPressureMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSpecificHeatCapacityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSpecificHeatCapacityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSpecificHeatCapacityMeasure)
                    return (IfcSpecificHeatCapacityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcTemperatureGradientMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcTemperatureGradientMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcTemperatureGradientMeasure)
                    return (IfcTemperatureGradientMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcTemperatureRateOfChangeMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcTemperatureRateOfChangeMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcTemperatureRateOfChangeMeasure)
                    return (IfcTemperatureRateOfChangeMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcThermalAdmittanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcThermalAdmittanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcThermalAdmittanceMeasure)
                    return (IfcThermalAdmittanceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcThermalConductivityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcThermalConductivityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcThermalConductivityMeasure)
                    return (IfcThermalConductivityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcThermalExpansionCoefficientMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcThermalExpansionCoefficientMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcThermalExpansionCoefficientMeasure)
                    return (IfcThermalExpansionCoefficientMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcThermalResistanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcThermalResistanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcThermalResistanceMeasure)
                    return (IfcThermalResistanceMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// When conversions are tried in turn, an exact class match succeeds for only one of
            /// them. A stored object whose class sits below several listed types in one inheritance
            /// chain would satisfy each of those, so the first one tried would win.
            /// </summary>
            public static implicit operator IfcValue(IfcThermalTransmittanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcThermalTransmittanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcThermalTransmittanceMeasure)
                    return (IfcThermalTransmittanceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcTorqueMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcTorqueMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcTorqueMeasure)
                    return (IfcTorqueMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcVaporPermeabilityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcVaporPermeabilityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcVaporPermeabilityMeasure)
                    return (IfcVaporPermeabilityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcVolumetricFlowRateMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcVolumetricFlowRateMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcVolumetricFlowRateMeasure)
                    return (IfcVolumetricFlowRateMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcWarpingConstantMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcWarpingConstantMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcWarpingConstantMeasure)
                    return (IfcWarpingConstantMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// A pair's position in the file does not affect behaviour, since each operator is a
            /// separate static member selected by its parameter and return types.
            /// </summary>
            public static implicit operator IfcValue(IfcWarpingMomentMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcWarpingMomentMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcWarpingMomentMeasure)
                    return (IfcWarpingMomentMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Like the IfcDerivedMeasureValue operator, this stores the group object itself as
            /// _IfcObj. Its explicit counterpart on the next line is the path for reading such a
            /// value back.
            /// </summary>
            public static implicit operator IfcValue(IfcMeasureValue ifcObj) { return new IfcValue(ifcObj); }
            /// <summary>
            /// GetSelectValue is called from a static operator without an instance, so it is a
            /// static member. The call supplies "IfcValue" as the select name and
            /// "IfcMeasureValue", the second name registered in FillListOfSelectTypeNames, as the
            /// member to extract.
            /// </summary>
            public static explicit operator IfcMeasureValue(IfcValue input) { return (IfcMeasureValue)GetSelectValue("IfcValue", "IfcMeasureValue", input._IfcObj); }

            /// <summary>
            /// The single types listed from here behave like those above. Their position after the
            /// IfcMeasureValue operators does not tie them to that group in code, because each
            /// operator tests only its own type.
            /// </summary>
            public static implicit operator IfcValue(IfcAmountOfSubstanceMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcAmountOfSubstanceMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcAmountOfSubstanceMeasure)
                    return (IfcAmountOfSubstanceMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcAreaMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcAreaMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcAreaMeasure)
                    return (IfcAreaMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Complex numbers go through the same wrapper as scalar measures; the class handles
            /// every member only as a reference, whatever data it holds.
            /// </summary>
            public static implicit operator IfcValue(IfcComplexNumber ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcComplexNumber(IfcValue input)
            {
                if (input._IfcObj is IfcComplexNumber)
                    return (IfcComplexNumber)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcContextDependentMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcContextDependentMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcContextDependentMeasure)
                    return (IfcContextDependentMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcCountMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcCountMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcCountMeasure)
                    return (IfcCountMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcDescriptiveMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcDescriptiveMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcDescriptiveMeasure)
                    return (IfcDescriptiveMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcElectricCurrentMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcElectricCurrentMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcElectricCurrentMeasure)
                    return (IfcElectricCurrentMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Example with a stored length L: (IfcLengthMeasure)v returns L. Whether this operator
            /// also returns non-null for a stored positive or non-negative length depends only on
            /// whether those classes derive from IfcLengthMeasure; the names alone do not make it
            /// so.
            /// </summary>
            public static implicit operator IfcValue(IfcLengthMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLengthMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLengthMeasure)
                    return (IfcLengthMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLuminousIntensityMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLuminousIntensityMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcLuminousIntensityMeasure)
                    return (IfcLuminousIntensityMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcMassMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcMassMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcMassMeasure)
                    return (IfcMassMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcNonNegativeLengthMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcNonNegativeLengthMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcNonNegativeLengthMeasure)
                    return (IfcNonNegativeLengthMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcNormalisedRatioMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcNormalisedRatioMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcNormalisedRatioMeasure)
                    return (IfcNormalisedRatioMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcNumericMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcNumericMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcNumericMeasure)
                    return (IfcNumericMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcParameterValue ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcParameterValue(IfcValue input)
            {
                if (input._IfcObj is IfcParameterValue)
                    return (IfcParameterValue)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPlaneAngleMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPlaneAngleMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPlaneAngleMeasure)
                    return (IfcPlaneAngleMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// For an argument declared as IfcPositiveLengthMeasure, this implicit operator is
            /// chosen over the IfcLengthMeasure one, because its source type matches the argument
            /// exactly and so is the most specific.
            /// </summary>
            public static implicit operator IfcValue(IfcPositiveLengthMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPositiveLengthMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPositiveLengthMeasure)
                    return (IfcPositiveLengthMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPositivePlaneAngleMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPositivePlaneAngleMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPositivePlaneAngleMeasure)
                    return (IfcPositivePlaneAngleMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPositiveRatioMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPositiveRatioMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcPositiveRatioMeasure)
                    return (IfcPositiveRatioMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcRatioMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcRatioMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcRatioMeasure)
                    return (IfcRatioMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcSolidAngleMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcSolidAngleMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcSolidAngleMeasure)
                    return (IfcSolidAngleMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcThermodynamicTemperatureMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcThermodynamicTemperatureMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcThermodynamicTemperatureMeasure)
                    return (IfcThermodynamicTemperatureMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// IfcTimeMeasure, IfcTime and IfcTimeStamp are separate members with separate
            /// operators. A value converted in as one of them is returned by another's operator
            /// only if their classes are related by inheritance.
            /// </summary>
            public static implicit operator IfcValue(IfcTimeMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcTimeMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcTimeMeasure)
                    return (IfcTimeMeasure)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcVolumeMeasure ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcVolumeMeasure(IfcValue input)
            {
                if (input._IfcObj is IfcVolumeMeasure)
                    return (IfcVolumeMeasure)input._IfcObj;
                return null;
            }

            /// <summary>
            /// This is the third and last group pair, matching the third name registered in
            /// FillListOfSelectTypeNames.
            /// </summary>
            public static implicit operator IfcValue(IfcSimpleValue ifcObj) { return new IfcValue(ifcObj); }
            /// <summary>
            /// The group names are passed as literal strings, so renaming the IfcSimpleValue class
            /// would not update this argument. The string here and the entry in
            /// FillListOfSelectTypeNames have to be changed together by hand.
            /// </summary>
            public static explicit operator IfcSimpleValue(IfcValue input) { return (IfcSimpleValue)GetSelectValue("IfcValue", "IfcSimpleValue", input._IfcObj); }

            public static implicit operator IfcValue(IfcBinary ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcBinary(IfcValue input)
            {
                if (input._IfcObj is IfcBinary)
                    return (IfcBinary)input._IfcObj;
                return null;
            }

            /// <summary>
            /// IfcBoolean and IfcLogical are tested separately. A value converted in as one is
            /// returned only by its own operator, subject to the inheritance rule of the is test.
            /// </summary>
            public static implicit operator IfcValue(IfcBoolean ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcBoolean(IfcValue input)
            {
                if (input._IfcObj is IfcBoolean)
                    return (IfcBoolean)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcDate ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcDate(IfcValue input)
            {
                if (input._IfcObj is IfcDate)
                    return (IfcDate)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcDateTime ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcDateTime(IfcValue input)
            {
                if (input._IfcObj is IfcDateTime)
                    return (IfcDateTime)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcDuration ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcDuration(IfcValue input)
            {
                if (input._IfcObj is IfcDuration)
                    return (IfcDuration)input._IfcObj;
                return null;
            }

            /// <summary>
            /// Text-based members such as IfcIdentifier, IfcLabel and IfcText are told apart only
            /// by class, not by content. The same text converted in as a label comes back null from
            /// this identifier operator.
            /// </summary>
            public static implicit operator IfcValue(IfcIdentifier ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcIdentifier(IfcValue input)
            {
                if (input._IfcObj is IfcIdentifier)
                    return (IfcIdentifier)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcInteger ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcInteger(IfcValue input)
            {
                if (input._IfcObj is IfcInteger)
                    return (IfcInteger)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLabel ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLabel(IfcValue input)
            {
                if (input._IfcObj is IfcLabel)
                    return (IfcLabel)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcLogical ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcLogical(IfcValue input)
            {
                if (input._IfcObj is IfcLogical)
                    return (IfcLogical)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcPositiveInteger ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcPositiveInteger(IfcValue input)
            {
                if (input._IfcObj is IfcPositiveInteger)
                    return (IfcPositiveInteger)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcReal ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcReal(IfcValue input)
            {
                if (input._IfcObj is IfcReal)
                    return (IfcReal)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcText ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcText(IfcValue input)
            {
                if (input._IfcObj is IfcText)
                    return (IfcText)input._IfcObj;
                return null;
            }

            public static implicit operator IfcValue(IfcTime ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcTime(IfcValue input)
            {
                if (input._IfcObj is IfcTime)
                    return (IfcTime)input._IfcObj;
                return null;
            }

            /// <summary>
            /// This is the last pair in the select. A new single type takes one more pair shaped
            /// like this one. A new group type also needs an entry in FillListOfSelectTypeNames and
            /// an explicit operator built on GetSelectValue.
            /// </summary>
            public static implicit operator IfcValue(IfcTimeStamp ifcObj) { return new IfcValue(ifcObj); }
            public static explicit operator IfcTimeStamp(IfcValue input)
            {
                if (input._IfcObj is IfcTimeStamp)
                    return (IfcTimeStamp)input._IfcObj;
                return null;
            }
        }
    }
}
