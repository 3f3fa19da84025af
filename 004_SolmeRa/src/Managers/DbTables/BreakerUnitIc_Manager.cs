/*
 * BreakerUnitIc_Manager connects BreakerUnitIc_Mapper to the generic ManagerBase for breaker-unit
 * rating rows. FindAll and FindFirst build a criteria object from their optional typed filters and
 * hand it to the base's criteria-taking overloads. Every insert, update and delete call is left to
 * the base class.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;
using System.Collections.Generic;
using SolmeRa;
using FebUtil.Entities;

using SolmeRa;
using SolmeRa.DbUtils;
using SolmeRa.GenericMapping;
using SolmeRa.GenericMapping.DbTables;

using SolmeRa.Mapping;
using SolmeRa.Mapping.TableMappers;

using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;

using SolmeRa.DbUtils.DbAdapters;


using System.Collections.Generic;
using FebUtil.Entities;



namespace SolmeRa.Managers.DbTables
{
    // --------------------------------------------------------------------------------
	#region TableManager - BreakerUnitIc
	// --------------------------------------------------------------------------------
	/// <summary>
    /// Original table:
    /// 
    /// &lt;general&gt;
    /// Column               Data type   

    /// &lt;primary keys&gt;
    /// ID                   int

    /// &lt;fields&gt;
    /// BreakerUnitID        int         
    /// PerformanceClass     varchar(50) 
    /// Uoperational         float(53)   
    /// Icu                  float(53)   
    /// Ics                  float(53)   
    /// Icw                  float(53)   
    /// Icm                 float(53) 
    /// </summary>   
    public class BreakerUnitIc_Manager : ManagerBase<BreakerUnitIc, IBreakerUnitIc, FE_BreakerUnitIc>, IBreakerUnitIc_Manager
	{
        // --------------------------------------------------------------------------------
        #region CREATION

        public BreakerUnitIc_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// The base class calls this override to obtain the mapper for its three type arguments.
        /// Each call creates a fresh BreakerUnitIc_Mapper.
        /// </summary>
        protected override MapperBase<BreakerUnitIc, IBreakerUnitIc, FE_BreakerUnitIc> CreateMapper()
        {
            return new BreakerUnitIc_Mapper();
        }


        // --------------------------------------------------------------------------------
        #endregion
        #region INTERFACE BASE IMPLEMENTATIONS

        public List<IBreakerUnitIc> FindAll(
            int? ID = null,
            int? BreakerUnitID = null,
            string PerformanceClass = null,
            float? Uoperational = null,
            float? Icu = null,
            float? Ics = null,
            float? Icw = null,
            float? Icm = null
            )
        {
            // All filters default to null and are passed to GetCriteria by position. The five
            // float values sit next to each other, so their order must match the mapper exactly.
            // Otherwise a value meant for Icu could end up filtering Ics without any compiler
            // error.
            return FindAll(
                BreakerUnitIc_Mapper.GetCriteria(
                    ID, BreakerUnitID, PerformanceClass, Uoperational, Icu, Ics, Icw, Icm
                    ));
        }
        /// <summary>
        /// FindFirst has the same parameters as FindAll but returns a single IBreakerUnitIc.
        /// </summary>
        public IBreakerUnitIc FindFirst(
            int? ID = null,
            int? BreakerUnitID = null,
            string PerformanceClass = null,
            float? Uoperational = null,
            float? Icu = null,
            float? Ics = null,
            float? Icw = null,
            float? Icm = null
            )
        {
            // Uses the same positional argument order as FindAll, so any change to GetCriteria
            // must be mirrored here.
            return FindFirst(
                BreakerUnitIc_Mapper.GetCriteria(
                    ID, BreakerUnitID, PerformanceClass, Uoperational, Icu, Ics, Icw, Icm
                    ));
        }

        // --------------------------------------------------------------------------------
        #endregion
    }
    // --------------------------------------------------------------------------------
    #endregion
}
