
namespace SelteVel
{
    /// <summary>
    /// Interface mod FEB91 som dikterer hvordan feltkoden for 
    /// installation method i FEB91 kalk skal grupperes og udfyldes
    /// </summary>
    public class WiringCode1Item
    {
        /// <summary>
        /// Field huser installations metoden fra den standart som inputfilen er beregnet efter
        /// </summary>
        private readonly RefInstMethodsEnum _WiringCode;
                
        /// <summary>
        /// Getter for Felt huser installations metoden fra den standart som inputfilen er beregnet efter
        /// </summary>
        public RefInstMethodsEnum WiringCode
        {
            // Fixed at construction, so an item always describes the same installation method.
            get { return _WiringCode; }
        }

        /// <summary>
        /// Text and description are looked up on each read, not cached in the item.
        /// </summary>
        public string WiringCodeText
        {
            get
            {
                return WiringCodes.ToShortText(_WiringCode);
            }
        }

        public string Description
        {
            get
            {
                return WiringCodes.Description(_WiringCode);
            }
        }

        /// <summary>
        /// Not set by the constructor, so it stays 0 until assigned; it is kept on the item so each
        /// installation method can carry its own reference temperature.
        /// </summary>
        public float DefaultAmbientTemperature { get; set; }

        /// <summary>
        /// Default kontructor
        /// </summary>
        /// <param name="wiringCode">Installations metoden fra den standart som inputfilen er beregnet efter</param>
        public WiringCode1Item(RefInstMethodsEnum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
