/*
 * Wraps one IFC value or entity in a single select object, so a metric value can hold any of
 * several alternative types. Each implicit operator builds a new wrapper through the one-argument
 * constructor, which stores the given object in the inherited _IfcObj field. Each explicit
 * operator reads that field back out. Most of them test the stored object's runtime type and
 * return null on a mismatch. The four for IfcValue, IfcDerivedMeasureValue, IfcMeasureValue and
 * IfcSimpleValue instead hand the select name, the target name and the stored object to the
 * inherited GetSelectValue. FillListOfSelectTypeNames registers six type names with the base
 * class, and no member here changes _IfcObj after construction.
 */
#region


#endregion

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The constructor stores only the object in _IfcObj and records nothing about which conversion
    /// created the wrapper. The runtime type of that stored object is therefore the only tag the
    /// type-testing explicit operators look at.
    /// </summary>
    public class IfcMetricValueSelect : RalriRexDefinedSelect
    {
        /// <summary>
        /// Assigns nothing, so _IfcObj keeps whatever value the base class gives it. If that value
        /// is null, every type-testing explicit operator below returns null for this wrapper.
        /// </summary>
        public IfcMetricValueSelect() { }

        /// <summary>
        /// Every implicit operator in this class funnels through this constructor. The argument is
        /// stored as given, with no type check and no null check. Converting a null reference of
        /// any listed type therefore yields a wrapper whose type-testing explicit operators all
        /// return null.
        /// </summary>
        public IfcMetricValueSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        #region SelectTypes

        /// <summary>
        /// Registers exactly six names with the base class, one call per name, and these are the
        /// alternatives this select lists directly. The many measure and simple value types further
        /// down are not registered here by name; they are reachable only through their conversion
        /// operators.
        /// </summary>
        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcAppliedValue");
            AddToListOfSelectTypeNames("IfcMeasureWithUnit");
            AddToListOfSelectTypeNames("IfcReference");
            AddToListOfSelectTypeNames("IfcTable");
            AddToListOfSelectTypeNames("IfcTimeSeries");
            // IfcValue is the one registered name whose explicit operator goes through
            // GetSelectValue rather than a type test. The same holds for IfcDerivedMeasureValue,
            // IfcMeasureValue and IfcSimpleValue below.
            AddToListOfSelectTypeNames("IfcValue");
        }

        /// <summary>
        /// Lets an IfcAppliedValue be assigned or passed wherever an IfcMetricValueSelect is
        /// expected, with no cast. Each conversion allocates a new wrapper, so converting the same
        /// object twice gives two distinct wrapper objects.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAppliedValue ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// This is the pattern shared by most explicit operators here. The is test succeeds for the
        /// target type and for any class derived from it, and fails when _IfcObj is null. The
        /// stored object is returned cast back, or null otherwise. For example, a wrapper built
        /// from an IfcTable gives null here, while one built from an IfcAppliedValue returns that
        /// same object.
        /// </summary>
        public static explicit operator IfcAppliedValue(IfcMetricValueSelect input)
        {
            // The operator reads input._IfcObj without first checking input, so converting a null
            // select throws NullReferenceException rather than returning null.
            if (input._IfcObj is IfcAppliedValue)
            {
                return (IfcAppliedValue)input._IfcObj;
            }
            // Null here means the wrapper holds some other alternative. A mismatch raises no
            // exception, so callers must test the result before using it.
            return null;
        }

        /// <summary>
        /// Wraps an IfcMeasureWithUnit. The wrapper keeps the object itself, not a copy made by
        /// this operator, so reading it back yields the reference that was passed in.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMeasureWithUnit ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcMeasureWithUnit or a subclass
        /// of it. A wrapper holding an IfcLengthMeasure, or any other member reached through
        /// IfcValue, yields null here.
        /// </summary>
        public static explicit operator IfcMeasureWithUnit(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMeasureWithUnit)
            {
                return (IfcMeasureWithUnit)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Overload resolution picks this operator by the argument's static type IfcReference. A
        /// method parameter of type IfcMetricValueSelect therefore accepts an IfcReference argument
        /// directly.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcReference ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type-tested like the others. A wrapper around an IfcTimeSeries or an IfcValue member
        /// fails the is check and returns null.
        /// </summary>
        public static explicit operator IfcReference(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcReference)
            {
                return (IfcReference)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTable. As with every implicit operator here, a null argument still produces
        /// a non-null wrapper whose _IfcObj is null.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTable ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the IfcTable only if that is the stored runtime type. Testing with several
        /// explicit operators in turn is how a caller finds out which alternative a wrapper holds.
        /// </summary>
        public static explicit operator IfcTable(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTable)
            {
                return (IfcTable)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTimeSeries, the last of the six registered names that is read back with a
        /// plain type test.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTimeSeries ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// The is check below fails for a null _IfcObj as well as for every other type, so both
        /// cases reach the null return.
        /// </summary>
        public static explicit operator IfcTimeSeries(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTimeSeries)
            {
                return (IfcTimeSeries)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// An object whose static type is IfcValue enters through this operator. Later reads test
        /// the object's runtime type, not which operator created the wrapper.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcValue ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Skips the is test and calls the inherited GetSelectValue with this select's name, the
        /// requested name and the stored object. The result is then cast to IfcValue, so whatever
        /// GetSelectValue returns must convert to that type. A null result passes through the cast
        /// as null.
        /// </summary>
        public static explicit operator IfcValue(IfcMetricValueSelect input)
        {
            return (IfcValue)GetSelectValue("IfcMetricValueSelect", "IfcValue", input._IfcObj);
        }

        /// <summary>
        /// Wraps an IfcDerivedMeasureValue; the derived measure types that follow each get their
        /// own operator pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDerivedMeasureValue ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Delegates to GetSelectValue like the IfcValue operator. The two string literals are
        /// plain text, so a misspelt name would not be caught at compile time.
        /// </summary>
        public static explicit operator IfcDerivedMeasureValue(IfcMetricValueSelect input)
        {
            return (IfcDerivedMeasureValue)GetSelectValue("IfcMetricValueSelect", "IfcDerivedMeasureValue", input._IfcObj);
        }

        /// <summary>
        /// Wraps an IfcAbsorbedDoseMeasure. This operator opens the run of type-tested pairs that
        /// ends with IfcWarpingMomentMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAbsorbedDoseMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcAbsorbedDoseMeasure or a subclass of it, and null for any other
        /// alternative.
        /// </summary>
        public static explicit operator IfcAbsorbedDoseMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcAbsorbedDoseMeasure)
            {
                return (IfcAbsorbedDoseMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcAccelerationMeasure without checking or changing its value.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAccelerationMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper built from an IfcAngularVelocityMeasure fails this is test and yields null,
        /// even though both types sit in the same group of measures.
        /// </summary>
        public static explicit operator IfcAccelerationMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcAccelerationMeasure)
            {
                return (IfcAccelerationMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcAngularVelocityMeasure; the value can be read back only through the matching
        /// explicit operator or one for a base type of its runtime class.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAngularVelocityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        public static explicit operator IfcAngularVelocityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcAngularVelocityMeasure)
            {
                return (IfcAngularVelocityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcAreaDensityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAreaDensityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcAreaDensityMeasure; otherwise null.
        /// </summary>
        public static explicit operator IfcAreaDensityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcAreaDensityMeasure)
            {
                return (IfcAreaDensityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcCompoundPlaneAngleMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcCompoundPlaneAngleMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// This pair and the IfcPlaneAngleMeasure pair further down test different types. A wrapper
        /// answers to one of them only, unless one type derives from the other.
        /// </summary>
        public static explicit operator IfcCompoundPlaneAngleMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcCompoundPlaneAngleMeasure)
            {
                return (IfcCompoundPlaneAngleMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcCurvatureMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcCurvatureMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored type other than IfcCurvatureMeasure or its subclasses.
        /// </summary>
        public static explicit operator IfcCurvatureMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcCurvatureMeasure)
            {
                return (IfcCurvatureMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcDoseEquivalentMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDoseEquivalentMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcAbsorbedDoseMeasure gives null here, because the type test is
        /// exact up to inheritance.
        /// </summary>
        public static explicit operator IfcDoseEquivalentMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcDoseEquivalentMeasure)
            {
                return (IfcDoseEquivalentMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcDynamicViscosityMeasure; the IfcKinematicViscosityMeasure pair below is a
        /// separate type test.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDynamicViscosityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcDynamicViscosityMeasure, or null when the wrapper holds anything
        /// else, including null.
        /// </summary>
        public static explicit operator IfcDynamicViscosityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcDynamicViscosityMeasure)
            {
                return (IfcDynamicViscosityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcElectricCapacitanceMeasure. It belongs to the run of electric measures, each
        /// with its own pair and no shared check.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcElectricCapacitanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcElectricCapacitanceMeasure; a mismatch returns null rather than
        /// throwing.
        /// </summary>
        public static explicit operator IfcElectricCapacitanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcElectricCapacitanceMeasure)
            {
                return (IfcElectricCapacitanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcElectricChargeMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcElectricChargeMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the IfcElectricChargeMeasure only when that is the stored runtime type, or a
        /// subclass of it.
        /// </summary>
        public static explicit operator IfcElectricChargeMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcElectricChargeMeasure)
            {
                return (IfcElectricChargeMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcElectricConductanceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcElectricConductanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper holding an IfcElectricResistanceMeasure yields null here, and the same is true
        /// the other way round.
        /// </summary>
        public static explicit operator IfcElectricConductanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcElectricConductanceMeasure)
            {
                return (IfcElectricConductanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcElectricResistanceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcElectricResistanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcElectricResistanceMeasure or derives
        /// from it.
        /// </summary>
        public static explicit operator IfcElectricResistanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcElectricResistanceMeasure)
            {
                return (IfcElectricResistanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcElectricVoltageMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcElectricVoltageMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcElectricVoltageMeasure.
        /// </summary>
        public static explicit operator IfcElectricVoltageMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcElectricVoltageMeasure)
            {
                return (IfcElectricVoltageMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcEnergyMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcEnergyMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcEnergyMeasure. A null input select still throws, because input is
        /// dereferenced before the type test.
        /// </summary>
        public static explicit operator IfcEnergyMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcEnergyMeasure)
            {
                return (IfcEnergyMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcForceMeasure. The linear and planar force measures below have separate pairs
        /// and separate type tests.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcForceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcLinearForceMeasure or an IfcPlanarForceMeasure returns null
        /// here, unless that type derives from IfcForceMeasure.
        /// </summary>
        public static explicit operator IfcForceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcForceMeasure)
            {
                return (IfcForceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcFrequencyMeasure; IfcRotationalFrequencyMeasure has its own pair further
        /// down.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcFrequencyMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcFrequencyMeasure or a
        /// subclass.
        /// </summary>
        public static explicit operator IfcFrequencyMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcFrequencyMeasure)
            {
                return (IfcFrequencyMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcHeatFluxDensityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcHeatFluxDensityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored alternative other than IfcHeatFluxDensityMeasure.
        /// </summary>
        public static explicit operator IfcHeatFluxDensityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcHeatFluxDensityMeasure)
            {
                return (IfcHeatFluxDensityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcHeatingValueMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcHeatingValueMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcHeatingValueMeasure; all other cases fall through to null.
        /// </summary>
        public static explicit operator IfcHeatingValueMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcHeatingValueMeasure)
            {
                return (IfcHeatingValueMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcIlluminanceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcIlluminanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcIlluminanceMeasure; a mismatch yields null.
        /// </summary>
        public static explicit operator IfcIlluminanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcIlluminanceMeasure)
            {
                return (IfcIlluminanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcInductanceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcInductanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcInductanceMeasure.
        /// </summary>
        public static explicit operator IfcInductanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcInductanceMeasure)
            {
                return (IfcInductanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcIntegerCountRateMeasure. This pair is separate from the IfcCountMeasure and
        /// IfcInteger pairs below.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcIntegerCountRateMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcCountMeasure or an IfcInteger does not pass this test unless
        /// it derives from IfcIntegerCountRateMeasure.
        /// </summary>
        public static explicit operator IfcIntegerCountRateMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcIntegerCountRateMeasure)
            {
                return (IfcIntegerCountRateMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcIonConcentrationMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcIonConcentrationMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcIonConcentrationMeasure.
        /// </summary>
        public static explicit operator IfcIonConcentrationMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcIonConcentrationMeasure)
            {
                return (IfcIonConcentrationMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcIsothermalMoistureCapacityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcIsothermalMoistureCapacityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcIsothermalMoistureCapacityMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcIsothermalMoistureCapacityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcIsothermalMoistureCapacityMeasure)
            {
                return (IfcIsothermalMoistureCapacityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcKinematicViscosityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcKinematicViscosityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper built from an IfcDynamicViscosityMeasure yields null here.
        /// </summary>
        public static explicit operator IfcKinematicViscosityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcKinematicViscosityMeasure)
            {
                return (IfcKinematicViscosityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLinearForceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLinearForceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcLinearForceMeasure or a
        /// subclass.
        /// </summary>
        public static explicit operator IfcLinearForceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLinearForceMeasure)
            {
                return (IfcLinearForceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLinearMomentMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLinearMomentMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored type other than IfcLinearMomentMeasure.
        /// </summary>
        public static explicit operator IfcLinearMomentMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLinearMomentMeasure)
            {
                return (IfcLinearMomentMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLinearStiffnessMeasure; IfcRotationalStiffnessMeasure further down is tested
        /// separately.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLinearStiffnessMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcLinearStiffnessMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcLinearStiffnessMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLinearStiffnessMeasure)
            {
                return (IfcLinearStiffnessMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLinearVelocityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLinearVelocityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcLinearVelocityMeasure; null when the wrapper holds anything else.
        /// </summary>
        public static explicit operator IfcLinearVelocityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLinearVelocityMeasure)
            {
                return (IfcLinearVelocityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLuminousFluxMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLuminousFluxMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcLuminousFluxMeasure.
        /// </summary>
        public static explicit operator IfcLuminousFluxMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLuminousFluxMeasure)
            {
                return (IfcLuminousFluxMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLuminousIntensityDistributionMeasure. The plain IfcLuminousIntensityMeasure
        /// in the measure group below is a different pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLuminousIntensityDistributionMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcLuminousIntensityMeasure yields null here unless that type
        /// derives from this one.
        /// </summary>
        public static explicit operator IfcLuminousIntensityDistributionMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLuminousIntensityDistributionMeasure)
            {
                return (IfcLuminousIntensityDistributionMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMagneticFluxDensityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMagneticFluxDensityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcMagneticFluxDensityMeasure.
        /// </summary>
        public static explicit operator IfcMagneticFluxDensityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMagneticFluxDensityMeasure)
            {
                return (IfcMagneticFluxDensityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMagneticFluxMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMagneticFluxMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcMagneticFluxMeasure; a wrapper around
        /// IfcMagneticFluxDensityMeasure gives null.
        /// </summary>
        public static explicit operator IfcMagneticFluxMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMagneticFluxMeasure)
            {
                return (IfcMagneticFluxMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMassDensityMeasure. IfcMassMeasure further down has a separate pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMassDensityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcMassDensityMeasure or derives from it.
        /// </summary>
        public static explicit operator IfcMassDensityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMassDensityMeasure)
            {
                return (IfcMassDensityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMassFlowRateMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMassFlowRateMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored alternative other than IfcMassFlowRateMeasure.
        /// </summary>
        public static explicit operator IfcMassFlowRateMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMassFlowRateMeasure)
            {
                return (IfcMassFlowRateMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMassPerLengthMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMassPerLengthMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcMassPerLengthMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcMassPerLengthMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMassPerLengthMeasure)
            {
                return (IfcMassPerLengthMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcModulusOfElasticityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcModulusOfElasticityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcModulusOfElasticityMeasure; IfcShearModulusMeasure below is checked by
        /// its own operator.
        /// </summary>
        public static explicit operator IfcModulusOfElasticityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcModulusOfElasticityMeasure)
            {
                return (IfcModulusOfElasticityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcModulusOfLinearSubgradeReactionMeasure. The three subgrade reaction measures
        /// each have a pair and do not share a check.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcModulusOfLinearSubgradeReactionMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcModulusOfLinearSubgradeReactionMeasure.
        /// </summary>
        public static explicit operator IfcModulusOfLinearSubgradeReactionMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcModulusOfLinearSubgradeReactionMeasure)
            {
                return (IfcModulusOfLinearSubgradeReactionMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcModulusOfRotationalSubgradeReactionMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcModulusOfRotationalSubgradeReactionMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an
        /// IfcModulusOfRotationalSubgradeReactionMeasure.
        /// </summary>
        public static explicit operator IfcModulusOfRotationalSubgradeReactionMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcModulusOfRotationalSubgradeReactionMeasure)
            {
                return (IfcModulusOfRotationalSubgradeReactionMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcModulusOfSubgradeReactionMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcModulusOfSubgradeReactionMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper holding the linear or rotational subgrade variant yields null here, unless it
        /// derives from this type.
        /// </summary>
        public static explicit operator IfcModulusOfSubgradeReactionMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcModulusOfSubgradeReactionMeasure)
            {
                return (IfcModulusOfSubgradeReactionMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMoistureDiffusivityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMoistureDiffusivityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcMoistureDiffusivityMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcMoistureDiffusivityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMoistureDiffusivityMeasure)
            {
                return (IfcMoistureDiffusivityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMolecularWeightMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMolecularWeightMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored type other than IfcMolecularWeightMeasure.
        /// </summary>
        public static explicit operator IfcMolecularWeightMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMolecularWeightMeasure)
            {
                return (IfcMolecularWeightMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMomentOfInertiaMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMomentOfInertiaMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcMomentOfInertiaMeasure or a
        /// subclass.
        /// </summary>
        public static explicit operator IfcMomentOfInertiaMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMomentOfInertiaMeasure)
            {
                return (IfcMomentOfInertiaMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMonetaryMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMonetaryMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcMonetaryMeasure; null when the wrapper holds another alternative.
        /// </summary>
        public static explicit operator IfcMonetaryMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMonetaryMeasure)
            {
                return (IfcMonetaryMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPHMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPHMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcPHMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcPHMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPHMeasure)
            {
                return (IfcPHMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPlanarForceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPlanarForceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcPlanarForceMeasure.
        /// </summary>
        public static explicit operator IfcPlanarForceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPlanarForceMeasure)
            {
                return (IfcPlanarForceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPowerMeasure; IfcSoundPowerMeasure below has a separate pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPowerMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcPowerMeasure or derives from it.
        /// </summary>
        public static explicit operator IfcPowerMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPowerMeasure)
            {
                return (IfcPowerMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPressureMeasure; IfcSoundPressureMeasure below is tested separately.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPressureMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcPressureMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcPressureMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPressureMeasure)
            {
                return (IfcPressureMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcRadioActivityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcRadioActivityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored alternative other than IfcRadioActivityMeasure.
        /// </summary>
        public static explicit operator IfcRadioActivityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcRadioActivityMeasure)
            {
                return (IfcRadioActivityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcRotationalFrequencyMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcRotationalFrequencyMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper built from an IfcFrequencyMeasure yields null here unless its runtime type
        /// derives from IfcRotationalFrequencyMeasure.
        /// </summary>
        public static explicit operator IfcRotationalFrequencyMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcRotationalFrequencyMeasure)
            {
                return (IfcRotationalFrequencyMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcRotationalMassMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcRotationalMassMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcRotationalMassMeasure.
        /// </summary>
        public static explicit operator IfcRotationalMassMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcRotationalMassMeasure)
            {
                return (IfcRotationalMassMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcRotationalStiffnessMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcRotationalStiffnessMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcRotationalStiffnessMeasure.
        /// </summary>
        public static explicit operator IfcRotationalStiffnessMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcRotationalStiffnessMeasure)
            {
                return (IfcRotationalStiffnessMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSectionModulusMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSectionModulusMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcSectionModulusMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcSectionModulusMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSectionModulusMeasure)
            {
                return (IfcSectionModulusMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSectionalAreaIntegralMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSectionalAreaIntegralMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcSectionalAreaIntegralMeasure; a mismatch returns null.
        /// </summary>
        public static explicit operator IfcSectionalAreaIntegralMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSectionalAreaIntegralMeasure)
            {
                return (IfcSectionalAreaIntegralMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcShearModulusMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcShearModulusMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcShearModulusMeasure or a
        /// subclass.
        /// </summary>
        public static explicit operator IfcShearModulusMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcShearModulusMeasure)
            {
                return (IfcShearModulusMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSoundPowerLevelMeasure. The level type and the plain sound power type each
        /// get their own pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSoundPowerLevelMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcSoundPowerMeasure yields null here, and the reverse also holds
        /// unless one derives from the other.
        /// </summary>
        public static explicit operator IfcSoundPowerLevelMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSoundPowerLevelMeasure)
            {
                return (IfcSoundPowerLevelMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSoundPowerMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSoundPowerMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcSoundPowerMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcSoundPowerMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSoundPowerMeasure)
            {
                return (IfcSoundPowerMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSoundPressureLevelMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSoundPressureLevelMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcSoundPressureLevelMeasure.
        /// </summary>
        public static explicit operator IfcSoundPressureLevelMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSoundPressureLevelMeasure)
            {
                return (IfcSoundPressureLevelMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSoundPressureMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSoundPressureMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcSoundPressureMeasure.
        /// </summary>
        public static explicit operator IfcSoundPressureMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSoundPressureMeasure)
            {
                return (IfcSoundPressureMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSpecificHeatCapacityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSpecificHeatCapacityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored type other than IfcSpecificHeatCapacityMeasure.
        /// </summary>
        public static explicit operator IfcSpecificHeatCapacityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSpecificHeatCapacityMeasure)
            {
                return (IfcSpecificHeatCapacityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTemperatureGradientMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTemperatureGradientMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcTemperatureGradientMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcTemperatureGradientMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTemperatureGradientMeasure)
            {
                return (IfcTemperatureGradientMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTemperatureRateOfChangeMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTemperatureRateOfChangeMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcTemperatureRateOfChangeMeasure; a wrapper around
        /// IfcTemperatureGradientMeasure gives null.
        /// </summary>
        public static explicit operator IfcTemperatureRateOfChangeMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTemperatureRateOfChangeMeasure)
            {
                return (IfcTemperatureRateOfChangeMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcThermalAdmittanceMeasure. It is the first of five thermal measures, each
        /// tested on its own.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcThermalAdmittanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcThermalAdmittanceMeasure or derives from
        /// it.
        /// </summary>
        public static explicit operator IfcThermalAdmittanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcThermalAdmittanceMeasure)
            {
                return (IfcThermalAdmittanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcThermalConductivityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcThermalConductivityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcThermalConductivityMeasure.
        /// </summary>
        public static explicit operator IfcThermalConductivityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcThermalConductivityMeasure)
            {
                return (IfcThermalConductivityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcThermalExpansionCoefficientMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcThermalExpansionCoefficientMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcThermalExpansionCoefficientMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcThermalExpansionCoefficientMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcThermalExpansionCoefficientMeasure)
            {
                return (IfcThermalExpansionCoefficientMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcThermalResistanceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcThermalResistanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored alternative other than IfcThermalResistanceMeasure.
        /// </summary>
        public static explicit operator IfcThermalResistanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcThermalResistanceMeasure)
            {
                return (IfcThermalResistanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcThermalTransmittanceMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcThermalTransmittanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcThermalTransmittanceMeasure
        /// or a subclass.
        /// </summary>
        public static explicit operator IfcThermalTransmittanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcThermalTransmittanceMeasure)
            {
                return (IfcThermalTransmittanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTorqueMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTorqueMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcTorqueMeasure; null when the wrapper holds anything else.
        /// </summary>
        public static explicit operator IfcTorqueMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTorqueMeasure)
            {
                return (IfcTorqueMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcVaporPermeabilityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcVaporPermeabilityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcVaporPermeabilityMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcVaporPermeabilityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcVaporPermeabilityMeasure)
            {
                return (IfcVaporPermeabilityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcVolumetricFlowRateMeasure. IfcVolumeMeasure in the next group is a separate
        /// pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcVolumetricFlowRateMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcVolumetricFlowRateMeasure.
        /// </summary>
        public static explicit operator IfcVolumetricFlowRateMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcVolumetricFlowRateMeasure)
            {
                return (IfcVolumetricFlowRateMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcWarpingConstantMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcWarpingConstantMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcWarpingConstantMeasure.
        /// </summary>
        public static explicit operator IfcWarpingConstantMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcWarpingConstantMeasure)
            {
                return (IfcWarpingConstantMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcWarpingMomentMeasure, the last of the derived measure pairs.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcWarpingMomentMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored type other than IfcWarpingMomentMeasure; the next operators move on
        /// to IfcMeasureValue and its members.
        /// </summary>
        public static explicit operator IfcWarpingMomentMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcWarpingMomentMeasure)
            {
                return (IfcWarpingMomentMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMeasureValue given with that static type. Its runtime class decides which
        /// type-tested operator can later return it.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMeasureValue ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Like the IfcValue and IfcDerivedMeasureValue operators, this skips the is test and
        /// relies on the inherited GetSelectValue. It passes "IfcMeasureValue" as the requested
        /// name and casts the result back.
        /// </summary>
        public static explicit operator IfcMeasureValue(IfcMetricValueSelect input)
        {
            return (IfcMeasureValue)GetSelectValue("IfcMetricValueSelect", "IfcMeasureValue", input._IfcObj);
        }

        /// <summary>
        /// Wraps an IfcAmountOfSubstanceMeasure. This operator starts the run of measure value
        /// members that ends with IfcVolumeMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAmountOfSubstanceMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcAmountOfSubstanceMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcAmountOfSubstanceMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcAmountOfSubstanceMeasure)
            {
                return (IfcAmountOfSubstanceMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcAreaMeasure; IfcAreaDensityMeasure above is a separate pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcAreaMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcAreaDensityMeasure yields null here unless it derives from
        /// IfcAreaMeasure.
        /// </summary>
        public static explicit operator IfcAreaMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcAreaMeasure)
            {
                return (IfcAreaMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcComplexNumber.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcComplexNumber ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcComplexNumber.
        /// </summary>
        public static explicit operator IfcComplexNumber(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcComplexNumber)
            {
                return (IfcComplexNumber)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcContextDependentMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcContextDependentMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcContextDependentMeasure.
        /// </summary>
        public static explicit operator IfcContextDependentMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcContextDependentMeasure)
            {
                return (IfcContextDependentMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcCountMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcCountMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcCountMeasure. A wrapper around an IfcInteger or an
        /// IfcIntegerCountRateMeasure gives null unless it derives from this type.
        /// </summary>
        public static explicit operator IfcCountMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcCountMeasure)
            {
                return (IfcCountMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcDescriptiveMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDescriptiveMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcDescriptiveMeasure; null for every other alternative.
        /// </summary>
        public static explicit operator IfcDescriptiveMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcDescriptiveMeasure)
            {
                return (IfcDescriptiveMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcElectricCurrentMeasure. It sits with the measure value members, apart from
        /// the electric measures above.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcElectricCurrentMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcElectricCurrentMeasure or a
        /// subclass.
        /// </summary>
        public static explicit operator IfcElectricCurrentMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcElectricCurrentMeasure)
            {
                return (IfcElectricCurrentMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLengthMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLengthMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// The is test also accepts subclasses. If a stored length type such as
        /// IfcPositiveLengthMeasure derives from IfcLengthMeasure, it is returned here as an
        /// IfcLengthMeasure.
        /// </summary>
        public static explicit operator IfcLengthMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLengthMeasure)
            {
                return (IfcLengthMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLuminousIntensityMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLuminousIntensityMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcLuminousIntensityMeasure.
        /// </summary>
        public static explicit operator IfcLuminousIntensityMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLuminousIntensityMeasure)
            {
                return (IfcLuminousIntensityMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcMassMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcMassMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcMassMeasure; a wrapper around IfcMassDensityMeasure gives null
        /// unless it derives from this type.
        /// </summary>
        public static explicit operator IfcMassMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcMassMeasure)
            {
                return (IfcMassMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcNonNegativeLengthMeasure. Nothing here checks that its value is
        /// non-negative; the wrapper stores the object as given.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcNonNegativeLengthMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcNonNegativeLengthMeasure or derives from
        /// it.
        /// </summary>
        public static explicit operator IfcNonNegativeLengthMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcNonNegativeLengthMeasure)
            {
                return (IfcNonNegativeLengthMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcNormalisedRatioMeasure. The wrapper does not check the value's range; it
        /// stores the object as given.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcNormalisedRatioMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored type other than IfcNormalisedRatioMeasure.
        /// </summary>
        public static explicit operator IfcNormalisedRatioMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcNormalisedRatioMeasure)
            {
                return (IfcNormalisedRatioMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcNumericMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcNumericMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcNumericMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcNumericMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcNumericMeasure)
            {
                return (IfcNumericMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcParameterValue.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcParameterValue ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcParameterValue; a mismatch returns null.
        /// </summary>
        public static explicit operator IfcParameterValue(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcParameterValue)
            {
                return (IfcParameterValue)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPlaneAngleMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPlaneAngleMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcPlaneAngleMeasure. A wrapper around
        /// IfcCompoundPlaneAngleMeasure gives null unless it derives from this type.
        /// </summary>
        public static explicit operator IfcPlaneAngleMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPlaneAngleMeasure)
            {
                return (IfcPlaneAngleMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPositiveLengthMeasure; no positivity check happens in this operator.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPositiveLengthMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcPositiveLengthMeasure or a subclass of it.
        /// </summary>
        public static explicit operator IfcPositiveLengthMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPositiveLengthMeasure)
            {
                return (IfcPositiveLengthMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPositivePlaneAngleMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPositivePlaneAngleMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcPositivePlaneAngleMeasure, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcPositivePlaneAngleMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPositivePlaneAngleMeasure)
            {
                return (IfcPositivePlaneAngleMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPositiveRatioMeasure; the wrapper does not check the value's sign.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPositiveRatioMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcPositiveRatioMeasure or a
        /// subclass.
        /// </summary>
        public static explicit operator IfcPositiveRatioMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPositiveRatioMeasure)
            {
                return (IfcPositiveRatioMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcRatioMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcRatioMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored alternative other than IfcRatioMeasure or a type derived from it.
        /// </summary>
        public static explicit operator IfcRatioMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcRatioMeasure)
            {
                return (IfcRatioMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSolidAngleMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSolidAngleMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcSolidAngleMeasure, or null otherwise.
        /// </summary>
        public static explicit operator IfcSolidAngleMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcSolidAngleMeasure)
            {
                return (IfcSolidAngleMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcThermodynamicTemperatureMeasure.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcThermodynamicTemperatureMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcThermodynamicTemperatureMeasure; null when the wrapper holds anything
        /// else.
        /// </summary>
        public static explicit operator IfcThermodynamicTemperatureMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcThermodynamicTemperatureMeasure)
            {
                return (IfcThermodynamicTemperatureMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTimeMeasure. IfcTime, IfcTimeStamp and IfcDuration further down are separate
        /// pairs.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTimeMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper made from an IfcTime, IfcTimeStamp or IfcDuration returns null here unless
        /// that type derives from IfcTimeMeasure.
        /// </summary>
        public static explicit operator IfcTimeMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTimeMeasure)
            {
                return (IfcTimeMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcVolumeMeasure, the last of the measure value members.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcVolumeMeasure ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcVolumeMeasure.
        /// </summary>
        public static explicit operator IfcVolumeMeasure(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcVolumeMeasure)
            {
                return (IfcVolumeMeasure)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcSimpleValue given with that static type. Its members follow, from IfcBinary
        /// to IfcTimeStamp.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcSimpleValue ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// This is the last of the four operators that call GetSelectValue instead of testing the
        /// type. It requests "IfcSimpleValue" and casts the result back.
        /// </summary>
        public static explicit operator IfcSimpleValue(IfcMetricValueSelect input)
        {
            return (IfcSimpleValue)GetSelectValue("IfcMetricValueSelect", "IfcSimpleValue", input._IfcObj);
        }

        /// <summary>
        /// Wraps an IfcBinary.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcBinary ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcBinary, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcBinary(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcBinary)
            {
                return (IfcBinary)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcBoolean; IfcLogical below has its own pair.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcBoolean ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// A wrapper around an IfcLogical yields null here unless IfcLogical derives from
        /// IfcBoolean.
        /// </summary>
        public static explicit operator IfcBoolean(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcBoolean)
            {
                return (IfcBoolean)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcDate.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDate ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcDate or a subclass; a wrapper
        /// around an IfcDateTime gives null unless it derives from IfcDate.
        /// </summary>
        public static explicit operator IfcDate(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcDate)
            {
                return (IfcDate)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcDateTime.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDateTime ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcDateTime.
        /// </summary>
        public static explicit operator IfcDateTime(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcDateTime)
            {
                return (IfcDateTime)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcDuration.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcDuration ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcDuration, or null otherwise.
        /// </summary>
        public static explicit operator IfcDuration(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcDuration)
            {
                return (IfcDuration)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcIdentifier. IfcLabel and IfcText below are tested separately, each by its
        /// own operator.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcIdentifier ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcIdentifier; a wrapper made from an IfcLabel or an IfcText gives null
        /// unless it derives from this type.
        /// </summary>
        public static explicit operator IfcIdentifier(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcIdentifier)
            {
                return (IfcIdentifier)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcInteger.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcInteger ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when it is an IfcInteger or derives from it. An
        /// IfcPositiveInteger stored here would also pass if it is such a subclass.
        /// </summary>
        public static explicit operator IfcInteger(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcInteger)
            {
                return (IfcInteger)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLabel.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLabel ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null for any stored alternative other than IfcLabel.
        /// </summary>
        public static explicit operator IfcLabel(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLabel)
            {
                return (IfcLabel)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcLogical.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcLogical ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcLogical, or null on a mismatch.
        /// </summary>
        public static explicit operator IfcLogical(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcLogical)
            {
                return (IfcLogical)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcPositiveInteger; this operator does not check the value's sign.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcPositiveInteger ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Null unless the stored object is an IfcPositiveInteger.
        /// </summary>
        public static explicit operator IfcPositiveInteger(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcPositiveInteger)
            {
                return (IfcPositiveInteger)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcReal.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcReal ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored object only when its runtime type is IfcReal or a subclass.
        /// </summary>
        public static explicit operator IfcReal(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcReal)
            {
                return (IfcReal)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcText.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcText ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Type test for IfcText; null when the wrapper holds anything else.
        /// </summary>
        public static explicit operator IfcText(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcText)
            {
                return (IfcText)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTime.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTime ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Returns the stored IfcTime, or null otherwise; IfcTimeStamp is checked by the next pair.
        /// </summary>
        public static explicit operator IfcTime(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTime)
            {
                return (IfcTime)input._IfcObj;
            }
            return null;
        }

        /// <summary>
        /// Wraps an IfcTimeStamp, the last alternative with an operator pair in this select.
        /// </summary>
        public static implicit operator IfcMetricValueSelect(IfcTimeStamp ifcObj)
        {
            return new IfcMetricValueSelect(ifcObj);
        }

        /// <summary>
        /// Like every type-tested operator here, this returns the stored reference itself when the
        /// is check passes, and null in every other case.
        /// </summary>
        public static explicit operator IfcTimeStamp(IfcMetricValueSelect input)
        {
            if (input._IfcObj is IfcTimeStamp)
            {
                return (IfcTimeStamp)input._IfcObj;
            }
            return null;
        }

        #endregion
    }
}
