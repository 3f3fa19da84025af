namespace SolreRen
{
    public partial class FebPrint
    {
        /// <summary>
        /// Markers of the document XML files: the writer puts "." in a text node that has no value and
        /// "-1" in a number that has none; "UK" is the licence country that switches the branding.
        /// </summary>
        internal static class Constants
        {
            internal const string C_XMLNODEDOESNTEXIST = ".";
            internal const string C_XMLINTEGERREF1 = "-1";
            internal const string C_COUNTRYUK = "UK";
        }
    }
}
