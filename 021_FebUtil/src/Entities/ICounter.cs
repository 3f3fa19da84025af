/*
 * Declares an id-keyed record: an int order count plus Int16 year and department counters.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICounter : IEntityWithId
    {
        int OrderCount { get; set; }
        Int16 OrderYear { get; set; }
        Int16 DepartmentCounter { get; set; }
    }
}
