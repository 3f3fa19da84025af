/*
 * Exposes a counted cable entry to a view by reading the wrapped count anew on each get; the
 * constructor accepts null, which surfaces only as an exception when a property is read.
 */
using System;

internal class CableAppliedCount_VM
    {
        public MelmeVik.CableAppliedCount _Cable { get; private set; }
        public string Manufacturer { get { return _Cable.CableAppliedInstance.CableUsed.Manufacturer; } }
        public string CableId { get { return _Cable.CableAppliedInstance.CableUsed.CableId; } }
        public string ArticleNumber { get { return _Cable.CableAppliedInstance.CableUsed.ArticleNumber; } }
        public double TotalLength { get { return Math.Round(_Cable.TotalLength, 2); } }
        public int NumberOfInstances { get { return _Cable.NoOfInstances; } }
        public CableAppliedCount_VM(MelmeVik.CableAppliedCount cable)
        {
            _Cable = cable;
        }
    }
