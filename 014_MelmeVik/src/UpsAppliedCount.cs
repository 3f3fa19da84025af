/*
 * Pairs a UPS with its usage count. The count starts at 0 unless given, and only the count can
 * change afterwards.
 */
using System.Windows;


using FebUtil.Entities;


namespace MelmeVik
{
    public class UpsAppliedCount
    {
        public UpsAppliedCount(IUserUps upsApplied)
        {
            UpsApplied = upsApplied;
            this.NoOfInstances = 0;
        }

        public UpsAppliedCount(IUserUps upsApplied, int noOfInstances)
        {
            UpsApplied = upsApplied;
            this.NoOfInstances = noOfInstances;
        }

        public IUserUps UpsApplied { get; private set; }
        public int NoOfInstances { get; set; }
    }
}
