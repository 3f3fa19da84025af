using System;

namespace MelmeVik
{
  #region PlantHistoryEnum

  /// <summary>
  /// Enum encoding the various statuses for
  /// the history list of a Plant.
  /// </summary>
  public enum PlantHistoryEnum
  {
    /// <summary>
    /// Explicit values 0 to 10; keep them stable if history entries are stored by number.
    /// </summary>
    Generated = 0,
    Modified = 1,
    CopiedFrom = 2,
    CopiedTo = 3,
    MailedTo = 4,
    ExportedTo = 5,
    ImportedFrom = 6,
    RetrievedFrom = 7,
    CheckedOutTo = 8,
    CheckedInFrom = 9,
    Converted = 10
  }

  #endregion PlantHistoryEnum

}
