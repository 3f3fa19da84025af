/*
 * Gives each distribution board operation a localized name, looked up through FebText by an ID
 * built from the enum value. It also wraps a value in an item that list controls can bind to.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class DistributionBoardOperationEnumText
  {
    public static string ToText(this DistributionBoardOperationEnum distributionBoardOperation)
    {
      return FebText.GetRCString("enum_DistributionBoardOperationEnum_" + distributionBoardOperation);
    }
  }

  /// <summary>
  /// Binds a distribution board operation to a list control with its localized name.
  /// </summary>
  public class DistributionBoardOperationEnumItem
  {
    public DistributionBoardOperationEnum DistributionBoardOperation { get; set; }

    /// <summary>
    /// The name is looked up again on every read.
    /// </summary>
    public string DistributionBoardOperationEnumText { get { return DistributionBoardOperation.ToText(); } }

    public DistributionBoardOperationEnumItem(DistributionBoardOperationEnum distributionBoardOperation)
    {
      this.DistributionBoardOperation = distributionBoardOperation;
    }
  }
}
