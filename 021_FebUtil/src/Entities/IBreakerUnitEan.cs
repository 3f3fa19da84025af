/*
 * Holds article and EAN numbers for one performance class and protection rating of a breaker unit,
 * one pair per pole variant, and links to its parent through BreakerUnitID.
 */
using System;
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBreakerUnitEan : IEntityWithId
    {
        int BreakerUnitID { get; set; }
        String PerformanceClass { get; set; }
        float RatedInProtection { get; set; }
        float PowerLoss { get; set; }
        String ArtNo1p { get; set; }
        String ArtNo2p { get; set; }
        String ArtNo3p { get; set; }
        String ArtNo4p { get; set; }
        String ArtNo1pN { get; set; }
        String ArtNo3pN { get; set; }
        String EanNo1p { get; set; }
        String EanNo2p { get; set; }
        String EanNo3p { get; set; }
        String EanNo4p { get; set; }
        String EanNo1pN { get; set; }
        String EanNo3pN { get; set; }

        /// <summary>
        /// Copies values from another row into this one.
        /// </summary>
        void CopyData(IBreakerUnitEan from);
    }
}
