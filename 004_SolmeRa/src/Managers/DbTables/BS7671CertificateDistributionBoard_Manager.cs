/*
 * Loads, saves and queries the distribution boards of BS 7671 certificates through a generic
 * manager base, and attaches each board's circuits and test instruments. Full lookups run one
 * query for the boards, one batched query for all their circuits and one for their instruments,
 * then link the results to each board by ID. Lazy lookups wrap each board so that its circuits and
 * instruments are fetched only when asked for. Every route to a related table goes through the
 * register reference, which must be a UserReg for the casts to succeed. The bulk insert writes
 * instruments first, then boards, then circuits on one connection, because each step reads IDs
 * assigned by the step before.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>
	/// Typed manager for board rows: the entity class, its interface and the FE_ type supply the
	/// row, the public view of it and the fields used when building criteria.
	/// </summary>
	public class BS7671CertificateDistributionBoard_Manager : ManagerBase<BS7671CertificateDistributionBoard, IBS7671CertificateDistributionBoard, FE_BS7671CertificateDistributionBoard>, IBS7671CertificateDistributionBoard_Manager
	{
		/// <summary>
		/// The register reference handed to the base is later cast to UserReg to reach the circuit
		/// and test instrument managers.
		/// </summary>
		public BS7671CertificateDistributionBoard_Manager( IDbAdapter adapter, CommonRegTables registerReference ) : base( adapter, registerReference )
		{
		}

		/// <summary>
		/// The same mapper class also provides the static GetCriteria that every named-filter
		/// overload below uses.
		/// </summary>
		protected override MapperBase<BS7671CertificateDistributionBoard, IBS7671CertificateDistributionBoard, FE_BS7671CertificateDistributionBoard> CreateMapper() => new BS7671CertificateDistributionBoard_Mapper();

		/// <summary>
		/// Returns plain board rows with no circuits or instruments attached. The arguments go to
		/// GetCriteria by position, so adding a filter means changing this list, FindFirst, both
		/// named overloads and GetCriteria together.
		/// </summary>
		public List<IBS7671CertificateDistributionBoard> FindAll(
			int? ID = null,
			int? CertificateId = null,
			string CertificateGuid = null,
			string Guid = null,
			bool? UsedInFebDokProject = null,
			string ReferenceDesignation = null,
			string Location = null,
			float? EarthLoopImpedance = null,
			float? ProspectiveFaultCurrent = null,
			string SubMainCableType = null,
			float? SubMainCSA = null,
			float? ProtectiveDeviceRatedCurrent = null,
			float? OvercurrentDeviceBreakingCapacity = null,
			string Comments = null,
			int? TestInstrument1_ID = null,
			int? TestInstrument2_ID = null,
			int? TestInstrument3_ID = null,
			int? TestInstrument4_ID = null,
			int? TestInstrument5_ID = null,
			short? MeasurementType1 = null,
			short? MeasurementType2 = null,
			short? MeasurementType3 = null,
			short? MeasurementType4 = null,
			short? MeasurementType5 = null
			) => base.FindAll(BS7671CertificateDistributionBoard_Mapper.GetCriteria( ID, CertificateId, CertificateGuid, Guid, UsedInFebDokProject, ReferenceDesignation, Location, EarthLoopImpedance, ProspectiveFaultCurrent, SubMainCableType, SubMainCSA, ProtectiveDeviceRatedCurrent, OvercurrentDeviceBreakingCapacity, Comments, TestInstrument1_ID, TestInstrument2_ID, TestInstrument3_ID, TestInstrument4_ID, TestInstrument5_ID, MeasurementType1, MeasurementType2, MeasurementType3, MeasurementType4, MeasurementType5 ) );

		/// <summary>
		/// Same filters as FindAll, but the base returns a single board rather than a list.
		/// </summary>
		public IBS7671CertificateDistributionBoard FindFirst(
			int? ID = null,
			int? CertificateId = null,
			string CertificateGuid = null,
			string Guid = null,
			bool? UsedInFebDokProject = null,
			string ReferenceDesignation = null,
			string Location = null,
			float? EarthLoopImpedance = null,
			float? ProspectiveFaultCurrent = null,
			string SubMainCableType = null,
			float? SubMainCSA = null,
			float? ProtectiveDeviceRatedCurrent = null,
			float? OvercurrentDeviceBreakingCapacity = null,
			string Comments = null,
			int? TestInstrument1_ID = null,
			int? TestInstrument2_ID = null,
			int? TestInstrument3_ID = null,
			int? TestInstrument4_ID = null,
			int? TestInstrument5_ID = null,
			short? MeasurementType1 = null,
			short? MeasurementType2 = null,
			short? MeasurementType3 = null,
			short? MeasurementType4 = null,
			short? MeasurementType5 = null
			) => base.FindFirst( BS7671CertificateDistributionBoard_Mapper.GetCriteria( ID, CertificateId, CertificateGuid, Guid, UsedInFebDokProject, ReferenceDesignation, Location, EarthLoopImpedance, ProspectiveFaultCurrent, SubMainCableType, SubMainCSA, ProtectiveDeviceRatedCurrent, OvercurrentDeviceBreakingCapacity, Comments, TestInstrument1_ID, TestInstrument2_ID, TestInstrument3_ID, TestInstrument4_ID, TestInstrument5_ID, MeasurementType1, MeasurementType2, MeasurementType3, MeasurementType4, MeasurementType5 ) );

		/// <summary>
		/// Returns the int produced by the base insert. The single-row Insert and Update pass true
		/// as the last argument, while InsertMultiple and UpdateMultiple pass false.
		/// </summary>
		public int Insert( IBS7671CertificateDistributionBoard entity, bool autogenerateGuid = true )
		{
			return Protected_Insert( entity, autogenerateGuid, true );
		}

		/// <summary>
		/// updateGuid defaults to false, unlike Insert's autogenerateGuid, which defaults to true.
		/// </summary>
		public void Update( IBS7671CertificateDistributionBoard entity, bool updateGuid = false )
		{
			Protected_Update( entity, updateGuid, true );
		}

		/// <summary>
		/// Uses id as the ID filter of the full lookup, so the board comes back with its circuits
		/// and instruments. Returns null when no row matches.
		/// </summary>
		public IBS7671CertificateDistributionBoard FullFindById( int id )
		{
			List<IBS7671CertificateDistributionBoard> result = FullFindAll( id );

            if( result == null ) return null;

			if( result.Count < 1 ) return null;

			return result[ 0 ];
		}

		/// <summary>
		/// These parameter names differ from FindAll's (Certificate_GUID, DB_GUID,
		/// TestInstrument1…5), but they reach GetCriteria in the same positions. Callers using
		/// named arguments must spell them this way.
		/// </summary>
		public List<IBS7671CertificateDistributionBoard> FullFindAll(
            int? ID = null,
            int? CertificateId = null,
            string Certificate_GUID = null,
            string DB_GUID = null,
            bool? UsedInFebDokProject = null,
            string ReferenceDesignation = null,
            string Location = null,
            float? EarthLoopImpedance = null,
            float? ProspectiveFaultCurrent = null,
            string SubMainCableType = null,
            float? SubMainCSA = null,
            float? ProtectiveDeviceRatedCurrent = null,
            float? OvercurrentDeviceBreakingCapacity = null,
            string Comments = null,
            int? TestInstrument1 = null,
			int? TestInstrument2 = null,
			int? TestInstrument3 = null,
			int? TestInstrument4 = null,
			int? TestInstrument5 = null,
            short? MeasurementType1 = null,
			short? MeasurementType2 = null,
			short? MeasurementType3 = null,
			short? MeasurementType4 = null,
			short? MeasurementType5 = null
            )
		{
            return FullFindAll( BS7671CertificateDistributionBoard_Mapper.GetCriteria( ID, CertificateId, Certificate_GUID, DB_GUID, UsedInFebDokProject, ReferenceDesignation, Location, EarthLoopImpedance, ProspectiveFaultCurrent, SubMainCableType, SubMainCSA, ProtectiveDeviceRatedCurrent, OvercurrentDeviceBreakingCapacity, Comments, TestInstrument1, TestInstrument2, TestInstrument3, TestInstrument4, TestInstrument5, MeasurementType1, MeasurementType2, MeasurementType3, MeasurementType4, MeasurementType5 ) );
		}

		/// <summary>
		/// Builds fully populated boards with three queries in total, whatever the number of
		/// boards: one for the boards, one for all their circuits and one for all their
		/// instruments.
		/// </summary>
		public List<IBS7671CertificateDistributionBoard> FullFindAll( CriteriaBase<FE_BS7671CertificateDistributionBoard> criteria, params SortCriteria<FE_BS7671Certificate>[] sortParameters )
		{
			// Keying the boards by ID lets each circuit find its owner through DBoardID. dbID
			// holds the same keys as a list for the IN filter, and Add throws if two rows share an
			// ID.
			Dictionary<int, BS7671CertificateDistributionBoard> dbs = new Dictionary<int, BS7671CertificateDistributionBoard>();
			List<int> dbID = new List<int>();
            List<int> testInstIDs = new List<int>();

            // Instrument IDs are collected from every slot that holds an ID above zero, whether or
            // not the slots before it are empty.
            foreach( BS7671CertificateDistributionBoard db in FindAll( criteria ) )
			{
				// Replaces any existing list, so every returned board has a non-null Circuits
				// list, even one with no circuits, and only circuits added below end up in it.
				db.Circuits = new List<IBS7671CertificateCircuit>();
				dbs.Add( db.ID, db );
                dbID.Add( db.ID );
                // For example, a board with instrument IDs 4, 0, 4, 9 and 0 adds only 4 and 9, and
                // a second board that also uses 9 adds nothing more.
                if( db.TestInstrument1_ID > 0 ) if( !testInstIDs.Contains( db.TestInstrument1_ID ) ) testInstIDs.Add( db.TestInstrument1_ID );
                if( db.TestInstrument2_ID > 0 ) if( !testInstIDs.Contains( db.TestInstrument2_ID ) ) testInstIDs.Add( db.TestInstrument2_ID );
                if( db.TestInstrument3_ID > 0 ) if( !testInstIDs.Contains( db.TestInstrument3_ID ) ) testInstIDs.Add( db.TestInstrument3_ID );
                if( db.TestInstrument4_ID > 0 ) if( !testInstIDs.Contains( db.TestInstrument4_ID ) ) testInstIDs.Add( db.TestInstrument4_ID );
                if( db.TestInstrument5_ID > 0 ) if( !testInstIDs.Contains( db.TestInstrument5_ID ) ) testInstIDs.Add( db.TestInstrument5_ID );
            }

            // Returning here skips the circuit and instrument queries, so they never run with an
            // empty ID list.
            if( dbs.Count <= 0 ) return new List<IBS7671CertificateDistributionBoard>();

			// A single IN query fetches the circuits of every board found. ToDictionary throws if
			// two circuits share an ID.
			var circuits = ((UserReg)RegisterReference).CertificateCircuits.FindAll( criteria: CriteriaBase<FE_BS7671CertificateCircuit>.IsIn( FE_BS7671CertificateCircuit.DBoardID, dbID ) ).ToDictionary( c => c.ID );

			foreach( BS7671CertificateCircuit circuit in circuits.Values )
			{
				// Each circuit's DBoardID came from dbID, so the indexer finds its board in dbs.
				dbs[ circuit.DBoardID ].Circuits.Add( circuit );
			}

            // Instruments are keyed by ID so that each board slot can be resolved with a single
            // lookup.
            Dictionary<int, IBS7671CertificateTestInstrument> testInstruments;
            // When the distinct IDs outnumber the adapter's parameter limit, every instrument is
            // loaded with no filter and matched in memory. Otherwise a single IN query loads only
            // the listed IDs.
            if( testInstIDs.Count > DbAdapter.MaxParameterCount ) testInstruments = ((RegisterReference as UserReg).CertificateTestInstruments.FindAll(null).Where(ti => testInstIDs.Contains(ti.ID))).ToDictionary(ti => ti.ID);
            else testInstruments = ((UserReg)RegisterReference).CertificateTestInstruments.FindAll( criteria: CriteriaBase<FE_BS7671CertificateTestInstrument>.IsIn( FE_BS7671CertificateTestInstrument.ID, testInstIDs ) ).ToDictionary( ti => ti.ID );

            // A slot whose instrument ID was not found keeps its current value instead of
            // throwing, and a slot with ID 0 or below is left alone.
            foreach ( BS7671CertificateDistributionBoard db in dbs.Values )
            {
                if (db.TestInstrument1_ID > 0 && testInstruments.ContainsKey(db.TestInstrument1_ID)) db.TestInstrument1 = testInstruments[db.TestInstrument1_ID];
                if (db.TestInstrument2_ID > 0 && testInstruments.ContainsKey(db.TestInstrument2_ID)) db.TestInstrument2 = testInstruments[db.TestInstrument2_ID];
                if (db.TestInstrument3_ID > 0 && testInstruments.ContainsKey(db.TestInstrument3_ID)) db.TestInstrument3 = testInstruments[db.TestInstrument3_ID];
                if (db.TestInstrument4_ID > 0 && testInstruments.ContainsKey(db.TestInstrument4_ID)) db.TestInstrument4 = testInstruments[db.TestInstrument4_ID];
                if (db.TestInstrument5_ID > 0 && testInstruments.ContainsKey(db.TestInstrument5_ID)) db.TestInstrument5 = testInstruments[db.TestInstrument5_ID];
            }

            // Copies the boards out as the interface type, in the dictionary's enumeration order.
            var retval = new List<IBS7671CertificateDistributionBoard>();
			foreach( BS7671CertificateDistributionBoard db in dbs.Values )
			{
				retval.Add( db );
			}

			return retval;
		}

		/// <summary>
		/// Named-filter form of the lazy lookup. The argument order matches FindAll's.
		/// </summary>
		public List<IBS7671CertificateDistributionBoard> LazyFindAll(
			int? ID = null,
			int? CertificateId = null,
			string CertificateGuid = null,
			string Guid = null,
			bool? UsedInFebDokProject = null,
			string ReferenceDesignation = null,
			string Location = null,
			float? EarthLoopImpedance = null,
			float? ProspectiveFaultCurrent = null,
			string SubMainCableType = null,
			float? SubMainCSA = null,
			float? ProtectiveDeviceRatedCurrent = null,
			float? OvercurrentDeviceBreakingCapacity = null,
			string Comments = null,
			int? TestInstrument1_ID = null,
			int? TestInstrument2_ID = null,
			int? TestInstrument3_ID = null,
			int? TestInstrument4_ID = null,
			int? TestInstrument5_ID = null,
			short? MeasurementType1 = null,
			short? MeasurementType2 = null,
			short? MeasurementType3 = null,
			short? MeasurementType4 = null,
			short? MeasurementType5 = null
            )
		{
			return LazyFindAll( BS7671CertificateDistributionBoard_Mapper.GetCriteria( ID, CertificateId, CertificateGuid, Guid, UsedInFebDokProject, ReferenceDesignation, Location, EarthLoopImpedance, ProspectiveFaultCurrent, SubMainCableType, SubMainCSA, ProtectiveDeviceRatedCurrent, OvercurrentDeviceBreakingCapacity, Comments, TestInstrument1_ID, TestInstrument2_ID, TestInstrument3_ID, TestInstrument4_ID, TestInstrument5_ID, MeasurementType1, MeasurementType2, MeasurementType3, MeasurementType4, MeasurementType5 ) );
		}

		/// <summary>
		/// Runs the plain query, then wraps each row so that its related data loads only when read.
		/// </summary>
		public List<IBS7671CertificateDistributionBoard> LazyFindAll( CriteriaBase<FE_BS7671CertificateDistributionBoard> criteria )
		{
			List<IBS7671CertificateDistributionBoard> retval = new List<IBS7671CertificateDistributionBoard>();
			foreach( var db in FindAll( criteria ) )
			{
				// The cast works because the lazy wrapper is returned as its concrete type and is
				// then used through the board interface.
				retval.Add( ( IBS7671CertificateDistributionBoard )MakeDBlazy( db ) );
			}

			return retval;
		}

		/// <summary>
		/// Each delegate captures db and runs its query only when invoked, so this method reads
		/// nothing from the database. An instrument slot with ID 0 still calls FindById(0) if its
		/// getter is used.
		/// </summary>
		private FebUtil.Entities.LazyLoading.BS7671CertificateDistributionBoard_Lazy MakeDBlazy( IBS7671CertificateDistributionBoard db )
		{
			return new FebUtil.Entities.LazyLoading.BS7671CertificateDistributionBoard_Lazy( db )
            {
                GetCircuits = () => ((UserReg)RegisterReference).CertificateCircuits.FindAll( DBoardID: db.ID ),
                GetTestInstrument1 = () => ((UserReg)RegisterReference).CertificateTestInstruments.FindById( db.TestInstrument1_ID ),
                GetTestInstrument2 = () => ((UserReg)RegisterReference).CertificateTestInstruments.FindById( db.TestInstrument2_ID ),
                GetTestInstrument3 = () => ((UserReg)RegisterReference).CertificateTestInstruments.FindById( db.TestInstrument3_ID ),
                GetTestInstrument4 = () => ((UserReg)RegisterReference).CertificateTestInstruments.FindById( db.TestInstrument4_ID ),
                GetTestInstrument5 = () => ((UserReg)RegisterReference).CertificateTestInstruments.FindById( db.TestInstrument5_ID )
            };
		}

		/// <summary>
		/// Paged results are wrapped lazily as well, so callers of the paged lookup get boards
		/// whose circuits and instruments load on demand.
		/// </summary>
		public override List<IBS7671CertificateDistributionBoard> SlicedFindAll( CriteriaBase<FE_BS7671CertificateDistributionBoard> crit, int skip = 0, int? take = null, params SortCriteria<FE_BS7671CertificateDistributionBoard>[] sortParameters )
		{
			List<IBS7671CertificateDistributionBoard> retval = new List<IBS7671CertificateDistributionBoard>();
			foreach( var db in base.SlicedFindAll( crit, skip, take, sortParameters ) )
			{
				retval.Add( ( IBS7671CertificateDistributionBoard )MakeDBlazy( db ) );
			}

			return retval;
		}

		/// <summary>
		/// Writes boards together with their instruments and circuits on the caller's connection.
		/// The order is instruments, boards, then circuits, because boards store instrument IDs and
		/// circuits store board IDs.
		/// </summary>
		internal void FullInsertMultiple( System.Data.IDbConnection con, List<IBS7671CertificateDistributionBoard> dbs )
        {
            List<IBS7671CertificateTestInstrument> testInstruments = new List<IBS7671CertificateTestInstrument>();
            foreach( IBS7671CertificateDistributionBoard db in dbs )
            {
                // List.Contains drops repeats, so an instrument object shared by several boards,
                // or one that compares equal, is inserted once.
                if( db.TestInstrument1 != null ) if( !testInstruments.Contains( db.TestInstrument1 ) ) testInstruments.Add( db.TestInstrument1 );
                if( db.TestInstrument2 != null ) if( !testInstruments.Contains( db.TestInstrument2 ) ) testInstruments.Add( db.TestInstrument2 );
                if( db.TestInstrument3 != null ) if( !testInstruments.Contains( db.TestInstrument3 ) ) testInstruments.Add( db.TestInstrument3 );
                if( db.TestInstrument4 != null ) if( !testInstruments.Contains( db.TestInstrument4 ) ) testInstruments.Add( db.TestInstrument4 );
                if( db.TestInstrument5 != null ) if( !testInstruments.Contains( db.TestInstrument5 ) ) testInstruments.Add( db.TestInstrument5 );
            }
            ((((UserReg)RegisterReference).CertificateTestInstruments as BS7671CertificateTestInstrument_Manager)).OneConnectionInsertMultiple( con, testInstruments );

            // Copies the instrument IDs into the foreign-key slots before the boards are written.
            // A slot with a null instrument keeps whatever ID it already had.
            foreach ( IBS7671CertificateDistributionBoard db in dbs )
            {
                if( db.TestInstrument1 != null ) db.TestInstrument1_ID = db.TestInstrument1.ID;
                if( db.TestInstrument2 != null ) db.TestInstrument2_ID = db.TestInstrument2.ID;
                if( db.TestInstrument3 != null ) db.TestInstrument3_ID = db.TestInstrument3.ID;
                if( db.TestInstrument4 != null ) db.TestInstrument4_ID = db.TestInstrument4.ID;
                if( db.TestInstrument5 != null ) db.TestInstrument5_ID = db.TestInstrument5.ID;
            }

            // Board IDs are read from db.ID straight after this insert to link the circuits, so it
            // must run before the circuit loop.
            OneConnectionInsertMultiple( con, dbs );
            List<IBS7671CertificateCircuit> circuits = new List<IBS7671CertificateCircuit>();
            foreach ( IBS7671CertificateDistributionBoard db in dbs )
            {
                // Boards with a null Circuits list contribute no circuits instead of throwing.
                if( db.Circuits != null )
                {
                    foreach ( IBS7671CertificateCircuit circuit in db.Circuits )
                    {
                        // Overwrites any DBoardID the circuit carried, so circuits always attach
                        // to the board they were listed under.
                        circuit.DBoardID = db.ID;
                        circuits.Add( circuit );
                    }
                }
            }
            ((((UserReg)RegisterReference).CertificateCircuits as BS7671CertificateCircuit_Manager)).OneConnectionInsertMultiple( con, circuits );
        }

        /// <summary>
        /// Unlike Insert, this passes false as the last argument to the base.
        /// </summary>
        public void InsertMultiple( IEnumerable<IBS7671CertificateDistributionBoard> entity, bool autogenerateGuid = true )
        {
            Protected_InsertMultiple(entity, autogenerateGuid, false);
        }

        /// <summary>
        /// Passes false as the last argument, as InsertMultiple does, while the single-row Update
        /// passes true.
        /// </summary>
        public void UpdateMultiple( IEnumerable<IBS7671CertificateDistributionBoard> entity, bool updateGuid = false )
        {
                Protected_UpdateMultiple(entity, updateGuid, false);
        }
    }
}
