using System;

namespace MelmeVik
{
  #region InsulationMonitoringEnum

  /// <summary>
  /// Enum of the various
  /// Insulation Monitoring devices.
  /// </summary>
  public enum InsulationMonitoringEnum
  {
    /// <summary>
    /// Explicit values; None being 0 makes it the default.
    /// </summary>
    None = 0,
    RCD = 1,
    RCM = 2,
  }

  #endregion InsulationMonitoringEnum

}
