using System.Windows;


using FebUtil.Entities;


namespace MelmeVik
{
    /// <summary>
    /// Tally of one applied busbar trunking type: instance count and total length.
    /// </summary>
    public class BtsAppliedCount
    {
        public BtsAppliedCount(BtsApplied btsApplied)
        {
            BtsAppliedInstance = btsApplied;
            this.NoOfInstances = 0;
            this.TotalLength = 0.0;
        }

        /// <summary>
        /// Counts the busbar run passed in as one instance whose length seeds the total.
        /// </summary>
        public BtsAppliedCount(BtsApplied btsApplied, double length)
        {
            BtsAppliedInstance = btsApplied;
            this.NoOfInstances = 1;
            this.TotalLength = length;
        }


        public BtsApplied BtsAppliedInstance { get; private set; }

        /// <summary>
        /// Antal utföranden per metertypen i modellen
        /// </summary>
        public int NoOfInstances { get; set; }

        /// <summary>
        /// Total längd för alla utföranden i metern för metertypen
        /// </summary>
        public double TotalLength { get; set; }
    }
}
