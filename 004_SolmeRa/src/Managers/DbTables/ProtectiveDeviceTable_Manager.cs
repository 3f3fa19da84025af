/*
 * Loads and saves protective-device tables. Each table is split between a header record and a set
 * of data rows, each row holding up to 25 floats and keyed by table number and row number. Queries
 * build criteria on the header columns. The Full variants then fetch the matching data rows on the
 * same connection, sorted by table and row number, and AttachDataToTables rebuilds the upstream
 * current list, the downstream current list and the TableData matrix from them. The Lazy variants
 * and SlicedFindAll instead wrap each header so that its data rows can be loaded later from its
 * table number. Saving reverses the mapping: each list is cut into 25-value chunks whose row
 * number says what they hold (1 and 101 upstream, 2 to 4 downstream, 10+k and 110+k matrix row k),
 * and the chunks are inserted in one batch.
 */
namespace SolmeRa.Managers.DbTables
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using SolmeRa.DbUtils.DbAdapters;
    using SolmeRa.GenericMapping.DbTables;
    using SolmeRa.Mapping.TableMappers;
    using FebUtil.DbInterface;
    using FebUtil.DbInterface.IManager;
    using FebUtil.Entities;
    using FebUtil.Entities.BaseClasses;
    using FebUtil.Entities.LazyLoading;

    /// <summary>
    /// Manages protective device table headers. Their data rows belong to
    /// ProtectiveDeviceTableData_Manager, reached through
    /// RegisterReference.ProtectiveDeviceTableDatas and cast to that concrete type wherever a
    /// one-connection method is needed; the cast throws InvalidCastException if the register holds
    /// another implementation.
    /// </summary>
    public class ProtectiveDeviceTable_Manager :
            ManagerBase<ProtectiveDeviceTable, IProtectiveDeviceTable, FE_ProtectiveDeviceTable>,
            IProtectiveDeviceTable_Manager
    {
        /// <summary>
        /// Hands the adapter and the shared register of table managers to the base class; DbAdapter
        /// and RegisterReference, used throughout, are inherited members and are not declared here.
        /// </summary>
        public ProtectiveDeviceTable_Manager(IDbAdapter adapter,
                CommonRegTables registerReference ) : base( adapter, registerReference ) { }


        /// <summary>
        /// Supplies the base class with a new ProtectiveDeviceTable_Mapper on each call.
        /// </summary>
        protected override MapperBase<ProtectiveDeviceTable, IProtectiveDeviceTable,
                FE_ProtectiveDeviceTable> CreateMapper( )
        {
            return new ProtectiveDeviceTable_Mapper( );
        }

        /// <summary>
        /// Filters headers by any combination of the optional column values. The arguments go
        /// positionally into GetCriteria, so their order here must match that method's parameter
        /// list exactly; otherwise a value lands on another column of the same type without a
        /// compile error. Unlike FullFindAll, this path does not run CareFullyCompleteData, so no
        /// data rows are attached.
        /// </summary>
        public List<IProtectiveDeviceTable> FindAll( int? ID = null, String GUID = null,
                                String ManufacturerUpstream = null, String BreakerTypeUpstream = null,
                                Single? UltimateRatedInUpstream = null, Single? NominalInUpstream = null,
                                Int16? NoRatedInUpstream = null, String ManufacturerDownstream = null,
                                String BreakerTypeDownstream = null, Single? UltimateRatedInDownstream = null,
                                Single? NominalInDownstream = null, Int16? NoRatedInDownstream = null,
                                Single? VoltageLevel = null, Boolean? DiscriminationTable = null,
                                DateTime? ModifiedDate = null, Single? ThermalFactor = null,
                                Single? InstantenousFactor = null,
                                String PerformanceClass1Upstream = null,
                                String PerformanceClass2Upstream = null,
                                String PerformanceClass3Upstream = null,
                                String PerformanceClass4Upstream = null,
                                String PerformanceClass5Upstream = null,
                                String PerformanceClass6Upstream = null,
                                String PerformanceClass7Upstream = null,
                                String PerformanceClass1Downstream = null,
                                String PerformanceClass2Downstream = null,
                                String PerformanceClass3Downstream = null,
                                String PerformanceClass4Downstream = null,
                                String PerformanceClass5Downstream = null,
                                String PerformanceClass6Downstream = null,
                                String PerformanceClass7Downstream = null,
                                int? TableNumber = null, String TableGUID = null,
                                String ReleaseTypeUpstream = null, String ReleaseTypeDownstream = null,
                                Single? ShortTimeFactor = null, Single? ShortTimeDelay = null,
                                Int16? ShortTimeSetting = null,  Single? ShortTimeMinSetValue = null,
                                Int16? InstantenousSetting = null, Single? InstantenousMinSetValue = null,
                                Boolean? ShortTimeI2tDownstreamOff = null, Boolean? ShortTimeI2tUpstreamOn = null,
                                Boolean? ShortTimeUpstreamOff = null,
                                Boolean? InstantaneousOff = null, Int16? ShortTimeTimeSetting = null,
                                Single? ShortTimeTimeMinSetValue = null, Boolean? TrippingCurvesMayOverlap = null,
                                Boolean? UseSetInWhenChecking = null, String Originator = null )
        {
            CriteriaBase<FE_ProtectiveDeviceTable> crit = ProtectiveDeviceTable_Mapper.GetCriteria(
                        ID, GUID, ManufacturerUpstream, BreakerTypeUpstream,
                        UltimateRatedInUpstream, NominalInUpstream, NoRatedInUpstream,
                        ManufacturerDownstream, BreakerTypeDownstream,
                        UltimateRatedInDownstream, NominalInDownstream, NoRatedInDownstream,
                        VoltageLevel, DiscriminationTable, ModifiedDate, ThermalFactor,
                        InstantenousFactor, PerformanceClass1Upstream,
                        PerformanceClass2Upstream, PerformanceClass3Upstream,
                        PerformanceClass4Upstream, PerformanceClass5Upstream,
                        PerformanceClass6Upstream, PerformanceClass7Upstream,
                        PerformanceClass1Downstream, PerformanceClass2Downstream,
                        PerformanceClass3Downstream, PerformanceClass4Downstream,
                        PerformanceClass5Downstream, PerformanceClass6Downstream,
                        PerformanceClass7Downstream, TableNumber, TableGUID,
                        ReleaseTypeUpstream, ReleaseTypeDownstream, ShortTimeFactor,
                        ShortTimeDelay, ShortTimeSetting, ShortTimeMinSetValue,
                        InstantenousSetting, InstantenousMinSetValue, ShortTimeI2tDownstreamOff,
                        ShortTimeI2tUpstreamOn, ShortTimeUpstreamOff, InstantaneousOff, ShortTimeTimeSetting,
                        ShortTimeTimeMinSetValue, TrippingCurvesMayOverlap,
                        UseSetInWhenChecking, Originator);

            return FindAll( crit );
        }

        /// <summary>
        /// Builds the same criteria as FindAll and hands them to the base FindFirst overload, so
        /// only one header, without data rows, comes back.
        /// </summary>
        public IProtectiveDeviceTable FindFirst( int? ID = null, String GUID = null,
                                String ManufacturerUpstream = null, String BreakerTypeUpstream = null,
                                Single? UltimateRatedInUpstream = null, Single? NominalInUpstream = null,
                                Int16? NoRatedInUpstream = null, String ManufacturerDownstream = null,
                                String BreakerTypeDownstream = null, Single? UltimateRatedInDownstream = null,
                                Single? NominalInDownstream = null, Int16? NoRatedInDownstream = null,
                                Single? VoltageLevel = null, Boolean? DiscriminationTable = null,
                                DateTime? ModifiedDate = null, Single? ThermalFactor = null,
                                Single? InstantenousFactor = null,
                                String PerformanceClass1Upstream = null,
                                String PerformanceClass2Upstream = null,
                                String PerformanceClass3Upstream = null,
                                String PerformanceClass4Upstream = null,
                                String PerformanceClass5Upstream = null,
                                String PerformanceClass6Upstream = null,
                                String PerformanceClass7Upstream = null,
                                String PerformanceClass1Downstream = null,
                                String PerformanceClass2Downstream = null,
                                String PerformanceClass3Downstream = null,
                                String PerformanceClass4Downstream = null,
                                String PerformanceClass5Downstream = null,
                                String PerformanceClass6Downstream = null,
                                String PerformanceClass7Downstream = null,
                                int? TableNumber = null, String TableGUID = null,
                                String ReleaseTypeUpstream = null, String ReleaseTypeDownstream = null,
                                Single? ShortTimeFactor = null, Single? ShortTimeDelay = null,
                                Int16? ShortTimeSetting = null, Single? ShortTimeMinSetValue = null,
                                Int16? InstantenousSetting = null, Single? InstantenousMinSetValue = null,
                                Boolean? ShortTimeI2tDownstreamOff = null, Boolean? ShortTimeI2tUpstreamOn = null,
                                Boolean? ShortTimeUpstreamOff = null,
                                Boolean? InstantaneousOff = null, Int16? ShortTimeTimeSetting = null,
                                Single? ShortTimeTimeMinSetValue = null, Boolean? TrippingCurvesMayOverlap = null,
                                Boolean? UseSetInWhenChecking = null, String Originator = null )
        {
            CriteriaBase<FE_ProtectiveDeviceTable> crit = ProtectiveDeviceTable_Mapper.GetCriteria(
                        ID, GUID, ManufacturerUpstream, BreakerTypeUpstream,
                        UltimateRatedInUpstream, NominalInUpstream, NoRatedInUpstream,
                        ManufacturerDownstream, BreakerTypeDownstream,
                        UltimateRatedInDownstream, NominalInDownstream, NoRatedInDownstream,
                        VoltageLevel, DiscriminationTable, ModifiedDate, ThermalFactor,
                        InstantenousFactor, PerformanceClass1Upstream,
                        PerformanceClass2Upstream, PerformanceClass3Upstream,
                        PerformanceClass4Upstream, PerformanceClass5Upstream,
                        PerformanceClass6Upstream, PerformanceClass7Upstream,
                        PerformanceClass1Downstream, PerformanceClass2Downstream,
                        PerformanceClass3Downstream, PerformanceClass4Downstream,
                        PerformanceClass5Downstream, PerformanceClass6Downstream,
                        PerformanceClass7Downstream, TableNumber, TableGUID,
                        ReleaseTypeUpstream, ReleaseTypeDownstream, ShortTimeFactor,
                        ShortTimeDelay, ShortTimeSetting, ShortTimeMinSetValue,
                        InstantenousSetting, InstantenousMinSetValue, ShortTimeI2tDownstreamOff,
                        ShortTimeI2tUpstreamOn, ShortTimeUpstreamOff, InstantaneousOff, ShortTimeTimeSetting,
                        ShortTimeTimeMinSetValue, TrippingCurvesMayOverlap,
                        UseSetInWhenChecking, Originator);


            return FindFirst( crit );
        }

        /// <summary>
        /// Queries by Guid equality, then checks the rows again in memory with C# string equality
        /// and returns the first row that passes, or null when none does. Only header fields are
        /// filled; FullFindByGuid is the version that also carries data rows.
        /// </summary>
        public IProtectiveDeviceTable FindByGuid( String guid )
        {
            return FindAll( CriteriaBase<FE_ProtectiveDeviceTable>.Equals( FE_ProtectiveDeviceTable.Guid, guid ) )
                    .FirstOrDefault( c => c.Guid == guid );
        }

        /// <summary>
        /// Selects the pd tables whose Guid is in listOfTableGuids (with their table data)
        /// and those whose TableGUID is in listOfTableGuids
        /// </summary>
        public void CarefullyFindAll( List<String> listOfTableGuids, ref List<IProtectiveDeviceTable> listOfTableDefinitions, ref List<IProtectiveDeviceTable> listOfExportingPdts )
        {
            // With more than 10 guids, a single query loads every header and the filtering runs in
            // memory. This branch replaces both ref lists with new ones, while the other branch
            // appends to the lists the caller passed, so there those lists must not be null.
            if (listOfTableGuids.Count > 10)
            {
                // Every read in this branch shares one connection, which is disposed when the
                // using block ends.
                using (var con = DbAdapter.GetOpenConnection( ))
                {
                    // A null criteria reads all headers of the table.
                    var all = OneConnectionFindAll( con, null );

                    listOfTableDefinitions = all.Where( t => listOfTableGuids.Contains( t.Guid ) ).ToList( );
                    // Exporting tables are matched on TableGUID, that is, on tables that point at
                    // one of the requested definitions; they come back without their data rows.
                    listOfExportingPdts = all.Where( t => listOfTableGuids.Contains( t.TableGUID ) ).ToList( );

                    // Only the definitions get their data rows, read on the same open connection.
                    CareFullyCompleteData( con, listOfTableDefinitions );
                }
            }
            else
            {
                using (IDbConnection con = DbAdapter.GetOpenConnection( ))
                {
                    // Guids are sent in chunks of at most MaxParameterCount so that each IN clause
                    // stays within the adapter's parameter limit. For example, with a limit of 4
                    // and 7 guids, the loop takes index ranges 0-3 and then 4-6, because GetRange
                    // gets a length of Math.Min(4, 3) = 3 on the second pass.
                    Int32 max = DbAdapter.MaxParameterCount; 
                    for (int i = 0; i < listOfTableGuids.Count; i += max)
                    {
                        List<String> guids = listOfTableGuids.GetRange(i, Math.Min(max, listOfTableGuids.Count - i));

                        // Definitions are loaded with data through OneConnectionFullFindAll, which
                        // completes each chunk on its own.
                        listOfTableDefinitions.AddRange( OneConnectionFullFindAll( con,
                                CriteriaBase<FE_ProtectiveDeviceTable>.IsIn( FE_ProtectiveDeviceTable.Guid, guids ) ) );

                        // Here too the exporting tables come back without data rows.
                        listOfExportingPdts.AddRange( OneConnectionFindAll( con,
                                CriteriaBase<FE_ProtectiveDeviceTable>.IsIn( FE_ProtectiveDeviceTable.TableGuid, guids ) ) );
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same criteria as FindAll, but the headers come back with InUpstream,
        /// InDownstream and TableData filled in, all read over one connection.
        /// </summary>
        public List<IProtectiveDeviceTable> FullFindAll( int? ID = null, String GUID = null,
                                String ManufacturerUpstream = null, String BreakerTypeUpstream = null,
                                Single? UltimateRatedInUpstream = null, Single? NominalInUpstream = null,
                                Int16? NoRatedInUpstream = null, String ManufacturerDownstream = null,
                                String BreakerTypeDownstream = null, Single? UltimateRatedInDownstream = null,
                                Single? NominalInDownstream = null, Int16? NoRatedInDownstream = null,
                                Single? VoltageLevel = null, Boolean? DiscriminationTable = null,
                                DateTime? ModifiedDate = null, Single? ThermalFactor = null,
                                Single? InstantenousFactor = null,
                                String PerformanceClass1Upstream = null,
                                String PerformanceClass2Upstream = null,
                                String PerformanceClass3Upstream = null,
                                String PerformanceClass4Upstream = null,
                                String PerformanceClass5Upstream = null,
                                String PerformanceClass6Upstream = null,
                                String PerformanceClass7Upstream = null,
                                String PerformanceClass1Downstream = null,
                                String PerformanceClass2Downstream = null,
                                String PerformanceClass3Downstream = null,
                                String PerformanceClass4Downstream = null,
                                String PerformanceClass5Downstream = null,
                                String PerformanceClass6Downstream = null,
                                String PerformanceClass7Downstream = null,
                                int? TableNumber = null, String TableGUID = null,
                                String ReleaseTypeUpstream = null, String ReleaseTypeDownstream = null,
                                Single? ShortTimeFactor = null, Single? ShortTimeDelay = null,
                                Int16? ShortTimeSetting = null, Single? ShortTimeMinSetValue = null,
                                Int16? InstantenousSetting = null, Single? InstantenousMinSetValue = null,
                                Boolean? ShortTimeI2tDownstreamOff = null, Boolean? ShortTimeI2tUpstreamOn = null,
                                Boolean? ShortTimeUpstreamOff = null,
                                Boolean? InstantaneousOff = null, Int16? ShortTimeTimeSetting = null,
                                Single? ShortTimeTimeMinSetValue = null, Boolean? TrippingCurvesMayOverlap = null,
                                Boolean? UseSetInWhenChecking = null, String Originator = null )
        {
            CriteriaBase<FE_ProtectiveDeviceTable> crit = ProtectiveDeviceTable_Mapper.GetCriteria(
                        ID, GUID, ManufacturerUpstream, BreakerTypeUpstream,
                        UltimateRatedInUpstream, NominalInUpstream, NoRatedInUpstream,
                        ManufacturerDownstream, BreakerTypeDownstream,
                        UltimateRatedInDownstream, NominalInDownstream, NoRatedInDownstream,
                        VoltageLevel, DiscriminationTable, ModifiedDate, ThermalFactor,
                        InstantenousFactor, PerformanceClass1Upstream,
                        PerformanceClass2Upstream, PerformanceClass3Upstream,
                        PerformanceClass4Upstream, PerformanceClass5Upstream,
                        PerformanceClass6Upstream, PerformanceClass7Upstream,
                        PerformanceClass1Downstream, PerformanceClass2Downstream,
                        PerformanceClass3Downstream, PerformanceClass4Downstream,
                        PerformanceClass5Downstream, PerformanceClass6Downstream,
                        PerformanceClass7Downstream, TableNumber, TableGUID,
                        ReleaseTypeUpstream, ReleaseTypeDownstream, ShortTimeFactor,
                        ShortTimeDelay, ShortTimeSetting, ShortTimeMinSetValue,
                        InstantenousSetting, InstantenousMinSetValue, ShortTimeI2tDownstreamOff,
                        ShortTimeI2tUpstreamOn, ShortTimeUpstreamOff, InstantaneousOff, ShortTimeTimeSetting,
                        ShortTimeTimeMinSetValue, TrippingCurvesMayOverlap,
                        UseSetInWhenChecking, Originator);

            return FullFindAll( crit );
        }

        /// <summary>
        /// Loads the headers and then their data rows on the caller's connection, which must
        /// already be open; the caller owns and disposes it.
        /// </summary>
        internal List<IProtectiveDeviceTable> OneConnectionFullFindAll( IDbConnection con,
                                CriteriaBase<FE_ProtectiveDeviceTable> criteria )
        {
            var result = OneConnectionFindAll( con, criteria );

            CareFullyCompleteData( con, result );

            return result;
        }

        /// <summary>
        /// Fills InUpstream, InDownstream and TableData of every table in output, in place, from
        /// the data rows that share its TableNumber. Several tables may share one number, since
        /// pdMap keeps a list per number, and each of them receives the same rows.
        /// </summary>
        internal void CareFullyCompleteData( IDbConnection con, List<IProtectiveDeviceTable> output )
        {
            // Collects the distinct table numbers in first-seen order; they form the IN list or
            // the in-memory filter below.
            List<Int32> tableNumberList = new List<int>( );
            Dictionary<int, List<IProtectiveDeviceTable>> pdMap = new Dictionary<int, List<IProtectiveDeviceTable>>( );

            foreach (var pd in output)
            {
                if (!tableNumberList.Contains( pd.TableNumber ))
                {
                    tableNumberList.Add( pd.TableNumber );
                }

                if (pdMap.ContainsKey( pd.TableNumber ))
                {
                    pdMap[pd.TableNumber].Add( pd );
                }
                else
                {
                    pdMap.Add( pd.TableNumber, new List<IProtectiveDeviceTable>{ pd } );
                }
            }

            IEnumerable<IProtectiveDeviceTableData> alldata;

            // Sorting by table number and then row number is required. AttachDataToTables assumes
            // row 1 comes before 101, row 2 before 3 and 4, and row 10+k before 110+k, because the
            // later rows append to lists that the earlier rows create.
            var sort = new SortCriteria<FE_ProtectiveDeviceTableData>[]{
                        new SortCriteria<FE_ProtectiveDeviceTableData>
                        {
                            SortEnum = FE_ProtectiveDeviceTableData.TableNumber,
                            SortAscending = true
                        },
                        new SortCriteria<FE_ProtectiveDeviceTableData>
                        {
                            SortEnum = FE_ProtectiveDeviceTableData.RowNumber,
                            SortAscending = true
                        } };



            // When there are more distinct table numbers than the adapter allows parameters, all
            // data rows are read and filtered in memory instead of through an IN clause. The Where
            // is deferred, so it runs during the foreach below, while con is still open.
            if (pdMap.Count > DbAdapter.MaxParameterCount)
            {
                alldata = ((ProtectiveDeviceTableData_Manager)( RegisterReference.ProtectiveDeviceTableDatas ))
                        .OneConnectionFindAll( con, null, sort )
                        .Where( d => tableNumberList.Contains( d.TableNumber ) );
            }
            else
            {
                alldata = ((ProtectiveDeviceTableData_Manager)( RegisterReference.ProtectiveDeviceTableDatas ))
                        .OneConnectionFindAll( con,
                                CriteriaBase<FE_ProtectiveDeviceTableData>.IsIn(
                                        FE_ProtectiveDeviceTableData.TableNumber, tableNumberList ), sort );
            }

            // Data rows whose table number has no entry in pdMap are skipped.
            foreach (var data in alldata)
            {
                if (pdMap.ContainsKey( data.TableNumber ))
                {
                    foreach (var pd in pdMap[data.TableNumber])
                    {
                        AttachDataToTables( data, pd );
                    }
                }
            }
        }

        /// <summary>
        /// Opens a connection and disposes it around the one-connection variant, which loads both
        /// headers and data rows.
        /// </summary>
        public List<IProtectiveDeviceTable> FullFindAll( CriteriaBase<FE_ProtectiveDeviceTable> criteria )
        {
            using (IDbConnection con = DbAdapter.GetOpenConnection())
            {
                return OneConnectionFullFindAll( con, criteria );
            }
        }

        /// <summary>
        /// Works like FindByGuid, but the returned table also carries its data rows.
        /// </summary>
        public IProtectiveDeviceTable FullFindByGuid( String guid )
        {
            return FullFindAll( CriteriaBase<FE_ProtectiveDeviceTable>.Equals( FE_ProtectiveDeviceTable.Guid, guid ) )
                    .FirstOrDefault( c => c.Guid == guid );
        }

        /// <summary>
        /// Builds the same criteria as FindAll. The results are lazy wrappers whose data rows load
        /// through the delegate set up in MakePdTableLazy.
        /// </summary>
        public List<IProtectiveDeviceTable> LazyFindAll( int? ID = null, String GUID = null,
                                String ManufacturerUpstream = null, String BreakerTypeUpstream = null,
                                Single? UltimateRatedInUpstream = null, Single? NominalInUpstream = null,
                                Int16? NoRatedInUpstream = null, String ManufacturerDownstream = null,
                                String BreakerTypeDownstream = null, Single? UltimateRatedInDownstream = null,
                                Single? NominalInDownstream = null, Int16? NoRatedInDownstream = null,
                                Single? VoltageLevel = null, Boolean? DiscriminationTable = null,
                                DateTime? ModifiedDate = null, Single? ThermalFactor = null,
                                Single? InstantenousFactor = null,
                                String PerformanceClass1Upstream = null,
                                String PerformanceClass2Upstream = null,
                                String PerformanceClass3Upstream = null,
                                String PerformanceClass4Upstream = null,
                                String PerformanceClass5Upstream = null,
                                String PerformanceClass6Upstream = null,
                                String PerformanceClass7Upstream = null,
                                String PerformanceClass1Downstream = null,
                                String PerformanceClass2Downstream = null,
                                String PerformanceClass3Downstream = null,
                                String PerformanceClass4Downstream = null,
                                String PerformanceClass5Downstream = null,
                                String PerformanceClass6Downstream = null,
                                String PerformanceClass7Downstream = null,
                                int? TableNumber = null, String TableGUID = null,
                                String ReleaseTypeUpstream = null, String ReleaseTypeDownstream = null,
                                Single? ShortTimeFactor = null, Single? ShortTimeDelay = null,
                                Int16? ShortTimeSetting = null, Single? ShortTimeMinSetValue = null,
                                Int16? InstantenousSetting = null, Single? InstantenousMinSetValue = null,
                                Boolean? ShortTimeI2tDownstreamOff = null, Boolean? ShortTimeI2tUpstreamOn = null,
                                Boolean? ShortTimeUpstreamOff = null,
                                Boolean? InstantaneousOff = null, Int16? ShortTimeTimeSetting = null,
                                Single? ShortTimeTimeMinSetValue = null, Boolean? TrippingCurvesMayOverlap = null,
                                Boolean? UseSetInWhenChecking = null, String Originator = null )
        {
            CriteriaBase<FE_ProtectiveDeviceTable> crit = ProtectiveDeviceTable_Mapper.GetCriteria(
                        ID, GUID, ManufacturerUpstream, BreakerTypeUpstream,
                        UltimateRatedInUpstream, NominalInUpstream, NoRatedInUpstream,
                        ManufacturerDownstream, BreakerTypeDownstream,
                        UltimateRatedInDownstream, NominalInDownstream, NoRatedInDownstream,
                        VoltageLevel, DiscriminationTable, ModifiedDate, ThermalFactor,
                        InstantenousFactor, PerformanceClass1Upstream, 
                        PerformanceClass2Upstream, PerformanceClass3Upstream,
                        PerformanceClass4Upstream, PerformanceClass5Upstream,
                        PerformanceClass6Upstream, PerformanceClass7Upstream,
                        PerformanceClass1Downstream, PerformanceClass2Downstream,
                        PerformanceClass3Downstream, PerformanceClass4Downstream,
                        PerformanceClass5Downstream, PerformanceClass6Downstream,
                        PerformanceClass7Downstream, TableNumber, TableGUID,
                        ReleaseTypeUpstream, ReleaseTypeDownstream, ShortTimeFactor,
                        ShortTimeDelay, ShortTimeSetting, ShortTimeMinSetValue,
                        InstantenousSetting, InstantenousMinSetValue, ShortTimeI2tDownstreamOff,
                        ShortTimeI2tUpstreamOn, ShortTimeUpstreamOff, InstantaneousOff, ShortTimeTimeSetting,
                        ShortTimeTimeMinSetValue, TrippingCurvesMayOverlap,
                        UseSetInWhenChecking, Originator);

            return LazyFindAll( crit );
        }

        /// <summary>
        /// Wraps each header found by criteria; no data rows are read at this point.
        /// </summary>
        public List<IProtectiveDeviceTable> LazyFindAll( CriteriaBase<FE_ProtectiveDeviceTable> criteria )
        {
            List<IProtectiveDeviceTable> output = new List<IProtectiveDeviceTable>( );

            foreach (var pdTable in FindAll( criteria ))
            {
                output.Add( MakePdTableLazy( pdTable ) );
            }

            return output;
        }

        /// <summary>
        /// Wraps table in a ProtectiveDeviceTable_Lazy whose AttachTableData delegate loads the
        /// data rows for table.TableNumber through the register. It sorts by RowNumber only, since
        /// all of these rows share one table number. The delegate works on the captured table and
        /// ignores its pdt argument.
        /// </summary>
        private IProtectiveDeviceTable MakePdTableLazy( IProtectiveDeviceTable table )
        {
            var SortCriteria = new SortCriteria<FE_ProtectiveDeviceTableData>[]{
                        new SortCriteria<FE_ProtectiveDeviceTableData>
                        {
                            SortEnum = FE_ProtectiveDeviceTableData.RowNumber,
                            SortAscending = true
                        } };

            return new ProtectiveDeviceTable_Lazy( table )
            {
                AttachTableData = pdt =>
                    {
                        // TableData is replaced with an empty dictionary before loading, so a
                        // table that already holds matrix rows does not hit duplicate keys in
                        // Dictionary.Add. InUpstream and InDownstream need no reset, because rows
                        // 1 and 2 assign fresh lists.
                        table.TableData = new Dictionary<int,List<float>>();

                        foreach (var data in RegisterReference.ProtectiveDeviceTableDatas.FindAll( 
                                CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(
                                        FE_ProtectiveDeviceTableData.TableNumber, table.TableNumber ), 
                                0, null, SortCriteria ))
                        {
                             AttachDataToTables( data, table );
                        }
                    }
            };
        }

        /// <summary>
        /// Overrides the base slice query so that every page of headers is returned as lazy
        /// wrappers, the same way LazyFindAll returns them.
        /// </summary>
        public override List<IProtectiveDeviceTable> SlicedFindAll( CriteriaBase<FE_ProtectiveDeviceTable> crit,
                                Int32 skip = 0, Int32? take = null, params SortCriteria<FE_ProtectiveDeviceTable>[] sortParameters )
        {
            List<IProtectiveDeviceTable> output = new List<IProtectiveDeviceTable>( );

            foreach (var pdTable in base.SlicedFindAll( crit, skip, take, sortParameters ))
            {
                output.Add( MakePdTableLazy( pdTable ) );
            }

            return output;
        }

        /// <summary>
        /// Decodes one data row into table by its RowNumber. Rows 1 and 101 hold upstream currents
        /// 1-25 and 26 onward; rows 2, 3 and 4 hold downstream currents 1-25, 26-50 and 51 onward;
        /// row 10+k holds the first 25 values of matrix row k and row 110+k the rest. How many
        /// values are taken comes from NoRatedInUpstream and NoRatedInDownstream, so unused
        /// trailing Val columns are ignored.
        /// </summary>
        private void AttachDataToTables( IProtectiveDeviceTableData data, IProtectiveDeviceTable table )
        {
            switch (data.RowNumber)
            {
                case 1:
                    // TableData2FloatList caps the result at 25 values. For example,
                    // NoRatedInUpstream 30 gives 25 values here and 5 more from row 101, while a
                    // count of 0 leaves InUpstream null.
                    table.InUpstream = TableData2FloatList( data, table.NoRatedInUpstream );
                    break;

                case 101:
                    // Row 101 is read only when more than 25 upstream currents are declared;
                    // otherwise it is ignored.
                    if (table.NoRatedInUpstream > 25)
                    {
                        table.InUpstream.AddRange( TableData2FloatList( data, (table.NoRatedInUpstream - 25)) );
                        break;
                    }

                    break;

                case 2:
                    // The (Int16) cast makes both arguments Int16, so the Int16 overload of
                    // Math.Min is chosen. Example: NoRatedInDownstream 60 takes 25 values here.
                    table.InDownstream = TableData2FloatList( data,  Math.Min((Int16)25, table.NoRatedInDownstream ));
                    break;

                case 3:
                    // Continuing the example, 60 - 25 = 35 is capped at 25 values (currents
                    // 26-50), which are appended to the list that row 2 created.
                    table.InDownstream.AddRange( TableData2FloatList( data, Math.Min(25, table.NoRatedInDownstream - 25)) );
                    break;

                case 4:
                    // Row 4 gets the remainder, 60 - 50 = 10 values in the example;
                    // TableData2FloatList never returns more than 25.
                    table.InDownstream.AddRange( TableData2FloatList( data, (table.NoRatedInDownstream - 50)) );
                    break;

                default:  // = TableData
                    // Rows 0 and below, and rows 5 to 9, have no meaning in the layout and stop
                    // the load with an exception. Rows 3 and 4 never reach this check, because
                    // they have their own cases.
                    if (data.RowNumber < 1 || 
                        (data.RowNumber > 2 && data.RowNumber < 10))
                    {
                        throw new Exception( String.Format( "invalid IProtectiveDeviceTableData.RowNumber: {0}", data.RowNumber ) );
                    }

                    // Rows above 10 + NoRatedInDownstream are treated as overflow rows, so a
                    // matrix key k runs from 0 to NoRatedInDownstream.
                    if (data.RowNumber > 10 + table.NoRatedInDownstream)
                    {
                        // An overflow row 110+k is applied only when more than 25 upstream
                        // currents exist and k lies within 0..NoRatedInDownstream. Any other row
                        // above the matrix range is dropped without an error.
                        if (table.NoRatedInUpstream > 25 &&
                            data.RowNumber >= 110 &&  
                            data.RowNumber <= 110 + table.NoRatedInDownstream)
                        {
                            // TableData[k] must already exist from row 10+k, which the ascending
                            // sort ensures. For example, with NoRatedInUpstream 30, row 113
                            // appends 5 values to key 3, bringing it to 30 entries.
                            table.TableData[data.RowNumber - 110]
                                    .AddRange( TableData2FloatList( data, 
                                                        (table.NoRatedInUpstream - 25)) );
                        }

                        break;
                    }

                    // The dictionary is created on the first matrix row. CareFullyCompleteData
                    // does not reset it, so a second pass over the same table instance throws on
                    // the duplicate key in Dictionary.Add.
                    if (table.TableData == null)
                    {
                        table.TableData = new Dictionary<int, List<float>>( );
                    }

                    // Row 10+k becomes key k and holds at most 25 values, one per upstream
                    // current.
                    table.TableData.Add( data.RowNumber - 10,
                                                TableData2FloatList( data,
                                                Math.Min((Int16)25, table.NoRatedInUpstream)) );
                    break;
            }
        }

        /// <summary>
        /// Returns the first length values of Val1..Val25 in order, so never more than 25. A length
        /// of 0 returns null rather than an empty list, and a negative length gives an empty list,
        /// because Take with a negative count takes nothing.
        /// </summary>
        private List<float> TableData2FloatList( IProtectiveDeviceTableData data, Int32 length )
        {
            if (length == 0)
            {
                return null;
            }

            List<Single> list = new List<float>( );

            foreach (var value in new List<float>{ data.Val1, data.Val2, data.Val3, data.Val4,  data.Val5,
                                    data.Val6, data.Val7, data.Val8, data.Val9, data.Val10, data.Val11,
                                    data.Val12, data.Val13, data.Val14, data.Val15, data.Val16, data.Val17,
                                    data.Val18, data.Val19, data.Val20, data.Val21, data.Val22, data.Val23,
                                    data.Val24, data.Val25}.Take(length))
            {
                list.Add( value );
            }

            return list;
        }

        /// <summary>
        /// Writes only the header row through the base insert; data rows are written only by the
        /// Full methods.
        /// </summary>
        public int Insert( IProtectiveDeviceTable entity, Boolean autogenerateGuid = true, Boolean autoTimestamp = true )
        {
            return Protected_Insert( entity, autogenerateGuid, autoTimestamp );
        }

        /// <summary>
        /// Updates only the header row; the existing data rows stay as they are.
        /// </summary>
        public void Update( IProtectiveDeviceTable entity, Boolean updateGuid = false, Boolean autoTimestamp = true )
        {
            Protected_Update( entity, updateGuid, autoTimestamp );
        }


        /// <summary>
        /// Updates the headers and rewrites all of their data rows. Guids are never regenerated
        /// here, because false is passed for that flag.
        /// </summary>
        public void FullUpdateMultiple( IEnumerable<IProtectiveDeviceTable> entities, Boolean autoTimestamp = false )
        {
            FullSaveMultiple( entities, false, false, autoTimestamp );
        }

        /// <summary>
        /// Inserts the headers together with their data rows on one connection.
        /// </summary>
        public void FullInsertMultiple( IEnumerable<IProtectiveDeviceTable> entities,
                                        Boolean autogenerateGuid = false, Boolean autoTimestamp = false )
        {
            FullSaveMultiple( entities, true, autogenerateGuid, autoTimestamp );
        }

        /// <summary>
        /// Shared save path for both Full*Multiple methods, run on a single connection that this
        /// method opens and disposes. The data rows of every entity are collected in datas and
        /// inserted in one batch at the end.
        /// </summary>
        private void FullSaveMultiple( IEnumerable<IProtectiveDeviceTable> entities, Boolean insert,
                            Boolean autogenerateGuid = true, Boolean autoTimestamp = true )
        {
            using (IDbConnection con = DbAdapter.GetNewConnection())
            {
                con.Open();

                if (insert)
                {
                    OneConnectionInsertMultiple( con, entities, autogenerateGuid, autoTimestamp );

                    foreach (var pd in entities)
                    {
                        // After the insert, each entity's own ID and Guid become its TableNumber
                        // and TableGUID, so a new table references itself. A second update,
                        // without guid or timestamp changes, stores these fields. This must happen
                        // before the data rows are built, because they are keyed by TableNumber.
                        pd.TableNumber = pd.ID;
                        pd.TableGUID = pd.Guid;
                    }

                    OneConnectionUpdateMultiple( con, entities, false, false );
                }
                else
                {
                    // On update, autogenerateGuid is passed as the update-guid flag. Every
                    // existing data row for these table numbers is then deleted, so the rows built
                    // below fully replace them.
                    OneConnectionUpdateMultiple( con, entities, autogenerateGuid, autoTimestamp );

                    ((ProtectiveDeviceTableData_Manager)( RegisterReference.ProtectiveDeviceTableDatas )).DeleteAll(
                                CriteriaBase<FE_ProtectiveDeviceTableData>.SmartIntRecapOr(
                                            FE_ProtectiveDeviceTableData.TableNumber,
                                            entities.Select( e => e.TableNumber ) ) );
                }

                var datas = new List<IProtectiveDeviceTableData>( );

                foreach (var pd in entities)
                {
                    if (pd.InUpstream != null && pd.InUpstream.Count > 0)
                    {
                        // Up to 25 upstream currents fit in row 1; longer lists are split at index
                        // 25, with the rest going to row 101. Row 101, like every row, stores at
                        // most 25 values, so currents beyond 50 are not written.
                        if (pd.InUpstream.Count < 26)
                        {
                            datas.Add( StreamToTableData( pd.InUpstream, pd.TableNumber, 1 ) );
                        }
                        else
                        {
                            List<Single> aux = new List<float>( );

                            for (int i = 0; i < 25; i++)
                            {
                                aux.Add( pd.InUpstream[i] );
                            }

                            datas.Add( StreamToTableData( aux, pd.TableNumber, 1 ) );
                            // aux can be cleared and reused because StreamToTableData copies the
                            // values into the row's Val properties and does not keep the list.
                            aux.Clear( );

                            for (int i = 25; i < pd.InUpstream.Count; i++)
                            {
                                aux.Add( pd.InUpstream[i] );
                            }

                            datas.Add( StreamToTableData( aux, pd.TableNumber, 101 ) );
                        }
                    }

                    if (pd.InDownstream != null && pd.InDownstream.Count > 0)
                    {
                        // Downstream split: for example, 60 currents become row 2 (indexes 0-24),
                        // row 3 (25-49) and row 4 (50-59). The Math.Min(50, ...) bound keeps row 3
                        // at 25 values, and row 4 keeps only its first 25, so values past index 74
                        // are not stored.
                        if (pd.InDownstream.Count < 26)
                        {
                            datas.Add( StreamToTableData( pd.InDownstream, pd.TableNumber, 2 ) );
                        }
                        else
                        {
                            List<Single> aux = new List<float>( );

                            for (int i = 0; i < 25; i++)
                            {
                                aux.Add( pd.InDownstream[i] );
                            }

                            datas.Add( StreamToTableData( aux, pd.TableNumber, 2 ) );
                            aux.Clear( );

                            for (int i = 25;
                                    i < Math.Min(50, pd.InDownstream.Count); i++)
                            {
                                aux.Add( pd.InDownstream[i] );
                            }

                            datas.Add( StreamToTableData( aux, pd.TableNumber, 3 ) );

                            // Row 4 is written only when more than 50 downstream currents exist.
                            if (pd.InDownstream.Count > 50)
                            {
                                aux.Clear( );

                                for (int i = 50; i < pd.InDownstream.Count; i++)
                                {
                                    aux.Add( pd.InDownstream[i] );
                                }

                                datas.Add( StreamToTableData( aux, pd.TableNumber, 4 ) );
                            }
                        }
                    }

                    if (pd.TableData != null && pd.TableData.Count > 0)
                    {
                        foreach (int index in pd.TableData.Keys)
                        {
                            // Each matrix row is split according to the upstream count, since a
                            // matrix row has one value per upstream current. InUpstream must
                            // therefore be non-null whenever TableData is non-empty. With 26 or
                            // more upstream currents, every matrix row must hold at least 25
                            // values, or the index loop throws.
                            if (pd.InUpstream.Count < 26)
                            {
                                // Key k is stored as row k + 10, which AttachDataToTables reads
                                // back as key k.
                                datas.Add( StreamToTableData( pd.TableData[index], pd.TableNumber, index + 10 ) );
                            }
                            else
                            {
                                List<Single> aux = new List<float>( );

                                for (int i = 0; i < 25; i++)
                                {
                                    aux.Add( pd.TableData[index][i] );
                                }

                                datas.Add( StreamToTableData( aux, pd.TableNumber, index + 10 ) );
                                aux.Clear( );

                                for (int i = 25; i < pd.TableData[index].Count; i++)
                                {
                                    aux.Add( pd.TableData[index][i] );
                                }

                                // The overflow of matrix key k goes to row k + 110, which the
                                // reader appends to key k when more than 25 upstream currents are
                                // declared.
                                datas.Add( StreamToTableData( aux, pd.TableNumber,
                                        index + 110 ) );
                            }
                        }
                    }
                }

                ((ProtectiveDeviceTableData_Manager)( RegisterReference.ProtectiveDeviceTableDatas ))
                        .OneConnectionInsertMultiple( con, datas, true, true );
            }
        }

        /// <summary>
        /// Builds one data row for tableNumber and rowNumber and copies at most the first 25 values
        /// of data into Val1..Val25 by reflection on ProtectiveDeviceTableData; the remaining Val
        /// properties keep their defaults. A null list yields a row with only the two keys set, and
        /// rowNumber is narrowed to Int16.
        /// </summary>
        private IProtectiveDeviceTableData StreamToTableData( List<Single> data, Int32 tableNumber, Int32 rowNumber )
        {
            IProtectiveDeviceTableData result = new ProtectiveDeviceTableData( )
            {
                RowNumber = (Int16)rowNumber,
                TableNumber = tableNumber
            };

            if (data == null)
            {
                return result;
            }

            for (int i = 0; i < Math.Min(data.Count, 25); i++)
            {
                // List index i goes to property Val{i+1}, so index 0 lands in Val1 and index 24 in
                // Val25.
                typeof( ProtectiveDeviceTableData ).GetProperty( String.Format( "Val{0}", i + 1 ) )
                        .SetValue( result, data[i] );
            }

            return result;
        }

        public void InsertMultiple( IEnumerable<IProtectiveDeviceTable> entities,
                                    Boolean autogenerateGuid = false, Boolean autoTimestamp = false )
        {
            Protected_InsertMultiple( entities, autogenerateGuid, autoTimestamp );
        }

        public void UpdateMultiple( IEnumerable<IProtectiveDeviceTable> entities,
                                    Boolean updateGuid = false, Boolean autoTimestamp = false )
        {
            Protected_UpdateMultiple( entities, updateGuid, autoTimestamp );
        }

        /// <summary>
        /// Inserts one header and its data rows on a single connection and returns the ID from the
        /// insert, which also becomes the table's TableNumber.
        /// </summary>
        public Int32 FullInsertSingle( IProtectiveDeviceTable entity,
                            Boolean autogenerateGuid = true, Boolean autoTimestamp = true )
        {
            int newID = -1;

            using (IDbConnection con = DbAdapter.GetNewConnection())
            {
                con.Open();

                newID = Protected_Insert( con, entity, autogenerateGuid, autoTimestamp );

                // The table references itself as in FullSaveMultiple; the second header update
                // stores TableGUID and TableNumber without a new guid or timestamp.
                entity.TableGUID = entity.Guid;
                entity.TableNumber = newID;

                Protected_Update( con, entity, false, false );

                var tableDatas = new List<IProtectiveDeviceTableData>( );

                if (entity.InDownstream != null && entity.InDownstream.Count > 0)
                {
                    // Downstream lists longer than 25 go into rows 2, 3 and 4. Row 3 receives
                    // values 26-50 and row 4 everything past 50.
                    if (entity.InDownstream.Count < 26)
                    {
                        tableDatas.Add( StreamToTableData( entity.InDownstream, entity.TableNumber, 2 ) );
                    }
                    else
                    {
                        var subList = entity.InDownstream.GetRange(0, 25);
                        tableDatas.Add( StreamToTableData( subList,
                                                           entity.TableNumber, 2 ) );

                        // Math.Min keeps row 3 at no more than 25 values. For example, 40 currents
                        // give GetRange(25, 15), and row 4 is not written.
                        subList = entity.InDownstream.GetRange(25,
                                                Math.Min(25, entity.InDownstream.Count - 25) );
                        tableDatas.Add( StreamToTableData( subList,
                                                            entity.TableNumber, 3 ) );

                        if (entity.InDownstream.Count > 50)
                        {
                            // Row 4 receives everything from index 50 on, but StreamToTableData
                            // keeps only its first 25 values.
                            subList = entity.InDownstream.GetRange(50,
                                                    entity.InDownstream.Count - 50 );
                            tableDatas.Add( StreamToTableData( subList,
                                                                entity.TableNumber, 4 ) );
                        }
                    }
                }

                if (entity.InUpstream != null && entity.InUpstream.Count > 0)
                {
                    // Upstream currents 1-25 go into row 1 and any further currents into row 101.
                    tableDatas.Add( StreamToTableData( entity.InUpstream, entity.TableNumber, 1 ) );

                    // Row 1 received the whole list, but StreamToTableData kept only values 1-25,
                    // so values 26 onward are written again here as row 101.
                    if (entity.InUpstream.Count > 25)
                    {
                        tableDatas.Add( StreamToTableData( entity.InUpstream.GetRange(25, entity.InUpstream.Count - 25),
                                                            entity.TableNumber, 101 ) );
                    }
                }

                if (entity.TableData != null && entity.TableData.Count > 0)
                {
                    foreach (int index in entity.TableData.Keys)
                    {
                        // Each matrix row k is written as row 10+k (values 1-25) and, when longer,
                        // row 110+k (values 26 onward).
                        tableDatas.Add( StreamToTableData( entity.TableData[index], 
                                                            entity.TableNumber, index + 10 ) );

                        // Unlike FullSaveMultiple, this split follows the length of each matrix
                        // row itself rather than the upstream count, and a null matrix row gives a
                        // data row with only its keys set.
                        if (entity.TableData[index] != null && entity.TableData[index].Count > 25)
                        {
                            tableDatas.Add( StreamToTableData(
                                    entity.TableData[index].GetRange(25, entity.TableData[index].Count - 25),
                                    entity.TableNumber, index + 110 ) );
                        }
                    }
                }

                ((ProtectiveDeviceTableData_Manager)( RegisterReference.ProtectiveDeviceTableDatas ))
                        .OneConnectionInsertMultiple( con, tableDatas, true, true );
            }


            // newID is the value Protected_Insert returned for the header row.
            return newID;
        }
    }
}
