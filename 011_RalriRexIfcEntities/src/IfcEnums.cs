namespace RalriRex.IfcEntities
{
    /// <summary>
    /// How a RalriRexDefinedType holds its value, and so which accessor and which step syntax it uses.
    /// </summary>
    public enum RalriRexDefinedTypeDataTypeEnum { String, Long, Double, Bool, Logical, Complex, DoubleList, LongList, ReferenceList, Binary }

    // IFC4 enumerations, with the members this product reads and writes.
    public enum IfcActionRequestTypeEnum { EMAIL }
    public enum IfcActionSourceTypeEnum { DEAD_LOAD_G, NOTDEFINED }
    public enum IfcActionTypeEnum { NOTDEFINED, PERMANENT_G }
    public enum IfcActuatorTypeEnum { ELECTRICACTUATOR, NOTDEFINED }
    public enum IfcAddressTypeEnum { OFFICE }
    public enum IfcAirTerminalBoxTypeEnum { CONSTANTFLOW, NOTDEFINED }
    public enum IfcAirTerminalTypeEnum { DIFFUSER, NOTDEFINED }
    public enum IfcAirToAirHeatRecoveryTypeEnum { FIXEDPLATECOUNTERFLOWEXCHANGER, NOTDEFINED }
    public enum IfcAlarmTypeEnum { BELL, NOTDEFINED }
    public enum IfcAnalysisModelTypeEnum { IN_PLANE_LOADING_2D, NOTDEFINED }
    public enum IfcAnalysisTheoryTypeEnum { FIRST_ORDER_THEORY, NOTDEFINED }
    public enum IfcArithmeticOperatorEnum { ADD }
    public enum IfcAssemblyPlaceEnum { NOTDEFINED, SITE }
    public enum IfcAudioVisualApplianceTypeEnum { AMPLIFIER, NOTDEFINED }
    public enum IfcBSplineCurveForm { POLYLINE_FORM, UNSPECIFIED }
    public enum IfcBSplineSurfaceForm { PLANE_SURF, UNSPECIFIED }
    public enum IfcBeamTypeEnum { BEAM, NOTDEFINED }
    public enum IfcBenchmarkEnum { EQUALTO, GREATERTHAN }
    public enum IfcBoilerTypeEnum { NOTDEFINED, WATER }
    public enum IfcBooleanOperator { UNION }
    public enum IfcBuildingElementPartTypeEnum { INSULATION, NOTDEFINED }
    public enum IfcBuildingElementProxyTypeEnum { COMPLEX, NOTDEFINED }
    public enum IfcBuildingSystemTypeEnum { FENESTRATION }
    public enum IfcBurnerTypeEnum { NOTDEFINED, USERDEFINED }
    public enum IfcCableCarrierFittingTypeEnum { BEND, NOTDEFINED }
    public enum IfcCableCarrierSegmentTypeEnum { CABLELADDERSEGMENT, NOTDEFINED }
    public enum IfcCableFittingTypeEnum { CONNECTOR, NOTDEFINED }
    public enum IfcCableSegmentTypeEnum { BUSBARSEGMENT, CABLESEGMENT, CONDUCTORSEGMENT, CORESEGMENT, NOTDEFINED, USERDEFINED }
    public enum IfcChangeActionEnum { NOCHANGE, NOTDEFINED }
    public enum IfcChillerTypeEnum { AIRCOOLED, NOTDEFINED }
    public enum IfcChimneyTypeEnum { NOTDEFINED, USERDEFINED }
    public enum IfcCoilTypeEnum { DXCOOLINGCOIL, NOTDEFINED }
    public enum IfcColumnTypeEnum { COLUMN, NOTDEFINED }
    public enum IfcCommunicationsApplianceTypeEnum { ANTENNA, NOTDEFINED }
    public enum IfcComplexPropertyTemplateTypeEnum { P_COMPLEX }
    public enum IfcCompressorTypeEnum { DYNAMIC, NOTDEFINED }
    public enum IfcCondenserTypeEnum { AIRCOOLED, NOTDEFINED }
    public enum IfcConnectionTypeEnum { ATPATH, NOTDEFINED }
    public enum IfcConstraintEnum { HARD, NOTDEFINED }
    public enum IfcConstructionEquipmentResourceTypeEnum { DEMOLISHING, NOTDEFINED }
    public enum IfcConstructionMaterialResourceTypeEnum { AGGREGATES, NOTDEFINED }
    public enum IfcConstructionProductResourceTypeEnum { ASSEMBLY, NOTDEFINED }
    public enum IfcControllerTypeEnum { FLOATING, NOTDEFINED }
    public enum IfcCooledBeamTypeEnum { ACTIVE, NOTDEFINED }
    public enum IfcCoolingTowerTypeEnum { NATURALDRAFT, NOTDEFINED }
    public enum IfcCostItemTypeEnum { USERDEFINED }
    public enum IfcCostScheduleTypeEnum { BUDGET }
    public enum IfcCoveringTypeEnum { CEILING, NOTDEFINED }
    public enum IfcCrewResourceTypeEnum { NOTDEFINED, OFFICE }
    public enum IfcCurtainWallTypeEnum { NOTDEFINED, USERDEFINED }
    public enum IfcCurveInterpolationEnum { LINEAR, LOG_LOG }
    public enum IfcDamperTypeEnum { BACKDRAFTDAMPER, NOTDEFINED }
    public enum IfcDataOriginEnum { MEASURED, NOTDEFINED }
    public enum IfcDerivedUnitEnum { ANGULARVELOCITYUNIT, USERDEFINED }
    public enum IfcDirectionSenseEnum { POSITIVE }
    public enum IfcDiscreteAccessoryTypeEnum { ANCHORPLATE, NOTDEFINED }
    public enum IfcDistributionChamberElementTypeEnum { FORMEDDUCT, NOTDEFINED }
    public enum IfcDistributionPortTypeEnum { CABLE }
    public enum IfcDistributionSystemEnum { AIRCONDITIONING, ELECTRICAL }
    public enum IfcDocumentConfidentialityEnum { PUBLIC }
    public enum IfcDocumentStatusEnum { DRAFT }
    public enum IfcDoorPanelOperationEnum { NOTDEFINED, SWINGING }
    public enum IfcDoorPanelPositionEnum { LEFT, NOTDEFINED }
    public enum IfcDoorStyleConstructionEnum { ALUMINIUM, NOTDEFINED }
    public enum IfcDoorStyleOperationEnum { NOTDEFINED, SINGLE_SWING_LEFT }
    public enum IfcDoorTypeEnum { DOOR, NOTDEFINED }
    public enum IfcDoorTypeOperationEnum { NOTDEFINED, SINGLE_SWING_LEFT }
    public enum IfcDuctFittingTypeEnum { BEND, NOTDEFINED }
    public enum IfcDuctSegmentTypeEnum { NOTDEFINED, RIGIDSEGMENT }
    public enum IfcDuctSilencerTypeEnum { FLATOVAL, NOTDEFINED }
    public enum IfcElectricApplianceTypeEnum { DISHWASHER, NOTDEFINED }
    public enum IfcElectricDistributionBoardTypeEnum { CONSUMERUNIT, DISTRIBUTIONBOARD, NOTDEFINED }
    public enum IfcElectricFlowStorageDeviceTypeEnum { BATTERY, NOTDEFINED }
    public enum IfcElectricGeneratorTypeEnum { CHP, NOTDEFINED }
    public enum IfcElectricMotorTypeEnum { DC, INDUCTION, NOTDEFINED }
    public enum IfcElectricTimeControlTypeEnum { NOTDEFINED, TIMECLOCK }
    public enum IfcElementAssemblyTypeEnum { ACCESSORY_ASSEMBLY, NOTDEFINED }
    public enum IfcElementCompositionEnum { COMPLEX, ELEMENT }
    public enum IfcEngineTypeEnum { EXTERNALCOMBUSTION, NOTDEFINED }
    public enum IfcEvaporativeCoolerTypeEnum { DIRECTEVAPORATIVERANDOMMEDIAAIRCOOLER, NOTDEFINED }
    public enum IfcEvaporatorTypeEnum { DIRECTEXPANSION, NOTDEFINED }
    public enum IfcEventTriggerTypeEnum { EVENTRULE, NOTDEFINED }
    public enum IfcEventTypeEnum { NOTDEFINED, STARTEVENT }
    public enum IfcExternalSpatialElementTypeEnum { EXTERNAL }
    public enum IfcFanTypeEnum { CENTRIFUGALFORWARDCURVED, NOTDEFINED }
    public enum IfcFastenerTypeEnum { GLUE, NOTDEFINED }
    public enum IfcFilterTypeEnum { AIRPARTICLEFILTER, NOTDEFINED }
    public enum IfcFireSuppressionTerminalTypeEnum { BREECHINGINLET, NOTDEFINED }
    public enum IfcFlowDirectionEnum { SOURCE }
    public enum IfcFlowInstrumentTypeEnum { NOTDEFINED, PRESSUREGAUGE }
    public enum IfcFlowMeterTypeEnum { ENERGYMETER, NOTDEFINED }
    public enum IfcFootingTypeEnum { CAISSON_FOUNDATION, NOTDEFINED }
    public enum IfcFurnitureTypeEnum { CHAIR }
    public enum IfcGeographicElementTypeEnum { NOTDEFINED, TERRAIN }
    public enum IfcGeometricProjectionEnum { GRAPH_VIEW, NOTDEFINED }
    public enum IfcGlobalOrLocalEnum { GLOBAL_COORDS, LOCAL_COORDS }
    public enum IfcGridTypeEnum { RECTANGULAR }
    public enum IfcHeatExchangerTypeEnum { NOTDEFINED, PLATE }
    public enum IfcHumidifierTypeEnum { NOTDEFINED, STEAMINJECTION }
    public enum IfcInterceptorTypeEnum { CYCLONIC, NOTDEFINED }
    public enum IfcInternalOrExternalEnum { INTERNAL, NOTDEFINED }
    public enum IfcInventoryTypeEnum { ASSETINVENTORY }
    public enum IfcJunctionBoxTypeEnum { DATA, NOTDEFINED }
    public enum IfcKnotType { UNIFORM_KNOTS, UNSPECIFIED }
    public enum IfcLaborResourceTypeEnum { ADMINISTRATION, NOTDEFINED }
    public enum IfcLampTypeEnum { COMPACTFLUORESCENT, NOTDEFINED }
    public enum IfcLayerSetDirectionEnum { AXIS1 }
    public enum IfcLightDistributionCurveEnum { NOTDEFINED, TYPE_A }
    public enum IfcLightEmissionSourceEnum { COMPACTFLUORESCENT, NOTDEFINED }
    public enum IfcLightFixtureTypeEnum { NOTDEFINED, POINTSOURCE }
    public enum IfcLoadGroupTypeEnum { LOAD_GROUP, NOTDEFINED }
    public enum IfcLogicalOperatorEnum { LOGICALAND }
    public enum IfcMechanicalFastenerTypeEnum { ANCHORBOLT, NOTDEFINED }
    public enum IfcMedicalDeviceTypeEnum { AIRSTATION, NOTDEFINED }
    public enum IfcMemberTypeEnum { BRACE, NOTDEFINED }
    public enum IfcMotorConnectionTypeEnum { BELTDRIVE, NOTDEFINED }
    public enum IfcObjectTypeEnum { GROUP, NOTDEFINED, PRODUCT }
    public enum IfcObjectiveEnum { CODECOMPLIANCE, NOTDEFINED }
    public enum IfcOccupantTypeEnum { ASSIGNEE }
    public enum IfcOpeningElementTypeEnum { OPENING }
    public enum IfcOutletTypeEnum { AUDIOVISUALOUTLET, NOTDEFINED, POWEROUTLET }
    public enum IfcPerformanceHistoryTypeEnum { USERDEFINED }
    public enum IfcPermeableCoveringOperationEnum { GRILL, NOTDEFINED }
    public enum IfcPermitTypeEnum { ACCESS }
    public enum IfcPhysicalOrVirtualEnum { NOTDEFINED, PHYSICAL }
    public enum IfcPileConstructionEnum { CAST_IN_PLACE }
    public enum IfcPileTypeEnum { BORED, NOTDEFINED }
    public enum IfcPipeFittingTypeEnum { BEND, NOTDEFINED }
    public enum IfcPipeSegmentTypeEnum { CULVERT, NOTDEFINED }
    public enum IfcPlateTypeEnum { CURTAIN_PANEL, NOTDEFINED }
    public enum IfcPreferredSurfaceCurveRepresentation { CURVE3D }
    public enum IfcProcedureTypeEnum { ADVICE_CAUTION, NOTDEFINED }
    public enum IfcProfileTypeEnum { AREA, CURVE }
    public enum IfcProjectOrderTypeEnum { CHANGEORDER }
    public enum IfcProjectedOrTrueLengthEnum { PROJECTED_LENGTH }
    public enum IfcProjectionElementTypeEnum { USERDEFINED }
    public enum IfcPropertySetTemplateTypeEnum { PSET_TYPEDRIVENONLY }
    public enum IfcProtectiveDeviceTrippingUnitTypeEnum { ELECTROMAGNETIC, ELECTRONIC, NOTDEFINED, THERMAL }
    public enum IfcProtectiveDeviceTypeEnum { CIRCUITBREAKER, EARTHINGSWITCH, EARTHLEAKAGECIRCUITBREAKER, FUSEDISCONNECTOR, NOTDEFINED, RESIDUALCURRENTCIRCUITBREAKER, RESIDUALCURRENTSWITCH, USERDEFINED, VARISTOR }
    public enum IfcPumpTypeEnum { CIRCULATOR, NOTDEFINED }
    public enum IfcRailingTypeEnum { HANDRAIL, NOTDEFINED }
    public enum IfcRampFlightTypeEnum { NOTDEFINED, STRAIGHT }
    public enum IfcRampTypeEnum { NOTDEFINED, STRAIGHT_RUN_RAMP }
    public enum IfcRecurrenceTypeEnum { DAILY }
    public enum IfcReflectanceMethodEnum { BLINN, NOTDEFINED }
    public enum IfcReinforcingBarRoleEnum { MAIN, NOTDEFINED }
    public enum IfcReinforcingBarSurfaceEnum { PLAIN }
    public enum IfcReinforcingBarTypeEnum { ANCHORING, NOTDEFINED }
    public enum IfcReinforcingMeshTypeEnum { NOTDEFINED, USERDEFINED }
    public enum IfcRoleEnum { BUILDINGOWNER, SUPPLIER }
    public enum IfcRoofTypeEnum { FLAT_ROOF, NOTDEFINED }
    public enum IfcSIPrefix { EXA, MILLI }
    public enum IfcSIUnitName { AMPERE, CUBIC_METRE, DEGREE_CELSIUS, GRAM, LUMEN, LUX, METRE, OHM, PASCAL, RADIAN, SECOND, SQUARE_METRE, STERADIAN, VOLT, WATT }
    public enum IfcSanitaryTerminalTypeEnum { BATH, NOTDEFINED }
    public enum IfcSectionTypeEnum { UNIFORM }
    public enum IfcSensorTypeEnum { COSENSOR, NOTDEFINED }
    public enum IfcSequenceEnum { START_START }
    public enum IfcShadingDeviceTypeEnum { JALOUSIE, NOTDEFINED }
    public enum IfcSimplePropertyTemplateTypeEnum { P_SINGLEVALUE }
    public enum IfcSlabTypeEnum { FLOOR, NOTDEFINED }
    public enum IfcSolarDeviceTypeEnum { NOTDEFINED, SOLARCOLLECTOR }
    public enum IfcSpaceHeaterTypeEnum { CONVECTOR, NOTDEFINED }
    public enum IfcSpaceTypeEnum { NOTDEFINED, SPACE }
    public enum IfcSpatialZoneTypeEnum { CONSTRUCTION, NOTDEFINED }
    public enum IfcStackTerminalTypeEnum { BIRDCAGE, NOTDEFINED }
    public enum IfcStairFlightTypeEnum { NOTDEFINED, STRAIGHT }
    public enum IfcStairTypeEnum { NOTDEFINED, STRAIGHT_RUN_STAIR }
    public enum IfcStateEnum { READWRITE }
    public enum IfcStructuralCurveActivityTypeEnum { CONST, NOTDEFINED }
    public enum IfcStructuralCurveMemberTypeEnum { NOTDEFINED, RIGID_JOINED_MEMBER }
    public enum IfcStructuralSurfaceActivityTypeEnum { CONST, NOTDEFINED }
    public enum IfcStructuralSurfaceMemberTypeEnum { BENDING_ELEMENT, NOTDEFINED }
    public enum IfcSubContractResourceTypeEnum { NOTDEFINED, PURCHASE }
    public enum IfcSurfaceFeatureTypeEnum { MARK }
    public enum IfcSurfaceSide { POSITIVE }
    public enum IfcSwitchingDeviceTypeEnum { CONTACTOR, NOTDEFINED }
    public enum IfcSystemFurnitureElementTypeEnum { PANEL }
    public enum IfcTankTypeEnum { BASIN, NOTDEFINED }
    public enum IfcTaskDurationEnum { ELAPSEDTIME, NOTDEFINED }
    public enum IfcTaskTypeEnum { ATTENDANCE, NOTDEFINED }
    public enum IfcTendonAnchorTypeEnum { COUPLER, NOTDEFINED }
    public enum IfcTendonTypeEnum { BAR, NOTDEFINED }
    public enum IfcTextPath { DOWN, LEFT }
    public enum IfcTimeSeriesDataTypeEnum { CONTINUOUS, NOTDEFINED }
    public enum IfcTransformerTypeEnum { CURRENT, NOTDEFINED, VOLTAGE }
    public enum IfcTransitionCode { CONTINUOUS, DISCONTINUOUS }
    public enum IfcTransportElementTypeEnum { ELEVATOR, NOTDEFINED }
    public enum IfcTrimmingPreference { CARTESIAN, UNSPECIFIED }
    public enum IfcTubeBundleTypeEnum { FINNED, NOTDEFINED }
    public enum IfcUnitEnum { ABSORBEDDOSEUNIT, AREAUNIT, ELECTRICCURRENTUNIT, ELECTRICRESISTANCEUNIT, ELECTRICVOLTAGEUNIT, ILLUMINANCEUNIT, LENGTHUNIT, LUMINOUSFLUXUNIT, MASSUNIT, PLANEANGLEUNIT, POWERUNIT, PRESSUREUNIT, SOLIDANGLEUNIT, THERMODYNAMICTEMPERATUREUNIT, TIMEUNIT, USERDEFINED, VOLUMEUNIT }
    public enum IfcUnitaryControlElementTypeEnum { ALARMPANEL, NOTDEFINED }
    public enum IfcUnitaryEquipmentTypeEnum { AIRHANDLER, NOTDEFINED }
    public enum IfcValveTypeEnum { AIRRELEASE, NOTDEFINED }
    public enum IfcVibrationIsolatorTypeEnum { COMPRESSION, NOTDEFINED }
    public enum IfcVoidingFeatureTypeEnum { CUTOUT }
    public enum IfcWallTypeEnum { MOVABLE, NOTDEFINED }
    public enum IfcWasteTerminalTypeEnum { FLOORTRAP, NOTDEFINED }
    public enum IfcWindowPanelOperationEnum { NOTDEFINED, SIDEHUNGRIGHTHAND }
    public enum IfcWindowPanelPositionEnum { LEFT, NOTDEFINED }
    public enum IfcWindowStyleConstructionEnum { ALUMINIUM, NOTDEFINED }
    public enum IfcWindowStyleOperationEnum { NOTDEFINED, SINGLE_PANEL }
    public enum IfcWindowTypeEnum { NOTDEFINED, WINDOW }
    public enum IfcWindowTypePartitioningEnum { NOTDEFINED, SINGLE_PANEL }
    public enum IfcWorkCalendarTypeEnum { FIRSTSHIFT }
    public enum IfcWorkPlanTypeEnum { ACTUAL }
    public enum IfcWorkScheduleTypeEnum { ACTUAL }
}
