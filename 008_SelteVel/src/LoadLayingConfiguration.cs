
/*
 * Holds the load-side inputs for a laying calculation, with constructor defaults and a shallow
 * copy.
 */
namespace SelteVel
{
    public class LoadLayingConfiguration
    {
        public LoadLayingConfiguration()
        {
            NumberOfLiveConductors = 2;
            NumberOfCoresRequired = 2;
            MinVoltageLevel = 230.0;
            LoadCurrent = 0.0;
        }

        public LoadLayingConfiguration CopyShallow()
        {
            return (LoadLayingConfiguration)MemberwiseClone();
        }

        public int NumberOfLiveConductors { get; set; }

        public int NumberOfCoresRequired { get; set; }

        public double MinVoltageLevel { get; set; }

        public double LoadCurrent { get; set; }

        /// <summary>
        /// Has no constructor default, so it starts at 0.0.
        /// </summary>
        public double MaxCableLoading { get; set; }
    }
}
