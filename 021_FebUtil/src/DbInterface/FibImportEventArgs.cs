/*
 * Event handler type whose arguments carry a FibImportReport as the progress status.
 */
using System;

namespace FebUtil.DbInterface
{
    public delegate void FibImportEventHandler(object sender, EventArgs args);

    public class FibImportEventArgs : EventArgs
    {
        public FibImportReport Status { get; set; }
    }
}
