/*
 * Declares a delegate type for handlers that take a sender and EventArgs.
 */
namespace VelnoTia {
    using System;
    using System.Xml.Serialization;

    public delegate void ColoringFlagChangedEventHandler(object sender, EventArgs e);
}
