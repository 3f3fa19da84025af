/*
 * Options for EN 81346 usage: none (0), nested structure (1), flat structure (2).
 */
namespace MelmeVik
{
  #region EN81346UsageEnum

  public enum EN81346UsageEnum
  {
		NoUsage = 0,
    NestedStructure = 1,
    FlatStructure = 2
  }

  #endregion EN81346UsageEnum

}
