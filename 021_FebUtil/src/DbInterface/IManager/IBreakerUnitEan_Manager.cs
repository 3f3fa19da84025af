/*
 * Declares the manager for breaker unit EAN records, joining the table, basic and entity manager
 * contracts over IBreakerUnitEan with FE_BreakerUnitEan as the property type, and adding filtered
 * searches.
 */
using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
	public interface IBreakerUnitEan_Manager : ITableManager<IBreakerUnitEan, FE_BreakerUnitEan>, IBasicManager<IBreakerUnitEan, FE_BreakerUnitEan>, IEntityManager<IBreakerUnitEan, FE_BreakerUnitEan>
	{

		/// <summary>
		/// Every filter is optional and defaults to null; article and EAN numbers each come in six
		/// variants, suffixed 1p, 2p, 3p, 4p, 1pN and 3pN.
		/// </summary>
		List<IBreakerUnitEan> FindAll(int? ID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? PowerLoss = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null);
		/// <summary>
		/// Takes the same filters as FindAll but returns a single IBreakerUnitEan rather than a
		/// list.
		/// </summary>
		IBreakerUnitEan FindFirst(int? ID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? PowerLoss = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null);

	}
}
