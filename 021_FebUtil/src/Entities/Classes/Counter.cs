/*
 * A plain record of an order count, the year it counts for and a department counter, with identity
 * inherited from AEntityWithId.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Counter : AEntityWithId, ICounter
    {
        public Counter()
        {
        }

        public int OrderCount { get; set; }
        public Int16 OrderYear { get; set; }
        public Int16 DepartmentCounter { get; set; }
    }
}
