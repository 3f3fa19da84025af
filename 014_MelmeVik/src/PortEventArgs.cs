/*
 * Carries progress counts for the XML porters, one entry per CountType value, each starting at
 * zero.
 */
namespace MelmeVik {

    using System;
    using System.Collections.Generic;

    public class PortEventArgs : EventArgs {
        public PortEventArgs() {
            Counters = new Dictionary<CountType, int>();
            foreach(CountType t in Enum.GetValues(typeof(CountType))) Counters.Add(t, 0);
        }

        public Dictionary<CountType, int> Counters { get; set; }
    }
}
