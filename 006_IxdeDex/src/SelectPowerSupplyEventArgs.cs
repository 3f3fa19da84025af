/*
 * Event data carrying a single selected power-supply value in a public field.
 */
using System;

namespace IxdeDex
{
    public class SelectPowerSupplyEventArgs: EventArgs
    {
        public SelectPowerSupplyEnum SelectedPowerSupply;

    }

  }
