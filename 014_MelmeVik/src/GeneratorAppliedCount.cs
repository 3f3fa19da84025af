/*
 * Pairs a generator with the number of times it is used. One constructor starts the count at 0 and
 * the other takes it; only the count can change afterwards.
 */
using System.Windows;


using FebUtil.Entities;

namespace MelmeVik
{
    public class GeneratorAppliedCount
    {
        public GeneratorAppliedCount(IUserGenerator generatorApplied)
        {
            GeneratorApplied = generatorApplied;
            this.NoOfInstances = 0;
        }

        public GeneratorAppliedCount(IUserGenerator generatorApplied, int noOfInstances)
        {
            GeneratorApplied = generatorApplied;
            this.NoOfInstances = noOfInstances;
        }

        public IUserGenerator GeneratorApplied { get; private set; }
        public int NoOfInstances { get; set; }
    }
}
