/*
 * Holds the outcome of checking discrimination between an upstream and a downstream protective
 * device: the two devices, the device that limits the result, a numeric value, a result code with
 * its text, the criteria text and a curve type code. The designation properties read from the
 * stored device objects and return an empty string when a device is unset, and
 * CurveTypeDesignation turns the curve type code into a display label.
 */
using FebGui.WinForms;

namespace RenroLin
{
    /// <summary>
    /// Discrimination result JAVA equivalewnts  -class Discrimination_Result_VM
    /// </summary>
    public class Discrimination_Result_VM
    {
        #region Fields

        Discrimination_PD_VM _UpstreamDevice;

        Discrimination_PD_VM _DownstreamDevice;

        Discrimination_PD_VM _LimitingDevice;

        /// <summary>
        /// Curve type code; only 1, 2 and 3 have a label in CurveTypeDesignation, so any other
        /// value, including the default 0, shows as an empty string.
        /// </summary>
        int _CurveType;

        #endregion

        #region Properties

        public Discrimination_PD_VM UpstreamDevice
        {
            get { return _UpstreamDevice; }
            set 
            {
                _UpstreamDevice = value;
            }
        }

        public Discrimination_PD_VM DownstreamDevice
        {
            get { return _DownstreamDevice; }
            set 
            { 
                _DownstreamDevice = value; 
            }
        }

        public double DiscriminationValue { get; set; }

        public int DiscriminationResultCode { get; set; }

        public string DiscriminationResult { get; set; }

        public string DisciminationCriteria { get; set; }

        public Discrimination_PD_VM LimitingDevice
        {
            get { return _LimitingDevice; }
            set 
            {
                _LimitingDevice = value; 
            }
        }

        public int CurveType
        {
            get { return _CurveType; }
            set 
            { 
                _CurveType = value; 
            } 
        }

        /// <summary>
        /// Designation of upstream device.
        /// </summary>
        public string UpstreamDeviceDesignation
        {
            get 
            {
                // Returns an empty string rather than null when no device is set, so a display
                // column gets text; a set device whose Designation is null still yields null.
                if (_UpstreamDevice == null)
                    return "";
                else
                    return _UpstreamDevice.Designation; 
            } 
        }

        /// <summary>
        /// Designation of downstream device.
        /// </summary>
        public string DownstreamDeviceDesignation
        {
            get
            {
                if (_DownstreamDevice == null)
                    return "";
                else
                    return _DownstreamDevice.Designation;
            } 
        }

        /// <summary>
        /// Designation of limiting device.
        /// </summary>
        public string LimitingDeviceDesignation
        {
            get
            {
                if (_LimitingDevice == null)
                    return "";
                else
                    return _LimitingDevice.Designation;
            } 
        }

        /// <summary>
        /// Designation of  curve type.
        /// </summary>
        public string CurveTypeDesignation
        {
            get 
            {
                // Example: 2 gives "I / I²t" and 3 gives "I / Î", while 0 or 4 fall to the default
                // and give an empty string.
                switch (_CurveType)
                {
                    case 1:
                        // Code 1 takes its label from the string resources through FebText, not
                        // from a fixed literal like the other codes.
                        return FebText.GetRCString("IDS_SEL_1");
                    case 2:
                        return "I / I²t";
                    case 3:
                        return "I / Î";
                    default:
                        return "";
                }
            }
        }

        #endregion

    }
}
