namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Wraps either a direction or a virtual grid intersection used to orient a grid placement.
    /// </summary>
    public class IfcGridPlacementDirectionSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcGridPlacementDirectionSelect()
        {
        }

        /// <summary>
        /// Stores the object with no kind check. Passing null leaves the wrapper empty, and every
        /// cast from it then returns null.
        /// </summary>
        public IfcGridPlacementDirectionSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // String names of the allowed kinds. They must match the class names exactly.
            AddToListOfSelectTypeNames("IfcDirection");
            AddToListOfSelectTypeNames("IfcVirtualGridIntersection");
        }

        //ADDED: convert IfcDirection to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcGridPlacementDirectionSelect(IfcDirection ifcObj)
        {
            // A new wrapper per conversion. Comparing two converted wrappers by reference is false
            // even for the same direction.
            return new IfcGridPlacementDirectionSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcDirection(IfcGridPlacementDirectionSelect input)
        {
            // Throws NullReferenceException if input is null. It returns null if the held object
            // is a grid intersection.
            if (input._IfcObj is IfcDirection)
            {
                return (IfcDirection)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcVirtualGridIntersection to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcGridPlacementDirectionSelect(IfcVirtualGridIntersection ifcObj)
        {
            return new IfcGridPlacementDirectionSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcVirtualGridIntersection(IfcGridPlacementDirectionSelect input)
        {
            // Returns null when the wrapper holds a direction or nothing.
            if (input._IfcObj is IfcVirtualGridIntersection)
            {
                return (IfcVirtualGridIntersection)input._IfcObj;
            }

            return null;
        }
    }

    /// <summary>
    /// Wraps the spacing of hatch lines, given either as a positive length or as a vector.
    /// </summary>
    public class IfcHatchLineDistanceSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcHatchLineDistanceSelect()
        {
        }

        /// <summary>
        /// Takes any root object without checking that it is one of the two listed kinds.
        /// </summary>
        public IfcHatchLineDistanceSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // The two allowed kinds, stored as strings. IfcPositiveLengthMeasure is also listed by
            // IfcMeasureValue, so both selects can wrap the same measure class.
            AddToListOfSelectTypeNames("IfcPositiveLengthMeasure");
            AddToListOfSelectTypeNames("IfcVector");
        }

        //ADDED: convert IfcPositiveLengthMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcHatchLineDistanceSelect(IfcPositiveLengthMeasure ifcObj)
        {
            // Wraps the measure object itself, so later changes to that object show through the
            // wrapper.
            return new IfcHatchLineDistanceSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPositiveLengthMeasure(IfcHatchLineDistanceSelect input)
        {
            // A null input throws NullReferenceException. A held vector gives null here.
            if (input._IfcObj is IfcPositiveLengthMeasure)
            {
                return (IfcPositiveLengthMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcVector to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcHatchLineDistanceSelect(IfcVector ifcObj)
        {
            return new IfcHatchLineDistanceSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcVector(IfcHatchLineDistanceSelect input)
        {
            // Returns null when the wrapper holds a length measure or is empty.
            if (input._IfcObj is IfcVector)
            {
                return (IfcVector)input._IfcObj;
            }

            return null;
        }
    }

    /// <summary>
    /// Wraps an item that can be assigned to a presentation layer, either a whole representation or
    /// one representation item.
    /// </summary>
    public class IfcLayeredItem : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcLayeredItem()
        {
        }

        /// <summary>
        /// No kind check here. Any root object, or null, is stored.
        /// </summary>
        public IfcLayeredItem(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // The two allowed kinds, by class name. Keep the strings identical to the class names.
            AddToListOfSelectTypeNames("IfcRepresentation");
            AddToListOfSelectTypeNames("IfcRepresentationItem");
        }

        //ADDED: convert IfcRepresentation to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcLayeredItem(IfcRepresentation ifcObj)
        {
            // Converting the same representation twice gives two separate wrappers.
            return new IfcLayeredItem(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcRepresentation(IfcLayeredItem input)
        {
            // Throws NullReferenceException when input is null. It returns null for a held
            // representation item.
            if (input._IfcObj is IfcRepresentation)
            {
                return (IfcRepresentation)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcRepresentationItem to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcLayeredItem(IfcRepresentationItem ifcObj)
        {
            return new IfcLayeredItem(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcRepresentationItem(IfcLayeredItem input)
        {
            // Subclasses of IfcRepresentationItem also pass this test, so most geometry items come
            // back through this cast.
            if (input._IfcObj is IfcRepresentationItem)
            {
                return (IfcRepresentationItem)input._IfcObj;
            }

            return null;
        }
    }

    /// <summary>
    /// Wraps either library information or a library reference.
    /// </summary>
    public class IfcLibrarySelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcLibrarySelect()
        {
        }

        /// <summary>
        /// Stores the argument unchecked, including null.
        /// </summary>
        public IfcLibrarySelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // Names of the allowed kinds. They must match the class names exactly.
            AddToListOfSelectTypeNames("IfcLibraryInformation");
            AddToListOfSelectTypeNames("IfcLibraryReference");
        }

        //ADDED: convert IfcLibraryInformation to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcLibrarySelect(IfcLibraryInformation ifcObj)
        {
            // Every implicit conversion allocates a new wrapper.
            return new IfcLibrarySelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcLibraryInformation(IfcLibrarySelect input)
        {
            // A null input throws NullReferenceException. A held reference gives null here.
            if (input._IfcObj is IfcLibraryInformation)
            {
                return (IfcLibraryInformation)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcLibraryReference to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcLibrarySelect(IfcLibraryReference ifcObj)
        {
            return new IfcLibrarySelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcLibraryReference(IfcLibrarySelect input)
        {
            // Returns null unless the held object is an IfcLibraryReference or a subclass of it.
            if (input._IfcObj is IfcLibraryReference)
            {
                return (IfcLibraryReference)input._IfcObj;
            }

            return null;
        }

    }

    /// <summary>
    /// Wraps the source of light distribution data, either an external reference or intensity data
    /// held in the model.
    /// </summary>
    public class IfcLightDistributionDataSourceSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcLightDistributionDataSourceSelect()
        {
        }

        /// <summary>
        /// The object is stored without a kind check.
        /// </summary>
        public IfcLightDistributionDataSourceSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // Allowed kinds by class name. Edit the strings whenever a class is renamed.
            AddToListOfSelectTypeNames("IfcExternalReference");
            AddToListOfSelectTypeNames("IfcLightIntensityDistribution");
        }

        //ADDED: convert IfcExternalReference to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcLightDistributionDataSourceSelect(IfcExternalReference ifcObj)
        {
            // Accepts any IfcExternalReference, including its subclasses, through this one
            // operator.
            return new IfcLightDistributionDataSourceSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcExternalReference(IfcLightDistributionDataSourceSelect input)
        {
            // Because 'is' matches subclasses, this returns any held external reference subtype
            // typed as the base class.
            if (input._IfcObj is IfcExternalReference)
            {
                return (IfcExternalReference)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcLightIntensityDistribution to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcLightDistributionDataSourceSelect(IfcLightIntensityDistribution ifcObj)
        {
            return new IfcLightDistributionDataSourceSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcLightIntensityDistribution(IfcLightDistributionDataSourceSelect input)
        {
            // Returns null when the wrapper holds an external reference or nothing. A null input
            // throws.
            if (input._IfcObj is IfcLightIntensityDistribution)
            {
                return (IfcLightIntensityDistribution)input._IfcObj;
            }

            return null;
        }
    }

    /// <summary>
    /// Wraps a material given as a definition, a list or a usage definition.
    /// </summary>
    public class IfcMaterialSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcMaterialSelect()
        {
        }

        /// <summary>
        /// Stores the object as given, with no check that it is one of the three listed kinds.
        /// </summary>
        public IfcMaterialSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // Three allowed kinds, stored as strings that must match the class names.
            AddToListOfSelectTypeNames("IfcMaterialDefinition");
            AddToListOfSelectTypeNames("IfcMaterialList");
            AddToListOfSelectTypeNames("IfcMaterialUsageDefinition");
        }

        //ADDED: convert IfcMaterialDefinition to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMaterialSelect(IfcMaterialDefinition ifcObj)
        {
            // Subclasses of IfcMaterialDefinition also convert through this operator.
            return new IfcMaterialSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcMaterialDefinition(IfcMaterialSelect input)
        {
            // Throws NullReferenceException for a null input. It returns null for a held list or
            // usage definition.
            if (input._IfcObj is IfcMaterialDefinition)
            {
                return (IfcMaterialDefinition)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcMaterialList to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMaterialSelect(IfcMaterialList ifcObj)
        {
            return new IfcMaterialSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcMaterialList(IfcMaterialSelect input)
        {
            // Returns null unless the held object is an IfcMaterialList.
            if (input._IfcObj is IfcMaterialList)
            {
                return (IfcMaterialList)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcMaterialUsageDefinition to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMaterialSelect(IfcMaterialUsageDefinition ifcObj)
        {
            return new IfcMaterialSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcMaterialUsageDefinition(IfcMaterialSelect input)
        {
            // Returns null when the wrapper holds another kind of material or is empty.
            if (input._IfcObj is IfcMaterialUsageDefinition)
            {
                return (IfcMaterialUsageDefinition)input._IfcObj;
            }

            return null;
        }
    }

    /// <summary>
    /// Wraps one typed measure value. Each of the 23 measure kinds listed below has its own pair of
    /// conversions.
    /// </summary>
    public class IfcMeasureValue : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcMeasureValue()
        {
        }

        /// <summary>
        /// No kind check. Any root object, or null, is stored.
        /// </summary>
        public IfcMeasureValue(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // Alphabetical list of the 23 allowed measure kinds. Each string must match its class
            // name, and each kind needs a matching pair of operators below.
            AddToListOfSelectTypeNames("IfcAmountOfSubstanceMeasure");
            AddToListOfSelectTypeNames("IfcAreaMeasure");
            AddToListOfSelectTypeNames("IfcComplexNumber");
            AddToListOfSelectTypeNames("IfcContextDependentMeasure");
            AddToListOfSelectTypeNames("IfcCountMeasure");
            AddToListOfSelectTypeNames("IfcDescriptiveMeasure");
            AddToListOfSelectTypeNames("IfcElectricCurrentMeasure");
            AddToListOfSelectTypeNames("IfcLengthMeasure");
            AddToListOfSelectTypeNames("IfcLuminousIntensityMeasure");
            AddToListOfSelectTypeNames("IfcMassMeasure");
            AddToListOfSelectTypeNames("IfcNonNegativeLengthMeasure");
            AddToListOfSelectTypeNames("IfcNormalisedRatioMeasure");
            AddToListOfSelectTypeNames("IfcNumericMeasure");
            AddToListOfSelectTypeNames("IfcParameterValue");
            AddToListOfSelectTypeNames("IfcPlaneAngleMeasure");
            AddToListOfSelectTypeNames("IfcPositiveLengthMeasure");
            AddToListOfSelectTypeNames("IfcPositivePlaneAngleMeasure");
            AddToListOfSelectTypeNames("IfcPositiveRatioMeasure");
            AddToListOfSelectTypeNames("IfcRatioMeasure");
            AddToListOfSelectTypeNames("IfcSolidAngleMeasure");
            AddToListOfSelectTypeNames("IfcThermodynamicTemperatureMeasure");
            AddToListOfSelectTypeNames("IfcTimeMeasure");
            AddToListOfSelectTypeNames("IfcVolumeMeasure");
        }

        //ADDED: convert IfcAmountOfSubstanceMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcAmountOfSubstanceMeasure ifcObj)
        {
            // Each conversion wraps the measure object in a new wrapper rather than copying its
            // value.
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcAmountOfSubstanceMeasure(IfcMeasureValue input)
        {
            // All explicit casts in this class throw NullReferenceException on a null input and
            // return null when the held measure is of another kind.
            if (input._IfcObj is IfcAmountOfSubstanceMeasure)
            {
                return (IfcAmountOfSubstanceMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcAreaMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcAreaMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcAreaMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcAreaMeasure)
            {
                return (IfcAreaMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcComplexNumber to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcComplexNumber ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcComplexNumber(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcComplexNumber)
            {
                return (IfcComplexNumber)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcContextDependentMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcContextDependentMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcContextDependentMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcContextDependentMeasure)
            {
                return (IfcContextDependentMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcCountMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcCountMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcCountMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcCountMeasure)
            {
                return (IfcCountMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcDescriptiveMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcDescriptiveMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcDescriptiveMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcDescriptiveMeasure)
            {
                return (IfcDescriptiveMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcElectricCurrentMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcElectricCurrentMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcElectricCurrentMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcElectricCurrentMeasure)
            {
                return (IfcElectricCurrentMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcLengthMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcLengthMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcLengthMeasure(IfcMeasureValue input)
        {
            // Returns null for a held IfcPositiveLengthMeasure or IfcNonNegativeLengthMeasure
            // unless those classes derive from IfcLengthMeasure, because 'is' checks only the
            // class chain.
            if (input._IfcObj is IfcLengthMeasure)
            {
                return (IfcLengthMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcLuminousIntensityMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcLuminousIntensityMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcLuminousIntensityMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcLuminousIntensityMeasure)
            {
                return (IfcLuminousIntensityMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcMassMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcMassMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcMassMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcMassMeasure)
            {
                return (IfcMassMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcNonNegativeLengthMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcNonNegativeLengthMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcNonNegativeLengthMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcNonNegativeLengthMeasure)
            {
                return (IfcNonNegativeLengthMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcNormalisedRatioMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcNormalisedRatioMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcNormalisedRatioMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcNormalisedRatioMeasure)
            {
                return (IfcNormalisedRatioMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcNumericMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcNumericMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcNumericMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcNumericMeasure)
            {
                return (IfcNumericMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcParameterValue to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcParameterValue ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcParameterValue(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcParameterValue)
            {
                return (IfcParameterValue)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcPlaneAngleMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcPlaneAngleMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPlaneAngleMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcPlaneAngleMeasure)
            {
                return (IfcPlaneAngleMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcPositiveLengthMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcPositiveLengthMeasure ifcObj)
        {
            // The same measure class is also accepted by IfcHatchLineDistanceSelect, so a length
            // can be wrapped by either select.
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPositiveLengthMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcPositiveLengthMeasure)
            {
                return (IfcPositiveLengthMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcPositivePlaneAngleMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcPositivePlaneAngleMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPositivePlaneAngleMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcPositivePlaneAngleMeasure)
            {
                return (IfcPositivePlaneAngleMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcPositiveRatioMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcPositiveRatioMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPositiveRatioMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcPositiveRatioMeasure)
            {
                return (IfcPositiveRatioMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcRatioMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcRatioMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcRatioMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcRatioMeasure)
            {
                return (IfcRatioMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcSolidAngleMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcSolidAngleMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcSolidAngleMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcSolidAngleMeasure)
            {
                return (IfcSolidAngleMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcThermodynamicTemperatureMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcThermodynamicTemperatureMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcThermodynamicTemperatureMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcThermodynamicTemperatureMeasure)
            {
                return (IfcThermodynamicTemperatureMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcTimeMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcTimeMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcTimeMeasure(IfcMeasureValue input)
        {
            if (input._IfcObj is IfcTimeMeasure)
            {
                return (IfcTimeMeasure)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcVolumeMeasure to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcMeasureValue(IfcVolumeMeasure ifcObj)
        {
            return new IfcMeasureValue(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcVolumeMeasure(IfcMeasureValue input)
        {
            // The last of the 23 casts. Adding a measure kind means adding its name to the list as
            // well as both operators.
            if (input._IfcObj is IfcVolumeMeasure)
            {
                return (IfcVolumeMeasure)input._IfcObj;
            }

            return null;
        }
    }
}
