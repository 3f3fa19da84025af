/*
 * Wraps one IFC value object in a select so it can be passed where an applied value is expected,
 * and unwraps it again. Values go in through the constructor or one of the implicit operators.
 * Each of those builds a new select around the given object and keeps it in the base-class field
 * _IfcObj. Values come out through explicit casts: most test the held object with `is` and give
 * null on a mismatch, while the casts to IfcValue, IfcDerivedMeasureValue, IfcMeasureValue and
 * IfcSimpleValue hand the lookup to the static base helper GetSelectValue.
 * FillListOfSelectTypeNames registers three type names with the base class, fewer than the number
 * of types the operators accept.
 */
namespace RalriRex.IfcEntities
{
    // Declare IfcAppliedValueSelect

    public class IfcAppliedValueSelect : RalriRex.RalriRexDefinedSelect
    {
        // Two constructors

        public IfcAppliedValueSelect()
        {
        }
        /// <summary>
        /// Any RalriRexRoot is accepted and nothing here checks that it is one of the allowed
        /// members. Only the implicit operators below limit callers to those types. The object is
        /// kept by reference, so later changes to it show through this select.
        /// </summary>
        public IfcAppliedValueSelect(RalriRexRoot ifcObj)
        {
            // No null check is made, so null can be stored here; every `is`-based cast below then
            // returns null for such a select, because `is` is false for a null reference.
            this._IfcObj = ifcObj;
        }

        // Add to list of select type names

        internal override void FillListOfSelectTypeNames()
        {
            // Registers three names through the base-class helper; adding a conversion pair below
            // does not change this list, and adding a name here adds no conversion, so the two are
            // edited separately.
            AddToListOfSelectTypeNames("IfcMeasureWithUnit");
            AddToListOfSelectTypeNames("IfcReference");
            // Of the three registered names, only IfcValue has a cast that goes through
            // GetSelectValue; the IfcMeasureWithUnit and IfcReference casts below use a direct
            // `is` test.
            AddToListOfSelectTypeNames("IfcValue");
        }

        // Type conversion operators

        public static implicit operator IfcAppliedValueSelect(IfcMeasureWithUnit ifcObj)
        {
            // Each implicit conversion allocates a fresh select, so converting the same
            // IfcMeasureWithUnit twice gives two distinct select instances that share one wrapped
            // object. A null IfcMeasureWithUnit still runs this operator and yields a non-null
            // select that holds null.
            return new IfcAppliedValueSelect(ifcObj);
        }
        /// <summary>
        /// Invoked with cast syntax, as in (IfcMeasureWithUnit)sel. It behaves like the `as`
        /// operator, not a normal cast: a held object of another type gives null instead of an
        /// exception. The parameter is dereferenced without a check, so casting a null select
        /// throws NullReferenceException.
        /// </summary>
        public static explicit operator IfcMeasureWithUnit(IfcAppliedValueSelect input)
        {
            // The `is` test also accepts any subclass of IfcMeasureWithUnit, and the cast returns
            // the stored reference itself, not a copy. A value converted in and then cast back out
            // is therefore the identical object.
            return (input._IfcObj is IfcMeasureWithUnit) ? (IfcMeasureWithUnit)(input._IfcObj) : null;
        }

        /// <summary>
        /// Because this operator is implicit, a method whose parameter is IfcAppliedValueSelect can
        /// be called with an IfcReference argument directly, with no cast written at the call site.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(IfcReference ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator IfcReference(IfcAppliedValueSelect input)
        {
            // Null comes back both when the select holds something other than an IfcReference and
            // when it holds null, so the result alone does not tell these two cases apart.
            return (input._IfcObj is IfcReference) ? (IfcReference)(input._IfcObj) : null;
        }

        /// <summary>
        /// When the argument is typed as IfcValue, that IfcValue object itself becomes _IfcObj;
        /// nothing inside it is unwrapped or re-dispatched to the more specific operators below.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcValue ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcValue(IfcAppliedValueSelect input)
        {
            // Unlike the `is`-based casts, this one passes the outer select name, the requested
            // name and the held object to the static base helper GetSelectValue. It then casts
            // that result straight to IfcValue with no test of its own, so what a held object of
            // another type produces is decided by the helper. An explicit reference cast of an
            // object of an incompatible type throws InvalidCastException.
            return (RalriRex.IfcEntities.IfcValue)GetSelectValue("IfcAppliedValueSelect", "IfcValue", input._IfcObj);
        }

        /// <summary>
        /// An argument whose static type derives from IfcDerivedMeasureValue can also reach this
        /// operator through a standard reference conversion, unless an operator for a more specific
        /// type applies, in which case C# picks that one.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDerivedMeasureValue ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDerivedMeasureValue(IfcAppliedValueSelect input)
        {
            // The requested name is a string literal, not derived from the type, so renaming
            // IfcDerivedMeasureValue without editing this literal leaves the helper asked for the
            // old name.
            return (RalriRex.IfcEntities.IfcDerivedMeasureValue)GetSelectValue("IfcAppliedValueSelect", "IfcDerivedMeasureValue", input._IfcObj);
        }

        /// <summary>
        /// From here on, most measure types get a pair shaped like the IfcMeasureWithUnit pair: an
        /// implicit wrap through the constructor and an explicit `is`-checked unwrap.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcAbsorbedDoseMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcAbsorbedDoseMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcAbsorbedDoseMeasure gives back that same
            // object here. One built from an IfcLabel gives null, unless IfcLabel derives from
            // this type.
            return (input._IfcObj is RalriRex.IfcEntities.IfcAbsorbedDoseMeasure) ? (RalriRex.IfcEntities.IfcAbsorbedDoseMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcAccelerationMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcAccelerationMeasure(IfcAppliedValueSelect input)
        {
            // No exception path exists here for a held object of the wrong type, so code that must
            // detect a mismatch has to compare the result with null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcAccelerationMeasure) ? (RalriRex.IfcEntities.IfcAccelerationMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcAngularVelocityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcAngularVelocityMeasure(IfcAppliedValueSelect input)
        {
            return (input._IfcObj is RalriRex.IfcEntities.IfcAngularVelocityMeasure) ? (RalriRex.IfcEntities.IfcAngularVelocityMeasure)(input._IfcObj) : null;
        }

        /// <summary>
        /// With this operator in place, `IfcAppliedValueSelect s = density;` compiles with no cast
        /// and calls this method, allocating a new select.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcAreaDensityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcAreaDensityMeasure(IfcAppliedValueSelect input)
        {
            // The result is already typed as IfcAreaDensityMeasure, so the caller needs no second
            // cast, but it must handle null before using the result.
            return (input._IfcObj is RalriRex.IfcEntities.IfcAreaDensityMeasure) ? (RalriRex.IfcEntities.IfcAreaDensityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcCompoundPlaneAngleMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcCompoundPlaneAngleMeasure(IfcAppliedValueSelect input)
        {
            // The caller receives the held object itself, so changing its contents through the
            // result changes what this select holds as well.
            return (input._IfcObj is RalriRex.IfcEntities.IfcCompoundPlaneAngleMeasure) ? (RalriRex.IfcEntities.IfcCompoundPlaneAngleMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcCurvatureMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcCurvatureMeasure(IfcAppliedValueSelect input)
        {
            // The check happens at run time through `is`, not at compile time: code casting any
            // select to IfcCurvatureMeasure compiles whatever the select actually holds.
            return (input._IfcObj is RalriRex.IfcEntities.IfcCurvatureMeasure) ? (RalriRex.IfcEntities.IfcCurvatureMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDoseEquivalentMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDoseEquivalentMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcAbsorbedDoseMeasure gives null here unless its class derives from
            // IfcDoseEquivalentMeasure. Each held object answers only the casts to its own type
            // and to the listed types it derives from.
            return (input._IfcObj is RalriRex.IfcEntities.IfcDoseEquivalentMeasure) ? (RalriRex.IfcEntities.IfcDoseEquivalentMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDynamicViscosityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDynamicViscosityMeasure(IfcAppliedValueSelect input)
        {
            // Explicit casts read the select without changing it and allocate nothing. Only the
            // implicit operators create objects.
            return (input._IfcObj is RalriRex.IfcEntities.IfcDynamicViscosityMeasure) ? (RalriRex.IfcEntities.IfcDynamicViscosityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcElectricCapacitanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcElectricCapacitanceMeasure(IfcAppliedValueSelect input)
        {
            // A cast from this select to a class that has no operator here and is not a base of it
            // does not compile. A member type therefore needs its explicit operator before it can
            // be read back out this way.
            return (input._IfcObj is RalriRex.IfcEntities.IfcElectricCapacitanceMeasure) ? (RalriRex.IfcEntities.IfcElectricCapacitanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcElectricChargeMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcElectricChargeMeasure(IfcAppliedValueSelect input)
        {
            // User-defined conversions are chosen from the static type at compile time. A select
            // held in a variable typed as the base RalriRexDefinedSelect does not reach this
            // operator when cast to IfcElectricChargeMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcElectricChargeMeasure) ? (RalriRex.IfcEntities.IfcElectricChargeMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcElectricConductanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcElectricConductanceMeasure(IfcAppliedValueSelect input)
        {
            // These operators are static, so `input` is the only state they read. They cannot be
            // overridden, and a subclass of this select still uses these same bodies.
            return (input._IfcObj is RalriRex.IfcEntities.IfcElectricConductanceMeasure) ? (RalriRex.IfcEntities.IfcElectricConductanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcElectricResistanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcElectricResistanceMeasure(IfcAppliedValueSelect input)
        {
            // For example, an IfcElectricResistanceMeasure wrapped through the implicit operator
            // above and cast here returns the same reference:
            // `(IfcElectricResistanceMeasure)(IfcAppliedValueSelect)r` equals r by reference.
            return (input._IfcObj is RalriRex.IfcEntities.IfcElectricResistanceMeasure) ? (RalriRex.IfcEntities.IfcElectricResistanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcElectricVoltageMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcElectricVoltageMeasure(IfcAppliedValueSelect input)
        {
            // To find out which type a select holds, a caller can try these casts one after
            // another. Each one performs its own `is` test, and order only matters when the tried
            // types are related by inheritance.
            return (input._IfcObj is RalriRex.IfcEntities.IfcElectricVoltageMeasure) ? (RalriRex.IfcEntities.IfcElectricVoltageMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcEnergyMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcEnergyMeasure(IfcAppliedValueSelect input)
        {
            // An argument typed as object does not reach the implicit operator above even when the
            // object is an IfcEnergyMeasure. Conversions are resolved from the declared type, so
            // such an object must be cast to IfcEnergyMeasure first.
            return (input._IfcObj is RalriRex.IfcEntities.IfcEnergyMeasure) ? (RalriRex.IfcEntities.IfcEnergyMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcForceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcForceMeasure(IfcAppliedValueSelect input)
        {
            // The null-returning behaviour allows a null-conditional call such as
            // `((IfcForceMeasure)sel)?.` followed by a member, which skips the call when the
            // select holds another type.
            return (input._IfcObj is RalriRex.IfcEntities.IfcForceMeasure) ? (RalriRex.IfcEntities.IfcForceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcFrequencyMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcFrequencyMeasure(IfcAppliedValueSelect input)
        {
            // The position of a pair in this class has no effect on which operator runs. Overload
            // resolution chooses by parameter and return types alone.
            return (input._IfcObj is RalriRex.IfcEntities.IfcFrequencyMeasure) ? (RalriRex.IfcEntities.IfcFrequencyMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcHeatFluxDensityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcHeatFluxDensityMeasure(IfcAppliedValueSelect input)
        {
            // Removing this explicit operator would make `(IfcHeatFluxDensityMeasure)sel` a
            // compile error, rather than a cast that fails at run time, unless another conversion
            // path exists.
            return (input._IfcObj is RalriRex.IfcEntities.IfcHeatFluxDensityMeasure) ? (RalriRex.IfcEntities.IfcHeatFluxDensityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcHeatingValueMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcHeatingValueMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcHeatFluxDensityMeasure gives null here unless it derives from
            // IfcHeatingValueMeasure. The two similarly named types are tested separately.
            return (input._IfcObj is RalriRex.IfcEntities.IfcHeatingValueMeasure) ? (RalriRex.IfcEntities.IfcHeatingValueMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcIlluminanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcIlluminanceMeasure(IfcAppliedValueSelect input)
        {
            // The `is` pattern accepts subclasses, so if a later class derived from
            // IfcIlluminanceMeasure were wrapped, this cast would still return it, typed as the
            // base.
            return (input._IfcObj is RalriRex.IfcEntities.IfcIlluminanceMeasure) ? (RalriRex.IfcEntities.IfcIlluminanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcInductanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        /// <summary>
        /// Nothing inspects the value inside the measure; an IfcInductanceMeasure holding any
        /// content is returned exactly as stored.
        /// </summary>
        public static explicit operator RalriRex.IfcEntities.IfcInductanceMeasure(IfcAppliedValueSelect input)
        {
            return (input._IfcObj is RalriRex.IfcEntities.IfcInductanceMeasure) ? (RalriRex.IfcEntities.IfcInductanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcIntegerCountRateMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcIntegerCountRateMeasure(IfcAppliedValueSelect input)
        {
            // IfcIntegerCountRateMeasure and IfcCountMeasure, further down, are separate targets.
            // A select holding one returns null for the other unless one class derives from the
            // other.
            return (input._IfcObj is RalriRex.IfcEntities.IfcIntegerCountRateMeasure) ? (RalriRex.IfcEntities.IfcIntegerCountRateMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcIonConcentrationMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcIonConcentrationMeasure(IfcAppliedValueSelect input)
        {
            // Like every `is`-based cast in this class, this one never throws for a held object of
            // the wrong type. It only throws when the select itself is null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcIonConcentrationMeasure) ? (RalriRex.IfcEntities.IfcIonConcentrationMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcIsothermalMoistureCapacityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcIsothermalMoistureCapacityMeasure(IfcAppliedValueSelect input)
        {
            // The wrapped object is shared, not owned: changes made to an
            // IfcIsothermalMoistureCapacityMeasure after wrapping are visible through the select
            // and through the reference returned here.
            return (input._IfcObj is RalriRex.IfcEntities.IfcIsothermalMoistureCapacityMeasure) ? (RalriRex.IfcEntities.IfcIsothermalMoistureCapacityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcKinematicViscosityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcKinematicViscosityMeasure(IfcAppliedValueSelect input)
        {
            // For example, when a select holding an IfcLinearVelocityMeasure is cast here, `is
            // IfcKinematicViscosityMeasure` is false for that unrelated class, and the result is
            // null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcKinematicViscosityMeasure) ? (RalriRex.IfcEntities.IfcKinematicViscosityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLinearForceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        /// <summary>
        /// IfcLinearForceMeasure, IfcPlanarForceMeasure and IfcForceMeasure each have their own
        /// pair. A held object matches only the casts to its own class and to any listed base
        /// classes.
        /// </summary>
        public static explicit operator RalriRex.IfcEntities.IfcLinearForceMeasure(IfcAppliedValueSelect input)
        {
            return (input._IfcObj is RalriRex.IfcEntities.IfcLinearForceMeasure) ? (RalriRex.IfcEntities.IfcLinearForceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLinearMomentMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        /// <summary>
        /// Generic code working with a type parameter T cannot use this operator, because C#
        /// applies user-defined conversions only where the concrete types are known at compile
        /// time.
        /// </summary>
        public static explicit operator RalriRex.IfcEntities.IfcLinearMomentMeasure(IfcAppliedValueSelect input)
        {
            return (input._IfcObj is RalriRex.IfcEntities.IfcLinearMomentMeasure) ? (RalriRex.IfcEntities.IfcLinearMomentMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLinearStiffnessMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLinearStiffnessMeasure(IfcAppliedValueSelect input)
        {
            // This returns a typed reference or null, so it can be chained with the
            // null-coalescing operator, for example `(IfcLinearStiffnessMeasure)sel ?? fallback`.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLinearStiffnessMeasure) ? (RalriRex.IfcEntities.IfcLinearStiffnessMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLinearVelocityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLinearVelocityMeasure(IfcAppliedValueSelect input)
        {
            // Implicit wrapping lets a collection of selects accept measures directly, for example
            // adding an IfcLinearVelocityMeasure to a List<IfcAppliedValueSelect> with no cast.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLinearVelocityMeasure) ? (RalriRex.IfcEntities.IfcLinearVelocityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLuminousFluxMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLuminousFluxMeasure(IfcAppliedValueSelect input)
        {
            // A select built by the parameterless constructor holds whatever the base class sets
            // in _IfcObj. If that is null, this cast and the others like it return null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLuminousFluxMeasure) ? (RalriRex.IfcEntities.IfcLuminousFluxMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLuminousIntensityDistributionMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLuminousIntensityDistributionMeasure(IfcAppliedValueSelect input)
        {
            // IfcLuminousIntensityDistributionMeasure and IfcLuminousIntensityMeasure, further
            // down, are tested independently. A held object of one gives null for the other unless
            // one derives from the other.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLuminousIntensityDistributionMeasure) ? (RalriRex.IfcEntities.IfcLuminousIntensityDistributionMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMagneticFluxDensityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMagneticFluxDensityMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcMagneticFluxDensityMeasure returns null here
            // unless that class derives from IfcMagneticFluxMeasure. The shared name prefix has no
            // effect on the `is` test.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMagneticFluxDensityMeasure) ? (RalriRex.IfcEntities.IfcMagneticFluxDensityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMagneticFluxMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMagneticFluxMeasure(IfcAppliedValueSelect input)
        {
            // Casting a select that holds an IfcMagneticFluxMeasure returns that same instance, so
            // repeated casts yield one object, not fresh copies.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMagneticFluxMeasure) ? (RalriRex.IfcEntities.IfcMagneticFluxMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMassDensityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMassDensityMeasure(IfcAppliedValueSelect input)
        {
            // IfcMassDensityMeasure, IfcMassFlowRateMeasure, IfcMassPerLengthMeasure and
            // IfcMassMeasure, further down, are four separate `is` targets. A select answers only
            // the one that matches its held object's class or one of its base classes.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMassDensityMeasure) ? (RalriRex.IfcEntities.IfcMassDensityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMassFlowRateMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMassFlowRateMeasure(IfcAppliedValueSelect input)
        {
            // Since no exception is thrown on mismatch, a wrong guess at the held type shows up
            // only later, as a null result where a value was expected.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMassFlowRateMeasure) ? (RalriRex.IfcEntities.IfcMassFlowRateMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMassPerLengthMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMassPerLengthMeasure(IfcAppliedValueSelect input)
        {
            // The operator returns the held object even when it arrived through the public
            // constructor instead of an implicit operator, as long as it is an
            // IfcMassPerLengthMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMassPerLengthMeasure) ? (RalriRex.IfcEntities.IfcMassPerLengthMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcModulusOfElasticityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcModulusOfElasticityMeasure(IfcAppliedValueSelect input)
        {
            // This reads _IfcObj directly rather than through GetSelectValue, so the result is
            // decided entirely by the runtime class of the held object.
            return (input._IfcObj is RalriRex.IfcEntities.IfcModulusOfElasticityMeasure) ? (RalriRex.IfcEntities.IfcModulusOfElasticityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcModulusOfLinearSubgradeReactionMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcModulusOfLinearSubgradeReactionMeasure(IfcAppliedValueSelect input)
        {
            // The three subgrade-reaction measures in this run, linear, rotational and plain, each
            // have their own pair. A held object answers only its own class's cast and the casts
            // to any listed base classes.
            return (input._IfcObj is RalriRex.IfcEntities.IfcModulusOfLinearSubgradeReactionMeasure) ? (RalriRex.IfcEntities.IfcModulusOfLinearSubgradeReactionMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcModulusOfRotationalSubgradeReactionMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcModulusOfRotationalSubgradeReactionMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select holding an IfcModulusOfLinearSubgradeReactionMeasure gives
            // null here unless that class derives from
            // IfcModulusOfRotationalSubgradeReactionMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcModulusOfRotationalSubgradeReactionMeasure) ? (RalriRex.IfcEntities.IfcModulusOfRotationalSubgradeReactionMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcModulusOfSubgradeReactionMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcModulusOfSubgradeReactionMeasure(IfcAppliedValueSelect input)
        {
            // Converting a select to this type and back again does not allocate a new measure; the
            // round trip only creates a new select around the same object.
            return (input._IfcObj is RalriRex.IfcEntities.IfcModulusOfSubgradeReactionMeasure) ? (RalriRex.IfcEntities.IfcModulusOfSubgradeReactionMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMoistureDiffusivityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMoistureDiffusivityMeasure(IfcAppliedValueSelect input)
        {
            // An argument whose declared type is exactly IfcMoistureDiffusivityMeasure binds to
            // the implicit operator above, with no ambiguity against the other pairs.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMoistureDiffusivityMeasure) ? (RalriRex.IfcEntities.IfcMoistureDiffusivityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMolecularWeightMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMolecularWeightMeasure(IfcAppliedValueSelect input)
        {
            // The `is` test runs before the cast, so the cast that follows cannot fail for a held
            // IfcMolecularWeightMeasure, and any other held class is answered with null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMolecularWeightMeasure) ? (RalriRex.IfcEntities.IfcMolecularWeightMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMomentOfInertiaMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMomentOfInertiaMeasure(IfcAppliedValueSelect input)
        {
            // IfcMomentOfInertiaMeasure has no relation to the torque and warping pairs in this
            // class; each is tested only against its own type.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMomentOfInertiaMeasure) ? (RalriRex.IfcEntities.IfcMomentOfInertiaMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMonetaryMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMonetaryMeasure(IfcAppliedValueSelect input)
        {
            // A select built from an IfcMonetaryMeasure keeps that object by reference, so the
            // caller gets back the exact instance that was wrapped, along with whatever content it
            // holds at cast time.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMonetaryMeasure) ? (RalriRex.IfcEntities.IfcMonetaryMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPHMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPHMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcPHMeasure returns it here, while a select
            // built from an IfcRatioMeasure returns null unless IfcRatioMeasure derives from
            // IfcPHMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPHMeasure) ? (RalriRex.IfcEntities.IfcPHMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPlanarForceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPlanarForceMeasure(IfcAppliedValueSelect input)
        {
            // The result has the static type IfcPlanarForceMeasure, so assigning it to an
            // IfcForceMeasure variable compiles only if that class derives from IfcForceMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPlanarForceMeasure) ? (RalriRex.IfcEntities.IfcPlanarForceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPowerMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPowerMeasure(IfcAppliedValueSelect input)
        {
            // A null-returning cast like this can be combined with a pattern check at the call
            // site, for example `if ((IfcPowerMeasure)sel is var p && p != null)`, to keep the
            // mismatch case explicit.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPowerMeasure) ? (RalriRex.IfcEntities.IfcPowerMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPressureMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPressureMeasure(IfcAppliedValueSelect input)
        {
            // An object of a class derived from IfcPressureMeasure satisfies this `is` test and is
            // returned, typed as IfcPressureMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPressureMeasure) ? (RalriRex.IfcEntities.IfcPressureMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcRadioActivityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcRadioActivityMeasure(IfcAppliedValueSelect input)
        {
            // Repeated casts of the same select are consistent: while _IfcObj is unchanged, each
            // call returns the same reference or null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcRadioActivityMeasure) ? (RalriRex.IfcEntities.IfcRadioActivityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcRotationalFrequencyMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcRotationalFrequencyMeasure(IfcAppliedValueSelect input)
        {
            // IfcRotationalFrequencyMeasure and IfcFrequencyMeasure, further up, are distinct
            // targets. A held IfcFrequencyMeasure gives null here unless it derives from this
            // class.
            return (input._IfcObj is RalriRex.IfcEntities.IfcRotationalFrequencyMeasure) ? (RalriRex.IfcEntities.IfcRotationalFrequencyMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcRotationalMassMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcRotationalMassMeasure(IfcAppliedValueSelect input)
        {
            // This cast does not look at the three names registered in FillListOfSelectTypeNames;
            // it relies only on the runtime class of _IfcObj.
            return (input._IfcObj is RalriRex.IfcEntities.IfcRotationalMassMeasure) ? (RalriRex.IfcEntities.IfcRotationalMassMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcRotationalStiffnessMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcRotationalStiffnessMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcRotationalStiffnessMeasure comes back as itself, while a held
            // IfcLinearStiffnessMeasure gives null unless it derives from this class.
            return (input._IfcObj is RalriRex.IfcEntities.IfcRotationalStiffnessMeasure) ? (RalriRex.IfcEntities.IfcRotationalStiffnessMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSectionModulusMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSectionModulusMeasure(IfcAppliedValueSelect input)
        {
            // IfcSectionModulusMeasure and IfcSectionalAreaIntegralMeasure have similar names but
            // separate `is` targets. Neither is returned for the other's cast unless one derives
            // from the other.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSectionModulusMeasure) ? (RalriRex.IfcEntities.IfcSectionModulusMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSectionalAreaIntegralMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSectionalAreaIntegralMeasure(IfcAppliedValueSelect input)
        {
            // No conversion of units or values happens in any of these casts. The object is handed
            // back exactly as it was wrapped.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSectionalAreaIntegralMeasure) ? (RalriRex.IfcEntities.IfcSectionalAreaIntegralMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcShearModulusMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcShearModulusMeasure(IfcAppliedValueSelect input)
        {
            // IfcShearModulusMeasure and IfcModulusOfElasticityMeasure, further up, are separate
            // targets, so casting a select holding one to the other gives null for unrelated
            // classes.
            return (input._IfcObj is RalriRex.IfcEntities.IfcShearModulusMeasure) ? (RalriRex.IfcEntities.IfcShearModulusMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSoundPowerLevelMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSoundPowerLevelMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcSoundPowerMeasure returns null here unless
            // that class derives from IfcSoundPowerLevelMeasure. The level and non-level measures
            // are tested separately.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSoundPowerLevelMeasure) ? (RalriRex.IfcEntities.IfcSoundPowerLevelMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSoundPowerMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSoundPowerMeasure(IfcAppliedValueSelect input)
        {
            // The cast reads only `input._IfcObj`; calling it on a select whose field was set
            // through the public constructor works the same as on one created by the implicit
            // operator.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSoundPowerMeasure) ? (RalriRex.IfcEntities.IfcSoundPowerMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSoundPressureLevelMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSoundPressureLevelMeasure(IfcAppliedValueSelect input)
        {
            // IfcSoundPressureLevelMeasure and IfcSoundPressureMeasure, just below, have separate
            // pairs, so the same pattern as the sound power pair applies.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSoundPressureLevelMeasure) ? (RalriRex.IfcEntities.IfcSoundPressureLevelMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSoundPressureMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSoundPressureMeasure(IfcAppliedValueSelect input)
        {
            // A select holding an IfcSoundPressureMeasure returns it here as the same reference,
            // with no copy made.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSoundPressureMeasure) ? (RalriRex.IfcEntities.IfcSoundPressureMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSpecificHeatCapacityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSpecificHeatCapacityMeasure(IfcAppliedValueSelect input)
        {
            // An argument typed as a class derived from IfcSpecificHeatCapacityMeasure converts
            // through the implicit operator above if no operator for a closer base exists.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSpecificHeatCapacityMeasure) ? (RalriRex.IfcEntities.IfcSpecificHeatCapacityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcTemperatureGradientMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcTemperatureGradientMeasure(IfcAppliedValueSelect input)
        {
            // IfcTemperatureGradientMeasure and IfcTemperatureRateOfChangeMeasure, just below, are
            // separate `is` targets, and IfcThermodynamicTemperatureMeasure further down is
            // another.
            return (input._IfcObj is RalriRex.IfcEntities.IfcTemperatureGradientMeasure) ? (RalriRex.IfcEntities.IfcTemperatureGradientMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcTemperatureRateOfChangeMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcTemperatureRateOfChangeMeasure(IfcAppliedValueSelect input)
        {
            // For example, a held IfcTemperatureGradientMeasure gives null here unless that class
            // derives from IfcTemperatureRateOfChangeMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcTemperatureRateOfChangeMeasure) ? (RalriRex.IfcEntities.IfcTemperatureRateOfChangeMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcThermalAdmittanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcThermalAdmittanceMeasure(IfcAppliedValueSelect input)
        {
            // The thermal pairs from admittance to transmittance are independent; each explicit
            // operator accepts only its own class and that class's subclasses.
            return (input._IfcObj is RalriRex.IfcEntities.IfcThermalAdmittanceMeasure) ? (RalriRex.IfcEntities.IfcThermalAdmittanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcThermalConductivityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcThermalConductivityMeasure(IfcAppliedValueSelect input)
        {
            // Null is returned for a mismatch, so code chaining several thermal casts must test
            // each result before using it.
            return (input._IfcObj is RalriRex.IfcEntities.IfcThermalConductivityMeasure) ? (RalriRex.IfcEntities.IfcThermalConductivityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcThermalExpansionCoefficientMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcThermalExpansionCoefficientMeasure(IfcAppliedValueSelect input)
        {
            // Because the `is` test accepts subclasses, adding a derived coefficient class later
            // would make its objects answer this cast as well, without any edit here.
            return (input._IfcObj is RalriRex.IfcEntities.IfcThermalExpansionCoefficientMeasure) ? (RalriRex.IfcEntities.IfcThermalExpansionCoefficientMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcThermalResistanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcThermalResistanceMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcThermalResistanceMeasure is returned unchanged; the select does not wrap
            // it again, and the caller receives the plain measure object.
            return (input._IfcObj is RalriRex.IfcEntities.IfcThermalResistanceMeasure) ? (RalriRex.IfcEntities.IfcThermalResistanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcThermalTransmittanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcThermalTransmittanceMeasure(IfcAppliedValueSelect input)
        {
            // For example, wrapping an IfcThermalTransmittanceMeasure and casting it here returns
            // the same instance, while casting that select to IfcThermalResistanceMeasure gives
            // null unless the classes are related.
            return (input._IfcObj is RalriRex.IfcEntities.IfcThermalTransmittanceMeasure) ? (RalriRex.IfcEntities.IfcThermalTransmittanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcTorqueMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcTorqueMeasure(IfcAppliedValueSelect input)
        {
            // IfcTorqueMeasure, IfcLinearMomentMeasure and IfcWarpingMomentMeasure each have their
            // own pair. None of them is returned for another's cast unless their classes are
            // related.
            return (input._IfcObj is RalriRex.IfcEntities.IfcTorqueMeasure) ? (RalriRex.IfcEntities.IfcTorqueMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcVaporPermeabilityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcVaporPermeabilityMeasure(IfcAppliedValueSelect input)
        {
            // This operator is used only when the cast target is written as
            // IfcVaporPermeabilityMeasure. A cast written to another type runs that type's
            // operator instead.
            return (input._IfcObj is RalriRex.IfcEntities.IfcVaporPermeabilityMeasure) ? (RalriRex.IfcEntities.IfcVaporPermeabilityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcVolumetricFlowRateMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcVolumetricFlowRateMeasure(IfcAppliedValueSelect input)
        {
            // IfcVolumetricFlowRateMeasure and IfcVolumeMeasure, further down, are distinct
            // targets. A held object of one gives null for the other unless the classes are
            // related.
            return (input._IfcObj is RalriRex.IfcEntities.IfcVolumetricFlowRateMeasure) ? (RalriRex.IfcEntities.IfcVolumetricFlowRateMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcWarpingConstantMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcWarpingConstantMeasure(IfcAppliedValueSelect input)
        {
            // IfcWarpingConstantMeasure and IfcWarpingMomentMeasure, just below, are tested
            // independently even though their names start the same way.
            return (input._IfcObj is RalriRex.IfcEntities.IfcWarpingConstantMeasure) ? (RalriRex.IfcEntities.IfcWarpingConstantMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcWarpingMomentMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcWarpingMomentMeasure(IfcAppliedValueSelect input)
        {
            // A select holding an IfcWarpingMomentMeasure returns it here. This pair uses the same
            // `is` shape as the measure pairs above; the IfcMeasureValue cast that follows uses
            // the helper instead.
            return (input._IfcObj is RalriRex.IfcEntities.IfcWarpingMomentMeasure) ? (RalriRex.IfcEntities.IfcWarpingMomentMeasure)(input._IfcObj) : null;
        }

        /// <summary>
        /// As with the IfcValue operator, the IfcMeasureValue object passed in is itself what gets
        /// stored; it is not unwrapped to a more specific measure.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMeasureValue ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMeasureValue(IfcAppliedValueSelect input)
        {
            // A select holding an IfcLengthMeasure answers the IfcLengthMeasure cast directly, but
            // it answers this cast only through what GetSelectValue returns. If the helper returns
            // an object that is not an IfcMeasureValue, the cast throws InvalidCastException
            // instead of giving null.
            return (RalriRex.IfcEntities.IfcMeasureValue)GetSelectValue("IfcAppliedValueSelect", "IfcMeasureValue", input._IfcObj);
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcAmountOfSubstanceMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcAmountOfSubstanceMeasure(IfcAppliedValueSelect input)
        {
            return (input._IfcObj is RalriRex.IfcEntities.IfcAmountOfSubstanceMeasure) ? (RalriRex.IfcEntities.IfcAmountOfSubstanceMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcAreaMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcAreaMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcAreaMeasure returns it here, while one built
            // from an IfcVolumeMeasure gives null unless that class derives from IfcAreaMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcAreaMeasure) ? (RalriRex.IfcEntities.IfcAreaMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcComplexNumber ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcComplexNumber(IfcAppliedValueSelect input)
        {
            // The returned IfcComplexNumber is the same instance that was wrapped, so its parts
            // are not copied and reflect any later change to that object.
            return (input._IfcObj is RalriRex.IfcEntities.IfcComplexNumber) ? (RalriRex.IfcEntities.IfcComplexNumber)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcContextDependentMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcContextDependentMeasure(IfcAppliedValueSelect input)
        {
            // Casting to IfcContextDependentMeasure succeeds only for objects of that class or its
            // subclasses; no other measure is accepted in its place.
            return (input._IfcObj is RalriRex.IfcEntities.IfcContextDependentMeasure) ? (RalriRex.IfcEntities.IfcContextDependentMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcCountMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcCountMeasure(IfcAppliedValueSelect input)
        {
            // A select holding an IfcIntegerCountRateMeasure gives null here unless that class
            // derives from IfcCountMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcCountMeasure) ? (RalriRex.IfcEntities.IfcCountMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDescriptiveMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDescriptiveMeasure(IfcAppliedValueSelect input)
        {
            // Like every `is`-based unwrap here, this reads the field once for the test and once
            // for the cast, and it returns null when the test fails.
            return (input._IfcObj is RalriRex.IfcEntities.IfcDescriptiveMeasure) ? (RalriRex.IfcEntities.IfcDescriptiveMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcElectricCurrentMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcElectricCurrentMeasure(IfcAppliedValueSelect input)
        {
            // IfcElectricCurrentMeasure sits apart from the electric pairs further up and has its
            // own independent `is` test.
            return (input._IfcObj is RalriRex.IfcEntities.IfcElectricCurrentMeasure) ? (RalriRex.IfcEntities.IfcElectricCurrentMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLengthMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLengthMeasure(IfcAppliedValueSelect input)
        {
            // If IfcPositiveLengthMeasure or IfcNonNegativeLengthMeasure derives from
            // IfcLengthMeasure, a select holding one of them also answers this cast. If not, only
            // an actual IfcLengthMeasure does.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLengthMeasure) ? (RalriRex.IfcEntities.IfcLengthMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLuminousIntensityMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLuminousIntensityMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcLuminousIntensityMeasure gives null when cast to
            // IfcLuminousIntensityDistributionMeasure, further up, unless the classes are related,
            // and the reverse holds as well.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLuminousIntensityMeasure) ? (RalriRex.IfcEntities.IfcLuminousIntensityMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcMassMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcMassMeasure(IfcAppliedValueSelect input)
        {
            // IfcMassMeasure is tested only against its own class and subclasses, so a held
            // IfcMassDensityMeasure gives null here unless it derives from IfcMassMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcMassMeasure) ? (RalriRex.IfcEntities.IfcMassMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcNonNegativeLengthMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcNonNegativeLengthMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select wrapping an IfcNonNegativeLengthMeasure returns it here as the
            // same object. Casting that select to IfcPositiveLengthMeasure returns null unless the
            // held class derives from that type.
            return (input._IfcObj is RalriRex.IfcEntities.IfcNonNegativeLengthMeasure) ? (RalriRex.IfcEntities.IfcNonNegativeLengthMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcNormalisedRatioMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcNormalisedRatioMeasure(IfcAppliedValueSelect input)
        {
            // IfcNormalisedRatioMeasure, IfcPositiveRatioMeasure and IfcRatioMeasure each have a
            // pair. Which casts a held ratio object answers depends only on its class and that
            // class's base classes.
            return (input._IfcObj is RalriRex.IfcEntities.IfcNormalisedRatioMeasure) ? (RalriRex.IfcEntities.IfcNormalisedRatioMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcNumericMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcNumericMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcNumericMeasure comes back as itself, without any numeric conversion or
            // boxing step in this operator.
            return (input._IfcObj is RalriRex.IfcEntities.IfcNumericMeasure) ? (RalriRex.IfcEntities.IfcNumericMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcParameterValue ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcParameterValue(IfcAppliedValueSelect input)
        {
            // IfcParameterValue is tested by class alone, so an object of any other listed measure
            // type gives null here unless it derives from IfcParameterValue.
            return (input._IfcObj is RalriRex.IfcEntities.IfcParameterValue) ? (RalriRex.IfcEntities.IfcParameterValue)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPlaneAngleMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPlaneAngleMeasure(IfcAppliedValueSelect input)
        {
            // A select holding an IfcPositivePlaneAngleMeasure also answers this cast if that
            // class derives from IfcPlaneAngleMeasure. IfcCompoundPlaneAngleMeasure, further up,
            // is tested separately.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPlaneAngleMeasure) ? (RalriRex.IfcEntities.IfcPlaneAngleMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPositiveLengthMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPositiveLengthMeasure(IfcAppliedValueSelect input)
        {
            // Removing the implicit operator above would not break every caller. An argument whose
            // class derives from another listed type would convert through that type's operator
            // instead.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPositiveLengthMeasure) ? (RalriRex.IfcEntities.IfcPositiveLengthMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPositivePlaneAngleMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPositivePlaneAngleMeasure(IfcAppliedValueSelect input)
        {
            // For example, wrapping an IfcPlaneAngleMeasure and casting to
            // IfcPositivePlaneAngleMeasure gives null unless the held object's class derives from
            // IfcPositivePlaneAngleMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPositivePlaneAngleMeasure) ? (RalriRex.IfcEntities.IfcPositivePlaneAngleMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPositiveRatioMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPositiveRatioMeasure(IfcAppliedValueSelect input)
        {
            // The result is typed as IfcPositiveRatioMeasure, so passing it where an
            // IfcRatioMeasure is expected compiles only if the classes are related.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPositiveRatioMeasure) ? (RalriRex.IfcEntities.IfcPositiveRatioMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcRatioMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcRatioMeasure(IfcAppliedValueSelect input)
        {
            // A select holding an IfcNormalisedRatioMeasure or IfcPositiveRatioMeasure answers
            // this cast only if that class derives from IfcRatioMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcRatioMeasure) ? (RalriRex.IfcEntities.IfcRatioMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSolidAngleMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSolidAngleMeasure(IfcAppliedValueSelect input)
        {
            // IfcSolidAngleMeasure and the plane angle measures, further up, are separate targets
            // with no conversion between them.
            return (input._IfcObj is RalriRex.IfcEntities.IfcSolidAngleMeasure) ? (RalriRex.IfcEntities.IfcSolidAngleMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcThermodynamicTemperatureMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcThermodynamicTemperatureMeasure(IfcAppliedValueSelect input)
        {
            // A held IfcThermodynamicTemperatureMeasure is returned as itself. The temperature
            // gradient and rate measures, further up, give null here unless their classes derive
            // from this one.
            return (input._IfcObj is RalriRex.IfcEntities.IfcThermodynamicTemperatureMeasure) ? (RalriRex.IfcEntities.IfcThermodynamicTemperatureMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcTimeMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcTimeMeasure(IfcAppliedValueSelect input)
        {
            // IfcTimeMeasure is separate from IfcTime, IfcDuration and IfcTimeStamp, further down,
            // so a held object of one of those gives null here unless it derives from
            // IfcTimeMeasure.
            return (input._IfcObj is RalriRex.IfcEntities.IfcTimeMeasure) ? (RalriRex.IfcEntities.IfcTimeMeasure)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcVolumeMeasure ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcVolumeMeasure(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcVolumeMeasure returns it here, while one
            // built from an IfcVolumetricFlowRateMeasure gives null for unrelated classes.
            return (input._IfcObj is RalriRex.IfcEntities.IfcVolumeMeasure) ? (RalriRex.IfcEntities.IfcVolumeMeasure)(input._IfcObj) : null;
        }

        /// <summary>
        /// As with IfcValue and IfcMeasureValue, an argument typed as IfcSimpleValue is stored as
        /// it is; any value it wraps stays inside it.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcSimpleValue ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcSimpleValue(IfcAppliedValueSelect input)
        {
            // IfcValue, IfcDerivedMeasureValue, IfcMeasureValue and this one are the four casts
            // whose result is not decided in this file. For each, the outcome for a held object
            // comes from GetSelectValue, followed by a plain reference cast.
            return (RalriRex.IfcEntities.IfcSimpleValue)GetSelectValue("IfcAppliedValueSelect", "IfcSimpleValue", input._IfcObj);
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcBinary ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcBinary(IfcAppliedValueSelect input)
        {
            // A held IfcBinary comes back as the same object, so any bytes it contains are shared
            // with the caller and not copied.
            return (input._IfcObj is RalriRex.IfcEntities.IfcBinary) ? (RalriRex.IfcEntities.IfcBinary)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcBoolean ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcBoolean(IfcAppliedValueSelect input)
        {
            // IfcBoolean and IfcLogical, further down, are separate targets. A held IfcBoolean
            // answers only this cast unless one of the two classes derives from the other.
            return (input._IfcObj is RalriRex.IfcEntities.IfcBoolean) ? (RalriRex.IfcEntities.IfcBoolean)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDate ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDate(IfcAppliedValueSelect input)
        {
            // IfcDate, IfcDateTime, IfcTime, IfcTimeStamp and IfcDuration each have their own `is`
            // test. A select holding an IfcDateTime gives null here unless that class derives from
            // IfcDate.
            return (input._IfcObj is RalriRex.IfcEntities.IfcDate) ? (RalriRex.IfcEntities.IfcDate)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDateTime ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDateTime(IfcAppliedValueSelect input)
        {
            // No date or time value is converted between these types; casting an IfcDate-holding
            // select to IfcDateTime gives null for unrelated classes.
            return (input._IfcObj is RalriRex.IfcEntities.IfcDateTime) ? (RalriRex.IfcEntities.IfcDateTime)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcDuration ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcDuration(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcDuration returns it here, while one built
            // from an IfcTimeMeasure gives null unless that class derives from IfcDuration.
            return (input._IfcObj is RalriRex.IfcEntities.IfcDuration) ? (RalriRex.IfcEntities.IfcDuration)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcIdentifier ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcIdentifier(IfcAppliedValueSelect input)
        {
            // IfcIdentifier, IfcLabel and IfcText are separate targets. Text held in one is never
            // presented as another, and casting to the wrong one gives null.
            return (input._IfcObj is RalriRex.IfcEntities.IfcIdentifier) ? (RalriRex.IfcEntities.IfcIdentifier)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcInteger ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcInteger(IfcAppliedValueSelect input)
        {
            // If IfcPositiveInteger derives from IfcInteger, a held IfcPositiveInteger answers
            // both this cast and its own. If not, it answers only its own.
            return (input._IfcObj is RalriRex.IfcEntities.IfcInteger) ? (RalriRex.IfcEntities.IfcInteger)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLabel ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLabel(IfcAppliedValueSelect input)
        {
            // For example, a select built from an IfcLabel returns that label here. Casting the
            // same select to IfcText gives null unless IfcLabel derives from IfcText.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLabel) ? (RalriRex.IfcEntities.IfcLabel)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcLogical ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcLogical(IfcAppliedValueSelect input)
        {
            // A held IfcLogical is returned as the same instance; its value is not mapped to or
            // from IfcBoolean in this cast.
            return (input._IfcObj is RalriRex.IfcEntities.IfcLogical) ? (RalriRex.IfcEntities.IfcLogical)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcPositiveInteger ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcPositiveInteger(IfcAppliedValueSelect input)
        {
            // A select holding an IfcInteger gives null here unless that object's class is
            // IfcPositiveInteger or a subclass of it.
            return (input._IfcObj is RalriRex.IfcEntities.IfcPositiveInteger) ? (RalriRex.IfcEntities.IfcPositiveInteger)(input._IfcObj) : null;
        }

        /// <summary>
        /// A plain double cannot be assigned to the select even if IfcReal has its own conversion
        /// from double, because C# applies at most one user-defined conversion. The number must
        /// first become an IfcReal.
        /// </summary>
        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcReal ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcReal(IfcAppliedValueSelect input)
        {
            // IfcReal is tested by class alone, so a held IfcInteger or measure gives null here
            // unless its class derives from IfcReal.
            return (input._IfcObj is RalriRex.IfcEntities.IfcReal) ? (RalriRex.IfcEntities.IfcReal)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcText ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcText(IfcAppliedValueSelect input)
        {
            // A select holding an IfcText returns it here as the same object; casting it to
            // IfcLabel or IfcIdentifier gives null unless the classes are related.
            return (input._IfcObj is RalriRex.IfcEntities.IfcText) ? (RalriRex.IfcEntities.IfcText)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcTime ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcTime(IfcAppliedValueSelect input)
        {
            // IfcTime and IfcTimeStamp, just below, are separate targets. A held object of one
            // gives null for the other unless one class derives from the other.
            return (input._IfcObj is RalriRex.IfcEntities.IfcTime) ? (RalriRex.IfcEntities.IfcTime)(input._IfcObj) : null;
        }

        public static implicit operator IfcAppliedValueSelect(RalriRex.IfcEntities.IfcTimeStamp ifcObj)
        {
            return new IfcAppliedValueSelect(ifcObj);
        }
        public static explicit operator RalriRex.IfcEntities.IfcTimeStamp(IfcAppliedValueSelect input)
        {
            // This is the last pair. Adding a member type means adding a pair of this same shape;
            // registering its name is a separate edit in FillListOfSelectTypeNames.
            return (input._IfcObj is RalriRex.IfcEntities.IfcTimeStamp) ? (RalriRex.IfcEntities.IfcTimeStamp)(input._IfcObj) : null;
        }
    }
}
