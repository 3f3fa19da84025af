/*
 * Exposes a counted busbar trunking entry to a view; each getter reads through the wrapped count
 * on every call and nothing is cached.
 */
using System;

internal class BtsAppliedCount_VM
    {
        public MelmeVik.BtsAppliedCount _Bts { get; private set; }
        public string Manufacturer { get { return _Bts.BtsAppliedInstance.BtsUsed.Manufacturer; } }
        public string BtsId { get { return _Bts.BtsAppliedInstance.BtsUsed.BusbarTrunkingId; } }
        public string ArticleNumber { get { return _Bts.BtsAppliedInstance.BtsUsed.ArticleNumber; } }
        /// <summary>
        /// Rounds to two decimals with Math.Round's default to-even midpoint rule, so 12.3456
        /// becomes 12.35.
        /// </summary>
        public double TotalLength { get { return Math.Round(_Bts.TotalLength, 2); } }
        public int NumberOfInstances { get { return _Bts.NoOfInstances; } }
        public BtsAppliedCount_VM(MelmeVik.BtsAppliedCount bts)
        {
            _Bts = bts;
        }
    }
