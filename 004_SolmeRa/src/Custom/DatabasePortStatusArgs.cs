/*
 * Event data carrying a single TablePortStateEvent value, set once in the constructor and exposed
 * as a readonly field.
 */
using System;

namespace SolmeRa.Custom
{
    public class DatabasePortStatusArgs : EventArgs
    {
        public readonly TablePortStateEvent Type;

        public DatabasePortStatusArgs(TablePortStateEvent type)
        {
            Type = type;
        }
    }
}
