using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.FibService;
using File = System.IO.File;

namespace FebUtil.DbInterface
{
    /// <summary>
    /// Registry for the product library database, extending the shared registry with Norwegian
    /// postal codes and protective device conversions.
    /// </summary>
    public interface ITorletraReg : FebUtil.DbInterface.IReg
    {
        FebUtil.DbInterface.IManager.IPostalCodeNO_Manager PostalCodesNO { get; }
        /// <summary>
        /// Protective device conversions manager
        /// </summary>
        FebUtil.DbInterface.IManager.IProtectiveDeviceConversion_Manager ProtectiveDeviceConversions { get; }

        /// <summary>
        /// Returns a registry typed as ITorletraReg, so callers keep access to the extra managers
        /// without a cast.
        /// </summary>
        ITorletraReg Clone();
    }
}
