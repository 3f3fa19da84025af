namespace FebGui.WinForms
{
    /// <summary>
    /// Defines a class that can contains information to the 
    /// FebTextChangedEvent.
    /// </summary>
    public class TextChangedEventArgs
    {
        /// <summary>
        /// Get/Set a flag to indicate if the text was overwritten
        /// by some user validation.
        /// </summary>
        public bool   UserEditOverwritten    { get; set; }

        /// <summary>
        /// Get/Set a message text.
        /// </summary>
        public string Message                { get; set; }
    }
}
