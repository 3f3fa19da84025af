/*
 * Wraps any one of 71 measure objects in a single select value so that code can hold, pass and
 * store them under one type, and unwraps them again on request. Wrapping goes through implicit
 * conversion operators, each of which builds a new instance whose only state is the inherited
 * _IfcObj field, set by the one-argument constructor. Unwrapping goes through matching explicit
 * operators that test the runtime type of _IfcObj and return either that object or null.
 * FillListOfSelectTypeNames separately records the accepted type names as strings through the
 * inherited AddToListOfSelectTypeNames, in the same order as the operator pairs below it.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Holds one measure object in the inherited _IfcObj field and adds no fields of its own. Which
    /// kind it carries is known only by testing that field's runtime type, which is what each
    /// explicit operator below does.
    /// </summary>
    public class IfcDerivedMeasureValue : RalriRexDefinedSelect
    {
        /// <summary>
        /// Sets nothing in this class, so _IfcObj keeps whatever the base class gives it. An
        /// instance made this way carries no measure chosen here until something assigns the field.
        /// </summary>
        public IfcDerivedMeasureValue() { }

        /// <summary>
        /// Every implicit operator below ends here, so this is the single entry point for a wrapped
        /// measure. The parameter is typed RalriRexRoot, which lets all 71 measure kinds share one
        /// constructor instead of needing one each.
        /// </summary>
        public IfcDerivedMeasureValue(RalriRexRoot ifcObj)
        {
            // Stores the reference without inspecting its type or checking for null. The public
            // constructor therefore accepts any RalriRexRoot, including kinds that are not in the
            // name list; only the implicit operators restrict input to the 71 listed kinds.
            _IfcObj = ifcObj;
        }
        /// <summary>
        /// Gives the base class the names of the types this select accepts, with one
        /// AddToListOfSelectTypeNames call per kind and each name appearing once. The strings are
        /// plain literals and are not derived from the operators. The list and the operator pairs
        /// are therefore kept in step by hand: both currently hold the same 71 kinds in the same
        /// order, and adding or removing a kind means editing both places.
        /// </summary>
        override internal void FillListOfSelectTypeNames()
        {
            // Each literal repeats a class name with its exact spelling and casing, here the same
            // IfcAbsorbedDoseMeasure used by the first operator pair. Renaming the class in code
            // leaves this string unchanged, and the two would then differ.
            AddToListOfSelectTypeNames("IfcAbsorbedDoseMeasure");
            AddToListOfSelectTypeNames("IfcAccelerationMeasure");
            AddToListOfSelectTypeNames("IfcAngularVelocityMeasure");
            AddToListOfSelectTypeNames("IfcAreaDensityMeasure");
            AddToListOfSelectTypeNames("IfcCompoundPlaneAngleMeasure");
            AddToListOfSelectTypeNames("IfcCurvatureMeasure");
            AddToListOfSelectTypeNames("IfcDoseEquivalentMeasure");
            AddToListOfSelectTypeNames("IfcDynamicViscosityMeasure");
            AddToListOfSelectTypeNames("IfcElectricCapacitanceMeasure");
            AddToListOfSelectTypeNames("IfcElectricChargeMeasure");
            AddToListOfSelectTypeNames("IfcElectricConductanceMeasure");
            AddToListOfSelectTypeNames("IfcElectricResistanceMeasure");
            AddToListOfSelectTypeNames("IfcElectricVoltageMeasure");
            AddToListOfSelectTypeNames("IfcEnergyMeasure");
            AddToListOfSelectTypeNames("IfcForceMeasure");
            AddToListOfSelectTypeNames("IfcFrequencyMeasure");
            AddToListOfSelectTypeNames("IfcHeatFluxDensityMeasure");
            AddToListOfSelectTypeNames("IfcHeatingValueMeasure");
            AddToListOfSelectTypeNames("IfcIlluminanceMeasure");
            AddToListOfSelectTypeNames("IfcInductanceMeasure");
            AddToListOfSelectTypeNames("IfcIntegerCountRateMeasure");
            AddToListOfSelectTypeNames("IfcIonConcentrationMeasure");
            AddToListOfSelectTypeNames("IfcIsothermalMoistureCapacityMeasure");
            AddToListOfSelectTypeNames("IfcKinematicViscosityMeasure");
            AddToListOfSelectTypeNames("IfcLinearForceMeasure");
            AddToListOfSelectTypeNames("IfcLinearMomentMeasure");
            AddToListOfSelectTypeNames("IfcLinearStiffnessMeasure");
            AddToListOfSelectTypeNames("IfcLinearVelocityMeasure");
            AddToListOfSelectTypeNames("IfcLuminousFluxMeasure");
            AddToListOfSelectTypeNames("IfcLuminousIntensityDistributionMeasure");
            AddToListOfSelectTypeNames("IfcMagneticFluxDensityMeasure");
            AddToListOfSelectTypeNames("IfcMagneticFluxMeasure");
            AddToListOfSelectTypeNames("IfcMassDensityMeasure");
            AddToListOfSelectTypeNames("IfcMassFlowRateMeasure");
            AddToListOfSelectTypeNames("IfcMassPerLengthMeasure");
            AddToListOfSelectTypeNames("IfcModulusOfElasticityMeasure");
            AddToListOfSelectTypeNames("IfcModulusOfLinearSubgradeReactionMeasure");
            AddToListOfSelectTypeNames("IfcModulusOfRotationalSubgradeReactionMeasure");
            AddToListOfSelectTypeNames("IfcModulusOfSubgradeReactionMeasure");
            AddToListOfSelectTypeNames("IfcMoistureDiffusivityMeasure");
            AddToListOfSelectTypeNames("IfcMolecularWeightMeasure");
            AddToListOfSelectTypeNames("IfcMomentOfInertiaMeasure");
            AddToListOfSelectTypeNames("IfcMonetaryMeasure");
            // The two capital letters in PH match the class name IfcPHMeasure used by its operator
            // pair further down. A string such as IfcPhMeasure would not spell the same name.
            AddToListOfSelectTypeNames("IfcPHMeasure");
            AddToListOfSelectTypeNames("IfcPlanarForceMeasure");
            AddToListOfSelectTypeNames("IfcPowerMeasure");
            AddToListOfSelectTypeNames("IfcPressureMeasure");
            AddToListOfSelectTypeNames("IfcRadioActivityMeasure");
            AddToListOfSelectTypeNames("IfcRotationalFrequencyMeasure");
            AddToListOfSelectTypeNames("IfcRotationalMassMeasure");
            AddToListOfSelectTypeNames("IfcRotationalStiffnessMeasure");
            AddToListOfSelectTypeNames("IfcSectionModulusMeasure");
            AddToListOfSelectTypeNames("IfcSectionalAreaIntegralMeasure");
            AddToListOfSelectTypeNames("IfcShearModulusMeasure");
            AddToListOfSelectTypeNames("IfcSoundPowerLevelMeasure");
            AddToListOfSelectTypeNames("IfcSoundPowerMeasure");
            AddToListOfSelectTypeNames("IfcSoundPressureLevelMeasure");
            AddToListOfSelectTypeNames("IfcSoundPressureMeasure");
            AddToListOfSelectTypeNames("IfcSpecificHeatCapacityMeasure");
            AddToListOfSelectTypeNames("IfcTemperatureGradientMeasure");
            AddToListOfSelectTypeNames("IfcTemperatureRateOfChangeMeasure");
            AddToListOfSelectTypeNames("IfcThermalAdmittanceMeasure");
            AddToListOfSelectTypeNames("IfcThermalConductivityMeasure");
            AddToListOfSelectTypeNames("IfcThermalExpansionCoefficientMeasure");
            AddToListOfSelectTypeNames("IfcThermalResistanceMeasure");
            AddToListOfSelectTypeNames("IfcThermalTransmittanceMeasure");
            AddToListOfSelectTypeNames("IfcTorqueMeasure");
            AddToListOfSelectTypeNames("IfcVaporPermeabilityMeasure");
            AddToListOfSelectTypeNames("IfcVolumetricFlowRateMeasure");
            AddToListOfSelectTypeNames("IfcWarpingConstantMeasure");
            // This is the last of the 71 names. It pairs with the final operator pair at the end
            // of the class, so both the list and the conversions end on the warping moment kind.
            AddToListOfSelectTypeNames("IfcWarpingMomentMeasure");
        }

        /// <summary>
        /// Wraps an IfcAbsorbedDoseMeasure. Because it is implicit, it runs without a cast wherever
        /// an IfcDerivedMeasureValue is expected. For a dose object d, IfcDerivedMeasureValue v =
        /// d; calls this operator, which calls the one-argument constructor, so v is a new wrapper
        /// whose _IfcObj is d.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcAbsorbedDoseMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Unwraps back to IfcAbsorbedDoseMeasure. Tracing v from the operator above,
        /// (IfcAbsorbedDoseMeasure)v finds a dose object in _IfcObj and returns it. The same cast
        /// on a wrapper holding any other kind returns null instead of throwing, so the result must
        /// be checked for null before use.
        /// </summary>
        public static explicit operator IfcAbsorbedDoseMeasure(IfcDerivedMeasureValue input)
        {
            // The is test is false when _IfcObj is null and true for the named type or any type
            // derived from it. A null payload therefore falls to the else branch and yields null,
            // the same result as a wrong kind.
            if (input._IfcObj is IfcAbsorbedDoseMeasure)
                return (IfcAbsorbedDoseMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Has the same shape as every implicit operator here: each conversion creates one new
        /// wrapper. Converting the same acceleration object twice gives two separate wrapper
        /// instances whose _IfcObj fields refer to that one object.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcAccelerationMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// In a mismatch, a wrapper built from an IfcAbsorbedDoseMeasure fails the is test here and
        /// the cast returns null. No operator in this class converts one measure kind into another.
        /// </summary>
        public static explicit operator IfcAccelerationMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcAccelerationMeasure)
                return (IfcAccelerationMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// A null IfcAngularVelocityMeasure variable still runs this operator, because C# applies a
        /// user-defined conversion from a reference type to a null value as well. The result is a
        /// non-null wrapper holding null in _IfcObj. Only a bare null literal assigned to the
        /// wrapper type skips the operator and gives a null wrapper.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcAngularVelocityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Precondition: input must not be null. The operator reads input._IfcObj first, so casting
        /// a null wrapper ends in a NullReferenceException rather than a null result. Every
        /// explicit operator in the class reads the field the same way.
        /// </summary>
        public static explicit operator IfcAngularVelocityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcAngularVelocityMeasure)
                return (IfcAngularVelocityMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Has no branch of its own and only forwards to the constructor, which is why wrapping can
        /// be implicit while unwrapping, which can produce null, is explicit.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcAreaDensityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Because it is explicit, unwrapping happens only where a cast is written. The is and as
        /// operators applied to the wrapper never call this method, since both ignore user-defined
        /// conversions, so only cast syntax reaches the IfcAreaDensityMeasure inside.
        /// </summary>
        public static explicit operator IfcAreaDensityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcAreaDensityMeasure)
                return (IfcAreaDensityMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// C# picks this operator from the compile-time type of the argument. A compound plane
        /// angle object held in a variable of a base type does not reach it; the one-argument
        /// constructor takes such a variable directly.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcCompoundPlaneAngleMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// The is check and the cast name the same type, so once the check passes the cast on the
        /// next line cannot fail. The else branch turns every other case into null.
        /// </summary>
        public static explicit operator IfcCompoundPlaneAngleMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcCompoundPlaneAngleMeasure)
                return (IfcCompoundPlaneAngleMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcCurvatureMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Worked round trip: a curvature object c converts to a wrapper through the operator
        /// above. (IfcCurvatureMeasure) applied to that wrapper returns c again, because _IfcObj
        /// was set to c and passes this check.
        /// </summary>
        public static explicit operator IfcCurvatureMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcCurvatureMeasure)
                return (IfcCurvatureMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcDoseEquivalentMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Dose equivalent and absorbed dose are separate kinds here. A wrapper holding an
        /// IfcAbsorbedDoseMeasure returns null from this cast, and the absorbed dose cast near the
        /// top of the conversions returns null for a dose equivalent payload.
        /// </summary>
        public static explicit operator IfcDoseEquivalentMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcDoseEquivalentMeasure)
                return (IfcDoseEquivalentMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcDynamicViscosityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Only the runtime type of the payload decides the result. A wrapper made through the
        /// implicit operator and one made by passing the same object to the public constructor give
        /// the same answer here.
        /// </summary>
        public static explicit operator IfcDynamicViscosityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcDynamicViscosityMeasure)
                return (IfcDynamicViscosityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcElectricCapacitanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// The cast's target type selects which of the 71 explicit operators runs, at compile time.
        /// Writing (IfcElectricCapacitanceMeasure) always lands here, whatever kind the wrapper
        /// actually holds.
        /// </summary>
        public static explicit operator IfcElectricCapacitanceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcElectricCapacitanceMeasure)
                return (IfcElectricCapacitanceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcElectricChargeMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// If a wrapper's _IfcObj is null, for example after wrapping a null charge variable, this
        /// returns null through the else branch rather than failing.
        /// </summary>
        public static explicit operator IfcElectricChargeMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcElectricChargeMeasure)
                return (IfcElectricChargeMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcElectricConductanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Every explicit operator returns a class type, because each one returns null in its else
        /// branch, and a non-nullable value type could not take null there.
        /// </summary>
        public static explicit operator IfcElectricConductanceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcElectricConductanceMeasure)
                return (IfcElectricConductanceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcElectricResistanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcElectricResistanceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcElectricResistanceMeasure)
                return (IfcElectricResistanceMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Wraps a voltage object exactly as the other operators wrap theirs. Nothing about the
        /// voltage object is read here; it is kept only as the _IfcObj reference.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcElectricVoltageMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Voltage and resistance are distinct kinds: (IfcElectricVoltageMeasure) applied to a
        /// wrapper built from an IfcElectricResistanceMeasure returns null. The operators never
        /// relate kinds to one another.
        /// </summary>
        public static explicit operator IfcElectricVoltageMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcElectricVoltageMeasure)
                return (IfcElectricVoltageMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Worked case: for an energy object e, IfcDerivedMeasureValue v = e; stores e in a new
        /// wrapper. The explicit operators below then give e back for (IfcEnergyMeasure)v and null
        /// for (IfcPowerMeasure)v.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcEnergyMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Continuing that case, this is the only operator whose is test passes for v, so it is the
        /// only unwrapping of v that yields a non-null result. The other 70 casts of v each return
        /// null.
        /// </summary>
        public static explicit operator IfcEnergyMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcEnergyMeasure)
                return (IfcEnergyMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Force has neighbours in the list, such as linear force and planar force. Each has its
        /// own operator pair, and an IfcForceMeasure argument converts through this one.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcForceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcForceMeasure(IfcDerivedMeasureValue input)
        {
            // A wrapper holding an IfcLinearForceMeasure or IfcPlanarForceMeasure reaches the else
            // branch here unless its class derives from IfcForceMeasure, which the is test would
            // accept. The operators add no link of their own between these kinds.
            if (input._IfcObj is IfcForceMeasure)
                return (IfcForceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcFrequencyMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Frequency and rotational frequency have separate pairs, so a wrapper from one returns
        /// null when cast to the other. The rotational pair appears further down in list order.
        /// </summary>
        public static explicit operator IfcFrequencyMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcFrequencyMeasure)
                return (IfcFrequencyMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcHeatFluxDensityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcHeatFluxDensityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcHeatFluxDensityMeasure)
                return (IfcHeatFluxDensityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcHeatingValueMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Unwrapping the heating value kind needs the exact type name in the cast. A cast to a
        /// related-sounding kind such as energy goes to a different operator and returns null for
        /// this payload.
        /// </summary>
        public static explicit operator IfcHeatingValueMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcHeatingValueMeasure)
                return (IfcHeatingValueMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcIlluminanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcIlluminanceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcIlluminanceMeasure)
                return (IfcIlluminanceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcInductanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcInductanceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcInductanceMeasure)
                return (IfcInductanceMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Converts an integer count rate object. The operator takes any object of that static
        /// type, and the constructor stores it without looking at its value.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcIntegerCountRateMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Returns null for every payload that is not an IfcIntegerCountRateMeasure, including
        /// other rate kinds such as mass flow rate or volumetric flow rate.
        /// </summary>
        public static explicit operator IfcIntegerCountRateMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcIntegerCountRateMeasure)
                return (IfcIntegerCountRateMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcIonConcentrationMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcIonConcentrationMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcIonConcentrationMeasure)
                return (IfcIonConcentrationMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcIsothermalMoistureCapacityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// The test uses the full class name IfcIsothermalMoistureCapacityMeasure, the same
        /// spelling as the string entry in FillListOfSelectTypeNames. That string is the only tie
        /// between this pair and the name list.
        /// </summary>
        public static explicit operator IfcIsothermalMoistureCapacityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcIsothermalMoistureCapacityMeasure)
                return (IfcIsothermalMoistureCapacityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcKinematicViscosityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcKinematicViscosityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcKinematicViscosityMeasure)
                return (IfcKinematicViscosityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcLinearForceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Linear force is checked on its own here. A wrapper built from a plain IfcForceMeasure
        /// passes this test only if that class derives from IfcLinearForceMeasure; otherwise the
        /// result is null.
        /// </summary>
        public static explicit operator IfcLinearForceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcLinearForceMeasure)
                return (IfcLinearForceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcLinearMomentMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcLinearMomentMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcLinearMomentMeasure)
                return (IfcLinearMomentMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcLinearStiffnessMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcLinearStiffnessMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcLinearStiffnessMeasure)
                return (IfcLinearStiffnessMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcLinearVelocityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcLinearVelocityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcLinearVelocityMeasure)
                return (IfcLinearVelocityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcLuminousFluxMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Luminous flux and luminous intensity distribution are separate pairs. A wrapper holding
        /// either one unwraps only through its own operator, and the other cast gives null.
        /// </summary>
        public static explicit operator IfcLuminousFluxMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcLuminousFluxMeasure)
                return (IfcLuminousFluxMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcLuminousIntensityDistributionMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcLuminousIntensityDistributionMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcLuminousIntensityDistributionMeasure)
                return (IfcLuminousIntensityDistributionMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMagneticFluxDensityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// IfcMagneticFluxDensityMeasure and IfcMagneticFluxMeasure are listed next to each other
        /// with different names. Casting a wrapper holding one of them to the other returns null.
        /// </summary>
        public static explicit operator IfcMagneticFluxDensityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMagneticFluxDensityMeasure)
                return (IfcMagneticFluxDensityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMagneticFluxMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMagneticFluxMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMagneticFluxMeasure)
                return (IfcMagneticFluxMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMassDensityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMassDensityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMassDensityMeasure)
                return (IfcMassDensityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMassFlowRateMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMassFlowRateMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMassFlowRateMeasure)
                return (IfcMassFlowRateMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMassPerLengthMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMassPerLengthMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMassPerLengthMeasure)
                return (IfcMassPerLengthMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcModulusOfElasticityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// This is the first of four modulus kinds with their own pairs: elasticity, linear
        /// subgrade reaction, rotational subgrade reaction and subgrade reaction. Each cast accepts
        /// only its own kind.
        /// </summary>
        public static explicit operator IfcModulusOfElasticityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcModulusOfElasticityMeasure)
                return (IfcModulusOfElasticityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcModulusOfLinearSubgradeReactionMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcModulusOfLinearSubgradeReactionMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcModulusOfLinearSubgradeReactionMeasure)
                return (IfcModulusOfLinearSubgradeReactionMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcModulusOfRotationalSubgradeReactionMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcModulusOfRotationalSubgradeReactionMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcModulusOfRotationalSubgradeReactionMeasure)
                return (IfcModulusOfRotationalSubgradeReactionMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcModulusOfSubgradeReactionMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// The plain subgrade reaction kind is separate from its linear and rotational forms above.
        /// A wrapper built from either of those returns null here.
        /// </summary>
        public static explicit operator IfcModulusOfSubgradeReactionMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcModulusOfSubgradeReactionMeasure)
                return (IfcModulusOfSubgradeReactionMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMoistureDiffusivityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMoistureDiffusivityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMoistureDiffusivityMeasure)
                return (IfcMoistureDiffusivityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMolecularWeightMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMolecularWeightMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMolecularWeightMeasure)
                return (IfcMolecularWeightMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcMomentOfInertiaMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMomentOfInertiaMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMomentOfInertiaMeasure)
                return (IfcMomentOfInertiaMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Monetary values are wrapped the same way as physical ones. The class makes no
        /// distinction among its 71 kinds other than the type test in each explicit operator.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcMonetaryMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcMonetaryMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcMonetaryMeasure)
                return (IfcMonetaryMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcPHMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcPHMeasure when the test passes. The class name's casing must match
        /// the string entry in the name list exactly for the two to spell the same name.
        /// </summary>
        public static explicit operator IfcPHMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcPHMeasure)
                return (IfcPHMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcPlanarForceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcPlanarForceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcPlanarForceMeasure)
                return (IfcPlanarForceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcPowerMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcPowerMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcPowerMeasure)
                return (IfcPowerMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcPressureMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcPressureMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcPressureMeasure)
                return (IfcPressureMeasure)input._IfcObj;
            else
                return null;
        }

        /// <summary>
        /// Wraps a radioactivity object in the same way as every other kind. Whether the class name
        /// spells Activity with a capital A matters only for the literal in the name list, which
        /// uses the same casing.
        /// </summary>
        public static implicit operator IfcDerivedMeasureValue(IfcRadioActivityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcRadioActivityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcRadioActivityMeasure)
                return (IfcRadioActivityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcRotationalFrequencyMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcRotationalFrequencyMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcRotationalFrequencyMeasure)
                return (IfcRotationalFrequencyMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcRotationalMassMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcRotationalMassMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcRotationalMassMeasure)
                return (IfcRotationalMassMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcRotationalStiffnessMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcRotationalStiffnessMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcRotationalStiffnessMeasure)
                return (IfcRotationalStiffnessMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSectionModulusMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Section modulus and sectional area integral are distinct kinds with separate pairs. A
        /// wrapper holding one of them returns null from the other's cast.
        /// </summary>
        public static explicit operator IfcSectionModulusMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcSectionModulusMeasure)
                return (IfcSectionModulusMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSectionalAreaIntegralMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcSectionalAreaIntegralMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcSectionalAreaIntegralMeasure)
                return (IfcSectionalAreaIntegralMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcShearModulusMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcShearModulusMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcShearModulusMeasure)
                return (IfcShearModulusMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSoundPowerLevelMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcSoundPowerLevelMeasure(IfcDerivedMeasureValue input)
        {
            // Sound power level and sound power are separate kinds. A wrapper built from an
            // IfcSoundPowerMeasure returns null here, and this level kind returns null from the
            // sound power cast that follows.
            if (input._IfcObj is IfcSoundPowerLevelMeasure)
                return (IfcSoundPowerLevelMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSoundPowerMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcSoundPowerMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcSoundPowerMeasure)
                return (IfcSoundPowerMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSoundPressureLevelMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcSoundPressureLevelMeasure(IfcDerivedMeasureValue input)
        {
            // Sound pressure level has its own pair as well. Casting a wrapper holding an
            // IfcSoundPressureMeasure to this type reaches the else branch and yields null.
            if (input._IfcObj is IfcSoundPressureLevelMeasure)
                return (IfcSoundPressureLevelMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSoundPressureMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcSoundPressureMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcSoundPressureMeasure)
                return (IfcSoundPressureMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcSpecificHeatCapacityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcSpecificHeatCapacityMeasure(IfcDerivedMeasureValue input)
        {
            // The specific heat capacity payload comes back only through this cast. For any other
            // payload, including the thermal kinds listed next, the result is null.
            if (input._IfcObj is IfcSpecificHeatCapacityMeasure)
                return (IfcSpecificHeatCapacityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcTemperatureGradientMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcTemperatureGradientMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcTemperatureGradientMeasure)
                return (IfcTemperatureGradientMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcTemperatureRateOfChangeMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcTemperatureRateOfChangeMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcTemperatureRateOfChangeMeasure)
                return (IfcTemperatureRateOfChangeMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcThermalAdmittanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcThermalAdmittanceMeasure(IfcDerivedMeasureValue input)
        {
            // This is the first of five thermal kinds with separate pairs: admittance,
            // conductivity, expansion coefficient, resistance and transmittance. A wrapper holding
            // one of them unwraps through its own operator only.
            if (input._IfcObj is IfcThermalAdmittanceMeasure)
                return (IfcThermalAdmittanceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcThermalConductivityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcThermalConductivityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcThermalConductivityMeasure)
                return (IfcThermalConductivityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcThermalExpansionCoefficientMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcThermalExpansionCoefficientMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcThermalExpansionCoefficientMeasure)
                return (IfcThermalExpansionCoefficientMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcThermalResistanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcThermalResistanceMeasure(IfcDerivedMeasureValue input)
        {
            // Thermal resistance and thermal transmittance are handled by independent operators.
            // Neither cast inspects the other kind, so each returns null for the other's payload.
            if (input._IfcObj is IfcThermalResistanceMeasure)
                return (IfcThermalResistanceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcThermalTransmittanceMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcThermalTransmittanceMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcThermalTransmittanceMeasure)
                return (IfcThermalTransmittanceMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcTorqueMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Torque is separate from linear moment and warping moment in this class. A wrapper
        /// holding either of those returns null here.
        /// </summary>
        public static explicit operator IfcTorqueMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcTorqueMeasure)
                return (IfcTorqueMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcVaporPermeabilityMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcVaporPermeabilityMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcVaporPermeabilityMeasure)
                return (IfcVaporPermeabilityMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcVolumetricFlowRateMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        /// <summary>
        /// Volumetric flow rate and mass flow rate have separate pairs, so
        /// (IfcVolumetricFlowRateMeasure) applied to a wrapper built from a mass flow rate object
        /// returns null.
        /// </summary>
        public static explicit operator IfcVolumetricFlowRateMeasure(IfcDerivedMeasureValue input)
        {
            if (input._IfcObj is IfcVolumetricFlowRateMeasure)
                return (IfcVolumetricFlowRateMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcWarpingConstantMeasure ifcObj)
        {
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcWarpingConstantMeasure(IfcDerivedMeasureValue input)
        {
            // Warping constant and warping moment are adjacent but distinct. A wrapper built from
            // an IfcWarpingMomentMeasure fails this test and the cast returns null.
            if (input._IfcObj is IfcWarpingConstantMeasure)
                return (IfcWarpingConstantMeasure)input._IfcObj;
            else
                return null;
        }

        public static implicit operator IfcDerivedMeasureValue(IfcWarpingMomentMeasure ifcObj)
        {
            // Last wrapping operator. Like the other 70, it creates one new wrapper per call and
            // stores the argument as given, null included.
            return new IfcDerivedMeasureValue(ifcObj);
        }

        public static explicit operator IfcWarpingMomentMeasure(IfcDerivedMeasureValue input)
        {
            // Last unwrapping test. Together with the 70 above, it means a wrapper holding one of
            // the 71 listed kinds unwraps to non-null through its own cast, while a payload of any
            // other type, or null, returns null from every cast.
            if (input._IfcObj is IfcWarpingMomentMeasure)
                return (IfcWarpingMomentMeasure)input._IfcObj;
            else
                return null;
        }
    }
}
