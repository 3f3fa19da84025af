/*
 * Counts how often one applied cable type is used and the summed length of those uses. The
 * one-argument constructor starts both at zero, and only the two counters can change afterwards.
 */
using System.Windows;


using FebUtil.Entities;


namespace MelmeVik
{
    public class CableAppliedCount
    {

        public CableAppliedCount(CableApplied cableApplied)
        {
            CableAppliedInstance = cableApplied;
            this.NoOfInstances = 0;
            this.TotalLength = 0.0;
        }

        public CableAppliedCount(CableApplied cableApplied, int noOfInstances, double length)
        {
            CableAppliedInstance = cableApplied;
            this.NoOfInstances = noOfInstances;
            this.TotalLength = length;
        }


        public CableApplied CableAppliedInstance { get; private set; }

        public int NoOfInstances { get; set; }

        public double TotalLength { get; set; }


    }
}
