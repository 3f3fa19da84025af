/*
 * Maps rows of the test-instrument table to BS7671CertificateTestInstrument objects and back, with
 * the FE enumeration linking each property to its column. ID is read as an int and each of the
 * five other columns as a string, so GetPropertyFromReader needs only two type groups. The column
 * names in GetPropertyMapping differ from the keys for Guid (Instrument_GUID) and Name
 * (InstrumentName), and GetCriteria's parameter names follow the columns.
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
using FE = FebUtil.Entities.FE_BS7671CertificateTestInstrument;

namespace SolmeRa.Mapping.TableMappers
{
    public class BS7671CertificateTestInstrument_Mapper : MapperBase<BS7671CertificateTestInstrument,IBS7671CertificateTestInstrument, FE>
    {
        protected override string GetTableName()
        {
            return "BS7671CertificatesTestInstruments";
        }
        
        

        /// <summary>
        /// Each non-null argument adds one equality test on its FE key, and all tests are joined by
        /// And. For example, GetCriteria(ID: 3) gives a single Equals on FE.ID. AccuracyVerified is
        /// compared as a string.
        /// </summary>
        public static CriteriaBase<FE> GetCriteria(int? ID = null, string Instrument_GUID = null, string InstrumentName = null, string Type = null, string SerialNumber = null, string AccuracyVerified = null)
        {
            List<CriteriaBase<FE>> criteria = new List<CriteriaBase<FE>>();
            if(ID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.ID, ID));
            if(Instrument_GUID != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.Guid, Instrument_GUID));
            if(InstrumentName != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.Name, InstrumentName));
            if(Type != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.Type, Type));
            if(SerialNumber != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.SerialNumber, SerialNumber));
            if(AccuracyVerified != null)
                criteria.Add(CriteriaBase<FE>.Equals(FE.AccuracyVerified, AccuracyVerified));

            return CriteriaBase<FE>.And(criteria.ToArray());
        }

        /// <summary>
        /// The ID column is read first and handed to createInstanceFromId, and then the five string
        /// columns are copied onto that instance.
        /// </summary>
        public override BS7671CertificateTestInstrument MapEntityFromReader(IDataReader reader, Func<int, BS7671CertificateTestInstrument> createInstanceFromId)            
        {
            BS7671CertificateTestInstrument BS7671CertificateTestInstrument = createInstanceFromId((DataReaderReader.GetInt(reader, PropertyMapping[FE.ID])));
            
            

            BS7671CertificateTestInstrument.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE.Guid]);
            BS7671CertificateTestInstrument.Name = DataReaderReader.GetString(reader, PropertyMapping[FE.Name]);
            BS7671CertificateTestInstrument.Type = DataReaderReader.GetString(reader, PropertyMapping[FE.Type]);
            BS7671CertificateTestInstrument.SerialNumber = DataReaderReader.GetString(reader, PropertyMapping[FE.SerialNumber]);
            BS7671CertificateTestInstrument.AccuracyVerified = DataReaderReader.GetString(reader, PropertyMapping[FE.AccuracyVerified]);

            
            return BS7671CertificateTestInstrument;
        }

        /// <summary>
        /// Any FE key without a case throws NotImplementedException, so a new FE member needs a
        /// case here.
        /// </summary>
        public override object GetPropertyFromReader(FE prop, IDataReader reader)
        {
            string propName = PropertyMapping[prop];
            switch (prop)
            {
                case FE.ID:
                    return DataReaderReader.GetInt(reader,propName);

                case FE.AccuracyVerified:
                case FE.Guid:
                case FE.Name:
                case FE.SerialNumber:
                case FE.Type:
                    return DataReaderReader.GetString(reader,propName);
                    

                default :
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gives one entry per FE key including ID, with the same key set as GetPropertyMapping.
        /// </summary>
        protected override Dictionary<FE, object> MapEntityToProperties(IBS7671CertificateTestInstrument entity)
        {
            return new Dictionary<FE, object>()
            {
                { FE.ID, entity.ID},
                { FE.Guid, entity.Guid},
                { FE.Name, entity.Name},
                { FE.Type, entity.Type},
                { FE.SerialNumber, entity.SerialNumber},
                { FE.AccuracyVerified, entity.AccuracyVerified}
            };
            
        }

        /// <summary>
        /// InstrumentName and Instrument_GUID are the only column names here that differ from their
        /// FE keys.
        /// </summary>
        protected override Dictionary<FE, string> GetPropertyMapping()
        {
            return new Dictionary<FE, string>()
            {
                { FE.ID, "ID"},
                { FE.Guid, "Instrument_GUID"},
                { FE.Name, "InstrumentName"},
                { FE.Type, "Type"},
                { FE.SerialNumber, "SerialNumber"},
                { FE.AccuracyVerified, "AccuracyVerified"}
            };
        }

        /// <summary>
        /// ID is the key column whose value MapEntityFromReader passes to the factory.
        /// </summary>
        public override FE GetIdProperty()
        {
            return FE.ID;
        }
    }
}
