/*
 * Pairs a transformer with the number of times it is used. One constructor starts the count at 0
 * and the other takes it; only the count can change afterwards.
 */
using System.Windows;


using FebUtil.Entities;

namespace MelmeVik
{
    public class TransformerAppliedCount
    {
        public TransformerAppliedCount(IUserTransformer transformerApplied)
        {
            TransformerApplied = transformerApplied;
            this.NoOfInstances = 0;
        }

        public TransformerAppliedCount(IUserTransformer transformerApplied, int noOfInstances)
        {
            TransformerApplied = transformerApplied;
            this.NoOfInstances = noOfInstances;
        }

        public IUserTransformer TransformerApplied { get; private set; }
        public int NoOfInstances { get; set; }
    }
}
