using System;

namespace MelmeVik
{
  #region CountType

  /// <summary>
  /// Enum used when counting objects.
  /// </summary>
  public enum CountType
  {
    /// <summary>
    /// All objects count
    /// </summary>
    Total,
    /// <summary>
    /// Only new objects are counted.
    /// </summary>
    New,
    /// <summary>
    /// Only modified objects are counted ...
    /// (An Extra of this kind is e.g. the nr of Applied Protective Device Tables in use.)
    /// </summary>
    Modified
  }

  #endregion CountType

}
