/*
 * Maps generator records between the UserGenerators table and UserGenerator entities, using the
 * FE_UserGenerator enum as the key for every column. GetPropertyMapping ties each of the 21 keys
 * to a column name, and the other members read or write through that map. MapEntityToProperties
 * turns an IUserGenerator into key/value pairs for writing. MapEntityFromReader builds a whole
 * entity from a data reader row, and GetPropertyFromReader reads one column with the reader call
 * that matches its type. GetCriteria builds a query filter from optional arguments, so a new
 * column has to be added to all five of these members to keep them in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebDokDbLayer.Mapping.Mappers
{
    /// <summary>
    /// The three type arguments are the entity built on reads, the interface consumed on writes,
    /// and the enum of column keys shared by every member below.
    /// </summary>
    public class UserGenerators_Mapper : MapperBase<UserGenerator, IUserGenerator, FE_UserGenerator>
    {
	/// <summary>
	/// Table name handed to the base class; the column names themselves come from
	/// GetPropertyMapping.
	/// </summary>
	protected override string GetTableName() => "UserGenerators";

        /// <summary>
        /// Builds an AND filter from whichever arguments are supplied; every argument defaults to
        /// null, and a null argument leaves that column out of the filter.
        /// </summary>
        public static CriteriaBase<FE_UserGenerator> GetCriteria(
            int? ID = null

            ,string GeneratorGUID = null

            ,string GeneratorName = null

            ,string GeneratorManufacturer = null

            ,string GeneratorTypeDesignation = null

            ,float? RatedTotalPower = null

            ,float? RatedPower = null

            ,float? RatedVoltage = null

            ,float? StatorResistance = null

            ,float? SubtransientReactance = null

            ,float? TransientReactance = null

            ,float? SyncronousReactance = null

            ,float? NegativeSequenceReactance = null

            ,float? ZeroSequenceReactance = null

            ,float? SubtransientTimeConstant = null

            ,float? TransientTimeConstant = null

            ,float? GeneratorCurrentAtFullOpening = null

            ,float? TimeToStartOfRegulator = null

            ,float? TimeToFullOpening = null

            ,bool? VoltageRegulator = null

            ,DateTime? ModifiedDate = null)
        {
            // Collects one equality criterion per non-null argument, in parameter order.
            var list = new List<CriteriaBase<FE_UserGenerator>>();

            if (ID != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.ID, ID));

            // Parameter names differ from the keys here: GeneratorGUID filters the Guid key, whose
            // column is GUID, and the Generator-prefixed names filter Name, Manufacturer and
            // TypeDesignation.
            if (GeneratorGUID != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.Guid, GeneratorGUID));

            if (GeneratorName != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.Name, GeneratorName));

            if (GeneratorManufacturer != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.Manufacturer, GeneratorManufacturer));

            if (GeneratorTypeDesignation != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.TypeDesignation, GeneratorTypeDesignation));

            if (RatedTotalPower != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.RatedTotalPower, RatedTotalPower));

            if (RatedPower != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.RatedPower, RatedPower));

            if (RatedVoltage != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.RatedVoltage, RatedVoltage));

            if (StatorResistance != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.StatorResistance, StatorResistance));

            if (SubtransientReactance != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.SubtransientReactance, SubtransientReactance));

            if (TransientReactance != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.TransientReactance, TransientReactance));

            if (SyncronousReactance != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.SyncronousReactance, SyncronousReactance));

            if (NegativeSequenceReactance != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.NegativeSequenceReactance, NegativeSequenceReactance));

            if (ZeroSequenceReactance != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.ZeroSequenceReactance, ZeroSequenceReactance));

            if (SubtransientTimeConstant != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.SubtransientTimeConstant, SubtransientTimeConstant));

            if (TransientTimeConstant != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.TransientTimeConstant, TransientTimeConstant));

            if (GeneratorCurrentAtFullOpening != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.GeneratorCurrentAtFullOpening, GeneratorCurrentAtFullOpening));

            if (TimeToStartOfRegulator != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.TimeToStartOfRegulator, TimeToStartOfRegulator));

            if (TimeToFullOpening != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.TimeToFullOpening, TimeToFullOpening));

            // A VoltageRegulator of false is not null, so it still adds a filter; only null leaves
            // the column unfiltered.
            if (VoltageRegulator != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.VoltageRegulator, VoltageRegulator));

            // ModifiedDate filters the LastModified key, which GetPropertyMapping sends to the
            // ModifiedDate column.
            if (ModifiedDate != null) 
                list.Add(CriteriaBase<FE_UserGenerator>
                    .Equals(FE_UserGenerator.LastModified, ModifiedDate));

            // Every collected criterion is joined with And, so a row must match all supplied
            // arguments; for example, GeneratorName "G1" with RatedPower 5 gives two criteria and
            // matches only rows holding both values.
            return CriteriaBase<FE_UserGenerator>.And(list.ToArray());
        }


	/// <summary>
	/// Reads the row's ID first and hands it to the caller's factory, which yields the instance to
	/// fill. The remaining columns are then copied onto that instance, using the column names from
	/// PropertyMapping.
	/// </summary>
	public override UserGenerator MapEntityFromReader(IDataReader reader, Func<int, UserGenerator> createInstanceFromSample)
	{
		 // The factory receives the ID as an int, read with GetInt, the same call
		 // GetPropertyFromReader uses for the ID key.
		 var entity = createInstanceFromSample(DataReaderReader.GetInt(reader, PropertyMapping[FE_UserGenerator.ID]));

            // Strings come first, then the fourteen float columns, the bool and the date, the same
            // type grouping the switch in GetPropertyFromReader uses.
            entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_UserGenerator.Guid]);
            entity.GeneratorName = DataReaderReader.GetString(reader, PropertyMapping[FE_UserGenerator.Name]);
            entity.GeneratorManufacturer = DataReaderReader.GetString(reader, PropertyMapping[FE_UserGenerator.Manufacturer]);
            entity.GeneratorTypeDesignation = DataReaderReader.GetString(reader, PropertyMapping[FE_UserGenerator.TypeDesignation]);
            entity.RatedTotalPower = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.RatedTotalPower]);
            entity.RatedPower = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.RatedPower]);
            entity.RatedVoltage = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.RatedVoltage]);
            entity.StatorResistance = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.StatorResistance]);
            entity.SubtransientReactance = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.SubtransientReactance]);
            entity.TransientReactance = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.TransientReactance]);
            entity.SyncronousReactance = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.SyncronousReactance]);
            entity.NegativeSequenceReactance = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.NegativeSequenceReactance]);
            entity.ZeroSequenceReactance = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.ZeroSequenceReactance]);
            entity.SubtransientTimeConstant = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.SubtransientTimeConstant]);
            entity.TransientTimeConstant = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.TransientTimeConstant]);
            entity.GeneratorCurrentAtFullOpening = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.GeneratorCurrentAtFullOpening]);
            entity.TimeToStartOfRegulator = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.TimeToStartOfRegulator]);
            entity.TimeToFullOpening = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserGenerator.TimeToFullOpening]);
            // VoltageRegulator is the only bool column.
            entity.VoltageRegulator = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserGenerator.VoltageRegulator]);
            // The entity property is LastModified, while the column key is
            // FE_UserGenerator.LastModified. The same pairing is used when saving and in
            // GetCriteria.
            entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_UserGenerator.LastModified]);

		return entity;
	}

	/// <summary>
	/// Reads a single column for the given key, choosing the reader call by the column's type.
	/// These case groups must agree with the types used in MapEntityFromReader, or the two read
	/// paths would return different types for the same column.
	/// </summary>
	public override object GetPropertyFromReader(FE_UserGenerator prop, IDataReader reader)
	{
		// The column name is resolved once, before the switch, and shared by every branch.
		var sqlName = PropertyMapping[prop];

		switch (prop)
		{ 
            case FE_UserGenerator.Guid:
            case FE_UserGenerator.Name:
            case FE_UserGenerator.Manufacturer:
            case FE_UserGenerator.TypeDesignation: return DataReaderReader.GetString(reader, sqlName);

            case FE_UserGenerator.VoltageRegulator: return DataReaderReader.GetBool(reader, sqlName);

            case FE_UserGenerator.ID: return DataReaderReader.GetInt(reader, sqlName);

            // All fourteen numeric generator values are read as float, matching the float?
            // parameters of GetCriteria.
            case FE_UserGenerator.RatedTotalPower:
            case FE_UserGenerator.RatedPower:
            case FE_UserGenerator.RatedVoltage:
            case FE_UserGenerator.StatorResistance:
            case FE_UserGenerator.SubtransientReactance:
            case FE_UserGenerator.TransientReactance:
            case FE_UserGenerator.SyncronousReactance:
            case FE_UserGenerator.NegativeSequenceReactance:
            case FE_UserGenerator.ZeroSequenceReactance:
            case FE_UserGenerator.SubtransientTimeConstant:
            case FE_UserGenerator.TransientTimeConstant:
            case FE_UserGenerator.GeneratorCurrentAtFullOpening:
            case FE_UserGenerator.TimeToStartOfRegulator:
            case FE_UserGenerator.TimeToFullOpening: return DataReaderReader.GetFloat(reader, sqlName);

            case FE_UserGenerator.LastModified: return DataReaderReader.GetDateTime(reader, sqlName);
            
            // Any key not listed above throws NotImplementedException, so a new key needs a case
            // here as well as an entry in GetPropertyMapping.
            default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Produces the values to write, with one entry per key in GetPropertyMapping. The entity's
	/// Generator-prefixed properties fill the shorter keys Name, Manufacturer and TypeDesignation.
	/// LastModified alone passes through ToTheSecond before it is stored.
	/// </summary>
	protected override Dictionary<FE_UserGenerator, object> MapEntityToProperties(IUserGenerator entity) =>
		new Dictionary<FE_UserGenerator, object>()
		{
                { FE_UserGenerator.ID, entity.ID },
                { FE_UserGenerator.Guid, entity.Guid },
                { FE_UserGenerator.Name, entity.GeneratorName },
                { FE_UserGenerator.Manufacturer, entity.GeneratorManufacturer },
                { FE_UserGenerator.TypeDesignation, entity.GeneratorTypeDesignation },
                { FE_UserGenerator.RatedTotalPower, entity.RatedTotalPower },
                { FE_UserGenerator.RatedPower, entity.RatedPower },
                { FE_UserGenerator.RatedVoltage, entity.RatedVoltage },
                { FE_UserGenerator.StatorResistance, entity.StatorResistance },
                { FE_UserGenerator.SubtransientReactance, entity.SubtransientReactance },
                { FE_UserGenerator.TransientReactance, entity.TransientReactance },
                { FE_UserGenerator.SyncronousReactance, entity.SyncronousReactance },
                { FE_UserGenerator.NegativeSequenceReactance, entity.NegativeSequenceReactance },
                { FE_UserGenerator.ZeroSequenceReactance, entity.ZeroSequenceReactance },
                { FE_UserGenerator.SubtransientTimeConstant, entity.SubtransientTimeConstant },
                { FE_UserGenerator.TransientTimeConstant, entity.TransientTimeConstant },
                { FE_UserGenerator.GeneratorCurrentAtFullOpening, entity.GeneratorCurrentAtFullOpening },
                { FE_UserGenerator.TimeToStartOfRegulator, entity.TimeToStartOfRegulator },
                { FE_UserGenerator.TimeToFullOpening, entity.TimeToFullOpening },
                { FE_UserGenerator.VoltageRegulator, entity.VoltageRegulator },
                { FE_UserGenerator.LastModified, entity.LastModified.ToTheSecond() }
                };

	/// <summary>
	/// Translates each key into its SQL column name. Most names match the key, but Guid becomes
	/// GUID and LastModified becomes ModifiedDate.
	/// </summary>
	protected override Dictionary<FE_UserGenerator, string> GetPropertyMapping() =>
		new Dictionary<FE_UserGenerator, string>()
		{
			{ FE_UserGenerator.ID, "ID" },
			{ FE_UserGenerator.Guid, "GUID" },
			{ FE_UserGenerator.Name, "Name" },
			{ FE_UserGenerator.Manufacturer, "Manufacturer" },
			{ FE_UserGenerator.TypeDesignation, "TypeDesignation" },
			{ FE_UserGenerator.RatedTotalPower, "RatedTotalPower" },
			{ FE_UserGenerator.RatedPower, "RatedPower" },
			{ FE_UserGenerator.RatedVoltage, "RatedVoltage" },
			{ FE_UserGenerator.StatorResistance, "StatorResistance" },
			{ FE_UserGenerator.SubtransientReactance, "SubtransientReactance" },
			{ FE_UserGenerator.TransientReactance, "TransientReactance" },
			{ FE_UserGenerator.SyncronousReactance, "SyncronousReactance" },
			{ FE_UserGenerator.NegativeSequenceReactance, "NegativeSequenceReactance" },
			{ FE_UserGenerator.ZeroSequenceReactance, "ZeroSequenceReactance" },
			{ FE_UserGenerator.SubtransientTimeConstant, "SubtransientTimeConstant" },
			{ FE_UserGenerator.TransientTimeConstant, "TransientTimeConstant" },
			{ FE_UserGenerator.GeneratorCurrentAtFullOpening, "GeneratorCurrentAtFullOpening" },
			{ FE_UserGenerator.TimeToStartOfRegulator, "TimeToStartOfRegulator" },
			{ FE_UserGenerator.TimeToFullOpening, "TimeToFullOpening" },
			{ FE_UserGenerator.VoltageRegulator, "VoltageRegulator" },
			{ FE_UserGenerator.LastModified, "ModifiedDate" }
		};

	/// <summary>
	/// Names ID as the identifying key, the same column whose value MapEntityFromReader passes to
	/// the factory.
	/// </summary>
	public override FE_UserGenerator GetIdProperty() => FE_UserGenerator.ID;

    }
}
