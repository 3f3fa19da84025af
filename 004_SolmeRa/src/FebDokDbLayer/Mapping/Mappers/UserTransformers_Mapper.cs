/*
 * Maps user-defined transformer records between the "UserTransformers" table and UserTransformer
 * entities, with FE_UserTransformer enum values as the shared keys. GetPropertyMapping pairs each
 * key with a column name, and the reading methods find their columns by looking those keys up in
 * PropertyMapping. MapEntityFromReader and GetPropertyFromReader read a whole row or one column;
 * MapEntityToProperties gives the value to write for each key. GetCriteria turns optional
 * arguments into an AND filter over the same keys. Adding a column means adding its key to
 * GetPropertyMapping, MapEntityToProperties, both reader methods and GetCriteria, or the unmatched
 * parts will miss it or throw.
 */
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;
using System.Data;

namespace FebDokDbLayer.Mapping.Mappers
{
    /// <summary>
    /// Type arguments are the concrete entity, the interface read when writing, and the enum whose
    /// values name each mapped property.
    /// </summary>
    public class UserTransformers_Mapper : MapperBase<UserTransformer, IUserTransformer, FE_UserTransformer>
    {
        // --------------------------------------------------------------------
        // propertz
        // --------------------------------------------------------------------

        protected override string GetTableName() => "UserTransformers";

        // --------------------------------------------------------------------
        // methods
        // --------------------------------------------------------------------

        public static CriteriaBase<FE_UserTransformer> GetCriteria(
            int? ID = null, string TransformerGUID = null, string TransformerName = null, string TransformerManufacturer = null, string TransformerTypeDesignation = null,
            VectorGroupEnum? VectorGroup = null, float? RatedTotalPower = null, float? RatedVoltagePrimary = null, float? RatedVoltageSecondary = null,
            float? ShortCircuitVoltageR = null, float? ShortCircuitVoltageX = null, float? R0Rpos = null, float? X0Xpos = null, float? MagnetizingCurrent = null,
            bool? NeutralSecondaryWindingEarthed = null, DateTime? LastModified = null)
        {
            // Each non-null argument adds exactly one equality test and each null one is skipped,
            // so null means "no filter on this field". For example, GetCriteria(TransformerName:
            // "T1", RatedVoltagePrimary: 20f) yields And(Name == "T1", RatedVoltagePrimary ==
            // 20f).
            var criteriaList = new List<CriteriaBase<FE_UserTransformer>>();

            if (ID != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.ID, ID));
            // Argument names differ from the enum keys here: TransformerGUID filters on Guid, and
            // the three Transformer* strings filter on Name, Manufacturer and TypeDesignation.
            if (TransformerGUID != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.Guid, TransformerGUID));
            if (TransformerName != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.Name, TransformerName));
            if (TransformerManufacturer != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.Manufacturer, TransformerManufacturer));
            if (TransformerTypeDesignation != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.TypeDesignation, TransformerTypeDesignation));

            // The enum value is passed as it is, while the reader casts the stored column to and
            // from int, so the comparison relies on CriteriaBase handling the enum.
            if (VectorGroup != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.VectorGroup, VectorGroup));
            if (RatedTotalPower != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.RatedTotalPower, RatedTotalPower));
            if (RatedVoltagePrimary != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.RatedVoltagePrimary, RatedVoltagePrimary));
            if (RatedVoltageSecondary != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.RatedVoltageSecondary, RatedVoltageSecondary));
            if (ShortCircuitVoltageR != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.ShortCircuitVoltageR, ShortCircuitVoltageR));

            if (ShortCircuitVoltageX != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.ShortCircuitVoltageX, ShortCircuitVoltageX));
            if (R0Rpos != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.R0Rpos, R0Rpos));
            if (X0Xpos != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.X0Xpos, X0Xpos));
            if (MagnetizingCurrent != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.MagnetizingCurrent, MagnetizingCurrent));
            if (NeutralSecondaryWindingEarthed != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.NeutralSecondaryWindingEarthed, NeutralSecondaryWindingEarthed));

            // Written values go through TimeConverter.ToTheSecond in MapEntityToProperties, so a
            // filter value must match what that call stored to find the row.
            if (LastModified != null) criteriaList.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.LastModified, LastModified));

            // All collected tests are joined with And, so a row must satisfy every given argument.
            return CriteriaBase<FE_UserTransformer>.And(criteriaList.ToArray());
        }

        /// <summary>
        /// Builds one entity from the reader's current row, looking up every column by name through
        /// PropertyMapping rather than by ordinal position.
        /// </summary>
        public override UserTransformer MapEntityFromReader(IDataReader reader, Func<int, UserTransformer> createInstanceFromSample)
        {
            // The ID is read first because the caller's factory needs it to create the instance;
            // all other fields are set on the returned object afterwards.
            var returnValue = createInstanceFromSample(DataReaderReader.GetInt(reader, PropertyMapping[FE_UserTransformer.ID]));

            returnValue.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_UserTransformer.Guid]);
            returnValue.TransformerName = DataReaderReader.GetString(reader, PropertyMapping[FE_UserTransformer.Name]);
            returnValue.TransformerManufacturer = DataReaderReader.GetString(reader, PropertyMapping[FE_UserTransformer.Manufacturer]);
            returnValue.TransformerTypeDesignation = DataReaderReader.GetString(reader, PropertyMapping[FE_UserTransformer.TypeDesignation]);
            // The column holds an int; a C# enum cast does not check range, so an integer with no
            // named VectorGroupEnum member still produces a value instead of failing.
            returnValue.VectorGroup = (VectorGroupEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_UserTransformer.VectorGroup]);
            returnValue.RatedTotalPower = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.RatedTotalPower]);
            returnValue.RatedVoltagePrimary = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.RatedVoltagePrimary]);
            returnValue.RatedVoltageSecondary = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.RatedVoltageSecondary]);
            returnValue.ShortCircuitVoltageR = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.ShortCircuitVoltageR]);
            returnValue.ShortCircuitVoltageX = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.ShortCircuitVoltageX]);
            returnValue.R0Rpos = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.R0Rpos]);
            returnValue.X0Xpos = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.X0Xpos]);
            returnValue.MagnetizingCurrent = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserTransformer.MagnetizingCurrent]);
            returnValue.NeutralSecondaryWindingEarthed = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserTransformer.NeutralSecondaryWindingEarthed]);
            // LastModified is stored in the "ModifiedDate" column, per GetPropertyMapping.
            returnValue.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_UserTransformer.LastModified]);

            return returnValue;
        }

        /// <summary>
        /// Reads a single property's column and returns it boxed, using the same reader call and
        /// cast that MapEntityFromReader uses for that property, so both paths yield the same
        /// types.
        /// </summary>
        public override object GetPropertyFromReader(FE_UserTransformer prop, IDataReader reader)
        {
            var columnName = PropertyMapping[prop];

            // Keys reading the same type share one case; VectorGroup gets its own case because it
            // needs the enum cast after reading an int.
            switch (prop)
            {
                case FE_UserTransformer.Guid:
                case FE_UserTransformer.Name:
                case FE_UserTransformer.Manufacturer:
                case FE_UserTransformer.TypeDesignation:
                    return DataReaderReader.GetString(reader, columnName);

                case FE_UserTransformer.NeutralSecondaryWindingEarthed:
                    return DataReaderReader.GetBool(reader, columnName);

                case FE_UserTransformer.ID:
                    return DataReaderReader.GetInt(reader, columnName);

                case FE_UserTransformer.VectorGroup:
                    return (VectorGroupEnum)DataReaderReader.GetInt(reader, columnName);

                case FE_UserTransformer.RatedTotalPower:
                case FE_UserTransformer.RatedVoltagePrimary:
                case FE_UserTransformer.RatedVoltageSecondary:
                case FE_UserTransformer.ShortCircuitVoltageR:
                case FE_UserTransformer.ShortCircuitVoltageX:
                case FE_UserTransformer.R0Rpos:
                case FE_UserTransformer.X0Xpos:
                case FE_UserTransformer.MagnetizingCurrent:
                    return DataReaderReader.GetFloat(reader, columnName);

                case FE_UserTransformer.LastModified:
                    return DataReaderReader.GetDateTime(reader, columnName);

                // Any key without a case, for instance a newly added enum member, throws
                // NotImplementedException here.
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Write-side counterpart of MapEntityFromReader, giving one value per key, the ID
        /// included; it reads from the interface type, so any IUserTransformer implementation can
        /// be written.
        /// </summary>
        protected override Dictionary<FE_UserTransformer, object> MapEntityToProperties(IUserTransformer entity)
        {
            return new Dictionary<FE_UserTransformer, object>
            {
                { FE_UserTransformer.ID, entity.ID },
                { FE_UserTransformer.Guid, entity.Guid },
                { FE_UserTransformer.Name, entity.TransformerName },
                { FE_UserTransformer.Manufacturer, entity.TransformerManufacturer },
                { FE_UserTransformer.TypeDesignation, entity.TransformerTypeDesignation },

                { FE_UserTransformer.VectorGroup, entity.VectorGroup },
                { FE_UserTransformer.RatedTotalPower, entity.RatedTotalPower },
                { FE_UserTransformer.RatedVoltagePrimary, entity.RatedVoltagePrimary },
                { FE_UserTransformer.RatedVoltageSecondary, entity.RatedVoltageSecondary },
                { FE_UserTransformer.ShortCircuitVoltageR, entity.ShortCircuitVoltageR },

                { FE_UserTransformer.ShortCircuitVoltageX, entity.ShortCircuitVoltageX },
                { FE_UserTransformer.R0Rpos, entity.R0Rpos },
                { FE_UserTransformer.X0Xpos, entity.X0Xpos },
                { FE_UserTransformer.MagnetizingCurrent, entity.MagnetizingCurrent },
                { FE_UserTransformer.NeutralSecondaryWindingEarthed, entity.NeutralSecondaryWindingEarthed },

                { FE_UserTransformer.LastModified, TimeConverter.ToTheSecond(entity.LastModified) }
            };
        }

        /// <summary>
        /// Column names for each key; most match the key name, but Guid maps to "GUID" and
        /// LastModified to "ModifiedDate".
        /// </summary>
        protected override Dictionary<FE_UserTransformer, string> GetPropertyMapping()
        {
            return new Dictionary<FE_UserTransformer, string>
            {
                {FE_UserTransformer.ID, "ID"},
                {FE_UserTransformer.Guid, "GUID"},
                {FE_UserTransformer.Name, "Name"},
                {FE_UserTransformer.Manufacturer, "Manufacturer"},
                {FE_UserTransformer.TypeDesignation, "TypeDesignation"},

                {FE_UserTransformer.VectorGroup, "VectorGroup"},
                {FE_UserTransformer.RatedTotalPower, "RatedTotalPower"},
                {FE_UserTransformer.RatedVoltagePrimary, "RatedVoltagePrimary"},
                {FE_UserTransformer.RatedVoltageSecondary, "RatedVoltageSecondary"},
                {FE_UserTransformer.ShortCircuitVoltageR, "ShortCircuitVoltageR"},

                {FE_UserTransformer.ShortCircuitVoltageX, "ShortCircuitVoltageX"},
                {FE_UserTransformer.R0Rpos, "R0Rpos"},
                {FE_UserTransformer.X0Xpos, "X0Xpos"},
                {FE_UserTransformer.MagnetizingCurrent, "MagnetizingCurrent"},
                {FE_UserTransformer.NeutralSecondaryWindingEarthed, "NeutralSecondaryWindingEarthed"},

                {FE_UserTransformer.LastModified, "ModifiedDate"}
            };
        }

        /// <summary>
        /// Names ID as the property that identifies a row, matching the ID that MapEntityFromReader
        /// hands to the instance factory.
        /// </summary>
        public override FE_UserTransformer GetIdProperty()
        {
            return FE_UserTransformer.ID;
        }
    }
}
