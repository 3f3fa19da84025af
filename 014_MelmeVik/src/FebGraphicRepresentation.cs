using System;

namespace MelmeVik
{
  #region FebGraphicRepresentation

  /// <summary>
  /// Enum encoding the various
  /// graphic representations of Distribution Boards of the Feb tool.
  /// </summary>
  public enum FebGraphicRepresentation
  {
    /// <summary>
    /// Implicit values follow declaration order; add new views at the end to keep existing numbers.
    /// </summary>
    OverviewDiagram,
    DistributionBoardDiagram,
    DistributionBoardDiagramFeeding,
    CircuitDlgDiagram,
    CircuitDlgUpsDiagram,
    CircuitDlgDiscriminationDiagram,
    OverviewDiagramSpecial
  }

  #endregion FebGraphicRepresentation

}
