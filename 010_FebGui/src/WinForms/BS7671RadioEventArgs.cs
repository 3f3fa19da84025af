/*
 * Event data that carries a BS7671RadioValue selection and an optional message, both fixed by the
 * constructor and read-only afterwards.
 */
using System;

namespace FebGui.WinForms
{
    public class BS7671RadioEventArgs : EventArgs
    {
        public BS7671RadioEventArgs(BS7671RadioValue selectedValue, string message = null)
        {
            SelectedValue = selectedValue;
            Message = message;
        }

        public BS7671RadioValue SelectedValue { get; private set; }
        public string Message { get; private set; }
    }
}
