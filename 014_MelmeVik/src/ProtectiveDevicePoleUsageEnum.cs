using System;

namespace MelmeVik
{
  #region ProtectiveDevicePoleUsageEnum

  /// <summary>
  /// Enum encoding the various pole alternatives
  /// of the Protective Devices 
  /// of the Feb tool.
  /// </summary>
  public enum ProtectiveDevicePoleUsageEnum
  {
    /// <summary>
    /// Implicit values 0 to 5; the N variants come after the plain pole counts.
    /// </summary>
    Pole_1p,
    Pole_2p,
    Pole_3p,
    Pole_4p,
    Pole_1pN,
    Pole_3pN
  }

  #endregion ProtectiveDevicePoleUsageEnum

}
