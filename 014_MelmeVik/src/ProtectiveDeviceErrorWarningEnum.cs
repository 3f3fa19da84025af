using System;

namespace MelmeVik
{
  #region ProtectiveDeviceErrorWarningEnum

  /// <summary>
  /// Enum encoding the various error and warning states
  /// of the graphical protective devices in the Feb tool.
  /// </summary>
  public enum ProtectiveDeviceErrorWarningEnum
  {
    /// <summary>
    /// Explicit values; OK is 0 and is the default, so a fresh value reads OK rather than
    /// NotChecked.
    /// </summary>
    OK = 0,
    Errors = 1,
    Warnings = 2,
    NotChecked = 3
  }

  #endregion ProtectiveDeviceErrorWarningEnum

}
