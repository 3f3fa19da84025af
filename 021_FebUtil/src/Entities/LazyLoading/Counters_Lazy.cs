/*
 * Wraps an ICounter, forwarding OrderCount, OrderYear and DepartmentCounter to the Entity supplied
 * by LazyWithId_Base. Nothing here increments or resets the counters.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class Counters_Lazy : LazyWithId_Base<Counter, ICounter>, ICounter
    {
        public Counters_Lazy(ICounter entity) : base(entity)
        {
        }

        public Counters_Lazy
            (int id, Func<int, ICounter> getEntity) : base(id, getEntity)
            { }
        public int OrderCount {
            get
            {
                return Entity.OrderCount;
            }
            set
            {
                Entity.OrderCount = value;
            }
        }
        /// <summary>
        /// OrderYear and DepartmentCounter are short, while OrderCount is int. Values are stored as
        /// given, with no rollover when the year changes.
        /// </summary>
        public short OrderYear {
            get
            {
                return Entity.OrderYear;
            }
            set
            {
                Entity.OrderYear = value;
            }
        }
        public short DepartmentCounter
        {
            get
            {
                return Entity.DepartmentCounter;
            }
            set
            {
                Entity.DepartmentCounter = value;
            }
        }

    }
}
