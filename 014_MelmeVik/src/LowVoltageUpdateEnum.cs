using System;

namespace MelmeVik
{
  #region LowVoltageUpdateEnum

  /// <summary>
  /// Enum encoding the various
  /// types of updates used in the Low Voltage Network code.
  /// </summary>
  public enum LowVoltageUpdateEnum
  {
		/// <summary>
		/// Explicit values 0 to 14. Note that the Zloop pair lists Min before Max, unlike the
		/// others.
		/// </summary>
		Ik3pMax = 0,
    Ik2pMax = 1,
    Ik2pMin = 2,
		Ik1pMax = 3,
		Ik1pMin = 4,
		Ij1pMax = 5,
    Ij1pMin = 6,
    ZxyzMax = 7,
    ZxyzMin = 8,
		ZNMax = 9,
		ZNMin = 10,
    ZPEMax = 11,
    ZPEMin = 12,
		ZloopMin = 13,
		ZloopMax = 14
  }

  #endregion LowVoltageUpdateEnum

}
