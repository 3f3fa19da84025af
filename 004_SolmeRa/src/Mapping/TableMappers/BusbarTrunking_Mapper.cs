/*
 * Converts rows of the BusbarTrunking table into BusbarTrunking objects and back, and builds query
 * criteria over the same columns. Every column is addressed through a member of the
 * FE_BusbarTrunking enum. GetPropertyMapping pairs each member with its column name, and both
 * reading methods look that name up through the inherited PropertyMapping before calling
 * DataReaderReader. ConductorMaterial and NPENConductorRatio are stored as strings made by
 * EnumTranslator, and DefinitionType is stored as a number; GetCriteria, MapEntityFromReader,
 * GetPropertyFromReader and MapEntityToProperties each apply the matching conversion. LastModified
 * goes through TimeConverter.ToTheSecond both when it is written and when it is used as a
 * criterion, so both sides take the same form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SolmeRa.DbUtils.Helpers;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SolmeRa.GenericMapping.DbTables;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Supplies the table-specific parts through its overrides: the table name, the field-to-column
    /// mapping, the id field, and the conversions from reader to entity and from entity to stored
    /// values. The field enum is the key shared by all of these overrides.
    /// </summary>
    public class BusbarTrunking_Mapper : MapperBase<BusbarTrunking, IBusbarTrunking, FE_BusbarTrunking>
    {
        /// <summary>
        /// The table name is a literal here, so renaming the table means changing this string.
        /// Column names are kept separately, in GetPropertyMapping.
        /// </summary>
        protected override string GetTableName()
        {
            return "BusbarTrunking";
        }

        /// <summary>
        /// Builds a filter from any mix of optional arguments. An argument left null is skipped,
        /// and each one that is given adds exactly one criterion. All of them are joined with And,
        /// so a row must satisfy every one. Example: Manufacturer = "X" with Obsolete = false
        /// yields And(Equals(Manufacturer, "X"), Equals(Obsolete, false)). The method is static and
        /// reads no mapper state. Two argument names differ from their fields: ModifiedDate targets
        /// LastModified, and GUID targets Guid.
        /// </summary>
        public static CriteriaBase<FE_BusbarTrunking> GetCriteria(
            int? ID = null,
            string Manufacturer = null,
            string BusbarTrunkingId = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            string IPClass = null,
            ConductorMaterialEnum? ConductorMaterial = null,
            short? NoOfLiveConductors = null,
            ConductorRatioEnum? NPENConductorRatio = null,
            DateTime? ModifiedDate = null,
            float? MaxVoltageLevel = null,
            string ArticleNumber = null,
            float? LineConductorCsa = null,
            float? NConductorCsa = null,
            float? PEConductorCsa = null,
            float? Rpos = null,
            float? Lpos = null,
            float? R0N = null,
            float? L0N = null,
            float? R0PEN = null,
            float? L0PEN = null,
            float? RLivePEConductors = null,
            float? LLivePEConductors = null,
            float? MaxLetThroughEnergy = null,
            float? MaxShortCircuitPeakCurrent = null,
            float? BusbarTrunkingWeight = null,
            float? CurrentCarryingCapacity = null,
            float? CorrectionFactorLandscape = null,
            float? CorrectionFactorPortrait = null,
            float? CorrectionFactorVertical = null,
            float? CorrectionFactorTemperature10 = null,
            float? CorrectionFactorTemperature15 = null,
            float? CorrectionFactorTemperature20 = null,
            float? CorrectionFactorTemperature25 = null,
            float? CorrectionFactorTemperature30 = null,
            float? CorrectionFactorTemperature35 = null,
            float? CorrectionFactorTemperature40 = null,
            float? CorrectionFactorTemperature45 = null,
            float? CorrectionFactorTemperature50 = null,
            float? CorrectionFactorTemperature55 = null,
            float? CorrectionFactorTemperature60 = null,
            float? CorrectionFactorTemperature65 = null,
            bool? Obsolete = null,
            string GUID = null,
            int? TypeID = null,
            bool? ResistanceManuallyCalculated = null,
            float? MaxOperationalTemperature = null)
        {
            // Holds one entry per supplied argument, in the order the checks appear below, until
            // they are joined at the end.
            List<CriteriaBase<FE_BusbarTrunking>> criteria = new List<CriteriaBase<FE_BusbarTrunking>>();

            // Each block tests the nullable argument only against null. A value of 0, false or an
            // empty string therefore still counts as given and adds a criterion.
            if (ID != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.ID, ID));
            }
            // String arguments are passed through unchanged. An empty string is not null, so it
            // adds an equality criterion for the empty value rather than being skipped.
            if (Manufacturer != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Manufacturer, Manufacturer));
            }
            if (BusbarTrunkingId != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.BusbarTrunkingId, BusbarTrunkingId));
            }
            // SelfDefined has no column of its own. It is answered from the DefinitionType column
            // by comparing it with the number 1.
            if (SelfDefined != null)
            {
                // True keeps rows whose DefinitionType differs from 1, and false keeps rows equal
                // to 1. SelfDefined can be combined with DefinitionType below, and both criteria
                // then go into the same And. For example, SelfDefined = false with a
                // DefinitionType whose number is 1 adds the same equality twice.
                if (SelfDefined.Value )
                    criteria.Add(CriteriaBase<FE_BusbarTrunking>.NotEqual(FE_BusbarTrunking.DefinitionType, 1));
                else
                    criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.DefinitionType, 1));
            }
            if (DefinitionType != null)
            {
                // The enum is compared by its integer value, which matches the numeric form that
                // MapEntityToProperties writes after casting to short.
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.DefinitionType,
                    (int)DefinitionType.Value));
            }
            if (IPClass != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.IPClass, IPClass));
            }
            if (ConductorMaterial != null)
            {
                // The enum value is translated with ConductorMaterial2String, just as
                // MapEntityToProperties stores it. Any change to how this column is written has to
                // be matched here.
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.ConductorMaterial,
                    EnumTranslator.ConductorMaterial2String(ConductorMaterial.Value)));
            }
            // The argument is typed as short to match the GetInt16 read of this column in both
            // reading methods.
            if (NoOfLiveConductors != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.NoOfLiveConductors, NoOfLiveConductors));
            }
            // As with ConductorMaterial, the ratio is matched as the string ConductorRatio2String
            // produces. That is the form MapEntityToProperties writes and String2ConductorRatio
            // reads back.
            if (NPENConductorRatio != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.NPENConductorRatio,
                    EnumTranslator.ConductorRatio2String(NPENConductorRatio.Value)));
            }
            // This argument filters the LastModified field, whose column GetPropertyMapping names
            // ModifiedDate.
            if (ModifiedDate != null)
            {
                // The date goes through TimeConverter.ToTheSecond, the same call
                // MapEntityToProperties makes when writing. The compared value is therefore in the
                // form the column was stored in.
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.LastModified,
                    TimeConverter.ToTheSecond(ModifiedDate)));
            }
            // From here on the float arguments are passed through as given and compared for
            // equality, so a match needs the exact stored float. For example, 230.0f matches only
            // a stored value that reads back as exactly 230.0f.
            if (MaxVoltageLevel != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.MaxVoltageLevel, MaxVoltageLevel));
            }
            if (ArticleNumber != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.ArticleNumber, ArticleNumber));
            }
            if (LineConductorCsa != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.LineConductorCsa, LineConductorCsa));
            }
            if (NConductorCsa != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.NConductorCsa, NConductorCsa));
            }
            if (PEConductorCsa != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.PEConductorCsa, PEConductorCsa));
            }

            // Rpos through LLivePEConductors follow the same pattern: one independent equality per
            // argument, on the field of the same name.
            if (Rpos != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Rpos, Rpos));
            }
            if (Lpos != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Lpos, Lpos));
            }
            if (R0N != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.R0N, R0N));
            }
            if (L0N != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.L0N, L0N));
            }
            if (R0PEN != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.R0PEN, R0PEN));
            }
            if (L0PEN != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.L0PEN, L0PEN));
            }
            if (RLivePEConductors != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.RLivePEConductors, RLivePEConductors));
            }
            if (LLivePEConductors != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.LLivePEConductors, LLivePEConductors));
            }
            // These limits and ratings are matched exactly like the values above, each against its
            // own identically named field.
            if (MaxLetThroughEnergy != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.MaxLetThroughEnergy, MaxLetThroughEnergy));
            }
            if (MaxShortCircuitPeakCurrent != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.MaxShortCircuitPeakCurrent, MaxShortCircuitPeakCurrent));
            }
            if (BusbarTrunkingWeight != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.BusbarTrunkingWeight, BusbarTrunkingWeight));
            }
            if (CurrentCarryingCapacity != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CurrentCarryingCapacity, CurrentCarryingCapacity));
            }
            // The three orientation factors each map to a field of the same name and are
            // independent equalities.
            if (CorrectionFactorLandscape != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorLandscape, CorrectionFactorLandscape));
            }
            if (CorrectionFactorPortrait != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorPortrait, CorrectionFactorPortrait));
            }
            if (CorrectionFactorVertical != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorVertical, CorrectionFactorVertical));
            }
            // The twelve temperature factors run from 10 to 65 in steps of 5, and each maps to the
            // field with the same suffix. Supplying several of them narrows the result to rows
            // matching all of them.
            if (CorrectionFactorTemperature10 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature10, CorrectionFactorTemperature10));
            }
            if (CorrectionFactorTemperature15 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature15, CorrectionFactorTemperature15));
            }
            if (CorrectionFactorTemperature20 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature20, CorrectionFactorTemperature20));
            }
            if (CorrectionFactorTemperature25 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature25, CorrectionFactorTemperature25));
            }
            if (CorrectionFactorTemperature30 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature30, CorrectionFactorTemperature30));
            }
            if (CorrectionFactorTemperature35 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature35, CorrectionFactorTemperature35));
            }
            if (CorrectionFactorTemperature40 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature40, CorrectionFactorTemperature40));
            }
            if (CorrectionFactorTemperature45 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature45, CorrectionFactorTemperature45));
            }
            if (CorrectionFactorTemperature50 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature50, CorrectionFactorTemperature50));
            }
            if (CorrectionFactorTemperature55 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature55, CorrectionFactorTemperature55));
            }
            if (CorrectionFactorTemperature60 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature60, CorrectionFactorTemperature60));
            }
            if (CorrectionFactorTemperature65 != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.CorrectionFactorTemperature65, CorrectionFactorTemperature65));
            }
            // Obsolete is matched as a bool. False adds Equals(Obsolete, false), while leaving it
            // null adds no criterion, so rows are not filtered on this column at all.
            if (Obsolete != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Obsolete, Obsolete));
            }
            // Named GUID here but targeting the Guid field, which GetPropertyMapping maps to the
            // column GUID. The string is compared as passed.
            if (GUID != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Guid, GUID));
            }
            // TypeID is matched as an int, the same type GetInt returns for it when read.
            if (TypeID != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.TypeID, TypeID));
            }
            if (ResistanceManuallyCalculated != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.ResistanceManuallyCalculated, ResistanceManuallyCalculated));
            }
            if (MaxOperationalTemperature != null)
            {
                criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.MaxOperationalTemperature, MaxOperationalTemperature));
            }

            // Joins every collected criterion into one conjunction and returns it. The list itself
            // is discarded.
            return CriteriaBase<FE_BusbarTrunking>.And(criteria.ToArray());
        }

        /// <summary>
        /// Builds one entity from the reader's current row; the reader must already be on a row,
        /// since this method never calls Read. The ID is read first and passed to
        /// createInstanceFromId to obtain the object to fill. Every other mapped column is then
        /// copied onto that object through DataReaderReader, with PropertyMapping turning each
        /// field into its column name.
        /// </summary>
        public override BusbarTrunking MapEntityFromReader(IDataReader reader, Func<int, BusbarTrunking> createInstanceFromId)
        {
            // Whatever object createInstanceFromId returns for this ID is filled in place. Each
            // property set below overwrites the value it held before.
            BusbarTrunking entity =
                createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_BusbarTrunking.ID]));
            entity.Manufacturer = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.Manufacturer]);
            entity.BusbarTrunkingId = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.BusbarTrunkingId]);
            // The column is read as an int and narrowed to short before the enum cast, mirroring
            // the (short) cast in MapEntityToProperties. A stored 1 becomes the DefinitionEnum
            // member whose value is 1.
            entity.DefinitionType = (DefinitionEnum)(short) DataReaderReader.GetInt(reader, PropertyMapping[FE_BusbarTrunking.DefinitionType]);
            entity.IPClass = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.IPClass]);
            // String2DefaultConductorMaterial turns the stored string back into the enum. It is
            // the counterpart of the ConductorMaterial2String call used when writing and in
            // GetCriteria.
            entity.ConductorMaterial = EnumTranslator.String2DefaultConductorMaterial(DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.ConductorMaterial]));
            // Read as a 16-bit integer, matching the short? type that GetCriteria accepts for this
            // field.
            entity.NoOfLiveConductors = DataReaderReader.GetInt16(reader, PropertyMapping[FE_BusbarTrunking.NoOfLiveConductors]);
            // String2ConductorRatio reverses the ConductorRatio2String conversion applied on
            // write.
            entity.NPENConductorRatio = EnumTranslator.String2ConductorRatio(DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.NPENConductorRatio]));
            // Read from the ModifiedDate column and assigned as returned, with no conversion on
            // the way in.
            entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_BusbarTrunking.LastModified]);
            entity.MaxVoltageLevel = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.MaxVoltageLevel]);
            entity.ArticleNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.ArticleNumber]);
            entity.LineConductorCsa = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.LineConductorCsa]);
            entity.NConductorCsa = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.NConductorCsa]);
            entity.PEConductorCsa = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.PEConductorCsa]);

            // The values from here through the temperature factors are plain float columns, read
            // one to one with no conversion. MapEntityToProperties writes the same set back.
            entity.Rpos = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.Rpos]);
            entity.Lpos = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.Lpos]);
            entity.R0N = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.R0N]);
            entity.L0N = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.L0N]);
            entity.R0PEN = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.R0PEN]);
            entity.L0PEN = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.L0PEN]);
            entity.RLivePEConductors = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.RLivePEConductors]);
            entity.LLivePEConductors = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.LLivePEConductors]);
            entity.MaxLetThroughEnergy = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.MaxLetThroughEnergy]);
            entity.MaxShortCircuitPeakCurrent = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.MaxShortCircuitPeakCurrent]);
            entity.BusbarTrunkingWeight = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.BusbarTrunkingWeight]);
            entity.CurrentCarryingCapacity = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CurrentCarryingCapacity]);
            entity.CorrectionFactorLandscape = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorLandscape]);
            entity.CorrectionFactorPortrait = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorPortrait]);
            entity.CorrectionFactorVertical = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorVertical]);
            entity.CorrectionFactorTemperature10 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature10]);
            entity.CorrectionFactorTemperature15 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature15]);
            entity.CorrectionFactorTemperature20 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature20]);
            entity.CorrectionFactorTemperature25 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature25]);
            entity.CorrectionFactorTemperature30 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature30]);
            entity.CorrectionFactorTemperature35 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature35]);
            entity.CorrectionFactorTemperature40 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature40]);
            entity.CorrectionFactorTemperature45 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature45]);
            entity.CorrectionFactorTemperature50 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature50]);
            entity.CorrectionFactorTemperature55 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature55]);
            entity.CorrectionFactorTemperature60 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature60]);
            entity.CorrectionFactorTemperature65 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.CorrectionFactorTemperature65]);
            // Obsolete and ResistanceManuallyCalculated are read as bools and TypeID as an int.
            // Guid stays a string and comes from the column named GUID.
            entity.Obsolete = DataReaderReader.GetBool(reader, PropertyMapping[FE_BusbarTrunking.Obsolete]);
            entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunking.Guid]);
            entity.TypeID = DataReaderReader.GetInt(reader, PropertyMapping[FE_BusbarTrunking.TypeID]);
            entity.ResistanceManuallyCalculated = DataReaderReader.GetBool(reader, PropertyMapping[FE_BusbarTrunking.ResistanceManuallyCalculated]);
            entity.MaxOperationalTemperature = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BusbarTrunking.MaxOperationalTemperature]);

            // Returns the object supplied by createInstanceFromId, now holding this row's values.
            return entity;
        }

        /// <summary>
        /// Reads one field from the current row and returns it boxed as object. It uses the same
        /// DataReaderReader call and conversion that MapEntityFromReader uses for that field, so
        /// DefinitionType, for example, comes back as a DefinitionEnum rather than a number. A
        /// field added to FE_BusbarTrunking needs a case here, as well as entries in both
        /// dictionaries and in MapEntityFromReader.
        /// </summary>
        public override object GetPropertyFromReader(FE_BusbarTrunking prop, IDataReader reader)
        {
            // The column name is looked up once, before the switch, and every case below uses it.
            string propertyName = PropertyMapping[prop];

            // Cases are grouped by the reader call they need. Fields with the same stored type
            // share one return.
            switch (prop)
            {
                case FE_BusbarTrunking.NPENConductorRatio:
                    return EnumTranslator.String2ConductorRatio(DataReaderReader.GetString(reader, propertyName));
                case FE_BusbarTrunking.Manufacturer:
                case FE_BusbarTrunking.BusbarTrunkingId:
                case FE_BusbarTrunking.IPClass:
                case FE_BusbarTrunking.ArticleNumber:
                case FE_BusbarTrunking.Guid:
                    return DataReaderReader.GetString(reader, propertyName);
                // Enum fields are converted exactly as in MapEntityFromReader, so callers receive
                // enum values rather than the raw strings or numbers held in the column.
                case FE_BusbarTrunking.ConductorMaterial:
                    return EnumTranslator.String2DefaultConductorMaterial(DataReaderReader.GetString(reader, propertyName));
                case FE_BusbarTrunking.DefinitionType:
                    return (DefinitionEnum)(short) DataReaderReader.GetInt(reader, propertyName);
                case FE_BusbarTrunking.Obsolete:
                case FE_BusbarTrunking.ResistanceManuallyCalculated:
                    return DataReaderReader.GetBool(reader, propertyName);
                case FE_BusbarTrunking.ID:
                case FE_BusbarTrunking.TypeID:
                    return DataReaderReader.GetInt(reader, propertyName);
                case FE_BusbarTrunking.NoOfLiveConductors:
                    // NoOfLiveConductors is the only field read with GetInt16. ID and TypeID above
                    // use GetInt.
                    return DataReaderReader.GetInt16(reader, propertyName);
                case FE_BusbarTrunking.MaxVoltageLevel:
                case FE_BusbarTrunking.LineConductorCsa:
                case FE_BusbarTrunking.NConductorCsa:
                case FE_BusbarTrunking.PEConductorCsa:
                case FE_BusbarTrunking.Rpos:
                case FE_BusbarTrunking.Lpos:
                case FE_BusbarTrunking.R0N:
                case FE_BusbarTrunking.L0N:
                case FE_BusbarTrunking.R0PEN:
                case FE_BusbarTrunking.L0PEN:
                case FE_BusbarTrunking.RLivePEConductors:
                case FE_BusbarTrunking.LLivePEConductors:
                case FE_BusbarTrunking.MaxLetThroughEnergy:
                case FE_BusbarTrunking.MaxShortCircuitPeakCurrent:
                case FE_BusbarTrunking.BusbarTrunkingWeight:
                case FE_BusbarTrunking.CurrentCarryingCapacity:
                case FE_BusbarTrunking.CorrectionFactorLandscape:
                case FE_BusbarTrunking.CorrectionFactorPortrait:
                case FE_BusbarTrunking.CorrectionFactorVertical:
                case FE_BusbarTrunking.CorrectionFactorTemperature10:
                case FE_BusbarTrunking.CorrectionFactorTemperature15:
                case FE_BusbarTrunking.CorrectionFactorTemperature20:
                case FE_BusbarTrunking.CorrectionFactorTemperature25:
                case FE_BusbarTrunking.CorrectionFactorTemperature30:
                case FE_BusbarTrunking.CorrectionFactorTemperature35:
                case FE_BusbarTrunking.CorrectionFactorTemperature40:
                case FE_BusbarTrunking.CorrectionFactorTemperature45:
                case FE_BusbarTrunking.CorrectionFactorTemperature50:
                case FE_BusbarTrunking.CorrectionFactorTemperature55:
                case FE_BusbarTrunking.CorrectionFactorTemperature60:
                case FE_BusbarTrunking.CorrectionFactorTemperature65:
                case FE_BusbarTrunking.MaxOperationalTemperature:
                    // All float columns, including the twelve temperature factors, share this
                    // single read.
                    return DataReaderReader.GetFloat(reader, propertyName);
                case FE_BusbarTrunking.LastModified:
                    return DataReaderReader.GetDateTime(reader, propertyName);
                // Every field listed in GetPropertyMapping has a case above, so this branch is
                // reached only for a FE_BusbarTrunking value outside that list. It throws
                // NotImplementedException instead of returning a value.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the field-to-value set for one entity, with one entry per field in
        /// GetPropertyMapping, ID included, each in its stored form. ConductorMaterial and
        /// NPENConductorRatio become strings through EnumTranslator, DefinitionType becomes a
        /// short, and LastModified passes through TimeConverter.ToTheSecond. All other values are
        /// taken from the entity as they are. Each conversion must stay the inverse of the one in
        /// MapEntityFromReader, and GetCriteria uses the same conversions so that filters match
        /// what was written.
        /// </summary>
        protected override Dictionary<FE_BusbarTrunking, object> MapEntityToProperties(IBusbarTrunking entity)
        {
            // A new dictionary is built on every call and captures the entity's values at that
            // moment.
            return new Dictionary<FE_BusbarTrunking, object>()
            {
                {FE_BusbarTrunking.ID, entity.ID},
                {FE_BusbarTrunking.Manufacturer, entity.Manufacturer},
                {FE_BusbarTrunking.BusbarTrunkingId, entity.BusbarTrunkingId},
                {FE_BusbarTrunking.DefinitionType, (short)entity.DefinitionType},
                {FE_BusbarTrunking.IPClass, entity.IPClass},
                {FE_BusbarTrunking.ConductorMaterial, EnumTranslator.ConductorMaterial2String(entity.ConductorMaterial)},
                {FE_BusbarTrunking.NoOfLiveConductors, entity.NoOfLiveConductors},
                {FE_BusbarTrunking.NPENConductorRatio, EnumTranslator.ConductorRatio2String(entity.NPENConductorRatio)},
                {FE_BusbarTrunking.LastModified, TimeConverter.ToTheSecond(entity.LastModified)},
                {FE_BusbarTrunking.MaxVoltageLevel, entity.MaxVoltageLevel},
                {FE_BusbarTrunking.ArticleNumber, entity.ArticleNumber},
                {FE_BusbarTrunking.LineConductorCsa, entity.LineConductorCsa},
                {FE_BusbarTrunking.NConductorCsa, entity.NConductorCsa},
                {FE_BusbarTrunking.PEConductorCsa, entity.PEConductorCsa},
                {FE_BusbarTrunking.Rpos, entity.Rpos},
                {FE_BusbarTrunking.Lpos, entity.Lpos},
                {FE_BusbarTrunking.R0N, entity.R0N},
                {FE_BusbarTrunking.L0N, entity.L0N},
                {FE_BusbarTrunking.R0PEN, entity.R0PEN},
                {FE_BusbarTrunking.L0PEN, entity.L0PEN},
                {FE_BusbarTrunking.RLivePEConductors, entity.RLivePEConductors},
                {FE_BusbarTrunking.LLivePEConductors, entity.LLivePEConductors},
                {FE_BusbarTrunking.MaxLetThroughEnergy, entity.MaxLetThroughEnergy},
                {FE_BusbarTrunking.MaxShortCircuitPeakCurrent, entity.MaxShortCircuitPeakCurrent},
                {FE_BusbarTrunking.BusbarTrunkingWeight, entity.BusbarTrunkingWeight},
                {FE_BusbarTrunking.CurrentCarryingCapacity, entity.CurrentCarryingCapacity},
                {FE_BusbarTrunking.CorrectionFactorLandscape, entity.CorrectionFactorLandscape},
                {FE_BusbarTrunking.CorrectionFactorPortrait, entity.CorrectionFactorPortrait},
                {FE_BusbarTrunking.CorrectionFactorVertical, entity.CorrectionFactorVertical},
                {FE_BusbarTrunking.CorrectionFactorTemperature10, entity.CorrectionFactorTemperature10},
                {FE_BusbarTrunking.CorrectionFactorTemperature15, entity.CorrectionFactorTemperature15},
                {FE_BusbarTrunking.CorrectionFactorTemperature20, entity.CorrectionFactorTemperature20},
                {FE_BusbarTrunking.CorrectionFactorTemperature25, entity.CorrectionFactorTemperature25},
                {FE_BusbarTrunking.CorrectionFactorTemperature30, entity.CorrectionFactorTemperature30},
                {FE_BusbarTrunking.CorrectionFactorTemperature35, entity.CorrectionFactorTemperature35},
                {FE_BusbarTrunking.CorrectionFactorTemperature40, entity.CorrectionFactorTemperature40},
                {FE_BusbarTrunking.CorrectionFactorTemperature45, entity.CorrectionFactorTemperature45},
                {FE_BusbarTrunking.CorrectionFactorTemperature50, entity.CorrectionFactorTemperature50},
                {FE_BusbarTrunking.CorrectionFactorTemperature55, entity.CorrectionFactorTemperature55},
                {FE_BusbarTrunking.CorrectionFactorTemperature60, entity.CorrectionFactorTemperature60},
                {FE_BusbarTrunking.CorrectionFactorTemperature65, entity.CorrectionFactorTemperature65},
                {FE_BusbarTrunking.Obsolete, entity.Obsolete},
                {FE_BusbarTrunking.Guid, entity.Guid},
                {FE_BusbarTrunking.TypeID, entity.TypeID},
                {FE_BusbarTrunking.ResistanceManuallyCalculated, entity.ResistanceManuallyCalculated},
                {FE_BusbarTrunking.MaxOperationalTemperature, entity.MaxOperationalTemperature},
            };
        }

        /// <summary>
        /// Pairs each field with its column name. Most names equal the field name; the two
        /// exceptions are LastModified, stored in ModifiedDate, and Guid, stored in GUID. No other
        /// column names appear in this class, so a column rename is reflected in this dictionary.
        /// </summary>
        protected override Dictionary<FE_BusbarTrunking, string> GetPropertyMapping()
        {
            // The keys match those of MapEntityToProperties entry for entry, and
            // GetPropertyFromReader has a case for each of them.
            return new Dictionary<FE_BusbarTrunking, string>()
                   {
                       {FE_BusbarTrunking.ID, "ID" },
                       {FE_BusbarTrunking.Manufacturer, "Manufacturer"},
                       {FE_BusbarTrunking.BusbarTrunkingId, "BusbarTrunkingId"},
                       {FE_BusbarTrunking.DefinitionType, "DefinitionType"},
                       {FE_BusbarTrunking.IPClass, "IPClass"},
                       {FE_BusbarTrunking.ConductorMaterial, "ConductorMaterial"},
                       {FE_BusbarTrunking.NoOfLiveConductors, "NoOfLiveConductors"},
                       {FE_BusbarTrunking.NPENConductorRatio, "NPENConductorRatio"},
                       {FE_BusbarTrunking.LastModified, "ModifiedDate"},
                       {FE_BusbarTrunking.MaxVoltageLevel, "MaxVoltageLevel"},
                       {FE_BusbarTrunking.ArticleNumber, "ArticleNumber"},
                       {FE_BusbarTrunking.LineConductorCsa, "LineConductorCsa"},
                       {FE_BusbarTrunking.NConductorCsa, "NConductorCsa"},
                       {FE_BusbarTrunking.PEConductorCsa, "PEConductorCsa"},
                       {FE_BusbarTrunking.Rpos, "Rpos"},
                       {FE_BusbarTrunking.Lpos, "Lpos"},
                       {FE_BusbarTrunking.R0N, "R0N"},
                       {FE_BusbarTrunking.L0N, "L0N"},
                       {FE_BusbarTrunking.R0PEN, "R0PEN"},
                       {FE_BusbarTrunking.L0PEN, "L0PEN"},
                       {FE_BusbarTrunking.RLivePEConductors, "RLivePEConductors"},
                       {FE_BusbarTrunking.LLivePEConductors, "LLivePEConductors"},
                       {FE_BusbarTrunking.MaxLetThroughEnergy, "MaxLetThroughEnergy"},
                       {FE_BusbarTrunking.MaxShortCircuitPeakCurrent, "MaxShortCircuitPeakCurrent"},
                       {FE_BusbarTrunking.BusbarTrunkingWeight, "BusbarTrunkingWeight"},
                       {FE_BusbarTrunking.CurrentCarryingCapacity, "CurrentCarryingCapacity"},
                       {FE_BusbarTrunking.CorrectionFactorLandscape, "CorrectionFactorLandscape"},
                       {FE_BusbarTrunking.CorrectionFactorPortrait, "CorrectionFactorPortrait"},
                       {FE_BusbarTrunking.CorrectionFactorVertical, "CorrectionFactorVertical"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature10, "CorrectionFactorTemperature10"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature15, "CorrectionFactorTemperature15"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature20, "CorrectionFactorTemperature20"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature25, "CorrectionFactorTemperature25"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature30, "CorrectionFactorTemperature30"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature35, "CorrectionFactorTemperature35"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature40, "CorrectionFactorTemperature40"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature45, "CorrectionFactorTemperature45"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature50, "CorrectionFactorTemperature50"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature55, "CorrectionFactorTemperature55"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature60, "CorrectionFactorTemperature60"},
                       {FE_BusbarTrunking.CorrectionFactorTemperature65, "CorrectionFactorTemperature65"},
                       {FE_BusbarTrunking.Obsolete, "Obsolete"},
                       {FE_BusbarTrunking.Guid, "GUID"},
                       {FE_BusbarTrunking.TypeID, "TypeID"},
                       {FE_BusbarTrunking.ResistanceManuallyCalculated, "ResistanceManuallyCalculated"},
                       {FE_BusbarTrunking.MaxOperationalTemperature, "MaxOperationalTemperature"},
                   };
        }

        /// <summary>
        /// Names ID as the identifying field. It is the same field that MapEntityFromReader reads
        /// first, to obtain the instance through createInstanceFromId.
        /// </summary>
        public override FE_BusbarTrunking GetIdProperty()
        {
            return FE_BusbarTrunking.ID;
        }
    }
}
