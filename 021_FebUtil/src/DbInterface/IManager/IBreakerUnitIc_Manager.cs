/*
 * Declares the manager for breaker unit Ic records over IBreakerUnitIc, with FE_BreakerUnitIc as
 * the property type, combining the three shared manager contracts.
 */
using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
	public interface IBreakerUnitIc_Manager : ITableManager<IBreakerUnitIc, FE_BreakerUnitIc>, IBasicManager<IBreakerUnitIc, FE_BreakerUnitIc>, IEntityManager<IBreakerUnitIc, FE_BreakerUnitIc>
	{

		/// <summary>
		/// Every filter is optional and defaults to null; Uoperational, Icu, Ics, Icw and Icm are
		/// float values.
		/// </summary>
		List<IBreakerUnitIc> FindAll(int? ID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? Uoperational = null, float? Icu = null, float? Ics = null, float? Icw = null, float? Icm = null);
		IBreakerUnitIc FindFirst(int? ID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? Uoperational = null, float? Icu = null, float? Ics = null, float? Icw = null, float? Icm = null);

	}
}
