/*
 * BreakerUnitEan_Manager plugs BreakerUnitEan_Mapper into the generic ManagerBase so that
 * breaker-unit article and EAN rows can be queried with typed filters. The base class gets the
 * mapper from CreateMapper. FindAll and FindFirst turn their optional arguments into a criteria
 * object through the mapper and pass it to the base overloads. No insert or update members are
 * declared here, so those calls go straight to the base class.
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
	#region TableManager - BreakerUnitEan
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
    /// RatedInProtection    float(53)   
    /// PowerLoss            float(53)   
    /// ArtNo1p              varchar(50) 
    /// ArtNo2p              varchar(50) 
    /// ArtNo3p              varchar(50) 
    /// ArtNo4p              varchar(50) 
    /// ArtNo1pN             varchar(50) 
    /// ArtNo3pN             varchar(50) 
    /// EanNo1p              varchar(50) 
    /// EanNo2p              varchar(50) 
    /// EanNo3p              varchar(50) 
    /// EanNo4p              varchar(50) 
    /// EanNo1pN             varchar(50) 
    /// EanNo3pN            varchar(50) 
    /// </summary>   
    public class BreakerUnitEan_Manager : ManagerBase<BreakerUnitEan, IBreakerUnitEan, FE_BreakerUnitEan>, IBreakerUnitEan_Manager
	{
        // --------------------------------------------------------------------------------
        #region CREATION

        public BreakerUnitEan_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// ManagerBase calls this override to get the mapper for the BreakerUnitEan,
        /// IBreakerUnitEan and FE_BreakerUnitEan types. A new instance is returned on each call.
        /// </summary>
        protected override MapperBase<BreakerUnitEan, IBreakerUnitEan, FE_BreakerUnitEan> CreateMapper()
        {
            return new BreakerUnitEan_Mapper();
        }


        // --------------------------------------------------------------------------------
        #endregion
        #region INTERFACE BASE IMPLEMENTATIONS

        public List<IBreakerUnitEan> FindAll(
            int? ID = null,
            int? BreakerUnitID = null,
            string PerformanceClass = null,
            float? RatedInProtection = null,
            float? PowerLoss = null,
            string ArtNo1p = null,
            string ArtNo2p = null,
            string ArtNo3p = null,
            string ArtNo4p = null,
            string ArtNo1pN = null,
            string ArtNo3pN = null,
            string EanNo1p = null,
            string EanNo2p = null,
            string EanNo3p = null,
            string EanNo4p = null,
            string EanNo1pN = null,
            string EanNo3pN = null
            )
        {
            // Callers set only the filters they need by name, since every parameter defaults to
            // null. GetCriteria receives the values by position, and eleven of them are strings.
            // If the order here drifts from the mapper's parameter list, for example by swapping
            // two ArtNo or EanNo values, the code still compiles but filters the wrong columns.
            return FindAll(
                BreakerUnitEan_Mapper.GetCriteria(
                    ID, BreakerUnitID, PerformanceClass, RatedInProtection, PowerLoss, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
                    ));
        }
        /// <summary>
        /// FindFirst has the same filter list as FindAll but returns one IBreakerUnitEan instead of
        /// a list. Both lists must change together.
        /// </summary>
        public IBreakerUnitEan FindFirst(
            int? ID = null,
            int? BreakerUnitID = null,
            string PerformanceClass = null,
            float? RatedInProtection = null,
            float? PowerLoss = null,
            string ArtNo1p = null,
            string ArtNo2p = null,
            string ArtNo3p = null,
            string ArtNo4p = null,
            string ArtNo1pN = null,
            string ArtNo3pN = null,
            string EanNo1p = null,
            string EanNo2p = null,
            string EanNo3p = null,
            string EanNo4p = null,
            string EanNo1pN = null,
            string EanNo3pN = null
            )
        {
            // Repeats the same positional argument list as FindAll, so it needs the same ordering
            // care.
            return FindFirst(
                BreakerUnitEan_Mapper.GetCriteria(
                    ID, BreakerUnitID, PerformanceClass, RatedInProtection, PowerLoss, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
                    ));
        }

        // --------------------------------------------------------------------------------
        #endregion
    }
    // --------------------------------------------------------------------------------
    #endregion
}
