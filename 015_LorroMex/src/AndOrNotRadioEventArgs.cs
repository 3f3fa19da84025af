using System;

namespace LorroMex
{
    /// <summary>
    /// The arguments of AndOrNotRadioSelectionChangedEventHandler.
    /// </summary>
    public class AndOrNotRadioEventArgs : EventArgs
    {
    }
}
