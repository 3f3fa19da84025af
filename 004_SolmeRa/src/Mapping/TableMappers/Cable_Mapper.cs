/*
 * Moves cable records between the Cable table and ICable entities, and builds query criteria over
 * the same columns. GetPropertyMap gives, for each FE_Cable field, the column name, the entity
 * property found by reflection and any conversion lambdas: GetValueAction for writing,
 * ReadValueAction for reading and SetValueAction for assigning. GetPropertyMaps hands that list to
 * the PM_MapperBase base class, and GetTableName gives the table. GetCriteria turns each supplied
 * optional argument into one condition on an FE_Cable field and ANDs them, converting the date and
 * the integer-coded enums the same way the maps write them. Country availability has no column of
 * its own: two integer bit-flag columns are derived from the entity's Availability dictionary and
 * merged back into it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.DbUtils.Helpers;
using FebUtil.Operations;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Supplies the table name and column maps that PM_MapperBase&lt;Cable, ICable, FE_Cable&gt;
    /// works from, plus a static criteria builder keyed on the same FE_Cable fields the maps use.
    /// </summary>
    public class Cable_Mapper : PM_MapperBase<Cable, ICable, FE_Cable>
    {
        /// <summary>
        /// Name of the table whose columns are listed in GetPropertyMap.
        /// </summary>
        protected override string GetTableName()
        {
            return "Cable";  
        }

        /// <summary>
        /// Every parameter defaults to null, which adds no condition, so a caller names only the
        /// fields to filter on. For example, GetCriteria(CableId: "A1", SelfDefined: false) yields
        /// CableId equal to "A1" AND DefinitionType equal to 1. Where a column name differs from
        /// the entity property, the parameter takes the column's name: ModifiedDate, ArticleNummer,
        /// ConductorShapeCode, CableType.
        /// </summary>
        public static CriteriaBase<FE_Cable> GetCriteria(int? ID = null, string CableId = null, DateTime? ModifiedDate = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null,
            float? MaxOperationalTemperature = null, 
            float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null,
            short? NoOfLiveConductors = null, 
            short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, 
            bool? ScreenAvailable = null, float? NConductorCsa = null,
            ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, 
            float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, 
            float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, 
            float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null,
            float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, 
            float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null,
            float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, 
            float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null,
            float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, 
            string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, 
            float? CableArmourArea = null, float? CableArmourDiameter = null, 
            string Manufacturer = null, 
            float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, 
            short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, 
            string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, 
            CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null)
        {
            // Conditions gather here in parameter order and are ANDed at the end. With no
            // arguments the list stays empty, and And receives an empty array.
            List<CriteriaBase<FE_Cable>> criterias = new List<CriteriaBase<FE_Cable>>();

            // Value-type parameters are tested with HasValue and strings with a null check. An
            // empty string is not null, so it still adds an equality condition.
            if (ID.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ID, ID));
            if (CableId != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableId, CableId));
            // The date goes through TimeConverter.ToTheSecond, the same conversion the
            // LastModified map applies when writing, so the filter value and the stored value pass
            // through one conversion before being compared.
            if (ModifiedDate.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
            // SelfDefined has no column; it is a derived test on DefinitionType. It is separate
            // from the DefinitionType argument below, and passing both ANDs them, so SelfDefined
            // false together with a DefinitionType whose integer is not 1 matches no row.
            if (SelfDefined.HasValue)
            {
                // True excludes rows whose DefinitionType is 1; false keeps only those rows.
                if (SelfDefined.Value)
                    criterias.Add(CriteriaBase<FE_Cable>.NotEqual(FE_Cable.DefinitionType, 1));
                else
                    criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.DefinitionType, 1));
            }
            // Cast to int to match the integer that the DefinitionType map's GetValueAction
            // writes.
            if (DefinitionType.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.DefinitionType, (int)DefinitionType)); 
            // InsulationMaterial is stored in the InsulationCode column as the enum's integer
            // value, which is why it is cast here.
            if (InsulationMaterial.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.InsulationMaterial, (int)InsulationMaterial));
            // This and the following float filters use Equals, so the argument must equal the
            // stored value exactly rather than fall within a range.
            if (MaxOperationalTemperature.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.MaxOperationalTemperature, MaxOperationalTemperature ));
            if (MaxShortCircuitTemperature.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.MaxShortCircuitTemperature, MaxShortCircuitTemperature));
            if (MaxVoltageLevel.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.MaxVoltageLevel, MaxVoltageLevel ));
            // Short-typed parameters match the short PropertyType of their maps
            // (NoOfLiveConductors, NoOfLiveCoresInCable, ConductorNumberOfStrands).
            if (NoOfLiveConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveConductors, NoOfLiveConductors));
            if (NoOfLiveCoresInCable.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveCoresInCable, NoOfLiveCoresInCable ));
            if (LineConductorCsa.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorCsa, LineConductorCsa ));
            if (LineConductorMaterial.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, LineConductorMaterial.ToString()));
            // ScreenAvailable has no column either; it is read from ScreenDiameter.
            if (ScreenAvailable.HasValue)
            {
                // True requires a ScreenDiameter strictly greater than 0.
                if ((bool)ScreenAvailable)
                {
                    criterias.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.ScreenDiameter, 0));
                }
                else
                {
                    // False negates that same greater-than-0 test instead of testing equality with
                    // 0, so a diameter of 0 or any negative value counts as having no screen.
                    criterias.Add(CriteriaBase<FE_Cable>.Not 
                        (CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.ScreenDiameter , 0)));
                }
            }
            if (NConductorCsa.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NConductorCsa, NConductorCsa ));
            if (NConductorMaterial.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NConductorMaterial, NConductorMaterial.ToString()));
            if (PEConductorCsa.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.PEConductorCsa, PEConductorCsa ));
            if (PEConductorMaterial.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.PEConductorMaterial, PEConductorMaterial.ToString()));
            // The external PE conductor filters act on their own columns and are not tied to
            // PEConductorCsa or PEConductorMaterial; passing both sets ANDs all of them.
            if (ExternalPEConductorCsa.HasValue)
                criterias.Add(CriteriaBase <FE_Cable>.Equals(FE_Cable.ExternalPEConductorCsa, ExternalPEConductorCsa));
            if (ExternalPEConductorMaterial.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ExternalPEConductorMaterial, ExternalPEConductorMaterial.ToString()));
            if (LiveConductorsCentreDistance.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LiveConductorsCentreDistance, LiveConductorsCentreDistance ));
            if (GmdLineConductor.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdLineConductor, GmdLineConductor ));
            if (CableOuterDiameter.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableOuterDiameter, CableOuterDiameter ));
            // ScreenDiameter can be combined with ScreenAvailable, and both are ANDed.
            // ScreenAvailable false together with ScreenDiameter 2.5 requires "not above 0" and
            // "equal to 2.5" at once, which matches no row.
            if (ScreenDiameter.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ScreenDiameter, ScreenDiameter ));
            if (ExternalPEConductorDistance.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ExternalPEConductorDistance, ExternalPEConductorDistance ));
            if (CableWeight.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableWeight, CableWeight ));
            // The resistance, inductance, Gmd and capacitance filters below follow one pattern:
            // exact equality on the column of the same name.
            if (Rpos.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Rpos, Rpos ));
            if (Lpos.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Lpos, Lpos ));
            if (R0N.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.R0N, R0N ));
            if (L0N.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.L0N, L0N ));
            if (R0PEN.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.R0PEN, R0PEN ));
            if (L0PEN.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.L0PEN, L0PEN ));
            if (RPE.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.RPE, RPE ));
            if (LPE.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LPE, LPE ));
            if (RLineLineConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.RLineLineConductors, RLineLineConductors ));
            if (LLineLineConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LLineLineConductors, LLineLineConductors ));
            if (RLineNConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.RLineNConductors, RLineNConductors ));
            if (LLineNConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LLineNConductors, LLineNConductors ));
            if (RLinePEConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.RLinePEConductors, RLinePEConductors ));
            if (LLinePEConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LLinePEConductors, LLinePEConductors ));
            if (GmdLineLineConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdLineLineConductors, GmdLineLineConductors ));
            if (GmdLineLineConductorsGroup.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdLineLineConductorsGroup, GmdLineLineConductorsGroup));
            if (GmdLineNConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdLineNConductors, GmdLineNConductors));
            if (GmdLinePEConductors.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdLinePEConductors, GmdLinePEConductors));
            if (GmdNConductor.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdNConductor, GmdNConductor ));
            if (GmdPEConductor.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.GmdPEConductor, GmdPEConductor ));
            if (CableCapasitance.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableCapasitance, CableCapasitance ));
            // The parameter carries the column's spelling, ArticleNummer, while the field it
            // filters is FE_Cable.ArticleNumber.
            if (ArticleNummer != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ArticleNumber, ArticleNummer));
            if (CenelecCode != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CenelecCode, CenelecCode ));
            // Boolean columns such as UseTablePVC and ImpedanceManuallyCalculated are compared
            // with the bool value directly.
            if (UseTablePVC.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.UseTablePVC, UseTablePVC ));
            // GUID is a string here and in the Guid map, so it is compared as text.
            if(GUID!=null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Guid, GUID));
            if (CableKind.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableKind, CableKind));
            if (CableArmourArea.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableArmourArea, CableArmourArea));
            if (CableArmourDiameter.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableArmourDiameter, CableArmourDiameter));
            if (Manufacturer != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, Manufacturer));
            if (ConductorEquivalentDiameter.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ConductorEquivalentDiameter, ConductorEquivalentDiameter));
            if (ConductorInsulationThickness.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ConductorInsulationThickness, ConductorInsulationThickness));
            if (ConductorNumberOfStrands.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ConductorNumberOfStrands, ConductorNumberOfStrands));
            // Conductor shape is matched by prefix: only the first character of the enum value's
            // ToString() is used, so any stored value starting with that character matches. For a
            // value that is not a named member, ToString() returns digits and the first digit
            // becomes the prefix.
            if (ConductorShapeCode.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.BeginsWith(FE_Cable.ConductorShape, ConductorShapeCode.ToString()[0]));
            // CableDescriptionID is compared as an int, as its map declares.
            if (CableDescriptionID.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableDescriptionID, CableDescriptionID));
            // CableType filters the TypeDesignation field, which the map stores in the CableType
            // column.
            if (CableType != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, CableType));
            // On a nullable enum, comparing with null is the same test as HasValue.
            if (AvailableIn != null)
            {
                // Builds a mask from 0 with the bit at the country's integer value set. The
                // availability SetValueAction maps below read stored flags with the same index
                // through BitOperator.IsBitSet.
                int flag = BitOperator.SetBit(0, (int)AvailableIn, true);
                // The condition is applied to the AvailableInFlags column only. ObsoleteInFlags is
                // not consulted, so a row also flagged obsolete for that country can still match.
                criterias.Add(CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.AvailableInFlags, flag));
            }
            // Same mask as AvailableIn, with a second condition added. The country bit must be set
            // in AvailableInFlags and clear in ObsoleteInFlags.
            if (AvailableNotObsoleteIn != null)
            {
                int flag = BitOperator.SetBit(0, (int)AvailableNotObsoleteIn, true);
                criterias.Add(CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.AvailableInFlags, flag));
                // BitwiseAndZero on ObsoleteInFlags carries the "not obsolete" part, using the
                // same single-bit mask built above.
                criterias.Add(CriteriaBase<FE_Cable>.BitwiseAndZero(FE_Cable.ObsoleteInFlags, flag));
            }
            if (ImpedanceManuallyCalculated.HasValue)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ImpedanceManuallyCalculated, ImpedanceManuallyCalculated));
            // All gathered conditions are joined with And; no argument combination produces an OR.
            return CriteriaBase<FE_Cable>.And(criterias.ToArray());
        }

        /// <summary>
        /// The base class reaches the maps through this override. It returns the list the public
        /// static GetPropertyMap builds, so code without a mapper instance can use the same maps.
        /// </summary>
        protected override List<PropertyMap<ICable, FE_Cable>> GetPropertyMaps()
        {
            return GetPropertyMap();
        }

        #region TableColumns to EntityProperties
        /// <summary>
        /// Each entry ties an FE_Cable field to its column name and, through reflection, to the
        /// entity property; PropertyType gives the column's value type. Enum fields add
        /// GetValueAction and ReadValueAction: integer casts for DefinitionType, InsulationMaterial
        /// and CableKind, and EnumTranslator for conductor materials and shape. Several column
        /// names differ from their property: LastModified is ModifiedDate, InsulationMaterial is
        /// InsulationCode, ArticleNumber is ArticleNummer, Guid is GUID, ConductorShape is
        /// ConductorShapeCode, TypeDesignation is CableType.
        /// </summary>
        public static List<PropertyMap<ICable, FE_Cable>> GetPropertyMap()
        {
            // A new list is built on every call, so a caller that edits it leaves other callers'
            // maps unchanged. Type.GetProperty takes the name as a string and returns null when
            // none matches, so renaming an entity property means changing the string here too. On
            // an interface type, GetProperty does not search inherited interfaces, which is why
            // ID, LastModified and Guid are looked up on IEntityWithId, IEntityWithLastModified
            // and IEntityWithGuid.
            return new List<PropertyMap<ICable, FE_Cable>>
            {
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ID,ColumnName="ID",
                    PropInfo=typeof(IEntityWithId).GetProperty("ID"), PropertyType=typeof(int)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableId,ColumnName="CableId",
                    PropInfo=typeof(ICable).GetProperty("CableId"), PropertyType=typeof(string), },
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LastModified,ColumnName="ModifiedDate",
                    PropertyType=typeof(DateTime),
                    PropInfo=typeof(IEntityWithLastModified).GetProperty("LastModified"), GetValueAction = e=>TimeConverter.ToTheSecond(e.LastModified),},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.DefinitionType,ColumnName="DefinitionType",
                    PropInfo=typeof(ICable).GetProperty("DefinitionType"), PropertyType=typeof(short),
                    GetValueAction = e=>(int)e.DefinitionType, ReadValueAction= (r,c) => (DefinitionEnum)DataReaderReader.GetInt(r, c)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.InsulationMaterial,ColumnName="InsulationCode",
                    PropInfo=typeof(ICable).GetProperty("InsulationMaterial"), PropertyType=typeof(int),
                 GetValueAction=e=> (int)e.InsulationMaterial, ReadValueAction= (r,c) => (InsulationMaterialEnum)DataReaderReader.GetInt(r, c)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.MaxOperationalTemperature,ColumnName="MaxOperationalTemperature",
                    PropInfo=typeof(ICable).GetProperty("MaxOperationalTemperature"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.MaxShortCircuitTemperature,ColumnName="MaxShortCircuitTemperature",
                    PropInfo=typeof(ICable).GetProperty("MaxShortCircuitTemperature"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.MaxVoltageLevel,ColumnName="MaxVoltageLevel",
                    PropInfo=typeof(ICable).GetProperty("MaxVoltageLevel"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.NoOfLiveConductors,ColumnName="NoOfLiveConductors",
                    PropInfo=typeof(ICable).GetProperty("NoOfLiveConductors"), PropertyType=typeof(short)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.NoOfLiveCoresInCable,ColumnName="NoOfLiveCoresInCable",
                    PropInfo=typeof(ICable).GetProperty("NoOfLiveCoresInCable"), PropertyType=typeof(short)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LineConductorCsa,ColumnName="LineConductorCsa",
                    PropInfo=typeof(ICable).GetProperty("LineConductorCsa"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LineConductorMaterial,ColumnName="LineConductorMaterial",
                    PropInfo=typeof(ICable).GetProperty("LineConductorMaterial"), PropertyType=typeof(string), 
                    GetValueAction= e=>EnumTranslator.ConductorMaterial2String(e.LineConductorMaterial), 
                    ReadValueAction=(r,c) => EnumTranslator.String2ConductorMaterial(DataReaderReader.GetString(r, c))},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.NConductorCsa,ColumnName="NConductorCsa",
                    PropInfo=typeof(ICable).GetProperty("NConductorCsa"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.NConductorMaterial,ColumnName="NConductorMaterial",
                    PropInfo=typeof(ICable).GetProperty("NConductorMaterial"), PropertyType=typeof(string),
                    GetValueAction= e=>EnumTranslator.ConductorMaterial2String(e.NConductorMaterial), 
                    ReadValueAction=(r,c) => EnumTranslator.String2ConductorMaterial(DataReaderReader.GetString(r, c))},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.PEConductorCsa,ColumnName="PEConductorCsa",
                    PropInfo=typeof(ICable).GetProperty("PEConductorCsa"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.PEConductorMaterial,ColumnName="PEConductorMaterial",
                    PropInfo=typeof(ICable).GetProperty("PEConductorMaterial"), PropertyType=typeof(string),
                    GetValueAction= e=>EnumTranslator.ConductorMaterial2String(e.PEConductorMaterial), 
                    ReadValueAction=(r,c) => EnumTranslator.String2ConductorMaterial(DataReaderReader.GetString(r, c))},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ExternalPEConductorCsa,ColumnName="ExternalPEConductorCsa",
                    PropInfo=typeof(ICable).GetProperty("ExternalPEConductorCsa"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ExternalPEConductorMaterial,ColumnName="ExternalPEConductorMaterial",
                    PropInfo=typeof(ICable).GetProperty("ExternalPEConductorMaterial"), PropertyType=typeof(string),
                    GetValueAction= e=>EnumTranslator.ConductorMaterial2String(e.ExternalPEConductorMaterial), 
                    ReadValueAction=(r,c) => EnumTranslator.String2ConductorMaterial(DataReaderReader.GetString(r, c))},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LiveConductorsCentreDistance,ColumnName="LiveConductorsCentreDistance",
                    PropInfo=typeof(ICable).GetProperty("LiveConductorsCentreDistance"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdLineConductor,ColumnName="GmdLineConductor",
                    PropInfo=typeof(ICable).GetProperty("GmdLineConductor"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableOuterDiameter,ColumnName="CableOuterDiameter",
                    PropInfo=typeof(ICable).GetProperty("CableOuterDiameter"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ScreenDiameter,ColumnName="ScreenDiameter",
                    PropInfo=typeof(ICable).GetProperty("ScreenDiameter"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ExternalPEConductorDistance,ColumnName="ExternalPEConductorDistance",
                    PropInfo=typeof(ICable).GetProperty("ExternalPEConductorDistance"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableWeight,ColumnName="CableWeight",
                    PropInfo=typeof(ICable).GetProperty("CableWeight"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.Rpos,ColumnName="Rpos",
                    PropInfo=typeof(ICable).GetProperty("Rpos"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.Lpos,ColumnName="Lpos",
                    PropInfo=typeof(ICable).GetProperty("Lpos"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.R0N,ColumnName="R0N",
                    PropInfo=typeof(ICable).GetProperty("R0N"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.L0N,ColumnName="L0N",
                    PropInfo=typeof(ICable).GetProperty("L0N"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.R0PEN,ColumnName="R0PEN",
                    PropInfo=typeof(ICable).GetProperty("R0PEN"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.L0PEN,ColumnName="L0PEN",
                    PropInfo=typeof(ICable).GetProperty("L0PEN"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.RPE,ColumnName="RPE",
                    PropInfo=typeof(ICable).GetProperty("RPE"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LPE,ColumnName="LPE",
                    PropInfo=typeof(ICable).GetProperty("LPE"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.RLineLineConductors,ColumnName="RLineLineConductors",
                    PropInfo=typeof(ICable).GetProperty("RLineLineConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LLineLineConductors,ColumnName="LLineLineConductors",
                    PropInfo=typeof(ICable).GetProperty("LLineLineConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.RLineNConductors,ColumnName="RLineNConductors",
                    PropInfo=typeof(ICable).GetProperty("RLineNConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LLineNConductors,ColumnName="LLineNConductors",
                    PropInfo=typeof(ICable).GetProperty("LLineNConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.RLinePEConductors,ColumnName="RLinePEConductors",
                    PropInfo=typeof(ICable).GetProperty("RLinePEConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.LLinePEConductors,ColumnName="LLinePEConductors",
                    PropInfo=typeof(ICable).GetProperty("LLinePEConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdLineLineConductors,ColumnName="GmdLineLineConductors",
                    PropInfo=typeof(ICable).GetProperty("GmdLineLineConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdLineLineConductorsGroup,ColumnName="GmdLineLineConductorsGroup",
                    PropInfo=typeof(ICable).GetProperty("GmdLineLineConductorsGroup"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdLineNConductors,ColumnName="GmdLineNConductors",
                    PropInfo=typeof(ICable).GetProperty("GmdLineNConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdLinePEConductors,ColumnName="GmdLinePEConductors",
                    PropInfo=typeof(ICable).GetProperty("GmdLinePEConductors"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdNConductor,ColumnName="GmdNConductor",
                    PropInfo=typeof(ICable).GetProperty("GmdNConductor"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.GmdPEConductor,ColumnName="GmdPEConductor",
                    PropInfo=typeof(ICable).GetProperty("GmdPEConductor"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableCapasitance,ColumnName="CableCapasitance",
                    PropInfo=typeof(ICable).GetProperty("CableCapasitance"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ArticleNumber,ColumnName="ArticleNummer",
                    PropInfo=typeof(ICable).GetProperty("ArticleNumber"), PropertyType=typeof(string)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CenelecCode,ColumnName="CenelecCode",
                    PropInfo=typeof(ICable).GetProperty("CenelecCode"), PropertyType=typeof(string)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.UseTablePVC,ColumnName="UseTablePVC",
                    PropInfo=typeof(ICable).GetProperty("UseTablePVC"), PropertyType=typeof(bool)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.Guid,ColumnName="GUID",
                    PropInfo=typeof(IEntityWithGuid).GetProperty("Guid"), PropertyType=typeof(string) },
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableKind,ColumnName="CableKind",
                    PropInfo=typeof(ICable).GetProperty("CableKind"), 
                    GetValueAction = e=>(int)e.CableKind, ReadValueAction = (r,i) => (CableKindEnum)DataReaderReader.GetInt(r, i) },
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableArmourArea,ColumnName="CableArmourArea",
                    PropInfo=typeof(ICable).GetProperty("CableArmourArea"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableArmourDiameter,ColumnName="CableArmourDiameter",
                    PropInfo=typeof(ICable).GetProperty("CableArmourDiameter"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.Manufacturer,ColumnName="Manufacturer",
                    PropInfo=typeof(ICable).GetProperty("Manufacturer"), PropertyType=typeof(string)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ConductorEquivalentDiameter,ColumnName="ConductorEquivalentDiameter",
                    PropInfo=typeof(ICable).GetProperty("ConductorEquivalentDiameter"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ConductorInsulationThickness,ColumnName="ConductorInsulationThickness",
                    PropInfo=typeof(ICable).GetProperty("ConductorInsulationThickness"), PropertyType=typeof(float)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ConductorNumberOfStrands,ColumnName="ConductorNumberOfStrands",
                    PropInfo=typeof(ICable).GetProperty("ConductorNumberOfStrands"), PropertyType=typeof(short)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ConductorShape,ColumnName="ConductorShapeCode",
                    PropInfo=typeof(ICable).GetProperty("ConductorShape"), PropertyType=typeof(string),
                    GetValueAction = e=>EnumTranslator.ConductorShape2String(e.ConductorShape).ToString(),
                    ReadValueAction=(r,i)=>EnumTranslator.String2ConductorShape(DataReaderReader.GetString(r, i))},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.AvailableInFlags,ColumnName="AvailableInFlags",
                    PropInfo=null, PropertyType=typeof(int),
                    GetValueAction = e=>
                    {
                        // AvailableInFlags has no entity property (PropInfo is null); its written
                        // value is computed from the Availability dictionary.
                        int availableIn;
                        int obsoleteIn;
                        // GetFlags derives both masks from Availability in one call. Only the
                        // available mask is returned here; the ObsoleteInFlags map calls GetFlags
                        // again for the other.
                        AvailabilityFlags.GetFlags(e.Availability, out availableIn, out obsoleteIn);
                        return availableIn;
                    },
                    SetValueAction = (e,o)=>
                    {
                        // If the entity has no Availability yet, GetDic builds one from this mask
                        // with 0 as the obsolete mask. Here and in the ObsoleteInFlags setter, o
                        // must be a boxed int: a boxed long, a short or DBNull makes the (int)
                        // unboxing throw InvalidCastException.
                        if(e.Availability==null)
                            e.Availability = AvailabilityFlags.GetDic((int)o, 0);
                        else
                        {
                            // Otherwise the flags are merged into the existing dictionary,
                            // visiting every value defined in CountryEnum.
                            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
                            {
                                // This merge only raises a country to Available and never removes
                                // availability. A country that is Obsolete stays Obsolete even
                                // when its bit is set, and a country whose bit is clear keeps its
                                // current state. Any other state with the bit set becomes
                                // Available.
                                if (e.Availability[country] != Availability.Obsolete &&
                                    BitOperator.IsBitSet((int)o, (int)country))
                                    e.Availability[country] = Availability.Available;
                            }
                        }
                    }},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ObsoleteInFlags,ColumnName="ObsoleteInFlags",
                    PropInfo=null, PropertyType=typeof(int),
                    GetValueAction = e=>
                    {
                        // Mirrors the AvailableInFlags map, but returns the obsolete mask from the
                        // same GetFlags call.
                        int availableIn;
                        int obsoleteIn;
                        AvailabilityFlags.GetFlags(e.Availability, out availableIn, out obsoleteIn);
                        return obsoleteIn;
                    },
                    SetValueAction = (e,o)=>
                    {
                        // With no dictionary yet, this mask is passed as both GetDic arguments,
                        // whereas the AvailableInFlags setter passes 0 as the second.
                        if(e.Availability==null)
                            e.Availability = AvailabilityFlags.GetDic((int)o, (int)o);
                        else
                        {
                            // Merge pass over every CountryEnum value, as in the AvailableInFlags
                            // setter.
                            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
                            {
                                // Only a country that is currently Available and has its bit set
                                // becomes Obsolete; every other state is left as it is. On an
                                // existing dictionary the outcome therefore depends on order. If
                                // AvailableInFlags is merged first, a country with both bits set
                                // ends Obsolete. If this setter runs first, the country is not yet
                                // Available and is skipped, so the later AvailableInFlags merge
                                // leaves it Available.
                                if (e.Availability[country] == Availability.Available &&
                                    BitOperator.IsBitSet((int)o, (int)country))
                                    e.Availability[country] = Availability.Obsolete;
                            }
                        }
                    }},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.CableDescriptionID,ColumnName="CableDescriptionID",
                    PropInfo=typeof(ICable).GetProperty("CableDescriptionID"), PropertyType=typeof(int)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.TypeDesignation,ColumnName="CableType",
                    PropInfo=typeof(ICable).GetProperty("TypeDesignation"), PropertyType=typeof(string)},
                new PropertyMap<ICable, FE_Cable>{Property=FE_Cable.ImpedanceManuallyCalculated,ColumnName="ImpedanceManuallyCalculated",
                    PropInfo=typeof(ICable).GetProperty("ImpedanceManuallyCalculated"), PropertyType=typeof(bool)},
        };
        }
        #endregion
    }
}
