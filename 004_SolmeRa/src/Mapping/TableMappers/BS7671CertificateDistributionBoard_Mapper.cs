/*
 * Maps rows of a distribution-board table to BS7671CertificateDistributionBoard objects and back,
 * with the FE enumeration linking each entity property to its column. GetPropertyMapping pairs
 * each FE key with a column name, and the reading methods look columns up through the inherited
 * PropertyMapping by those keys. For each key, the reader type in MapEntityFromReader must match
 * the one in GetPropertyFromReader, and the value written in MapEntityToProperties must fit the
 * same column. GetCriteria builds an AND of equality filters over the same keys. A new column
 * therefore needs a matching entry in each of these methods, or GetPropertyFromReader throws
 * NotImplementedException for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FE = FebUtil.Entities.FE_BS7671CertificateDistributionBoard;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The generic arguments are the concrete entity type built when reading, the interface read
    /// when writing, and FE as the property key type.
    /// </summary>
    public class BS7671CertificateDistributionBoard_Mapper : MapperBase<BS7671CertificateDistributionBoard,IBS7671CertificateDistributionBoard, FE>
    {
        /// <summary>
        /// This table name pairs with the column names from GetPropertyMapping; it uses the plural
        /// "Certificates" prefix, unlike the entity name.
        /// </summary>
        protected override string GetTableName()
        {
            return "BS7671CertificatesDistributionBoards";
        }
        
        

        /// <summary>
        /// Each non-null argument adds one equality test on its FE key, and all tests are joined
        /// with And, so a null argument means "no filter" rather than "match null", and a search
        /// for null columns cannot be expressed here. Several parameter names follow the column
        /// names (Certificate_GUID, DB_GUID) instead of the FE keys (CertificateGuid, Guid).
        /// Example: GetCriteria(CertificateId: 12, UsedInFebDokProject: true) yields
        /// And(Equals(CertificateId, 12), Equals(UsedInFebDokProject, true)). With every argument
        /// null, the array passed to And is empty.
        /// </summary>
        public static CriteriaBase<FE> GetCriteria(int? ID = null, int? CertificateId = null, string Certificate_GUID = null, string DB_GUID = null, bool? UsedInFebDokProject = null, string ReferenceDesignation = null, string Location = null, float? EarthLoopImpedance = null, float? ProspectiveFaultCurrent = null, string SubMainCableType = null, float? SubMainCSA = null, float? ProtectiveDeviceRatedCurrent = null, float? OvercurrentDeviceBreakingCapacity = null, string Comments = null, int? TestInstrument1_ID = null, int? TestInstrument2_ID = null, int? TestInstrument3_ID = null, int? TestInstrument4_ID = null, int? TestInstrument5_ID = null, short? MeasurementType1 = null, short? MeasurementType2 = null, short? MeasurementType3 = null, short? MeasurementType4 = null, short? MeasurementType5 = null)
        {
            List<CriteriaBase<FE>> criteria = new List<CriteriaBase<FE>>();
            if(ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.ID, ID));
            if(CertificateId != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.CertificateId, CertificateId));
            if(Certificate_GUID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.CertificateGuid, Certificate_GUID));
            // DB_GUID filters on the board's own FE.Guid, while Certificate_GUID above filters on
            // FE.CertificateGuid.
            if(DB_GUID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.Guid, DB_GUID));
            if(UsedInFebDokProject != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.UsedInFebDokProject, UsedInFebDokProject));
            if(ReferenceDesignation != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.ReferenceDesignation, ReferenceDesignation));
            if(Location != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.Location, Location));
            if(EarthLoopImpedance != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.EarthLoopImpedance, EarthLoopImpedance));
            if(ProspectiveFaultCurrent != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.ProspectiveFaultCurrent, ProspectiveFaultCurrent));
            if(SubMainCableType != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.SubMainCableType, SubMainCableType));
            if(SubMainCSA != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.SubMainCSA, SubMainCSA));
            if(ProtectiveDeviceRatedCurrent != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.ProtectiveDeviceRatedCurrent, ProtectiveDeviceRatedCurrent));
            if(OvercurrentDeviceBreakingCapacity != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.OvercurrentDeviceBreakingCapacity, OvercurrentDeviceBreakingCapacity));
            if(Comments != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.Comments, Comments));
            // These five parameters are named TestInstrumentN_ID, but their columns are named
            // TestInstrumentN in GetPropertyMapping.
            if(TestInstrument1_ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.TestInstrument1_ID, TestInstrument1_ID));
            if(TestInstrument2_ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.TestInstrument2_ID, TestInstrument2_ID));
            if(TestInstrument3_ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.TestInstrument3_ID, TestInstrument3_ID));
            if(TestInstrument4_ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.TestInstrument4_ID, TestInstrument4_ID));
            if(TestInstrument5_ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.TestInstrument5_ID, TestInstrument5_ID));
            if(MeasurementType1 != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.MeasurementType1, MeasurementType1));
            if(MeasurementType2 != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.MeasurementType2, MeasurementType2));
            if(MeasurementType3 != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.MeasurementType3, MeasurementType3));
            if(MeasurementType4 != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.MeasurementType4, MeasurementType4));
            if(MeasurementType5 != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.MeasurementType5, MeasurementType5));

            return CriteriaBase<FE>.And(criteria.ToArray());
        }

        /// <summary>
        /// Builds the entity from the reader's current row. The ID column is read first and passed
        /// to the caller's createInstanceFromId factory, and then every other mapped column is
        /// copied onto the instance it returns. Example: a row whose ID column holds 7 calls
        /// createInstanceFromId(7) and fills that object.
        /// </summary>
        public override BS7671CertificateDistributionBoard MapEntityFromReader(IDataReader reader, Func<int, BS7671CertificateDistributionBoard> createInstanceFromId)            
        {
            BS7671CertificateDistributionBoard BS7671CertificateDistributionBoard = createInstanceFromId((DataReaderReader.GetInt(reader, PropertyMapping[FE.ID])));
            
            

            // Each column name comes from PropertyMapping by FE key. The DataReaderReader getter
            // used here must match the one listed for the same key in GetPropertyFromReader.
            BS7671CertificateDistributionBoard.CertificateId = DataReaderReader.GetInt(reader, PropertyMapping[FE.CertificateId]);
            BS7671CertificateDistributionBoard.CertificateGuid = DataReaderReader.GetString(reader, PropertyMapping[FE.CertificateGuid]);
            BS7671CertificateDistributionBoard.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE.Guid]);
            BS7671CertificateDistributionBoard.UsedInFebDokProject = DataReaderReader.GetBool(reader, PropertyMapping[FE.UsedInFebDokProject]);
            BS7671CertificateDistributionBoard.ReferenceDesignation = DataReaderReader.GetString(reader, PropertyMapping[FE.ReferenceDesignation]);
            BS7671CertificateDistributionBoard.Location = DataReaderReader.GetString(reader, PropertyMapping[FE.Location]);
            BS7671CertificateDistributionBoard.EarthLoopImpedance = DataReaderReader.GetFloat(reader, PropertyMapping[FE.EarthLoopImpedance]);
            BS7671CertificateDistributionBoard.ProspectiveFaultCurrent = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ProspectiveFaultCurrent]);
            BS7671CertificateDistributionBoard.SubMainCableType = DataReaderReader.GetString(reader, PropertyMapping[FE.SubMainCableType]);
            BS7671CertificateDistributionBoard.SubMainCSA = DataReaderReader.GetFloat(reader, PropertyMapping[FE.SubMainCSA]);
            BS7671CertificateDistributionBoard.ProtectiveDeviceRatedCurrent = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ProtectiveDeviceRatedCurrent]);
            BS7671CertificateDistributionBoard.OvercurrentDeviceBreakingCapacity = DataReaderReader.GetFloat(reader, PropertyMapping[FE.OvercurrentDeviceBreakingCapacity]);
            BS7671CertificateDistributionBoard.Comments = DataReaderReader.GetString(reader, PropertyMapping[FE.Comments]);
            // The five instrument references are read as ints from the columns TestInstrument1 to
            // TestInstrument5.
            BS7671CertificateDistributionBoard.TestInstrument1_ID = DataReaderReader.GetInt(reader, PropertyMapping[FE.TestInstrument1_ID]);
            BS7671CertificateDistributionBoard.TestInstrument2_ID = DataReaderReader.GetInt(reader, PropertyMapping[FE.TestInstrument2_ID]);
            BS7671CertificateDistributionBoard.TestInstrument3_ID = DataReaderReader.GetInt(reader, PropertyMapping[FE.TestInstrument3_ID]);
            BS7671CertificateDistributionBoard.TestInstrument4_ID = DataReaderReader.GetInt(reader, PropertyMapping[FE.TestInstrument4_ID]);
            BS7671CertificateDistributionBoard.TestInstrument5_ID = DataReaderReader.GetInt(reader, PropertyMapping[FE.TestInstrument5_ID]);
            // Measurement types are read as 16-bit values, matching the short? parameters of
            // GetCriteria.
            BS7671CertificateDistributionBoard.MeasurementType1 = DataReaderReader.GetInt16(reader, PropertyMapping[FE.MeasurementType1]);
            BS7671CertificateDistributionBoard.MeasurementType2 = DataReaderReader.GetInt16(reader, PropertyMapping[FE.MeasurementType2]);
            BS7671CertificateDistributionBoard.MeasurementType3 = DataReaderReader.GetInt16(reader, PropertyMapping[FE.MeasurementType3]);
            BS7671CertificateDistributionBoard.MeasurementType4 = DataReaderReader.GetInt16(reader, PropertyMapping[FE.MeasurementType4]);
            BS7671CertificateDistributionBoard.MeasurementType5 = DataReaderReader.GetInt16(reader, PropertyMapping[FE.MeasurementType5]);

            // Circuits has no column in this table, so it is set to null rather than left with
            // whatever the factory's instance held.
            BS7671CertificateDistributionBoard.Circuits = null;
            return BS7671CertificateDistributionBoard;
        }

        /// <summary>
        /// Reads a single column for one FE key, with keys grouped by column type; the types mirror
        /// those in MapEntityFromReader. Example: FE.SubMainCSA resolves to column "SubMainCSA" and
        /// returns a float boxed as object. A key with no case, such as a newly added FE member,
        /// reaches default and throws NotImplementedException.
        /// </summary>
        public override object GetPropertyFromReader(FE prop, IDataReader reader)
        {
            string propName = PropertyMapping[prop];
            switch (prop)
            {
                case FE.CertificateId:
                case FE.ID:
                case FE.TestInstrument1_ID:
                case FE.TestInstrument2_ID:
                case FE.TestInstrument3_ID:
                case FE.TestInstrument4_ID:
                case FE.TestInstrument5_ID:
                    return DataReaderReader.GetInt(reader,propName);

                case FE.CertificateGuid:
                case FE.Comments:
                case FE.Guid:
                case FE.Location:
                case FE.ReferenceDesignation:
                case FE.SubMainCableType:
                    return DataReaderReader.GetString(reader,propName);

                case FE.UsedInFebDokProject:
                    return DataReaderReader.GetBool(reader, propName);

                case FE.EarthLoopImpedance:
                case FE.OvercurrentDeviceBreakingCapacity:
                case FE.ProspectiveFaultCurrent:
                case FE.ProtectiveDeviceRatedCurrent:
                case FE.SubMainCSA:
                    return DataReaderReader.GetFloat(reader, propName);

                case FE.MeasurementType1:
                case FE.MeasurementType2:
                case FE.MeasurementType3:
                case FE.MeasurementType4:
                case FE.MeasurementType5:
                    return DataReaderReader.GetInt16(reader, propName);
                    

                default :
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the values to write for an entity, with one entry per FE key including ID. The
        /// key set is the same as in GetPropertyMapping. Value-type properties are boxed as object.
        /// </summary>
        protected override Dictionary<FE, object> MapEntityToProperties(IBS7671CertificateDistributionBoard entity)
        {
            return new Dictionary<FE, object>()
            {
                { FE.ID, entity.ID},
                { FE.CertificateId, entity.CertificateId},
                { FE.CertificateGuid, entity.CertificateGuid},
                { FE.Guid, entity.Guid},
                { FE.UsedInFebDokProject, entity.UsedInFebDokProject},
                { FE.ReferenceDesignation, entity.ReferenceDesignation },
                { FE.Location, entity.Location},
                { FE.EarthLoopImpedance, entity.EarthLoopImpedance},
                { FE.ProspectiveFaultCurrent, entity.ProspectiveFaultCurrent},
                { FE.SubMainCableType, entity.SubMainCableType},
                { FE.SubMainCSA, entity.SubMainCSA},
                { FE.ProtectiveDeviceRatedCurrent, entity.ProtectiveDeviceRatedCurrent},
                { FE.OvercurrentDeviceBreakingCapacity, entity.OvercurrentDeviceBreakingCapacity},
                { FE.Comments, entity.Comments},
                { FE.TestInstrument1_ID, entity.TestInstrument1_ID},
                { FE.TestInstrument2_ID, entity.TestInstrument2_ID},
                { FE.TestInstrument3_ID, entity.TestInstrument3_ID},
                { FE.TestInstrument4_ID, entity.TestInstrument4_ID},
                { FE.TestInstrument5_ID, entity.TestInstrument5_ID},
                { FE.MeasurementType1, entity.MeasurementType1},
                { FE.MeasurementType2, entity.MeasurementType2},
                { FE.MeasurementType3, entity.MeasurementType3},
                { FE.MeasurementType4, entity.MeasurementType4},
                { FE.MeasurementType5, entity.MeasurementType5}
            };
            
        }

        /// <summary>
        /// Maps each FE key to its table column. Most names match the key, but CertificateGuid maps
        /// to Certificate_GUID, Guid maps to DB_GUID, and each TestInstrumentN_ID maps to
        /// TestInstrumentN, so a key's name cannot stand in for its column name.
        /// </summary>
        protected override Dictionary<FE, string> GetPropertyMapping()
        {
            return new Dictionary<FE, string>()
            {
                { FE.ID, "ID"},
                { FE.CertificateId, "CertificateId"},
                { FE.CertificateGuid, "Certificate_GUID"},
                { FE.Guid, "DB_GUID"},
                { FE.UsedInFebDokProject, "UsedInFebDokProject"},
                { FE.ReferenceDesignation, "ReferenceDesignation" },
                { FE.Location, "Location"},
                { FE.EarthLoopImpedance, "EarthLoopImpedance"},
                { FE.ProspectiveFaultCurrent, "ProspectiveFaultCurrent"},
                { FE.SubMainCableType, "SubMainCableType"},
                { FE.SubMainCSA, "SubMainCSA"},
                { FE.ProtectiveDeviceRatedCurrent, "ProtectiveDeviceRatedCurrent"},
                { FE.OvercurrentDeviceBreakingCapacity, "OvercurrentDeviceBreakingCapacity"},
                { FE.Comments, "Comments"},
                { FE.TestInstrument1_ID, "TestInstrument1"},
                { FE.TestInstrument2_ID, "TestInstrument2"},
                { FE.TestInstrument3_ID, "TestInstrument3"},
                { FE.TestInstrument4_ID, "TestInstrument4"},
                { FE.TestInstrument5_ID, "TestInstrument5"},
                { FE.MeasurementType1, "MeasurementType1"},
                { FE.MeasurementType2, "MeasurementType2"},
                { FE.MeasurementType3, "MeasurementType3"},
                { FE.MeasurementType4, "MeasurementType4"},
                { FE.MeasurementType5, "MeasurementType5"}
            };
        }

        /// <summary>
        /// ID is the key column, and its value is what MapEntityFromReader passes to
        /// createInstanceFromId.
        /// </summary>
        public override FE GetIdProperty()
        {
            return FE.ID;
        }
    }
}
